namespace Kanapes
{
using System;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using Kanapes.Project_Manager;
using Kanapes.Tab_Elements;
using Kanapes.Docking_Elements;

    /// <summary>
    /// Program Entry Form
    /// </summary>
    public partial class FormMain : RibbonForm
    {
        private ProjectManager _projectManager;                 // For managing projects
        private ProjectExplorerPanel _panelProjectExplorer;     // For the directory panel.
        private LogPanel _panelLog;								// For the log panel.
        private WelcomeTab _tabWelcome;                         // For the welcome tab.

        // App variables for use in program (need to be public)
        public GlobalFunctions globalFunctions = new GlobalFunctions();
        public Options appOptions = new Options();                 // The main options object
        public Project currentProject = new Project();            // The current project being used

        #region Constructor
        /// <summary>
        /// Form Constructor
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
        }
        #endregion

        #region [ - Form Events - ]
        /// <summary>
        /// Form Main
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">Event Arguments</param>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // Set the initial size of the program and have it remember it
            this.Width = this.appOptions.WindowWidth;
            // These values are applied before the window state is set. A maximized window
            // therefore keeps the stored normal bounds to restore to.
            this.Height = this.appOptions.WindowHeight;
            this.Top = this.appOptions.WindowPositionTop;
            this.Left = this.appOptions.WindowPositionLeft;
            if (this.appOptions.WindowIsMaximized == true)
            {
                this.WindowState = FormWindowState.Maximized;
            } else
            {
                this.WindowState = FormWindowState.Normal;
            }

            // Project Manager; must be loaded after app options (to load the options properly)
            this._projectManager = new ProjectManager(this);

            // Set common dialog properties
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            // The filter pattern is built from the shared extension, so it stays in step with the
            // Substring arithmetic in SaveProjectAs.
            openFileDialog.Filter = "Kanapes Project|*" + globalFunctions.ProjectFileExtension;
            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            saveFileDialog.Filter = "Kanapes Project|*" + globalFunctions.ProjectFileExtension;

            // Create the dock shells & client areas
            _panelProjectExplorer = new ProjectExplorerPanel(this);
            // The explorer panel docks on the left, 250 pixels wide. The log panel below docks at
            // the bottom, 150 pixels high.
            dockingManager.DockControl(_panelProjectExplorer, this, DockingStyle.Left, 250);
            dockingManager.SetDockLabel(_panelProjectExplorer, "Project Explorer");

            _panelLog = new LogPanel(this);
            dockingManager.DockControl(_panelLog, this, DockingStyle.Bottom, 150);
            dockingManager.SetDockLabel(_panelLog, "Log");

            // Open Welcome Tab if set to show on startup
            if (this.appOptions.WelcomeTabShowOnStartup)
            {
                _tabWelcome = new WelcomeTab(this) { MdiParent = this };
                ShowTab(_tabWelcome);
            }
        }

        /// <summary>
        /// Office Menu Has been clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ribbonControlAdvMain_OfficeMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Menu items without a tag, or with an empty tag, are ignored. Each case string must
            // match the Tag set on its button in the designer.
            if ((e.ClickedItem.Tag != null) && (!String.IsNullOrEmpty(e.ClickedItem.Tag.ToString())))
            {
                switch (e.ClickedItem.Tag.ToString())
                {
                    case "newProject":
                        ribbonControlAdvMain.OfficeMenu.Close();    // Make the Ribbon Menu Close
                        CreateNewProject();
                        break;
                    case "openProject":
                        ribbonControlAdvMain.OfficeMenu.Close();    // Make the Ribbon Menu Close
                        OpenProject();
                        break;
                    case "saveProject":
                        ribbonControlAdvMain.OfficeMenu.Close();    // Make the Ribbon Menu Close
                        SaveProject();
                        break;
                    case "saveProjectAs":
                        ribbonControlAdvMain.OfficeMenu.Close();    // Make the Ribbon Menu Close
                        SaveProjectAs();
                        break;
                    case "closeProject":
                        ribbonControlAdvMain.OfficeMenu.Close();    // Make the Ribbon Menu Close
                        CloseProject();
                        break;
                    case "options":
                        ribbonControlAdvMain.OfficeMenu.Close();    // Make the Ribbon Menu Close
                        OptionsDialog optionsDialog = new OptionsDialog(this);
                        optionsDialog.ShowDialog();
                        break;
                    case "exit":
                        // Close the Ribbon Menu then exit program.
                        ribbonControlAdvMain.OfficeMenu.Close();
                        // Application.Exit still raises FormClosing on this form, so the save
                        // prompt and the option saving there run for this path too.
                        System.Windows.Forms.Application.Exit(); 
                        break;
                }
            }            
        }

        private void toolStripButtonHomeNew_Click(object sender, EventArgs e)
        {
            CreateNewProject();
        }

        private void toolStripButtonHomeOpen_Click(object sender, EventArgs e)
        {
            OpenProject();
        }

        private void toolStripButtonHomeSave_Click(object sender, EventArgs e)
        {
            SaveProject();
        }

        private void toolStripButtonHomeOptions_Click(object sender, EventArgs e)
        {
            OptionsDialog optionsDialog = new OptionsDialog(this);
            optionsDialog.ShowDialog();
        }

        private void toolStripButtonHomeUpdates_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButtonWebSite_Click(object sender, EventArgs e)
        {
            string URL = "http://www.project-site.example";
            try
            {
                System.Diagnostics.Process.Start(URL);
            }

            catch (System.ComponentModel.Win32Exception noBrowser)
            {
                // The Win32Exception is reported only for this one error code; any other
                // Win32Exception is caught and ignored without a message.
                if (noBrowser.ErrorCode == -2147467259)
                    globalFunctions.ShowWarning(noBrowser.Message);
            }
            catch (System.Exception other)
            {
                globalFunctions.ShowWarning(other.Message);
            }
        }

        private void toolStripButtonHomeAbout_Click(object sender, EventArgs e)
        {
            AboutDialog aboutDialog = new AboutDialog(this);
            aboutDialog.ShowDialog();
        }
        #endregion
        #region [ - Program Functions - ]
        /// <summary>
        /// Create a New Project
        /// </summary>
        public void CreateNewProject()
        {
            // Check if a project already exists, and if so, close it answering dialogs along the way.
            if ((!this.currentProject.IsEmpty) && this.currentProject.IsModified)
            {
                DialogResult dialogResult = globalFunctions.ShowConfirmationYNC("The current project has been modified. Would you like to save the changes?");
                if (dialogResult == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }
                if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                {
                    // Save project
                    this._projectManager.Save(this.currentProject);
                }
            }

            // Clear the project tree.
            this._panelProjectExplorer.ClearProjectTree();

            // Start from an empty project
            currentProject = new Project();

            // Open the new project dialog
            NewProjectDialog newProjectDialog = new NewProjectDialog(this);
            DialogResult newProjectResult = newProjectDialog.ShowDialog();

            // If the new project dialog was closed by 'OK'
            if (newProjectResult == System.Windows.Forms.DialogResult.OK)
            {
                this.currentProject.IsEmpty = false;
                this.currentProject.Name = newProjectDialog.ProjectName;
                this.currentProject.Location = newProjectDialog.ProjectLocation;

                this._projectManager.Create(this.currentProject);
                
                // Fill the tree view with the new projects node
                this._panelProjectExplorer.PopulateProjectTree();

                // Close the welcome tab if set to close after load
                if (this.appOptions.WelcomeTabCloseAfterLoad)
                {
                    // The welcome tab exists only if it was shown at startup. It is still null
                    // when WelcomeTabShowOnStartup was off.
                    if (this._tabWelcome != null)
                    {
                        this._tabWelcome.Close();
                        // The reference is not cleared after Dispose, so a later create or open in
                        // the same session calls Close and Dispose again on the same tab.
                        this._tabWelcome.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Open a project
        /// </summary>
        public void OpenProject()
        {
            if ((!this.currentProject.IsEmpty) && this.currentProject.IsModified)
            {
                DialogResult dialogResult = globalFunctions.ShowConfirmationYNC("The current project has been modified. Would you like to save the changes?");
                if (dialogResult == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }
                if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                {
                    // Save project
                    this._projectManager.Save(this.currentProject);
                }
            }

            // Clear the project tree
            this._panelProjectExplorer.ClearProjectTree();

            // Start from an empty project
            currentProject = new Project();

            // Open the dialog
            DialogResult fileDialogResult = openFileDialog.ShowDialog();
            if (fileDialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // The opened project replaces the empty one created just above. The server loop
                // and tree population below both read from this new instance, so they must come
                // after this assignment.
                this.currentProject = this._projectManager.Open(this.openFileDialog.FileName);     // Open the project
                foreach (ServerInfo server in this.currentProject.Servers)
                {
                    // Assign the current instance of FormMain to the server; since the form handle could have changed between instantiations
                    server._formMain = this;
                    // We need to connect to the server here to ensure that we get an updated views list when it is populated
                    server.Disconnect();
                    // Each server is disconnected before it connects again, so a server whose
                    // connection state was stored in the project file still reconnects against
                    // this form before the tree is populated.
                    server.Connect();
                }
                // The tree is filled only after every server has reconnected. Populating it
                // earlier would show lists taken from connections that belong to the previous
                // session.
                this._panelProjectExplorer.PopulateProjectTree();       // Populate the tree

                // Close the welcome tab if set to close after load
                if (this.appOptions.WelcomeTabCloseAfterLoad)
                {
                    if (this._tabWelcome != null)
                    {
                        this._tabWelcome.Close();
                        this._tabWelcome.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Save the project
        /// </summary>
        public void SaveProject()
        {
            if ((!this.currentProject.IsEmpty) && this.currentProject.IsModified)
            {
                // The modified flag is cleared before Save runs. If Save throws, Save marks the
                // project as modified again.
                this.currentProject.IsModified = false;
                this._projectManager.Save(this.currentProject);
            }
        }

        /// <summary>
        /// Save the project as?
        /// </summary>
        public void SaveProjectAs()
        {
            // Save As is offered only for a non-empty project. Unlike SaveProject, it runs whether
            // or not the project has been modified.
            if (!this.currentProject.IsEmpty)
            {
                DialogResult fileDialogResult = saveFileDialog.ShowDialog();
                if (fileDialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    // Worked example: for "C:\Work\Demo.kp" with a three-character extension
                    // ".kp", the name starts after the last separator (a backslash, or the slash
                    // that a file dialog under Mono answers with) and drops the extension, giving
                    // "Demo". The name length counts only what follows the last separator, so the
                    // extension length must match the one the dialog appended.
                    this.currentProject.Name = saveFileDialog.FileName.Substring(saveFileDialog.FileName .LastIndexOfAny(new[] { '\\', '/' }) + 1, saveFileDialog.FileName.Length - saveFileDialog.FileName.LastIndexOfAny(new[] { '\\', '/' }) - 1 - globalFunctions.ProjectFileExtension.Length);
                    // Location is everything before the last separator, without the trailing
                    // separator, so "C:\Work\Demo.kp" gives "C:\Work". CloseProject rebuilds the
                    // full path by putting a backslash back between location and name.
                    this.currentProject.Location = saveFileDialog.FileName.Substring(0, saveFileDialog.FileName.LastIndexOfAny(new[] { '\\', '/' }));
                    this.currentProject.IsModified = false;
                    this._projectManager.SaveAs(saveFileDialog.FileName, this.currentProject);
                }
            }
        }

        /// <summary>
        /// Close the project
        /// </summary>
        public void CloseProject()
        {
            if (!this.currentProject.IsEmpty)
            {
                if (this.currentProject.IsModified)
                {
                    DialogResult dialogResult = globalFunctions.ShowConfirmationYNC("The current project has been modified. Would you like to save the changes?");
                    if (dialogResult == System.Windows.Forms.DialogResult.Cancel)
                    {
                        // Abort closing the project
                        return;
                    } 
                    // Nothing to do for 'No'
                    if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Save project
                        this._projectManager.Save(this.currentProject);
                    }
                }

                // The logged path is rebuilt as location, a backslash, the name, then the
                // extension. This is the reverse of the split done in SaveProjectAs.
                this.LogAppend("Closed Project: " + this.currentProject.Location + "\\" + this.currentProject.Name + globalFunctions.ProjectFileExtension);  
                this._panelProjectExplorer.ClearProjectTree();

                // Create a new, empty project
                this.currentProject = new Project();
            }
        }

        /// <summary>
        /// Refresh the project explorer
        /// </summary>
        public void RefreshProjectExplorer()
        {
            this._panelProjectExplorer.RefreshProjectTree();
        }

        /// <summary>
        /// Selects a node in Project Explorer
        /// </summary>
        public void SelectProjectExplorerNode(string server)
        {
            this._panelProjectExplorer.SelectProjectTreeNode(server);
        }

        /// <summary>
        /// Selects a node in Project Explorer
        /// </summary>
        public void SelectProjectExplorerNode(string server, string database)
        {
            this._panelProjectExplorer.SelectProjectTreeNode(server, database);
        }

        /// <summary>
        /// Selects a node in Project Explorer
        /// </summary>
        public void SelectProjectExplorerNode(string server, string database, string designDocument)
        {
            this._panelProjectExplorer.SelectProjectTreeNode(server, database, designDocument);
        }  

        /// <summary>
        /// Deletes a database as the Project Explorer does
        /// </summary>
        public void DeleteProjectExplorerDatabase(string server, string database)
        {
            this._panelProjectExplorer.SelectProjectTreeNode(server, database);
            this._panelProjectExplorer.toolStripButtonDeleteDatabase_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Handles showing Form
        /// </summary>
        /// <param name="newTab"></param>
        public void ShowTab(Office2007Form newTab)
        {
            // set the parent of calling form to this form
            if (newTab.MdiParent != this)
            {
                newTab.MdiParent = this;
            }
            // show form
            newTab.Show();
        }

        /// <summary>
        /// Close a tab by its text
        /// </summary>
        /// <param name="name"></param>
        public void CloseTab(string name)
        {
            // Every tab whose text matches is closed. The tabs are walked from the last, so a
            // closed tab leaving MdiChildren does not skip the next one.
            for (int i = tabsManager.MdiChildren.Count() - 1; i >= 0; i--)
            {
                if (tabsManager.MdiChildren[i].Text == name)
                {
                    tabsManager.MdiChildren[i].Close();
                }
            }
        }

        /// <summary>
        /// Append a message to the log panel
        /// </summary>
        /// <param name="message"></param>
        public void LogAppend(string message)
        {
            this._panelLog.AppendText(message);
        }

        /// <summary>
        /// Clears the log panel
        /// </summary>
        public void LogClear()
        {
            this._panelLog.Clear();
        }

        #region Form Events
        /// <summary>
        /// The main form is closing event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMain_FormClosing(System.Object sender, FormClosingEventArgs e)
        {
            // Check for a modified project, notify user of having to save, allowing them to cancel
            if (this.currentProject.IsModified)
            {
                DialogResult dialogResult = globalFunctions.ShowConfirmationYNC("The current project has been modified. Would you like to save the changes?");
                if (dialogResult == System.Windows.Forms.DialogResult.Cancel)
                {
                    // Do nothing; let program continue running
                    e.Cancel = true;
                    return;
                } else 
                {
                    if (dialogResult == System.Windows.Forms.DialogResult.Yes) 
                    {
                        // Save project
                        this._projectManager.Save(this.currentProject);
                    } 
                }
            }

            // Save form size first
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.appOptions.WindowIsMaximized = true;
            } else
            {
                this.appOptions.WindowIsMaximized = false;
                this.appOptions.WindowWidth = this.Width;
                this.appOptions.WindowHeight = this.Height;
                this.appOptions.WindowPositionTop = this.Top;
                this.appOptions.WindowPositionLeft = this.Left;
            }

            // Save options, closing the program
            this.appOptions.Save();
        }
        #endregion

        #endregion
    }
}
