using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Kanapes.Docking_Elements;
using Kanapes.Project_Manager;
using Newtonsoft.Json.Linq;
using Syncfusion.Windows.Forms.Tools;
using Xunit;

namespace Kanapes.Tests.Helpers
{
    /// <summary>
    /// The main window as Program starts it, with answers queued for the modal windows it opens:
    /// each open modal window is given to the first queued answer; one that no answer expects is
    /// recorded in Unexpected and closed with Cancel.
    /// </summary>
    public sealed class Ui : IDisposable
    {
        public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// Where the program looks for TextEditorConfig.xml: beside the executable, which under the
        /// test runner is the test host's folder.
        /// </summary>
        public static readonly string EditorConfig = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "TextEditorConfig.xml");

        static Ui()
        {
            File.Copy(Path.Combine(Folder, "TextEditorConfig.xml"), EditorConfig, true);
        }

        private readonly Queue<KeyValuePair<Func<Form, bool>, Action<Form>>> _answers = new Queue<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        private readonly HashSet<Form> _answered = new HashSet<Form>();
        private readonly Timer _timer = new Timer { Interval = 20 };
        private readonly CouchServer _server;

        public FormMain Main { get; }
        public List<string> Messages { get; } = new List<string>();
        public List<string> Unexpected { get; } = new List<string>();

        public Ui(CouchServer server = null, Action<JObject> options = null)
        {
            _server = server;
            JObject settings = new JObject
            {
                ["WindowIsMaximized"] = false, ["WindowWidth"] = 900, ["WindowHeight"] = 700,
                ["WindowPositionLeft"] = 10, ["WindowPositionTop"] = 10,
                ["WelcomeTabCloseAfterLoad"] = false, ["WelcomeTabShowOnStartup"] = false,
                ["WelcomeTabRSSFeedDownloadContent"] = false, ["WelcomeTabRSSFeedDownloadContentMinutes"] = 360,
                ["WelcomeTabRSSFeedAddress"] = Path.Combine(CouchServer.Stubs, "feed", "rss.xml"),
                ["WelcomeTabRssFontName"] = "Calibri", ["WelcomeTabRssFontSize"] = 12
            };
            options?.Invoke(settings);
            File.WriteAllText(Folder + "options.json", settings.ToString());

            _timer.Tick += (sender, e) => AnswerOpenModal();
            _timer.Start();
            Main = new FormMain();
            Main.Show();
            Application.DoEvents();
        }

        public ProjectExplorerPanel Explorer => Get<ProjectExplorerPanel>(Main, "_panelProjectExplorer");
        public TreeViewAdv Tree => Get<TreeViewAdv>(Explorer, "treeViewAdvProject");
        public string Address => "127.0.0.1";

        /// <summary>The Log panel's messages, in order.</summary>
        public List<string> Log => Get<ListView>(Get<LogPanel>(Main, "_panelLog"), "listViewLog").Items.Cast<ListViewItem>().Select(item => item.SubItems[3].Text).ToList();

        public ServerInfo Server => Main.currentProject.Servers[0];

        public T Tab<T>() where T : Form => Main.MdiChildren.OfType<T>().Last();

        #region Answers to modal windows

        public void Answer<T>(Action<T> act) where T : Form
        {
            Answer(form => form is T, form => act((T)form));
        }

        private void Answer(Func<Form, bool> matches, Action<Form> act)
        {
            _answers.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(matches, act));
        }

        /// <summary>Answers the next message box; its text is added to Messages.</summary>
        public void AnswerMessage(DialogResult result)
        {
            Answer(form => form.GetType().Name == "MessageBoxForm", form =>
            {
                Messages.Add(Get<string>(form, "msgbox_text"));
                form.DialogResult = result;
            });
        }

        /// <summary>Answers the next open or save file dialog with the path.</summary>
        public void AnswerFile(string path)
        {
            Answer(form => form.GetType().Name == "DialogForm", form =>
            {
                FileDialog dialog = Get<FileDialog>(form, "owner");
                Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
                Call(dialog, "OnClickOpenSaveButton", null, EventArgs.Empty);
            });
        }

        public void AnswerNewProject(string name, string location)
        {
            Answer<NewProjectDialog>(dialog =>
            {
                Get<TextBox>(dialog, "textBoxName").Text = name;
                Get<TextBox>(dialog, "textBoxLocation").Text = location;
                Get<Button>(dialog, "buttonOK").PerformClick();
            });
        }

        /// <summary>Types the text into the dialog's text box and clicks the button.</summary>
        public void AnswerText<T>(string textBox, string text, string button) where T : Form
        {
            Answer<T>(dialog =>
            {
                Get<TextBox>(dialog, textBox).Text = text;
                Get<Button>(dialog, button).PerformClick();
            });
        }

        /// <summary>
        /// Closes the modified tab and answers Yes to its save prompt while the project's server
        /// has another address, so that the tab's save cannot find it and fails.
        /// </summary>
        public void CloseWithFailingSave(Form tab)
        {
            Server.Address = "elsewhere";
            AnswerMessage(DialogResult.Yes);
            AnswerMessage(DialogResult.OK);
            tab.Close();
            Server.Address = Address;
        }

        private void AnswerOpenModal()
        {
            Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal && form.Visible && form.DialogResult == DialogResult.None && !_answered.Contains(form));
            if (modal == null) return;
            _answered.Add(modal);
            if (_answers.Count > 0 && _answers.Peek().Key(modal))
            {
                // Posted, so that a modal window the answer opens is answered by later ticks.
                Action<Form> act = _answers.Dequeue().Value;
                modal.BeginInvoke(new Action(() => act(modal)));
                return;
            }
            Unexpected.Add(modal.GetType().Name + ": " + (modal.GetType().Name == "MessageBoxForm" ? Get<string>(modal, "msgbox_text") : modal.Text));
            modal.DialogResult = DialogResult.Cancel;
        }

        #endregion

        #region Project and tree

        /// <summary>A name no other test uses, for databases and files.</summary>
        public static string NewName(string prefix)
        {
            return prefix + "-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>A new project in a fresh folder, with the CouchDB stand-in added as its server.</summary>
        public string NewProjectWithServer()
        {
            string location = Path.Combine(Path.GetTempPath(), NewName("kanapes"));
            Directory.CreateDirectory(location);
            AnswerNewProject("Test", location);
            Main.CreateNewProject();

            Answer<AddServerDialog>(dialog =>
            {
                Get<TextBox>(dialog, "textBoxAddress").Text = Address;
                Get<TextBox>(dialog, "textBoxPort").Text = _server.Port.ToString();
                Get<Button>(dialog, "buttonOK").PerformClick();
            });
            Click(Explorer, "toolStripButtonAddServer_Click");
            return location;
        }

        /// <summary>Selects the node at the path of labels below the project node, expanding on the way.</summary>
        public TreeNodeAdv Select(params string[] path)
        {
            TreeNodeAdv node = (TreeNodeAdv)Tree.Nodes[0];
            foreach (string label in path)
            {
                node.Expand();
                node = node.Nodes.Cast<TreeNodeAdv>().SingleOrDefault(child => child.Text == label);
                Assert.True(node != null, "No tree node " + label);
            }
            Tree.SelectedNode = node;
            return node;
        }

        public List<string> Children(params string[] path)
        {
            TreeNodeAdv node = Select(path);
            node.Expand();
            return node.Nodes.Cast<TreeNode>().Select(child => child.Text).ToList();
        }

        #endregion

        #region Reflection

        public static T Get<T>(object target, string field)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo info = type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (info != null) return (T)info.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, field);
        }

        public static object Call(object target, string method, params object[] args)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo info = type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (info != null) return info.Invoke(target, args);
            }
            throw new MissingMethodException(target.GetType().Name, method);
        }

        /// <summary>Runs a click handler as its button or menu item does.</summary>
        public static void Click(object target, string handler)
        {
            Call(target, handler, null, EventArgs.Empty);
            Application.DoEvents();
        }

        #endregion

        public void Dispose()
        {
            _timer.Stop();
            Main.currentProject.IsModified = false;
            Main.Dispose();
            Assert.Empty(Unexpected);
        }
    }
}
