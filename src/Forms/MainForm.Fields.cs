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
        public static MainForm instance;

        public global::App.Network.DatagramReceiver receiver;
        public overlay.dht node;
        public global::App.Network.N all;
        public M alm;
        public global::App.Network.Transport transport;
        public LinkFormatter urlText;
        public localindex.index localIndex;
        public App.Scheduling.FeedReader feedReader;
        public App.Scheduling.Scheduler scheduler;
        public ContentFilter contentFilter;
        public localindex.index.W counters;
        public localindex.index.WordListObject alu;
        public localindex.index.WordListObject alv;
        public localindex.index.CrawlQueueObject crawlQueue;
        public localindex.index.ProfileObject profile;
        public u arr;
        public ArrayList languages;

        /// <summary>The command-line arguments; only the first is inspected.</summary>
        public string[] arguments;
        /// <summary>Name of the settings key under the current-user and machine keys.</summary>
        public string settingsKeyName = Application.ProductName;
        /// <summary>The data directory chosen in the settings; empty means the default folder.</summary>
        public static string dataDirectory = string.Empty;

        public TimeSpan storedUptime;
        public int atl, atm, atn, ato = 100, atr = 100;
        /// <summary>Numerators and denominators of the two ratios that SaveSettings stores.</summary>
        public long atp = 1, atq = 1, ats = 1, att = 1;
        public int atu;
        public long atv, atw;
        public bool atx;

        /// <summary>Whether a newer version is downloaded and applied at once (the automaticUpdateBox box).</summary>
        public bool automaticUpdate;
        public string auc = string.Empty, aud = string.Empty, aue = string.Empty;
        public int auf = 100;
        /// <summary>The five ports read from the port file: node, second, client, fourth, fifth.</summary>
        public static int nodePort, auj, clientPort, aul, aum;
        public string internalAddress = string.Empty, ipv6Address = string.Empty, ipv6Error = string.Empty, auq = string.Empty, ipv6Scope = string.Empty, allAddresses = string.Empty;
        /// <summary>Host of the local client that clientPort serves.</summary>
        public static string clientHost = IPAddress.Loopback.ToString();
        public static bool auv;
        /// <summary>The signed word filter file that CheckForUpdates keeps current.</summary>
        public string filterFile = Path.Combine(GetDataDirectory(), "filter");
        public string updateSignature = string.Empty, filterSignature = string.Empty;
        /// <summary>Which of the update addresses is in use; a failed check moves it on.</summary>
        public int updateAddressIndex, avc;
        /// <summary>
        /// The update, filter and download addresses of the update service. The program names
        /// none in plain text, so each holds blanks and every check fails and is traced.
        /// </summary>
        public string[] updateAddresses = { string.Empty, string.Empty }, filterAddresses = { string.Empty, string.Empty }, downloadAddresses = { string.Empty, string.Empty };
        public List<PeerEntry> peers = new List<PeerEntry>();
        public int avj, runningQueries;
        public bool avk;
        /// <summary>The update period chosen in updatePeriodList: 0 a day, 1 a week, 2 a month.</summary>
        public int updatePeriod;
        public static string awb = string.Empty;
        public ClientWindow clientWindow = new ClientWindow();

        /// <summary>Window messages: TrayNoticeMessage asks for a tray notice, WM_QUERYENDSESSION and WM_ENDSESSION end the program.</summary>
        public const int TrayNoticeMessage = 0x8001, WM_QUERYENDSESSION = 0x0011, WM_ENDSESSION = 0x0016;

        public MainForm(string[] args)
        {
            arguments = args;
            instance = this;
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
        public bool TryRegisterHotKey(IntPtr handle, int id, HotkeyModifiers modifiers, Keys key)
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

        public bool TryUnregisterHotKey(IntPtr handle, int id)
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
        private void StartIndexLoop()
        {
            Thread thread = new Thread(new ThreadStart(RunIndexLoop));
            thread.IsBackground = true;
            thread.Priority = ThreadPriority.Lowest;
            thread.Start();
        }

        /// <summary>The IPv6 address with its scope, or why there is none.</summary>
        private string GetIpv6Text()
        {
            return ipv6Address + App.Resources.StringTable.StringEntry62() + ipv6Scope + ipv6Error;
        }

        /// <summary>The port file in the data directory.</summary>
        public static string GetPortFilePath()
        {
            return Path.Combine(GetDataDirectory(), "ports");
        }

        /// <summary>Whether files can be written in the folder, as applying an update needs.</summary>
        public static bool IsFolderWritable(string folder)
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
