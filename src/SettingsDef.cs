namespace jSQLEditor
{
    public class SettingsDef
    {
        /// <summary>
        /// The display options of one editor tab, saved with the tab.
        /// </summary>
        public struct SettingsStruct
        {
            public bool DisplayTokenList;
            public bool DisplayParsedSqlXml;
            public bool DisplayFormattingOptions;
        }

        // A new tab shows none of the three areas.
        public SettingsStruct defaultSettings = new SettingsStruct
        {
            DisplayTokenList = false,
            DisplayParsedSqlXml = false,
            DisplayFormattingOptions = false
        };
    }
}
