namespace Kanapes
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components;
        private Syncfusion.Windows.Forms.Tools.DockingManager dockingManager;
        private Syncfusion.Windows.Forms.Tools.TabbedMDIManager tabsManager;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ImageList imageListToolbar;
        private Syncfusion.Windows.Forms.Tools.RibbonControlAdv ribbonControlAdvMain;
        private System.Windows.Forms.ToolStripButton toolStripButtonExit;
        private System.Windows.Forms.ToolStripButton toolStripButtonNewProject;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonOpenProject;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonSaveProject;
        private System.Windows.Forms.ToolStripButton toolStripButtonSaveProjectAs;
        private System.Windows.Forms.ToolStripButton toolStripButtonOptions;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButtonCloseProject;
        private Syncfusion.Windows.Forms.Tools.ToolStripTabItem toolStripTabItemHome;
        private Syncfusion.Windows.Forms.Tools.ToolStripEx toolStripExHomeProject;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private Syncfusion.Windows.Forms.Tools.ToolStripEx toolStripExHomeOptions;
        private Syncfusion.Windows.Forms.Tools.ToolStripEx toolStripExHomeHelp;
        private System.Windows.Forms.ToolStripButton toolStripButtonHomeUpdates;
        private System.Windows.Forms.ToolStripButton toolStripButtonHomeAbout;
        private System.Windows.Forms.ToolStripButton toolStripButtonHomeNew;
        private System.Windows.Forms.ToolStripButton toolStripButtonHomeOpen;
        private System.Windows.Forms.ToolStripButton toolStripButtonHomeSave;
        private System.Windows.Forms.ToolStripButton toolStripButtonHomeOptions;
        private System.Windows.Forms.ToolStripButton toolStripButtonWebSite;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.imageListToolbar = new System.Windows.Forms.ImageList(this.components);
            this.dockingManager = new Syncfusion.Windows.Forms.Tools.DockingManager(this.components);
            this.tabsManager = new Syncfusion.Windows.Forms.Tools.TabbedMDIManager(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.ribbonControlAdvMain = new Syncfusion.Windows.Forms.Tools.RibbonControlAdv();
            this.toolStripTabItemHome = new Syncfusion.Windows.Forms.Tools.ToolStripTabItem();
            this.toolStripExHomeProject = new Syncfusion.Windows.Forms.Tools.ToolStripEx();
            this.toolStripButtonHomeNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonHomeOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonHomeSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripExHomeOptions = new Syncfusion.Windows.Forms.Tools.ToolStripEx();
            this.toolStripButtonHomeOptions = new System.Windows.Forms.ToolStripButton();
            this.toolStripExHomeHelp = new Syncfusion.Windows.Forms.Tools.ToolStripEx();
            this.toolStripButtonHomeUpdates = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonWebSite = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonHomeAbout = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonNewProject = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOpenProject = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCloseProject = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonSaveProject = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSaveProjectAs = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonOptions = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.dockingManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlAdvMain)).BeginInit();
            this.ribbonControlAdvMain.SuspendLayout();
            this.toolStripTabItemHome.Panel.SuspendLayout();
            this.toolStripExHomeProject.SuspendLayout();
            this.toolStripExHomeOptions.SuspendLayout();
            this.toolStripExHomeHelp.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageListToolbar
            // 
            this.imageListToolbar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListToolbar.ImageStream")));
            this.imageListToolbar.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListToolbar.Images.SetKeyName(0, "page_white.png");
            this.imageListToolbar.Images.SetKeyName(1, "folder.png");
            this.imageListToolbar.Images.SetKeyName(2, "cut.png");
            this.imageListToolbar.Images.SetKeyName(3, "page_white_copy.png");
            this.imageListToolbar.Images.SetKeyName(4, "paste_plain.png");
            // 
            // dockingManager
            // 
            this.dockingManager.ActiveCaptionFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.dockingManager.CloseEnabled = false;
            this.dockingManager.DockLayoutStream = ((System.IO.MemoryStream)(resources.GetObject("dockingManager.DockLayoutStream")));
            this.dockingManager.DragProviderStyle = Syncfusion.Windows.Forms.Tools.DragProviderStyle.VS2008;
            this.dockingManager.HostControl = this;
            this.dockingManager.InActiveCaptionFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.dockingManager.Office2007MdiColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Silver;
            this.dockingManager.Office2007Theme = Syncfusion.Windows.Forms.Office2007Theme.Silver;
            this.dockingManager.ReduceFlickeringInRtl = false;
            this.dockingManager.ThemesEnabled = true;
            this.dockingManager.CaptionButtons.Add(new Syncfusion.Windows.Forms.Tools.CaptionButton(Syncfusion.Windows.Forms.Tools.CaptionButtonType.Close, "CloseButton"));
            this.dockingManager.CaptionButtons.Add(new Syncfusion.Windows.Forms.Tools.CaptionButton(Syncfusion.Windows.Forms.Tools.CaptionButtonType.Pin, "PinButton"));
            this.dockingManager.CaptionButtons.Add(new Syncfusion.Windows.Forms.Tools.CaptionButton(Syncfusion.Windows.Forms.Tools.CaptionButtonType.Menu, "MenuButton"));
            this.dockingManager.CaptionButtons.Add(new Syncfusion.Windows.Forms.Tools.CaptionButton(Syncfusion.Windows.Forms.Tools.CaptionButtonType.Maximize, "MaximizeButton"));
            this.dockingManager.CaptionButtons.Add(new Syncfusion.Windows.Forms.Tools.CaptionButton(Syncfusion.Windows.Forms.Tools.CaptionButtonType.Restore, "RestoreButton"));
            // 
            // tabsManager
            // 
            this.tabsManager.AttachedTo = this;
            this.tabsManager.CloseOnMiddleButtonClick = true;
            this.tabsManager.ImageSize = new System.Drawing.Size(16, 16);
            this.tabsManager.NeedUpdateHostedForm = false;
            this.tabsManager.TabStyle = typeof(Syncfusion.Windows.Forms.Tools.TabRendererDockingWhidbey);
            this.tabsManager.ThemesEnabled = true;
            this.tabsManager.UseIconsInTabs = false;
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "kp";
            this.openFileDialog.RestoreDirectory = true;
            this.openFileDialog.SupportMultiDottedExtensions = true;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.RestoreDirectory = true;
            this.saveFileDialog.SupportMultiDottedExtensions = true;
            // 
            // ribbonControlAdvMain
            // 
            this.ribbonControlAdvMain.Header.AddMainItem(this.toolStripTabItemHome);
            this.ribbonControlAdvMain.Location = new System.Drawing.Point(1, 0);
            this.ribbonControlAdvMain.MenuButtonImage = ((System.Drawing.Image)(resources.GetObject("ribbonControlAdvMain.MenuButtonImage")));
            this.ribbonControlAdvMain.Name = "ribbonControlAdvMain";
            this.ribbonControlAdvMain.OfficeColorScheme = Syncfusion.Windows.Forms.Tools.ToolStripEx.ColorScheme.Silver;
            this.ribbonControlAdvMain.OfficeMenu.MainPanel.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.ribbonControlAdvMain.OfficeMenu.MainPanel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonNewProject,
            this.toolStripButtonOpenProject,
            this.toolStripButtonCloseProject,
            this.toolStripSeparator2,
            this.toolStripButtonSaveProject,
            this.toolStripButtonSaveProjectAs,
            this.toolStripSeparator1,
            this.toolStripButtonOptions,
            this.toolStripSeparator3,
            this.toolStripButtonExit});
            this.ribbonControlAdvMain.OfficeMenu.Name = "OfficeMenu";
            this.ribbonControlAdvMain.OfficeMenu.Size = new System.Drawing.Size(136, 268);
            this.ribbonControlAdvMain.OfficeMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ribbonControlAdvMain_OfficeMenu_ItemClicked);
            this.ribbonControlAdvMain.QuickPanelVisible = false;
            this.ribbonControlAdvMain.Size = new System.Drawing.Size(1006, 120);
            this.ribbonControlAdvMain.SystemText.QuickAccessDialogDropDownName = "Start menu";
            this.ribbonControlAdvMain.TabIndex = 5;
            this.ribbonControlAdvMain.Text = "Kanapes IDE";
            // 
            // toolStripTabItemHome
            // 
            this.toolStripTabItemHome.Name = "toolStripTabItemHome";
            // 
            // ribbonPanel1
            // 
            this.toolStripTabItemHome.Panel.Controls.Add(this.toolStripExHomeProject);
            this.toolStripTabItemHome.Panel.Controls.Add(this.toolStripExHomeOptions);
            this.toolStripTabItemHome.Panel.Controls.Add(this.toolStripExHomeHelp);
            this.toolStripTabItemHome.Panel.Name = "ribbonPanel1";
            this.toolStripTabItemHome.Panel.ScrollPosition = 0;
            this.toolStripTabItemHome.Panel.TabIndex = 2;
            this.toolStripTabItemHome.Panel.Text = "Home";
            this.toolStripTabItemHome.Position = 0;
            this.toolStripTabItemHome.Size = new System.Drawing.Size(41, 19);
            this.toolStripTabItemHome.Text = "Home";
            // 
            // toolStripExHomeProject
            // 
            this.toolStripExHomeProject.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripExHomeProject.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripExHomeProject.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripExHomeProject.Image = null;
            this.toolStripExHomeProject.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonHomeNew,
            this.toolStripButtonHomeOpen,
            this.toolStripButtonHomeSave});
            this.toolStripExHomeProject.Location = new System.Drawing.Point(0, 1);
            this.toolStripExHomeProject.Name = "toolStripExHomeProject";
            this.toolStripExHomeProject.ShowLauncher = false;
            this.toolStripExHomeProject.Size = new System.Drawing.Size(117, 58);
            this.toolStripExHomeProject.TabIndex = 0;
            this.toolStripExHomeProject.Text = "Project";
            // 
            // toolStripButtonHomeNew
            // 
            this.toolStripButtonHomeNew.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonHomeNew.Image")));
            this.toolStripButtonHomeNew.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripButtonHomeNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonHomeNew.Name = "toolStripButtonHomeNew";
            this.toolStripButtonHomeNew.Size = new System.Drawing.Size(35, 38);
            this.toolStripButtonHomeNew.Text = "New";
            this.toolStripButtonHomeNew.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButtonHomeNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonHomeNew.Click += new System.EventHandler(this.toolStripButtonHomeNew_Click);
            // 
            // toolStripButtonHomeOpen
            // 
            this.toolStripButtonHomeOpen.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonHomeOpen.Image")));
            this.toolStripButtonHomeOpen.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripButtonHomeOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonHomeOpen.Name = "toolStripButtonHomeOpen";
            this.toolStripButtonHomeOpen.Size = new System.Drawing.Size(40, 38);
            this.toolStripButtonHomeOpen.Text = "Open";
            this.toolStripButtonHomeOpen.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButtonHomeOpen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonHomeOpen.Click += new System.EventHandler(this.toolStripButtonHomeOpen_Click);
            // 
            // toolStripButtonHomeSave
            // 
            this.toolStripButtonHomeSave.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonHomeSave.Image")));
            this.toolStripButtonHomeSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripButtonHomeSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonHomeSave.Name = "toolStripButtonHomeSave";
            this.toolStripButtonHomeSave.Size = new System.Drawing.Size(35, 38);
            this.toolStripButtonHomeSave.Text = "Save";
            this.toolStripButtonHomeSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButtonHomeSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonHomeSave.Click += new System.EventHandler(this.toolStripButtonHomeSave_Click);
            // 
            // toolStripExHomeOptions
            // 
            this.toolStripExHomeOptions.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripExHomeOptions.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripExHomeOptions.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripExHomeOptions.Image = null;
            this.toolStripExHomeOptions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonHomeOptions});
            this.toolStripExHomeOptions.Location = new System.Drawing.Point(119, 1);
            this.toolStripExHomeOptions.Name = "toolStripExHomeOptions";
            this.toolStripExHomeOptions.ShowLauncher = false;
            this.toolStripExHomeOptions.Size = new System.Drawing.Size(60, 58);
            this.toolStripExHomeOptions.TabIndex = 1;
            this.toolStripExHomeOptions.Text = "Options";
            // 
            // toolStripButtonHomeOptions
            // 
            this.toolStripButtonHomeOptions.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonHomeOptions.Image")));
            this.toolStripButtonHomeOptions.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripButtonHomeOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonHomeOptions.Name = "toolStripButtonHomeOptions";
            this.toolStripButtonHomeOptions.Size = new System.Drawing.Size(53, 38);
            this.toolStripButtonHomeOptions.Text = "Options";
            this.toolStripButtonHomeOptions.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButtonHomeOptions.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonHomeOptions.Click += new System.EventHandler(this.toolStripButtonHomeOptions_Click);
            // 
            // toolStripExHomeHelp
            // 
            this.toolStripExHomeHelp.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripExHomeHelp.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripExHomeHelp.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripExHomeHelp.Image = null;
            this.toolStripExHomeHelp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonHomeUpdates,
            this.toolStripButtonWebSite,
            this.toolStripButtonHomeAbout});
            this.toolStripExHomeHelp.Location = new System.Drawing.Point(181, 1);
            this.toolStripExHomeHelp.Name = "toolStripExHomeHelp";
            this.toolStripExHomeHelp.ShowLauncher = false;
            this.toolStripExHomeHelp.Size = new System.Drawing.Size(162, 58);
            this.toolStripExHomeHelp.TabIndex = 2;
            this.toolStripExHomeHelp.Text = "Help";
            // 
            // toolStripButtonHomeUpdates
            // 
            this.toolStripButtonHomeUpdates.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonHomeUpdates.Image")));
            this.toolStripButtonHomeUpdates.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripButtonHomeUpdates.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonHomeUpdates.Name = "toolStripButtonHomeUpdates";
            this.toolStripButtonHomeUpdates.Size = new System.Drawing.Size(54, 38);
            this.toolStripButtonHomeUpdates.Text = "Updates";
            this.toolStripButtonHomeUpdates.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButtonHomeUpdates.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonHomeUpdates.Click += new System.EventHandler(this.toolStripButtonHomeUpdates_Click);
            // 
            // toolStripButtonWebSite
            // 
            this.toolStripButtonWebSite.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonWebSite.Image")));
            this.toolStripButtonWebSite.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripButtonWebSite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonWebSite.Name = "toolStripButtonWebSite";
            this.toolStripButtonWebSite.Size = new System.Drawing.Size(57, 38);
            this.toolStripButtonWebSite.Text = "Web Site";
            this.toolStripButtonWebSite.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButtonWebSite.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonWebSite.Click += new System.EventHandler(this.toolStripButtonWebSite_Click);
            // 
            // toolStripButtonHomeAbout
            // 
            this.toolStripButtonHomeAbout.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonHomeAbout.Image")));
            this.toolStripButtonHomeAbout.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripButtonHomeAbout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonHomeAbout.Name = "toolStripButtonHomeAbout";
            this.toolStripButtonHomeAbout.Size = new System.Drawing.Size(44, 38);
            this.toolStripButtonHomeAbout.Text = "About";
            this.toolStripButtonHomeAbout.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButtonHomeAbout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonHomeAbout.Click += new System.EventHandler(this.toolStripButtonHomeAbout_Click);
            // 
            // toolStripButtonNewProject
            // 
            this.toolStripButtonNewProject.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonNewProject.Image")));
            this.toolStripButtonNewProject.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonNewProject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNewProject.Name = "toolStripButtonNewProject";
            this.toolStripButtonNewProject.Size = new System.Drawing.Size(124, 28);
            this.toolStripButtonNewProject.Tag = "newProject";
            this.toolStripButtonNewProject.Text = "New Project";
            this.toolStripButtonNewProject.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonControlAdvMain.SetUseInQuickAccessMenu(this.toolStripButtonNewProject, true);
            // 
            // toolStripButtonOpenProject
            // 
            this.toolStripButtonOpenProject.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonOpenProject.Image")));
            this.toolStripButtonOpenProject.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonOpenProject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOpenProject.Name = "toolStripButtonOpenProject";
            this.toolStripButtonOpenProject.Size = new System.Drawing.Size(124, 28);
            this.toolStripButtonOpenProject.Tag = "openProject";
            this.toolStripButtonOpenProject.Text = "Open Project";
            this.toolStripButtonOpenProject.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonControlAdvMain.SetUseInQuickAccessMenu(this.toolStripButtonOpenProject, true);
            // 
            // toolStripButtonCloseProject
            // 
            this.toolStripButtonCloseProject.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCloseProject.Image")));
            this.toolStripButtonCloseProject.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonCloseProject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCloseProject.Name = "toolStripButtonCloseProject";
            this.toolStripButtonCloseProject.Size = new System.Drawing.Size(124, 28);
            this.toolStripButtonCloseProject.Tag = "closeProject";
            this.toolStripButtonCloseProject.Text = "Close Project";
            this.toolStripButtonCloseProject.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonControlAdvMain.SetUseInQuickAccessMenu(this.toolStripButtonCloseProject, true);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(100, 2);
            // 
            // toolStripButtonSaveProject
            // 
            this.toolStripButtonSaveProject.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSaveProject.Image")));
            this.toolStripButtonSaveProject.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonSaveProject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSaveProject.Name = "toolStripButtonSaveProject";
            this.toolStripButtonSaveProject.Size = new System.Drawing.Size(124, 28);
            this.toolStripButtonSaveProject.Tag = "saveProject";
            this.toolStripButtonSaveProject.Text = "Save Project";
            this.toolStripButtonSaveProject.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonControlAdvMain.SetUseInQuickAccessMenu(this.toolStripButtonSaveProject, true);
            // 
            // toolStripButtonSaveProjectAs
            // 
            this.toolStripButtonSaveProjectAs.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSaveProjectAs.Image")));
            this.toolStripButtonSaveProjectAs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonSaveProjectAs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSaveProjectAs.Name = "toolStripButtonSaveProjectAs";
            this.toolStripButtonSaveProjectAs.Size = new System.Drawing.Size(124, 28);
            this.toolStripButtonSaveProjectAs.Tag = "saveProjectAs";
            this.toolStripButtonSaveProjectAs.Text = "Save Project As...";
            this.toolStripButtonSaveProjectAs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonControlAdvMain.SetUseInQuickAccessMenu(this.toolStripButtonSaveProjectAs, true);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(100, 2);
            // 
            // toolStripButtonOptions
            // 
            this.toolStripButtonOptions.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonOptions.Image")));
            this.toolStripButtonOptions.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOptions.Name = "toolStripButtonOptions";
            this.toolStripButtonOptions.Size = new System.Drawing.Size(124, 28);
            this.toolStripButtonOptions.Tag = "options";
            this.toolStripButtonOptions.Text = "Options";
            this.toolStripButtonOptions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(100, 2);
            // 
            // toolStripButtonExit
            // 
            this.toolStripButtonExit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonExit.Image")));
            this.toolStripButtonExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonExit.Name = "toolStripButtonExit";
            this.toolStripButtonExit.Size = new System.Drawing.Size(124, 28);
            this.toolStripButtonExit.Tag = "exit";
            this.toolStripButtonExit.Text = "Exit";
            this.toolStripButtonExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonExit.ToolTipText = "E&xit";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 41);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.ColorScheme = Syncfusion.Windows.Forms.Tools.RibbonForm.ColorSchemeType.Silver;
            this.Controls.Add(this.ribbonControlAdvMain);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.HelpButtonImage = ((System.Drawing.Image)(resources.GetObject("$this.HelpButtonImage")));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MinimumSize = new System.Drawing.Size(320, 240);
            this.Name = "FormMain";
            this.Text = " Kanapes IDE";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockingManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlAdvMain)).EndInit();
            this.ribbonControlAdvMain.ResumeLayout(false);
            this.ribbonControlAdvMain.PerformLayout();
            this.toolStripTabItemHome.Panel.ResumeLayout(false);
            this.toolStripTabItemHome.Panel.PerformLayout();
            this.toolStripExHomeProject.ResumeLayout(false);
            this.toolStripExHomeProject.PerformLayout();
            this.toolStripExHomeOptions.ResumeLayout(false);
            this.toolStripExHomeOptions.PerformLayout();
            this.toolStripExHomeHelp.ResumeLayout(false);
            this.toolStripExHomeHelp.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
