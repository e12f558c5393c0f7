using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using App.Forms;
using App.Scheduling;
using localindex;
using Xunit;

namespace SearchNode.Tests
{
    public class SchedulerTests
    {
        private static MainForm FormForUpdates()
        {
            Given.DataDirectory();
            var form = Given.Form();
            form.alt = new index.W();
            form.aoh = new TrackBar();
            form.atd = new string[0];
            form.avd = new[] { string.Empty, string.Empty };
            return form;
        }

        [Fact]
        public void TheUpdateCheckRunsWhenDueFailsIsTracedAndMovesToTheNextAddress()
        {
            var form = FormForUpdates();
            var trace = new StringWriter();
            var listener = new TextWriterTraceListener(trace);
            Trace.Listeners.Add(listener);
            var scheduler = new S();

            scheduler.b();
            scheduler.e();
            Assert.Equal(0, scheduler.bjd);

            scheduler.C();
            scheduler.e();
            for (int i = 0; i < 50 && form.avb == 0; i++)
            {
                Thread.Sleep(100);
            }
            Trace.Listeners.Remove(listener);

            Assert.Equal(1, scheduler.bjd);
            Assert.Equal(nameof(form.CheckForUpdates), scheduler.bjg);
            Assert.Equal(1, form.avb);
            Assert.NotEqual(string.Empty, trace.ToString());

            // Not due again within the period chosen in aqa.
            scheduler.e();
            Assert.Equal(1, scheduler.bjd);
            form.CheckForUpdates();
            Assert.Equal(1, form.avb);
        }

        [Fact]
        public void AFileWithAMadeUpSignatureIsRefused()
        {
            var form = FormForUpdates();
            string file = Path.Combine(MainForm.GetDataDirectory(), "update");
            File.WriteAllText(file, "update");
            Assert.False(form.VerifyRsaSignature(file, Convert.ToBase64String(new byte[128])));
        }

        [Fact]
        public void WithoutUser32TheHotkeyCallsDoNothing()
        {
            var form = Given.Form();
            Assert.False(form.A(IntPtr.Zero, 20, zi.b, Keys.S));
            Assert.False(form.A(IntPtr.Zero, 20));
        }
    }
}
