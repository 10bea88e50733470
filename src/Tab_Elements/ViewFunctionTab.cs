/*
 * Edits the map and reduce functions of one view on a server from the current project, in two
 * JavaScript editors. The constructor finds the server by its address, loads both functions,
 * formats them and shows them, and only then clears _isFirstLoad, so later text changes set
 * _isModified. Save, Delete and Execute each look the server up again by address. The Save button,
 * Ctrl+S in either editor, Execute and closing the tab all check _isModified, and a save clears it
 * only when it succeeds. UpdateEditorConfiguration reapplies editor settings while keeping both
 * texts and the modified flag.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Kanapes.Project_Manager;
using Syncfusion.Windows.Forms;

namespace Kanapes.Tab_Elements
{
    /// <summary>
    /// A tab form that is bound to one view, named by a server address, database, document and view
    /// name given to the constructor.
    /// </summary>
    public class ViewFunctionTab : Office2007Form
    {
        #region Private Fields

        /// <summary>
        /// Main form that supplies the current project, the dialogs, the log and the project
        /// explorer that this tab updates.
        /// </summary>
        private FormMain _formMain;
        /// <summary>
        /// Set by TextChanging once loading is over, and cleared only by a successful Save.
        /// </summary>
        private bool _isModified;
        private IContainer components;
        private Syncfusion.Windows.Forms.Edit.EditControl editControlReduce;
        private SplitContainer splitContainerPanels;
        private Label labelDocumentName;
        private Syncfusion.Windows.Forms.Edit.EditControl editControlMap;
        private SplitContainer splitContainerCode;
        private SplitContainer splitContainerMap;
        private Label label1;
        private SplitContainer splitContainerReduce;
        private Label label2;

        /// <summary>
        /// The server address is the key used to find the server entry in the project's list.
        /// </summary>
        private string _server = String.Empty;
        private string _database = String.Empty;
        private string _document = String.Empty;
        private string _view = String.Empty;

        /// <summary>
        /// True only while the constructor fills the editors, so loading the stored functions does
        /// not count as an edit.
        /// </summary>
        private bool _isFirstLoad = true;
        private Syncfusion.Windows.Forms.Tools.RibbonPanelMergeContainer ribbonPanelMergeContainer1;
        private Syncfusion.Windows.Forms.Tools.ToolStripEx toolStripExViewFunction;
        private ToolStripButton toolStripButtonSave;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButtonDelete;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButtonExecute;

        #endregion

        #region Constructors

        public ViewFunctionTab(FormMain formMain, String server, String database, String document, String view)
        {
            InitializeComponent();

            _formMain = formMain;
            _server = server;
            _database = database;
            _document = document;
            _view = view;

            // The tab caption shows only the view, while the label shows the full path; for
            // example database "db", document "doc" and view "v" give "db/doc/_views/v".
            Text = "_views/" + _view;
            labelDocumentName.Text = _database + "/" + _document + "/_views/" + _view;

            // Runs while both editors are still empty, so it only applies the settings and has no
            // text to keep.
            UpdateEditorConfiguration();

            // Find returns the first server whose Address equals the stored address.
            var server_info = _formMain.currentProject.Servers.Find(item => item.Address == _server);
            // Each indent level becomes one tab character, and existing line breaks in the stored
            // function are kept.
            editControlMap.Text = new JavaScriptFormatter(server_info.GetMapFunction(_database, _document, _view), new JavaScriptFormatterOptions()
            {
                indent_size = 1,
                indent_char = '\t',
                preserve_newlines = true
            }).Format();

            editControlReduce.Text = new JavaScriptFormatter(server_info.GetReduceFunction(_database, _document, _view), new JavaScriptFormatterOptions()
            {
                indent_size = 1,
                indent_char = '\t',
                preserve_newlines = true
            }).Format();

            // Set the first load to false.
            _isFirstLoad = false;
        }

        #endregion

        #region Methods

        #region Public Methods

        public void UpdateEditorConfiguration()
        {
            // Both editors use ASCII, as Save does when it drops characters outside ASCII.
            editControlMap.SetEncoding(Encoding.ASCII);
            editControlReduce.SetEncoding(Encoding.ASCII);

            var wasModified = _isModified;
            var mapFunction = String.Empty;
            var reduceFunction = String.Empty;

            // Text is taken out before the configuration is applied and put back afterwards; text
            // that is only whitespace is not kept, so it is not restored.
            if (!String.IsNullOrWhiteSpace(editControlMap.Text))
            {
                mapFunction = editControlMap.Text;
                editControlMap.Text = String.Empty;
            }
            if (!String.IsNullOrWhiteSpace(editControlReduce.Text))
            {
                reduceFunction = editControlReduce.Text;
                editControlReduce.Text = String.Empty;
            }

            // Both editors read TextEditorConfig.xml from the executable's folder and then use its
            // "JScript" language settings.
            editControlMap.Configurator.Open(Path.GetDirectoryName(Application.ExecutablePath) + "\\TextEditorConfig.xml");
            editControlMap.ApplyConfiguration("JScript");

            editControlReduce.Configurator.Open(Path.GetDirectoryName(Application.ExecutablePath) + "\\TextEditorConfig.xml");
            editControlReduce.ApplyConfiguration("JScript");

            if (!String.IsNullOrWhiteSpace(mapFunction))
            {
                editControlMap.Text = mapFunction;
                // Restoring the text raises TextChanging, which sets _isModified. The flag is
                // put back as it was so that reapplying the configuration does not count as a
                // user edit, nor drop one.
                _isModified = wasModified;
            }
            if (!String.IsNullOrWhiteSpace(reduceFunction))
            {
                editControlReduce.Text = reduceFunction;
                _isModified = wasModified;
            }
        }

        /// <summary>
        /// Repainting the tab also reloads the editor configuration from the file.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();

            UpdateEditorConfiguration();
        }

        #endregion

        #region Events

        #region Toolbar Events

        /// <summary>
        /// When nothing has changed since the last load or save, the click does nothing.
        /// </summary>
        private void toolStripButtonSave_Click(object sender, EventArgs e)
        {
            if (_isModified)
                Save();
        }

        #endregion

        #region Keyboard Events

        /// <summary>
        /// Ctrl+S is marked handled even when there is nothing to save, so the editor never
        /// receives the keystroke.
        /// </summary>
        private void editControlMap_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S)
            {
                if (_isModified)
                    Save();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same Ctrl+S handling as the map editor, so either editor saves both functions.
        /// </summary>
        private void editControlReduce_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S)
            {
                if (_isModified)
                    Save();
                e.Handled = true;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Sends both editor texts to the server in one call, then reports the result in a dialog.
        /// </summary>
        private void Save()
        {
            var server_info = _formMain.currentProject.Servers.Find(item => item.Address == _server);

            try
            {
                // Save the View Function to the Server.
                var newMapFunction = Encoding.ASCII.GetString(Encoding.Convert(Encoding.UTF8, Encoding.GetEncoding(Encoding.ASCII.EncodingName, new EncoderReplacementFallback(String.Empty), new DecoderExceptionFallback()), Encoding.UTF8.GetBytes(editControlMap.Text.Replace("\n", Environment.NewLine).Trim())));
                var newReduceFunction = Encoding.ASCII.GetString(Encoding.Convert(Encoding.UTF8, Encoding.GetEncoding(Encoding.ASCII.EncodingName, new EncoderReplacementFallback(String.Empty), new DecoderExceptionFallback()), Encoding.UTF8.GetBytes(editControlReduce.Text.Replace("\n", Environment.NewLine).Trim())));
                // U+0013 characters are removed from both functions before they are stored.
                server_info.SetViewFunction(_database, _document, _view, newMapFunction.Replace("\u0013", ""), newReduceFunction.Replace("\u0013", ""));

                // Refresh the Project Explorer.
                _formMain.SelectProjectExplorerNode(_server, _database, _document);
                _formMain.RefreshProjectExplorer();
            }
            catch (Exception ex)
            {
                // On any failure a warning shows the exception message and _isModified stays set,
                // so the closing handler keeps the tab open.
                _formMain.globalFunctions.ShowWarning("The View Function could not be updated!" + Environment.NewLine + ex.Message);
                return;
            }

            // Reached only when the update and the explorer refresh did not throw.
            _formMain.globalFunctions.ShowMessage("The View Function was updated successfully!");
            _isModified = false;
        }

        #endregion

        #region Toolbar Events

        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            // The view is deleted only after the user answers Yes.
            var results = _formMain.globalFunctions.ShowConfirmationYN("Are you sure you want to delete the View Function: " + _view + "?");
            if (results == DialogResult.Yes)
            {
                var server_info = _formMain.currentProject.Servers.Find(item => item.Address == _server);

                try
                {
                    server_info.DeleteViewFunction(_database, _document, _view);
                }
                catch (Exception ex)
                {
                    // A failed delete is only logged, and the tab stays open.
                    _formMain.LogAppend("Error Deleting View Function: " + ex.Message);
                    return;
                }

                _formMain.LogAppend("Deleted View Function: " + _view);

                // Refresh the Project Explorer.
                _formMain.SelectProjectExplorerNode(_server, _database, _document);
                _formMain.RefreshProjectExplorer();

                // Close raises FormClosing, so unsaved edits still bring up the save prompt before
                // the tab goes.
                Close();
            }
        }

        private void toolStripButtonExecute_Click(object sender, EventArgs e)
        {
            var server_info = _formMain.currentProject.Servers.Find(item => item.Address == _server);

            // Cancel stops the run, Yes saves first, and No runs without saving. The run still
            // goes ahead if the save fails.
            if (_isModified)
            {
                var results = _formMain.globalFunctions.ShowConfirmationYNC("The current Document has been modified. Would you like to save the changes?");
                if (results == DialogResult.Cancel)
                    return;
                else if (results == DialogResult.Yes)
                    Save();
            }

            // The main form shows a wait cursor while the result tab is created and shown.
            _formMain.Cursor = Cursors.WaitCursor;
            var tab = new ViewFunctionResultTab(_formMain, _server, _database, _document, _view);
            _formMain.ShowTab(tab);

            _formMain.LogAppend("Executed View Function: _views/" + _view);
        }

        #endregion

        private void ViewFunctionTab_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel keeps the tab open, No closes it and drops the edits, and Yes closes it only
            // if the save cleared _isModified.
            if (_isModified)
            {
                var results = _formMain.globalFunctions.ShowConfirmationYNC("The current Document has been modified. Would you like to save the changes?");
                if (results == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                else if (results == DialogResult.Yes)
                {
                    Save();
                    // A failed save keeps the tab open with its edits.
                    e.Cancel = _isModified;
                }
            }
        }

        /// <summary>
        /// Shared by both editors, so a change to either function marks the whole tab as modified.
        /// </summary>
        private void editControlMapReduce_TextChanging(object sender, Syncfusion.Windows.Forms.Edit.TextChangingEventArgs e)
        {
            if (!_isFirstLoad)
                _isModified = true;
        }

        #endregion

        #endregion

        #region Housekeeping

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Generated Code

        /// <summary>
        /// Builds the layout: a fixed 40-pixel header label, then the map and reduce editors each
        /// under its own label, and a bottom ribbon panel with the Save, Delete and Execute
        /// buttons. It also wires the editor and closing events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            Syncfusion.Windows.Forms.Edit.Implementation.Config.Config config1 = new Syncfusion.Windows.Forms.Edit.Implementation.Config.Config();
            Syncfusion.Windows.Forms.Edit.Implementation.Config.Config config2 = new Syncfusion.Windows.Forms.Edit.Implementation.Config.Config();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewFunctionTab));
            this.editControlReduce = new Syncfusion.Windows.Forms.Edit.EditControl();
            this.splitContainerPanels = new System.Windows.Forms.SplitContainer();
            this.labelDocumentName = new System.Windows.Forms.Label();
            this.splitContainerCode = new System.Windows.Forms.SplitContainer();
            this.splitContainerMap = new System.Windows.Forms.SplitContainer();
            this.label1 = new System.Windows.Forms.Label();
            this.editControlMap = new Syncfusion.Windows.Forms.Edit.EditControl();
            this.splitContainerReduce = new System.Windows.Forms.SplitContainer();
            this.label2 = new System.Windows.Forms.Label();
            this.ribbonPanelMergeContainer1 = new Syncfusion.Windows.Forms.Tools.RibbonPanelMergeContainer();
            this.toolStripExViewFunction = new Syncfusion.Windows.Forms.Tools.ToolStripEx();
            this.toolStripButtonSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonExecute = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.editControlReduce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPanels)).BeginInit();
            this.splitContainerPanels.Panel1.SuspendLayout();
            this.splitContainerPanels.Panel2.SuspendLayout();
            this.splitContainerPanels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerCode)).BeginInit();
            this.splitContainerCode.Panel1.SuspendLayout();
            this.splitContainerCode.Panel2.SuspendLayout();
            this.splitContainerCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMap)).BeginInit();
            this.splitContainerMap.Panel1.SuspendLayout();
            this.splitContainerMap.Panel2.SuspendLayout();
            this.splitContainerMap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editControlMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerReduce)).BeginInit();
            this.splitContainerReduce.Panel1.SuspendLayout();
            this.splitContainerReduce.Panel2.SuspendLayout();
            this.splitContainerReduce.SuspendLayout();
            this.ribbonPanelMergeContainer1.SuspendLayout();
            this.toolStripExViewFunction.SuspendLayout();
            this.SuspendLayout();
            // 
            // editControlReduce
            // 
            this.editControlReduce.AlwaysShowScrollers = true;
            this.editControlReduce.AutoIndentMode = Syncfusion.Windows.Forms.Edit.Enums.AutoIndentMode.Smart;
            this.editControlReduce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.editControlReduce.Configurator = config1;
            this.editControlReduce.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editControlReduce.FileExtensions = new string[0];
            this.editControlReduce.HighlightCurrentLine = true;
            this.editControlReduce.LineNumbersFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.editControlReduce.Location = new System.Drawing.Point(0, 0);
            this.editControlReduce.Name = "editControlReduce";
            this.editControlReduce.SaveOnClose = false;
            this.editControlReduce.ScrollColorScheme = Syncfusion.Windows.Forms.Office2007ColorScheme.Silver;
            this.editControlReduce.ScrollPosition = new System.Drawing.Point(0, 0);
            this.editControlReduce.ScrollVisualStyle = Syncfusion.Windows.Forms.ScrollBarCustomDrawStyles.Office2010;
            this.editControlReduce.ShowHorizontalSplitters = false;
            this.editControlReduce.ShowVerticalSplitters = false;
            this.editControlReduce.Size = new System.Drawing.Size(584, 133);
            this.editControlReduce.StatusBarSettings.StatusPanel.MinWidth = 70;
            this.editControlReduce.StatusBarSettings.TextPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.editControlReduce.TabIndex = 2;
            this.editControlReduce.Text = "";
            this.editControlReduce.VisualColumn = 1;
            this.editControlReduce.TextChanging += new Syncfusion.Windows.Forms.Edit.TextChangingEventHandler(this.editControlMapReduce_TextChanging);
            this.editControlReduce.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editControlReduce_KeyDown);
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
            this.splitContainerPanels.Panel2.Controls.Add(this.splitContainerCode);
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
            this.labelDocumentName.Size = new System.Drawing.Size(131, 24);
            this.labelDocumentName.TabIndex = 3;
            this.labelDocumentName.Text = "View Function";
            // 
            // splitContainerCode
            // 
            this.splitContainerCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerCode.Location = new System.Drawing.Point(0, 0);
            this.splitContainerCode.Name = "splitContainerCode";
            this.splitContainerCode.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerCode.Panel1
            // 
            this.splitContainerCode.Panel1.Controls.Add(this.splitContainerMap);
            // 
            // splitContainerCode.Panel2
            // 
            this.splitContainerCode.Panel2.Controls.Add(this.splitContainerReduce);
            this.splitContainerCode.Size = new System.Drawing.Size(584, 318);
            this.splitContainerCode.SplitterDistance = 152;
            this.splitContainerCode.TabIndex = 0;
            // 
            // splitContainerMap
            // 
            this.splitContainerMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMap.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerMap.IsSplitterFixed = true;
            this.splitContainerMap.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMap.Name = "splitContainerMap";
            this.splitContainerMap.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerMap.Panel1
            // 
            this.splitContainerMap.Panel1.Controls.Add(this.label1);
            this.splitContainerMap.Panel1MinSize = 10;
            // 
            // splitContainerMap.Panel2
            // 
            this.splitContainerMap.Panel2.Controls.Add(this.editControlMap);
            this.splitContainerMap.Size = new System.Drawing.Size(584, 152);
            this.splitContainerMap.SplitterDistance = 25;
            this.splitContainerMap.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Map Function:";
            // 
            // editControlMap
            // 
            this.editControlMap.AlwaysShowScrollers = true;
            this.editControlMap.AutoIndentMode = Syncfusion.Windows.Forms.Edit.Enums.AutoIndentMode.Smart;
            this.editControlMap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.editControlMap.Configurator = config2;
            this.editControlMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editControlMap.FileExtensions = new string[0];
            this.editControlMap.HighlightCurrentLine = true;
            this.editControlMap.LineNumbersFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.editControlMap.Location = new System.Drawing.Point(0, 0);
            this.editControlMap.Name = "editControlMap";
            this.editControlMap.SaveOnClose = false;
            this.editControlMap.ScrollColorScheme = Syncfusion.Windows.Forms.Office2007ColorScheme.Silver;
            this.editControlMap.ScrollPosition = new System.Drawing.Point(0, 0);
            this.editControlMap.ScrollVisualStyle = Syncfusion.Windows.Forms.ScrollBarCustomDrawStyles.Office2010;
            this.editControlMap.ShowHorizontalSplitters = false;
            this.editControlMap.ShowVerticalSplitters = false;
            this.editControlMap.Size = new System.Drawing.Size(584, 123);
            this.editControlMap.StatusBarSettings.StatusPanel.MinWidth = 70;
            this.editControlMap.StatusBarSettings.TextPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.editControlMap.TabIndex = 1;
            this.editControlMap.Text = "";
            this.editControlMap.VisualColumn = 1;
            this.editControlMap.TextChanging += new Syncfusion.Windows.Forms.Edit.TextChangingEventHandler(this.editControlMapReduce_TextChanging);
            this.editControlMap.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editControlMap_KeyDown);
            // 
            // splitContainerReduce
            // 
            this.splitContainerReduce.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerReduce.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerReduce.IsSplitterFixed = true;
            this.splitContainerReduce.Location = new System.Drawing.Point(0, 0);
            this.splitContainerReduce.Name = "splitContainerReduce";
            this.splitContainerReduce.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerReduce.Panel1
            // 
            this.splitContainerReduce.Panel1.Controls.Add(this.label2);
            this.splitContainerReduce.Panel1MinSize = 10;
            // 
            // splitContainerReduce.Panel2
            // 
            this.splitContainerReduce.Panel2.Controls.Add(this.editControlReduce);
            this.splitContainerReduce.Size = new System.Drawing.Size(584, 162);
            this.splitContainerReduce.SplitterDistance = 25;
            this.splitContainerReduce.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Reduce Function:";
            // 
            // ribbonPanelMergeContainer1
            // 
            this.ribbonPanelMergeContainer1.Controls.Add(this.toolStripExViewFunction);
            this.ribbonPanelMergeContainer1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ribbonPanelMergeContainer1.Location = new System.Drawing.Point(0, 302);
            this.ribbonPanelMergeContainer1.Name = "ribbonPanelMergeContainer1";
            this.ribbonPanelMergeContainer1.OfficeColorScheme = Syncfusion.Windows.Forms.Tools.ToolStripEx.ColorScheme.Black;
            this.ribbonPanelMergeContainer1.ScrollPosition = 0;
            this.ribbonPanelMergeContainer1.Size = new System.Drawing.Size(584, 60);
            this.ribbonPanelMergeContainer1.TabIndex = 5;
            this.ribbonPanelMergeContainer1.Text = "View Function";
            // 
            // toolStripExViewFunction
            // 
            this.toolStripExViewFunction.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripExViewFunction.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripExViewFunction.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripExViewFunction.Image = null;
            this.toolStripExViewFunction.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonSave,
            this.toolStripSeparator1,
            this.toolStripButtonDelete,
            this.toolStripSeparator2,
            this.toolStripButtonExecute});
            this.toolStripExViewFunction.Location = new System.Drawing.Point(0, 1);
            this.toolStripExViewFunction.Name = "toolStripExViewFunction";
            this.toolStripExViewFunction.ShowLauncher = false;
            this.toolStripExViewFunction.Size = new System.Drawing.Size(149, 55);
            this.toolStripExViewFunction.TabIndex = 0;
            this.toolStripExViewFunction.Text = "View";
            // 
            // toolStripButtonSave
            // 
            this.toolStripButtonSave.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSave.Image")));
            this.toolStripButtonSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSave.Name = "toolStripButtonSave";
            this.toolStripButtonSave.Size = new System.Drawing.Size(35, 35);
            this.toolStripButtonSave.Text = "Save";
            this.toolStripButtonSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButtonSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonSave.Click += new System.EventHandler(this.toolStripButtonSave_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 38);
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDelete.Image")));
            this.toolStripButtonDelete.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Size = new System.Drawing.Size(44, 35);
            this.toolStripButtonDelete.Text = "Delete";
            this.toolStripButtonDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButtonDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 38);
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
            // ViewFunctionTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(584, 362);
            this.Controls.Add(this.ribbonPanelMergeContainer1);
            this.Controls.Add(this.splitContainerPanels);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ViewFunctionTab";
            this.ShowIcon = false;
            this.Text = "Document";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ViewFunctionTab_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.editControlReduce)).EndInit();
            this.splitContainerPanels.Panel1.ResumeLayout(false);
            this.splitContainerPanels.Panel1.PerformLayout();
            this.splitContainerPanels.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPanels)).EndInit();
            this.splitContainerPanels.ResumeLayout(false);
            this.splitContainerCode.Panel1.ResumeLayout(false);
            this.splitContainerCode.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerCode)).EndInit();
            this.splitContainerCode.ResumeLayout(false);
            this.splitContainerMap.Panel1.ResumeLayout(false);
            this.splitContainerMap.Panel1.PerformLayout();
            this.splitContainerMap.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMap)).EndInit();
            this.splitContainerMap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.editControlMap)).EndInit();
            this.splitContainerReduce.Panel1.ResumeLayout(false);
            this.splitContainerReduce.Panel1.PerformLayout();
            this.splitContainerReduce.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerReduce)).EndInit();
            this.splitContainerReduce.ResumeLayout(false);
            this.ribbonPanelMergeContainer1.ResumeLayout(false);
            this.ribbonPanelMergeContainer1.PerformLayout();
            this.toolStripExViewFunction.ResumeLayout(false);
            this.toolStripExViewFunction.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
