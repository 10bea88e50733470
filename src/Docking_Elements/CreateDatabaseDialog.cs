/*
 * Asks for a database name and checks it against the server found in the current project by
 * address. The caller reads DBName after an OK result and creates the database itself.
 */
using System;
using System.Windows.Forms;
using Kanapes.Project_Manager;

namespace Kanapes.Docking_Elements
{
    public partial class CreateDatabaseDialog : System.Windows.Forms.Form
    {
        FormMain _formMain;

        string _server = string.Empty;

        /// <summary>
        /// Reads the text box directly rather than a stored copy, so read it right after the dialog
        /// returns OK.
        /// </summary>
        public string DBName { get { return textBoxName.Text; } }

        public CreateDatabaseDialog(FormMain formMain, string server)
        {
            InitializeComponent();

            _formMain = formMain;
            _server = server;
        }

        /// <summary>
        /// Only checks the name; the caller creates the database. An empty name or one the server
        /// already has keeps the dialog open.
        /// </summary>
        private void buttonCreate_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBoxName.Text))
            {
                _formMain.globalFunctions.ShowWarning("The Database Name field is empty!");
                return;
            }

            // Unlike the other dialogs, the server lookup runs only after the empty check, so an
            // empty name never queries the server.
            ServerInfo server = _formMain.currentProject.Servers.Find(item => item.Address == _server);
            if (server.DatabaseExists(textBoxName.Text))
            {
                _formMain.globalFunctions.ShowWarning("A Database with the selected name already exists!");
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
