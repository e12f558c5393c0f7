using System;
using System.Threading;
using App.Forms;

namespace App.Scheduling
{
    /// <summary>
    /// The scheduler. Each tick of the sync timer refreshes the network addresses once a minute
    /// and starts the update check when the period chosen in aqa is over.
    /// </summary>
    public class S
    {
        private static readonly TimeSpan RefreshPeriod = TimeSpan.FromMinutes(1);
        private static readonly TimeSpan[] UpdatePeriods = { TimeSpan.FromDays(1), TimeSpan.FromDays(7), TimeSpan.FromDays(30) };

        /// <summary>0 runs the jobs, 1 is paused, 2 is shutting down.</summary>
        public int bji;
        /// <summary>
        /// Whether closing the form really closes it: set by WndProc, and by ShutdownApplication
        /// when it moves bji to 2.
        /// </summary>
        public bool bjj
        {
            get { return closingAllowed || bji == 2; }
            set { closingAllowed = value; }
        }
        private bool closingAllowed;
        /// <summary>The job that ran last.</summary>
        public string bjg = string.Empty;
        /// <summary>How many update checks and address refreshes have run.</summary>
        public int bjd, bje;
        /// <summary>When the update check and the address refresh ran last.</summary>
        public DateTime bjn, bjo;

        /// <summary>The sync timer's tick: runs the jobs that are due.</summary>
        public void e()
        {
            if (bji == 0)
            {
                Run(false);
            }
        }

        /// <summary>Pauses the jobs.</summary>
        public void b()
        {
            bji = 1;
        }

        /// <summary>Resumes the jobs.</summary>
        public void C()
        {
            bji = 0;
        }

        /// <summary>Runs every job now, due or not.</summary>
        public void d()
        {
            Run(true);
        }

        private void Run(bool all)
        {
            MainForm form = MainForm.ali;
            DateTime now = DateTime.Now;
            if (all || now - bjo >= RefreshPeriod)
            {
                bjo = now;
                bje++;
                bjg = nameof(form.RefreshNetworkAddresses);
                form.RefreshNetworkAddresses();
            }
            if (all || now - bjn >= UpdatePeriods[Math.Max(0, Math.Min(form.avr, 2))])
            {
                bjn = now;
                bjd++;
                bjg = nameof(form.CheckForUpdates);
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
