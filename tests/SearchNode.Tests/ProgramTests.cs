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
        private static Message Send(MainForm form, int id)
        {
            object[] arguments = { Message.Create(form.Handle, id, IntPtr.Zero, IntPtr.Zero) };
            typeof(MainForm).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, arguments);
            return (Message)arguments[0];
        }

        [Fact]
        public void TheMainWindowStartsHidesOnCloseAndExitOnTheTrayMenuEndsIt()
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

            // The scheduler's run refreshes the network tab: address, port and the NAT flag.
            form.alr.d();
            Assert.Equal(form.alk.bek.internalIP, form.amm.Text);
            Assert.Equal(form.alk.bek.externalPort.ToString(), form.aV.Text);
            Assert.Contains(form.alk.bek.nat.ToString(), form.ase.GetToolTip(form.aY));

            form.Show();
            form.Close();
            Assert.False(form.Visible);
            Assert.False(form.IsDisposed);

            form.ait.ContextMenuStrip.Items[2].PerformClick();
            global::A.A.aai = false;

            Assert.True(form.alr.bjj);
            Assert.True(form.IsDisposed);
            Assert.False(form.ait.Visible);
            Assert.Null(form.aln.socket);
            Assert.Equal(1L, form.alk.bek.shutdownCount);
            Assert.NotNull(Registry.CurrentUser.OpenSubKey(form.aty));
        }

        [Fact]
        public void TheNoticeMessageKeepsTheProgramAndTheEndMessagesEndIt()
        {
            MainForm.awc = string.Empty;
            var form = new MainForm(new string[0]);

            Send(form, MainForm.ati);
            Assert.False(form.alr.bjj);
            Assert.True(form.ait.Visible);

            Assert.Equal((IntPtr)1, Send(form, MainForm.ath).Result);
            global::A.A.aai = false;
            Assert.True(form.alr.bjj);
            Assert.False(form.ait.Visible);
            Assert.Null(form.aln.socket);
        }
    }
}
