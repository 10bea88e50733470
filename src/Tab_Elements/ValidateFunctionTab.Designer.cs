namespace Kanapes.Tab_Elements
{
    partial class ValidateFunctionTab
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Syncfusion.Windows.Forms.Edit.EditControl editControlCode;
        private System.Windows.Forms.SplitContainer splitContainerPanels;
        private System.Windows.Forms.Label labelDocumentName;
        private Syncfusion.Windows.Forms.Tools.RibbonPanelMergeContainer ribbonPanelMergeContainer1;
        private Syncfusion.Windows.Forms.Tools.ToolStripEx toolStripExValidateFunction;
        private System.Windows.Forms.ToolStripButton toolStripButtonSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonDelete;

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
            Syncfusion.Windows.Forms.Edit.Implementation.Config.Config config1 = new Syncfusion.Windows.Forms.Edit.Implementation.Config.Config();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValidateFunctionTab));
            this.editControlCode = new Syncfusion.Windows.Forms.Edit.EditControl();
            this.splitContainerPanels = new System.Windows.Forms.SplitContainer();
            this.labelDocumentName = new System.Windows.Forms.Label();
            this.ribbonPanelMergeContainer1 = new Syncfusion.Windows.Forms.Tools.RibbonPanelMergeContainer();
            this.toolStripExValidateFunction = new Syncfusion.Windows.Forms.Tools.ToolStripEx();
            this.toolStripButtonSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.editControlCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPanels)).BeginInit();
            this.splitContainerPanels.Panel1.SuspendLayout();
            this.splitContainerPanels.Panel2.SuspendLayout();
            this.splitContainerPanels.SuspendLayout();
            this.ribbonPanelMergeContainer1.SuspendLayout();
            this.toolStripExValidateFunction.SuspendLayout();
            this.SuspendLayout();
            // 
            // editControlCode
            // 
            this.editControlCode.AlwaysShowScrollers = true;
            this.editControlCode.AutoIndentMode = Syncfusion.Windows.Forms.Edit.Enums.AutoIndentMode.NonColumn;
            this.editControlCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.editControlCode.Configurator = config1;
            this.editControlCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editControlCode.FileExtensions = new string[0];
            this.editControlCode.HighlightCurrentLine = true;
            this.editControlCode.LineNumbersFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.editControlCode.Location = new System.Drawing.Point(0, 0);
            this.editControlCode.Name = "editControlCode";
            this.editControlCode.SaveOnClose = false;
            this.editControlCode.ScrollColorScheme = Syncfusion.Windows.Forms.Office2007ColorScheme.Silver;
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
            this.labelDocumentName.Size = new System.Drawing.Size(156, 24);
            this.labelDocumentName.TabIndex = 3;
            this.labelDocumentName.Text = "Validate Function";
            // 
            // ribbonPanelMergeContainer1
            // 
            this.ribbonPanelMergeContainer1.Controls.Add(this.toolStripExValidateFunction);
            this.ribbonPanelMergeContainer1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ribbonPanelMergeContainer1.Location = new System.Drawing.Point(0, 302);
            this.ribbonPanelMergeContainer1.Name = "ribbonPanelMergeContainer1";
            this.ribbonPanelMergeContainer1.OfficeColorScheme = Syncfusion.Windows.Forms.Tools.ToolStripEx.ColorScheme.Silver;
            this.ribbonPanelMergeContainer1.ScrollPosition = 0;
            this.ribbonPanelMergeContainer1.Size = new System.Drawing.Size(584, 60);
            this.ribbonPanelMergeContainer1.TabIndex = 5;
            this.ribbonPanelMergeContainer1.Text = "Validate Function";
            // 
            // toolStripExValidateFunction
            // 
            this.toolStripExValidateFunction.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripExValidateFunction.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripExValidateFunction.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripExValidateFunction.Image = null;
            this.toolStripExValidateFunction.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonSave,
            this.toolStripSeparator1,
            this.toolStripButtonDelete});
            this.toolStripExValidateFunction.Location = new System.Drawing.Point(0, 1);
            this.toolStripExValidateFunction.Name = "toolStripExValidateFunction";
            this.toolStripExValidateFunction.Size = new System.Drawing.Size(92, 55);
            this.toolStripExValidateFunction.TabIndex = 0;
            this.toolStripExValidateFunction.Text = "Validate";
            // 
            // toolStripButtonSave
            // 
            this.toolStripButtonSave.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSave.Image")));
            this.toolStripButtonSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSave.Name = "toolStripButtonSave";
            this.toolStripButtonSave.Size = new System.Drawing.Size(35, 34);
            this.toolStripButtonSave.Text = "Save";
            this.toolStripButtonSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButtonSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonSave.Click += new System.EventHandler(this.toolStripButtonSave_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 37);
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDelete.Image")));
            this.toolStripButtonDelete.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Size = new System.Drawing.Size(44, 34);
            this.toolStripButtonDelete.Text = "Delete";
            this.toolStripButtonDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButtonDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
            // 
            // ValidateFunctionTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(584, 362);
            this.Controls.Add(this.ribbonPanelMergeContainer1);
            this.Controls.Add(this.splitContainerPanels);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ValidateFunctionTab";
            this.ShowIcon = false;
            this.Text = "Document";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ValidateFunctionTab_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.editControlCode)).EndInit();
            this.splitContainerPanels.Panel1.ResumeLayout(false);
            this.splitContainerPanels.Panel1.PerformLayout();
            this.splitContainerPanels.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPanels)).EndInit();
            this.splitContainerPanels.ResumeLayout(false);
            this.ribbonPanelMergeContainer1.ResumeLayout(false);
            this.ribbonPanelMergeContainer1.PerformLayout();
            this.toolStripExValidateFunction.ResumeLayout(false);
            this.toolStripExValidateFunction.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
