/*
 * Lets the user pick a view of a design document and enter key/value parameters. The choices come
 * back through the public view and parameters fields. The constructor reads the design document as
 * JSON from the server with the matching address and lists its view names. It also preloads any
 * parameters given. Submit copies the grid back and closes with DialogResult.OK, which the caller
 * reads after ShowDialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Kanapes.Project_Manager;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Kanapes.Tab_Elements
{
    public partial class ListFunctionParametersDialog : Form
    {
        //Variables
        private FormMain _formMain;
        private string _server = String.Empty;
        private string _database = String.Empty;
        private string _document = String.Empty;
        private string _list = String.Empty;
        /// <summary>
        /// Set from the constructor only when a view is passed in, and overwritten on Submit with
        /// the drop-down text.
        /// </summary>
        public string view;
        /// <summary>
        /// Holds the caller's own list when one is passed in, so Submit clears and refills that
        /// same list object.
        /// </summary>
        public List<KeyValuePair<String, String>> parameters;

        #region Constructors
        public ListFunctionParametersDialog(FormMain formMain, string server, string database, string document, string list, string view, List<KeyValuePair<String, String>> parameters)
        {
            InitializeComponent();

            this._formMain = formMain;
            this._server = server;
            this._database = database;
            this._document = document;
            this._list = list;

            ServerInfo si = _formMain.currentProject.Servers.Find(
                delegate(ServerInfo item)
                {
                    return item.Address == this._server;
                });

            JObject document_json = (JObject)JsonConvert.DeserializeObject(si.GetDocumentAsJson(this._database, this._document));

            if (document_json["views"] != null && document_json["views"].Type != JTokenType.Null)
            {
                // Re-parsing the views token as a JObject lets it be enumerated as name/token
                // pairs. Only the names go into the drop-down, in document order.
                JObject views = (JObject)JsonConvert.DeserializeObject(document_json["views"].ToString());
                foreach (KeyValuePair<String, JToken> view_pair in views)
                {
                    this.comboBoxView.Items.Add(view_pair.Key);
                }
            }

            // With no views, the grid and Submit are disabled, so the dialog can only be closed.
            if (this.comboBoxView.Items.Count == 0)
            {
                _formMain.globalFunctions.ShowWarning("The Design Document does not contain any Views! The List Function cannot be executed!");
                this.dataGridViewParameters.Enabled = false;
                this.buttonSubmit.Enabled = false;
            }
            else
            {
                if (view != null)
                {
                    this.view = view;
                    // IndexOf gives -1 when the view is not in the document, which leaves the
                    // drop-down with no selection.
                    this.comboBoxView.SelectedIndex = this.comboBoxView.Items.IndexOf(view);
                }
                else
                {
                    this.comboBoxView.SelectedIndex = 0;
                }

                if (parameters != null)
                {
                    this.parameters = parameters;
                    dataGridViewParameters.Rows.Clear();
                    for (int i = 0; i < parameters.Count; i++)
                    {
                         dataGridViewParameters.Rows.Add(new Object[] { parameters[i].Key, parameters[i].Value });
                    }
                }
            }
        }
        #endregion

        #region Event Handlers
        private void buttonSubmit_Click(object sender, EventArgs e)
        {
            view = this.comboBoxView.Text;
            if (parameters != null)
            {
                parameters.Clear();
            }
            else
            {
                parameters = new List<KeyValuePair<string, string>>();
            }
            // Stops one short of Rows.Count to skip the grid's trailing new-row placeholder. A row
            // with an empty key or value is dropped.
            for (int i = 0; i < dataGridViewParameters.Rows.Count - 1; i++)
            {
                String key = Convert.ToString(dataGridViewParameters.Rows[i].Cells[0].Value);
                String value = Convert.ToString(dataGridViewParameters.Rows[i].Cells[1].Value);

                if (!String.IsNullOrEmpty(key) && !String.IsNullOrEmpty(value))
                {
                    parameters.Add(new KeyValuePair<string, string>(key, value));
                }
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion
    }
}
