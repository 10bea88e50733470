namespace Kanapes.Docking_Elements {
    partial class ProjectExplorerPanel {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectExplorerPanel));
            this.toolSolution = new Syncfusion.Windows.Forms.Tools.ToolStripEx();
            this.toolStripButtonRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAddServer = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDeleteServer = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonCreateDatabase = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDeleteDatabase = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAddDesignDocument = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDeleteDesignDocument = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAddDocument = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonViewDocuments = new System.Windows.Forms.ToolStripButton();
            this.treeViewAdvProject = new Syncfusion.Windows.Forms.Tools.TreeViewAdv();
            this.imageListNodeImages = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.toolSolution.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeViewAdvProject)).BeginInit();
            this.SuspendLayout();
            // 
            // toolSolution
            // 
            this.toolSolution.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolSolution.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolSolution.Image = null;
            this.toolSolution.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonRefresh,
            this.toolStripSeparator1,
            this.toolStripButtonAddServer,
            this.toolStripButtonDeleteServer,
            this.toolStripSeparator2,
            this.toolStripButtonCreateDatabase,
            this.toolStripButtonDeleteDatabase,
            this.toolStripSeparator4,
            this.toolStripButtonAddDesignDocument,
            this.toolStripButtonDeleteDesignDocument,
            this.toolStripSeparator3,
            this.toolStripButtonAddDocument,
            this.toolStripButtonViewDocuments});
            this.toolSolution.Location = new System.Drawing.Point(0, 0);
            this.toolSolution.Name = "toolSolution";
            this.toolSolution.Office12Mode = false;
            this.toolSolution.ShowItemToolTips = true;
            this.toolSolution.Size = new System.Drawing.Size(250, 25);
            this.toolSolution.TabIndex = 0;
            this.toolSolution.Text = "toolStripEx1";
            // 
            // toolStripButtonRefresh
            // 
            this.toolStripButtonRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRefresh.Enabled = false;
            this.toolStripButtonRefresh.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRefresh.Image")));
            this.toolStripButtonRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRefresh.Name = "toolStripButtonRefresh";
            this.toolStripButtonRefresh.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonRefresh.Text = "Refresh";
            this.toolStripButtonRefresh.Click += new System.EventHandler(this.toolStripButtonRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonAddServer
            // 
            this.toolStripButtonAddServer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddServer.Enabled = false;
            this.toolStripButtonAddServer.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddServer.Image")));
            this.toolStripButtonAddServer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddServer.Name = "toolStripButtonAddServer";
            this.toolStripButtonAddServer.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonAddServer.Text = "Add Server";
            this.toolStripButtonAddServer.Click += new System.EventHandler(this.toolStripButtonAddServer_Click);
            // 
            // toolStripButtonDeleteServer
            // 
            this.toolStripButtonDeleteServer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDeleteServer.Enabled = false;
            this.toolStripButtonDeleteServer.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDeleteServer.Image")));
            this.toolStripButtonDeleteServer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDeleteServer.Name = "toolStripButtonDeleteServer";
            this.toolStripButtonDeleteServer.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonDeleteServer.Text = "Delete Server";
            this.toolStripButtonDeleteServer.Click += new System.EventHandler(this.toolStripButtonDeleteServer_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonCreateDatabase
            // 
            this.toolStripButtonCreateDatabase.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCreateDatabase.Enabled = false;
            this.toolStripButtonCreateDatabase.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCreateDatabase.Image")));
            this.toolStripButtonCreateDatabase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCreateDatabase.Name = "toolStripButtonCreateDatabase";
            this.toolStripButtonCreateDatabase.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonCreateDatabase.Text = "Create Database";
            this.toolStripButtonCreateDatabase.Click += new System.EventHandler(this.toolStripButtonCreateDatabase_Click);
            // 
            // toolStripButtonDeleteDatabase
            // 
            this.toolStripButtonDeleteDatabase.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDeleteDatabase.Enabled = false;
            this.toolStripButtonDeleteDatabase.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDeleteDatabase.Image")));
            this.toolStripButtonDeleteDatabase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDeleteDatabase.Name = "toolStripButtonDeleteDatabase";
            this.toolStripButtonDeleteDatabase.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonDeleteDatabase.Text = "Delete Database";
            this.toolStripButtonDeleteDatabase.Click += new System.EventHandler(this.toolStripButtonDeleteDatabase_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonAddDesignDocument
            // 
            this.toolStripButtonAddDesignDocument.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddDesignDocument.Enabled = false;
            this.toolStripButtonAddDesignDocument.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddDesignDocument.Image")));
            this.toolStripButtonAddDesignDocument.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddDesignDocument.Name = "toolStripButtonAddDesignDocument";
            this.toolStripButtonAddDesignDocument.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonAddDesignDocument.Text = "Add Design Document";
            this.toolStripButtonAddDesignDocument.Click += new System.EventHandler(this.toolStripButtonAddDesignDocument_Click);
            // 
            // toolStripButtonDeleteDesignDocument
            // 
            this.toolStripButtonDeleteDesignDocument.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDeleteDesignDocument.Enabled = false;
            this.toolStripButtonDeleteDesignDocument.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDeleteDesignDocument.Image")));
            this.toolStripButtonDeleteDesignDocument.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDeleteDesignDocument.Name = "toolStripButtonDeleteDesignDocument";
            this.toolStripButtonDeleteDesignDocument.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonDeleteDesignDocument.Text = "Delete Design Document";
            this.toolStripButtonDeleteDesignDocument.Click += new System.EventHandler(this.toolStripButtonDeleteDesignDocument_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonAddDocument
            // 
            this.toolStripButtonAddDocument.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddDocument.Enabled = false;
            this.toolStripButtonAddDocument.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddDocument.Image")));
            this.toolStripButtonAddDocument.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddDocument.Name = "toolStripButtonAddDocument";
            this.toolStripButtonAddDocument.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonAddDocument.Text = "Add Document";
            this.toolStripButtonAddDocument.Click += new System.EventHandler(this.toolStripButtonAddDocument_Click);
            // 
            // toolStripButtonViewDocuments
            // 
            this.toolStripButtonViewDocuments.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonViewDocuments.Enabled = false;
            this.toolStripButtonViewDocuments.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonViewDocuments.Image")));
            this.toolStripButtonViewDocuments.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonViewDocuments.Name = "toolStripButtonViewDocuments";
            this.toolStripButtonViewDocuments.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonViewDocuments.Text = "View Documents";
            this.toolStripButtonViewDocuments.Click += new System.EventHandler(this.toolStripButtonViewDocuments_Click);
            // 
            // treeViewAdvProject
            // 
            this.treeViewAdvProject.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.treeViewAdvProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewAdvProject.GridOfficeScrollBars = Syncfusion.Windows.Forms.OfficeScrollBars.Office2007;
            this.treeViewAdvProject.HelpTextControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeViewAdvProject.HelpTextControl.Location = new System.Drawing.Point(0, 0);
            this.treeViewAdvProject.HelpTextControl.Name = "helpText";
            this.treeViewAdvProject.HelpTextControl.Size = new System.Drawing.Size(49, 15);
            this.treeViewAdvProject.HelpTextControl.TabIndex = 0;
            this.treeViewAdvProject.HelpTextControl.Text = "help text";
            this.treeViewAdvProject.LeftImageList = this.imageListNodeImages;
            this.treeViewAdvProject.Location = new System.Drawing.Point(0, 25);
            this.treeViewAdvProject.Name = "treeViewAdvProject";
            this.treeViewAdvProject.Office2007ScrollBars = true;
            this.treeViewAdvProject.Office2007ScrollBarsColorScheme = Syncfusion.Windows.Forms.Office2007ColorScheme.Blue;
            this.treeViewAdvProject.Office2010ScrollBarsColorScheme = Syncfusion.Windows.Forms.Office2010ColorScheme.Blue;
            this.treeViewAdvProject.ShowRootLines = false;
            this.treeViewAdvProject.Size = new System.Drawing.Size(250, 375);
            this.treeViewAdvProject.TabIndex = 1;
            this.treeViewAdvProject.Text = "treeViewAdvProject";
            this.treeViewAdvProject.ToolTipControl.BackColor = System.Drawing.SystemColors.Info;
            this.treeViewAdvProject.ToolTipControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeViewAdvProject.ToolTipControl.Location = new System.Drawing.Point(0, 0);
            this.treeViewAdvProject.ToolTipControl.Name = "toolTip";
            this.treeViewAdvProject.ToolTipControl.Size = new System.Drawing.Size(41, 15);
            this.treeViewAdvProject.ToolTipControl.TabIndex = 1;
            this.treeViewAdvProject.ToolTipControl.Text = "toolTip";
            this.treeViewAdvProject.AfterSelect += new System.EventHandler(this.treeViewAdvProject_AfterSelect);
            this.treeViewAdvProject.BeforeExpand += new Syncfusion.Windows.Forms.Tools.TreeViewAdvCancelableNodeEventHandler(this.treeViewAdvProject_BeforeExpand);
            this.treeViewAdvProject.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeViewAdvProject_MouseClick);
            this.treeViewAdvProject.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeViewAdvProject_MouseDoubleClick);
            // 
            // imageListNodeImages
            // 
            this.imageListNodeImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListNodeImages.ImageStream")));
            this.imageListNodeImages.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListNodeImages.Images.SetKeyName(0, "couchdb.ico");
            this.imageListNodeImages.Images.SetKeyName(1, "server.png");
            this.imageListNodeImages.Images.SetKeyName(2, "database.png");
            this.imageListNodeImages.Images.SetKeyName(3, "page.png");
            this.imageListNodeImages.Images.SetKeyName(4, "page_gear.png");
            this.imageListNodeImages.Images.SetKeyName(5, "page_code.png");
            this.imageListNodeImages.Images.SetKeyName(6, "page_attach.png");
            this.imageListNodeImages.Images.SetKeyName(7, "attach.png");
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(61, 4);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.RestoreDirectory = true;
            this.saveFileDialog.SupportMultiDottedExtensions = true;
            // 
            // ProjectExplorerPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeViewAdvProject);
            this.Controls.Add(this.toolSolution);
            this.Name = "ProjectExplorerPanel";
            this.Size = new System.Drawing.Size(250, 400);
            this.toolSolution.ResumeLayout(false);
            this.toolSolution.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeViewAdvProject)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Syncfusion.Windows.Forms.Tools.ToolStripEx toolSolution;
        private System.Windows.Forms.ToolStripButton toolStripButtonRefresh;
        private Syncfusion.Windows.Forms.Tools.TreeViewAdv treeViewAdvProject;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddServer;
        private System.Windows.Forms.ToolStripButton toolStripButtonDeleteServer;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonViewDocuments;
        private System.Windows.Forms.ImageList imageListNodeImages;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripButton toolStripButtonCreateDatabase;
        private System.Windows.Forms.ToolStripButton toolStripButtonDeleteDatabase;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddDocument;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddDesignDocument;
        private System.Windows.Forms.ToolStripButton toolStripButtonDeleteDesignDocument;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
    }
}
