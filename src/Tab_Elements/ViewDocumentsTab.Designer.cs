namespace Kanapes.Tab_Elements
{
    partial class ViewDocumentsTab
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewDocumentsTab));
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxJumpToDocument = new System.Windows.Forms.TextBox();
            this.panelDocuments = new System.Windows.Forms.Panel();
            this.panelPagination = new System.Windows.Forms.Panel();
            this.buttonPreviousPage = new System.Windows.Forms.Button();
            this.buttonNextPage = new System.Windows.Forms.Button();
            this.buttonJumpToDocument = new System.Windows.Forms.Button();
            this.ribbonPanelMergeContainer1 = new Syncfusion.Windows.Forms.Tools.RibbonPanelMergeContainer();
            this.toolStripExDocuments = new Syncfusion.Windows.Forms.Tools.ToolStripEx();
            this.toolStripButtonAddDocument = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddDesignDocument = new System.Windows.Forms.ToolStripButton();
            this.toolStripExDatabase = new Syncfusion.Windows.Forms.Tools.ToolStripEx();
            this.toolStripButtonDeleteDatabase = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxDocumentsPerPage = new System.Windows.Forms.ToolStripComboBox();
            this.panelPagination.SuspendLayout();
            this.ribbonPanelMergeContainer1.SuspendLayout();
            this.toolStripExDocuments.SuspendLayout();
            this.toolStripExDatabase.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(20, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "Documents";
            // 
            // textBoxJumpToDocument
            // 
            this.textBoxJumpToDocument.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxJumpToDocument.Location = new System.Drawing.Point(356, 14);
            this.textBoxJumpToDocument.Name = "textBoxJumpToDocument";
            this.textBoxJumpToDocument.Size = new System.Drawing.Size(100, 20);
            this.textBoxJumpToDocument.TabIndex = 1;
            // 
            // panelDocuments
            // 
            this.panelDocuments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDocuments.AutoScroll = true;
            this.panelDocuments.BackColor = System.Drawing.SystemColors.Control;
            this.panelDocuments.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDocuments.Location = new System.Drawing.Point(12, 40);
            this.panelDocuments.Name = "panelDocuments";
            this.panelDocuments.Size = new System.Drawing.Size(560, 271);
            this.panelDocuments.TabIndex = 4;
            this.panelDocuments.SizeChanged += new System.EventHandler(this.panelDocuments_SizeChanged);
            // 
            // panelPagination
            // 
            this.panelPagination.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelPagination.Controls.Add(this.buttonPreviousPage);
            this.panelPagination.Controls.Add(this.buttonNextPage);
            this.panelPagination.Location = new System.Drawing.Point(12, 317);
            this.panelPagination.Name = "panelPagination";
            this.panelPagination.Size = new System.Drawing.Size(560, 30);
            this.panelPagination.TabIndex = 5;
            // 
            // buttonPreviousPage
            // 
            this.buttonPreviousPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPreviousPage.Enabled = false;
            this.buttonPreviousPage.Location = new System.Drawing.Point(351, 3);
            this.buttonPreviousPage.Name = "buttonPreviousPage";
            this.buttonPreviousPage.Size = new System.Drawing.Size(100, 23);
            this.buttonPreviousPage.TabIndex = 5;
            this.buttonPreviousPage.Text = "Previous Page";
            this.buttonPreviousPage.UseVisualStyleBackColor = true;
            this.buttonPreviousPage.Click += new System.EventHandler(this.buttonPreviousPage_Click);
            // 
            // buttonNextPage
            // 
            this.buttonNextPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNextPage.Location = new System.Drawing.Point(457, 3);
            this.buttonNextPage.Name = "buttonNextPage";
            this.buttonNextPage.Size = new System.Drawing.Size(100, 23);
            this.buttonNextPage.TabIndex = 6;
            this.buttonNextPage.Text = "Next Page";
            this.buttonNextPage.UseVisualStyleBackColor = true;
            this.buttonNextPage.Click += new System.EventHandler(this.buttonNextPage_Click);
            // 
            // buttonJumpToDocument
            // 
            this.buttonJumpToDocument.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonJumpToDocument.Location = new System.Drawing.Point(462, 12);
            this.buttonJumpToDocument.Name = "buttonJumpToDocument";
            this.buttonJumpToDocument.Size = new System.Drawing.Size(110, 23);
            this.buttonJumpToDocument.TabIndex = 2;
            this.buttonJumpToDocument.Text = "Jump to Document";
            this.buttonJumpToDocument.UseVisualStyleBackColor = true;
            this.buttonJumpToDocument.Click += new System.EventHandler(this.buttonJumpToDocument_Click);
            // 
            // ribbonPanelMergeContainer1
            // 
            this.ribbonPanelMergeContainer1.Controls.Add(this.toolStripExDocuments);
            this.ribbonPanelMergeContainer1.Controls.Add(this.toolStripExDatabase);
            this.ribbonPanelMergeContainer1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ribbonPanelMergeContainer1.Location = new System.Drawing.Point(0, 302);
            this.ribbonPanelMergeContainer1.Name = "ribbonPanelMergeContainer1";
            this.ribbonPanelMergeContainer1.OfficeColorScheme = Syncfusion.Windows.Forms.Tools.ToolStripEx.ColorScheme.Managed;
            this.ribbonPanelMergeContainer1.ScrollPosition = 0;
            this.ribbonPanelMergeContainer1.ShowLauncher = false;
            this.ribbonPanelMergeContainer1.Size = new System.Drawing.Size(584, 60);
            this.ribbonPanelMergeContainer1.TabIndex = 6;
            this.ribbonPanelMergeContainer1.Text = "Database";
            // 
            // toolStripExDocuments
            // 
            this.toolStripExDocuments.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripExDocuments.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripExDocuments.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripExDocuments.Image = null;
            this.toolStripExDocuments.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAddDocument,
            this.toolStripButtonAddDesignDocument});
            this.toolStripExDocuments.Location = new System.Drawing.Point(0, 1);
            this.toolStripExDocuments.Name = "toolStripExDocuments";
            this.toolStripExDocuments.Size = new System.Drawing.Size(112, 55);
            this.toolStripExDocuments.TabIndex = 0;
            this.toolStripExDocuments.Text = "Documents";
            // 
            // toolStripButtonAddDocument
            // 
            this.toolStripButtonAddDocument.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddDocument.Image")));
            this.toolStripButtonAddDocument.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripButtonAddDocument.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddDocument.Name = "toolStripButtonAddDocument";
            this.toolStripButtonAddDocument.Size = new System.Drawing.Size(33, 35);
            this.toolStripButtonAddDocument.Text = "Add";
            this.toolStripButtonAddDocument.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButtonAddDocument.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonAddDocument.Click += new System.EventHandler(this.toolStripButtonAddDocument_Click);
            // 
            // toolStripButtonAddDesignDocument
            // 
            this.toolStripButtonAddDesignDocument.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddDesignDocument.Image")));
            this.toolStripButtonAddDesignDocument.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripButtonAddDesignDocument.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddDesignDocument.Name = "toolStripButtonAddDesignDocument";
            this.toolStripButtonAddDesignDocument.Size = new System.Drawing.Size(72, 35);
            this.toolStripButtonAddDesignDocument.Text = "Add Design";
            this.toolStripButtonAddDesignDocument.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButtonAddDesignDocument.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonAddDesignDocument.Click += new System.EventHandler(this.toolStripButtonAddDesignDocument_Click);
            // 
            // toolStripExDatabase
            // 
            this.toolStripExDatabase.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripExDatabase.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripExDatabase.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripExDatabase.Image = null;
            this.toolStripExDatabase.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonDeleteDatabase,
            this.toolStripSeparator1,
            this.toolStripButtonRefresh,
            this.toolStripSeparator2,
            this.toolStripLabel1,
            this.toolStripComboBoxDocumentsPerPage});
            this.toolStripExDatabase.Location = new System.Drawing.Point(114, 1);
            this.toolStripExDatabase.Name = "toolStripExDatabase";
            this.toolStripExDatabase.Size = new System.Drawing.Size(288, 55);
            this.toolStripExDatabase.TabIndex = 1;
            this.toolStripExDatabase.Text = "Database";
            // 
            // toolStripButtonDeleteDatabase
            // 
            this.toolStripButtonDeleteDatabase.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDeleteDatabase.Image")));
            this.toolStripButtonDeleteDatabase.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripButtonDeleteDatabase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDeleteDatabase.Name = "toolStripButtonDeleteDatabase";
            this.toolStripButtonDeleteDatabase.Size = new System.Drawing.Size(44, 35);
            this.toolStripButtonDeleteDatabase.Text = "Delete";
            this.toolStripButtonDeleteDatabase.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButtonDeleteDatabase.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonDeleteDatabase.Click += new System.EventHandler(this.toolStripButtonDeleteDatabase_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 38);
            // 
            // toolStripButtonRefresh
            // 
            this.toolStripButtonRefresh.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRefresh.Image")));
            this.toolStripButtonRefresh.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripButtonRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRefresh.Name = "toolStripButtonRefresh";
            this.toolStripButtonRefresh.Size = new System.Drawing.Size(50, 35);
            this.toolStripButtonRefresh.Text = "Refresh";
            this.toolStripButtonRefresh.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButtonRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonRefresh.Click += new System.EventHandler(this.toolStripButtonRefresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 38);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(123, 35);
            this.toolStripLabel1.Text = "Documents per Page: ";
            // 
            // toolStripComboBoxDocumentsPerPage
            // 
            this.toolStripComboBoxDocumentsPerPage.AutoSize = false;
            this.toolStripComboBoxDocumentsPerPage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxDocumentsPerPage.Items.AddRange(new object[] {
            "10",
            "25",
            "50",
            "100"});
            this.toolStripComboBoxDocumentsPerPage.Name = "toolStripComboBoxDocumentsPerPage";
            this.toolStripComboBoxDocumentsPerPage.Size = new System.Drawing.Size(50, 23);
            this.toolStripComboBoxDocumentsPerPage.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxDocumentsPerPage_SelectedIndexChanged);
            // 
            // ViewDocumentsTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(584, 362);
            this.Controls.Add(this.ribbonPanelMergeContainer1);
            this.Controls.Add(this.buttonJumpToDocument);
            this.Controls.Add(this.panelPagination);
            this.Controls.Add(this.panelDocuments);
            this.Controls.Add(this.textBoxJumpToDocument);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ViewDocumentsTab";
            this.ShowIcon = false;
            this.Text = "View Documents";
            this.panelPagination.ResumeLayout(false);
            this.ribbonPanelMergeContainer1.ResumeLayout(false);
            this.ribbonPanelMergeContainer1.PerformLayout();
            this.toolStripExDocuments.ResumeLayout(false);
            this.toolStripExDocuments.PerformLayout();
            this.toolStripExDatabase.ResumeLayout(false);
            this.toolStripExDatabase.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxJumpToDocument;
        private System.Windows.Forms.Panel panelDocuments;
        private System.Windows.Forms.Panel panelPagination;
        private System.Windows.Forms.Button buttonPreviousPage;
        private System.Windows.Forms.Button buttonNextPage;
        private System.Windows.Forms.Button buttonJumpToDocument;
        private Syncfusion.Windows.Forms.Tools.RibbonPanelMergeContainer ribbonPanelMergeContainer1;
        private Syncfusion.Windows.Forms.Tools.ToolStripEx toolStripExDocuments;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddDocument;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddDesignDocument;
        private Syncfusion.Windows.Forms.Tools.ToolStripEx toolStripExDatabase;
        private System.Windows.Forms.ToolStripButton toolStripButtonDeleteDatabase;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxDocumentsPerPage;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButtonRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    }
}
