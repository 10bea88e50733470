/*
 * Shows one show function of a document in a code editor window and lets the user save it back to
 * its server or delete it there. The constructor records the server address and the database,
 * document and show names, configures the editor, then fetches the function from the matching
 * server of the current project and displays it formatted. Edits raise TextChanging, which sets
 * _isModified once loading has finished. That flag gates saving from the button or Ctrl+S and the
 * save prompt on close, and only a successful Save clears it.
 */
using System;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Edit;
using Syncfusion.Windows.Forms.Edit.Enums;
using System.IO;
using Kanapes.Project_Manager;
using System.Text;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Schema;

namespace Kanapes.Tab_Elements
{
    public partial class ShowFunctionTab: Syncfusion.Windows.Forms.Office2007Form
    {
        /// <summary>
        /// The server address here is the key that Save, delete and the constructor use to look the
        /// server up again in the current project.
        /// </summary>
        string _server = string.Empty;
        string _database = string.Empty;
        string _document = string.Empty;
        string _show = string.Empty;

        /// <summary>
        /// Supplies the current project, the dialog helpers, the log and the project explorer.
        /// </summary>
        FormMain _formMain;

        /// <summary>
        /// Set by any text change after loading; cleared only at the end of a successful Save.
        /// </summary>
        bool _isModified = false;
        /// <summary>
        /// True only while the constructor runs, so the formatted text it loads does not count as
        /// an edit.
        /// </summary>
        bool _isFirstLoad = true;

        public ShowFunctionTab(FormMain formMain, string server, string database, string document, string show) {
            InitializeComponent();

            this._formMain = formMain;
            this._server = server;
            this._database = database;
            this._document = document;
            this._show = show;

            this.Text = "_show/" + this._show;
            labelDocumentName.Text = _database + "/" + _document + "/_show/" + _show;

            UpdateEditorConfiguration();

            // Find returns the first server in the project whose Address equals the stored
            // address.
            var requestedServer = this._formMain.currentProject.Servers.Find(item => item.Address == this._server);

            // The text is formatted with one tab per indent level and with newlines kept.
            editControlCode.Text = new JavaScriptFormatter(requestedServer.GetShowFunction(this._database, this._document, this._show), new JavaScriptFormatterOptions() { indent_size = 1, indent_char = '\t', preserve_newlines = true }).Format();

            this._isFirstLoad = false;
        }

        public void UpdateEditorConfiguration() {
            editControlCode.SetEncoding(System.Text.Encoding.ASCII);

            bool wasModified = this._isModified;
            string text = string.Empty;

            // Non-blank text is held aside and the editor is emptied while the configuration is
            // reloaded; blank text is neither held nor cleared.
            if (!string.IsNullOrWhiteSpace(editControlCode.Text)) {
                 text = editControlCode.Text;
                    editControlCode.Text = string.Empty;
            }

            // The configuration is read from TextEditorConfig.xml in the executable's folder, and
            // the JScript settings are applied.
            editControlCode.Configurator.Open(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\TextEditorConfig.xml");
            editControlCode.ApplyConfiguration("JScript");

            if (!string.IsNullOrWhiteSpace(text)) {
                editControlCode.Text = text;
                // Restoring the saved text raises TextChanging after the first load, so the flag
                // is put back as it was here.
                this._isModified = wasModified;
            }
        }

        /// <summary>
        /// Every Refresh reapplies the editor configuration, keeping the text and the modified
        /// flag.
        /// </summary>
        public override void Refresh() {
            base.Refresh();
            UpdateEditorConfiguration();
        }

        private void toolStripButtonSave_Click(object sender, EventArgs e) {
            if (_isModified) {
                Save();
            }
        }

        private void editControlCode_KeyDown(object sender, KeyEventArgs e) {
            if (e.Control && e.KeyCode == Keys.S) {

                if (_isModified) {
                    Save();
                }

                // The key press is marked handled even when nothing is saved, so the editor does
                // not act on Ctrl+S.
                e.Handled = true;
            }
        }

        private void Save() {

            var requestedServer = this._formMain.currentProject.Servers.Find(item => item.Address == this._server);

            try {

                // Line feeds become Environment.NewLine, the text is trimmed, and any character
                // outside ASCII is replaced with nothing; for example, café is saved as caf.
                string editTextWithoutControlChar = System.Text.Encoding.ASCII.GetString(System.Text.Encoding.Convert(
                    System.Text.Encoding.UTF8,
                    System.Text.Encoding.GetEncoding(
                        System.Text.Encoding.ASCII.EncodingName,
                        new System.Text.EncoderReplacementFallback(string.Empty),
                        new System.Text.DecoderExceptionFallback()),
                        System.Text.Encoding.UTF8.GetBytes(editControlCode.Text.Replace("\n", Environment.NewLine).Trim())));

                // \x13 is an ASCII character, so it survives the conversion and is removed
                // separately.
                requestedServer.SetShowFunction(this._database, this._document, this._show, editTextWithoutControlChar.Replace("\x13", ""));

                this._formMain.SelectProjectExplorerNode(this._server, this._database, this._document);
                this._formMain.RefreshProjectExplorer();

            } catch (Exception ex) {
                // A failure in the conversion, the server update or the explorer refresh leaves
                // _isModified set, which keeps a pending close cancelled.
                this._formMain.globalFunctions.ShowWarning("The Show Function could not be updated!" + Environment.NewLine + ex.Message);
                return;
            }
            this._formMain.globalFunctions.ShowMessage("The Show Function was updated successfully!");
            this._isModified = false;
        }

        private void toolStripButtonDelete_Click(object sender, EventArgs e) {

            if (this._formMain.globalFunctions.ShowConfirmationYN("Are you sure you want to delete the Show Function: " + _show + "?") == DialogResult.Yes) {
                var requestedServer = this._formMain.currentProject.Servers.Find(item => item.Address == this._server);

                try {
                    // If the delete fails, the error is logged and the tab stays open.
                    requestedServer.DeleteShowFunction(this._database, this._document, this._show);
                } catch (Exception ex) {
                    this._formMain.LogAppend("Error Deleting Show Function: " + ex.Message);
                    return;
                }
                this._formMain.LogAppend("Deleted Show Function: " + this._show);
                this._formMain.SelectProjectExplorerNode(this._server, this._database, this._document);
                this._formMain.RefreshProjectExplorer();
                this.Close();
            }
        }

        /// <summary>
        /// Yes saves before the close goes on; a failed save cancels the close, so the edits stay.
        /// </summary>
        private void ShowFunctionTab_FormClosing(object sender, FormClosingEventArgs e) {
            if (_isModified) {
                var result = _formMain.globalFunctions.ShowConfirmationYNC("The current Document has been modified. Would you like to save the changes?");

                // Choosing No passes both checks, so the close goes on without saving.
                if (result == DialogResult.Cancel) {
                    e.Cancel = true;
                    return;
                }

                if (result == DialogResult.Yes) {
                    Save();
                    e.Cancel = _isModified;
                }
            }
        }

        private void editControlCode_TextChanging(object sender, TextChangingEventArgs e) {
            // This also fires when UpdateEditorConfiguration restores the saved text, which then
            // puts the previous flag back.
            if (!_isFirstLoad) {
                this._isModified = true;
            }
        }
    }
}
