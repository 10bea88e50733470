namespace Kanapes.Tab_Elements
{
    partial class ViewDocumentsComponent
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.linkLabelID = new System.Windows.Forms.LinkLabel();
            this.labelRevision = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // linkLabelID
            // 
            this.linkLabelID.AutoSize = true;
            this.linkLabelID.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.linkLabelID.Location = new System.Drawing.Point(3, 3);
            this.linkLabelID.Name = "linkLabelID";
            this.linkLabelID.TabIndex = 0;
            this.linkLabelID.TabStop = true;
            this.linkLabelID.Text = "ID";
            this.linkLabelID.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelID_LinkClicked);
            // 
            // labelRevision
            // 
            this.labelRevision.AutoSize = true;
            this.labelRevision.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelRevision.Location = new System.Drawing.Point(3, 25);
            this.labelRevision.Name = "labelRevision";
            this.labelRevision.Text = "Revision:";
            // 
            // ViewDocumentsComponent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.labelRevision);
            this.Controls.Add(this.linkLabelID);
            this.Name = "ViewDocumentsComponent";
            this.Size = new System.Drawing.Size(400, 46);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.LinkLabel linkLabelID;
        private System.Windows.Forms.Label labelRevision;
    }
}
