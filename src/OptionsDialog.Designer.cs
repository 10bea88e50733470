namespace Kanapes {
    public partial class OptionsDialog {
        private System.ComponentModel.IContainer components;
        
        private Syncfusion.Windows.Forms.Edit.EditControl editControlCode;
        
        private System.Windows.Forms.Button buttonTextEditorConfiguration;
        
        private System.Windows.Forms.CheckBox checkBoxWelcomeTabShowOnStartup;
        
        private System.Windows.Forms.CheckBox checkBoxWelcomeTabCloseAfterLoad;
        
        private System.Windows.Forms.TreeView treeViewOptions;
        
        private System.Windows.Forms.Panel panelWelcomeTab;
        
        private System.Windows.Forms.Panel panelTextEditor;
        
        private System.Windows.Forms.GroupBox groupBox1;
        
        private System.Windows.Forms.GroupBox groupBox2;
        
        private System.Windows.Forms.TextBox textBoxRSSFeed;
        
        private System.Windows.Forms.Label label2;
        
        private System.Windows.Forms.Label label1;
        
        private System.Windows.Forms.TextBox textBoxRSSFeedMinutes;
        
        private System.Windows.Forms.CheckBox checkBoxWelcomeTabRSSFeedDownloadContent;
        
        private System.Windows.Forms.Label fontSample;
        
        private System.Windows.Forms.Label label3;
        
        private System.Windows.Forms.FontDialog fontDialog;
        private System.Windows.Forms.Button buttonSelectFont;
        
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            Syncfusion.Windows.Forms.Edit.Implementation.Config.Config config = new Syncfusion.Windows.Forms.Edit.Implementation.Config.Config();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Welcome Tab");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Text Editor");
            this.checkBoxWelcomeTabShowOnStartup = new System.Windows.Forms.CheckBox();
            this.checkBoxWelcomeTabCloseAfterLoad = new System.Windows.Forms.CheckBox();
            this.buttonTextEditorConfiguration = new System.Windows.Forms.Button();
            this.editControlCode = new Syncfusion.Windows.Forms.Edit.EditControl();
            this.treeViewOptions = new System.Windows.Forms.TreeView();
            this.panelWelcomeTab = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxRSSFeedMinutes = new System.Windows.Forms.TextBox();
            this.checkBoxWelcomeTabRSSFeedDownloadContent = new System.Windows.Forms.CheckBox();
            this.textBoxRSSFeed = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panelTextEditor = new System.Windows.Forms.Panel();
            this.fontDialog = new System.Windows.Forms.FontDialog();
            this.label3 = new System.Windows.Forms.Label();
            this.fontSample = new System.Windows.Forms.Label();
            this.buttonSelectFont = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.editControlCode)).BeginInit();
            this.panelWelcomeTab.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelTextEditor.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxWelcomeTabShowOnStartup
            // 
            this.checkBoxWelcomeTabShowOnStartup.AutoSize = true;
            this.checkBoxWelcomeTabShowOnStartup.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxWelcomeTabShowOnStartup.Location = new System.Drawing.Point(6, 19);
            this.checkBoxWelcomeTabShowOnStartup.Name = "checkBoxWelcomeTabShowOnStartup";
            this.checkBoxWelcomeTabShowOnStartup.Size = new System.Drawing.Size(103, 17);
            this.checkBoxWelcomeTabShowOnStartup.TabIndex = 5;
            this.checkBoxWelcomeTabShowOnStartup.Text = "Show on startup";
            this.checkBoxWelcomeTabShowOnStartup.UseVisualStyleBackColor = false;
            this.checkBoxWelcomeTabShowOnStartup.CheckedChanged += new System.EventHandler(this.checkBoxWelcomeTabShowOnStartup_CheckedChanged);
            // 
            // checkBoxWelcomeTabCloseAfterLoad
            // 
            this.checkBoxWelcomeTabCloseAfterLoad.AutoSize = true;
            this.checkBoxWelcomeTabCloseAfterLoad.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxWelcomeTabCloseAfterLoad.Location = new System.Drawing.Point(6, 42);
            this.checkBoxWelcomeTabCloseAfterLoad.Name = "checkBoxWelcomeTabCloseAfterLoad";
            this.checkBoxWelcomeTabCloseAfterLoad.Size = new System.Drawing.Size(134, 17);
            this.checkBoxWelcomeTabCloseAfterLoad.TabIndex = 4;
            this.checkBoxWelcomeTabCloseAfterLoad.Text = "Close after project load";
            this.checkBoxWelcomeTabCloseAfterLoad.UseVisualStyleBackColor = false;
            this.checkBoxWelcomeTabCloseAfterLoad.CheckedChanged += new System.EventHandler(this.checkBoxWelcomeTabCloseAfterLoad_CheckedChanged);
            // 
            // buttonTextEditorConfiguration
            // 
            this.buttonTextEditorConfiguration.Location = new System.Drawing.Point(3, 322);
            this.buttonTextEditorConfiguration.Name = "buttonTextEditorConfiguration";
            this.buttonTextEditorConfiguration.Size = new System.Drawing.Size(388, 23);
            this.buttonTextEditorConfiguration.TabIndex = 2;
            this.buttonTextEditorConfiguration.Text = "Text Editor Configuration";
            this.buttonTextEditorConfiguration.UseVisualStyleBackColor = true;
            this.buttonTextEditorConfiguration.Click += new System.EventHandler(this.buttonTextEditorConfiguration_Click);
            // 
            // editControlCode
            // 
            this.editControlCode.AlwaysShowScrollers = true;
            this.editControlCode.AutoIndentMode = Syncfusion.Windows.Forms.Edit.Enums.AutoIndentMode.KeepIndentOnEmptyLines;
            this.editControlCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.editControlCode.Configurator = config;
            this.editControlCode.FileExtensions = new string[0];
            this.editControlCode.HighlightCurrentLine = true;
            this.editControlCode.LineNumbersFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.editControlCode.Location = new System.Drawing.Point(3, 3);
            this.editControlCode.Name = "editControlCode";
            this.editControlCode.SaveOnClose = false;
            this.editControlCode.ScrollColorScheme = Syncfusion.Windows.Forms.Office2007ColorScheme.Black;
            this.editControlCode.ScrollPosition = new System.Drawing.Point(0, 0);
            this.editControlCode.ScrollVisualStyle = Syncfusion.Windows.Forms.ScrollBarCustomDrawStyles.Office2007;
            this.editControlCode.ShowHorizontalSplitters = false;
            this.editControlCode.ShowVerticalSplitters = false;
            this.editControlCode.Size = new System.Drawing.Size(388, 313);
            this.editControlCode.StatusBarSettings.StatusPanel.MinWidth = 70;
            this.editControlCode.StatusBarSettings.TextPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.editControlCode.TabIndex = 1;
            this.editControlCode.Text = "";
            this.editControlCode.VisualColumn = 1;
            // 
            // treeViewOptions
            // 
            this.treeViewOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeViewOptions.Location = new System.Drawing.Point(12, 12);
            this.treeViewOptions.Name = "treeViewOptions";
            treeNode1.Name = "NodeWelcomeTab";
            treeNode1.Tag = "WelcomeTab";
            treeNode1.Text = "Welcome Tab";
            treeNode2.Name = "NodeTextEditor";
            treeNode2.Tag = "TextEditor";
            treeNode2.Text = "Text Editor";
            this.treeViewOptions.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
                        treeNode1,
                        treeNode2});
            this.treeViewOptions.ShowRootLines = false;
            this.treeViewOptions.Size = new System.Drawing.Size(170, 348);
            this.treeViewOptions.TabIndex = 1;
            this.treeViewOptions.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewOptions_AfterSelect);
            // 
            // panelWelcomeTab
            // 
            this.panelWelcomeTab.Controls.Add(this.groupBox2);
            this.panelWelcomeTab.Controls.Add(this.groupBox1);
            this.panelWelcomeTab.Location = new System.Drawing.Point(188, 12);
            this.panelWelcomeTab.Name = "panelWelcomeTab";
            this.panelWelcomeTab.Size = new System.Drawing.Size(394, 348);
            this.panelWelcomeTab.TabIndex = 2;
            this.panelWelcomeTab.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.buttonSelectFont);
            this.groupBox2.Controls.Add(this.fontSample);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.textBoxRSSFeedMinutes);
            this.groupBox2.Controls.Add(this.checkBoxWelcomeTabRSSFeedDownloadContent);
            this.groupBox2.Controls.Add(this.textBoxRSSFeed);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(3, 74);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(388, 137);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " RSS Feed ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(331, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = " minutes";
            // 
            // textBoxRSSFeedMinutes
            // 
            this.textBoxRSSFeedMinutes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRSSFeedMinutes.Location = new System.Drawing.Point(163, 45);
            this.textBoxRSSFeedMinutes.Name = "textBoxRSSFeedMinutes";
            this.textBoxRSSFeedMinutes.Size = new System.Drawing.Size(162, 20);
            this.textBoxRSSFeedMinutes.TabIndex = 5;
            this.textBoxRSSFeedMinutes.TextChanged += new System.EventHandler(this.textBoxRSSFeedMinutes_TextChanged);
            // 
            // checkBoxWelcomeTabRSSFeedDownloadContent
            // 
            this.checkBoxWelcomeTabRSSFeedDownloadContent.AutoSize = true;
            this.checkBoxWelcomeTabRSSFeedDownloadContent.Location = new System.Drawing.Point(9, 47);
            this.checkBoxWelcomeTabRSSFeedDownloadContent.Name = "checkBoxWelcomeTabRSSFeedDownloadContent";
            this.checkBoxWelcomeTabRSSFeedDownloadContent.Size = new System.Drawing.Size(148, 17);
            this.checkBoxWelcomeTabRSSFeedDownloadContent.TabIndex = 4;
            this.checkBoxWelcomeTabRSSFeedDownloadContent.Text = "Download content every: ";
            this.checkBoxWelcomeTabRSSFeedDownloadContent.UseVisualStyleBackColor = true;
            this.checkBoxWelcomeTabRSSFeedDownloadContent.CheckedChanged += new System.EventHandler(this.checkBoxWelcomeTabRSSFeedDownloadContent_CheckedChanged);
            // 
            // textBoxRSSFeed
            // 
            this.textBoxRSSFeed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRSSFeed.Location = new System.Drawing.Point(63, 19);
            this.textBoxRSSFeed.Name = "textBoxRSSFeed";
            this.textBoxRSSFeed.Size = new System.Drawing.Size(319, 20);
            this.textBoxRSSFeed.TabIndex = 3;
            this.textBoxRSSFeed.TextChanged += new System.EventHandler(this.textBoxRSSFeed_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Address: ";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.checkBoxWelcomeTabShowOnStartup);
            this.groupBox1.Controls.Add(this.checkBoxWelcomeTabCloseAfterLoad);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(388, 65);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Global Settings ";
            // 
            // panelTextEditor
            // 
            this.panelTextEditor.Controls.Add(this.buttonTextEditorConfiguration);
            this.panelTextEditor.Controls.Add(this.editControlCode);
            this.panelTextEditor.Location = new System.Drawing.Point(188, 12);
            this.panelTextEditor.Name = "panelTextEditor";
            this.panelTextEditor.Size = new System.Drawing.Size(394, 348);
            this.panelTextEditor.TabIndex = 3;
            this.panelTextEditor.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Font:";
            // 
            // fontSample
            // 
            this.fontSample.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.fontSample.Location = new System.Drawing.Point(60, 84);
            this.fontSample.Name = "fontSample";
            this.fontSample.Size = new System.Drawing.Size(265, 41);
            this.fontSample.TabIndex = 8;
            this.fontSample.Text = "Lore ipsum";
            // 
            // buttonSelectFont
            // 
            this.buttonSelectFont.Location = new System.Drawing.Point(334, 84);
            this.buttonSelectFont.Name = "buttonSelectFont";
            this.buttonSelectFont.Size = new System.Drawing.Size(43, 23);
            this.buttonSelectFont.TabIndex = 9;
            this.buttonSelectFont.Text = "...";
            this.buttonSelectFont.UseVisualStyleBackColor = true;
            this.buttonSelectFont.Click += new System.EventHandler(this.buttonSelectFont_Click);
            // 
            // OptionsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 372);
            this.Controls.Add(this.panelWelcomeTab);
            this.Controls.Add(this.panelTextEditor);
            this.Controls.Add(this.treeViewOptions);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionsDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kanapes Options";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OptionsDialog_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.editControlCode)).EndInit();
            this.panelWelcomeTab.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelTextEditor.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
