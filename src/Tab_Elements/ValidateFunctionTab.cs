/*
 * Shows a document's validate_doc_update function in a JavaScript editor tab and writes edits back
 * through the ServerInfo whose address matches the tab's server. The constructor loads and formats
 * the function while _IsFirstLoad keeps the modified flag clear; after that, each text change sets
 * _IsModified. The Save button, Ctrl+S and a Yes when closing all call Save. Save strips the text
 * to ASCII, stores it and refreshes the project explorer, clearing the flag only on success.
 * Delete asks first, removes the function and closes the tab.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Kanapes.Project_Manager;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms.Edit;
using Syncfusion.Windows.Forms.Edit.Enums;
using Syncfusion.Windows.Forms.Edit.Interfaces;
using Syncfusion.Windows.Forms.Edit.Implementation;
using Syncfusion.Windows.Forms.Edit.Implementation.Config;
using Syncfusion.Windows.Forms.Edit.Implementation.Workspace;

namespace Kanapes.Tab_Elements
{
    public partial class ValidateFunctionTab : Office2007Form
    {
        /// <summary>
        /// Server address used to find the ServerInfo in the current project on load, save and
        /// delete.
        /// </summary>
        string _Server = String.Empty;
        string _Database = String.Empty;
        string _Document = String.Empty;
        FormMain _formMain;
        /// <summary>
        /// Set by TextChanging after the first load and cleared only by a successful Save or
        /// restored by UpdateEditorConfiguration.
        /// </summary>
        bool _IsModified = false;
        /// <summary>
        /// True until the constructor finishes, so filling the editor with the loaded function is
        /// not counted as an edit.
        /// </summary>
        bool _IsFirstLoad = true;

        public ValidateFunctionTab(FormMain formMain, string server, string database, string document)
        {
            InitializeComponent();
            _formMain = formMain;
            _Server = server;
            _Database = database;
            _Document = document;

            this.Text = "validate_doc_update";
            labelDocumentName.Text = _Database + "/" + _Document + "/validate_doc_update";

            UpdateEditorConfiguration();

            ServerInfo serverInfo = _formMain.currentProject.Servers.Find(item => item.Address == _Server);

            // Reformats the stored function with one tab per indent level, keeping its existing
            // line breaks.
            editControlCode.Text = new JavaScriptFormatter(serverInfo.GetValidateFunction(_Database, _Document), new JavaScriptFormatterOptions
            {
                indent_size = 1,
                indent_char = '\t',
                preserve_newlines = true
            }).Format();

            _IsFirstLoad = false;
        }

        /// <summary>
        /// Reloads TextEditorConfig.xml from the executable's folder and applies the JScript
        /// language. Non-blank text is taken out before this and put back after.
        /// </summary>
        public void UpdateEditorConfiguration()
        {
            editControlCode.SetEncoding(System.Text.Encoding.ASCII);
            bool wasModified = _IsModified;
            string storage = string.Empty;
            if (!string.IsNullOrWhiteSpace(editControlCode.Text))
            {
                storage = editControlCode.Text;
                editControlCode.Text = string.Empty;
            }
            editControlCode.Configurator.Open(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\TextEditorConfig.xml");
            editControlCode.ApplyConfiguration("JScript");
            if (!string.IsNullOrWhiteSpace(storage))
            {
                editControlCode.Text = storage;
                // Putting the text back fires TextChanging, so without this an unchanged document
                // would turn modified whenever Refresh runs.
                _IsModified = wasModified;
            }
        }

        public override void Refresh()
        {
            base.Refresh();

            // Calls UpdateEditorConfiguration, which reloads the editor settings file for this
            // tab.
            UpdateEditorConfiguration();
        }

        private void toolStripButtonSave_Click(object sender, EventArgs e)
        {
            // Nothing is saved when the text is unchanged since loading or the last successful
            // save.
            if (_IsModified)
                Save();
        }

        private void editControlCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S)
            {
                if (_IsModified)
                    Save();

                // Handled keeps Ctrl+S from reaching the editor even when there is nothing to
                // save.
                e.Handled = true;
            }
        }

        private void Save()
        {
            ServerInfo serverInfo = _formMain.currentProject.Servers.Find(item => item.Address == _Server);

            try
            {
                // Convert from UTF-8 to ASCII...
                byte[] asciiBytes = Encoding.Convert(Encoding.UTF8, Encoding.GetEncoding(Encoding.ASCII.EncodingName, new EncoderReplacementFallback(String.Empty), new DecoderExceptionFallback()), Encoding.UTF8.GetBytes(editControlCode.Text.Replace("\n", Environment.NewLine).Trim()));
                string convertedText = Encoding.ASCII.GetString(asciiBytes);
                serverInfo.SetValidateFunction(_Database, _Document, convertedText.Replace("\u0013", "")); // IMPORTANT: Remove 0x13 character!
                // Any exception from conversion, storing or the explorer update goes to the catch
                // below, which leaves _IsModified set.
                _formMain.SelectProjectExplorerNode(_Server, _Database, _Document);
                _formMain.RefreshProjectExplorer();
            }
            catch (Exception exception)
            {
                _formMain.globalFunctions.ShowWarning("The Validate Function could not be updated!" + Environment.NewLine + exception.Message);
                return;
            }

            _formMain.globalFunctions.ShowMessage("The Validate Function was updated successfully!");
            // Reached only after every step succeeded; FormClosing reads this flag after a Yes to
            // decide whether to stay open.
            _IsModified = false;
        }

        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            var dialogResult = _formMain.globalFunctions.ShowConfirmationYN("Are you sure you want to delete the Validate Function?");

            if (dialogResult == DialogResult.Yes)
            {
                ServerInfo serverInfo = _formMain.currentProject.Servers.Find(item => item.Address == _Server);

                try
                {
                    // On failure the error is only logged, and the tab stays open.
                    serverInfo.DeleteValidateFunction(_Database, _Document);
                }
                catch (Exception deleteException)
                {
                    _formMain.LogAppend("Error Deleting Validate Function: " + deleteException.Message);
                    return;
                }

                _formMain.LogAppend("Deleted Validate Function.");
                _formMain.SelectProjectExplorerNode(_Server, _Database, _Document);
                _formMain.RefreshProjectExplorer();
                // Close raises FormClosing, which still prompts to save if edits were pending.
                Close();
            }
        }

        private void ValidateFunctionTab_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_IsModified)
            {
                var confirmResult = _formMain.globalFunctions.ShowConfirmationYNC("The current Document has been modified. Would you like to save the changes?");

                if (confirmResult == DialogResult.Cancel)
                {
                    // Cancel keeps the tab open. A No answer falls through, so the tab closes and
                    // the edits are discarded.
                    e.Cancel = true;
                }
                else if (confirmResult == DialogResult.Yes)
                {
                    Save();
                    // A failed save keeps the tab open with its edits.
                    e.Cancel = _IsModified;
                }
            }
        }

        private void editControlCode_TextChanging(object sender, TextChangingEventArgs e)
        {
            if (!_IsFirstLoad)
                _IsModified = true;
        }
    }
}
