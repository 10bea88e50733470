/*
 * Lists, adds and deletes the inline attachments of one document in one database on one project
 * server. The constructor stores the server address, database and document, then fills the list.
 * Adding a file and deleting the selected attachment each call the server, write a line to the
 * main form's log, and reload the list, so the rows follow the server's state. Each server call
 * finds the server again by address in the current project.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Kanapes.Project_Manager;
using WDK.API;

namespace Kanapes.Docking_Elements
{
    public partial class ManageAttachmentsDialog : System.Windows.Forms.Form
    {
        FormMain _formMain;

        string _server = string.Empty;
        string _database = string.Empty;
        string _document = string.Empty;

        public ManageAttachmentsDialog(FormMain formMain, string server, string database, string document)
        {
            InitializeComponent();

            _formMain = formMain;
            _server = server;
            _database = database;
            _document = document;
            this.Text = "Attachments of " + _document;

            LoadAttachments();
        }

        private ServerInfo Server
        {
            // The server is looked up again by address on every use instead of being held, so each
            // call sees the project's current server list.
            get { return _formMain.currentProject.Servers.Find(item => item.Address == _server); }
        }

        /// <summary>
        /// Lists the document's attachments with their content type and size.
        /// </summary>
        private void LoadAttachments()
        {
            // The list is cleared first, so reloading after an add or a delete does not repeat
            // rows.
            listViewAttachments.Items.Clear();
            var attachments = Server.GetInlineAttachmentInfo(_database, _document, string.Empty);
            // A null result leaves the list empty instead of failing.
            if (attachments != null)
            {
                foreach (InlineAttachmentInfo attachment in attachments)
                {
                    // The column order is name, content type, length; delete reads the name back
                    // from the item's Text, which is the first column.
                    listViewAttachments.Items.Add(new ListViewItem(new[] { attachment.Name, attachment.ContentType, attachment.Length.ToString() }));
                }
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                AddAttachment(openFileDialog.FileName);
            }
        }

        /// <summary>
        /// Stores the file as an attachment named after it, with the content type its extension
        /// gives (application/octet-stream when it gives none).
        /// </summary>
        private void AddAttachment(string file)
        {
            string name = Path.GetFileName(file);
            try
            {
                // The whole file is read into memory. The content type comes from the name's
                // extension, for example "report.pdf" gives application/pdf. If reading or storing
                // fails, a warning is shown and nothing is logged or reloaded.
                Server.SetInlineAttachment(_database, _document, name, System.Web.MimeMapping.GetMimeMapping(name), File.ReadAllBytes(file));
            }
            catch (Exception ex)
            {
                _formMain.globalFunctions.ShowWarning("The Attachment could not be added!" + Environment.NewLine + ex.Message);
                return;
            }
            _formMain.LogAppend("Added Attachment: " + name + " to Document: " + _document);
            LoadAttachments();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (listViewAttachments.SelectedItems.Count == 0)
            {
                return;
            }
            // Only the first selected item is deleted, even when several are selected.
            string name = listViewAttachments.SelectedItems[0].Text;
            if (_formMain.globalFunctions.ShowConfirmationYN("Are you sure you want to delete the Attachment: " + name + "?") == DialogResult.Yes)
            {
                Server.DeleteInlineAttachment(_database, _document, name);
                _formMain.LogAppend("Deleted Attachment: " + name + " from Document: " + _document);
                LoadAttachments();
            }
        }
    }
}
