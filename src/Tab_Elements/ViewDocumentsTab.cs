/*
 * Shows one database's documents as a paged list of ViewDocumentsComponent rows in panelDocuments.
 * Ribbon buttons add documents, refresh, delete the database and change the page size.
 * LoadDocuments asks the server for one document more than a page, shows at most a page, and keeps
 * the last id as the next start key. Next pushes the current page's first id onto a stack and
 * Previous pops it. The first load happens in the constructor, through the page-size drop-down's
 * change event.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Kanapes.Docking_Elements;
using Kanapes.Project_Manager;
using WDK.API;

namespace Kanapes.Tab_Elements
{
    public partial class ViewDocumentsTab : Syncfusion.Windows.Forms.Office2007Form
    {
        //Variables
        private FormMain _formMain;
        private string _server = String.Empty;
        private string _database = String.Empty;

        /// <summary>
        /// Start ids of earlier pages, newest on top. When it is empty, the first page is shown and
        /// Previous is disabled.
        /// </summary>
        private Stack<string> _prevStartKey = new Stack<string>();
        private string _nextStartKey = String.Empty;

        #region Constructors
        public ViewDocumentsTab(FormMain formMain, string server, string database)
        {
            InitializeComponent();

            this._formMain = formMain;
            this._server = server;
            this._database = database;
            this.Text = database;

            // Setting the index raises SelectedIndexChanged, which loads the first page. That
            // handler needs the server and database, so they must be assigned before this line.
            this.toolStripComboBoxDocumentsPerPage.SelectedIndex = 0;
        }
        #endregion

        #region Event Handlers
        private void buttonJumpToDocument_Click(object sender, EventArgs e)
        {
            // An empty id does nothing. Otherwise the document's existence is checked on the
            // server before a tab is opened.
            if (this.textBoxJumpToDocument.Text.Equals(String.Empty))
            {
                return;
            }

            ServerInfo si = _formMain.currentProject.Servers.Find(
                delegate(ServerInfo item)
                {
                    return item.Address == this._server;
                });

            if (si.DocumentExists(this._database, this.textBoxJumpToDocument.Text))
            {
                DocumentTab dt = new DocumentTab(_formMain, _server, _database, this.textBoxJumpToDocument.Text);
                _formMain.ShowTab(dt);
            }
            else
            {
                _formMain.globalFunctions.ShowWarning("The selected Document does not exist!");
            }
        }

        /// <summary>
        /// Callers pass limit as page size + 1. With 10 per page and 11 returned, 10 are shown and
        /// the 11th id becomes the next start key. With 7 returned, all 7 are shown and Next is
        /// disabled, since 7 &lt; 11. A null result leaves the panel empty and the buttons
        /// unchanged.
        /// </summary>
        private void LoadDocuments(string startKey, long limit)
        {
            // The rows of the page being left are disposed, as Clear only removes them.
            while (panelDocuments.Controls.Count > 0)
            {
                panelDocuments.Controls[0].Dispose();
            }
            panelDocuments.Controls.Clear();

            ServerInfo si = _formMain.currentProject.Servers.Find(
                delegate(ServerInfo item)
                {
                    return item.Address == this._server;
                });

            List<DocumentInfo> documents = si.GetDocuments(this._database, startKey, limit);

            if (documents != null)
            {
                int docCount = documents.Count - 1;

                // A short result has no look-ahead document, so all of it is shown.
                if (documents.Count <= int.Parse(this.toolStripComboBoxDocumentsPerPage.Text))
                {
                    docCount = documents.Count;
                }

                for (int i = 0; i < docCount; i++)
                {
                    ViewDocumentsComponent vdc = new ViewDocumentsComponent(_formMain, _server, _database, documents[i]);
                    vdc.Parent = panelDocuments;
                    vdc.Width = this.panelDocuments.Width - 23;
                    vdc.Left = 3;
                    // Rows sit 50 pixels apart and are 23 pixels narrower than the panel.
                    // panelDocuments_SizeChanged keeps that width in step.
                    vdc.Top = 50 * i + 3;
                    panelDocuments.Controls.Add(vdc);
                }

                if (documents.Count != 0)
                {
                    this._nextStartKey = documents[documents.Count - 1].Id;
                }
                else
                {
                    this._nextStartKey = String.Empty;
                }

                if (this._prevStartKey.Count == 0)
                {
                    this.buttonPreviousPage.Enabled = false;
                }
                else
                {
                    this.buttonPreviousPage.Enabled = true;
                }

                if (documents.Count < limit)
                {
                    this.buttonNextPage.Enabled = false;
                }
                else
                {
                    this.buttonNextPage.Enabled = true;
                }
            }
        }

        private void buttonPreviousPage_Click(object sender, EventArgs e)
        {
            // Pops the start id pushed when the previous page was left.
            LoadDocuments(this._prevStartKey.Pop(), long.Parse(this.toolStripComboBoxDocumentsPerPage.Text) + 1);
        }

        private void buttonNextPage_Click(object sender, EventArgs e)
        {
            if (panelDocuments.Controls.Count != 0)
            {
                // Saves this page's first id as the way back before moving on.
                this._prevStartKey.Push((panelDocuments.Controls[0] as ViewDocumentsComponent).ID);
            }

            LoadDocuments(this._nextStartKey, long.Parse(this.toolStripComboBoxDocumentsPerPage.Text) + 1);
        }

        private void toolStripComboBoxDocumentsPerPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads the current page at the new size. The first page loads from the start; later
            // pages load from their first shown id. If the panel is empty on a later page, nothing
            // loads.
            if (this._prevStartKey.Count == 0)
            {
                LoadDocuments(String.Empty, long.Parse(this.toolStripComboBoxDocumentsPerPage.Text) + 1);
            }
            else
            {
                if (panelDocuments.Controls.Count != 0)
                {
                    LoadDocuments((panelDocuments.Controls[0] as ViewDocumentsComponent).ID, long.Parse(this.toolStripComboBoxDocumentsPerPage.Text) + 1);
                }
            }
        }

        private void toolStripButtonDeleteDatabase_Click(object sender, EventArgs e)
        {
            _formMain.DeleteProjectExplorerDatabase(_server, _database);
        }

        private void toolStripButtonRefresh_Click(object sender, EventArgs e)
        {
            // Same reload as a page-size change, at the current size.
            if (this._prevStartKey.Count == 0)
            {
                LoadDocuments(String.Empty, long.Parse(this.toolStripComboBoxDocumentsPerPage.Text) + 1);
            }
            else
            {
                if (panelDocuments.Controls.Count != 0)
                {
                    LoadDocuments((panelDocuments.Controls[0] as ViewDocumentsComponent).ID, long.Parse(this.toolStripComboBoxDocumentsPerPage.Text) + 1);
                }
            }
        }

        private void toolStripButtonAddDocument_Click(object sender, EventArgs e)
        {
            AddDocumentDialog adDialog = new AddDocumentDialog(_formMain, _server, _database);
            DialogResult result = adDialog.ShowDialog();
            if (DialogResult.OK == result && adDialog.newDocument != null)
            {
                DocumentTab dt = new DocumentTab(_formMain, this._server, this._database, adDialog.newDocument.Id);
                _formMain.ShowTab(dt);
            }
        }

        private void toolStripButtonAddDesignDocument_Click(object sender, EventArgs e)
        {
            AddDesignDocumentDialog addDesignDocDialog = new AddDesignDocumentDialog(_formMain, _server, _database);
            DialogResult result = addDesignDocDialog.ShowDialog();
            if (DialogResult.OK == result)
            {
                DocumentTab dt = new DocumentTab(_formMain, this._server, this._database, addDesignDocDialog.newDocument.Id);
                _formMain.ShowTab(dt);
                _formMain.SelectProjectExplorerNode(_server, _database);
                _formMain.RefreshProjectExplorer();
            }
        }
        #endregion

        private void panelDocuments_SizeChanged(object sender, EventArgs e)
        {
            // Every child is a row added by LoadDocuments.
            foreach (Object o in panelDocuments.Controls)
            {
                (o as ViewDocumentsComponent).Width = this.panelDocuments.Width - 23;
            }
            panelDocuments.Refresh();
        }
    }
}
