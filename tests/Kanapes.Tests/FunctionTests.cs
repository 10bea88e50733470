/*
 * Exercises the program's editors for a design document's show, list, view, validate and rewrite
 * functions by driving its real main window through the Ui helper against one shared local CouchDB
 * server. Each test makes its own database with Setup, selects nodes in the project explorer tree
 * and queues answers for the modal windows a toolbar handler will open before it calls that
 * handler. It then checks tab titles, the code stored on the server, the tree's children and the
 * Log panel. Queued answers are handed out strictly in order to each modal window that opens, and
 * any window that no answer matches fails the test when Ui is disposed. Failing saves are forced
 * with CloseWithFailingSave, which points the server at a wrong address while the tab closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Kanapes.Docking_Elements;
using Kanapes.Tab_Elements;
using Kanapes.Tests.Helpers;
using Newtonsoft.Json.Linq;
using Syncfusion.Windows.Forms.Edit;
using WDK.API;
using Xunit;

namespace Kanapes.Tests
{
    /// <summary>
    /// Joins the collection defined by AppCollection, so xUnit passes the single CouchServer to the
    /// constructor and all tests in the collection share one server process.
    /// </summary>
    [Collection("App")]
    public class FunctionTests
    {
        /// <summary>
        /// Kept so tests can build direct HTTP addresses from its Port.
        /// </summary>
        private readonly CouchServer _server;

        public FunctionTests(CouchServer server)
        {
            _server = server;
        }

        /// <summary>A project whose server holds a database with the design document _design/app and two documents.</summary>
        private static string Setup(Ui ui, string job)
        {
            // A fresh name per test keeps the databases apart on the shared in-memory server, e.g.
            // "j16-" followed by 8 hex characters.
            string database = Ui.NewName(job);
            ui.NewProjectWithServer();
            ui.Server.CreateDatabase(database);
            // The design document starts with no functions, so each test adds exactly the ones it
            // checks.
            ui.Server.CreateDocument(database, "{\"_id\":\"_design/app\"}");
            ui.Server.CreateDocument(database, "{\"_id\":\"a\",\"name\":\"Ann\"}");
            ui.Server.CreateDocument(database, "{\"_id\":\"b\",\"name\":\"Bob\"}");
            // The databases and documents were created through ServerInfo, not the UI, so the tree
            // must be rebuilt before Select can find them.
            ui.Main.RefreshProjectExplorer();
            return database;
        }

        /// <summary>
        /// Show, list, validate, rewrite and result tabs keep their code in editControlCode; view
        /// tabs pass editControlMap or editControlReduce.
        /// </summary>
        private static EditControl Editor(Form tab, string name = "editControlCode")
        {
            return Ui.Get<EditControl>(tab, name);
        }

        private static void Save(Ui ui, Form tab)
        {
            // Saving shows a message box, and the timer only answers modal windows whose answers
            // are already queued, so OK is queued before the click.
            ui.AnswerMessage(DialogResult.OK);
            Ui.Get<ToolStripButton>(tab, "toolStripButtonSave").PerformClick();
        }

        [Fact]
        public void J16_ShowFunctionIsAddedEditedAndDeleted()
        {
            using (Ui ui = new Ui(_server))
            {
                string database = Setup(ui, "j16");
                // The tree labels a design document by its name without the "_design/" prefix.
                ui.Select("127.0.0.1", database, "app");
                ui.AnswerText<AddShowFunctionDialog>("textBoxName", "hello", "buttonCreate");
                Ui.Click(ui.Explorer, "toolStripButtonAddShowFunction_Click");
                ShowFunctionTab tab = ui.Tab<ShowFunctionTab>();
                Assert.Equal("_show/hello", tab.Text);
                // Adding alone already writes a default body to the server, before any save.
                Assert.StartsWith("function(doc, req) {", ui.Server.GetShowFunction(database, "_design/app", "hello"));

                Editor(tab).Text = "function(doc, req) {\n\treturn 'Hello ' + doc.name;\n}";
                Save(ui, tab);
                // Fetches the show output for document "a" over plain HTTP, so "Hello Ann" proves
                // the saved code runs on the server and not only in the editor.
                Assert.Equal("Hello Ann", new WebClient().DownloadString("http://127.0.0.1:" + _server.Port + "/" + database + "/_design/app/_show/hello/a"));
                Assert.Equal(new[] { "hello" }, ui.Children("127.0.0.1", database, "app", "shows"));

                // The edit marks the tab as changed, so closing it asks whether to save.
                Editor(tab).Text += " ";
                tab.Refresh();
                // The save is answered Yes but cannot reach the server, so the tab must stay open
                // and the failure message must be the last one shown.
                ui.CloseWithFailingSave(tab);
                Assert.False(tab.IsDisposed);
                Assert.StartsWith("The Show Function could not be updated!", ui.Messages.Last());

                ui.Select("127.0.0.1", database, "app", "shows", "hello");
                // The two answers are matched in order to the two message boxes the delete opens:
                // the first gets Yes, the second No.
                ui.AnswerMessage(DialogResult.Yes);
                ui.AnswerMessage(DialogResult.No);
                Ui.Click(ui.Explorer, "toolStripButtonDeleteShowFunction_Click");
                Assert.False(ui.Server.ExistsShowFunction(database, "_design/app", "hello"));
                // Deleting the function also closes the tab that was still open for it.
                Assert.True(tab.IsDisposed);
                Assert.Empty(ui.Children("127.0.0.1", database, "app", "shows"));
            }
        }

        [Fact]
        public void J16_AFunctionNameThatExistsWarns()
        {
            using (Ui ui = new Ui(_server))
            {
                string database = Setup(ui, "j16");
                // Puts a function named hello on the server first, so the dialog's name collides.
                ui.Server.SetShowFunction(database, "_design/app", "hello", "function(doc, req) { return 'kept'; }");
                ui.Select("127.0.0.1", database, "app");
                // The warning box opens inside the Create click; since answers run posted, a later
                // timer tick answers it with the queued OK, after which the dialog is closed by
                // hand.
                ui.Answer<AddShowFunctionDialog>(dialog =>
                {
                    Ui.Get<TextBox>(dialog, "textBoxName").Text = "hello";
                    ui.AnswerMessage(DialogResult.OK);
                    Ui.Get<Button>(dialog, "buttonCreate").PerformClick();
                    dialog.Close();
                });
                Ui.Click(ui.Explorer, "toolStripButtonAddShowFunction_Click");

                // Single fails if any other message box was answered, so exactly one warning
                // appeared.
                Assert.Equal("A Show Function with the selected name already exists!", ui.Messages.Single());
                Assert.Equal("function(doc, req) { return 'kept'; }", ui.Server.GetShowFunction(database, "_design/app", "hello"));
                // No editor tab may open when the name is refused.
                Assert.Empty(ui.Main.MdiChildren);
            }
        }

        /// <summary>
        /// A string.Format template: doubled braces are literal braces, {0} becomes the
        /// Content-Type header and {1} the expression passed to send. Each list gathers every row
        /// key from getRow into out.
        /// </summary>
        private const string ListBody = "function(head, req) {{ start({{headers: {{'Content-Type': '{0}'}}}}); var row; var out = []; while (row = getRow()) {{ out.push(row.key); }} send({1}); }}";

        /// <summary>
        /// One list per content type, to see which result pages the tab builds. csv appends the
        /// query parameter who to each key, so with keys Ann and Bob and who=me it sends
        /// "name,who\nAnn,me\nBob,me".
        /// </summary>
        private static readonly Dictionary<string, string> Lists = new Dictionary<string, string>
        {
            ["csv"] = string.Format(ListBody, "text/csv", "'name,who\\n' + out.map(function(k) { return k + ',' + req.query.who; }).join('\\n')"),
            ["xml"] = string.Format(ListBody, "application/xml", "'<names>' + out.map(function(k) { return '<name>' + k + '</name>'; }).join('') + '</names>'"),
            ["json"] = string.Format(ListBody, "application/json", "JSON.stringify({names: out})"),
            ["html"] = string.Format(ListBody, "text/html", "'<p>' + out.join(', ') + '</p>'"),
            ["text"] = string.Format(ListBody, "text/plain", "out.join(' ')")
        };

        /// <summary>
        /// Selects the list node, queues a parameters dialog answer that adds one "who" row and
        /// submits, runs the explorer's execute handler and returns the newest result tab.
        /// </summary>
        private static ListFunctionResultTab Execute(Ui ui, string database, string list, string who)
        {
            ui.Select("127.0.0.1", database, "app", "lists", list);
            ui.Answer<ListFunctionParametersDialog>(dialog =>
            {
                Ui.Get<DataGridView>(dialog, "dataGridViewParameters").Rows.Add("who", who);
                Ui.Get<Button>(dialog, "buttonSubmit").PerformClick();
            });
            Ui.Click(ui.Explorer, "toolStripButtonExecuteListFunction_Click");
            return ui.Tab<ListFunctionResultTab>();
        }

        /// <summary>
        /// Returns the result tab's page titles in display order.
        /// </summary>
        private static string[] Pages(ListFunctionResultTab tab)
        {
            return Ui.Get<TabControl>(tab, "tabControl").TabPages.Cast<TabPage>().Select(page => page.Text).ToArray();
        }

        [Fact]
        public void J17_ListResultsReachTheViewOfTheirContentType()
        {
            using (Ui ui = new Ui(_server))
            {
                string database = Setup(ui, "j17");
                // Only documents with a name emit, so the design document is skipped and the keys
                // are exactly Ann and Bob; the empty string leaves the view without a reduce.
                ui.Server.SetViewFunction(database, "_design/app", "names", "function(doc) { if (doc.name) emit(doc.name, null); }", "");
                foreach (var list in Lists)
                {
                    ui.Server.SetListFunction(database, "_design/app", list.Key, list.Value);
                }
                // The lists were written straight to the server, so the tree is rebuilt to show
                // them.
                ui.Main.RefreshProjectExplorer();

                ListFunctionResultTab csv = Execute(ui, database, "csv", "me");
                Assert.Equal("_lists/csv - Result", csv.Text);
                // Page 0 is the raw text; for csv, page 1 holds a grid whose rows, joined by a
                // comma, read Ann,me and Bob,me.
                DataGridView grid = (DataGridView)Ui.Get<TabControl>(csv, "tabControl").TabPages[1].Controls[0];
                DataView rows = (DataView)grid.DataSource;
                Assert.Equal(new[] { "Ann,me", "Bob,me" }, rows.Cast<DataRowView>().Select(row => row[0] + "," + row[1]));

                ListFunctionResultTab xml = Execute(ui, database, "xml", "me");
                // For xml the tree's root is the names element, and each name node's first child
                // holds its text.
                TreeView xmlTree = (TreeView)Ui.Get<TabControl>(xml, "tabControl").TabPages[1].Controls[0];
                Assert.Equal("names", xmlTree.Nodes[0].Text);
                Assert.Equal(new[] { "Ann", "Bob" }, xmlTree.Nodes[0].Nodes.Cast<TreeNode>().Select(node => node.Nodes[0].Text));

                ListFunctionResultTab json = Execute(ui, database, "json", "me");
                // json gets a tree page beside the raw text, while html below gets only the raw
                // text.
                Assert.Equal(new[] { "Raw View", "Tree View" }, Pages(json));
                // The space after the colon shows the raw view holds indented JSON rather than the
                // compact text sent by the list.
                Assert.Contains("\"names\": [", Editor(json).Text);

                ListFunctionResultTab html = Execute(ui, database, "html", "me");
                Assert.Equal(new[] { "Raw View" }, Pages(html));
                Assert.Equal("<p>Ann, Bob</p>", Editor(html).Text);
                // The html result's raw editor switches its highlighting to the HTML (Light)
                // language configuration.
                Assert.Equal("HTML (Light)", ((Syncfusion.Windows.Forms.Edit.Implementation.Config.ConfigLanguage)Editor(html).Parser.Formats).Language);

                ListFunctionResultTab text = Execute(ui, database, "text", "me");
                Assert.Equal("Ann Bob", Editor(text).Text);
                Assert.Contains("Executed List Function: _lists/text", ui.Log);
            }
        }

        [Fact]
        public void J17_ADesignDocumentWhoseViewsAreNullShowsItsListsAndExecuteWarns()
        {
            using (Ui ui = new Ui(_server))
            {
                string database = Setup(ui, "j17");
                // A design document whose views member is null but which has one list, created
                // directly on the server.
                ui.Server.CreateDocument(database, "{\"_id\":\"_design/noviews\",\"views\":null,\"lists\":{\"text\":\"function(head, req) { send('x'); }\"}}");

                Assert.Equal(new[] { "lists" }, ui.Children("127.0.0.1", database, "noviews"));
                ui.Select("127.0.0.1", database, "noviews", "lists", "text");
                // The warning must be the first modal window, because only the head of the queue
                // is tried; the queued close covers a parameters dialog that might open
                // afterwards.
                ui.AnswerMessage(DialogResult.OK);
                ui.Answer<ListFunctionParametersDialog>(dialog => dialog.Close());
                Ui.Click(ui.Explorer, "toolStripButtonExecuteListFunction_Click");
                // Single proves the warning was the only message box and that execution stopped
                // there.
                Assert.Equal("The Design Document does not contain any Views! The List Function cannot be executed!", ui.Messages.Single());
            }
        }

        [Fact]
        public void J17_ListFunctionIsAddedRunAgainWithOtherParametersSavedAndDeleted()
        {
            using (Ui ui = new Ui(_server))
            {
                string database = Setup(ui, "j17");
                ui.Server.SetViewFunction(database, "_design/app", "names", "function(doc) { if (doc.name) emit(doc.name, null); }", "");
                ui.Main.RefreshProjectExplorer();

                ui.Select("127.0.0.1", database, "app");
                // Adding from the design document node opens the new list's tab with a default
                // body.
                ui.AnswerText<AddListFunctionDialog>("textBoxName", "csv", "buttonCreate");
                Ui.Click(ui.Explorer, "toolStripButtonAddListFunction_Click");
                ListFunctionTab tab = ui.Tab<ListFunctionTab>();
                Assert.Equal("_lists/csv", tab.Text);
                Assert.StartsWith("function(head, req) {", Editor(tab).Text);

                Editor(tab).Text = Lists["csv"];
                Save(ui, tab);
                // The saved code reaches the server unchanged.
                Assert.Equal(Lists["csv"], ui.Server.GetListFunction(database, "_design/app", "csv"));

                ui.Answer<ListFunctionParametersDialog>(dialog =>
                {
                    Ui.Get<DataGridView>(dialog, "dataGridViewParameters").Rows.Add("who", "first");
                    Ui.Get<Button>(dialog, "buttonSubmit").PerformClick();
                });
                // Runs from the function tab itself, not from the explorer.
                Ui.Get<ToolStripButton>(tab, "toolStripButtonExecute").PerformClick();
                ListFunctionResultTab result = ui.Tab<ListFunctionResultTab>();
                // The result tab opens on its raw page, where the csv text includes the row
                // Ann,first.
                Assert.Contains("Ann,first", Editor(result).Text);
                TabControl pages = Ui.Get<TabControl>(result, "tabControl");
                // Leaves the grid page selected and focused, so the rerun below starts with that
                // page active.
                pages.SelectedIndex = 1;
                pages.TabPages[1].Controls[0].Focus();

                ui.Answer<ListFunctionParametersDialog>(dialog =>
                {
                    DataGridView parameters = Ui.Get<DataGridView>(dialog, "dataGridViewParameters");
                    // The parameters dialog comes back filled with the values of the previous run.
                    Assert.Equal("first", parameters.Rows[0].Cells[1].Value);
                    parameters.Rows[0].Cells[1].Value = "again";
                    Ui.Get<Button>(dialog, "buttonSubmit").PerformClick();
                });
                Ui.Get<ToolStripButton>(result, "toolStripButtonExecute").PerformClick();
                // Rerunning from the result tab refreshes its content with the new value.
                Assert.Contains("Bob,again", Editor(result).Text);
                // Still two pages after the rerun, so the rerun replaced the pages instead of
                // adding more.
                Assert.Equal(2, Pages(result).Length);

                // A unique temporary file, so runs never read an old result.
                string file = Path.Combine(Path.GetTempPath(), Ui.NewName("list") + ".csv");
                ui.AnswerFile(file);
                Ui.Get<ToolStripButton>(result, "toolStripButtonSaveLocally").PerformClick();
                // Saving locally writes exactly the raw text shown in the editor.
                Assert.Equal(Editor(result).Text, File.ReadAllText(file));

                ui.AnswerMessage(DialogResult.Yes);
                // Deleting from the tab needs only the one Yes, and closes the tab.
                Ui.Get<ToolStripButton>(tab, "toolStripButtonDelete").PerformClick();
                Assert.False(ui.Server.ExistsListFunction(database, "_design/app", "csv"));
                Assert.True(tab.IsDisposed);
            }
        }

        [Fact]
        public void J18_ViewFunctionIsAddedSavedRunWithAndWithoutReduceAndDeleted()
        {
            using (Ui ui = new Ui(_server))
            {
                string database = Setup(ui, "j18");
                ui.Select("127.0.0.1", database, "app");
                ui.AnswerText<AddViewFunctionDialog>("textBoxName", "byName", "buttonCreate");
                Ui.Click(ui.Explorer, "toolStripButtonAddViewFunction_Click");
                ViewFunctionTab tab = ui.Tab<ViewFunctionTab>();
                Assert.Equal("_views/byName", tab.Text);
                // A new view is stored with an empty reduce, so it runs as a plain map.
                Assert.Equal("", ui.Server.GetReduceFunction(database, "_design/app", "byName"));

                // Emits 1 per named document, so the reduce added below can count them.
                Editor(tab, "editControlMap").Text = "function(doc) {\n\tif (doc.name) emit(doc.name, 1);\n}";
                Save(ui, tab);
                Ui.Get<ToolStripButton>(tab, "toolStripButtonExecute").PerformClick();
                ViewFunctionResultTab result = ui.Tab<ViewFunctionResultTab>();
                Assert.Equal("_views/byName - Result", result.Text);
                JObject rows = JObject.Parse(Editor(result).Text);
                // Without a reduce, the result lists one row per emitted key, in key order: Ann,
                // Bob.
                Assert.Equal(new[] { "Ann", "Bob" }, rows["rows"].Select(row => (string)row["key"]));

                Editor(tab, "editControlReduce").Text = "function(keys, values) {\n\treturn sum(values);\n}";
                Save(ui, tab);
                // Adds a third named document, so the unreduced sum is 1 + 1 + 1 = 3 in a single
                // row.
                ui.Server.CreateDocument(database, "{\"name\":\"Cid\"}");
                // Rerunning from the result tab picks up both the new reduce and the new document.
                Ui.Get<ToolStripButton>(result, "toolStripButtonExecute").PerformClick();
                Assert.Equal(3, (int)JObject.Parse(Editor(result).Text)["rows"][0]["value"]);

                string file = Path.Combine(Path.GetTempPath(), Ui.NewName("view") + ".json");
                ui.AnswerFile(file);
                Ui.Get<ToolStripButton>(result, "toolStripButtonSaveLocally").PerformClick();
                // The saved file holds the same reduced JSON as the editor.
                Assert.Equal(3, (int)JObject.Parse(File.ReadAllText(file))["rows"][0]["value"]);

                Editor(tab, "editControlMap").Text += " ";
                tab.Refresh();
                ui.CloseWithFailingSave(tab);
                Assert.False(tab.IsDisposed);
                Assert.StartsWith("The View Function could not be updated!", ui.Messages.Last());

                ui.Select("127.0.0.1", database, "app", "views", "byName");
                ui.AnswerMessage(DialogResult.Yes);
                ui.AnswerMessage(DialogResult.No);
                Ui.Click(ui.Explorer, "toolStripButtonDeleteViewFunction_Click");
                Assert.False(ui.Server.ExistsViewFunction(database, "_design/app", "byName"));
                Assert.True(tab.IsDisposed);
            }
        }

        [Fact]
        public void J19_ValidateFunctionIsAddedAndThenEnforcedAndDeleted()
        {
            using (Ui ui = new Ui(_server))
            {
                string database = Setup(ui, "j19");
                ui.Select("127.0.0.1", database, "app");
                Ui.Click(ui.Explorer, "toolStripButtonAddValidateFunction_Click");
                ValidateFunctionTab tab = ui.Tab<ValidateFunctionTab>();
                Assert.Equal("validate_doc_update", tab.Text);
                // The default body spans two lines joined by Environment.NewLine, so the check
                // matches on any platform.
                Assert.Equal("function(newDoc, oldDoc, userCtx) { " + Environment.NewLine + " }", ui.Server.GetValidateFunction(database, "_design/app"));

                Editor(tab).Text = "function(newDoc, oldDoc, userCtx) {\n\tif (newDoc.bad) throw({forbidden: 'bad documents are refused'});\n}";
                Save(ui, tab);

                // CreateDocument returns null when the server refuses the document, and the
                // refusal's reason appears in the Log panel.
                DocumentInfo refused = ui.Server.CreateDocument(database, "{\"bad\":true}");
                Assert.Null(refused);
                Assert.Contains("An Error Occured: bad documents are refused", ui.Log);
                // Documents without bad still pass the new rule.
                Assert.NotNull(ui.Server.CreateDocument(database, "{\"good\":true}"));

                Editor(tab).Text += " ";
                tab.Refresh();
                ui.CloseWithFailingSave(tab);
                Assert.False(tab.IsDisposed);
                Assert.StartsWith("The Validate Function could not be updated!", ui.Messages.Last());

                ui.Select("127.0.0.1", database, "app", "validate");
                // Opens the validate editor again, so the delete below must also close it.
                Ui.Click(ui.Explorer, "toolStripButtonEditValidateFunction_Click");
                ui.AnswerMessage(DialogResult.Yes);
                ui.AnswerMessage(DialogResult.No);
                Ui.Click(ui.Explorer, "toolStripButtonDeleteValidateFunction_Click");
                Assert.False(ui.Server.ExistsValidateFunction(database, "_design/app"));
                // No validate tab may remain open once the function is gone.
                Assert.Empty(ui.Main.MdiChildren.OfType<ValidateFunctionTab>());
                // Once deleted, the rule no longer applies and the refused document is accepted.
                Assert.NotNull(ui.Server.CreateDocument(database, "{\"bad\":true}"));
            }
        }

        [Fact]
        public void J20_RewriteRulesAreAppendedEditedAndDeletedByIndex()
        {
            using (Ui ui = new Ui(_server))
            {
                string database = Setup(ui, "j20");
                ui.Select("127.0.0.1", database, "app");
                // Adding from the design document node creates the rewrites array with a default
                // rule whose target is index.html, titled by its position.
                Ui.Click(ui.Explorer, "toolStripButtonAddRewriteFunction_Click");
                Assert.Equal("_rewrites/Rule 1", ui.Tab<RewriteFunctionTab>().Text);

                // Adding from the rewrites node appends a second rule after the first.
                ui.Select("127.0.0.1", database, "app", "rewrites");
                Ui.Click(ui.Explorer, "toolStripButtonAddRewriteFunction_Click");
                RewriteFunctionTab second = ui.Tab<RewriteFunctionTab>();
                Assert.Equal("_rewrites/Rule 2", second.Text);
                Assert.Equal(new[] { "Rule 1", "Rule 2" }, ui.Children("127.0.0.1", database, "app", "rewrites"));

                Editor(second).Text = Editor(second).Text.Replace("index.html", "second.html");
                Save(ui, second);
                // The rules are kept as a JSON array in the design document, so their order is
                // their index.
                JArray rules = (JArray)JObject.Parse(ui.Server.GetDocumentAsJson(database, "_design/app"))["rewrites"];
                Assert.Equal(new[] { "index.html", "second.html" }, rules.Select(rule => (string)rule["to"]));

                ui.Select("127.0.0.1", database, "app", "rewrites", "Rule 1");
                ui.AnswerMessage(DialogResult.Yes);
                // Deleting Rule 1 removes index 0; the remaining rule moves to index 0 and is
                // relabelled Rule 1.
                Ui.Click(ui.Explorer, "toolStripButtonDeleteRewriteFunction_Click");
                rules = (JArray)JObject.Parse(ui.Server.GetDocumentAsJson(database, "_design/app"))["rewrites"];
                Assert.Equal("second.html", (string)rules.Single()["to"]);
                Assert.Equal(new[] { "Rule 1" }, ui.Children("127.0.0.1", database, "app", "rewrites"));

                // Rebuilds the tree from a selection outside the design document, so the next add
                // reads the design document's current rules.
                ui.Select("127.0.0.1", database);
                ui.Main.RefreshProjectExplorer();
                ui.Select("127.0.0.1", database, "app");
                Ui.Click(ui.Explorer, "toolStripButtonAddRewriteFunction_Click");
                // With one rule left, the new rule is appended at index 1 and becomes Rule 2,
                // after second.html.
                Assert.Equal("_rewrites/Rule 2", ui.Tab<RewriteFunctionTab>().Text);
                rules = (JArray)JObject.Parse(ui.Server.GetDocumentAsJson(database, "_design/app"))["rewrites"];
                Assert.Equal(new[] { "second.html", "index.html" }, rules.Select(rule => (string)rule["to"]));
            }
        }
    }
}
