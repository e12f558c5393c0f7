/*
 * Runs the real MainForm. The tests cover construction with no arguments, the network labels after
 * a forced scheduler run, and hiding on close. They also cover exit from the tray menu and the
 * tray-notice and end-session messages passed straight to WndProc. StartLast in Given.cs runs this
 * class after the others.
 */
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
        /// <summary>
        /// WndProc is protected, so it is invoked by reflection; Message is a struct passed by ref,
        /// so the Result that WndProc sets is read back from the arguments array.
        /// </summary>
        private static Message Send(MainForm form, int id)
        {
            object[] arguments = { Message.Create(form.Handle, id, IntPtr.Zero, IntPtr.Zero) };
            typeof(MainForm).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, arguments);
            return (Message)arguments[0];
        }

        [Fact]
        public void TheMainWindowStartsHidesOnCloseAndExitOnTheTrayMenuEndsIt()
        {
            // Clears the folder that an earlier test may have set through Given.DataDirectory.
            MainForm.dataDirectory = string.Empty;
            var form = new MainForm(new string[0]);

            Assert.Same(form, MainForm.instance);
            Assert.Equal(5, form.tabs.TabPages.Count);
            Assert.Equal("SearchNode", form.productLabel.Text);
            Assert.StartsWith("1.0.0", form.versionLabel.Text);
            Assert.Equal(MainForm.nodePort.ToString(), form.nodePortLabel.Text);
            Assert.True(form.trayIcon.Visible);
            Assert.NotNull(form.receiver);

            // The scheduler's run refreshes the network tab: address, port and the NAT flag.
            form.scheduler.RunNow();
            Assert.Equal(form.node.localNode.internalIP, form.internalAddressLabel.Text);
            Assert.Equal(form.node.localNode.externalPort.ToString(), form.externalPortLabel.Text);
            Assert.Contains(form.node.localNode.nat.ToString(), form.toolTip.GetToolTip(form.natLabel));

            form.Show();
            // Closing a shown form only hides it while AllowClose is false, so the form stays
            // undisposed.
            form.Close();
            Assert.False(form.Visible);
            Assert.False(form.IsDisposed);

            // Item 2 is the tray's exit entry. shuttingDown is static and stays set after exit, so
            // the test clears it for later tests.
            form.trayIcon.ContextMenuStrip.Items[2].PerformClick();
            global::App.Network.Transport.shuttingDown = false;

            Assert.True(form.scheduler.AllowClose);
            Assert.True(form.IsDisposed);
            Assert.False(form.trayIcon.Visible);
            Assert.Null(form.transport.socket);
            Assert.Equal(1L, form.node.localNode.shutdownCount);
            Assert.NotNull(Registry.CurrentUser.OpenSubKey(form.settingsKeyName));
        }

        [Fact]
        public void TheNoticeMessageKeepsTheProgramAndTheEndMessagesEndIt()
        {
            MainForm.dataDirectory = string.Empty;
            var form = new MainForm(new string[0]);

            // The tray notice leaves closing barred and the icon shown, while WM_ENDSESSION
            // returns 1 and ends the program.
            Send(form, MainForm.TrayNoticeMessage);
            Assert.False(form.scheduler.AllowClose);
            Assert.True(form.trayIcon.Visible);

            Assert.Equal((IntPtr)1, Send(form, MainForm.WM_ENDSESSION).Result);
            global::App.Network.Transport.shuttingDown = false;
            Assert.True(form.scheduler.AllowClose);
            Assert.False(form.trayIcon.Visible);
            Assert.Null(form.transport.socket);
        }
    }
}
