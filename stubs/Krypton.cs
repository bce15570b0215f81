// Stand-ins for the Krypton Toolkit, Ribbon and Navigator, which are not served: thin subclasses of
// Windows Forms types. The ribbon is a menu strip of its buttons, the navigator a tab control, and a
// palette is a colour of the forms, the ribbon and the status strip.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Krypton.Toolkit
{
    public enum PaletteMode { Global, Office2010Blue, Office2010Black }
    public enum PaletteRelativeAlign { Center }
    public enum KryptonFormTitleStyle { Classic }
    public enum PaletteBackStyle { ControlClient }

    public class KryptonManager : Component
    {
        private static PaletteMode mode;

        // Raised whenever the palette changes to another value.
        internal static event EventHandler PaletteChanged;

        public KryptonManager(IContainer container)
        {
            container.Add(this);
            ToolStripManager.Renderer = new ToolStripProfessionalRenderer(new PaletteColours());
        }

        public PaletteMode GlobalPaletteMode
        {
            get => mode;
            set
            {
                if (value == mode) return;
                mode = value;
                PaletteChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal static Color BackColour => mode == PaletteMode.Office2010Black ? Color.Gray : Color.LightSteelBlue;

        // The ribbon and the status strip take the palette's colour.
        private class PaletteColours : ProfessionalColorTable
        {
            public override Color MenuStripGradientBegin => BackColour;
            public override Color MenuStripGradientEnd => BackColour;
            public override Color StatusStripGradientBegin => BackColour;
            public override Color StatusStripGradientEnd => BackColour;
        }
    }

    public class KryptonForm : Form
    {
        /// <summary>
        /// These are only stored, and the plain Windows Forms title bar is drawn, unlike a real
        /// KryptonForm, whose own title bar uses them.
        /// </summary>
        public PaletteRelativeAlign FormTitleAlign { get; set; }
        public KryptonFormTitleStyle TitleStyle { get; set; }
        public event EventHandler GlobalPaletteChanged;

        public KryptonForm()
        {
            BackColor = KryptonManager.BackColour;
            KryptonManager.PaletteChanged += OnPaletteChanged;
        }

        private void OnPaletteChanged(object sender, EventArgs e)
        {
            BackColor = KryptonManager.BackColour;
            GlobalPaletteChanged?.Invoke(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            KryptonManager.PaletteChanged -= OnPaletteChanged;
            base.Dispose(disposing);
        }
    }

    public class KryptonStatusStrip : StatusStrip
    {
        public ToolStripProgressBar[] ProgressBars { get; set; }
    }
}

namespace Krypton.Ribbon
{
    public enum QATLocation { Below }
    public enum GroupButtonType { Push, Check }

    public class RibbonAppButton
    {
        /// <summary>
        /// Only stored; no application button is shown, unlike the Krypton ribbon, which shows one
        /// while this is true.
        /// </summary>
        public bool AppButtonVisible { get; set; } = true;
    }

    // The ribbon shows the buttons of all its tabs as items of one menu strip, whose shortcut keys
    // work wherever the focus is.
    public class KryptonRibbon : MenuStrip, ISupportInitialize
    {
        public bool AllowFormIntegrate { get; set; }
        public bool InDesignHelperMode { get; set; }
        public QATLocation QATLocation { get; set; }
        public bool QATUserChange { get; set; }
        public RibbonAppButton RibbonAppButton { get; } = new RibbonAppButton();
        public List<KryptonRibbonTab> RibbonTabs { get; } = new List<KryptonRibbonTab>();
        public KryptonRibbonTab SelectedTab { get; set; }
        public bool ShowMinimizeButton { get; set; }

        public void BeginInit() { }

        public void EndInit()
        {
            Items.Clear();
            Items.AddRange(RibbonTabs.SelectMany(t => t.Groups).SelectMany(g => g.Items)
                .SelectMany(c => c.Items).ToArray());
        }
    }

    public class KryptonRibbonTab : Component
    {
        public List<KryptonRibbonGroup> Groups { get; } = new List<KryptonRibbonGroup>();
        public string Text { get; set; }
    }

    public class KryptonRibbonGroup : Component
    {
        public List<KryptonRibbonGroupContainer> Items { get; } = new List<KryptonRibbonGroupContainer>();
        public string TextLine1 { get; set; }
    }

    public class KryptonRibbonGroupContainer : Component
    {
        public List<ToolStripItem> Items { get; } = new List<ToolStripItem>();
    }

    public class KryptonRibbonGroupTriple : KryptonRibbonGroupContainer { }

    public class KryptonRibbonGroupSeparator : KryptonRibbonGroupContainer
    {
        public KryptonRibbonGroupSeparator() => Items.Add(new ToolStripSeparator());
    }

    public class KryptonRibbonGroupItem : ToolStripMenuItem { }

    public class KryptonRibbonGroupButton : KryptonRibbonGroupItem
    {
        /// <summary>
        /// Only stored: a Check button does not flip Checked when clicked, unlike in Krypton, where
        /// clicking a Check button toggles its checked state.
        /// </summary>
        public GroupButtonType ButtonType { get; set; }
        /// <summary>
        /// Only stored and never drawn; the menu item shows the small image, where Krypton shows
        /// this one on a button at its large size.
        /// </summary>
        public Image ImageLarge { get; set; }
        public Image ImageSmall { get => Image; set => Image = value; }
        public string TextLine1 { get => Text; set => Text = value; }

        // A checked button is framed.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Checked)
                using (Pen pen = new Pen(SystemColors.Highlight, 3))
                    e.Graphics.DrawRectangle(pen, 1, 1, Width - 3, Height - 3);
        }
    }
}

namespace Krypton.Navigator
{
    public enum NavigatorMode { BarTabGroup }

    public class KryptonPage : TabPage { }

    public class KryptonPageCollection : IEnumerable<KryptonPage>
    {
        private readonly KryptonNavigator nav;

        internal KryptonPageCollection(KryptonNavigator nav) => this.nav = nav;

        public int Count => nav.TabPages.Count;
        public KryptonPage this[int index] => (KryptonPage)nav.TabPages[index];
        public int IndexOf(KryptonPage page) => nav.TabPages.IndexOf(page);
        public IEnumerator<KryptonPage> GetEnumerator() => nav.TabPages.Cast<KryptonPage>().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public void Add(KryptonPage page)
        {
            nav.TabPages.Add(page);
            nav.OnSelectedPageChanged();
        }

        // The tab control fails when a page that holds the focus is removed, so it takes the focus.
        public void Remove(KryptonPage page)
        {
            nav.Focus();
            nav.TabPages.Remove(page);
            nav.OnSelectedPageChanged();
        }

        public void Clear()
        {
            nav.TabPages.Clear();
            nav.OnSelectedPageChanged();
        }
    }

    public class KryptonNavigator : TabControl, ISupportInitialize
    {
        private KryptonPage announced;

        public KryptonNavigator() => Pages = new KryptonPageCollection(this);

        public KryptonPageCollection Pages { get; }
        public bool ControlKryptonFormFeatures { get; set; }
        public NavigatorMode NavigatorMode { get; set; }
        public Form Owner { get; set; }
        public new Padding Padding { get; set; }
        public Toolkit.PaletteBackStyle PageBackStyle { get; set; }
        public event EventHandler SelectedPageChanged;

        public KryptonPage SelectedPage
        {
            get => (KryptonPage)SelectedTab;
            set
            {
                SelectedTab = value;
                OnSelectedPageChanged();
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            OnSelectedPageChanged();
        }

        // The tab control raises no SelectedIndexChanged before its handle exists, so every change
        // of the selected page is announced here, once.
        internal void OnSelectedPageChanged()
        {
            if (SelectedPage == announced) return;
            announced = SelectedPage;
            SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
