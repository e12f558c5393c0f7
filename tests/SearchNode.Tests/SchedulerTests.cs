/*
 * Drives Scheduler.Tick against a bare form given counters, a slider, no arguments and two empty
 * update addresses, so each update check fails. The tests check pause and resume, the period gate,
 * tracing of a failure and the move to the next address. They also check that a made-up signature
 * is refused and that hotkey calls with a zero handle report false.
 */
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
            form.counters = new index.W();
            form.storageLimitSlider = new TrackBar();
            form.arguments = new string[0];
            form.updateAddresses = new[] { string.Empty, string.Empty };
            return form;
        }

        [Fact]
        public void TheUpdateCheckRunsWhenDueFailsIsTracedAndMovesToTheNextAddress()
        {
            var form = FormForUpdates();
            var trace = new StringWriter();
            var listener = new TextWriterTraceListener(trace);
            Trace.Listeners.Add(listener);
            var scheduler = new Scheduler();

            scheduler.Pause();
            scheduler.Tick();
            Assert.Equal(0, scheduler.updateCheckCount);

            scheduler.Resume();
            scheduler.Tick();
            // Tick starts the check on a background thread, so the loop waits up to five seconds
            // for updateAddressIndex to leave 0.
            for (int i = 0; i < 50 && form.updateAddressIndex == 0; i++)
            {
                Thread.Sleep(100);
            }
            // The failed check is written to Trace, which the listener captured into the writer.
            Trace.Listeners.Remove(listener);

            Assert.Equal(1, scheduler.updateCheckCount);
            Assert.Equal(nameof(form.CheckForUpdates), scheduler.lastJob);
            Assert.Equal(1, form.updateAddressIndex);
            Assert.NotEqual(string.Empty, trace.ToString());

            // Not due again within the period chosen in updatePeriodList.
            scheduler.Tick();
            Assert.Equal(1, scheduler.updateCheckCount);
            form.CheckForUpdates();
            Assert.Equal(1, form.updateAddressIndex);
        }

        [Fact]
        public void AFileWithAMadeUpSignatureIsRefused()
        {
            var form = FormForUpdates();
            string file = Path.Combine(MainForm.GetDataDirectory(), "update");
            File.WriteAllText(file, "update");
            // A signature of 128 zero bytes, Base64-encoded, must not verify against the file.
            Assert.False(form.VerifyRsaSignature(file, Convert.ToBase64String(new byte[128])));
        }

        [Fact]
        public void WithoutUser32TheHotkeyCallsDoNothing()
        {
            var form = Given.Form();
            Assert.False(form.TryRegisterHotKey(IntPtr.Zero, 20, HotkeyModifiers.b, Keys.S));
            Assert.False(form.TryUnregisterHotKey(IntPtr.Zero, 20));
        }
    }
}
