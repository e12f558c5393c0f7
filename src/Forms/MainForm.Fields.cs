using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using App.Scheduling;

namespace App.Forms
{
    /// <summary>
    /// The running form's state: the parts created in InitializeMainWindow, the values that
    /// LoadSettings restores and the small helpers that the other two parts call.
    /// </summary>
    public partial class MainForm
    {
        public static MainForm ali;

        public global::A.g alj;
        public overlay.dht alk;
        public global::A.N all;
        public M alm;
        public global::A.A aln;
        public N alo;
        public localindex.index alp;
        public App.Scheduling.FeedReader alq;
        public App.Scheduling.S alr;
        public n als;
        public localindex.index.W alt;
        public localindex.index.WordListObject alu;
        public localindex.index.WordListObject alv;
        public localindex.index.CrawlQueueObject alw;
        public localindex.index.ProfileObject alx;
        public u arr;
        public ArrayList avg;

        /// <summary>The command-line arguments; only the first is inspected.</summary>
        public string[] atd;
        /// <summary>Name of the settings key under the current-user and machine keys.</summary>
        public string aty = Application.ProductName;
        /// <summary>The data directory chosen in the settings; empty means the default folder.</summary>
        public static string awc = string.Empty;

        public TimeSpan atc;
        public int atl, atm, atn, ato = 100, atr = 100;
        /// <summary>Numerators and denominators of the two ratios that SaveSettings stores.</summary>
        public long atp = 1, atq = 1, ats = 1, att = 1;
        public int atu;
        public long atv, atw;
        public bool atx;

        /// <summary>Whether a newer version is downloaded and applied at once (the apx box).</summary>
        public bool aub;
        public string auc = string.Empty, aud = string.Empty, aue = string.Empty;
        public int auf = 100;
        /// <summary>The five ports read from the port file: node, second, client, fourth, fifth.</summary>
        public static int aui, auj, auk, aul, aum;
        public string aun = string.Empty, auo = string.Empty, aup = string.Empty, auq = string.Empty, aus = string.Empty, auu = string.Empty;
        /// <summary>Host of the local client that auk serves.</summary>
        public static string aur = IPAddress.Loopback.ToString();
        public static bool auv;
        /// <summary>The signed word filter file that CheckForUpdates keeps current.</summary>
        public string auy = Path.Combine(GetDataDirectory(), "filter");
        public string auz = string.Empty, ava = string.Empty;
        /// <summary>Which of the update addresses is in use; a failed check moves it on.</summary>
        public int avb, avc;
        /// <summary>
        /// The update, filter and download addresses of the update service. The program names
        /// none in plain text, so each holds blanks and every check fails and is traced.
        /// </summary>
        public string[] avd = { string.Empty, string.Empty }, ave = { string.Empty, string.Empty }, avf = { string.Empty, string.Empty };
        public List<PeerEntry> avh = new List<PeerEntry>();
        public int avj, avp;
        public bool avk;
        /// <summary>The update period chosen in aqa: 0 a day, 1 a week, 2 a month.</summary>
        public int avr;
        public static string awb = string.Empty;
        public ClientWindow avo = new ClientWindow();

        /// <summary>Window messages: ati asks for a tray notice, atj and ath end the program.</summary>
        public const int ati = 0x8001, atj = 0x0011, ath = 0x0016;

        public MainForm(string[] args)
        {
            atd = args;
            ali = this;
            InitializeComponent();
            InitializeMainWindow();
        }

        [DllImport("user32.dll")]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, uint modifiers, uint key);

        [DllImport("user32.dll")]
        private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        /// <summary>
        /// Registers the hotkey. Where user32 is absent (Mono on Linux) nothing is registered.
        /// </summary>
        public bool A(IntPtr handle, int id, zi modifiers, Keys key)
        {
            try
            {
                return RegisterHotKey(handle, id, (uint)modifiers, (uint)key);
            }
            catch (Exception exc) when (exc is DllNotFoundException || exc is EntryPointNotFoundException)
            {
                return false;
            }
        }

        public bool A(IntPtr handle, int id)
        {
            try
            {
                return UnregisterHotKey(handle, id);
            }
            catch (Exception exc) when (exc is DllNotFoundException || exc is EntryPointNotFoundException)
            {
                return false;
            }
        }

        /// <summary>Starts the index loop once the node's information is complete.</summary>
        private void o()
        {
            Thread thread = new Thread(new ThreadStart(RunIndexLoop));
            thread.IsBackground = true;
            thread.Priority = ThreadPriority.Lowest;
            thread.Start();
        }

        /// <summary>The IPv6 address with its scope, or why there is none.</summary>
        private string J()
        {
            return auo + App.Resources.StringTable.StringEntry62() + aus + aup;
        }

        /// <summary>The port file in the data directory.</summary>
        public static string g()
        {
            return Path.Combine(GetDataDirectory(), "ports");
        }

        /// <summary>Whether files can be written in the folder, as applying an update needs.</summary>
        public static bool d(string folder)
        {
            try
            {
                string probe = Path.Combine(folder, Guid.NewGuid().ToString());
                File.WriteAllText(probe, string.Empty);
                File.Delete(probe);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
