/*
 * Drives the project explorer, the documents tab and the document tab end to end against the
 * shared CouchDB server. The tests add, edit and remove server connections, create and delete
 * databases, page through and open documents, and edit, save, copy and delete a single document.
 * Most actions follow the same order: select a tree node, queue the answer for the dialog or
 * message box the action will show, invoke the toolbar handler by name, then check the server,
 * tree, log and message list. Each test creates its own database, named through NewName, on the
 * shared server.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Kanapes.Docking_Elements;
using Kanapes.Tab_Elements;
using Kanapes.Tests.Helpers;
using Newtonsoft.Json.Linq;
using Syncfusion.Windows.Forms.Edit;
using Xunit;

namespace Kanapes.Tests
{
    [Collection("App")]
    public class ServerTests
    {
        private readonly CouchServer _server;

        public ServerTests(CouchServer server)
        {
            _server = server;
        }

        [Fact]
        public void J8_ServersAreAddedEditedAndRemoved()
        {
            using (Ui ui = new Ui(_server))
            {
                ui.NewProjectWithServer();
                Assert.Contains("Added new Connection to Project: 127.0.0.1", ui.Log);
                // Collapsing and expanding the project node must not add a duplicate server node.
                ui.Tree.Nodes[0].Collapse();
                ui.Tree.Nodes[0].Expand();
                Assert.Single(ui.Tree.Nodes[0].Nodes);
                Assert.Contains("_users", ui.Children("127.0.0.1"));

                ui.Select("127.0.0.1");
                // After the address changes, the server's databases must still be listed under the
                // new host name.
                ui.AnswerText<UpdateServerDialog>("textBoxAddress", "localhost", "buttonOK");
                Ui.Click(ui.Explorer, "toolStripButtonServerProperties_Click");
                Assert.Equal("localhost", ui.Server.Address);
                Assert.Contains("_users", ui.Children("localhost"));

                // The flag is cleared first, so the last assert shows that removing the server
                // marks the project modified.
                ui.Main.currentProject.IsModified = false;
                ui.Select("localhost");
                ui.AnswerMessage(DialogResult.Yes);
                Ui.Click(ui.Explorer, "toolStripButtonDeleteServer_Click");
                Assert.Empty(ui.Main.currentProject.Servers);
                Assert.Empty(ui.Tree.Nodes[0].Nodes);
                Assert.True(ui.Main.currentProject.IsModified);
            }
        }

        [Fact]
        public void J8_AddServerRefusesAnEmptyAddressAndAPortThatIsNotANumber()
        {
            using (Ui ui = new Ui(_server))
            {
                // The project starts with no servers, so refused adds must leave the server list
                // empty.
                ui.AnswerNewProject("Servers", Path.GetTempPath());
                ui.Main.CreateNewProject();
                ui.Answer<AddServerDialog>(dialog =>
                {
                    // Each OK is queued just before the click that raises a validation message:
                    // the first click has an empty address, the second a non-numeric port.
                    ui.AnswerMessage(DialogResult.OK);
                    Ui.Get<Button>(dialog, "buttonOK").PerformClick();
                    Ui.Get<TextBox>(dialog, "textBoxAddress").Text = "127.0.0.1";
                    Ui.Get<TextBox>(dialog, "textBoxPort").Text = "port";
                    ui.AnswerMessage(DialogResult.OK);
                    Ui.Get<Button>(dialog, "buttonOK").PerformClick();
                    dialog.Close();
                });
                Ui.Click(ui.Explorer, "toolStripButtonAddServer_Click");

                // The messages arrive in the order of the two refused clicks.
                Assert.Equal(new[] { "The Address field is empty!", "The Port must be a number!" }, ui.Messages);
                Assert.Empty(ui.Main.currentProject.Servers);
            }
        }

        [Fact]
        public void J9_DatabasesAreCreatedOnceAndDeleted()
        {
            string database = Ui.NewName("j9");
            using (Ui ui = new Ui(_server))
            {
                ui.NewProjectWithServer();
                ui.Select("127.0.0.1");
                ui.AnswerText<CreateDatabaseDialog>("textBoxName", database, "buttonCreate");
                Ui.Click(ui.Explorer, "toolStripButtonCreateDatabase_Click");
                Assert.Contains(database, ui.Children("127.0.0.1"));
                Assert.Contains("Created new Database: " + database + " on Server: 127.0.0.1", ui.Log);

                ui.Select("127.0.0.1");
                // A second create with the same name must show the duplicate message and leave the
                // existing database alone.
                ui.Answer<CreateDatabaseDialog>(dialog =>
                {
                    Ui.Get<TextBox>(dialog, "textBoxName").Text = database;
                    ui.AnswerMessage(DialogResult.OK);
                    Ui.Get<Button>(dialog, "buttonCreate").PerformClick();
                    dialog.Close();
                });
                Ui.Click(ui.Explorer, "toolStripButtonCreateDatabase_Click");
                Assert.Equal("A Database with the selected name already exists!", ui.Messages.Single());

                ui.Select("127.0.0.1", database);
                // Yes is queued for the confirmation that the delete shows.
                ui.AnswerMessage(DialogResult.Yes);
                Ui.Click(ui.Explorer, "toolStripButtonDeleteDatabase_Click");
                Assert.False(ui.Server.DatabaseExists(database));
                Assert.DoesNotContain(database, ui.Children("127.0.0.1"));
            }
        }

        [Fact]
        public void J10_DocumentsTabPagesOpensAddsAndDeletesItsDatabase()
        {
            string database = Ui.NewName("j10");
            using (Ui ui = new Ui(_server))
            {
                ui.NewProjectWithServer();
                ui.Server.CreateDatabase(database);
                // Two-digit ids make the documents sort as doc00 through doc11, the order the tab
                // lists them in.
                for (int i = 0; i < 12; i++)
                {
                    ui.Server.CreateDocument(database, "{\"_id\":\"doc" + i.ToString("00") + "\"}");
                }
                ui.Select("127.0.0.1", database);
                Ui.Click(ui.Explorer, "toolStripButtonViewDocuments_Click");
                ViewDocumentsTab tab = ui.Tab<ViewDocumentsTab>();
                Func<string[]> shown = () => Ui.Get<Panel>(tab, "panelDocuments").Controls.Cast<ViewDocumentsComponent>().Select(row => row.ID).ToArray();

                // The first page holds ten rows, doc00 to doc09.
                Assert.Equal(Enumerable.Range(0, 10).Select(i => "doc" + i.ToString("00")), shown());
                Control firstRow = Ui.Get<Panel>(tab, "panelDocuments").Controls[0];
                Ui.Get<Button>(tab, "buttonNextPage").PerformClick();
                Assert.Equal(new[] { "doc10", "doc11" }, shown());
                // Changing page disposes the previous row controls instead of only hiding them.
                Assert.True(firstRow.IsDisposed);
                // With 12 documents and 10 per page, the second page holds the last two, so the
                // next-page button is disabled.
                Assert.False(Ui.Get<Button>(tab, "buttonNextPage").Enabled);
                Ui.Get<Button>(tab, "buttonPreviousPage").PerformClick();
                Assert.Equal("doc00", shown()[0]);
                // Index 1 of the page-size list shows all twelve documents on one page.
                Ui.Get<ToolStripComboBox>(tab, "toolStripComboBoxDocumentsPerPage").SelectedIndex = 1;
                Assert.Equal(12, shown().Length);

                // Jumping to an id that does not exist shows a message instead of opening a tab.
                Ui.Get<TextBox>(tab, "textBoxJumpToDocument").Text = "missing";
                ui.AnswerMessage(DialogResult.OK);
                Ui.Get<Button>(tab, "buttonJumpToDocument").PerformClick();
                Assert.Equal("The selected Document does not exist!", ui.Messages.Single());

                Ui.Get<TextBox>(tab, "textBoxJumpToDocument").Text = "doc11";
                Ui.Get<Button>(tab, "buttonJumpToDocument").PerformClick();
                Assert.Equal("doc11", ui.Tab<DocumentTab>().Text);

                // Calling the link handler of the fourth row with null sender and arguments opens
                // doc03.
                Ui.Call(Ui.Get<Panel>(tab, "panelDocuments").Controls[3], "linkLabelID_LinkClicked", null, null);
                Assert.Equal("doc03", ui.Tab<DocumentTab>().Text);

                // CouchDB reserves ids that start with an underscore, and the open tab stays
                // doc03, so no tab opens for such an id.
                ui.AnswerText<AddDocumentDialog>("textBoxID", "_private", "buttonCreate");
                Ui.Get<ToolStripButton>(tab, "toolStripButtonAddDocument").PerformClick();
                Assert.Equal("doc03", ui.Tab<DocumentTab>().Text);

                ui.AnswerMessage(DialogResult.Yes);
                // Deleting the database from its tab also disposes the tab and removes the
                // database node from the explorer.
                Ui.Get<ToolStripButton>(tab, "toolStripButtonDeleteDatabase").PerformClick();
                Assert.False(ui.Server.DatabaseExists(database));
                Assert.True(tab.IsDisposed);
                Assert.DoesNotContain(database, ui.Children("127.0.0.1"));
            }
        }

        [Fact]
        public void J11_DocumentsAreAddedWithAServerIdOrTheirOwnAndAnExistingIdWarns()
        {
            string database = Ui.NewName("j11");
            using (Ui ui = new Ui(_server))
            {
                ui.NewProjectWithServer();
                ui.Server.CreateDatabase(database);
                ui.Main.RefreshProjectExplorer();

                ui.Select("127.0.0.1", database);
                // An empty id leaves the id to the server; the pattern accepts a hex id of at
                // least 20 characters.
                ui.AnswerText<AddDocumentDialog>("textBoxID", "", "buttonCreate");
                Ui.Click(ui.Explorer, "toolStripButtonAddDocument_Click");
                string generated = ui.Tab<DocumentTab>().Text;
                Assert.Matches("^[0-9A-Fa-f-]{20,}$", generated);
                Assert.Contains("Created Document: " + generated, ui.Log);

                ui.Select("127.0.0.1", database);
                ui.AnswerText<AddDocumentDialog>("textBoxID", "mine", "buttonCreate");
                Ui.Click(ui.Explorer, "toolStripButtonAddDocument_Click");
                Assert.Equal("mine", ui.Tab<DocumentTab>().Text);

                ui.Select("127.0.0.1", database);
                // Reusing an existing id is refused with a message, so only two documents remain.
                ui.Answer<AddDocumentDialog>(dialog =>
                {
                    Ui.Get<TextBox>(dialog, "textBoxID").Text = "mine";
                    ui.AnswerMessage(DialogResult.OK);
                    Ui.Get<Button>(dialog, "buttonCreate").PerformClick();
                    dialog.Close();
                });
                Ui.Click(ui.Explorer, "toolStripButtonAddDocument_Click");
                Assert.Equal("A Document with the selected ID already exists!", ui.Messages.Single());
                Assert.Equal(2, ui.Server.GetDocuments(database).Count);
            }
        }

        [Fact]
        public void J12_DocumentTabSavesSavesLocallyCopiesAndDeletes()
        {
            string database = Ui.NewName("j12");
            using (Ui ui = new Ui(_server))
            {
                ui.NewProjectWithServer();
                ui.Server.CreateDatabase(database);
                ui.Server.CreateDocument(database, "{\"_id\":\"doc\",\"n\":1.5,\"tags\":[\"a\",\"b\"]}");
                // The tab is built and shown directly, without going through the explorer.
                DocumentTab tab = new DocumentTab(ui.Main, "127.0.0.1", database, "doc");
                ui.Main.ShowTab(tab);
                EditControl editor = Ui.Get<EditControl>(tab, "editControlCode");
                // The editor shows the JSON indented by four spaces per level, with
                // Environment.NewLine line breaks.
                Assert.Contains(Environment.NewLine + "    \"n\": 1.5," + Environment.NewLine, editor.Text);

                editor.Text = editor.Text.Replace("1.5", "2");
                // No at the delete confirmation keeps the document, which the edit above leaves
                // modified for the save below.
                ui.AnswerMessage(DialogResult.No);
                Ui.Get<ToolStripButton>(tab, "toolStripButtonDelete").PerformClick();
                ui.AnswerMessage(DialogResult.OK);
                // Ctrl+S is sent straight to the editor's key handler; it saves the edit and shows
                // a success message, which OK dismisses.
                Ui.Call(tab, "editControlCode_KeyDown", editor, new KeyEventArgs(Keys.Control | Keys.S));
                // The value was 1.5 and must now read 2 on the server.
                Assert.Equal(2, (double)JObject.Parse(ui.Server.GetDocumentAsJson(database, "doc"))["n"]);
                Assert.Equal("The Document was updated successfully!", ui.Messages.Last());

                string file = Path.Combine(Path.GetTempPath(), Ui.NewName("doc") + ".json");
                ui.AnswerFile(file);
                Ui.Get<ToolStripButton>(tab, "toolStripButtonSaveLocally").PerformClick();
                // The saved file must equal the server's current JSON as formatted by
                // JsonFormatter.
                Assert.Equal(new JsonFormatter(ui.Server.GetDocumentAsJson(database, "doc")).Format(), File.ReadAllText(file));

                ui.AnswerText<CopyDocumentDialog>("textBoxName", "copy", "buttonCreate");
                Ui.Get<ToolStripButton>(tab, "toolStripButtonCopy").PerformClick();
                // The copy carries the saved value 2, not the original 1.5.
                Assert.Equal(2, (int)JObject.Parse(ui.Server.GetDocumentAsJson(database, "copy"))["n"]);
                Assert.Contains("Copied Document: doc to Document: " + database + "/copy", ui.Log);

                // A new unsaved edit makes the close prompt, and Cancel keeps the tab open and
                // undisposed.
                editor.Text = editor.Text.Replace("\"b\"", "\"c\"");
                ui.AnswerMessage(DialogResult.Cancel);
                tab.Close();
                Assert.False(tab.IsDisposed);

                tab.Refresh();
                // When the save on close fails, the tab must stay open and report that the
                // document could not be updated.
                ui.CloseWithFailingSave(tab);
                Assert.False(tab.IsDisposed);
                Assert.StartsWith("The Document could not be updated!", ui.Messages.Last());

                // Yes confirms the delete and No declines the second prompt that the modified tab
                // shows; after that the document is gone and the tab is disposed.
                ui.AnswerMessage(DialogResult.Yes);
                ui.AnswerMessage(DialogResult.No);
                Ui.Get<ToolStripButton>(tab, "toolStripButtonDelete").PerformClick();
                Assert.False(ui.Server.DocumentExists(database, "doc"));
                Assert.True(tab.IsDisposed);
            }
        }

        [Fact]
        public void J12_CopyToAnExistingIdWarnsAndCopiesNothing()
        {
            string database = Ui.NewName("j12");
            using (Ui ui = new Ui(_server))
            {
                ui.NewProjectWithServer();
                ui.Server.CreateDatabase(database);
                ui.Server.CreateDocument(database, "{\"_id\":\"doc\",\"n\":1}");
                ui.Server.CreateDocument(database, "{\"_id\":\"other\",\"n\":2}");
                DocumentTab tab = new DocumentTab(ui.Main, "127.0.0.1", database, "doc");
                ui.Main.ShowTab(tab);

                ui.Answer<CopyDocumentDialog>(dialog =>
                {
                    Ui.Get<TextBox>(dialog, "textBoxName").Text = "other";
                    ui.AnswerMessage(DialogResult.OK);
                    Ui.Get<Button>(dialog, "buttonCreate").PerformClick();
                    dialog.Close();
                });
                Ui.Get<ToolStripButton>(tab, "toolStripButtonCopy").PerformClick();

                Assert.Equal("A Document with the selected ID already exists!", ui.Messages.Single());
                // The existing document still holds n = 2, so the refused copy wrote nothing over
                // it.
                Assert.Equal(2, (int)JObject.Parse(ui.Server.GetDocumentAsJson(database, "other"))["n"]);
            }
        }
    }
}
