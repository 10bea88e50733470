/*
 * Empty docked panel that only keeps a reference to the main form.
 */
using System.Windows.Forms;

namespace Kanapes.Docking_Elements
{
    public partial class PropertiesPanel : UserControl
    {
        FormMain _formMain;

        public PropertiesPanel(FormMain formMain)
        {
            InitializeComponent();

            _formMain = formMain;
        }
    }
}
