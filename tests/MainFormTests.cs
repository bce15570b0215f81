/*
 * Drives a shown frmMain through xUnit, with one form shared by every test of the class through
 * MainFormFixture. The fixture first writes a settings file under a fresh XDG_CONFIG_HOME, so the
 * form starts from two known tabs, a known font, window size and theme. Tests click ribbon items
 * found by their text, find editor areas by control name, and call protected Form handlers such as
 * OnKeyDown and OnFormClosing by reflection. Because the form is shared, tests add their own tabs
 * and measure counts against what is already there.
 */
using Krypton.Navigator;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Newtonsoft.Json.Linq;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace jSQLEditor.Tests
{
    // One frmMain per process, started on a settings file in a fresh folder.
    public class MainFormFixture : IDisposable
    {
        public readonly frmMain Form;
        public readonly string CfgFile;
        public readonly int StartPage;

        public MainFormFixture()
        {
            string home = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // On Unix, .NET takes the application data folder from XDG_CONFIG_HOME, and the tests
            // expect frmMain to read and write its settings at CfgFile under it.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            CfgFile = Path.Combine(home, "jSQLEditorCfg", "jSQLEditorCfg.json");
            Directory.CreateDirectory(Path.GetDirectoryName(CfgFile));
            File.WriteAllText(CfgFile, @"{
  ""pages"": [
    { ""DisplayTokenList"": true, ""DisplayParsedSqlXml"": false, ""DisplayFormattingOptions"": false },
    { ""DisplayTokenList"": false, ""DisplayParsedSqlXml"": true, ""DisplayFormattingOptions"": true } ],
  ""fontSettings"": { ""AppFont"": ""DejaVu Sans Mono, 14pt"" },
  ""winState"": 0, ""winLoc"": ""30, 40"", ""winSize"": ""900, 700"",
  ""activePage"": 0, ""selectedTheme"": 1 }");
            Form = new frmMain();
            // Taken before any test runs, because tests that add tabs move the selection.
            StartPage = Form.navMain.Pages.IndexOf(Form.navMain.SelectedPage);
            Form.Show();
        }

        public void Dispose() => Form.Dispose();
    }

    public class MainFormTests : IClassFixture<MainFormFixture>
    {
        private readonly MainFormFixture fx;
        private frmMain Form => fx.Form;

        public MainFormTests(MainFormFixture fx) => this.fx = fx;

        /// <summary>
        /// The ribbon puts all its buttons in one menu strip, so a button is found by text whatever
        /// ribbon tab holds it; Single throws if none or two match.
        /// </summary>
        private ToolStripMenuItem Ribbon(string text) =>
            ((MenuStrip)Form.Controls["ribMain"]).Items.OfType<ToolStripMenuItem>().Single(i => i.Text == text);

        /// <summary>
        /// Invoke dispatches virtually, so frmMain's override of the named protected handler runs
        /// with the given arguments.
        /// </summary>
        private void Raise(string method, EventArgs e) =>
            typeof(Form).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, new object[] { e });

        /// <summary>
        /// Each page is expected to hold its SQLEditor as its first control.
        /// </summary>
        private static SQLEditor Editor(KryptonPage p) => (SQLEditor)p.Controls[0];

        /// <summary>
        /// Searching all children finds areas nested in the split container, such as txt_Output;
        /// Single throws on a missing or repeated name.
        /// </summary>
        private static Control Area(SQLEditor ed, string name) => ed.Controls.Find(name, true).Single();

        private SQLEditor AddTab()
        {
            Ribbon("Add SQL Editor").PerformClick();
            return Editor(Form.navMain.SelectedPage);
        }

        /// <summary>
        /// The expected values all come from the file the fixture wrote.
        /// </summary>
        [Fact]
        public void Start_RestoresTabsFontWindowThemeAndActiveTab()
        {
            Assert.EndsWith($", Version: {typeof(frmMain).Assembly.GetName().Version}", Form.Text);
            SQLEditor first = Editor(Form.navMain.Pages[0]), second = Editor(Form.navMain.Pages[1]);
            Assert.True(first.Settings.DisplayTokenList);
            Assert.False(first.Settings.DisplayParsedSqlXml);
            Assert.True(second.Settings.DisplayParsedSqlXml && second.Settings.DisplayFormattingOptions);
            // The saved "DejaVu Sans Mono, 14pt" must come back as a font of that name and 14
            // points.
            Assert.Equal("DejaVu Sans Mono", second.txt_Input.Font.Name);
            Assert.Equal(14, second.txt_Input.Font.Size);
            Assert.Equal(0, fx.StartPage);
            Assert.Equal(new Size(900, 700), Form.Size);
            // The saved selectedTheme of 1 is expected back as the black palette.
            Assert.Equal(Krypton.Toolkit.PaletteMode.Office2010Black, Form.kryptonManager.GlobalPaletteMode);
        }

        [Fact]
        public void AddTab_FormatsTypedSql()
        {
            int count = Form.navMain.Pages.Count;
            SQLEditor ed = AddTab();

            // With two tabs open, the new one is expected to be titled "SQL Query 3".
            Assert.Equal($"SQL Query {count + 1}", Form.navMain.SelectedPage.Text);
            // A new tab starts with the token list, XML and options hidden.
            Assert.Equal(new SettingsDef().defaultSettings, ed.Settings);
            Assert.Equal(Form.settings.AppFontSettings.AppFont.Name, ed.txt_Input.Font.Name);

            // Setting Text raises TextChanged, which reformats at once, so the output is ready on
            // the next line.
            ed.txt_Input.Text = "select a,b from t where x=1 order by a";
            string[] lines = Area(ed, "txt_Output").Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            Assert.StartsWith("SELECT", lines[0]);
            Assert.Contains(lines, l => l.StartsWith("FROM") && l.Contains("t"));
            Assert.Contains(lines, l => l.StartsWith("WHERE") && l.Contains("x = 1"));
            Assert.Contains(lines, l => l.StartsWith("ORDER BY"));
        }

        [Fact]
        public void InvalidSql_ShowsErrorsWithLineAndColumn()
        {
            // Ctrl+N is expected to add and select a tab, like the ribbon button.
            Raise("OnKeyDown", new KeyEventArgs(Keys.Control | Keys.N));
            SQLEditor ed = Editor(Form.navMain.SelectedPage);

            ed.txt_Input.Text = "select 1\nselect from where";

            Assert.StartsWith("Line 2, Column 8: ", Area(ed, "txt_Output").Text);
        }

        [Fact]
        public void DisplayButtons_ShowAreasOfSelectedTabOnly_AndFollowTabSwitch()
        {
            SQLEditor a = AddTab();
            KryptonPage pageA = Form.navMain.SelectedPage;
            SQLEditor b = AddTab();
            KryptonPage pageB = Form.navMain.SelectedPage;
            // Only b gets text, so its token list and XML have content while a stays empty.
            b.txt_Input.Text = "select 1";
            string[] buttons = { "Token List", "Parsed SQL XML", "Format Options" };
            string[] areas = { "lstTokens", "txt_Xml", "pgOptions" };

            // Each click turns one area on for the selected tab, b, only.
            foreach (string button in buttons)
            {
                Ribbon(button).PerformClick();
            }

            Assert.All(areas, n => Assert.True(Area(b, n).Visible));
            Assert.All(areas, n => Assert.False(Area(a, n).Visible));
            // The first token of "select 1" has the type Select.
            Assert.Equal("Select", ((ListView)Area(b, "lstTokens")).Items[0].Text);
            // A leaf fragment's element holds its SQL text, here the literal 1.
            Assert.Contains("<IntegerLiteral>1</IntegerLiteral>", Area(b, "txt_Xml").Text);

            // Switching tabs sets each button's check from the newly selected tab's settings.
            Form.navMain.SelectedPage = pageA;
            Assert.All(buttons, n => Assert.False(Ribbon(n).Checked));
            Form.navMain.SelectedPage = pageB;
            Assert.All(buttons, n => Assert.True(Ribbon(n).Checked));

            // A second click turns the area off again and writes that into b's settings.
            Ribbon("Token List").PerformClick();
            Assert.False(Area(b, "lstTokens").Visible);
            Assert.False(b.Settings.DisplayTokenList);
        }

        [Fact]
        public void FormatOptionChange_Reformats()
        {
            SQLEditor ed = AddTab();
            ed.txt_Input.Text = "select a from t";
            var grid = (PropertyGrid)Area(ed, "pgOptions");

            ((SqlScriptGeneratorOptions)grid.SelectedObject).KeywordCasing = KeywordCasing.Lowercase;
            // The value was set straight on the options object, so the grid raises no event by
            // itself; this raises it, and the handler reformats without reading the arguments.
            typeof(PropertyGrid).GetMethod("OnPropertyValueChanged", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new PropertyValueChangedEventArgs(null, KeywordCasing.Uppercase) });

            Assert.StartsWith("select", Area(ed, "txt_Output").Text);
        }

        [Fact]
        public void CtrlW_ClosesSelectedTab()
        {
            AddTab();
            KryptonPage page = Form.navMain.SelectedPage;
            int count = Form.navMain.Pages.Count;

            Raise("OnKeyDown", new KeyEventArgs(Keys.Control | Keys.W));

            Assert.Equal(count - 1, Form.navMain.Pages.Count);
            // The closed tab must be the selected one, not just any tab.
            Assert.DoesNotContain(page, Form.navMain.Pages);
        }

        [Fact]
        public void Closing_SavesTabsFontActiveTabAndTheme()
        {
            AddTab();

            // Raising the closing handler saves the settings without closing the form, so later
            // tests keep the shared form.
            Raise("OnFormClosing", new FormClosingEventArgs(CloseReason.UserClosing, false));

            JObject cfg = JObject.Parse(File.ReadAllText(fx.CfgFile));
            // Tabs are expected in the file in their tab order.
            Assert.Equal(Form.navMain.Pages.Select(p => Editor(p).Settings.DisplayTokenList),
                         cfg["pages"].Select(p => (bool)p["DisplayTokenList"]));
            // The tab added last is selected, so its index, Count - 1, is saved as the active
            // page.
            Assert.Equal(Form.navMain.Pages.Count - 1, (int)cfg["activePage"]);
            Assert.Equal(1, (int)cfg["selectedTheme"]);
            Font font = Form.settings.AppFontSettings.AppFont;
            // The font is saved as name and size, for example "DejaVu Sans Mono, 14pt".
            Assert.Equal($"{font.Name}, {font.Size}pt", (string)cfg["fontSettings"]["AppFont"]);
        }

        [Fact]
        public void SettingsDialog_FontReachesNewTabAndSettingsFile()
        {
            using (var dlg = new frmSettings(Form))
            {
                dlg.Show();
                // Setting the font dialog's font stands for a choice in the dialog; the OK click
                // then copies it into the form's settings.
                dlg.dlgFont.Font = new Font("DejaVu Serif", 16);
                ((Button)dlg.Controls["btnOK"]).PerformClick();
            }

            // Only tabs added after OK take the new font.
            SQLEditor ed = AddTab();
            Assert.Equal("DejaVu Serif", ed.txt_Input.Font.Name);
            Assert.Equal(16, ed.txt_Input.Font.Size);

            Raise("OnFormClosing", new FormClosingEventArgs(CloseReason.UserClosing, false));
            Assert.Contains("DejaVu Serif, 16pt", File.ReadAllText(fx.CfgFile));
        }

        [Fact]
        public void About_ShowsNameAndVersion()
        {
            using (var about = new frmAbout())
            {
                // The label shows the assembly's name.
                Assert.Equal("jSQLEditor", about.Controls["lblName"].Text);
                Assert.Contains(typeof(frmMain).Assembly.GetName().Version.ToString(), about.Controls["lblVersion"].Text);
            }
        }
    }
}
