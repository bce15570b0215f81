/*
 * Keeps the main window's state between runs in one indented JSON file under the user's
 * application data folder. A single AppSettings object is created with the main form through
 * InitializeInstance and then reached through Instance. SaveSettings gathers the window bounds,
 * theme, font and each navigator page's editor settings into a CfgRecord and writes it.
 * LoadSettings reads that record back and rebuilds the form, adding one editor page per saved
 * entry through the form's AddPageEditor.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;


namespace jSQLEditor
{
    public class AppSettings
    {
        /// <summary>
        /// Set once by InitializeInstance; every read and write of it and of isInitialized happens
        /// under padlock.
        /// </summary>
        private static AppSettings instance = null;
        private static readonly object padlock = new object();
        /// <summary>
        /// Points to jSQLEditorCfg\jSQLEditorCfg.json inside the application data folder;
        /// SaveSettings creates the folder when it is missing.
        /// </summary>
        string filePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "jSQLEditorCfg\\jSQLEditorCfg.json");
        /// <summary>
        /// Static, so the form given to the one allowed InitializeInstance call is the form both
        /// SaveSettings and LoadSettings read and change.
        /// </summary>
        static frmMain par;

        private static bool isInitialized = false;
        public string Configuration { get; private set; }
        /// <summary>
        /// Starting font until LoadSettings or the AppFontSettings setter replaces it.
        /// </summary>
        private Font defaultAppFont = new Font("Consolas",
                                                12,
                                                FontStyle.Regular);


        private AppSettings(frmMain _par)
        {
            par = _par;
        }

        /// <summary>
        /// A second call throws instead of replacing the instance, so the form given first stays
        /// the one used.
        /// </summary>
        public static AppSettings InitializeInstance(frmMain _par)
        {
            lock (padlock)
            {
                if (!isInitialized)
                {
                    instance = new AppSettings(_par);
                    isInitialized = true;
                    return instance;
                }
                else
                {
                    throw new InvalidOperationException("AppSettings instance is already initialized.");
                }
            }
        }

        /// <summary>
        /// Throws until InitializeInstance has run, so the form's constructor must call that first.
        /// </summary>
        public static AppSettings Instance
        {
            get
            {
                lock (padlock)
                {
                    if (instance == null)
                    {
                        throw new InvalidOperationException("AppSettings is not initialized. Call InitializeInstance first.");
                    }
                    return instance;
                }
            }
        }

        /// <summary>
        /// Each get wraps the same Font object in a new FontSettings; the setter keeps only its
        /// AppFont, so changing a returned wrapper has no effect until it is assigned back.
        /// </summary>
        public FontSettings AppFontSettings
        {
            get
            {
                return new FontSettings {AppFont = this.defaultAppFont  };
            }
            set
            {
                this.defaultAppFont = value.AppFont;
            }
        }

        public void SaveSettings()
        {
            // Expects the first control on each page to be the SQLEditor that AddPageEditor placed
            // there; the list keeps tab order, which LoadSettings replays.
            List<SettingsDef.SettingsStruct> settingsList = par.navMain.Pages
            .Select(p => ((SQLEditor)p.Controls[0]).Settings)
            .ToList();
           
            // set file to save any time
            CfgRecord cfg = new CfgRecord();
            cfg.pages = settingsList;
            cfg.fontSettings = this.AppFontSettings;
            // Index of the selected tab, or -1 when IndexOf does not find it.
            cfg.activePage = par.navMain.Pages.IndexOf(par.navMain.SelectedPage);
            cfg.winState = par.WindowState;


            // In any other state the CfgRecord defaults of 800x600 at 0,0 are written instead of
            // the real bounds.
            if(par.WindowState == FormWindowState.Normal)
            {
                cfg.winLoc = par.Location;
                cfg.winSize = par.Size;
            }

            // Only the two offered themes are mapped; any other mode, such as the Global mode set
            // in the designer, is stored as 0 and comes back as Office 2010 Blue.
            switch (par.kryptonManager.GlobalPaletteMode) 
            {
                case Krypton.Toolkit.PaletteMode.Office2010Blue:
                    cfg.selectedTheme = 0;
                    break;
                case Krypton.Toolkit.PaletteMode.Office2010Black:
                    cfg.selectedTheme = 1;
                    break;
                default:
                    cfg.selectedTheme = 0;
                    break;
            }


            var json = JsonConvert.SerializeObject(cfg, Formatting.Indented,
                                                        new JsonSerializerSettings
                                                        {
                                                            ReferenceLoopHandling = ReferenceLoopHandling.Ignore
                                                        });

            // Check if the directory exists, and if not, create it
            if (!Directory.Exists(Path.GetDirectoryName(filePath)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            }

            File.WriteAllText(filePath, json);
        }

        /// <summary>
        /// Any failure, including a missing file on first run, is caught and written to the
        /// console, so the form then starts with no pages; steps already done, such as the window
        /// size, stay applied.
        /// </summary>
        public void LoadSettings()
        {
            try
            { 
                // Read the file
                string jsonString = File.ReadAllText(filePath);
                
                // Deserialize the JSON string to CfgRecord class
                CfgRecord cfg = JsonConvert.DeserializeObject<CfgRecord>(jsonString);

                // position only when normal state exists
                if (cfg.winState == FormWindowState.Normal)
                {
                    par.Size = cfg.winSize;
                    par.Location = cfg.winLoc;
                }
                // A window closed while minimized starts in the Normal state.
                par.WindowState = cfg.winState == FormWindowState.Minimized ? FormWindowState.Normal : cfg.winState;

                // select palette 
                if (cfg.selectedTheme == 0)
                {
                    // Value 0 gives Blue and any other value gives Black. Setting the palette
                    // raises the form's GlobalPaletteChanged, which the form ignores while its
                    // constructor is still running.
                    par.kryptonManager.GlobalPaletteMode = Krypton.Toolkit.PaletteMode.Office2010Blue;
                }
                else
                {
                    par.kryptonManager.GlobalPaletteMode = Krypton.Toolkit.PaletteMode.Office2010Black;
                }

                // Replaced before the pages are built, so every restored editor gets the saved
                // font.
                this.defaultAppFont = cfg.fontSettings.AppFont;

                // add saved pages
                foreach ( SettingsDef.SettingsStruct s in cfg.pages)
                {
                    // Each call appends and selects a page, so after the loop the last page is
                    // selected until the next step picks the saved one.
                    par.AddPageEditor(s, this.defaultAppFont);                 
                }

                // load active page
                par.navMain.SelectedPage = par.navMain.Pages[cfg.activePage];

            }
            catch (Exception ex)
            {
                // Handle any exceptions or errors
                Console.WriteLine($"Could not read the file or parse JSON.");
                Console.WriteLine(ex.Message);
            }
        }
    
    }


    /// <summary>
    /// Shape written to and read from the JSON file; its field names are the JSON keys.
    /// </summary>
    class CfgRecord
    {
        public List<SettingsDef.SettingsStruct> pages;
        public FontSettings fontSettings;
        public FormWindowState winState;
        /// <summary>
        /// These defaults stay in place when the window was not in the Normal state at save.
        /// </summary>
        public Point winLoc = new Point() { X = 0, Y = 0 };
        public Size winSize = new Size() { Width= 800, Height = 600 };
        
        public int activePage;
        public int selectedTheme;

        /// <summary>
        /// Starts with an empty page list and a FontSettings whose AppFont is null.
        /// </summary>
        public CfgRecord()
        {
            this.pages = new List<SettingsDef.SettingsStruct>();
            this.fontSettings = new FontSettings();
        }

    }

    /// <summary>
    /// Holds the application font; CfgRecord stores it under fontSettings.
    /// </summary>
    public class FontSettings
    {
        public Font AppFont;

        public FontSettings()
        {

        }
    }
}
