using System;
using System.Windows.Forms;

namespace Kanapes.Docking_Elements
{
    public partial class AddServerDialog : System.Windows.Forms.Form
    {
        protected FormMain _formMain;

        public string Address { get { return textBoxAddress.Text; } }
        public int Port { get { return int.Parse(textBoxPort.Text); } }
        public string UserName { get { return textBoxUserName.Text; } }
        public string Password { get { return textBoxPassword.Text; } }

        public AddServerDialog(FormMain formMain)
        {
            InitializeComponent();

            _formMain = formMain;
        }

        /// <summary>
        /// An empty address or a port that is not a number is refused with a warning, and the
        /// dialog stays open.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            int port;
            if (string.IsNullOrEmpty(textBoxAddress.Text))
            {
                _formMain.globalFunctions.ShowWarning("The Address field is empty!");
                return;
            }
            if (!int.TryParse(textBoxPort.Text, out port))
            {
                _formMain.globalFunctions.ShowWarning("The Port must be a number!");
                return;
            }

            Accept();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Called once the fields are valid, before the dialog closes with OK.
        /// </summary>
        protected virtual void Accept()
        {
        }
    }
}
