using System.Drawing;
using System.Windows.Forms;

namespace App.Forms
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the window: the tab control tabs with its pages, the tray icon trayIcon with its menu,
        /// the timers and the option controls that LoadSettings and SaveSettings use.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabs = new TabControl();
            this.nodePage = new TabPage();
            this.networkPage = new TabPage();
            this.indexPage = new TabPage();
            this.optionsPage = new TabPage();
            this.aboutPage = new TabPage();
            this.aiy = new TabPage();
            this.aiz = new TabPage();
            this.aja = new TabPage();
            this.ajb = new TabPage();
            this.ajc = new TabPage();
            this.ajd = new TabPage();
            this.aqn = new TabPage();
            this.trayIcon = new NotifyIcon(this.components);
            this.trayMenu = new ContextMenuStrip(this.components);
            this.restoreMenuItem = new ToolStripMenuItem();
            this.startMenuItem = new ToolStripMenuItem();
            this.exitMenuItem = new ToolStripMenuItem();
            this.toolTip = new ToolTip(this.components);
            this.syncTimer = new Timer(this.components);
            this.commandTimer = new Timer(this.components);
            this.tabs.SuspendLayout();
            this.SuspendLayout();

            this.tabs.Dock = DockStyle.Fill;
            this.tabs.TabPages.AddRange(new TabPage[] { this.nodePage, this.networkPage, this.indexPage, this.optionsPage, this.aboutPage, this.aiy, this.aiz, this.aja, this.ajb, this.ajc, this.ajd, this.aqn });
            this.nodePage.Text = "Node";
            this.networkPage.Text = "Network";
            this.indexPage.Text = "Index";
            this.optionsPage.Text = "Options";
            this.aboutPage.Text = "About";

            // Node: this node's ID, the two owner-drawn peer lists and the node commands.
            this.nodeIdLabel = AddLabel(this.nodePage);
            this.routingTableList = AddPeerList(this.nodePage);
            this.routingTableList.DrawItem += new DrawItemEventHandler(this.DrawRoutingTableItem);
            this.lookupResultList = AddPeerList(this.nodePage);
            this.lookupResultList.DrawItem += new DrawItemEventHandler(this.DrawLookupResultItem);
            this.startButton = AddButton(this.nodePage, "Start", this.OnStartNodeClicked);
            this.startButton.Enabled = false;
            AddButton(this.nodePage, "Bootstrap", this.OnBootstrapClicked);
            AddButton(this.nodePage, "Leave", this.OnLeaveClicked);
            AddButton(this.nodePage, "Stop", this.OnStopClicked);
            AddButton(this.nodePage, "Reset", this.OnResetClicked);
            AddButton(this.nodePage, "Client", this.OnLaunchClientClicked);

            // Network: addresses, ports and the NAT flag shown as the tooltip of natLabel.
            this.internalAddressLabel = AddLabel(this.networkPage);
            this.nodePortLabel = AddLabel(this.networkPage);
            this.externalPortLabel = AddLabel(this.networkPage);
            this.natLabel = AddLabel(this.networkPage);
            this.natLabel.Text = "NAT";
            this.ipv6Label = AddLabel(this.networkPage);
            this.cultureLabel = AddLabel(this.networkPage);
            this.frameworkLabel = AddLabel(this.networkPage);

            // Index: word counts, crawl queue, storage and crawl rate sliders, scheduler commands.
            this.anj = AddLabel(this.indexPage);
            this.ann = AddLabel(this.indexPage);
            this.apt = AddLabel(this.indexPage);
            this.BF = AddLabel(this.indexPage);
            this.crawlQueueCountLabel = AddLabel(this.indexPage);
            this.crawlQueueList = new ListBox();
            this.crawlQueueList.Size = new Size(560, 90);
            AddTo(this.indexPage, this.crawlQueueList);
            this.logLinkLabel = new LinkLabel();
            this.logLinkLabel.AutoSize = true;
            this.logLinkLabel.Text = "Crawl queue";
            this.logLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnLogLinkClicked);
            AddTo(this.indexPage, this.logLinkLabel);
            this.storageLimitSlider = AddSlider(this.indexPage, 7);
            this.crawlDelaySlider = AddSlider(this.indexPage, 4);
            this.crawlDelaySlider.ValueChanged += new System.EventHandler(this.OnCrawlDelayChanged);
            // The scheduler's commands.
            AddButton(this.indexPage, "Pause", this.OnPauseClicked);
            AddButton(this.indexPage, "Resume", this.OnResumeClicked);
            AddButton(this.indexPage, "Run now", this.OnRunNowClicked);

            // Options: the check boxes, lists and numbers that LoadSettings and SaveSettings keep.
            this.aip = AddCheckBox(this.optionsPage);
            this.akw = AddCheckBox(this.optionsPage);
            this.alf = AddCheckBox(this.optionsPage);
            this.ami = AddCheckBox(this.optionsPage);
            this.amj = AddCheckBox(this.optionsPage);
            this.autostartBox = AddCheckBox(this.optionsPage);
            this.autostartBox.CheckedChanged += new System.EventHandler(this.ToggleAutostart);
            this.anq = AddCheckBox(this.optionsPage);
            this.anq.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
            this.apm = AddCheckBox(this.optionsPage);
            this.automaticUpdateBox = AddCheckBox(this.optionsPage);
            this.automaticUpdateBox.CheckedChanged += new System.EventHandler(this.OnAutomaticUpdateChanged);
            this.hotkeyBox = AddCheckBox(this.optionsPage);
            this.hotkeyBox.CheckedChanged += new System.EventHandler(this.OnHotkeyOptionChanged);
            this.aru = AddCheckBox(this.optionsPage);
            this.ary = AddCheckBox(this.optionsPage);
            this.asb = AddCheckBox(this.optionsPage);
            this.asd = AddCheckBox(this.optionsPage);
            this.asf = AddCheckBox(this.optionsPage);
            this.asi = AddCheckBox(this.optionsPage);
            this.asm = AddCheckBox(this.optionsPage);
            this.asn = AddCheckBox(this.optionsPage);
            this.aso = AddCheckBox(this.optionsPage);
            this.asp = AddCheckBox(this.optionsPage);
            this.asz = AddCheckBox(this.optionsPage);
            this.atb = AddCheckBox(this.optionsPage);
            // The update period: one day, one week or one month.
            this.updatePeriodList = AddList(this.optionsPage, "1", "7", "30");
            this.updatePeriodList.SelectedIndexChanged += new System.EventHandler(this.OnPeriodChanged);
            this.asq = AddList(this.optionsPage, "0", "1", "2");
            this.asv = AddList(this.optionsPage, "0", "1", "2");
            this.updateButton = AddButton(this.optionsPage, "Update", this.OnUpdateNowClicked);
            this.updateButton.Visible = false;
            this.asl = new TextBox();
            AddTo(this.optionsPage, this.asl);
            this.ask = AddNumber(this.optionsPage, 65535);
            this.arw = AddNumber(this.optionsPage, 1000);
            this.arx = AddNumber(this.optionsPage, 1000);
            this.arz = AddNumber(this.optionsPage, 1000);
            this.asa = AddNumber(this.optionsPage, 1000);
            this.asc = AddNumber(this.optionsPage, 1000);
            this.asg = AddNumber(this.optionsPage, 1000);
            this.ash = AddNumber(this.optionsPage, 1000);
            this.art = new Panel();
            this.arv = new Panel();
            AddTo(this.optionsPage, this.art);
            AddTo(this.optionsPage, this.arv);

            // About: product, version, copyright, description and the link label.
            this.productLabel = AddLabel(this.aboutPage);
            this.versionLabel = AddLabel(this.aboutPage);
            this.copyrightLabel = AddLabel(this.aboutPage);
            this.descriptionLabel = AddLabel(this.aboutPage);
            this.ane = AddLabel(this.aboutPage);
            this.linkLabel = new LinkLabel();
            this.linkLabel.AutoSize = true;
            this.linkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnLinkClicked);
            AddTo(this.aboutPage, this.linkLabel);

            // Tray icon and its menu.
            this.restoreMenuItem.Text = "Restore";
            this.restoreMenuItem.Click += new System.EventHandler(this.OnRestoreClicked);
            this.startMenuItem.Text = "Start";
            this.startMenuItem.Click += new System.EventHandler(this.OnStartNodeClicked);
            this.exitMenuItem.Text = "Exit";
            this.exitMenuItem.Click += new System.EventHandler(this.OnExitClicked);
            this.trayMenu.Items.AddRange(new ToolStripItem[] { this.restoreMenuItem, this.startMenuItem, this.exitMenuItem });
            this.trayMenu.Opening += new System.ComponentModel.CancelEventHandler(this.OnTrayMenuOpening);
            this.trayIcon.ContextMenuStrip = this.trayMenu;
            this.trayIcon.Icon = SystemIcons.Application;
            this.trayIcon.DoubleClick += new System.EventHandler(this.OnRestoreClicked);

            // The sync timer drives the scheduler; commandTimer runs the hotkey action once after start.
            this.syncTimer.Interval = 10000;
            this.syncTimer.Enabled = true;
            this.syncTimer.Tick += new System.EventHandler(this.OnSyncTick);
            this.commandTimer.Interval = 2000;
            this.commandTimer.Enabled = true;
            this.commandTimer.Tick += new System.EventHandler(this.OnStopAndNotify);

            this.ClientSize = new Size(640, 480);
            this.Controls.Add(this.tabs);
            this.Icon = SystemIcons.Application;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.OnFormClosing);
            this.tabs.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private static void AddTo(TabPage page, Control control)
        {
            if (page.Controls.Count == 0)
            {
                FlowLayoutPanel panel = new FlowLayoutPanel();
                panel.Dock = DockStyle.Fill;
                panel.FlowDirection = FlowDirection.TopDown;
                panel.AutoScroll = true;
                page.Controls.Add(panel);
            }
            page.Controls[0].Controls.Add(control);
        }

        private static Label AddLabel(TabPage page)
        {
            Label label = new Label();
            label.AutoSize = true;
            AddTo(page, label);
            return label;
        }

        private static CheckBox AddCheckBox(TabPage page)
        {
            CheckBox box = new CheckBox();
            box.AutoSize = true;
            AddTo(page, box);
            return box;
        }

        private static ComboBox AddList(TabPage page, params object[] items)
        {
            ComboBox list = new ComboBox();
            list.DropDownStyle = ComboBoxStyle.DropDownList;
            list.Items.AddRange(items);
            AddTo(page, list);
            return list;
        }

        private static NumericUpDown AddNumber(TabPage page, int maximum)
        {
            NumericUpDown number = new NumericUpDown();
            number.Maximum = maximum;
            AddTo(page, number);
            return number;
        }

        private static TrackBar AddSlider(TabPage page, int maximum)
        {
            TrackBar slider = new TrackBar();
            slider.Maximum = maximum;
            AddTo(page, slider);
            return slider;
        }

        private static ListBox AddPeerList(TabPage page)
        {
            ListBox list = new ListBox();
            list.DrawMode = DrawMode.OwnerDrawFixed;
            list.Size = new Size(560, 120);
            AddTo(page, list);
            return list;
        }

        private Button AddButton(TabPage page, string text, System.EventHandler handler)
        {
            Button button = new Button();
            button.Text = text;
            button.Click += handler;
            AddTo(page, button);
            return button;
        }

        internal TabControl tabs;
        private TabPage nodePage;
        private TabPage networkPage;
        private TabPage indexPage;
        private TabPage optionsPage;
        private TabPage aboutPage;
        private TabPage aiy;
        private TabPage aiz;
        private TabPage aja;
        private TabPage ajb;
        private TabPage ajc;
        private TabPage ajd;
        private TabPage aqn;
        internal NotifyIcon trayIcon;
        private ContextMenuStrip trayMenu;
        private ToolStripMenuItem restoreMenuItem;
        internal ToolStripMenuItem startMenuItem;
        private ToolStripMenuItem exitMenuItem;
        internal ToolTip toolTip;
        private Timer syncTimer;
        internal Timer commandTimer;
        internal Label nodeIdLabel;
        internal ListBox routingTableList;
        internal ListBox lookupResultList;
        internal Button startButton;
        internal Label internalAddressLabel;
        internal Label nodePortLabel;
        internal Label externalPortLabel;
        internal Label natLabel;
        internal Label ipv6Label;
        internal Label cultureLabel;
        internal Label frameworkLabel;
        internal Label anj;
        internal Label ann;
        internal Label apt;
        internal Label BF;
        internal Label crawlQueueCountLabel;
        internal ListBox crawlQueueList;
        private LinkLabel logLinkLabel;
        internal TrackBar storageLimitSlider;
        internal TrackBar crawlDelaySlider;
        internal CheckBox aip;
        internal CheckBox akw;
        internal CheckBox alf;
        internal CheckBox ami;
        internal CheckBox amj;
        internal CheckBox autostartBox;
        internal CheckBox anq;
        internal CheckBox apm;
        internal CheckBox automaticUpdateBox;
        internal CheckBox hotkeyBox;
        internal CheckBox aru;
        internal CheckBox ary;
        internal CheckBox asb;
        internal CheckBox asd;
        internal CheckBox asf;
        internal CheckBox asi;
        internal CheckBox asm;
        internal CheckBox asn;
        internal CheckBox aso;
        internal CheckBox asp;
        internal CheckBox asz;
        internal CheckBox atb;
        internal ComboBox updatePeriodList;
        internal ComboBox asq;
        internal ComboBox asv;
        internal Button updateButton;
        internal TextBox asl;
        internal NumericUpDown ask;
        internal NumericUpDown arw;
        internal NumericUpDown arx;
        internal NumericUpDown arz;
        internal NumericUpDown asa;
        internal NumericUpDown asc;
        internal NumericUpDown asg;
        internal NumericUpDown ash;
        internal Panel art;
        internal Panel arv;
        internal Label productLabel;
        internal Label versionLabel;
        internal Label copyrightLabel;
        internal Label descriptionLabel;
        internal Label ane;
        internal LinkLabel linkLabel;
    }
}
