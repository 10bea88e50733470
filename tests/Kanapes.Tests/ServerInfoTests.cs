/*
 * Calls ServerInfo directly, without the explorer UI, and checks that failing calls return a
 * fallback value (empty string, false or null) plus a log line instead of throwing. One test uses
 * a database that exists but lacks the requested documents and functions, another a server object
 * that the test treats as having no running server. The third checks that document lists page from
 * a start key with a count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Kanapes.Project_Manager;
using Kanapes.Tests.Helpers;
using Xunit;

namespace Kanapes.Tests
{
    /// <summary>
    /// The error paths that ServerInfo takes for the jobs: a fallback value and a log line, never
    /// an exception.
    /// </summary>
    [Collection("App")]
    public class ServerInfoTests
    {
        private readonly CouchServer _server;

        public ServerInfoTests(CouchServer server)
        {
            _server = server;
        }

        [Fact]
        public void MissingDocumentsAndFunctionsGiveFallbacksAndLogLines()
        {
            using (Ui ui = new Ui(_server))
            {
                ui.NewProjectWithServer();
                string database = Ui.NewName("errors");
                ServerInfo server = ui.Server;
                server.CreateDatabase(database);
                // The design document holds no show or rewrite functions, so those lookups below
                // fail.
                server.CreateDocument(database, "{\"_id\":\"_design/app\"}");

                Assert.Equal(string.Empty, server.GetDocumentAsJson(database, "missing"));
                Assert.False(server.DeleteDocument(database, "missing"));
                Assert.Null(server.CopyDocument(database, "missing", "copy"));
                // Creating the same database a second time is one of the expected failures.
                Assert.False(server.CreateDatabase(database));
                // For a database that does not exist, GetDocuments returns null rather than an
                // empty list.
                Assert.Null(server.GetDocuments("no-such-database"));
                Assert.False(server.ExistsShowFunction(database, "_design/app", "none"));
                Assert.Equal(string.Empty, server.GetRewriteFunction(database, "_design/app", 0));

                // Seven failing calls are made but six matching lines are expected, so one of them
                // returns its fallback without a line of either form.
                Assert.Equal(6, ui.Log.Count(line => line.StartsWith("An Error Occured: ") || line.StartsWith("Error creating new Database: " + database)));
            }
        }

        [Fact]
        public void AServerThatIsNotRunningGivesFallbacksAndLogLines()
        {
            using (Ui ui = new Ui(_server))
            {
                // Built without adding it to any project, and pointed at a port where the test
                // expects no server to answer.
                ServerInfo stopped = new ServerInfo(ui.Main) { Address = "127.0.0.1", Port = 9 };
                Assert.Null(stopped.GetDatabases());
                Assert.False(stopped.DatabaseExists("db"));
                Assert.Null(stopped.GetListResult("db", "_design/app", "list", "view", new List<KeyValuePair<string, string>>()));
                // Each of the three calls adds one error line.
                Assert.Equal(3, ui.Log.Count(line => line.StartsWith("An Error Occured: ")));
            }
        }

        [Fact]
        public void DocumentsArePagedFromAStartKey()
        {
            using (Ui ui = new Ui(_server))
            {
                ui.NewProjectWithServer();
                string database = Ui.NewName("paging");
                ui.Server.CreateDatabase(database);
                foreach (string id in new[] { "a", "b", "c", "d" })
                {
                    ui.Server.CreateDocument(database, "{\"_id\":\"" + id + "\"}");
                }

                // Starting at key b with a limit of 2 gives b and c, so the start key is included
                // and the count caps the page.
                Assert.Equal(new[] { "b", "c" }, ui.Server.GetDocuments(database, "b", 2).Select(document => document.Id));
                Assert.Equal(new[] { "a", "b", "c", "d" }, ui.Server.GetDocuments(database).Select(document => document.Id));
                // Only plain documents were created, so the design-document list is empty.
                Assert.Empty(ui.Server.GetDesignDocuments(database));
            }
        }
    }
}
