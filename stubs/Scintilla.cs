// Stand-in for ScintillaNET's Scintilla, which needs a native Windows DLL: a multi-line text box
// with styles. It takes a lexer, keywords and colours, but does not colour the text.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ScintillaNET
{
    public enum Lexer { Null, Sql }

    public class Style
    {
        public const int Default = 32;

        public static class Sql
        {
            public const int Comment = 1;
            public const int Word = 5;
        }

        public string Font { get; set; } = Control.DefaultFont.Name;
        public int Size { get; set; } = (int)Control.DefaultFont.Size;
        public Color ForeColor { get; set; }
    }

    public class Scintilla : TextBox
    {
        public Style[] Styles { get; } = Enumerable.Range(0, 256).Select(i => new Style()).ToArray();
        public Lexer Lexer { get; set; }

        public Scintilla()
        {
            Multiline = true;
            AcceptsTab = true;
            WordWrap = false;
            ScrollBars = ScrollBars.Both;
        }

        // Keywords only colour text, which the text box cannot do.
        public void SetKeywords(int set, string keywords) { }

        public void StyleResetDefault() => Styles[Style.Default] = new Style();

        // The text box shows the default style's font.
        public void StyleClearAll()
        {
            Style d = Styles[Style.Default];
            Font = new Font(d.Font, d.Size);
        }
    }
}
