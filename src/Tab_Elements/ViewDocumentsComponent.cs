/*
 * Shows one document as a bordered row, with its ID as a link and its revision beneath. Clicking
 * the link builds a DocumentTab for that ID from the server and database given at construction,
 * and hands it to the main form to show.
 */
using System;
using System.Windows.Forms;
using WDK.API;

namespace Kanapes.Tab_Elements
{
    /// <summary>
    /// One row of the documents tab: the document's ID and revision; the ID opens the document.
    /// </summary>
    public partial class ViewDocumentsComponent : UserControl
    {
        FormMain _formMain;

        string _server = string.Empty;
        string _database = string.Empty;

        public string ID { get; private set; }

        public ViewDocumentsComponent(FormMain formMain, string server, string database, DocumentInfo document)
        {
            InitializeComponent();

            _formMain = formMain;
            _server = server;
            _database = database;
            ID = document.Id;

            linkLabelID.Text = document.Id;
            labelRevision.Text = "Revision: " + document.Revision;
        }

        private void linkLabelID_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A new DocumentTab is built on every click; whether an open tab for the same ID is
            // reused is left to ShowTab.
            DocumentTab documentTab = new DocumentTab(_formMain, _server, _database, ID);
            _formMain.ShowTab(documentTab);
        }
    }
}
