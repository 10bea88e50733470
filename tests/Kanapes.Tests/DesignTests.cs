/*
 * Drives the Kanapes main window through its project explorer, dialogs and document tabs against a
 * CouchServer fixture, and checks each user action both in the UI and on the server. Each test
 * makes its own databases and temp files with names from Ui.NewName, seeds them through ui.Server
 * and refreshes the explorer. It then selects a tree node, sets up the dialog, file or message
 * answers, and only after that calls the toolbar handler by name. Assertions read back server
 * state, explorer children, open MDI tabs, and the recorded messages or log.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Kanapes.Docking_Elements;
using Kanapes.Tab_Elements;
using Kanapes.Tests.Helpers;
using Newtonsoft.Json.Linq;
using Syncfusion.Windows.Forms.Tools;
using Xunit;

namespace Kanapes.Tests
{
    /// <summary>
    /// Tests in the App collection get the same CouchServer instance through the constructor, and
    /// xUnit runs the tests of one collection one after another rather than in parallel.
    /// </summary>
    [Collection("App")]
    public class DesignTests
    {
        private readonly CouchServer _server;

        public DesignTests(CouchServer server)
        {
            _server = server;
        }

        [Fact]
        public void J13_DesignDocumentIsAddedOpenedAndListed()
        {
            string database = Ui.NewName("j13");
            using (Ui ui = new Ui(_server))
            {
                ui.NewProjectWithServer();
                ui.Server.CreateDatabase(database);
                ui.Main.RefreshProjectExplorer();

                // The new database has no design documents yet, so the explorer shows no children
                // under it before the dialog runs.
                Assert.Empty(ui.Children("127.0.0.1", database));
                // The answer is set up ahead of the click below, which brings the dialog up. The
                // name is typed without the _design/ prefix.
                ui.AnswerText<AddDesignDocumentDialog>("textBoxName", "app", "buttonCreate");
                Ui.Click(ui.Explorer, "toolStripButtonAddDesignDocument_Click");

                // The new document opens in a tab titled with its full ID, while the explorer
                // lists it by its bare name.
                Assert.Equal("_design/app", ui.Tab<DocumentTab>().Text);
                Assert.True(ui.Server.DocumentExists(database, "_design/app"));
                Assert.Equal(new[] { "app" }, ui.Children("127.0.0.1", database));
            }
        }

        [Fact]
        public void J13_AnEmptyOrExistingDesignDocumentNameWarns()
        {
            string database = Ui.NewName("j13");
            using (Ui ui = new Ui(_server))
            {
                ui.NewProjectWithServer();
                ui.Server.CreateDatabase(database);
                // This seeded design document supplies the name the second attempt collides with.
                ui.Server.CreateDocument(database, "{\"_id\":\"_design/app\"}");
                ui.Main.RefreshProjectExplorer();

                ui.Select("127.0.0.1", database);
                ui.Answer<AddDesignDocumentDialog>(dialog =>
                {
                    // The first Create click has an empty name and must give the empty-ID warning.
                    // Each message answer is set up just before the click that shows it.
                    ui.AnswerMessage(DialogResult.OK);
                    Ui.Get<Button>(dialog, "buttonCreate").PerformClick();
                    // The second attempt uses the seeded document's name, so it must give the
                    // already-exists warning instead of creating anything.
                    Ui.Get<TextBox>(dialog, "textBoxName").Text = "app";
                    ui.AnswerMessage(DialogResult.OK);
                    Ui.Get<Button>(dialog, "buttonCreate").PerformClick();
                    dialog.Close();
                });
                Ui.Click(ui.Explorer, "toolStripButtonAddDesignDocument_Click");

                // These two warnings, in this order, must be the only messages, and no document
                // tab may open.
                Assert.Equal(new[] { "The field ID is empty!", "A Design Document with the selected ID already exists!" }, ui.Messages);
                Assert.Empty(ui.Main.MdiChildren);
            }
        }

        [Fact]
        public void J14_DesignDocumentIsSavedLocallyCopiedViewedAndDeleted()
        {
            string database = Ui.NewName("j14");
            string target = Ui.NewName("j14-target");
            using (Ui ui = new Ui(_server))
            {
                ui.NewProjectWithServer();
                ui.Server.CreateDatabase(database);
                ui.Server.CreateDatabase(target);
                // The seeded document carries a show function, so each copy is checked by reading
                // hello back from the target database.
                ui.Server.CreateDocument(database, "{\"_id\":\"_design/app\",\"shows\":{\"hello\":\"function(doc, req) { return 'hi'; }\"}}");
                ui.Main.RefreshProjectExplorer();

                // The expected file content is the server's JSON as laid out by JsonFormatter, so
                // saving locally writes the formatted document and not the raw text.
                string file = Path.Combine(Path.GetTempPath(), Ui.NewName("app") + ".json");
                ui.Select("127.0.0.1", database, "app");
                ui.AnswerFile(file);
                Ui.Click(ui.Explorer, "toolStripButtonSaveLocally_Click");
                Assert.Equal(new JsonFormatter(ui.Server.GetDocumentAsJson(database, "_design/app")).Format(), File.ReadAllText(file));

                ui.Answer<CopyDesignDocumentDialog>(dialog =>
                {
                    // The first tab copies within the same server: the target database is picked
                    // and the new ID is given without the prefix. The assertion below finds it as
                    // _design/local.
                    Ui.Get<ComboBox>(dialog, "comboBoxLDDatabase").SelectedItem = target;
                    Ui.Get<TextBox>(dialog, "textBoxLDID").Text = "local";
                    Ui.Get<Button>(dialog, "buttonLDCopy").PerformClick();
                });
                ui.Select("127.0.0.1", database, "app");
                Ui.Click(ui.Explorer, "toolStripButtonCopyDesignDocument_Click");
                Assert.NotNull(ui.Server.GetShowFunction(target, "_design/local", "hello"));

                ui.Answer<CopyDesignDocumentDialog>(dialog =>
                {
                    // Tab index 1 copies to another server. Here the same CouchDB is reached as
                    // localhost on the fixture's port, and the connection test runs before a
                    // database is chosen.
                    Ui.Get<TabControl>(dialog, "tabControlCopyModes").SelectedIndex = 1;
                    Ui.Get<TextBox>(dialog, "textBoxRDAddress").Text = "localhost";
                    Ui.Get<TextBox>(dialog, "textBoxRDPort").Text = _server.Port.ToString();
                    Ui.Get<Button>(dialog, "buttonRDTestConnection").PerformClick();
                    Ui.Get<ComboBox>(dialog, "comboBoxRDDatabase").SelectedItem = target;
                    Ui.Get<TextBox>(dialog, "textBoxRDID").Text = "remote";
                    Ui.Get<Button>(dialog, "buttonRDCopy").PerformClick();
                });
                ui.Select("127.0.0.1", database, "app");
                Ui.Click(ui.Explorer, "toolStripButtonCopyDesignDocument_Click");
                Assert.NotNull(ui.Server.GetShowFunction(target, "_design/remote", "hello"));

                // This dialog is built directly and never shown. A working connection followed by
                // a port that is not a number must show the connection error and leave Copy
                // disabled.
                using (CopyDesignDocumentDialog copy = new CopyDesignDocumentDialog(ui.Main, "127.0.0.1", database, "_design/app"))
                {
                    Ui.Get<TextBox>(copy, "textBoxRDAddress").Text = "localhost";
                    Ui.Get<TextBox>(copy, "textBoxRDPort").Text = _server.Port.ToString();
                    Ui.Click(copy, "buttonRDTestConnection_Click");
                    Ui.Get<TextBox>(copy, "textBoxRDPort").Text = "port";
                    ui.AnswerMessage(DialogResult.OK);
                    Ui.Click(copy, "buttonRDTestConnection_Click");
                    Assert.False(Ui.Get<Button>(copy, "buttonRDCopy").Enabled);
                    // Single also proves that no other message box came up earlier in this test.
                    Assert.StartsWith("Could not connect to the selected server!", ui.Messages.Single());
                }
                // The log line must match word for word. It names the remote copy by the address
                // typed in the dialog, and the typed ID "remote" appears with the _design/ prefix.
                Assert.Contains("Copyed Document: _design/app to Document: localhost/" + target + "/_design/remote", ui.Log);

                ui.Select("127.0.0.1", database, "app");
                Ui.Click(ui.Explorer, "toolStripButtonViewSource_Click");
                Assert.Equal("_design/app", ui.Tab<DocumentTab>().Text);

                ui.Select("127.0.0.1", database, "app");
                // Deleting asks for confirmation. After Yes, the document must be gone, the tab
                // opened by View Source must be closed, and the explorer node must be removed.
                ui.AnswerMessage(DialogResult.Yes);
                Ui.Click(ui.Explorer, "toolStripButtonDeleteDesignDocument_Click");
                Assert.False(ui.Server.DocumentExists(database, "_design/app"));
                Assert.Empty(ui.Main.MdiChildren);
                Assert.Empty(ui.Children("127.0.0.1", database));
            }
        }

        [Fact]
        public void J15_AttachmentsAreAddedSavedLocallyAndDeleted()
        {
            string database = Ui.NewName("j15");
            // Casting to byte wraps, so the values run 0 to 255 and then 0 to 43 (i = 256 gives 0,
            // i = 299 gives 43). The dialog must report all 300 bytes as the length.
            byte[] bytes = Enumerable.Range(0, 300).Select(i => (byte)i).ToArray();
            string source = Path.Combine(Path.GetTempPath(), Ui.NewName("logo") + ".png");
            File.WriteAllBytes(source, bytes);
            using (Ui ui = new Ui(_server))
            {
                ui.NewProjectWithServer();
                ui.Server.CreateDatabase(database);
                ui.Server.CreateDocument(database, "{\"_id\":\"_design/app\"}");
                ui.Main.RefreshProjectExplorer();

                string[] listed = null;
                ui.Select("127.0.0.1", database, "app");
                ui.Answer<ManageAttachmentsDialog>(dialog =>
                {
                    ui.AnswerFile(source);
                    Ui.Get<Button>(dialog, "buttonAdd").PerformClick();
                    // The first row is read while the dialog is still open: file name, content
                    // type and length, all as text.
                    listed = Ui.Get<ListView>(dialog, "listViewAttachments").Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(item => item.Text).ToArray();
                    dialog.Close();
                });
                Ui.Click(ui.Explorer, "toolStripButtonManageAttachments_Click");
                string name = Path.GetFileName(source);
                // For a .png file the content type must come out as image/png.
                Assert.Equal(new[] { name, "image/png", "300" }, listed);
                // Adding the attachment also adds an attachments node under the design document,
                // listing the file name.
                Assert.Equal(new[] { name }, ui.Children("127.0.0.1", database, "app", "attachments"));

                string saved = Path.Combine(Path.GetTempPath(), Ui.NewName("saved"));
                ui.Select("127.0.0.1", database, "app", "attachments", name);
                ui.AnswerFile(saved);
                ui.AnswerMessage(DialogResult.OK);
                Ui.Click(ui.Explorer, "toolStripButtonSaveAttachmentLocally_Click");
                Assert.Equal(bytes, File.ReadAllBytes(saved));

                TreeNodeAdv node = ui.Select("127.0.0.1", database, "app", "attachments", name);
                // This point sits 2 pixels inside the node's left edge at half its height, so the
                // double-click lands on the attachment node.
                Point middle = new Point(node.Bounds.Left + 2, node.Bounds.Top + node.Bounds.Height / 2);
                ui.AnswerFile(saved + "2");
                ui.AnswerMessage(DialogResult.OK);
                // A double-click on an attachment also saves it, asking for a file and then
                // showing a notice.
                Ui.Call(ui.Explorer, "treeViewAdvProject_MouseDoubleClick", ui.Tree, new MouseEventArgs(MouseButtons.Left, 2, middle.X, middle.Y, 0));
                Assert.Equal(bytes, File.ReadAllBytes(saved + "2"));

                ui.Select("127.0.0.1", database, "app", "attachments", name);
                ui.AnswerMessage(DialogResult.Yes);
                // Deleting takes a Yes confirmation and then an OK notice.
                ui.AnswerMessage(DialogResult.OK);
                Ui.Click(ui.Explorer, "toolStripButtonDeleteAttachment_Click");
                Assert.Empty(ui.Server.GetInlineAttachmentInfo(database, "_design/app", ""));
                // With no attachments left, the attachments node disappears from under the design
                // document.
                Assert.DoesNotContain("attachments", ui.Children("127.0.0.1", database, "app"));
            }
        }

        [Fact]
        public void J15_DocumentTabManagesAttachmentsAndReloads()
        {
            string database = Ui.NewName("j15");
            string source = Path.Combine(Path.GetTempPath(), Ui.NewName("notes") + ".txt");
            File.WriteAllText(source, "notes");
            using (Ui ui = new Ui(_server))
            {
                ui.NewProjectWithServer();
                ui.Server.CreateDatabase(database);
                ui.Server.CreateDocument(database, "{\"_id\":\"doc\"}");
                // The document starts with one one-byte attachment, which the dialog below deletes
                // while adding the new file.
                ui.Server.SetInlineAttachment(database, "doc", "old.txt", "text/plain", new byte[] { 1 });
                // The tab is created and shown directly, without going through the explorer.
                DocumentTab tab = new DocumentTab(ui.Main, "127.0.0.1", database, "doc");
                ui.Main.ShowTab(tab);

                ui.Answer<ManageAttachmentsDialog>(dialog =>
                {
                    ui.AnswerFile(source);
                    Ui.Get<Button>(dialog, "buttonAdd").PerformClick();
                    ListView list = Ui.Get<ListView>(dialog, "listViewAttachments");
                    // The old attachment is picked by name, since the list now holds both files.
                    list.Items.Cast<ListViewItem>().Single(item => item.Text == "old.txt").Selected = true;
                    ui.AnswerMessage(DialogResult.Yes);
                    Ui.Get<Button>(dialog, "buttonDelete").PerformClick();
                    dialog.Close();
                });
                Ui.Get<ToolStripButton>(tab, "toolStripButtonManage").PerformClick();

                JObject attachments = (JObject)JObject.Parse(ui.Server.GetDocumentAsJson(database, "doc"))["_attachments"];
                Assert.Equal(new[] { Path.GetFileName(source) }, attachments.Properties().Select(property => property.Name));
                Assert.Equal("text/plain", (string)attachments[Path.GetFileName(source)]["content_type"]);
                Assert.Contains(Path.GetFileName(source), Ui.Get<Syncfusion.Windows.Forms.Edit.EditControl>(tab, "editControlCode").Text);
                Assert.DoesNotContain("old.txt", Ui.Get<Syncfusion.Windows.Forms.Edit.EditControl>(tab, "editControlCode").Text);
            }
        }
    }
}
