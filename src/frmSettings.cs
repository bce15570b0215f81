using System;
using System.Drawing;

namespace jSQLEditor
{
    public partial class frmSettings : Krypton.Toolkit.KryptonForm
    {
        private frmMain par;

        public frmSettings(frmMain _par)
        {
            InitializeComponent();
            par = _par;
            dlgFont.Font = par.settings.AppFontSettings.AppFont;
            ShowFont();
        }

        private void ShowFont()
        {
            // The dialog disposes its own font when another is picked, so the label takes a copy.
            lblFont.Font = new Font(dlgFont.Font, dlgFont.Font.Style);
            lblFont.Text = $"{dlgFont.Font.Name}, {dlgFont.Font.SizeInPoints}pt";
        }

        private void btnFont_Click(object sender, EventArgs e)
        {
            if (dlgFont.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                ShowFont();
            }
        }

        /// <summary>
        /// Tabs added from now on use the chosen font; it is saved on close.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            par.settings.AppFontSettings = new FontSettings { AppFont = dlgFont.Font };
        }
    }
}
