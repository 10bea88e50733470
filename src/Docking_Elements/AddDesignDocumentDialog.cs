/*
 * Asks for a name and creates a design document with the ID "_design/" plus that name, in the
 * given database on the given server. The server is looked up in the current project by matching
 * its address. The name is checked for being empty and for an existing document before anything is
 * created. On success the created document is exposed through newDocument, and the dialog closes
 * with OK.
 */
using System;
using System.Windows.Forms;
using Kanapes.Project_Manager;
using Newtonsoft.Json;
using WDK.API;

namespace Kanapes.Docking_Elements
{
    public partial class AddDesignDocumentDialog : System.Windows.Forms.Form
    {
        FormMain _formMain;

        /// <summary>
        /// Set by the create step; the caller reads it once the dialog returns OK.
        /// </summary>
        public DocumentInfo newDocument;

        string _server = string.Empty;
        string _database = string.Empty;

        public AddDesignDocumentDialog(FormMain formMain, string server, string database)
        {
            InitializeComponent();

            _formMain = formMain;
            _server = server;
            _database = database;
        }

        /// <summary>
        /// Creates "_design/" plus the typed name. An empty name or an existing design document
        /// keeps the dialog open with a warning.
        /// </summary>
        private void buttonCreate_Click(object sender, EventArgs e)
        {
            ServerInfo server = _formMain.currentProject.Servers.Find(item => item.Address == _server);

            if (string.IsNullOrEmpty(textBoxName.Text))
            {
                _formMain.globalFunctions.ShowWarning("The field ID is empty!");
                return;
            }
            if (server.DocumentExists(_database, "_design/" + textBoxName.Text))
            {
                _formMain.globalFunctions.ShowWarning("A Design Document with the selected ID already exists!");
                return;
            }

            // JsonConvert.ToString quotes and escapes the ID, so a name containing a quote still
            // gives valid JSON; the name views gives the body { "_id":"_design/views"}.
            newDocument = server.CreateDocument(_database, "{ \"_id\":" + JsonConvert.ToString("_design/" + textBoxName.Text) + "}");
            if (newDocument == null)
            {
                // A null result leaves the dialog open, and this method shows no message.
                return;
            }
            _formMain.LogAppend("Created Design Document: " + newDocument.Id);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
