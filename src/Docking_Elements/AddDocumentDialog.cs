/*
 * Modal dialog that creates one document in a given database on a project server, with an ID the
 * user may choose or leave blank. The Create handler finds the server by matching its address in
 * the main form's current project. It refuses an ID that already exists, builds a JSON body
 * holding only that ID (or an empty object), and asks the server to create the document. On
 * success the dialog exposes the result and closes with OK; on failure it logs the error and stays
 * open.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using WDK.API;

namespace Kanapes.Docking_Elements
{
    public partial class AddDocumentDialog : System.Windows.Forms.Form
    {
        FormMain _formMain;

        /// <summary>
        /// Holds whatever CreateDocument returned, and may still be null when the dialog closes
        /// with OK.
        /// </summary>
        public DocumentInfo newDocument;

        string _server = string.Empty;
        string _database = string.Empty;

        public AddDocumentDialog(FormMain formMain, string server, string database)
        {
            InitializeComponent();

            _formMain = formMain;

            _server = server;
            _database = database;
        }

        private void buttonCreate_Click(object sender, EventArgs e)
        {
            string documentData = "{}";

            Kanapes.Project_Manager.ServerInfo server = _formMain.currentProject.Servers.Find(item => item.Address == _server);

            if (!string.IsNullOrEmpty(textBoxID.Text))
            {
                // The existence check runs only for an explicit ID; an empty box sends "{}"
                // unchanged.
                if (server.DocumentExists(_database, textBoxID.Text))
                {
                    _formMain.globalFunctions.ShowWarning("A Document with the selected ID already exists!");
                    return;
                }

                // JsonConvert.ToString quotes and escapes the text, so an ID of a"b becomes {
                // "_id":"a\"b"}.
                documentData = "{ \"_id\":" + JsonConvert.ToString(textBoxID.Text) + "}";
            }

            try
            {
                newDocument = server.CreateDocument(_database, documentData);

                if (newDocument != null)
                {
                    _formMain.LogAppend("Created Document: " + newDocument.Id);
                }
            }
            catch (System.Exception ex)
            {
                _formMain.LogAppend("Error Creating Document: " + ex.Message);
                // Returning here keeps the dialog open so the user can change the ID and retry.
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
