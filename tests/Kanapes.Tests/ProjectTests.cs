/*
 * Runs end-to-end tests of the welcome tab's feed, the project lifecycle (create, close, reopen,
 * save as) and the options and about dialogs against the real main window and the shared CouchDB
 * fixture. Each test builds its window inside a using block, sometimes with option overrides
 * passed as a lambda. It registers the answer for each dialog or message box before the call that
 * raises it, then checks window state, log lines, message texts and files on disk. The Html helper
 * reads back what the welcome tab gave its browser, so feed rendering can be checked as plain
 * text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Kanapes.Project_Manager;
using Kanapes.Tab_Elements;
using Kanapes.Tests.Helpers;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Kanapes.Tests
{
    [Collection("App")]
    public class ProjectTests
    {
        /// <summary>
        /// xUnit supplies this server through the App collection, so the test classes in that
        /// collection work against the same server and do not run in parallel with each other.
        /// </summary>
        private readonly CouchServer _server;

        public ProjectTests(CouchServer server)
        {
            _server = server;
        }

        private static string Html(WelcomeTab tab)
        {
            Stream stream = Ui.Get<Stream>(Ui.Get<WebBrowser>(tab, "browserFeed"), "data");
            // The position is reset to 0 so the whole document is read even if the stream was left
            // at its end; the reader is not disposed, which leaves the stream open for a second
            // read in the same test.
            stream.Position = 0;
            return new StreamReader(stream).ReadToEnd();
        }

        [Fact]
        public void J2_WelcomeTabShowsTheFeedItemsAndItsCheckBoxesSetTheOptions()
        {
            // The override makes the welcome tab open at startup, so the tab lookup below finds
            // it.
            using (Ui ui = new Ui(_server, options => options["WelcomeTabShowOnStartup"] = true))
            {
                WelcomeTab welcome = ui.Tab<WelcomeTab>();
                string html = Html(welcome);
                // The default feed item must render its title as a link and its description
                // HTML-escaped, so markup in the feed shows as text instead of being rendered.
                Assert.Contains("<a target=\"_blank\" href=\"http://127.0.0.1/release-1.0\">Release 1.0</a></h1>", html);
                Assert.Contains("First &lt;b&gt;stable&lt;/b&gt; release.", html);
                // The time is compared through DateTimeOffset's default string form, which follows
                // the current culture, so the tab must format it the same way.
                Assert.Contains("<h3>" + new DateTimeOffset(2026, 12, 1, 10, 0, 0, TimeSpan.Zero) + "</h3>", html);
                // An empty log shows that the feed loaded without the error line that the
                // unreadable-feed test expects.
                Assert.Empty(ui.Log);

                // Toggling the checkboxes alone must update the options object; no save or close
                // happens before the asserts.
                Ui.Get<CheckBox>(welcome, "checkBoxWelcomeTabCloseAfterLoad").Checked = true;
                Ui.Get<CheckBox>(welcome, "checkBoxWelcomeTabShowOnStartup").Checked = false;
                Assert.True(ui.Main.appOptions.WelcomeTabCloseAfterLoad);
                Assert.False(ui.Main.appOptions.WelcomeTabShowOnStartup);
            }
        }

        [Fact]
        public void J2_AFeedItemWithOnlyATitleIsShown()
        {
            string feed = Path.Combine(Path.GetTempPath(), Ui.NewName("feed") + ".xml");
            // The item in this channel has a title but neither a link nor a description.
            File.WriteAllText(feed, "<rss version=\"2.0\"><channel><title>News</title><link>http://127.0.0.1/</link><description>News</description><item><title>Only a title</title></item></channel></rss>");
            using (Ui ui = new Ui(_server, options => { options["WelcomeTabShowOnStartup"] = true; options["WelcomeTabRSSFeedAddress"] = feed; }))
            {
                // The missing link renders as an empty href rather than dropping the item.
                Assert.Contains("<a target=\"_blank\" href=\"\">Only a title</a></h1>", Html(ui.Tab<WelcomeTab>()));
            }
        }

        [Fact]
        public void J2_AFeedThatCannotBeReadIsLogged()
        {
            // No file is created at this path, so loading the feed fails.
            string missing = Path.Combine(Ui.Folder, "missing.xml");
            using (Ui ui = new Ui(_server, options => { options["WelcomeTabShowOnStartup"] = true; options["WelcomeTabRSSFeedAddress"] = missing; }))
            {
                // The failure gives exactly one log line and no item headings, and the constructor
                // is expected not to throw.
                Assert.Equal("Could not load RSS Feed at: " + missing, ui.Log.Single());
                Assert.DoesNotContain("<h1>", Html(ui.Tab<WelcomeTab>()));
            }
        }

        [Fact]
        public void J3_J4_NewProjectIsWrittenAndOpensBackWithItsServers()
        {
            using (Ui ui = new Ui(_server))
            {
                string location = ui.NewProjectWithServer();
                string file = Path.Combine(location, "Test.kanapes");
                Assert.True(File.Exists(file));
                // The log line joins folder and file name with a backslash, so this check relies
                // on Windows path separators.
                Assert.Contains("Created new Project: " + location + "\\Test.kanapes", ui.Log);
                Assert.Equal("Test", ui.Tree.Nodes[0].Text);

                // Changing the password leaves the project modified, and Yes is queued for the
                // save prompt that closing it raises, so the change is written before the tree is
                // cleared.
                ui.Server.Password = "s3cret";
                ui.AnswerMessage(DialogResult.Yes);
                ui.Main.CloseProject();
                Assert.Equal(0, ui.Tree.Nodes.Count);
                // The password is absent from the file's plain text yet returns after reopening,
                // so the round trip does not depend on storing it as plain text.
                Assert.DoesNotContain("s3cret", File.ReadAllText(file));

                ui.AnswerFile(file);
                ui.Main.OpenProject();
                Assert.Equal("s3cret", ui.Main.currentProject.Servers.Single().Password);
                Assert.Equal("127.0.0.1", ui.Main.currentProject.Servers.Single().Address);
                Assert.Equal(_server.Port, ui.Main.currentProject.Servers.Single().Port);
                Assert.Equal(new[] { "127.0.0.1" }, ui.Tree.Nodes[0].Nodes.Cast<TreeNode>().Select(node => node.Text));
                // Only the open line remains; the lines from the earlier create and close are no
                // longer in the log.
                Assert.Equal("Opened Project: " + file, ui.Log.Single());

                // Cancelling the new-project dialog creates nothing, so the tree stays empty after
                // the close above.
                ui.Answer<NewProjectDialog>(dialog => dialog.DialogResult = DialogResult.Cancel);
                ui.Main.CreateNewProject();
                Assert.Equal(0, ui.Tree.Nodes.Count);
            }
        }

        [Fact]
        public void J4_AFileThatHoldsAnythingButAProjectIsRefused()
        {
            string other = Path.Combine(Path.GetTempPath(), Ui.NewName("other") + ".kanapes");
            using (Stream stream = File.Create(other))
            {
                // The file has the project extension but holds a serialized string list, and
                // opening it must throw SerializationException to the caller instead of loading
                // anything.
                new BinaryFormatter().Serialize(stream, new List<string> { "Test" });
            }
            using (Ui ui = new Ui(_server))
            {
                ui.AnswerFile(other);
                Assert.Throws<SerializationException>(() => ui.Main.OpenProject());
            }
        }

        [Fact]
        public void J5_SaveAsTakesNameAndFolderFromAPathWithSlashes()
        {
            using (Ui ui = new Ui(_server))
            {
                ui.NewProjectWithServer();
                string folder = Path.Combine(Path.GetTempPath(), Ui.NewName("kanapes-saveas"));
                Directory.CreateDirectory(folder);
                // The forward slash checks that name and folder are still split correctly when the
                // separator is not a backslash.
                string file = folder + "/Renamed.kanapes";

                ui.AnswerFile(file);
                ui.Main.SaveProjectAs();

                Assert.Equal("Renamed", ui.Main.currentProject.Name);
                Assert.Equal(folder, ui.Main.currentProject.Location);
                Assert.False(ui.Main.currentProject.IsModified);
                Assert.True(File.Exists(file));

                // Marking the project modified again checks that a plain Save writes to the new
                // location and clears the flag too.
                ui.Main.currentProject.IsModified = true;
                ui.Main.SaveProject();
                // The folder in the log comes from Location, so it shows backslashes even though
                // the chosen path used a forward slash.
                Assert.Contains("Saved Project: " + folder + "\\Renamed.kanapes", ui.Log);
                Assert.False(ui.Main.currentProject.IsModified);
            }
        }

        [Fact]
        public void J5_CancelAtTheModifiedProjectPromptKeepsTheProject()
        {
            using (Ui ui = new Ui(_server))
            {
                ui.NewProjectWithServer();
                Project project = ui.Main.currentProject;
                // A new project starts out modified, so both actions below must prompt to save.
                Assert.True(project.IsModified);

                // Each action gets its own Cancel answer, and both must stop: neither the close
                // nor the new project replaces the current project.
                ui.AnswerMessage(DialogResult.Cancel);
                ui.Main.CloseProject();
                ui.AnswerMessage(DialogResult.Cancel);
                ui.Main.CreateNewProject();

                Assert.Same(project, ui.Main.currentProject);
                // Counting the prompt text shows that it was raised once for each action.
                Assert.Equal(2, ui.Messages.Count(message => message == "The current project has been modified. Would you like to save the changes?"));
                Assert.Equal("Test", ui.Tree.Nodes[0].Text);
            }
        }

        [Fact]
        public void J6_OptionsAreWrittenOnCloseAndTheEditorConfigurationIsSaved()
        {
            string config = Ui.EditorConfig;
            // The editor configuration file is changed by this test, so its text is kept here and
            // written back in finally even if an assert fails.
            string original = File.ReadAllText(config);
            try
            {
                // Captured inside the dialog handler so that its text can still be checked after
                // the dialog has closed.
                Syncfusion.Windows.Forms.Edit.EditControl sample = null;
                using (Ui ui = new Ui(_server))
                {
                    ui.Answer<OptionsDialog>(dialog =>
                    {
                        Ui.Get<TextBox>(dialog, "textBoxRSSFeed").Text = "http://127.0.0.1/feed.xml";
                        // OK is queued before the non-numeric value is typed, because that value
                        // raises the invalid-value message; the later value 15 replaces it and is
                        // the one saved.
                        ui.AnswerMessage(DialogResult.OK);
                        Ui.Get<TextBox>(dialog, "textBoxRSSFeedMinutes").Text = "many";
                        Ui.Get<TextBox>(dialog, "textBoxRSSFeedMinutes").Text = "15";
                        Ui.Get<CheckBox>(dialog, "checkBoxWelcomeTabCloseAfterLoad").Checked = true;

                        TreeView pages = Ui.Get<TreeView>(dialog, "treeViewOptions");
                        // The text editor page is selected before its configuration button is
                        // clicked.
                        pages.SelectedNode = pages.Nodes["NodeTextEditor"];
                        ui.Answer<Syncfusion.Windows.Forms.Edit.Dialogs.ConfigurationDialog>(configuration =>
                        {
                            // Font size 14 set here must reach both the sample editor and the
                            // saved configuration file.
                            Ui.Get<Syncfusion.Windows.Forms.Edit.Implementation.Config.ConfigLanguage>(configuration, "_edited").FontSize = 14;
                            configuration.DialogResult = DialogResult.OK;
                        });
                        Ui.Get<Button>(dialog, "buttonTextEditorConfiguration").PerformClick();
                        sample = Ui.Get<Syncfusion.Windows.Forms.Edit.EditControl>(dialog, "editControlCode");
                        Assert.Equal(14, sample.Font.Size);
                        dialog.Close();
                    });
                    // Invoking the handler by name opens the options dialog, which runs the
                    // handler registered above.
                    Ui.Click(ui.Main, "toolStripButtonHomeOptions_Click");

                    // Only the non-numeric minutes value raised a message; the feed address and
                    // the valid value did not.
                    Assert.Equal("The value you have entered in not valid!", ui.Messages.Single());
                    Assert.Contains(Environment.NewLine + "\tvar CUSTOMER_VAL = 1;" + Environment.NewLine, sample.Text);
                    ui.Main.Close();
                }

                // Options are written when the main window closes, so the file is read only after
                // Close.
                JObject options = JObject.Parse(File.ReadAllText(Ui.Folder + "options.json"));
                Assert.Equal("http://127.0.0.1/feed.xml", (string)options["WelcomeTabRSSFeedAddress"]);
                Assert.Equal(15, (int)options["WelcomeTabRSSFeedDownloadContentMinutes"]);
                Assert.True((bool)options["WelcomeTabCloseAfterLoad"]);
                // The new font size is stored on the JScript language entry.
                Assert.Contains("name=\"JScript\" font=\"Courier New\" size=\"14\"", File.ReadAllText(config));
            }
            finally
            {
                File.WriteAllText(config, original);
            }
        }

        [Fact]
        public void J7_AboutDialogShows()
        {
            using (Ui ui = new Ui(_server))
            {
                string version = null;
                ui.Answer<AboutDialog>(dialog =>
                {
                    // The label is read inside the handler, while the dialog is still open.
                    version = Ui.Get<Label>(dialog, "labelVersion").Text;
                    Ui.Get<Button>(dialog, "buttonOK").PerformClick();
                });
                Ui.Click(ui.Main, "toolStripButtonHomeAbout_Click");
                // Only the prefix is checked, so the test does not depend on the build's version
                // number.
                Assert.StartsWith("Version ", version);
            }
        }
    }
}
