/*
 * Fills the About dialog's two labels with the running assembly's name and version, read by
 * reflection when the form is built.
 */
using System.Reflection;

namespace jSQLEditor
{
    public partial class frmAbout : Krypton.Toolkit.KryptonForm
    {
        public frmAbout()
        {
            InitializeComponent();
            AssemblyName a = Assembly.GetExecutingAssembly().GetName();
            lblName.Text = a.Name;
            lblVersion.Text = $"Version: {a.Version}";
        }
    }
}
