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
            // Custom message registered elsewhere as ati. It shows a tray notification for 11000
            // ms and, only when WParam is 1, also runs ForwardCommand(...), the same action that the
            // hotkey triggers. It returns without calling base.WndProc.
            if (m.Msg == ati)
            {
                App.Scheduling.E notification = new App.Scheduling.E();
                notification.A(ali.ait, StringTable.ja(), Application.ProductName + StringTable.jB(), App.Scheduling.E.G.a, 11000u);
                if (m.WParam.ToInt32() == 1)
                {
                    ForwardCommand(StringTable.jb());
                }
                return;
            }
            // Either of these two messages ends the application. The message is answered with 1,
            // and alr.bjj is set before shutdown so that OnFormClosing lets the form close instead
            // of hiding it.
            if (m.Msg == atj || m.Msg == ath)
            {
                m.Result = (IntPtr)1;
                alr.bjj = true;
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
        /// Orderly shutdown. It stops the node, writes the index objects and settings, closes avo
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
                global::A.A.aai = true;

                ali.alr.bji = 2;

                alk.e();
                alk.E();

                // The same five objects under the same names that InitializeMainWindow loads. They
                // are written under the node ID, so a different ID at the next start would not
                // find them.
                localindex.index.A(StringTable.jc(), StringTable.jD(), alt, alk.bek.nodeID, true);
                localindex.index.A(StringTable.jc(), StringTable.jd(), alu, alk.bek.nodeID, true);
                localindex.index.A(StringTable.jc(), StringTable.jE(), alv, alk.bek.nodeID, true);
                localindex.index.A(StringTable.jc(), StringTable.je(), ali.alw, alk.bek.nodeID, true);
                localindex.index.A(StringTable.jc(), StringTable.hj(), ali.alx, alk.bek.nodeID, true);
                // Called only after all five objects are stored.
                localindex.index.a();
                aln.abh();
                this.ait.Visible = false;
                // Incremented before SaveSettings so the new count is written. LoadSettings reads
                // it back without changing it.
                alk.bek.shutdownCount++;
                this.SaveSettings();

                avo.Close ();

                // Uses the same handle and id 20 that RestoreWindow passes with its key arguments.
                // Only done while aqb is checked.
                if (aqb.Checked) A(this.Handle, 20);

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
            // Done on every restore while aqb is checked, with the same id 20 that
            // ShutdownApplication uses.
            if (aqb.Checked) A(this.Handle, 20, zi.b, Keys.F);

        }

        #region overlayj
        private void OnSyncTick(object sender, EventArgs e)
        {
            alr.e();
        }

        private void NoOpHandlerSix(object sender, EventArgs e)
        {

        }

        private void NoOpHandlerSeven(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Timer handler. The timer is stopped first, so the action runs once per start of aqk.
        /// </summary>
        private void OnStopAndNotify(object sender, EventArgs e)
        {
            aqk.Stop();
            ForwardCommand(StringTable.jb());
        }

        private void OnCommandC(object sender, EventArgs e)
        {
            alr.C();
        }

        private void OnCommandB(object sender, EventArgs e)
        {
            alr.b();
        }
        private void OnCommandD(object sender, EventArgs e)
        {
            alr.d();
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
                RegistryKey key = Registry.CurrentUser.CreateSubKey(StringTable.jG() + aty);
                key.SetValue(StringTable.jg(), awc);
                key.SetValue(StringTable.jH(), aqa.SelectedIndex);
                key.SetValue(StringTable.jh(), asq.SelectedIndex);
                key.SetValue(StringTable.jI(), asv.SelectedIndex);
                key.SetValue(StringTable.ji(), aru.Checked.ToString());
                key.SetValue(StringTable.jJ(), asd.Checked.ToString());
                key.SetValue(StringTable.jj(), asb.Checked.ToString());
                key.SetValue(StringTable.jK(), atb.Checked.ToString());
                key.SetValue(StringTable.jk(), amk.Checked.ToString());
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
                key.SetValue(StringTable.jR(), aqb.Checked.ToString());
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
                // Written here, but LoadSettings always overwrites alr.bjg with StringEntry6
                // rather than reading it back.
                key.SetValue(StringTable.jv(), alr.bjg);
                key.SetValue(StringTable.jW(), alr.bjd);
                key.SetValue(StringTable.jw(), alr.bje);
                // Written in the invariant culture's date format, which LoadSettings parses back.
                key.SetValue(StringTable.jX(), alr.bjn.ToString(CultureInfo.InvariantCulture));
                key.SetValue(StringTable.jx(), alr.bjo.ToString(CultureInfo.InvariantCulture));
                key.SetValue(StringTable.jY(), aln.aau);
                key.SetValue(StringTable.jy(), aln.aav);
                key.SetValue(StringTable.jZ(), aln.aaw);
                // Only an ID of exactly 28 characters is stored. This is the same length
                // LoadSettings requires before it accepts an ID.
                if (alk.bek.nodeID.Length == 28)
                {
                    key.SetValue(StringTable.jz(), alk.bek.nodeID);
                    key.SetValue(StringTable.KA(), alk.bek.nodeIDSig);
                }
                key.SetValue(StringTable.Ka(), aoh.Value);
                key.SetValue(StringTable.KB(), aos.Value);
                // Ratio stored as a whole percentage. The multiply is done in long before the
                // divide, so atp=3 and atq=4 give 300/4 = 75. If atq is 0 the divide throws, and
                // the rest of the save is skipped.
                key.SetValue(StringTable.Kb(), (int)(atp * 100L / atq));
                key.SetValue(StringTable.KC(), (int)(ats * 100L / att));
                key.SetValue(StringTable.Kc(), alt.b);
                key.SetValue(StringTable.KD(), alt.B);
                key.SetValue(StringTable.Kd(), alt.A);
                key.SetValue(StringTable.KE(), alt.D);
                key.SetValue(StringTable.Ke(), alt.ahl);
                key.SetValue(StringTable.KF(), alt.ahm);
                if (!string.IsNullOrEmpty(alk.bek.externalIP))
                {
                    key.SetValue(StringTable.Kf(), alk.bek.externalIP);
                }
                key.SetValue(StringTable.KG(), alk.bek.isDynamic.ToString());
                key.SetValue(StringTable.Kg(), alk.bek.installDate.ToString());
                key.SetValue(StringTable.KH(), alk.bek.startDate.ToString());
                key.SetValue(StringTable.Kh(), alk.bek.startCount);
                key.SetValue(StringTable.KI(), alk.bek.shutdownCount);
                key.SetValue(StringTable.Ki(), alk.bek.isUpnp.ToString());
                key.SetValue(StringTable.KJ(), alk.bek.full.ToString());
                key.SetValue(StringTable.Kj(), alk.bek.nat.ToString());
                // The stored uptime is the earlier total plus the minutes since startDate, clamped
                // at zero. For example, 120 stored minutes plus 45 minutes running gives 165. The
                // result is truncated to whole minutes.
                key.SetValue(StringTable.KK(), (int)atc.Add(TimeSpan.FromMinutes(Math.Max(0d, DateTime.UtcNow.Subtract(ali.alk.bek.startDate).TotalMinutes))).TotalMinutes);
                key.SetValue(StringTable.Kk(), ali.alk.bek.mode);
                key.SetValue(StringTable.StringEntry202(), alk.bek.active.ToString());
                key.SetValue(StringTable.KL(), alk.bek.region);
                key.SetValue(StringTable.Kl(), alk.bek.alias);
                key.SetValue(StringTable.KM(), alk.bek.team);
                key.Close();
            }
            catch (Exception exc)
            {
                Trace.WriteLine(DateTime.Now.ToString() + StringTable.Km() + exc.Message);
            }
        }

        /// <summary>
        /// Restores the options and node identity. It must run after alk, aln and alr exist,
        /// because it writes into them. It also decides the node ID under which the index objects
        /// are loaded.
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                RegistryKey key = Registry.CurrentUser.CreateSubKey(StringTable.jG() + aty);
                // Missing values fall back to the defaults given here. The (int) casts need DWORD
                // values, so a value of another kind throws and the outer catch skips everything
                // after it.
                awc = key.GetValue(StringTable.jg(), StringTable.StringEntry6()).ToString();
                int selectedIndex = (int)key.GetValue(StringTable.jH(), 0);
                // Indexes above 2 are reset to 0. Negative values are not reset here.
                if (selectedIndex > 2)
                {
                    selectedIndex = 0;
                }
                aqa.SelectedIndex = selectedIndex;
                asq.SelectedIndex = (int)key.GetValue(StringTable.jh(), 0);
                asv.SelectedIndex = (int)key.GetValue(StringTable.jI(), 0);
                atb.Checked = bool.Parse((string)key.GetValue(StringTable.jK(), StringTable.StringEntry238()));
                amk.Checked = bool.Parse((string)key.GetValue(StringTable.jk(), StringTable.StringEntry238()));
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
                aqb.Checked = bool.Parse((string)key.GetValue(StringTable.jR(), StringTable.StringEntry238()));
                asp.Checked = bool.Parse((string)key.GetValue(StringTable.jS(), StringTable.StringEntry238()));
                asn.Checked = bool.Parse((string)key.GetValue(StringTable.js(), StringTable.StringEntry238()));
                aso.Checked = bool.Parse((string)key.GetValue(StringTable.jT(), StringTable.StringEntry238()));
                asf.Checked = bool.Parse((string)key.GetValue(StringTable.jt(), StringTable.StringEntry238()));
                aoh.Value = (int)key.GetValue(StringTable.Ka(), 3);
                amj.Checked = bool.Parse((string)key.GetValue(StringTable.jU(), StringTable.StringEntry238()));
                ami.Checked = bool.Parse((string)key.GetValue(StringTable.ju(), StringTable.KN()));
                akw.Checked = bool.Parse((string)key.GetValue(StringTable.Fm(), StringTable.StringEntry238()));
                alf.Checked = bool.Parse((string)key.GetValue(StringTable.Fe(), StringTable.StringEntry238()));
                aip.Checked = bool.Parse((string)key.GetValue(StringTable.jV(), StringTable.StringEntry238()));
                // Always reset at start. The value saved by SaveSettings is not read back.
                alr.bjg = StringTable.StringEntry6();
                alr.bjd = (int)key.GetValue(StringTable.jW(), 0);
                alr.bje = (int)key.GetValue(StringTable.jw(), 0);
                // When the value is missing, it falls back to the string form of FromFileTime(0),
                // which goes through the same Parse step.
                alr.bjn = DateTime.Parse(key.GetValue(StringTable.jX(), DateTime.FromFileTime(0L).ToString(CultureInfo.InvariantCulture)).ToString(), CultureInfo.InvariantCulture);
                alr.bjo = DateTime.Parse(key.GetValue(StringTable.jx(), DateTime.FromFileTime(0L).ToString(CultureInfo.InvariantCulture)).ToString(), CultureInfo.InvariantCulture);
                aln.aau = key.GetValue(StringTable.jY(), StringTable.StringEntry0()).ToString();
                aln.aav = key.GetValue(StringTable.jy(), StringTable.StringEntry1()).ToString();
                aln.aaw = key.GetValue(StringTable.jZ(), Application.CurrentCulture.Name.ToLower()).ToString();
                alk.bek.nodeID = key.GetValue(StringTable.jz(), StringTable.StringEntry6()).ToString();
                alk.bek.nodeIDBits = alk.B(alk.bek.nodeID);
                alk.bek.nodeIDSig = key.GetValue(StringTable.KA(), StringTable.StringEntry6()).ToString();
                aos.Value = (int)key.GetValue(StringTable.KB(), 0);
                atl = (int)key.GetValue(StringTable.Kc(), 0);
                atm = (int)key.GetValue(StringTable.KD(), 0);
                atn = (int)key.GetValue(StringTable.Kd(), 0);
                ato = (int)key.GetValue(StringTable.Kb(), 100);
                atr = (int)key.GetValue(StringTable.KC(), 100);
                atu = (int)key.GetValue(StringTable.KE(), 0);
                atv = long.Parse((string)key.GetValue(StringTable.Ke(), StringTable.eV()));
                atw = long.Parse((string)key.GetValue(StringTable.KF(), StringTable.eV()));
                alk.bek.lastExternalIP = key.GetValue(StringTable.Kf(), StringTable.StringEntry6()).ToString();
                alk.bek.isDynamic = bool.Parse((string)key.GetValue(StringTable.KG(), StringTable.KN()));
                // Inner try block. A bad value among these fields is only traced, and the node-ID
                // checks below still run.
                try
                {
                    // The date is written back at once. The first start therefore keeps its
                    // install date even if the application never reaches a normal shutdown.
                    alk.bek.installDate = DateTime.Parse(key.GetValue(StringTable.Kg(), DateTime.Now.ToUniversalTime()).ToString());
                    key.SetValue(StringTable.Kg(), alk.bek.installDate.ToString());
                    alk.bek.startCount = long.Parse((string)key.GetValue(StringTable.Kh(), StringTable.eV()));
                    // Counted and stored at start. shutdownCount is counted only at shutdown, so
                    // comparing the two shows how many runs did not end normally.
                    alk.bek.startCount++;
                    key.SetValue(StringTable.Kh(), alk.bek.startCount);
                    alk.bek.shutdownCount = long.Parse((string)key.GetValue(StringTable.KI(), StringTable.eV()));
                    // A zero value leaves bek.vendor unchanged. InitializeMainWindow later sets
                    // bek.vendor to 0 in any case.
                    int vendor = (int)key.GetValue(StringTable.Kn(), 0);
                    if (vendor != 0)
                    {
                        alk.bek.vendor = vendor;
                    }
                    alk.bek.isUpnp = bool.Parse((string)key.GetValue(StringTable.Ki(), StringTable.KN()));
                    alk.bek.full = bool.Parse((string)key.GetValue(StringTable.KJ(), StringTable.KN()));
                    alk.bek.nat = bool.Parse((string)key.GetValue(StringTable.Kj(), StringTable.StringEntry238()));
                    // Negative stored minutes are clamped to 0. This total is the base that
                    // SaveSettings adds the current session to.
                    atc = TimeSpan.FromMinutes(Math.Max((int)key.GetValue(StringTable.KK(), 0), 0));
                    alk.bek.uptimeSum = atc;
                    global::A.A.abh(alk.bek);
                    alk.bek.mode = (string)key.GetValue(StringTable.Kk(), StringTable.StringEntry213());
                    // The stored mode is handed to n.C, and the in-memory mode is then reset to
                    // StringEntry213.
                    global::App.Forms.n.C(ali.alk.bek.mode);
                    ali.alk.bek.mode = StringTable.StringEntry213();
                    alk.bek.region = key.GetValue(StringTable.KL(), RegionInfo.CurrentRegion.TwoLetterISORegionName).ToString();
                    alk.bek.alias = key.GetValue(StringTable.Kl(), StringTable.StringEntry6()).ToString();
                    // Alias and team are cut to at most 16 characters.
                    if (alk.bek.alias.Length > 16)
                    {
                        alk.bek.alias = alk.bek.alias.Substring(0, 16);
                    }
                    alk.bek.team = key.GetValue(StringTable.KM(), StringTable.StringEntry6()).ToString();
                    if (alk.bek.team.Length > 16)
                    {
                        alk.bek.team = alk.bek.team.Substring(0, 16);
                    }
                }
                catch (Exception exc)
                {
                    Trace.WriteLine(DateTime.Now.ToString() + StringTable.KO() + exc.Message);
                }
                key.Close();
                // When a signature was stored, the ID is passed through alk.C, and its signature
                // and bits are recomputed from the result.
                if (alk.bek.nodeIDSig != StringTable.StringEntry6())
                {
                    alk.bek.nodeID = alk.C(alk.bek.nodeID);
                    alk.bek.nodeIDSig = alk.b(alk.bek.nodeID);
                    alk.bek.nodeIDBits = alk.B(alk.bek.nodeID);
                }
                // Fallback for an ID without the required 28 characters. First the machine-wide
                // key is tried, and its failure, for example a missing key, is ignored. Then a new
                // ID is made with alk.C.
                if (alk.bek.nodeID.Length != 28)
                {
                    try
                    {
                        key = Registry.LocalMachine.OpenSubKey(StringTable.jG() + aty);
                        alk.bek.nodeID = key.GetValue(StringTable.jz(), StringTable.StringEntry6()).ToString();
                        key.Close();
                    }
                    catch
                    {
                    }
                    if (alk.bek.nodeID.Length != 28)
                    {
                        alk.bek.nodeID = alk.C(StringTable.StringEntry6());
                        alk.bek.nodeIDSig = alk.b(alk.bek.nodeID);
                    }
                    // Bits are recomputed from whichever ID was kept, so nodeIDBits always matches
                    // the final nodeID.
                    alk.bek.nodeIDBits = alk.B(alk.bek.nodeID);
                }
            }
            catch (Exception exc)
            {
                Trace.WriteLine(DateTime.Now.ToString() + StringTable.Ko() + exc.Message);
            }
        }

        /// <summary>
        /// Called before alk is created, which is why alk is checked for null. If alk is null, the
        /// alk.bek.nat read in the tooltip throws, and the empty catch ends the method at that
        /// point.
        /// </summary>
        public void RefreshNetworkAddresses()
        {
            try
            {
                IPAddress[] addresses = Dns.Resolve(Dns.GetHostName()).AddressList;
                auu = StringTable.StringEntry6();
                aun = global::A.A.D();
                foreach (IPAddress address in addresses)
                {
                    // The first resolved address is used only when A.D() returned StringEntry6.
                    // auu collects all addresses, each followed by StringEntry62.
                    if (aun == StringTable.StringEntry6())
                    {
                        aun = address.ToString();
                    }
                    auu = auu + address.ToString() + StringTable.StringEntry62();
                }
                if (alk != null)
                {
                    alk.bek.internalIP = aun;
                }
                amm.Text = aun;
                if (alk != null)
                {
                    ali.aV.Text = alk.bek.externalPort.ToString();
                }
                if (global::A.A.a())
                {
                    // Runs only when A.a() is true. nat is the negation of A.D(aun).
                    alk.bek.nat = !global::A.A.D(aun);
                    if (!alk.bek.nat && auq == StringTable.StringEntry6())
                    {
                        global::App.Forms.n.c(aun);
                    }
                }
                ase.SetToolTip(aY, StringTable.KP() + alk.bek.nat.ToString() + StringTable.Kp() + global::A.A.a().ToString());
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
                if (atd.Length > 0 && atd.GetValue(0).ToString().IndexOf(StringTable.jb()) != -1)
                {
                    overlay.dht.bfk = true;
                }
                if (atd.Length > 0 && atd.GetValue(0).ToString().IndexOf(StringTable.KQ()) != -1)
                {
                    Trace.Listeners.Add(new TextWriterTraceListener(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + StringTable.Kq()));
                }
                Trace.AutoFlush = true;
                Trace.WriteLine(DateTime.Now.ToString() + StringTable.KR());
                ait.Text = Application.ProductName;
                apm.Text = Application.ProductName + StringTable.Kr();
                ane.Text = Application.ProductName + StringTable.KS();
                ait.Visible = true;
                this.Text = StringTable.StringEntry131();
                akv.TabPages.Remove(aiy);
                akv.TabPages.Remove(aja);
                akv.TabPages.Remove(aiz);
                akv.TabPages.Remove(ajc);
                akv.TabPages.Remove(ajd);
                art.Visible = false;
                arv.Visible = false;
                akv.TabPages.Remove(aqn);
                akv.TabPages.Remove(ajb);
                akv.ResumeLayout(false);
                // Cross-thread checks are turned off for every control, so other threads can write
                // to controls directly.
                Control.CheckForIllegalCrossThreadCalls = false;
                // Runs while alk is still null, so the internal IP is assigned again further down.
                RefreshNetworkAddresses();

                CultureInfo culture = Application.CurrentCulture;
                air.Text = string.Concat(new object[]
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
                aln = new global::A.A();
                alk = new overlay.dht();
                alo = new N();
                alp = new localindex.index();
                alr = new App.Scheduling.S();
                alq = new App.Scheduling.FeedReader();
                all = new global::A.N();
                arr = new u();
                als = new n();
                avg = this.GetAvailableLanguages();
                // Word data and index set-up come before LoadSettings. The stored objects are
                // loaded only after LoadSettings, because they are read under the loaded node ID.
                WordNormalizer.LoadKnownWords();
                WordNormalizer.LoadWordGroups();
                WordNormalizer.LoadStopWords();
                localindex.index.D();
                WordNormalizer.LoadRawWords();
                global::App.Forms.n.D(dorrimex.Properties.Resources.Cw());
                LoadSettings();
                this.DetectDataDirectory();
                localindex.index.A();

                alt = new localindex.index.W();
                // A stored object that is missing or cannot be read comes back as null and is
                // replaced by a new, empty one. The same applies to each of the loads below.
                alt = (localindex.index.W)localindex.index.a(StringTable.jc(), StringTable.jD(), alt, alk.bek.nodeID, true);
                if (alt == null)
                {
                    alt = new localindex.index.W();
                }
                alu = new localindex.index.WordListObject();
                alu = (localindex.index.WordListObject)localindex.index.a(StringTable.jc(), StringTable.jd(), alu, alk.bek.nodeID, true);
                if (alu == null)
                {
                    alu = new localindex.index.WordListObject();
                }
                alv = new localindex.index.WordListObject();
                alv = (localindex.index.WordListObject)localindex.index.a(StringTable.jc(), StringTable.jE(), alv, alk.bek.nodeID, true);
                if (alv == null)
                {
                    alv = new localindex.index.WordListObject();
                }
                // Values stored in the registry act as a lower bound. The counters never go below
                // their last saved value, even if the stored object is older.
                if (alt.D < atu)
                {
                    alt.D = atu;
                }
                if (alt.ahl < atv)
                {
                    alt.ahl = atv;
                }
                if (alt.ahm < atw)
                {
                    alt.ahm = atw;
                }
                ali.anj.Text = ali.alu.wordList.Count.ToString();
                ali.ann.Text = ali.alv.wordList.Count.ToString();
                ali.apt.Text = ali.alt.ahl.ToString(StringTable.KT());
                ali.BF.Text = ali.alt.ahm.ToString(StringTable.KT());

                alw = new localindex.index.CrawlQueueObject();
                alw = (localindex.index.CrawlQueueObject)localindex.index.a(StringTable.jc(), StringTable.je(), alw, alk.bek.nodeID, true);
                if (alw == null)
                {
                    alw = new localindex.index.CrawlQueueObject();
                }
                aps.Text = alw.links.Count.ToString();
                // At most the first five crawl-queue links are listed. A shorter queue lists all
                // of its links.
                for (int i = 0; i < 5; i++)
                {
                    if (i < alw.links.Count)
                    {
                        apr.Items.Add(ali.alo.B(alw.links[i].url));
                    }
                }
                alx = new localindex.index.ProfileObject();
                alx = (localindex.index.ProfileObject)localindex.index.a(StringTable.jc(), StringTable.hj(), alx, alk.bek.nodeID, true);
                if (alx == null)
                {
                    alx = new localindex.index.ProfileObject();
                }

                // Overrides any vendor value read by LoadSettings.
                alk.bek.vendor = 0;
                alk.bek.tested = 2;
                alk.bek.programVersion = Application.ProductVersion.ToString();
                alk.bek.wordCountDht = alt.b;
                alk.bek.docCountCrawler = alt.ahl;
                alk.bek.searchCountDht = alt.E;
                this.o();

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
                ams.Text = StringTable.KW() + Environment.Version.ToString() + StringTable.StringEntry62() + frameworkLabel;

                AssemblyDescriptionAttribute descriptionAttribute = (AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyDescriptionAttribute));
                AssemblyCopyrightAttribute copyrightAttribute = (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyCopyrightAttribute));
                string description = descriptionAttribute.Description;
                string copyright = copyrightAttribute.Copyright;
                amu.Text = Application.ProductName;
                amt.Text = Application.ProductVersion + StringTable.Kw();
                amv.Text = copyright;
                amy.Text = description;
                // The first link is replaced by one that covers the whole label text.
                ana.Links.Remove(ana.Links[0]);
                ana.Links.Add(0, ana.Text.Length, StringTable.KX());
                amq.Text = alk.bek.nodeID;

                aln.zy = new FileInfo(g());
                aln.abh(ref aui, ref auj, ref auk, ref aul, ref aum);
                amg.Text = aui.ToString();
                alk.bek.internalPort = aui;
                alk.bek.internalIP = aun;
                // External port is set to the internal port only when A.D accepts the internal IP.
                if (global::A.A.D(alk.bek.internalIP))
                {
                    alk.bek.externalPort = aui;
                }

                if (Socket.OSSupportsIPv6)
                {
                    try
                    {
                        auo = global::A.A.C().ToString();
                        // The hex digit at index 17 of the IPv6 text is read as flags. Bit 8 is
                        // tested last, so it wins over bit 4. If the string is too short or not
                        // hex, an exception is thrown, and its message goes to aup.
                        uint scopeFlags = Convert.ToUInt32(auo.Substring(17, 1), 16);
                        aus = StringTable.Kx();
                        if ((scopeFlags & 4u) > 0u)
                        {
                            aus = StringTable.KY();
                        }
                        if ((scopeFlags & 8u) > 0u)
                        {
                            aus = StringTable.Ky();
                        }
                    }
                    catch (Exception exc)
                    {
                        aup = exc.Message;
                    }
                }
                else
                {
                    aup = StringTable.StringEntry260();
                }
                // IPv6 is reported whenever auo differs from StringEntry6, including when the
                // scope test above failed after auo was set.
                alk.bek.ip6 = auo != StringTable.StringEntry6();
                aoz.Text = J();
                // A port of 0 means no g instance is created.
                if (aui != 0)
                {
                    alj = new global::A.g();
                }
                aje.Enabled = true;

                // The command-line argument is acted on only when the downloaded reply contains
                // the Kz marker. A failed request counts as not confirmed.
                if (atd.Length > 0)
                {
                    bool confirmed = false;
                    try
                    {
                        using (WebClient client = new WebClient())
                        {
                            confirmed = client.DownloadString(StringTable.StringEntry340() + aur + StringTable.StringEntry58() + auk.ToString() + StringTable.KZ()).Contains(StringTable.Kz());
                        }
                    }
                    catch
                    {
                    }
                    if (confirmed)
                    {
                        string argument = atd.GetValue(0).ToString();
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
                byte[] payload = localindex.index.a(message, overlay.dht.bej);
                // The serialized message is discarded, and a one-byte payload is what gets sent. A
                // failure to send is ignored.
                payload = new byte[1];
                try
                {
                    ali.aln.abh(payload, StringTable.StringEntry22(), aui, (byte)2);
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
        /// ShutdownApplication has set alr.bjj.
        /// </summary>
        private void OnFormClosing(object sender, CancelEventArgs e)
        {
            if (!ali.alr.bjj)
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
                if (amk.Checked)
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
