using System.Windows.Forms;

namespace Kanapes.Tab_Elements
{
    partial class ViewFunctionResultTab : Syncfusion.Windows.Forms.Office2007Form
    {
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
            Syncfusion.Windows.Forms.Edit.Implementation.Config.Config config1 = new Syncfusion.Windows.Forms.Edit.Implementation.Config.Config();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewFunctionResultTab));
            this.editControlCode = new Syncfusion.Windows.Forms.Edit.EditControl();
            this.splitContainerPanels = new System.Windows.Forms.SplitContainer();
            this.labelDocumentName = new System.Windows.Forms.Label();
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
            this.ribbonPanelMergeContainer1.SuspendLayout();
            this.toolStripExDocument.SuspendLayout();
            this.toolStripExViewFunction.SuspendLayout();
            this.SuspendLayout();
            // 
            // editControlCode
            // 
            this.editControlCode.AlwaysShowScrollers = true;
            this.editControlCode.AutoIndentMode = Syncfusion.Windows.Forms.Edit.Enums.AutoIndentMode.CSharp;
            this.editControlCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.editControlCode.Configurator = config1;
            this.editControlCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editControlCode.FileExtensions = new string[0];
            this.editControlCode.HighlightCurrentLine = true;
            this.editControlCode.LineNumbersFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.editControlCode.Location = new System.Drawing.Point(0, 0);
            this.editControlCode.Name = "editControlCode";
            this.editControlCode.ReadOnly = true;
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
            this.labelDocumentName.Size = new System.Drawing.Size(97, 24);
            this.labelDocumentName.TabIndex = 3;
            this.labelDocumentName.Text = "Document";
            // 
            // ribbonPanelMergeContainer1
            // 
            this.ribbonPanelMergeContainer1.Controls.Add(this.toolStripExDocument);
            this.ribbonPanelMergeContainer1.Controls.Add(this.toolStripExViewFunction);
            this.ribbonPanelMergeContainer1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ribbonPanelMergeContainer1.Location = new System.Drawing.Point(0, 302);
            this.ribbonPanelMergeContainer1.Name = "ribbonPanelMergeContainer1";
            this.ribbonPanelMergeContainer1.OfficeColorScheme = Syncfusion.Windows.Forms.Tools.ToolStripEx.ColorScheme.Silver;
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
            // ViewFunctionResultTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(584, 362);
            this.Controls.Add(this.ribbonPanelMergeContainer1);
            this.Controls.Add(this.splitContainerPanels);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ViewFunctionResultTab";
            this.ShowIcon = false;
            this.Text = "Document";
            ((System.ComponentModel.ISupportInitialize)(this.editControlCode)).EndInit();
            this.splitContainerPanels.Panel1.ResumeLayout(false);
            this.splitContainerPanels.Panel1.PerformLayout();
            this.splitContainerPanels.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPanels)).EndInit();
            this.splitContainerPanels.ResumeLayout(false);
            this.ribbonPanelMergeContainer1.ResumeLayout(false);
            this.ribbonPanelMergeContainer1.PerformLayout();
            this.toolStripExDocument.ResumeLayout(false);
            this.toolStripExDocument.PerformLayout();
            this.toolStripExViewFunction.ResumeLayout(false);
            this.toolStripExViewFunction.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private Syncfusion.Windows.Forms.Edit.EditControl editControlCode;
        private System.Windows.Forms.SplitContainer splitContainerPanels;
        private System.Windows.Forms.Label labelDocumentName;
        private Syncfusion.Windows.Forms.Tools.RibbonPanelMergeContainer ribbonPanelMergeContainer1;
        private Syncfusion.Windows.Forms.Tools.ToolStripEx toolStripExDocument;
        private ToolStripButton toolStripButtonSaveLocally;
        private Syncfusion.Windows.Forms.Tools.ToolStripEx toolStripExViewFunction;
        private ToolStripButton toolStripButtonExecute;
        private SaveFileDialog saveFileDialog;
    }
}
