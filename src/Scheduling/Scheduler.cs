using System;
using System.Threading;
using App.Forms;

namespace App.Scheduling
{
    /// <summary>
    /// The scheduler. Each tick of the sync timer refreshes the network addresses once a minute
    /// and starts the update check when the period chosen in updatePeriodList is over.
    /// </summary>
    public class Scheduler
    {
        private static readonly TimeSpan RefreshPeriod = TimeSpan.FromMinutes(1);
        private static readonly TimeSpan[] UpdatePeriods = { TimeSpan.FromDays(1), TimeSpan.FromDays(7), TimeSpan.FromDays(30) };

        /// <summary>0 runs the jobs, 1 is paused, 2 is shutting down.</summary>
        public int state;
        /// <summary>
        /// Whether closing the form really closes it: set by WndProc, and by ShutdownApplication
        /// when it moves state to 2.
        /// </summary>
        public bool AllowClose
        {
            get { return closingAllowed || state == 2; }
            set { closingAllowed = value; }
        }
        private bool closingAllowed;
        /// <summary>The job that ran last.</summary>
        public string lastJob = string.Empty;
        /// <summary>How many update checks and address refreshes have run.</summary>
        public int updateCheckCount, refreshCount;
        /// <summary>When the update check and the address refresh ran last.</summary>
        public DateTime lastUpdateCheck, lastRefresh;

        /// <summary>The sync timer's tick: runs the jobs that are due.</summary>
        public void Tick()
        {
            if (state == 0)
            {
                Run(false);
            }
        }

        /// <summary>Pauses the jobs.</summary>
        public void Pause()
        {
            state = 1;
        }

        /// <summary>Resumes the jobs.</summary>
        public void Resume()
        {
            state = 0;
        }

        /// <summary>Runs every job now, due or not.</summary>
        public void RunNow()
        {
            Run(true);
        }

        private void Run(bool all)
        {
            MainForm form = MainForm.instance;
            DateTime now = DateTime.Now;
            if (all || now - lastRefresh >= RefreshPeriod)
            {
                lastRefresh = now;
                refreshCount++;
                lastJob = nameof(form.RefreshNetworkAddresses);
                form.RefreshNetworkAddresses();
            }
            if (all || now - lastUpdateCheck >= UpdatePeriods[Math.Max(0, Math.Min(form.updatePeriod, 2))])
            {
                lastUpdateCheck = now;
                updateCheckCount++;
                lastJob = nameof(form.CheckForUpdates);
                Thread thread = new Thread(new ThreadStart(form.CheckForUpdates));
                thread.IsBackground = true;
                thread.Start();
            }
        }
    }

    /// <summary>Created by InitializeMainWindow; the program calls none of its members.</summary>
    public class FeedReader
    {
    }
}
