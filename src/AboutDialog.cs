/*
 * Shows a fixed About box and fills its version label from the version of the running assembly.
 */
using System.Reflection;
using System.Windows.Forms;

namespace Kanapes
{
    public partial class AboutDialog : Form
    {
        public AboutDialog(FormMain formMain)
        {
            InitializeComponent();
            labelVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
        }
    }
}
