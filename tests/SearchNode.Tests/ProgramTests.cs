using System;
using System.Reflection;
using System.Windows.Forms;
using App.Forms;
using Microsoft.Win32;
using Xunit;

namespace SearchNode.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void TheMainWindowStartsAndAShutdownMessageEndsIt()
        {
            MainForm.awc = string.Empty;
            var form = new MainForm(new string[0]);

            Assert.Same(form, MainForm.ali);
            Assert.Equal(5, form.akv.TabPages.Count);
            Assert.Equal("SearchNode", form.amu.Text);
            Assert.StartsWith("1.0.0", form.amt.Text);
            Assert.Equal(MainForm.aui.ToString(), form.amg.Text);
            Assert.True(form.ait.Visible);
            Assert.NotNull(form.alj);

            Message message = Message.Create(form.Handle, MainForm.atj, IntPtr.Zero, IntPtr.Zero);
            object[] arguments = { message };
            typeof(MainForm).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, arguments);
            global::A.A.aai = false;

            Assert.Equal((IntPtr)1, ((Message)arguments[0]).Result);
            Assert.True(form.alr.bjj);
            Assert.Equal(2, form.alr.bji);
            Assert.False(form.ait.Visible);
            Assert.Null(form.aln.socket);
            Assert.Equal(1L, form.alk.bek.shutdownCount);
            Assert.NotNull(Registry.CurrentUser.OpenSubKey(form.aty));
        }
    }
}
