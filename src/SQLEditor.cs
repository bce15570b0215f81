using Microsoft.SqlServer.TransactSql.ScriptDom;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace jSQLEditor
{
    public partial class SQLEditor : UserControl
    {
        private SettingsDef.SettingsStruct settings;
        // Each tab formats with its own options.
        private readonly SqlScriptGeneratorOptions options = new SqlScriptGeneratorOptions();

        public SQLEditor(SettingsDef.SettingsStruct settings)
        {
            InitializeComponent();
            this.Settings = settings;
            this.pgOptions.SelectedObject = options;
        }

        /// <summary>
        /// Setting it shows or hides the token list, the parsed SQL XML and the formatting options.
        /// </summary>
        public SettingsDef.SettingsStruct Settings
        {
            get { return settings; }
            set
            {
                settings = value;
                lstTokens.Visible = settings.DisplayTokenList;
                txt_Xml.Visible = settings.DisplayParsedSqlXml;
                pgOptions.Visible = settings.DisplayFormattingOptions;
            }
        }

        /// <summary>
        /// Called after the font styles are set; from then on every change re-formats.
        /// </summary>
        public void SetupScintilla()
        {
            txt_Input.Lexer = ScintillaNET.Lexer.Sql;
            txt_Input.SetKeywords(0, "select insert update delete from where group order by having join on as and or not null into values set");
            txt_Input.Styles[ScintillaNET.Style.Sql.Word].ForeColor = Color.Blue;
            txt_Input.Styles[ScintillaNET.Style.Sql.Comment].ForeColor = Color.Green;
            txt_Input.TextChanged += (s, e) => FormatSql();
        }

        private void pgOptions_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            FormatSql();
        }

        private void FormatSql()
        {
            TSqlFragment fragment = new TSql160Parser(true).Parse(new StringReader(txt_Input.Text), out IList<ParseError> errors);

            if (errors.Count > 0)
            {
                txt_Output.Text = string.Join(Environment.NewLine,
                    errors.Select(err => $"Line {err.Line}, Column {err.Column}: {err.Message}"));
            }
            else
            {
                new Sql160ScriptGenerator(options).GenerateScript(fragment, out string script);
                txt_Output.Text = script;
            }

            lstTokens.Items.Clear();
            lstTokens.Items.AddRange(fragment.ScriptTokenStream
                .Select(t => new ListViewItem(new[] { t.TokenType.ToString(), t.Text })).ToArray());
            txt_Xml.Text = ToXml(fragment).ToString();
        }

        /// <summary>
        /// An element for each fragment, named by its type, holding its child fragments; a leaf
        /// holds its SQL text.
        /// </summary>
        private static XElement ToXml(TSqlFragment f)
        {
            List<XElement> children = f.GetType().GetProperties()
                .Where(p => p.GetIndexParameters().Length == 0)
                .Select(p => p.GetValue(f))
                .SelectMany(v => v as IEnumerable<TSqlFragment> ?? (v is TSqlFragment c ? new[] { c } : new TSqlFragment[0]))
                .Select(ToXml)
                .ToList();

            if (children.Count > 0)
            {
                return new XElement(f.GetType().Name, children);
            }

            // A fragment without tokens has both indexes at -1 and so holds no text.
            return new XElement(f.GetType().Name, string.Concat(f.ScriptTokenStream
                .Where((t, i) => i >= f.FirstTokenIndex && i <= f.LastTokenIndex).Select(t => t.Text)));
        }
    }
}
