/*
 * Tab window that runs a server view and shows its result as formatted JSON in a read-only editor.
 * The constructor sets the titles and loads the editor configuration. It then finds the server by
 * address in the main form's current project and fills the editor with the fetched result. Execute
 * repeats that fetch. Save Locally reformats the shown text and writes it to a chosen .json file.
 * Refresh reapplies the editor configuration while keeping the current text.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Newtonsoft.Json;
using System.Web;
using WDK.API;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Edit;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms.Edit.Enums;
using Kanapes;

namespace Kanapes.Tab_Elements
{
    public partial class ViewFunctionResultTab : Office2007Form
    {
        FormMain _formMain;

        string _server = string.Empty;
        string _database = string.Empty;
        string _document = string.Empty;
        string _view = string.Empty;

        public ViewFunctionResultTab(FormMain formMain, string server, string database, string document, string view)
        {
            InitializeComponent();

            _formMain = formMain;

            _server = server;
            _database = database;
            _document = document;
            _view = view;

            // With database "db", document "doc" and view "v", the window title reads "_views/v -
            // Result" and the label reads "db/doc/_views/v - Result".
            this.Text = "_views/" + _view + " - Result";
            labelDocumentName.Text = _database + "/" + _document + "/_views/" + _view + " - Result";
            ribbonPanelMergeContainer1.Text = "View Result";

            // The configuration is applied while the editor is still empty; the result text is set
            // afterwards.
            this.UpdateEditorConfiguration();

            Kanapes.Project_Manager.ServerInfo serverInfo = _formMain.currentProject.Servers.Find(item => item.Address == _server);

            editControlCode.Text = new JsonFormatter(serverInfo.GetViewResultAsJSON(_database, _document, _view)).Format();

            // The default cursor is restored only if the main form shows the wait cursor, so any
            // other cursor is left as it was.
            if (_formMain.Cursor == Cursors.WaitCursor)
            {
                _formMain.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reloads TextEditorConfig.xml from the executable's folder and applies its "JScript"
        /// settings. Non-blank editor text is saved first and put back afterwards; whitespace-only
        /// text is neither saved nor cleared.
        /// </summary>
        public void UpdateEditorConfiguration()
        {
            // Update the configuration of the code editor
            editControlCode.SetEncoding(System.Text.Encoding.ASCII);

            // Save edit control's original text
            string editControlText = string.Empty;

            if (!string.IsNullOrWhiteSpace(editControlCode.Text))
            {
                editControlText = editControlCode.Text;
                // The text is cleared before Configurator.Open and restored only after
                // ApplyConfiguration.
                editControlCode.Text = string.Empty;
            }

            // Load the editor configuration
            editControlCode.Configurator.Open(Path.GetDirectoryName(Application.ExecutablePath) + @"\TextEditorConfig.xml");
            editControlCode.ApplyConfiguration("JScript");

            // Restore edit control's original test
            if (!string.IsNullOrWhiteSpace(editControlText))
            {
                editControlCode.Text = editControlText;
            }
        }

        public override void Refresh()
        {
            base.Refresh();

            // Each Refresh rereads the configuration file, so the editor picks up the current
            // settings.
            this.UpdateEditorConfiguration();
        }

        private void toolStripButtonExecute_Click(object sender, EventArgs e)
        {
            // The old result is cleared first, so the editor stays empty if the fetch below
            // throws.
            editControlCode.Text = string.Empty;

            Kanapes.Project_Manager.ServerInfo serverInfo = _formMain.currentProject.Servers.Find(item => item.Address == _server);

            // The wait cursor covers the synchronous fetch and formatting on the UI thread.
            _formMain.Cursor = Cursors.WaitCursor;
            editControlCode.Text = new JsonFormatter(serverInfo.GetViewResultAsJSON(_database, _document, _view)).Format();

            if (_formMain.Cursor == Cursors.WaitCursor)
            {
                _formMain.Cursor = Cursors.Default;
            }

            _formMain.LogAppend("Executed View Function: _views/" + _view);
        }

        private void toolStripButtonSaveLocally_Click(object sender, EventArgs e)
        {
            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            // For view "v" the suggested name is "v - Result", and the filter offers only *.json.
            saveFileDialog.FileName = _view + " - Result";
            saveFileDialog.Filter = "JavaScript Object Notation|*.json";

            DialogResult result = saveFileDialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                try
                {
                    using (StreamWriter sw = new StreamWriter(saveFileDialog.FileName))
                    {
                        // The shown text is passed through JsonFormatter again before it is
                        // written.
                        sw.Write(new JsonFormatter(editControlCode.Text).Format());
                        sw.Close();
                    }
                }
                catch (System.Exception ex)
                {
                    _formMain.globalFunctions.ShowWarning("The local file" + saveFileDialog.FileName + " could not be Saved!" + Environment.NewLine + ex.Message);
                    // Returning here skips the log entry, so only successful saves are logged.
                    return;
                }

                _formMain.LogAppend("Saved View " + _view + " Result to local file: " + saveFileDialog.FileName);
            }
        }
    }
}
