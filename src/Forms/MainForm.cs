using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.Reflection;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.IO;
using System.Diagnostics;
using System.Globalization;
using Microsoft.Win32;
using App.Resources;

namespace App.Forms
{
    public partial class MainForm : Form, IMessageFilter
    {
        private void NoOpHandlerOne(object sender, EventArgs e) {
        }

        private void NoOpHandlerTwo(object sender, EventArgs e) {
        }

        private void NoOpHandlerThree(object sender, EventArgs e) {
        }

        private void NoOpHandlerFour(object sender, EventArgs e)
        {
        }

        private void NoOpHandlerFive(object sender, EventArgs e) {
        }

        protected override void WndProc(ref Message m)
        {
            // Custom message registered elsewhere as TrayNoticeMessage. It shows a tray notification for 11000
            // ms and, only when WParam is 1, also runs ForwardCommand(...), the same action that the
            // hotkey triggers. It returns without calling base.WndProc.
            if (m.Msg == TrayNoticeMessage)
            {
                TrayNotice notification = new TrayNotice();
                notification.Show(instance.trayIcon, StringTable.ja(), Application.ProductName + StringTable.jB(), TrayNotice.NoticeKind.a, 11000u);
                if (m.WParam.ToInt32() == 1)
                {
                    ForwardCommand(StringTable.jb());
                }
                return;
            }
            // Either of these two messages ends the application. The message is answered with 1,
            // and scheduler.AllowClose is set before shutdown so that OnFormClosing lets the form close instead
            // of hiding it.
            if (m.Msg == WM_QUERYENDSESSION || m.Msg == WM_ENDSESSION)
            {
                m.Result = (IntPtr)1;
                scheduler.AllowClose = true;
                ShutdownApplication();
                return;
            }
            // 0x0312 is WM_HOTKEY. The hotkey runs the same action as the stop timer, and the
            // message still goes on to base.WndProc.
            if (m.Msg == 0x0312)
            {
                ForwardCommand(StringTable.jb());
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Orderly shutdown. It stops the node, writes the index objects and settings, closes clientWindow
        /// and exits. Any exception is only traced, so a failure part way through leaves the
        /// remaining steps undone and the application running.
        /// </summary>
        public void ShutdownApplication()
        {
            try
            {
                Trace.WriteLine(DateTime.Now.ToString() + StringTable.jC());

                // Flags are raised before anything is stopped or saved, so that other code can see
                // the shutdown has begun.
                global::App.Network.Transport.shuttingDown = true;

                instance.scheduler.state = 2;

                node.LeaveOverlay();
                node.Stop();

                // The same five objects under the same names that InitializeMainWindow loads. They
                // are written under the node ID, so a different ID at the next start would not
                // find them.
                localindex.index.Save(StringTable.jc(), StringTable.jD(), counters, node.localNode.nodeID, true);
                localindex.index.Save(StringTable.jc(), StringTable.jd(), alu, node.localNode.nodeID, true);
                localindex.index.Save(StringTable.jc(), StringTable.jE(), alv, node.localNode.nodeID, true);
                localindex.index.Save(StringTable.jc(), StringTable.je(), instance.crawlQueue, node.localNode.nodeID, true);
                localindex.index.Save(StringTable.jc(), StringTable.hj(), instance.profile, node.localNode.nodeID, true);
                // Called only after all five objects are stored.
                localindex.index.Close();
                transport.Close();
                this.trayIcon.Visible = false;
                // Incremented before SaveSettings so the new count is written. LoadSettings reads
                // it back without changing it.
                node.localNode.shutdownCount++;
                this.SaveSettings();

                clientWindow.Close ();

                // Uses the same handle and id 20 that RestoreWindow passes with its key arguments.
                // Only done while hotkeyBox is checked.
                if (hotkeyBox.Checked) TryUnregisterHotKey(this.Handle, 20);

                // Lets queued messages be handled before the message loop is told to exit.
                System.Windows.Forms.Application.DoEvents();
                System.Windows.Forms.Application.Exit();
            }
            catch (Exception exc)
            {
                Trace.WriteLine(DateTime.Now.ToString() + StringTable.jF() + exc.Message);
            }
        }

        /// <summary>
        /// Brings the window back from the tray. A failure of ShowInTaskbar or Activate is ignored
        /// so that the A(...) call still runs.
        /// </summary>
        private void RestoreWindow()
        {
            Show();
            this.WindowState = FormWindowState.Normal;
            try
            {
                ShowInTaskbar = true;
                Activate();
            }
            catch
            {
            }
            // Done on every restore while hotkeyBox is checked, with the same id 20 that
            // ShutdownApplication uses.
            if (hotkeyBox.Checked) TryRegisterHotKey(this.Handle, 20, HotkeyModifiers.b, Keys.F);

        }

        #region Timer and scheduler handlers
        private void OnSyncTick(object sender, EventArgs e)
        {
            scheduler.Tick();
        }

        private void NoOpHandlerSix(object sender, EventArgs e)
        {

        }

        private void NoOpHandlerSeven(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Timer handler. The timer is stopped first, so the action runs once per start of commandTimer.
        /// </summary>
        private void OnStopAndNotify(object sender, EventArgs e)
        {
            commandTimer.Stop();
            ForwardCommand(StringTable.jb());
        }

        private void OnResumeClicked(object sender, EventArgs e)
        {
            scheduler.Resume();
        }

        private void OnPauseClicked(object sender, EventArgs e)
        {
            scheduler.Pause();
        }
        private void OnRunNowClicked(object sender, EventArgs e)
        {
            scheduler.RunNow();
        }
        #endregion

        /// <summary>
        /// Writes every option and node field under the current-user key. Booleans and dates are
        /// stored as strings and read back with bool.Parse and DateTime.Parse. Counts and indexes
        /// are stored as integers. Any exception ends the method, so values after the failing line
        /// are not written.
        /// </summary>
        public void SaveSettings()
        {
            try
            {
                Trace.WriteLine(DateTime.Now.ToString() + StringTable.jf());
                // CreateSubKey opens the key if it already exists, so this creates it only on the
                // first save.
                RegistryKey key = Registry.CurrentUser.CreateSubKey(StringTable.jG() + settingsKeyName);
                key.SetValue(StringTable.jg(), dataDirectory);
                key.SetValue(StringTable.jH(), updatePeriodList.SelectedIndex);
                key.SetValue(StringTable.jh(), asq.SelectedIndex);
                key.SetValue(StringTable.jI(), asv.SelectedIndex);
                key.SetValue(StringTable.ji(), aru.Checked.ToString());
                key.SetValue(StringTable.jJ(), asd.Checked.ToString());
                key.SetValue(StringTable.jj(), asb.Checked.ToString());
                key.SetValue(StringTable.jK(), atb.Checked.ToString());
                key.SetValue(StringTable.jk(), autostartBox.Checked.ToString());
                key.SetValue(StringTable.jL(), asi.Checked.ToString());
                key.SetValue(StringTable.jl(), asm.Checked.ToString());
                key.SetValue(StringTable.jM(), asl.Text);
                key.SetValue(StringTable.jm(), (int)ask.Value);
                key.SetValue(StringTable.jN(), ary.Checked.ToString());
                key.SetValue(StringTable.jn(), (int)arx.Value);
                key.SetValue(StringTable.jO(), (int)arw.Value);
                key.SetValue(StringTable.jo(), (int)arz.Value);
                key.SetValue(StringTable.jP(), (int)asa.Value);
                key.SetValue(StringTable.jp(), (int)asc.Value);
                key.SetValue(StringTable.jQ(), (int)ash.Value);
                key.SetValue(StringTable.jq(), (int)asg.Value);
                key.SetValue(StringTable.jR(), hotkeyBox.Checked.ToString());
                key.SetValue(StringTable.jr(), apm.Checked.ToString());
                key.SetValue(StringTable.jS(), asp.Checked.ToString());
                key.SetValue(StringTable.js(), asn.Checked.ToString());
                key.SetValue(StringTable.jT(), aso.Checked.ToString());
                key.SetValue(StringTable.jt(), asf.Checked.ToString());
                key.SetValue(StringTable.jU(), amj.Checked.ToString());
                key.SetValue(StringTable.ju(), ami.Checked.ToString());
                key.SetValue(StringTable.Fm(), akw.Checked.ToString());
                key.SetValue(StringTable.Fe(), alf.Checked.ToString());
                key.SetValue(StringTable.jV(), aip.Checked.ToString());
                // Written here, but LoadSettings always overwrites scheduler.lastJob with StringEntry6
                // rather than reading it back.
                key.SetValue(StringTable.jv(), scheduler.lastJob);
                key.SetValue(StringTable.jW(), scheduler.updateCheckCount);
                key.SetValue(StringTable.jw(), scheduler.refreshCount);
                // Written in the invariant culture's date format, which LoadSettings parses back.
                key.SetValue(StringTable.jX(), scheduler.lastUpdateCheck.ToString(CultureInfo.InvariantCulture));
                key.SetValue(StringTable.jx(), scheduler.lastRefresh.ToString(CultureInfo.InvariantCulture));
                key.SetValue(StringTable.jY(), transport.bootstrapPeers);
                key.SetValue(StringTable.jy(), transport.moreBootstrapPeers);
                key.SetValue(StringTable.jZ(), transport.language);
                // Only an ID of exactly 28 characters is stored. This is the same length
                // LoadSettings requires before it accepts an ID.
                if (node.localNode.nodeID.Length == 28)
                {
                    key.SetValue(StringTable.jz(), node.localNode.nodeID);
                    key.SetValue(StringTable.KA(), node.localNode.nodeIDSig);
                }
                key.SetValue(StringTable.Ka(), storageLimitSlider.Value);
                key.SetValue(StringTable.KB(), crawlDelaySlider.Value);
                // Ratio stored as a whole percentage. The multiply is done in long before the
                // divide, so atp=3 and atq=4 give 300/4 = 75. If atq is 0 the divide throws, and
                // the rest of the save is skipped.
                key.SetValue(StringTable.Kb(), (int)(atp * 100L / atq));
                key.SetValue(StringTable.KC(), (int)(ats * 100L / att));
                key.SetValue(StringTable.Kc(), counters.b);
                key.SetValue(StringTable.KD(), counters.B);
                key.SetValue(StringTable.Kd(), counters.A);
                key.SetValue(StringTable.KE(), counters.D);
                key.SetValue(StringTable.Ke(), counters.ahl);
                key.SetValue(StringTable.KF(), counters.ahm);
                if (!string.IsNullOrEmpty(node.localNode.externalIP))
                {
                    key.SetValue(StringTable.Kf(), node.localNode.externalIP);
                }
                key.SetValue(StringTable.KG(), node.localNode.isDynamic.ToString());
                key.SetValue(StringTable.Kg(), node.localNode.installDate.ToString());
                key.SetValue(StringTable.KH(), node.localNode.startDate.ToString());
                key.SetValue(StringTable.Kh(), node.localNode.startCount);
                key.SetValue(StringTable.KI(), node.localNode.shutdownCount);
                key.SetValue(StringTable.Ki(), node.localNode.isUpnp.ToString());
                key.SetValue(StringTable.KJ(), node.localNode.full.ToString());
                key.SetValue(StringTable.Kj(), node.localNode.nat.ToString());
                // The stored uptime is the earlier total plus the minutes since startDate, clamped
                // at zero. For example, 120 stored minutes plus 45 minutes running gives 165. The
                // result is truncated to whole minutes.
                key.SetValue(StringTable.KK(), (int)storedUptime.Add(TimeSpan.FromMinutes(Math.Max(0d, DateTime.UtcNow.Subtract(instance.node.localNode.startDate).TotalMinutes))).TotalMinutes);
                key.SetValue(StringTable.Kk(), instance.node.localNode.mode);
                key.SetValue(StringTable.StringEntry202(), node.localNode.active.ToString());
                key.SetValue(StringTable.KL(), node.localNode.region);
                key.SetValue(StringTable.Kl(), node.localNode.alias);
                key.SetValue(StringTable.KM(), node.localNode.team);
                key.Close();
            }
            catch (Exception exc)
            {
                Trace.WriteLine(DateTime.Now.ToString() + StringTable.Km() + exc.Message);
            }
        }

        /// <summary>
        /// Restores the options and node identity. It must run after node, transport and scheduler exist,
        /// because it writes into them. It also decides the node ID under which the index objects
        /// are loaded.
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                RegistryKey key = Registry.CurrentUser.CreateSubKey(StringTable.jG() + settingsKeyName);
                // Missing values fall back to the defaults given here. The (int) casts need DWORD
                // values, so a value of another kind throws and the outer catch skips everything
                // after it.
                dataDirectory = key.GetValue(StringTable.jg(), StringTable.StringEntry6()).ToString();
                int selectedIndex = (int)key.GetValue(StringTable.jH(), 0);
                // Indexes above 2 are reset to 0. Negative values are not reset here.
                if (selectedIndex > 2)
                {
                    selectedIndex = 0;
                }
                updatePeriodList.SelectedIndex = selectedIndex;
                asq.SelectedIndex = (int)key.GetValue(StringTable.jh(), 0);
                asv.SelectedIndex = (int)key.GetValue(StringTable.jI(), 0);
                atb.Checked = bool.Parse((string)key.GetValue(StringTable.jK(), StringTable.StringEntry238()));
                autostartBox.Checked = bool.Parse((string)key.GetValue(StringTable.jk(), StringTable.StringEntry238()));
                asi.Checked = bool.Parse((string)key.GetValue(StringTable.jL(), StringTable.StringEntry238()));
                asm.Checked = bool.Parse((string)key.GetValue(StringTable.jl(), StringTable.KN()));
                asl.Text = key.GetValue(StringTable.jM(), StringTable.StringEntry22()).ToString();
                ask.Value = (int)key.GetValue(StringTable.jm(), 8118);
                ary.Checked = bool.Parse((string)key.GetValue(StringTable.jN(), StringTable.KN()));
                arx.Value = (int)key.GetValue(StringTable.jn(), 3);
                arw.Value = (int)key.GetValue(StringTable.jO(), 2);
                arz.Value = (int)key.GetValue(StringTable.jo(), 10);
                asa.Value = (int)key.GetValue(StringTable.jP(), 30);
                asc.Value = (int)key.GetValue(StringTable.jp(), 30);
                ash.Value = (int)key.GetValue(StringTable.jQ(), auf);
                asg.Value = (int)key.GetValue(StringTable.jq(), auf);
                asb.Checked = bool.Parse((string)key.GetValue(StringTable.jj(), StringTable.StringEntry238()));
                apm.Checked = bool.Parse((string)key.GetValue(StringTable.jr(), StringTable.KN()));
                aru.Checked = bool.Parse((string)key.GetValue(StringTable.ji(), StringTable.StringEntry238()));
                asd.Checked = bool.Parse((string)key.GetValue(StringTable.jJ(), StringTable.StringEntry238()));
                hotkeyBox.Checked = bool.Parse((string)key.GetValue(StringTable.jR(), StringTable.StringEntry238()));
                asp.Checked = bool.Parse((string)key.GetValue(StringTable.jS(), StringTable.StringEntry238()));
                asn.Checked = bool.Parse((string)key.GetValue(StringTable.js(), StringTable.StringEntry238()));
                aso.Checked = bool.Parse((string)key.GetValue(StringTable.jT(), StringTable.StringEntry238()));
                asf.Checked = bool.Parse((string)key.GetValue(StringTable.jt(), StringTable.StringEntry238()));
                storageLimitSlider.Value = (int)key.GetValue(StringTable.Ka(), 3);
                amj.Checked = bool.Parse((string)key.GetValue(StringTable.jU(), StringTable.StringEntry238()));
                ami.Checked = bool.Parse((string)key.GetValue(StringTable.ju(), StringTable.KN()));
                akw.Checked = bool.Parse((string)key.GetValue(StringTable.Fm(), StringTable.StringEntry238()));
                alf.Checked = bool.Parse((string)key.GetValue(StringTable.Fe(), StringTable.StringEntry238()));
                aip.Checked = bool.Parse((string)key.GetValue(StringTable.jV(), StringTable.StringEntry238()));
                // Always reset at start. The value saved by SaveSettings is not read back.
                scheduler.lastJob = StringTable.StringEntry6();
                scheduler.updateCheckCount = (int)key.GetValue(StringTable.jW(), 0);
                scheduler.refreshCount = (int)key.GetValue(StringTable.jw(), 0);
                // When the value is missing, it falls back to the string form of FromFileTime(0),
                // which goes through the same Parse step.
                scheduler.lastUpdateCheck = DateTime.Parse(key.GetValue(StringTable.jX(), DateTime.FromFileTime(0L).ToString(CultureInfo.InvariantCulture)).ToString(), CultureInfo.InvariantCulture);
                scheduler.lastRefresh = DateTime.Parse(key.GetValue(StringTable.jx(), DateTime.FromFileTime(0L).ToString(CultureInfo.InvariantCulture)).ToString(), CultureInfo.InvariantCulture);
                transport.bootstrapPeers = key.GetValue(StringTable.jY(), StringTable.StringEntry0()).ToString();
                transport.moreBootstrapPeers = key.GetValue(StringTable.jy(), StringTable.StringEntry1()).ToString();
                transport.language = key.GetValue(StringTable.jZ(), Application.CurrentCulture.Name.ToLower()).ToString();
                node.localNode.nodeID = key.GetValue(StringTable.jz(), StringTable.StringEntry6()).ToString();
                node.localNode.nodeIDBits = node.IdBits(node.localNode.nodeID);
                node.localNode.nodeIDSig = key.GetValue(StringTable.KA(), StringTable.StringEntry6()).ToString();
                crawlDelaySlider.Value = (int)key.GetValue(StringTable.KB(), 0);
                atl = (int)key.GetValue(StringTable.Kc(), 0);
                atm = (int)key.GetValue(StringTable.KD(), 0);
                atn = (int)key.GetValue(StringTable.Kd(), 0);
                ato = (int)key.GetValue(StringTable.Kb(), 100);
                atr = (int)key.GetValue(StringTable.KC(), 100);
                atu = (int)key.GetValue(StringTable.KE(), 0);
                atv = long.Parse((string)key.GetValue(StringTable.Ke(), StringTable.eV()));
                atw = long.Parse((string)key.GetValue(StringTable.KF(), StringTable.eV()));
                node.localNode.lastExternalIP = key.GetValue(StringTable.Kf(), StringTable.StringEntry6()).ToString();
                node.localNode.isDynamic = bool.Parse((string)key.GetValue(StringTable.KG(), StringTable.KN()));
                // Inner try block. A bad value among these fields is only traced, and the node-ID
                // checks below still run.
                try
                {
                    // The date is written back at once. The first start therefore keeps its
                    // install date even if the application never reaches a normal shutdown.
                    node.localNode.installDate = DateTime.Parse(key.GetValue(StringTable.Kg(), DateTime.Now.ToUniversalTime()).ToString());
                    key.SetValue(StringTable.Kg(), node.localNode.installDate.ToString());
                    node.localNode.startCount = long.Parse((string)key.GetValue(StringTable.Kh(), StringTable.eV()));
                    // Counted and stored at start. shutdownCount is counted only at shutdown, so
                    // comparing the two shows how many runs did not end normally.
                    node.localNode.startCount++;
                    key.SetValue(StringTable.Kh(), node.localNode.startCount);
                    node.localNode.shutdownCount = long.Parse((string)key.GetValue(StringTable.KI(), StringTable.eV()));
                    // A zero value leaves localNode.vendor unchanged. InitializeMainWindow later sets
                    // localNode.vendor to 0 in any case.
                    int vendor = (int)key.GetValue(StringTable.Kn(), 0);
                    if (vendor != 0)
                    {
                        node.localNode.vendor = vendor;
                    }
                    node.localNode.isUpnp = bool.Parse((string)key.GetValue(StringTable.Ki(), StringTable.KN()));
                    node.localNode.full = bool.Parse((string)key.GetValue(StringTable.KJ(), StringTable.KN()));
                    node.localNode.nat = bool.Parse((string)key.GetValue(StringTable.Kj(), StringTable.StringEntry238()));
                    // Negative stored minutes are clamped to 0. This total is the base that
                    // SaveSettings adds the current session to.
                    storedUptime = TimeSpan.FromMinutes(Math.Max((int)key.GetValue(StringTable.KK(), 0), 0));
                    node.localNode.uptimeSum = storedUptime;
                    global::App.Network.Transport.SetNodeInfo(node.localNode);
                    node.localNode.mode = (string)key.GetValue(StringTable.Kk(), StringTable.StringEntry213());
                    // The stored mode is handed to ContentFilter.SetMode, and the in-memory mode is then reset to
                    // StringEntry213.
                    ContentFilter.SetMode(instance.node.localNode.mode);
                    instance.node.localNode.mode = StringTable.StringEntry213();
                    node.localNode.region = key.GetValue(StringTable.KL(), RegionInfo.CurrentRegion.TwoLetterISORegionName).ToString();
                    node.localNode.alias = key.GetValue(StringTable.Kl(), StringTable.StringEntry6()).ToString();
                    // Alias and team are cut to at most 16 characters.
                    if (node.localNode.alias.Length > 16)
                    {
                        node.localNode.alias = node.localNode.alias.Substring(0, 16);
                    }
                    node.localNode.team = key.GetValue(StringTable.KM(), StringTable.StringEntry6()).ToString();
                    if (node.localNode.team.Length > 16)
                    {
                        node.localNode.team = node.localNode.team.Substring(0, 16);
                    }
                }
                catch (Exception exc)
                {
                    Trace.WriteLine(DateTime.Now.ToString() + StringTable.KO() + exc.Message);
                }
                key.Close();
                // When a signature was stored, the ID is passed through node.ValidOrNewId, and its signature
                // and bits are recomputed from the result.
                if (node.localNode.nodeIDSig != StringTable.StringEntry6())
                {
                    node.localNode.nodeID = node.ValidOrNewId(node.localNode.nodeID);
                    node.localNode.nodeIDSig = node.SignId(node.localNode.nodeID);
                    node.localNode.nodeIDBits = node.IdBits(node.localNode.nodeID);
                }
                // Fallback for an ID without the required 28 characters. First the machine-wide
                // key is tried, and its failure, for example a missing key, is ignored. Then a new
                // ID is made with node.ValidOrNewId.
                if (node.localNode.nodeID.Length != 28)
                {
                    try
                    {
                        key = Registry.LocalMachine.OpenSubKey(StringTable.jG() + settingsKeyName);
                        node.localNode.nodeID = key.GetValue(StringTable.jz(), StringTable.StringEntry6()).ToString();
                        key.Close();
                    }
                    catch
                    {
                    }
                    if (node.localNode.nodeID.Length != 28)
                    {
                        node.localNode.nodeID = node.ValidOrNewId(StringTable.StringEntry6());
                        node.localNode.nodeIDSig = node.SignId(node.localNode.nodeID);
                    }
                    // Bits are recomputed from whichever ID was kept, so nodeIDBits always matches
                    // the final nodeID.
                    node.localNode.nodeIDBits = node.IdBits(node.localNode.nodeID);
                }
            }
            catch (Exception exc)
            {
                Trace.WriteLine(DateTime.Now.ToString() + StringTable.Ko() + exc.Message);
            }
        }

        /// <summary>
        /// Called before node is created, which is why node is checked for null. If node is null, the
        /// node.localNode.nat read in the tooltip throws, and the empty catch ends the method at that
        /// point.
        /// </summary>
        public void RefreshNetworkAddresses()
        {
            try
            {
                IPAddress[] addresses = Dns.Resolve(Dns.GetHostName()).AddressList;
                allAddresses = StringTable.StringEntry6();
                internalAddress = global::App.Network.Transport.GetLocalIPv4();
                foreach (IPAddress address in addresses)
                {
                    // The first resolved address is used only when Transport.GetLocalIPv4() returned StringEntry6.
                    // allAddresses collects all addresses, each followed by StringEntry62.
                    if (internalAddress == StringTable.StringEntry6())
                    {
                        internalAddress = address.ToString();
                    }
                    allAddresses = allAddresses + address.ToString() + StringTable.StringEntry62();
                }
                if (node != null)
                {
                    node.localNode.internalIP = internalAddress;
                }
                internalAddressLabel.Text = internalAddress;
                if (node != null)
                {
                    instance.externalPortLabel.Text = node.localNode.externalPort.ToString();
                }
                if (global::App.Network.Transport.IsNetworkAvailable())
                {
                    // Runs only when Transport.IsNetworkAvailable() is true. nat is the negation of Transport.IsPublicIPv4(internalAddress).
                    node.localNode.nat = !global::App.Network.Transport.IsPublicIPv4(internalAddress);
                    if (!node.localNode.nat && auq == StringTable.StringEntry6())
                    {
                        ContentFilter.SetAddress(internalAddress);
                    }
                }
                toolTip.SetToolTip(natLabel, StringTable.KP() + node.localNode.nat.ToString() + StringTable.Kp() + global::App.Network.Transport.IsNetworkAvailable().ToString());
            }
            catch
            {
            }
        }

        private void NoOpHandlerEight(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Start-up sequence. Every step runs inside one try block, so an exception skips all the
        /// steps after it and is only traced.
        /// </summary>
        public void InitializeMainWindow()
        {
            try
            {
                // Only the first command-line argument is inspected, both here and in the check at
                // the end.
                if (arguments.Length > 0 && arguments.GetValue(0).ToString().IndexOf(StringTable.jb()) != -1)
                {
                    overlay.dht.startedWithArgument = true;
                }
                if (arguments.Length > 0 && arguments.GetValue(0).ToString().IndexOf(StringTable.KQ()) != -1)
                {
                    Trace.Listeners.Add(new TextWriterTraceListener(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + StringTable.Kq()));
                }
                Trace.AutoFlush = true;
                Trace.WriteLine(DateTime.Now.ToString() + StringTable.KR());
                trayIcon.Text = Application.ProductName;
                apm.Text = Application.ProductName + StringTable.Kr();
                ane.Text = Application.ProductName + StringTable.KS();
                trayIcon.Visible = true;
                this.Text = StringTable.StringEntry131();
                tabs.TabPages.Remove(aiy);
                tabs.TabPages.Remove(aja);
                tabs.TabPages.Remove(aiz);
                tabs.TabPages.Remove(ajc);
                tabs.TabPages.Remove(ajd);
                art.Visible = false;
                arv.Visible = false;
                tabs.TabPages.Remove(aqn);
                tabs.TabPages.Remove(ajb);
                tabs.ResumeLayout(false);
                // Cross-thread checks are turned off for every control, so other threads can write
                // to controls directly.
                Control.CheckForIllegalCrossThreadCalls = false;
                // Runs while node is still null, so the internal IP is assigned again further down.
                RefreshNetworkAddresses();

                CultureInfo culture = Application.CurrentCulture;
                cultureLabel.Text = string.Concat(new object[]
                {
                    culture.DisplayName,
                    StringTable.StringEntry62(),
                    culture.EnglishName,
                    culture.NativeName,
                    StringTable.StringEntry62(),
                    culture.ThreeLetterISOLanguageName,
                    StringTable.StringEntry62(),
                    culture.ThreeLetterWindowsLanguageName,
                    StringTable.StringEntry62(),
                    culture.TwoLetterISOLanguageName,
                    StringTable.StringEntry62(),
                    culture.LCID,
                    StringTable.StringEntry62(),
                    culture.LCID.ToString(StringTable.Ks())
                });

                Application.AddMessageFilter(this);
                alm = new M();
                transport = new global::App.Network.Transport();
                node = new overlay.dht();
                urlText = new LinkFormatter();
                localIndex = new localindex.index();
                scheduler = new App.Scheduling.Scheduler();
                feedReader = new App.Scheduling.FeedReader();
                all = new global::App.Network.N();
                arr = new u();
                contentFilter = new ContentFilter();
                languages = this.GetAvailableLanguages();
                // Word data and index set-up come before LoadSettings. The stored objects are
                // loaded only after LoadSettings, because they are read under the loaded node ID.
                WordNormalizer.LoadKnownWords();
                WordNormalizer.LoadWordGroups();
                WordNormalizer.LoadStopWords();
                localindex.index.Open();
                WordNormalizer.LoadRawWords();
                ContentFilter.LoadWords(dorrimex.Properties.Resources.Cw());
                LoadSettings();
                this.DetectDataDirectory();
                localindex.index.CreateDataFolder();

                counters = new localindex.index.W();
                // A stored object that is missing or cannot be read comes back as null and is
                // replaced by a new, empty one. The same applies to each of the loads below.
                counters = (localindex.index.W)localindex.index.Load(StringTable.jc(), StringTable.jD(), counters, node.localNode.nodeID, true);
                if (counters == null)
                {
                    counters = new localindex.index.W();
                }
                alu = new localindex.index.WordListObject();
                alu = (localindex.index.WordListObject)localindex.index.Load(StringTable.jc(), StringTable.jd(), alu, node.localNode.nodeID, true);
                if (alu == null)
                {
                    alu = new localindex.index.WordListObject();
                }
                alv = new localindex.index.WordListObject();
                alv = (localindex.index.WordListObject)localindex.index.Load(StringTable.jc(), StringTable.jE(), alv, node.localNode.nodeID, true);
                if (alv == null)
                {
                    alv = new localindex.index.WordListObject();
                }
                // Values stored in the registry act as a lower bound. The counters never go below
                // their last saved value, even if the stored object is older.
                if (counters.D < atu)
                {
                    counters.D = atu;
                }
                if (counters.ahl < atv)
                {
                    counters.ahl = atv;
                }
                if (counters.ahm < atw)
                {
                    counters.ahm = atw;
                }
                instance.anj.Text = instance.alu.wordList.Count.ToString();
                instance.ann.Text = instance.alv.wordList.Count.ToString();
                instance.apt.Text = instance.counters.ahl.ToString(StringTable.KT());
                instance.BF.Text = instance.counters.ahm.ToString(StringTable.KT());

                crawlQueue = new localindex.index.CrawlQueueObject();
                crawlQueue = (localindex.index.CrawlQueueObject)localindex.index.Load(StringTable.jc(), StringTable.je(), crawlQueue, node.localNode.nodeID, true);
                if (crawlQueue == null)
                {
                    crawlQueue = new localindex.index.CrawlQueueObject();
                }
                crawlQueueCountLabel.Text = crawlQueue.links.Count.ToString();
                // At most the first five crawl-queue links are listed. A shorter queue lists all
                // of its links.
                for (int i = 0; i < 5; i++)
                {
                    if (i < crawlQueue.links.Count)
                    {
                        crawlQueueList.Items.Add(instance.urlText.ToHostAndPath(crawlQueue.links[i].url));
                    }
                }
                profile = new localindex.index.ProfileObject();
                profile = (localindex.index.ProfileObject)localindex.index.Load(StringTable.jc(), StringTable.hj(), profile, node.localNode.nodeID, true);
                if (profile == null)
                {
                    profile = new localindex.index.ProfileObject();
                }

                // Overrides any vendor value read by LoadSettings.
                node.localNode.vendor = 0;
                node.localNode.tested = 2;
                node.localNode.programVersion = Application.ProductVersion.ToString();
                node.localNode.wordCountDht = counters.b;
                node.localNode.docCountCrawler = counters.ahl;
                node.localNode.searchCountDht = counters.E;
                this.StartIndexLoop();

                // Only these revisions get an extra label. Any other revision shows the version
                // alone.
                int revision = Environment.Version.Revision;
                string frameworkLabel = StringTable.StringEntry6();
                if (revision == 3053)
                {
                    frameworkLabel = StringTable.Kt();
                }
                else if (revision == 1433)
                {
                    frameworkLabel = StringTable.KU();
                }
                else if (revision == 312)
                {
                    frameworkLabel = StringTable.Ku();
                }
                else if (revision == 42)
                {
                    frameworkLabel = StringTable.StringEntry6();
                }
                else if (revision == 44)
                {
                    frameworkLabel = StringTable.KV();
                }
                else if (revision == 16)
                {
                    frameworkLabel = StringTable.Kv();
                }
                this.frameworkLabel.Text = StringTable.KW() + Environment.Version.ToString() + StringTable.StringEntry62() + frameworkLabel;

                AssemblyDescriptionAttribute descriptionAttribute = (AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyDescriptionAttribute));
                AssemblyCopyrightAttribute copyrightAttribute = (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyCopyrightAttribute));
                string description = descriptionAttribute.Description;
                string copyright = copyrightAttribute.Copyright;
                productLabel.Text = Application.ProductName;
                versionLabel.Text = Application.ProductVersion + StringTable.Kw();
                copyrightLabel.Text = copyright;
                descriptionLabel.Text = description;
                // The first link is replaced by one that covers the whole label text.
                linkLabel.Links.Remove(linkLabel.Links[0]);
                linkLabel.Links.Add(0, linkLabel.Text.Length, StringTable.KX());
                nodeIdLabel.Text = node.localNode.nodeID;

                transport.portFile = new FileInfo(GetPortFilePath());
                transport.OpenPorts(ref nodePort, ref auj, ref clientPort, ref aul, ref aum);
                nodePortLabel.Text = nodePort.ToString();
                node.localNode.internalPort = nodePort;
                node.localNode.internalIP = internalAddress;
                // External port is set to the internal port only when Transport.IsPublicIPv4 accepts the internal IP.
                if (global::App.Network.Transport.IsPublicIPv4(node.localNode.internalIP))
                {
                    node.localNode.externalPort = nodePort;
                }

                if (Socket.OSSupportsIPv6)
                {
                    try
                    {
                        ipv6Address = global::App.Network.Transport.GetLocalIPv6().ToString();
                        // The hex digit at index 17 of the IPv6 text is read as flags. Bit 8 is
                        // tested last, so it wins over bit 4. If the string is too short or not
                        // hex, an exception is thrown, and its message goes to ipv6Error.
                        uint scopeFlags = Convert.ToUInt32(ipv6Address.Substring(17, 1), 16);
                        ipv6Scope = StringTable.Kx();
                        if ((scopeFlags & 4u) > 0u)
                        {
                            ipv6Scope = StringTable.KY();
                        }
                        if ((scopeFlags & 8u) > 0u)
                        {
                            ipv6Scope = StringTable.Ky();
                        }
                    }
                    catch (Exception exc)
                    {
                        ipv6Error = exc.Message;
                    }
                }
                else
                {
                    ipv6Error = StringTable.StringEntry260();
                }
                // IPv6 is reported whenever ipv6Address differs from StringEntry6, including when the
                // scope test above failed after ipv6Address was set.
                node.localNode.ip6 = ipv6Address != StringTable.StringEntry6();
                ipv6Label.Text = GetIpv6Text();
                // A port of 0 means no g instance is created.
                if (nodePort != 0)
                {
                    receiver = new global::App.Network.DatagramReceiver();
                }
                startButton.Enabled = true;

                // The command-line argument is acted on only when the downloaded reply contains
                // the Kz marker. A failed request counts as not confirmed.
                if (arguments.Length > 0)
                {
                    bool confirmed = false;
                    try
                    {
                        using (WebClient client = new WebClient())
                        {
                            confirmed = client.DownloadString(StringTable.StringEntry340() + clientHost + StringTable.StringEntry58() + clientPort.ToString() + StringTable.KZ()).Contains(StringTable.Kz());
                        }
                    }
                    catch
                    {
                    }
                    if (confirmed)
                    {
                        string argument = arguments.GetValue(0).ToString();
                        if (argument.IndexOf(StringTable.Fb()) != -1)
                        {
                            ForwardCommand(argument.Replace(StringTable.Fb(), StringTable.StringEntry6()));
                        }
                        else if (argument.IndexOf(StringTable.FC()) != -1 || argument.IndexOf(StringTable.kA()) != -1)
                        {
                            ForwardCommand(argument);
                        }
                    }
                }

                overlay.dht.zs message = new overlay.dht.zs();
                byte[] payload = localindex.index.ToXmlBytes(message, overlay.dht.codePage);
                // The serialized message is discarded, and a one-byte payload is what gets sent. A
                // failure to send is ignored.
                payload = new byte[1];
                try
                {
                    instance.transport.Send(payload, StringTable.StringEntry22(), nodePort, (byte)2);
                }
                catch
                {
                }
            }
            catch (Exception exc)
            {
                Trace.WriteLine(DateTime.Now.ToString() + StringTable.ka() + exc.Message);
            }
        }

        /// <summary>
        /// Closing only hides the window to the tray. It really closes only after
        /// ShutdownApplication has set scheduler.AllowClose.
        /// </summary>
        private void OnFormClosing(object sender, CancelEventArgs e)
        {
            if (!instance.scheduler.AllowClose)
            {
                WindowState = FormWindowState.Minimized;
                this.Hide();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Returns false when the Run key cannot be opened, because the exception is caught.
        /// </summary>
        public bool HasAutostartEntry()
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(StringTable.kB(), true))
                    return key.GetValue(Application.ProductName) != null;
            }
            catch
            {
                return false;
            }
        }

        private void ToggleAutostart(object sender, EventArgs e)
        {
            try
            {
                if (autostartBox.Checked)
                {
                    if (!HasAutostartEntry())
                    {
                        RegistryKey key = Registry.CurrentUser.OpenSubKey(StringTable.kB(), true);
                        // The executable path is quoted so that a path with spaces stays a single
                        // argument.
                        key.SetValue(Application.ProductName, "\"" + Application.ExecutablePath + "\"" + StringTable.kb());
                        key.Close();
                    }
                }
                else if (HasAutostartEntry())
                {
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(StringTable.kB(), true);
                    // The value is removed only when it exists. A failure in either branch is
                    // ignored, so the checkbox can differ from the registry.
                    key.DeleteValue(Application.ProductName, true);
                    key.Close();
                }
            }
            catch
            {
            }
        }
    }
}
