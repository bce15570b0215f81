namespace jSQLEditor
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.ribMain = new Krypton.Ribbon.KryptonRibbon();
            this.kryptonRibbonTab1 = new Krypton.Ribbon.KryptonRibbonTab();
            this.stbMain = new Krypton.Toolkit.KryptonStatusStrip();
            this.lblTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.navMain = new Krypton.Navigator.KryptonNavigator();
            this.kryptonManager = new Krypton.Toolkit.KryptonManager(this.components);
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.lblAppFolder = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnThemeStrip = new System.Windows.Forms.ToolStripDropDownButton();
            this.grpSQL = new Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple1 = new Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.btnAddTab = new Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupSeparator1 = new Krypton.Ribbon.KryptonRibbonGroupSeparator();
            this.kryptonRibbonGroupTriple2 = new Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.btnDispTokenList = new Krypton.Ribbon.KryptonRibbonGroupButton();
            this.btnDispXML = new Krypton.Ribbon.KryptonRibbonGroupButton();
            this.btnDispFmtOpt = new Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupSeparator2 = new Krypton.Ribbon.KryptonRibbonGroupSeparator();
            this.kryptonRibbonGroupTriple3 = new Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.btnSettings = new Krypton.Ribbon.KryptonRibbonGroupButton();
            this.btnAbout = new Krypton.Ribbon.KryptonRibbonGroupButton();
            ((System.ComponentModel.ISupportInitialize)(this.ribMain)).BeginInit();
            this.stbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navMain)).BeginInit();
            this.navMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribMain
            // 
            this.ribMain.AllowFormIntegrate = true;
            this.ribMain.InDesignHelperMode = true;
            this.ribMain.Name = "ribMain";
            this.ribMain.QATLocation = Krypton.Ribbon.QATLocation.Below;
            this.ribMain.QATUserChange = false;
            this.ribMain.RibbonAppButton.AppButtonVisible = false;
            this.ribMain.RibbonTabs.AddRange(new Krypton.Ribbon.KryptonRibbonTab[] {
            this.kryptonRibbonTab1});
            this.ribMain.SelectedTab = this.kryptonRibbonTab1;
            this.ribMain.ShowMinimizeButton = false;
            this.ribMain.Size = new System.Drawing.Size(1155, 115);
            this.ribMain.TabIndex = 0;
            // 
            // kryptonRibbonTab1
            // 
            this.kryptonRibbonTab1.Groups.AddRange(new Krypton.Ribbon.KryptonRibbonGroup[] {
            this.grpSQL});
            this.kryptonRibbonTab1.Text = "Main";
            // 
            // stbMain
            // 
            this.stbMain.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.stbMain.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.stbMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblTime,
            this.lblAppFolder,
            this.btnThemeStrip});
            this.stbMain.Location = new System.Drawing.Point(0, 584);
            this.stbMain.Name = "stbMain";
            this.stbMain.ProgressBars = null;
            this.stbMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.stbMain.Size = new System.Drawing.Size(1155, 30);
            this.stbMain.TabIndex = 2;
            this.stbMain.Text = "kryptonStatusStrip1";
            // 
            // lblTime
            // 
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(12, 25);
            this.lblTime.Text = "-";
            // 
            // navMain
            // 
            this.navMain.ControlKryptonFormFeatures = false;
            this.navMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navMain.Location = new System.Drawing.Point(0, 115);
            this.navMain.Name = "navMain";
            this.navMain.NavigatorMode = Krypton.Navigator.NavigatorMode.BarTabGroup;
            this.navMain.Owner = null;
            this.navMain.Padding = new System.Windows.Forms.Padding(5);
            this.navMain.PageBackStyle = Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.navMain.Size = new System.Drawing.Size(1155, 469);
            this.navMain.TabIndex = 6;
            this.navMain.Text = "kryptonNavigator1";
            this.navMain.SelectedPageChanged += new System.EventHandler(this.navMain_SelectedPageChanged);
            this.navMain.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.navMain_MouseDoubleClick);
            // 
            // kryptonManager
            // 
            this.kryptonManager.GlobalPaletteMode = Krypton.Toolkit.PaletteMode.Global;
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // lblAppFolder
            // 
            this.lblAppFolder.DoubleClickEnabled = true;
            this.lblAppFolder.Image = global::jSQLEditor.Properties.Resources.main;
            this.lblAppFolder.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAppFolder.IsLink = true;
            this.lblAppFolder.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblAppFolder.Name = "lblAppFolder";
            this.lblAppFolder.Size = new System.Drawing.Size(86, 24);
            this.lblAppFolder.Spring = true;
            this.lblAppFolder.Text = "Cfg Folder";
            this.lblAppFolder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAppFolder.Click += new System.EventHandler(this.lblAppFolder_Click);
            // 
            // btnThemeStrip
            // 
            this.btnThemeStrip.Image = global::jSQLEditor.Properties.Resources.eye_2_24;
            this.btnThemeStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnThemeStrip.Name = "btnThemeStrip";
            this.btnThemeStrip.Size = new System.Drawing.Size(85, 28);
            this.btnThemeStrip.Text = "Themes";
            // 
            // grpSQL
            // 
            this.grpSQL.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple1,
            this.kryptonRibbonGroupSeparator1,
            this.kryptonRibbonGroupTriple2,
            this.kryptonRibbonGroupSeparator2,
            this.kryptonRibbonGroupTriple3});
            this.grpSQL.TextLine1 = "SQL Editor";
            // 
            // kryptonRibbonGroupTriple1
            // 
            this.kryptonRibbonGroupTriple1.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.btnAddTab});
            // 
            // btnAddTab
            // 
            this.btnAddTab.ImageLarge = ((System.Drawing.Image)(resources.GetObject("btnAddTab.ImageLarge")));
            this.btnAddTab.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnAddTab.ImageSmall")));
            this.btnAddTab.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.btnAddTab.TextLine1 = "Add SQL Editor";
            this.btnAddTab.Click += new System.EventHandler(this.btnAddTab_Click);
            // 
            // kryptonRibbonGroupTriple2
            // 
            this.kryptonRibbonGroupTriple2.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.btnDispTokenList,
            this.btnDispXML,
            this.btnDispFmtOpt});
            // 
            // btnDispTokenList
            // 
            this.btnDispTokenList.ButtonType = Krypton.Ribbon.GroupButtonType.Check;
            this.btnDispTokenList.ImageLarge = global::jSQLEditor.Properties.Resources.eye_2_64;
            this.btnDispTokenList.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnDispTokenList.ImageSmall")));
            this.btnDispTokenList.TextLine1 = "Token List";
            this.btnDispTokenList.Click += new System.EventHandler(this.btnDispTokenList_Click);
            // 
            // btnDispXML
            // 
            this.btnDispXML.ButtonType = Krypton.Ribbon.GroupButtonType.Check;
            this.btnDispXML.ImageLarge = global::jSQLEditor.Properties.Resources.eye_2_64;
            this.btnDispXML.ImageSmall = global::jSQLEditor.Properties.Resources.eye_2_24;
            this.btnDispXML.TextLine1 = "Parsed SQL XML";
            this.btnDispXML.Click += new System.EventHandler(this.btnDispXML_Click);
            // 
            // btnDispFmtOpt
            // 
            this.btnDispFmtOpt.ButtonType = Krypton.Ribbon.GroupButtonType.Check;
            this.btnDispFmtOpt.ImageLarge = global::jSQLEditor.Properties.Resources.eye_2_64;
            this.btnDispFmtOpt.ImageSmall = global::jSQLEditor.Properties.Resources.eye_2_24;
            this.btnDispFmtOpt.TextLine1 = "Format Options";
            this.btnDispFmtOpt.Click += new System.EventHandler(this.btnDispFmtOpt_Click);
            // 
            // kryptonRibbonGroupTriple3
            // 
            this.kryptonRibbonGroupTriple3.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.btnSettings,
            this.btnAbout});
            // 
            // btnSettings
            // 
            this.btnSettings.ImageLarge = global::jSQLEditor.Properties.Resources.settings_9_64;
            this.btnSettings.ImageSmall = global::jSQLEditor.Properties.Resources.settings_9_64;
            this.btnSettings.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.btnSettings.TextLine1 = "Settings";
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnAbout
            // 
            this.btnAbout.ImageLarge = global::jSQLEditor.Properties.Resources.info_2_64;
            this.btnAbout.ImageSmall = global::jSQLEditor.Properties.Resources.info_2_64;
            this.btnAbout.TextLine1 = "About";
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1155, 614);
            this.Controls.Add(this.navMain);
            this.Controls.Add(this.stbMain);
            this.Controls.Add(this.ribMain);
            this.DoubleBuffered = true;
            this.FormTitleAlign = Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmMain";
            this.Text = "jSQLEditor";
            this.TitleStyle = Krypton.Toolkit.KryptonFormTitleStyle.Classic;
            this.GlobalPaletteChanged += new System.EventHandler(this.frmMain_GlobalPaletteChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribMain)).EndInit();
            this.stbMain.ResumeLayout(false);
            this.stbMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navMain)).EndInit();
            this.navMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Krypton.Ribbon.KryptonRibbon ribMain;
        private Krypton.Toolkit.KryptonStatusStrip stbMain;
        private Krypton.Ribbon.KryptonRibbonTab kryptonRibbonTab1;
        private Krypton.Ribbon.KryptonRibbonGroup grpSQL;
        private Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple1;
        private Krypton.Ribbon.KryptonRibbonGroupButton btnAddTab;
        public Krypton.Navigator.KryptonNavigator navMain;
        private Krypton.Ribbon.KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator1;
        private Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple2;
        private Krypton.Ribbon.KryptonRibbonGroupButton btnDispTokenList;
        private Krypton.Ribbon.KryptonRibbonGroupButton btnDispXML;
        private Krypton.Ribbon.KryptonRibbonGroupButton btnDispFmtOpt;
        private System.Windows.Forms.ToolStripStatusLabel lblAppFolder;
        private System.Windows.Forms.ToolStripStatusLabel lblTime;
        private System.Windows.Forms.Timer timer;
        private Krypton.Ribbon.KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator2;
        public System.Windows.Forms.ToolStripDropDownButton btnThemeStrip;
        public Krypton.Toolkit.KryptonManager kryptonManager;
        private Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple3;
        private Krypton.Ribbon.KryptonRibbonGroupButton btnAbout;
        private Krypton.Ribbon.KryptonRibbonGroupButton btnSettings;
    }
}
