/*
 * One base dialog serves three kinds of design-document function. Each subclass passes a kind
 * label, an existence check and a store action as delegates, bound to its own database and design
 * document. The create step validates the name, runs the check, then runs the store with a
 * starting function body. It records the name before closing with OK, and each subclass exposes
 * that name through its own property.
 */
using System;
using System.Windows.Forms;
using Kanapes.Project_Manager;

namespace Kanapes.Docking_Elements
{
    /// <summary>
    /// Asks for the name of a new show, list or view function and stores a starting function under
    /// it. The subclasses say how a function of their kind is looked up and stored.
    /// </summary>
    public partial class AddFunctionDialog : System.Windows.Forms.Form
    {
        FormMain _formMain;

        string _server = string.Empty;
        string _kind = string.Empty;
        /// <summary>
        /// Called with the server found by address and the typed name; true blocks creation and
        /// keeps the dialog open.
        /// </summary>
        Func<ServerInfo, string, bool> _exists;
        /// <summary>
        /// Stores the function under the typed name; it is called only after both checks pass.
        /// </summary>
        Action<ServerInfo, string> _store;

        /// <summary>
        /// The name of the stored function; null until one is stored.
        /// </summary>
        protected string functionName;

        protected AddFunctionDialog(FormMain formMain, string server, string kind, Func<ServerInfo, string, bool> exists, Action<ServerInfo, string> store)
        {
            InitializeComponent();

            _formMain = formMain;
            _server = server;
            _kind = kind;
            _exists = exists;
            _store = store;
            // Set after InitializeComponent, so it replaces the designer's title; the kind "Show"
            // gives "Add Show Function".
            this.Text = "Add " + kind + " Function";
        }

        private void buttonCreate_Click(object sender, EventArgs e)
        {
            ServerInfo server = _formMain.currentProject.Servers.Find(item => item.Address == _server);

            if (string.IsNullOrEmpty(textBoxName.Text))
            {
                _formMain.globalFunctions.ShowWarning("The Name field is empty!");
                return;
            }
            if (_exists(server, textBoxName.Text))
            {
                _formMain.globalFunctions.ShowWarning("A " + _kind + " Function with the selected name already exists!");
                return;
            }

            _store(server, textBoxName.Text);
            // Recorded only after _store returns, so the subclass property stays null if the store
            // throws.
            functionName = textBoxName.Text;
            _formMain.LogAppend("Created " + _kind + " Function: " + functionName);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }

    public class AddShowFunctionDialog : AddFunctionDialog
    {
        public string newShowFunction { get { return functionName; } }

        /// <summary>
        /// database and designDocument are captured by both lambdas, so the check and the store
        /// target the same design document; the starting body takes doc and req.
        /// </summary>
        public AddShowFunctionDialog(FormMain formMain, string server, string database, string designDocument)
            : base(formMain, server, "Show",
                  (s, name) => s.ExistsShowFunction(database, designDocument, name),
                  (s, name) => s.SetShowFunction(database, designDocument, name, "function(doc, req) {" + Environment.NewLine + "}"))
        {
        }
    }

    public class AddListFunctionDialog : AddFunctionDialog
    {
        public string newListFunction { get { return functionName; } }

        /// <summary>
        /// The starting list function body takes head and req.
        /// </summary>
        public AddListFunctionDialog(FormMain formMain, string server, string database, string designDocument)
            : base(formMain, server, "List",
                  (s, name) => s.ExistsListFunction(database, designDocument, name),
                  (s, name) => s.SetListFunction(database, designDocument, name, "function(head, req) {" + Environment.NewLine + "}"))
        {
        }
    }

    public class AddViewFunctionDialog : AddFunctionDialog
    {
        public string newViewFunction { get { return functionName; } }

        /// <summary>
        /// The starting view body is a function of doc, and an empty string is passed as the fifth
        /// argument to SetViewFunction.
        /// </summary>
        public AddViewFunctionDialog(FormMain formMain, string server, string database, string designDocument)
            : base(formMain, server, "View",
                  (s, name) => s.ExistsViewFunction(database, designDocument, name),
                  (s, name) => s.SetViewFunction(database, designDocument, name, "function(doc) {" + Environment.NewLine + "}", string.Empty))
        {
        }
    }
}
