/*
 * Fills the About dialog's label with this assembly's simple name, a space and its version, read
 * through reflection.
 */
using System.Reflection;
using System.Windows.Forms;

namespace MyNotes
{
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
            AssemblyName name = typeof(AboutForm).Assembly.GetName();
            versionLabel.Text = name.Name + " " + name.Version;
        }
    }
}
