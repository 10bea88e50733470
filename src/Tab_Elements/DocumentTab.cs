/*
 * Shows one document from a server's database as formatted JSON in an editor, and lets the user
 * edit it and send it back, write a copy to disk, copy it, delete it or manage its attachments.
 * Text loads happen while _isFirstLoad is true, so the editor's TextChanging event counts only
 * user edits, which set _isModified; that flag decides whether Save runs and whether closing asks
 * first. Save, local save, delete and the attachment reload each find the ServerInfo whose Address
 * equals _server in the current project's server list. Names beginning with "_design/" are treated
 * as design documents in captions, file names, log lines, the copy dialog and explorer refreshes.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Edit;
using Kanapes.Project_Manager;
using Kanapes.Docking_Elements;
using System.Text;

namespace Kanapes.Tab_Elements
{
    /// <summary>
    /// Document Tab for viewing and modifying an existing Document
    /// </summary>
    public partial class DocumentTab : Office2007Form
    {
        #region Members

        /// <summary>
        /// Server address used as the lookup key into the current project's server list, so it has
        /// to equal the Address of one of those entries.
        /// </summary>
        string _server = string.Empty;
        string _database = string.Empty;
        string _document = string.Empty;
        /// <summary>
        /// While true, text changes are loads rather than edits; it is set around each place that
        /// fills the editor from the server.
        /// </summary>
        bool _isFirstLoad = true;
        /// <summary>
        /// Set by any edit after a load and cleared only at the end of a successful Save.
        /// </summary>
        bool _isModified = false;
        private FormMain _formMain;

        #endregion

        #region Public Members

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="server">Name of the host that holds the document</param>
        /// <param name="database">Name of the database that holds the document</param>
        /// <param name="document">Name of the document/design document</param>
        public DocumentTab(FormMain formMain, string server, string database, string document)
        {
            // Must run first because the controls it creates are used below.
            InitializeComponent();
            _formMain = formMain;

            _server = server;
            _database = database;
            _document = document;
            this.Text = _document;
            labelDocumentName.Text = _database + "/" + _document;
            // A design document differs here only in the ribbon panel caption.
            if (_document.StartsWith("_design/"))
            {
                ribbonPanelMergeContainer1.Text = "Design Document";
            }
            else
            {
                ribbonPanelMergeContainer1.Text = "Document";
            }
            // The editor is still empty at this point, so nothing is saved or restored inside the
            // call.
            UpdateEditorConfiguration();
            ServerInfo si = _formMain.currentProject.Servers.Find(item => item.Address == _server);
            // _isFirstLoad is still true, so the TextChanging fired by this assignment leaves
            // _isModified false.
            editControlCode.Text = new JsonFormatter(si.GetDocumentAsJson(_database, _document)).Format();
            // From here on any text change counts as an edit.
            _isFirstLoad = false;
        }

        /// <summary>
        /// Updates the editor configuration for the text editor
        /// </summary>
        public void UpdateEditorConfiguration()
        {
            editControlCode.SetEncoding(Encoding.ASCII);
            // Clearing the text below also fires TextChanging, which would set _isModified after
            // the first load; the old value is kept so it can be put back.
            bool wasModified = _isModified;
            string currentText = string.Empty;
            // Whitespace-only text is not kept, so it is not restored after the configuration is
            // applied.
            if (!string.IsNullOrWhiteSpace(editControlCode.Text))
            {
                currentText = editControlCode.Text;
                editControlCode.Text = string.Empty;
            }

            // The configuration file is read from the executable's folder each time, and the
            // "JScript" entry from it is applied to the editor.
            editControlCode.Configurator.Open(Path.GetDirectoryName(Application.ExecutablePath) + @"\TextEditorConfig.xml");
            editControlCode.ApplyConfiguration("JScript");

            if (!string.IsNullOrWhiteSpace(currentText))
            {
                editControlCode.Text = currentText;
                // Restoring the text fires TextChanging, so the flag is put back as it was.
                _isModified = wasModified;
            }
        }

        /// <summary>
        /// Each Refresh also reloads and reapplies the editor configuration, keeping the current
        /// text.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            this.UpdateEditorConfiguration();
        }

        #endregion

        #region Form Logic

        /// <summary>
        /// An unchanged document is not sent back to the server.
        /// </summary>
        private void toolStripButtonSave_Click(object sender, EventArgs e)
        {
            if (_isModified)
            {
                Save();
            }
        }

        private void editControlCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+S saves like the Save button; the key is marked handled even when nothing was
            // modified, so the editor does not act on it.
            if (e.Control && e.KeyCode == Keys.S)
            {
                if (_isModified)
                {
                    Save();
                }
                e.Handled = true;
            }
        }

        private void Save()
        {
            ServerInfo si = _formMain.currentProject.Servers.Find(item => item.Address == _server);

            try
            {
                // The trimmed text goes through UTF-8 into ASCII with an empty replacement
                // fallback, so each non-ASCII character is dropped rather than replaced; for
                // example "café" is sent as "caf".
                string encodedText = Encoding.ASCII.GetString(
                    Encoding.Convert(
                    Encoding.UTF8,
                    Encoding.GetEncoding(
                        Encoding.ASCII.EncodingName,
                        new EncoderReplacementFallback(string.Empty),
                        new DecoderExceptionFallback()
                    ), Encoding.UTF8.GetBytes(editControlCode.Text.Trim())));

                // U+0013 characters are also removed before the document is updated.
                si.UpdateDocument(_database, _document, encodedText.Replace("\u0013", ""));
                _formMain.SelectProjectExplorerNode(_server, _database, _document);
                _formMain.RefreshProjectExplorer();
            }
            catch (Exception ex)
            {
                // On any failure the warning is shown and _isModified stays true, which the
                // closing handler relies on.
                _formMain.globalFunctions.ShowWarning("The Document could not be updated!" + Environment.NewLine + ex.Message);
                return;
            }

            _formMain.globalFunctions.ShowMessage("The Document was updated successfully!");
            _isModified = false;
        }

        private void toolStripButtonSaveLocally_Click(object sender, EventArgs e)
        {
            // The dialog opens on the desktop, with the "_design/" prefix taken off the suggested
            // file name.
            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

            if (_document.StartsWith("_design/"))
            {
                saveFileDialog.FileName = _document.Replace("_design/", "");
            }
            else
            {
                saveFileDialog.FileName = _document;
            }

            saveFileDialog.Filter = "JavaScript Object Notation|*.json";

            DialogResult result = saveFileDialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                ServerInfo si = _formMain.currentProject.Servers.Find(item => item.Address == _server);

                try
                {
                    using (StreamWriter file = new StreamWriter(saveFileDialog.FileName))
                    {
                        // The file gets the server's current copy, fetched and formatted again,
                        // not the editor text, so unsaved edits are not written.
                        file.Write(new JsonFormatter(si.GetDocumentAsJson(_database, _document)).Format());
                        file.Close();
                    }
                }
                catch (Exception ex)
                {
                    _formMain.globalFunctions.ShowWarning("The local file" + saveFileDialog.FileName + " could not be Saved!" + Environment.NewLine + ex.Message);
                    return;
                }

                if (_document.StartsWith("_design/"))
                {
                    _formMain.LogAppend("Saved Design Document " + _document + " to local file: " + saveFileDialog.FileName);
                }
                else
                {
                    _formMain.LogAppend("Saved Document " + _document + " to local file: " + saveFileDialog.FileName);
                }
            }
        }

        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user answers Yes.
            DialogResult result = _formMain.globalFunctions.ShowConfirmationYN("Are you sure you want to delete the Document: " + _document + "?");

            if (result == DialogResult.Yes)
            {
                ServerInfo si = _formMain.currentProject.Servers.Find(item => item.Address == _server);

                // The return value of DeleteDocument chooses between the success and error log
                // lines; after a successful delete, a design document also reselects its database
                // node and refreshes the explorer, then the tab closes.
                if (si.DeleteDocument(_database, _document))
                {
                    if (_document.StartsWith("_design/"))
                    {
                        _formMain.LogAppend("Deleted Design Document: " + _document);
                        _formMain.SelectProjectExplorerNode(_server, _database);
                        _formMain.RefreshProjectExplorer();
                    }
                    else
                    {
                        _formMain.LogAppend("Deleted Document: " + _document);
                    }
                    this.Close();
                }
                else
                {
                    if (_document.StartsWith("_design/"))
                    {
                        _formMain.LogAppend("Error Deleting Design Document: " + _document);
                    }
                    else
                    {
                        _formMain.LogAppend("Error Deleting Document: " + _document);
                    }
                }
            }
        }

        private void toolStripButtonCopy_Click(object sender, EventArgs e)
        {
            // For design documents the explorer is reselected and refreshed after the dialog
            // closes, whatever the dialog did.
            if (_document.StartsWith("_design/"))
            {
                CopyDesignDocumentDialog form = new CopyDesignDocumentDialog(_formMain, _server, _database, _document);
                form.ShowDialog();
                _formMain.SelectProjectExplorerNode(_server, _database);
                _formMain.RefreshProjectExplorer();
            }
            else
            {
                CopyDocumentDialog form = new CopyDocumentDialog(_formMain, _server, _database, _document);
                form.ShowDialog();
            }
        }

        private void toolStripButtonManage_Click(object sender, EventArgs e)
        {
            // Attachments change the stored document, so after the dialog it is fetched again;
            // with _isFirstLoad true neither the reconfiguration nor the reload counts as an edit,
            // unsaved editor text is replaced by the server copy, and _isModified keeps its
            // earlier value.
            ManageAttachmentsDialog form = new ManageAttachmentsDialog(_formMain, _server, _database, _document);
            form.ShowDialog();
            _isFirstLoad = true;
            this.UpdateEditorConfiguration();
            ServerInfo si = _formMain.currentProject.Servers.Find(item => item.Address == _server);
            editControlCode.Text = new JsonFormatter(si.GetDocumentAsJson(_database,_document)).Format();
            _isFirstLoad = false;

        }

        private void DocumentTab_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_isModified)
            {
                DialogResult result = _formMain.globalFunctions.ShowConfirmationYNC("The current Document has been modified. Would you like to save the changes?");


                // Cancel keeps the tab open, and No closes it without saving. Yes saves first and
                // then lets the close continue, unless the save failed.
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
                else if (result == DialogResult.Yes)
                {
                    Save();
                    // Save clears _isModified only on success, so a failed save cancels the close.
                    e.Cancel = _isModified;
                }
            }
        }

        private void editControlCode_TextChanging(object sender, TextChangingEventArgs e)
        {
            // Edits during a load are ignored so a freshly loaded document is not treated as
            // changed.
            if (!_isFirstLoad)
            {
                _isModified = true;
            }
        }

        #endregion

    }
}
