namespace Kanapes.Tab_Elements
{
    partial class RewriteFunctionTab {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Syncfusion.Windows.Forms.Edit.Implementation.Config.Config config1 = new Syncfusion.Windows.Forms.Edit.Implementation.Config.Config();
            this.editControlCode = new Syncfusion.Windows.Forms.Edit.EditControl();
            this.splitContainerPanels = new System.Windows.Forms.SplitContainer();
            this.labelDocumentName = new System.Windows.Forms.Label();
            this.ribbonPanelMergeContainer1 = new Syncfusion.Windows.Forms.Tools.RibbonPanelMergeContainer();
            this.toolStripExRewriteFunction = new Syncfusion.Windows.Forms.Tools.ToolStripEx();
            this.toolStripButtonSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.editControlCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPanels)).BeginInit();
            this.splitContainerPanels.Panel1.SuspendLayout();
            this.splitContainerPanels.Panel2.SuspendLayout();
            this.splitContainerPanels.SuspendLayout();
            this.ribbonPanelMergeContainer1.SuspendLayout();
            this.toolStripExRewriteFunction.SuspendLayout();
            this.SuspendLayout();
            // 
            // editControlCode
            // 
            this.editControlCode.AlwaysShowScrollers = true;
            this.editControlCode.AutoIndentMode = Syncfusion.Windows.Forms.Edit.Enums.AutoIndentMode.Smart;
            this.editControlCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.editControlCode.Configurator = config1;
            this.editControlCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editControlCode.FileExtensions = new string[0];
            this.editControlCode.HighlightCurrentLine = true;
            this.editControlCode.LineNumbersFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.editControlCode.Location = new System.Drawing.Point(0, 0);
            this.editControlCode.Name = "editControlCode";
            this.editControlCode.SaveOnClose = false;
            this.editControlCode.ScrollColorScheme = Syncfusion.Windows.Forms.Office2007ColorScheme.Blue;
            this.editControlCode.ScrollPosition = new System.Drawing.Point(0, 0);
            this.editControlCode.ScrollVisualStyle = Syncfusion.Windows.Forms.ScrollBarCustomDrawStyles.Office2007;
            this.editControlCode.ShowHorizontalSplitters = false;
            this.editControlCode.ShowVerticalSplitters = false;
            this.editControlCode.Size = new System.Drawing.Size(584, 318);
            this.editControlCode.StatusBarSettings.StatusPanel.MinWidth = 70;
            this.editControlCode.StatusBarSettings.TextPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.editControlCode.TabIndex = 1;
            this.editControlCode.Text = "";
            this.editControlCode.VisualColumn = 1;
            this.editControlCode.TextChanging += new Syncfusion.Windows.Forms.Edit.TextChangingEventHandler(this.editControlCode_TextChanging);
            this.editControlCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editControlCode_KeyDown);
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
            this.splitContainerPanels.Panel2.Controls.Add(this.editControlCode);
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
            this.labelDocumentName.Size = new System.Drawing.Size(137, 24);
            this.labelDocumentName.TabIndex = 3;
            this.labelDocumentName.Text = "Rewrite Function";
            // 
            // ribbonPanelMergeContainer1
            // 
            this.ribbonPanelMergeContainer1.BackColor = System.Drawing.Color.Transparent;
            this.ribbonPanelMergeContainer1.Controls.Add(this.toolStripExRewriteFunction);
            this.ribbonPanelMergeContainer1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ribbonPanelMergeContainer1.Location = new System.Drawing.Point(0, 302);
            this.ribbonPanelMergeContainer1.Name = "ribbonPanelMergeContainer1";
            this.ribbonPanelMergeContainer1.OfficeColorScheme = Syncfusion.Windows.Forms.Tools.ToolStripEx.ColorScheme.Blue;
            this.ribbonPanelMergeContainer1.ScrollPosition = 0;
            this.ribbonPanelMergeContainer1.Size = new System.Drawing.Size(584, 60);
            this.ribbonPanelMergeContainer1.TabIndex = 5;
            this.ribbonPanelMergeContainer1.Text = "Rewrite Function";
            // 
            // toolStripExRewriteFunction
            // 
            this.toolStripExRewriteFunction.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripExRewriteFunction.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripExRewriteFunction.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripExRewriteFunction.Image = null;
            this.toolStripExRewriteFunction.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonSave,
            this.toolStripSeparator1,
            this.toolStripButtonDelete});
            this.toolStripExRewriteFunction.Location = new System.Drawing.Point(0, 1);
            this.toolStripExRewriteFunction.Name = "toolStripExRewriteFunction";
            this.toolStripExRewriteFunction.ShowLauncher = false;
            this.toolStripExRewriteFunction.Size = new System.Drawing.Size(92, 55);
            this.toolStripExRewriteFunction.TabIndex = 0;
            this.toolStripExRewriteFunction.Text = "Rewrite";
            // 
            // toolStripButtonSave
            // 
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
            this.toolStripButtonDelete.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Size = new System.Drawing.Size(44, 35);
            this.toolStripButtonDelete.Text = "Delete";
            this.toolStripButtonDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButtonDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
            // 
            // RewriteFunctionTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(584, 362);
            this.Controls.Add(this.ribbonPanelMergeContainer1);
            this.Controls.Add(this.splitContainerPanels);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RewriteFunctionTab";
            this.ShowIcon = false;
            this.Text = "Document";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RewriteFunctionTab_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.editControlCode)).EndInit();
            this.splitContainerPanels.Panel1.ResumeLayout(false);
            this.splitContainerPanels.Panel1.PerformLayout();
            this.splitContainerPanels.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPanels)).EndInit();
            this.splitContainerPanels.ResumeLayout(false);
            this.ribbonPanelMergeContainer1.ResumeLayout(false);
            this.ribbonPanelMergeContainer1.PerformLayout();
            this.toolStripExRewriteFunction.ResumeLayout(false);
            this.toolStripExRewriteFunction.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        private Syncfusion.Windows.Forms.Edit.EditControl editControlCode;
        private System.Windows.Forms.SplitContainer splitContainerPanels;
        private System.Windows.Forms.Label labelDocumentName;
        private Syncfusion.Windows.Forms.Tools.RibbonPanelMergeContainer ribbonPanelMergeContainer1;
        private Syncfusion.Windows.Forms.Tools.ToolStripEx toolStripExRewriteFunction;
        private System.Windows.Forms.ToolStripButton toolStripButtonSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonDelete;
    }
}
