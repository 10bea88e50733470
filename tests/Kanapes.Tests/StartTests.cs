/*
 * Checks the main window at startup and the log panel. The first test confirms the restored size
 * and position, the visible explorer, log and welcome tab, and the items on the ribbon's Home tab
 * and application menu. It also checks that closing the window writes its new size to
 * options.json. The second test checks that log lines are numbered and that a new project clears
 * the log.
 */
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
    [Collection("App")]
    public class StartTests
    {
        private readonly CouchServer _server;

        public StartTests(CouchServer server)
        {
            _server = server;
        }

        [Fact]
        public void J1_MainWindowOpensWithRibbonExplorerLogAndWelcomeAndKeepsItsSize()
        {
            using (Ui ui = new Ui(_server, options => options["WelcomeTabShowOnStartup"] = true))
            {
                // The window is expected at 900 by 700 at position 10,10, the bounds it restores
                // on start.
                Assert.Equal(new[] { 900, 700, 10, 10 }, new[] { ui.Main.Width, ui.Main.Height, ui.Main.Left, ui.Main.Top });
                Assert.True(ui.Explorer.Visible);
                Assert.True(Ui.Get<LogPanel>(ui.Main, "_panelLog").Visible);
                Assert.IsType<WelcomeTab>(ui.Main.MdiChildren.Single());

                ToolStripTabItem home = Ui.Get<ToolStripTabItem>(ui.Main, "toolStripTabItemHome");
                Assert.Equal(new[] { "New", "Open", "Save", "Options", "Updates", "Web Site", "About" },
                    home.Panel.Controls.Cast<ToolStrip>().SelectMany(strip => strip.Items.Cast<ToolStripItem>()).Select(item => item.Text));
                RibbonControlAdv ribbon = Ui.Get<RibbonControlAdv>(ui.Main, "ribbonControlAdvMain");
                Assert.Equal(new[] { "New Project", "Open Project", "Close Project", "Save Project", "Save Project As...", "Options", "Exit" },
                    ribbon.OfficeMenu.MainPanel.Items.OfType<ToolStripButton>().Select(item => item.Text));

                bool optionsOpened = false;
                ui.Answer<OptionsDialog>(dialog =>
                {
                    optionsOpened = true;
                    dialog.Close();
                });
                // Calling the menu's OnItemClicked directly with the options button must open the
                // options dialog handled above.
                Ui.Call(ribbon.OfficeMenu, "OnItemClicked", new ToolStripItemClickedEventArgs(Ui.Get<ToolStripButton>(ui.Main, "toolStripButtonOptions")));
                Assert.True(optionsOpened);

                // The window is resized before Close, so the saved values must be the current
                // size, not the size read at start.
                ui.Main.Size = new System.Drawing.Size(800, 600);
                ui.Main.Close();

                JObject options = JObject.Parse(File.ReadAllText(Ui.Folder + "options.json"));
                Assert.Equal(800, (int)options["WindowWidth"]);
                Assert.Equal(600, (int)options["WindowHeight"]);
            }
        }

        [Fact]
        public void J21_LogLinesAreNumberedFromOneAndClearedByANewProject()
        {
            using (Ui ui = new Ui(_server))
            {
                ui.Main.LogAppend("first");
                ui.Main.LogAppend("second");
                ListView log = Ui.Get<ListView>(Ui.Get<LogPanel>(ui.Main, "_panelLog"), "listViewLog");
                // The second column numbers lines from 1, and the third column holds a time of
                // day.
                Assert.Equal(new[] { "1", "2" }, log.Items.Cast<ListViewItem>().Select(item => item.SubItems[1].Text));
                Assert.All(log.Items.Cast<ListViewItem>(), item => Assert.Matches(@"\d+:\d\d:\d\d", item.SubItems[2].Text));

                ui.AnswerNewProject("Logged", Path.GetTempPath());
                ui.Main.CreateNewProject();

                // Creating a project clears the log, so numbering restarts at 1 and only the
                // creation line remains.
                Assert.Equal("1", log.Items[0].SubItems[1].Text);
                Assert.StartsWith("Created new Project: ", ui.Log.Single());
            }
        }
    }
}
