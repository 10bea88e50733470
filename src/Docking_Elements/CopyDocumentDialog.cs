/*
 * Copies an existing document to a new ID in the same database, on a server that is looked up in
 * the current project by address. The new ID is checked for being empty and for an existing
 * document before the copy runs. The copy result is stored in newDocument and logged, and the
 * dialog closes with OK.
 */
using System;
using System.Windows.Forms;
using Kanapes.Project_Manager;
using WDK.API;

namespace Kanapes.Docking_Elements
{
    public partial class CopyDocumentDialog : System.Windows.Forms.Form
    {
        FormMain _formMain;

        public DocumentInfo newDocument;

        string _server = string.Empty;
        string _database = string.Empty;
        /// <summary>
        /// ID of the source document; it is passed as given, and no "_design/" prefix is added to
        /// either ID.
        /// </summary>
        string _document = string.Empty;

        public CopyDocumentDialog(FormMain formMain, string server, string database, string document)
        {
            InitializeComponent();

            _formMain = formMain;
            _server = server;
            _database = database;
            _document = document;
        }

        /// <summary>
        /// Copies the document to a new ID in the same database. An empty or existing ID keeps the
        /// dialog open with a warning.
        /// </summary>
        private void buttonCreate_Click(object sender, EventArgs e)
        {
            ServerInfo server = _formMain.currentProject.Servers.Find(item => item.Address == _server);

            if (string.IsNullOrEmpty(textBoxName.Text))
            {
                _formMain.globalFunctions.ShowWarning("The field ID is empty!");
                return;
            }
            if (server.DocumentExists(_database, textBoxName.Text))
            {
                _formMain.globalFunctions.ShowWarning("A Document with the selected ID already exists!");
                return;
            }

            newDocument = server.CopyDocument(_database, _document, textBoxName.Text);
            // A null copy result leaves the dialog open, and this method shows no message.
            if (newDocument == null)
            {
                return;
            }
            // Logged as the source ID, then database/new ID; copying a to b in mydb logs "a to
            // Document: mydb/b".
            _formMain.LogAppend("Copied Document: " + _document + " to Document: " + _database + "/" + newDocument.Id);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
