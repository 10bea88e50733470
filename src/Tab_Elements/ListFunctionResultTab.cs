/*
 * Shows the result of running a list function on a database document held by one of the project's
 * servers, in a form with a read-only editor and, where the content type allows, one extra
 * rendered page. The constructor runs the function once with the view and parameters it is given.
 * The Execute button clears the result, asks for a new view and parameters through
 * ListFunctionParametersDialog and runs the function again. Both paths choose the editor
 * highlighting from the response's content type through UpdateEditorConfiguration, which records
 * the choice in _currentFormatting for Refresh. CSV results get a grid page, and XML and JSON
 * results get a tree page built by AddTreeNodeFromXML.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Kanapes.Project_Manager;
using Newtonsoft.Json;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;

namespace Kanapes.Tab_Elements
{
    public class ListFunctionResultTab : Office2007Form
    {
        /// <summary>
        /// Owning main form: its current project supplies the servers, and it receives log lines,
        /// cursor changes and warnings.
        /// </summary>
        private readonly FormMain _formMain;

        /// <summary>
        /// Matched against ServerInfo.Address to find the server that both the constructor and
        /// Execute send their request to.
        /// </summary>
        private string _server = string.Empty;
        private string _database = string.Empty;
        private string _document = string.Empty;
        private string _list = string.Empty;
        private string _view = string.Empty;

        /// <summary>
        /// Editor language last applied, one of "Text", "JScript", "HTML (Light)" or "XML"; an
        /// empty language passed to UpdateEditorConfiguration falls back to it.
        /// </summary>
        private string _currentFormatting = string.Empty;

        /// <summary>
        /// _view and _parameters seed the parameters dialog and are replaced after each confirmed
        /// Execute, so the dialog reopens with the last values used.
        /// </summary>
        private List<KeyValuePair<string, string>> _parameters;

        #region Windows Form Designer generated code

        //System Generated Properties and Methods
        private IContainer components;




        /// <summary>
        /// Fetches the list result straight away, so the form opens already filled; a null response
        /// leaves an empty editor with Text highlighting and no extra page.
        /// </summary>
        public ListFunctionResultTab(FormMain formMain, string server, string database, string document, string list, string view, List<KeyValuePair<string,string>> parameters)
        {
            InitializeComponent();

            _formMain = formMain;
            _server = server;
            _database = database;
            _document = document;
            _list = list;
            _view = view;
            _parameters = parameters;

            Text = "_lists/" + _list + " - Result";
            labelDocumentName.Text = _database + "/" + _document + "/_lists/" + _list + " - Result";

            ribbonPanelMergeContainer1.Text = "List Result";

            ServerInfo currentServer = _formMain.currentProject.Servers.Find(item => item.Address == _server);

            WDK.API.ServerResponse listResult = currentServer.GetListResult(_database, _document, _list, _view, _parameters);
            if (listResult != null)
            {
                // Content types are matched by substring, so a value with a suffix such as
                // "text/csv; charset=utf-8" still matches. The branches are tested in order, the
                // first match wins, and anything unmatched is shown as plain text.
                if (listResult.ContentType.Contains("text/csv") ||
                    listResult.ContentType.Contains("text/comma-separated-values"))
                {
                    _currentFormatting = "Text";
                    UpdateEditorConfiguration("Text");
                    editControlCode.Text = listResult.ContentString;

                    try
                    {
                        var tabPageGridView = new TabPage("Grid View");
                        var gridViewCSV = new DataGridView
                        {
                            Dock = DockStyle.Fill,
                            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                            AllowUserToAddRows = false,
                            AllowUserToDeleteRows = false,
                            ReadOnly = true
                        };

                        // The grid is bound to a one-table DataSet whose columns come from the
                        // header line and whose rows come from the remaining lines.
                        var myDataSet = new DataSet();
                        myDataSet.Tables.Add("List Results");

                        // The header is cut at the first newline of the trimmed text. With no
                        // newline at all IndexOf returns -1, Substring throws, and the catch
                        // leaves only the raw view.
                        string headerRow = listResult.ContentString.Trim().Substring(0, listResult.ContentString.Trim().IndexOf("\n"));
                        // Every comma starts a new column. Columns.Add throws on a repeated header
                        // name, and the catch then leaves only the raw view. With "\r\n" line
                        // endings, the last column name keeps its trailing "\r".
                        foreach (string columnName in headerRow.Split(",".ToCharArray()))
                        {
                            myDataSet.Tables["List Results"].Columns.Add(columnName);
                        }

                        // For "id,name\n1,a\n2,b" this gives the lines "1,a" and "2,b", so the
                        // grid shows two rows under the columns id and name.
                        string[] fileRows =
                            listResult.ContentString.Trim().Substring(listResult.ContentString.Trim().IndexOf("\n") + 1).
                                Split("\n".ToCharArray());
                        foreach (string row in fileRows)
                        {
                            // Rows.Add fills the columns in order. A line with fewer fields leaves
                            // the remaining cells empty, and a line with more fields than there
                            // are columns throws, which also ends in the catch.
                            myDataSet.Tables["List Results"].Rows.Add(row.Split(",".ToCharArray()));
                        }

                        gridViewCSV.DataSource = myDataSet.Tables[0].DefaultView;
                        tabPageGridView.Controls.Add(gridViewCSV);

                        // The new page is appended after the raw view and brought to the front;
                        // toolStripButtonExecute_Click relies on it being the last page.
                        tabControl.TabPages.Add(tabPageGridView);
                        tabControl.SelectedTab = tabPageGridView;
                    }
                    catch (Exception)
                    {
                        // A failure while building the page is only logged; the editor already
                        // holds the raw text.
                        _formMain.LogAppend("Could not create Rendered View for List Result!");
                    }
                }
                else if (listResult.ContentType.Contains("text/xml") || listResult.ContentType.Contains("application/xml"))
                {
                    _currentFormatting = "XML";
                    UpdateEditorConfiguration("XML");
                    editControlCode.Text = listResult.ContentString;

                    try
                    {
                        var tabPageTreeView = new TabPage("Tree View");
                        var treeViewXML = new TreeView {Dock = DockStyle.Fill};

                        var doc = new XmlDocument();
                        // LoadXml throws on malformed content, which drops the tree page but keeps
                        // the text.
                        doc.LoadXml(listResult.ContentString);

                        //Creating the XML tree in Tree View
                        treeViewXML.Nodes.Clear();
                        // The root element becomes the single top node, and AddTreeNodeFromXML
                        // fills in everything below it.
                        treeViewXML.Nodes.Add(new TreeNode(doc.DocumentElement.Name));
                        TreeNode treeNode = treeViewXML.Nodes[0];
                        AddTreeNodeFromXML(doc.DocumentElement, treeNode);
                        treeViewXML.ExpandAll();

                        tabPageTreeView.Controls.Add(treeViewXML);

                        tabControl.TabPages.Add(tabPageTreeView);
                        tabControl.SelectedTab = tabPageTreeView;
                    }
                    catch (Exception)
                    {
                        _formMain.LogAppend("Could not create Rendered View for List Result!");
                    }
                }
                else if (listResult.ContentType.Contains("application/json"))
                {
                    _currentFormatting = "JScript";
                    UpdateEditorConfiguration("JScript");
                    // Only the editor copy is reformatted by JsonFormatter; the tree is built from
                    // the unformatted string.
                    editControlCode.Text = new JsonFormatter(listResult.ContentString).Format();

                    try
                    {
                        var tabPageTreeView = new TabPage("Tree View");
                        var treeViewJSON = new TreeView { Dock = DockStyle.Fill };

                        //Creating the XML tree in Tree View
                        treeViewJSON.Nodes.Clear();
                        // Wrapping the result as the value of an "Object" property means the
                        // converter always starts from a JSON object, whatever the result's
                        // top-level shape. The second argument names the document's root element.
                        XmlDocument doc = JsonConvert.DeserializeXmlNode("{\"Object\":" + listResult.ContentString + "}",
                                                                         "Object");

                        //Creating the XML tree in Tree View
                        treeViewJSON.Nodes.Clear();
                        treeViewJSON.Nodes.Add(new TreeNode(doc.DocumentElement.Name));
                        TreeNode treeNode = treeViewJSON.Nodes[0];
                        AddTreeNodeFromXML(doc.DocumentElement, treeNode);
                        treeViewJSON.ExpandAll();

                        tabPageTreeView.Controls.Add(treeViewJSON);

                        tabControl.TabPages.Add(tabPageTreeView);
                        tabControl.SelectedTab = tabPageTreeView;
                    }
                    catch (Exception)
                    {
                        _formMain.LogAppend("Could not create Rendered View for List Result!");
                    }
                }
                else if (listResult.ContentType.Contains("text/html"))
                {
                    // HTML gets highlighting only, with no rendered page.
                    _currentFormatting = "HTML (Light)";
                    UpdateEditorConfiguration("HTML (Light)");
                    editControlCode.Text = listResult.ContentString;
                }
                else
                {
                    _currentFormatting = "Text";
                    UpdateEditorConfiguration("Text");
                    editControlCode.Text = listResult.ContentString;
                }


                // The cursor is reset only if it is the wait cursor, so any other cursor is left
                // alone.
                if (_formMain.Cursor == Cursors.WaitCursor)
                {
                    _formMain.Cursor = Cursors.Default;
                }
            }
            else
            {
                _currentFormatting = "Text";
                UpdateEditorConfiguration("Text");
                editControlCode.Text = string.Empty;
            }
        }

        /// <summary>
        /// Copies an XML subtree into tree nodes under inTreeNode, depth first. Each child gets a
        /// node labelled with its name and is then filled recursively. A node without children
        /// instead has its label replaced by its trimmed OuterXml, so
        /// &lt;row&gt;&lt;id&gt;5&lt;/id&gt;&lt;/row&gt; shows row, then id, then 5, and an empty
        /// &lt;a/&gt; shows its markup. Attributes are not child nodes, so they are not shown.
        /// </summary>
        private void AddTreeNodeFromXML(XmlNode inXmlNode, TreeNode inTreeNode)
        {
            if (inXmlNode.HasChildNodes)
            {
                XmlNodeList nodeList = inXmlNode.ChildNodes;
                for (int i = 0; i <= nodeList.Count - 1; i++)
                {
                    XmlNode xNode = inXmlNode.ChildNodes[i];
                    inTreeNode.Nodes.Add(new TreeNode(xNode.Name));
                    // Each pass adds exactly one node, so index i is the node just added, provided
                    // inTreeNode started with no children.
                    TreeNode tNode = inTreeNode.Nodes[i];
                    AddTreeNodeFromXML(xNode, tNode);
                }
            }
            else
            {
                inTreeNode.Text = inXmlNode.OuterXml.Trim();
            }
        }

        /// <summary>
        /// Loads the editor settings and applies the named language, recording it in
        /// _currentFormatting. An empty name reapplies the current language, and an unknown name
        /// falls back to Text.
        /// </summary>
        public void UpdateEditorConfiguration(string language)
        {
            editControlCode.SetEncoding(Encoding.ASCII);

            string tempStore = string.Empty;
            // Non-blank text is set aside and the editor cleared while the configuration is
            // reopened and applied, then written back at the end. Blank text is left in place and
            // never touched.
            if (!string.IsNullOrWhiteSpace(editControlCode.Text))
            {
                tempStore = editControlCode.Text;
                editControlCode.Text = string.Empty;
            }

            // The configuration file is read from the program's own folder on every call.
            editControlCode.Configurator.Open(Path.GetDirectoryName(Application.ExecutablePath) + @"\TextEditorConfig.xml");

            if (language.Equals(string.Empty))
            {
                language = _currentFormatting;
            }

            switch (language)
            {
                case "Text":
                    _currentFormatting = "Text";
                    editControlCode.ApplyConfiguration("Text");
                    break;

                case "JScript":
                    _currentFormatting = "JScript";
                    editControlCode.ApplyConfiguration("JScript");
                    break;

                case "HTML (Light)":
                    _currentFormatting = "HTML (Light)";
                    editControlCode.ApplyConfiguration("HTML (Light)");
                    break;

                case "XML":
                    _currentFormatting = "XML";
                    editControlCode.ApplyConfiguration("XML");
                    break;

                // Unlisted names end up as Text, including an empty string when _currentFormatting
                // is still empty.
                default:
                    _currentFormatting = "Text";
                    editControlCode.ApplyConfiguration("Text");
                    break;
            }

            if (!string.IsNullOrWhiteSpace(tempStore))
            {
                editControlCode.Text = tempStore;
            }
        }

        /// <summary>
        /// Passes an empty language so that, after the base redraw, the editor highlighting is
        /// reapplied with the last recorded formatting.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            UpdateEditorConfiguration(string.Empty);
        }

        /// <summary>
        /// Runs the list function again with parameters chosen in the dialog. The old text and
        /// rendered page are cleared before the dialog opens, so cancelling leaves the form empty.
        /// </summary>
        private void toolStripButtonExecute_Click(object sender, EventArgs e)
        {
            editControlCode.Text = string.Empty;

            // Page 0 is the raw view, and any grid or tree page was appended last. Only one extra
            // page is ever added, so removing the last page resets the tab. Page 0 is brought to
            // the front first, as Mono cannot remove the page that holds the focus.
            if (tabControl.TabPages.Count > 1)
            {
                tabControl.SelectedIndex = 0;
                tabControl.TabPages.RemoveAt(tabControl.TabPages.Count - 1);
            }

            var listFunction = new ListFunctionParametersDialog(_formMain, _server, _database, _document, _list, _view, _parameters);
            DialogResult dialogTypeResult = listFunction.ShowDialog();
            if (dialogTypeResult == DialogResult.OK)
            {
                // The confirmed view and a new list of the parameters are kept for the next run,
                // which then opens the dialog with these values.
                _view = string.Copy(listFunction.view);
                _parameters = new List<KeyValuePair<string, string>>(listFunction.parameters);

                ServerInfo currentServer = _formMain.currentProject.Servers.Find(item => item.Address == _server);

                // The wait cursor is set here, and each branch below puts the default cursor back.
                _formMain.Cursor = Cursors.WaitCursor;
                WDK.API.ServerResponse listResult = currentServer.GetListResult(_database, _document, _list, listFunction.view, listFunction.parameters);
                if (listResult != null)
                {
                    if (listResult.ContentType.Contains("text/csv") ||
                        listResult.ContentType.Contains("text/comma-separated-values"))
                    {
                        _currentFormatting = "Text";
                        UpdateEditorConfiguration("Text");
                        editControlCode.Text = listResult.ContentString;

                        try
                        {
                            var tabPageGridView = new TabPage("Grid View");
                            var gridViewCSV = new DataGridView
                            {
                                Dock = DockStyle.Fill,
                                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                                AllowUserToAddRows = false,
                                AllowUserToDeleteRows = false,
                                ReadOnly = true
                            };

                            var myDataSet = new DataSet();
                            myDataSet.Tables.Add("List Results");

                            // Same header and row split as in the constructor: the header runs up
                            // to the first newline, and the rest is split into rows.
                            string headerRow =
                                listResult.ContentString.Trim()
                                    .Substring(0, listResult.ContentString.IndexOf("\n"));
                            foreach (string columnName in headerRow.Split(",".ToCharArray()))
                            {
                                myDataSet.Tables["List Results"].Columns.Add(columnName);
                            }

                            string[] fileRows =
                                listResult.ContentString.Trim().Substring(
                                    listResult.ContentString.IndexOf("\n") + 1).Split("\n".ToCharArray());
                            foreach (string row in fileRows)
                            {
                                myDataSet.Tables["List Results"].Rows.Add(row.Split(",".ToCharArray()));
                            }

                            gridViewCSV.DataSource = myDataSet.Tables[0].DefaultView;
                            tabPageGridView.Controls.Add(gridViewCSV);

                            tabControl.TabPages.Add(tabPageGridView);
                            tabControl.SelectedTab = tabPageGridView;
                        }
                        catch (Exception)
                        {
                            _formMain.LogAppend("Could not create Rendered View for List Result!");
                        }
                    }
                    else if (listResult.ContentType.Contains("text/xml") || listResult.ContentType.Contains("application/xml"))
                    {
                        _currentFormatting = "XML";
                        UpdateEditorConfiguration("XML");
                        editControlCode.Text = listResult.ContentString;

                        try
                        {
                            var tabPageTreeView = new TabPage("Tree View");
                            var treeViewXML = new TreeView { Dock = DockStyle.Fill };

                            var doc = new XmlDocument();
                            doc.LoadXml(listResult.ContentString);

                            //Creating the XML tree in Tree View
                            treeViewXML.Nodes.Clear();
                            treeViewXML.Nodes.Add(new TreeNode(doc.DocumentElement.Name));
                            TreeNode treeNode = treeViewXML.Nodes[0];
                            AddTreeNodeFromXML(doc.DocumentElement, treeNode);
                            treeViewXML.ExpandAll();

                            tabPageTreeView.Controls.Add(treeViewXML);

                            tabControl.TabPages.Add(tabPageTreeView);
                            tabControl.SelectedTab = tabPageTreeView;
                        }
                        catch (Exception)
                        {
                            _formMain.LogAppend("Could not create Rendered View for List Result!");
                        }
                    }
                    else if (listResult.ContentType.Contains("application/json"))
                    {
                        _currentFormatting = "JScript";
                        UpdateEditorConfiguration("JScript");
                        editControlCode.Text = new JsonFormatter(listResult.ContentString).Format();

                        try
                        {
                            var tabPageTreeView = new TabPage("Tree View");
                            var treeViewJSON = new TreeView { Dock = DockStyle.Fill };

                            //Creating the XML tree in Tree View
                            treeViewJSON.Nodes.Clear();
                            XmlDocument doc = JsonConvert.DeserializeXmlNode("{\"Object\":" + listResult.ContentString + "}",
                                                                             "Object");

                            //Creating the XML tree in Tree View
                            treeViewJSON.Nodes.Clear();
                            treeViewJSON.Nodes.Add(new TreeNode(doc.DocumentElement.Name));
                            TreeNode treeNode = treeViewJSON.Nodes[0];
                            AddTreeNodeFromXML(doc.DocumentElement, treeNode);
                            treeViewJSON.ExpandAll();

                            tabPageTreeView.Controls.Add(treeViewJSON);

                            tabControl.TabPages.Add(tabPageTreeView);
                            tabControl.SelectedTab = tabPageTreeView;
                        }
                        catch (Exception)
                        {
                            _formMain.LogAppend("Could not create Rendered View for List Result!");
                        }
                    }
                    else if (listResult.ContentType.Contains("text/html"))
                    {
                        _currentFormatting = "HTML (Light)";
                        UpdateEditorConfiguration("HTML (Light)");
                        editControlCode.Text = listResult.ContentString;
                    }
                    else
                    {
                        _currentFormatting = "Text";
                        UpdateEditorConfiguration("Text");
                        editControlCode.Text = listResult.ContentString;
                    }

                    if (_formMain.Cursor == Cursors.WaitCursor)
                    {
                        _formMain.Cursor = Cursors.Default;
                    }

                    // Logged only when the server returned a response.
                    _formMain.LogAppend("Executed List Function: _lists/" + _list);

                }
                else
                {
                    // With no response, the editor is switched to Text directly and
                    // _currentFormatting records Text, so a later Refresh keeps that highlighting.
                    _formMain.Cursor = Cursors.Default;
                    _currentFormatting = "Text";
                    editControlCode.ApplyConfiguration("Text");
                    editControlCode.Text = string.Empty;
                }

            }
        }

        /// <summary>
        /// Saves the editor's text to a file chosen in a dialog that opens on the desktop, with the
        /// list name as the suggested file name.
        /// </summary>
        private void toolStripButtonSaveLocally_Click(object sender, EventArgs e)
        {
            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            saveFileDialog.FileName = _list + " - Result";
            saveFileDialog.Filter = "All types|*.*";

            DialogResult saveFileOkResult = saveFileDialog.ShowDialog();
            if (saveFileOkResult == DialogResult.OK)
            {
                try
                {
                    using (var sw = new StreamWriter(saveFileDialog.FileName))
                    {
                        // The text is passed through JsonFormatter before writing, whatever the
                        // result's content type.
                        sw.Write(new JsonFormatter(editControlCode.Text).Format());
                        sw.Close();
                    }
                }
                catch (Exception ex)
                {
                    // A write failure shows a warning with the exception message and returns
                    // before the save is logged.
                    _formMain.globalFunctions.ShowWarning("The local file" + saveFileDialog.FileName + " could not be Saved!" + Environment.NewLine + ex.Message);
                    return;
                }
                _formMain.LogAppend("Saved List " + _list + " Result to local file: " + saveFileDialog.FileName);
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var config1 = new Syncfusion.Windows.Forms.Edit.Implementation.Config.Config();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListFunctionResultTab));
            this.editControlCode = new Syncfusion.Windows.Forms.Edit.EditControl();
            this.splitContainerPanels = new System.Windows.Forms.SplitContainer();
            this.labelDocumentName = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageRawView = new System.Windows.Forms.TabPage();
            this.ribbonPanelMergeContainer1 = new Syncfusion.Windows.Forms.Tools.RibbonPanelMergeContainer();
            this.toolStripExDocument = new Syncfusion.Windows.Forms.Tools.ToolStripEx();
            this.toolStripButtonSaveLocally = new System.Windows.Forms.ToolStripButton();
            this.toolStripExViewFunction = new Syncfusion.Windows.Forms.Tools.ToolStripEx();
            this.toolStripButtonExecute = new System.Windows.Forms.ToolStripButton();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.editControlCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPanels)).BeginInit();
            this.splitContainerPanels.Panel1.SuspendLayout();
            this.splitContainerPanels.Panel2.SuspendLayout();
            this.splitContainerPanels.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageRawView.SuspendLayout();
            this.ribbonPanelMergeContainer1.SuspendLayout();
            this.toolStripExDocument.SuspendLayout();
            this.toolStripExViewFunction.SuspendLayout();
            this.SuspendLayout();
            // 
            // editControlCode
            // 
            this.editControlCode.AlwaysShowScrollers = true;
            this.editControlCode.AutoIndentMode = Syncfusion.Windows.Forms.Edit.Enums.AutoIndentMode.EnhancedIndent;
            this.editControlCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.editControlCode.Configurator = config1;
            this.editControlCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editControlCode.FileExtensions = new string[0];
            this.editControlCode.HighlightCurrentLine = true;
            this.editControlCode.LineNumbersFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.editControlCode.Location = new System.Drawing.Point(3, 3);
            this.editControlCode.Name = "editControlCode";
            this.editControlCode.ReadOnly = true;
            this.editControlCode.SaveOnClose = false;
            this.editControlCode.ScrollColorScheme = Syncfusion.Windows.Forms.Office2007ColorScheme.Blue;
            this.editControlCode.ScrollPosition = new System.Drawing.Point(0, 0);
            this.editControlCode.ScrollVisualStyle = Syncfusion.Windows.Forms.ScrollBarCustomDrawStyles.Office2007;
            this.editControlCode.ShowHorizontalSplitters = false;
            this.editControlCode.ShowVerticalSplitters = false;
            this.editControlCode.Size = new System.Drawing.Size(570, 286);
            this.editControlCode.StatusBarSettings.StatusPanel.MinWidth = 70;
            this.editControlCode.StatusBarSettings.TextPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.editControlCode.TabIndex = 1;
            this.editControlCode.Text = "";
            this.editControlCode.VisualColumn = 1;
            // 
            // splitContainerPanels
            // 
            this.splitContainerPanels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerPanels.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerPanels.IsSplitterFixed = true;
            this.splitContainerPanels.Location = new System.Drawing.Point(0, 0);
            this.splitContainerPanels.Name = "splitContainerPanels";
            this.splitContainerPanels.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerPanels.Panel1
            // 
            this.splitContainerPanels.Panel1.Controls.Add(this.labelDocumentName);
            // 
            // splitContainerPanels.Panel2
            // 
            this.splitContainerPanels.Panel2.Controls.Add(this.tabControl);
            this.splitContainerPanels.Size = new System.Drawing.Size(584, 362);
            this.splitContainerPanels.SplitterDistance = 40;
            this.splitContainerPanels.TabIndex = 4;
            // 
            // labelDocumentName
            // 
            this.labelDocumentName.AutoSize = true;
            this.labelDocumentName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelDocumentName.Location = new System.Drawing.Point(12, 9);
            this.labelDocumentName.Name = "labelDocumentName";
            this.labelDocumentName.Size = new System.Drawing.Size(97, 24);
            this.labelDocumentName.TabIndex = 3;
            this.labelDocumentName.Text = "Document";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageRawView);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(584, 318);
            this.tabControl.TabIndex = 0;
            // 
            // tabPageRawView
            // 
            this.tabPageRawView.Controls.Add(this.editControlCode);
            this.tabPageRawView.Location = new System.Drawing.Point(4, 22);
            this.tabPageRawView.Name = "tabPageRawView";
            this.tabPageRawView.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRawView.Size = new System.Drawing.Size(576, 292);
            this.tabPageRawView.TabIndex = 1;
            this.tabPageRawView.Text = "Raw View";
            this.tabPageRawView.UseVisualStyleBackColor = true;
            // 
            // ribbonPanelMergeContainer1
            // 
            this.ribbonPanelMergeContainer1.Controls.Add(this.toolStripExDocument);
            this.ribbonPanelMergeContainer1.Controls.Add(this.toolStripExViewFunction);
            this.ribbonPanelMergeContainer1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ribbonPanelMergeContainer1.Location = new System.Drawing.Point(0, 302);
            this.ribbonPanelMergeContainer1.Name = "ribbonPanelMergeContainer1";
            this.ribbonPanelMergeContainer1.OfficeColorScheme = Syncfusion.Windows.Forms.Tools.ToolStripEx.ColorScheme.Blue;
            this.ribbonPanelMergeContainer1.ScrollPosition = 0;
            this.ribbonPanelMergeContainer1.ShowLauncher = false;
            this.ribbonPanelMergeContainer1.Size = new System.Drawing.Size(584, 60);
            this.ribbonPanelMergeContainer1.TabIndex = 5;
            // 
            // toolStripExDocument
            // 
            this.toolStripExDocument.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripExDocument.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripExDocument.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripExDocument.Image = null;
            this.toolStripExDocument.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonSaveLocally});
            this.toolStripExDocument.Location = new System.Drawing.Point(0, 1);
            this.toolStripExDocument.Name = "toolStripExDocument";
            this.toolStripExDocument.Size = new System.Drawing.Size(82, 55);
            this.toolStripExDocument.TabIndex = 0;
            this.toolStripExDocument.Text = "Document";
            // 
            // toolStripButtonSaveLocally
            // 
            this.toolStripButtonSaveLocally.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSaveLocally.Image")));
            this.toolStripButtonSaveLocally.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripButtonSaveLocally.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSaveLocally.Name = "toolStripButtonSaveLocally";
            this.toolStripButtonSaveLocally.Size = new System.Drawing.Size(75, 35);
            this.toolStripButtonSaveLocally.Text = "Save Locally";
            this.toolStripButtonSaveLocally.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButtonSaveLocally.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonSaveLocally.Click += new System.EventHandler(this.toolStripButtonSaveLocally_Click);
            // 
            // toolStripExViewFunction
            // 
            this.toolStripExViewFunction.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripExViewFunction.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripExViewFunction.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripExViewFunction.Image = null;
            this.toolStripExViewFunction.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonExecute});
            this.toolStripExViewFunction.Location = new System.Drawing.Point(84, 1);
            this.toolStripExViewFunction.Name = "toolStripExViewFunction";
            this.toolStripExViewFunction.ShowLauncher = false;
            this.toolStripExViewFunction.Size = new System.Drawing.Size(58, 55);
            this.toolStripExViewFunction.TabIndex = 1;
            this.toolStripExViewFunction.Text = "View";
            // 
            // toolStripButtonExecute
            // 
            this.toolStripButtonExecute.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonExecute.Image")));
            this.toolStripButtonExecute.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripButtonExecute.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonExecute.Name = "toolStripButtonExecute";
            this.toolStripButtonExecute.Size = new System.Drawing.Size(51, 35);
            this.toolStripButtonExecute.Text = "Execute";
            this.toolStripButtonExecute.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButtonExecute.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonExecute.Click += new System.EventHandler(this.toolStripButtonExecute_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.RestoreDirectory = true;
            this.saveFileDialog.SupportMultiDottedExtensions = true;
            // 
            // ListFunctionResultTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(584, 362);
            this.Controls.Add(this.ribbonPanelMergeContainer1);
            this.Controls.Add(this.splitContainerPanels);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ListFunctionResultTab";
            this.ShowIcon = false;
            this.Text = "Document";
            ((System.ComponentModel.ISupportInitialize)(this.editControlCode)).EndInit();
            this.splitContainerPanels.Panel1.ResumeLayout(false);
            this.splitContainerPanels.Panel1.PerformLayout();
            this.splitContainerPanels.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPanels)).EndInit();
            this.splitContainerPanels.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPageRawView.ResumeLayout(false);
            this.ribbonPanelMergeContainer1.ResumeLayout(false);
            this.ribbonPanelMergeContainer1.PerformLayout();
            this.toolStripExDocument.ResumeLayout(false);
            this.toolStripExDocument.PerformLayout();
            this.toolStripExViewFunction.ResumeLayout(false);
            this.toolStripExViewFunction.PerformLayout();
            this.ResumeLayout(false);

        }


        #endregion

        /// <summary>
        /// Read-only editor that shows the raw or JSON-formatted response; its highlighting is set
        /// through UpdateEditorConfiguration or ApplyConfiguration.
        /// </summary>
        private Syncfusion.Windows.Forms.Edit.EditControl editControlCode;
        private SplitContainer splitContainerPanels;
        private Label labelDocumentName;
        private RibbonPanelMergeContainer ribbonPanelMergeContainer1;
        private ToolStripEx toolStripExDocument;
        private ToolStripButton toolStripButtonSaveLocally;
        private SaveFileDialog saveFileDialog;
        private ToolStripEx toolStripExViewFunction;
        private ToolStripButton toolStripButtonExecute;
        /// <summary>
        /// Page 0 is the raw view; at most one grid or tree page follows it.
        /// </summary>
        private TabControl tabControl;
        /// <summary>
        /// Holds editControlCode, so the raw response stays visible even when building a rendered
        /// page fails.
        /// </summary>
        private TabPage tabPageRawView;

    }
}
