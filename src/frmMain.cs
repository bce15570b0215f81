/*
 * Main window: a ribbon, a tab navigator whose pages each hold one SQLEditor, and a status strip
 * with a clock, a settings-folder link and a theme menu. The constructor sets up the AppSettings
 * singleton and restores saved pages through AddPageEditor, which also builds every new tab;
 * closing the form saves everything back. The three display buttons mirror the selected page's
 * settings: they are refreshed whenever a page is added or selected, and clicking one toggles that
 * page's setting. A palette change after startup restarts the application.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace jSQLEditor
{
    public partial class frmMain : Krypton.Toolkit.KryptonForm
    {
        public AppSettings settings;
        /// <summary>
        /// Stays false until the constructor finishes, so palette changes made while settings load
        /// do not trigger a restart.
        /// </summary>
        private bool isInitialized;

        public frmMain()
        {
            InitializeComponent();

            // Must precede Instance, which throws otherwise, and follow InitializeComponent,
            // because LoadSettings uses navMain and kryptonManager.
            AppSettings.InitializeInstance(this);
            this.settings = AppSettings.Instance;
            this.Text = VersionLabel;



            // Emptied so the navigator holds only the pages LoadSettings restores.
            this.navMain.Pages.Clear();

            this.settings.LoadSettings();

            var themeMenu = new ContextMenuStrip();
            this.btnThemeStrip.DropDown = themeMenu;


            // Each theme item only sets the global palette; the restart and the saving of the
            // choice follow from GlobalPaletteChanged and FormClosing.
            themeMenu.Items.Add("Office 2010 Blue", null, (s, e) =>
            {
                kryptonManager.GlobalPaletteMode = Krypton.Toolkit.PaletteMode.Office2010Blue;
            });

            themeMenu.Items.Add("Office 2010 Black", null, (s, e) =>
            {
                kryptonManager.GlobalPaletteMode = Krypton.Toolkit.PaletteMode.Office2010Black;
            });

            // Set last, after LoadSettings has already applied the saved theme.
            isInitialized = true;

        }

        /// <summary>
        /// Builds one tab: the editor gets the given settings and font, becomes the page's only
        /// control, the page is selected, and the three display buttons are set from the settings.
        /// </summary>
        public void AddPageEditor(SettingsDef.SettingsStruct settings, Font appFont)
        {

            SQLEditor ctl = new SQLEditor(settings);

            ctl.Dock = DockStyle.Fill;

            // font size used 
            ctl.txt_Input.StyleResetDefault();
            ctl.txt_Input.Styles[ScintillaNET.Style.Default].Font = appFont.Name;
            // Scintilla sizes are whole points, so a 12.75-point font becomes 12.
            ctl.txt_Input.Styles[ScintillaNET.Style.Default].Size = (int)appFont.Size;
            // Copies the Default style to every other style, so it must follow the font
            // assignment; SetupScintilla runs afterwards so its own style settings are not
            // overwritten by this copy.
            ctl.txt_Input.StyleClearAll();

            ctl.SetupScintilla();

           
            // add page     
            Krypton.Navigator.KryptonPage p = new Krypton.Navigator.KryptonPage();
            // Numbered from the current count: with two tabs open the new one is "SQL Query 3", so
            // names can repeat after tabs are closed.
            p.Text = $"SQL Query {this.navMain.Pages.Count + 1}";
            p.Controls.Add(ctl);
            this.navMain.Pages.Add(p);
            this.navMain.SelectedPage = p;
            this.btnDispTokenList.Checked = settings.DisplayTokenList;
            this.btnDispXML.Checked = settings.DisplayParsedSqlXml;
            this.btnDispFmtOpt.Checked = settings.DisplayFormattingOptions;

        }

        /// <summary>
        /// A ClickOnce deployment shows its published version, otherwise the executing assembly's
        /// version is used; both follow the entry assembly's name as Major.Minor.Build.Revision.
        /// </summary>
        public string VersionLabel
        {
            get
            {
                if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
                {

                    System.Version v = System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion;

                    return $"{System.Reflection.Assembly.GetEntryAssembly().GetName().Name}, Version: {v.Major}.{v.Minor}.{v.Build}.{v.Revision}";

                }
                else
                {

                    System.Version v = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;

                    return $"{System.Reflection.Assembly.GetEntryAssembly().GetName().Name}, Version: {v.Major}.{v.Minor}.{v.Build}.{v.Revision}";
                }

            }
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Also runs when a theme change restarts the application.
            this.settings.SaveSettings();
        }

        private void btnAddTab_Click(object sender, EventArgs e)
        {
            // Falls back to 12-point Consolas when no application font is set.
            var appFont = this.settings.AppFontSettings.AppFont == null ? new Font("Consolas",
                                                                         12,
                                                                         FontStyle.Regular) : this.settings.AppFontSettings.AppFont;

            AddPageEditor(new SettingsDef().defaultSettings, appFont );

            // Only its name and size were read, so a font made here is released.
            if (this.settings.AppFontSettings.AppFont == null)
            {
                appFont.Dispose();
            }
        }

        /// <summary>
        /// Double-clicking the tab area opens a new tab, like the ribbon button.
        /// </summary>
        private void navMain_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnAddTab_Click(sender, e);
        }

        private void btnDispTokenList_Click(object sender, EventArgs e)
        {
            if (this.navMain.SelectedPage == null)
            {
                return;
            }

            // The settings value is read, changed and assigned back through the Settings property
            // so the editor receives the change through its setter; the button then shows the new
            // state.
            SQLEditor ctl = (this.navMain.SelectedPage.Controls[0] as SQLEditor);
            SettingsDef.SettingsStruct s = ctl.Settings;
            s.DisplayTokenList = !ctl.Settings.DisplayTokenList;
            ctl.Settings = s;
            btnDispTokenList.Checked = s.DisplayTokenList;
        }

        private void btnDispXML_Click(object sender, EventArgs e)
        {
            if (this.navMain.SelectedPage == null)
            {
                return;
            }

            // Same read, toggle and write-back as the token list button, for the parsed SQL XML
            // view.
            SQLEditor ctl = (this.navMain.SelectedPage.Controls[0] as SQLEditor);
            SettingsDef.SettingsStruct s = ctl.Settings;
            s.DisplayParsedSqlXml = !ctl.Settings.DisplayParsedSqlXml;
            ctl.Settings = s;
            btnDispXML.Checked = s.DisplayParsedSqlXml;
        }

        private void btnDispFmtOpt_Click(object sender, EventArgs e)
        {
            if (this.navMain.SelectedPage == null)
            {
                return;
            }

            // Same read, toggle and write-back as the token list button, for the formatting
            // options view.
            SQLEditor ctl = (this.navMain.SelectedPage.Controls[0] as SQLEditor);
            SettingsDef.SettingsStruct s = ctl.Settings;
            s.DisplayFormattingOptions = !ctl.Settings.DisplayFormattingOptions;
            ctl.Settings = s;
            btnDispFmtOpt.Checked = s.DisplayFormattingOptions;
        }

        /// <summary>
        /// Runs on every page switch, including the one AddPageEditor makes, and after the last
        /// page is removed, when SelectedPage is null.
        /// </summary>
        private void navMain_SelectedPageChanged(object sender, EventArgs e)
        {
            var page = this.navMain.SelectedPage;

            // no page selected
            if (page == null)
            {
                return;
            }

            SQLEditor ctl = (page.Controls[0] as SQLEditor);
            btnDispTokenList.Checked = ctl.Settings.DisplayTokenList;
            btnDispXML.Checked = ctl.Settings.DisplayParsedSqlXml;
            btnDispFmtOpt.Checked = ctl.Settings.DisplayFormattingOptions;
        }

        private void lblAppFolder_Click(object sender, EventArgs e)
        {
            // Same folder that AppSettings writes its JSON file into.
            string appSettingsFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "jSQLEditorCfg");

            System.Diagnostics.Process.Start("explorer.exe", appSettingsFolder);
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Runs once a second, from the designer's 1000 ms interval.
            lblTime.Text = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss");
        }

        /// <summary>
        /// Receives these keys before the focused editor because KeyPreview is on.
        /// </summary>
        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl/W or Ctrl/F4 close current tab
            if ((e.Control && e.KeyCode == Keys.W) || (e.Control && e.KeyCode == Keys.F4))
            {
                if (this.navMain.Pages.Count > 0)
                {
                    var page = this.navMain.SelectedPage;
                    this.navMain.Pages.Remove(page);
                    // Disposing the page also releases the SQLEditor it contains.
                    page.Dispose();
                }
            }

            // new tab
            if (e.Control && e.KeyCode == Keys.N)
            {
                btnAddTab_Click(sender, e);
            }

           

        }

        private void frmMain_GlobalPaletteChanged(object sender, EventArgs e)
        {
            // restart only after initialization, pages lose formatting with a new palette
            if (isInitialized)
            {               
                // Restarting closes this form, whose FormClosing handler saves the new theme, and
                // the new process applies it in LoadSettings.
                Application.Restart();
            }                 
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            using (frmAbout frm = new frmAbout())
            {
                frm.ShowDialog();
            }
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            // The settings dialog receives this form.
            using (frmSettings frm = new frmSettings(this))
            {
                frm.ShowDialog();
            }
        }
    }
}
