namespace Kanapes.Tab_Elements
{
    partial class WelcomeTab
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WelcomeTab));
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.linkNewProject = new System.Windows.Forms.LinkLabel();
            this.linkOpenProject = new System.Windows.Forms.LinkLabel();
            this.checkBoxWelcomeTabCloseAfterLoad = new System.Windows.Forms.CheckBox();
            this.checkBoxWelcomeTabShowOnStartup = new System.Windows.Forms.CheckBox();
            this.browserFeed = new System.Windows.Forms.WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial Narrow", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(22, 116);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 33);
            this.label1.TabIndex = 0;
            this.label1.Text = "Kanapes IDE";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(37, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(128, 128);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // linkNewProject
            // 
            this.linkNewProject.AutoSize = true;
            this.linkNewProject.BackColor = System.Drawing.Color.Transparent;
            this.linkNewProject.Image = ((System.Drawing.Image)(resources.GetObject("linkNewProject.Image")));
            this.linkNewProject.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkNewProject.LinkArea = new System.Windows.Forms.LinkArea(0, 16);
            this.linkNewProject.Location = new System.Drawing.Point(37, 180);
            this.linkNewProject.Name = "linkNewProject";
            this.linkNewProject.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.linkNewProject.Size = new System.Drawing.Size(85, 17);
            this.linkNewProject.TabIndex = 0;
            this.linkNewProject.TabStop = true;
            this.linkNewProject.Text = "New Project";
            this.linkNewProject.UseCompatibleTextRendering = true;
            this.linkNewProject.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkNewProject_LinkClicked);
            // 
            // linkOpenProject
            // 
            this.linkOpenProject.AutoSize = true;
            this.linkOpenProject.BackColor = System.Drawing.Color.Transparent;
            this.linkOpenProject.Image = ((System.Drawing.Image)(resources.GetObject("linkOpenProject.Image")));
            this.linkOpenProject.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkOpenProject.LinkArea = new System.Windows.Forms.LinkArea(0, 16);
            this.linkOpenProject.Location = new System.Drawing.Point(37, 210);
            this.linkOpenProject.Name = "linkOpenProject";
            this.linkOpenProject.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.linkOpenProject.Size = new System.Drawing.Size(90, 17);
            this.linkOpenProject.TabIndex = 1;
            this.linkOpenProject.TabStop = true;
            this.linkOpenProject.Text = "Open Project";
            this.linkOpenProject.UseCompatibleTextRendering = true;
            this.linkOpenProject.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkOpenProject_LinkClicked);
            // 
            // checkBoxWelcomeTabCloseAfterLoad
            // 
            this.checkBoxWelcomeTabCloseAfterLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxWelcomeTabCloseAfterLoad.AutoSize = true;
            this.checkBoxWelcomeTabCloseAfterLoad.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxWelcomeTabCloseAfterLoad.Location = new System.Drawing.Point(37, 408);
            this.checkBoxWelcomeTabCloseAfterLoad.Name = "checkBoxWelcomeTabCloseAfterLoad";
            this.checkBoxWelcomeTabCloseAfterLoad.Size = new System.Drawing.Size(161, 17);
            this.checkBoxWelcomeTabCloseAfterLoad.TabIndex = 2;
            this.checkBoxWelcomeTabCloseAfterLoad.Text = "Close page after project load";
            this.checkBoxWelcomeTabCloseAfterLoad.UseVisualStyleBackColor = false;
            this.checkBoxWelcomeTabCloseAfterLoad.CheckedChanged += new System.EventHandler(this.checkBoxWelcomeTabCloseAfterLoad_CheckedChanged);
            // 
            // checkBoxWelcomeTabShowOnStartup
            // 
            this.checkBoxWelcomeTabShowOnStartup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxWelcomeTabShowOnStartup.AutoSize = true;
            this.checkBoxWelcomeTabShowOnStartup.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxWelcomeTabShowOnStartup.Location = new System.Drawing.Point(37, 385);
            this.checkBoxWelcomeTabShowOnStartup.Name = "checkBoxWelcomeTabShowOnStartup";
            this.checkBoxWelcomeTabShowOnStartup.Size = new System.Drawing.Size(130, 17);
            this.checkBoxWelcomeTabShowOnStartup.TabIndex = 3;
            this.checkBoxWelcomeTabShowOnStartup.Text = "Show page on startup";
            this.checkBoxWelcomeTabShowOnStartup.UseVisualStyleBackColor = false;
            this.checkBoxWelcomeTabShowOnStartup.CheckedChanged += new System.EventHandler(this.checkBoxWelcomeTabShowOnStartup_CheckedChanged);
            // 
            // browserFeed
            // 
            this.browserFeed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.browserFeed.Location = new System.Drawing.Point(207, 12);
            this.browserFeed.MinimumSize = new System.Drawing.Size(20, 20);
            this.browserFeed.Name = "browserFeed";
            this.browserFeed.Size = new System.Drawing.Size(405, 418);
            this.browserFeed.TabIndex = 5;
            // 
            // WelcomeTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(624, 442);
            this.Controls.Add(this.browserFeed);
            this.Controls.Add(this.checkBoxWelcomeTabShowOnStartup);
            this.Controls.Add(this.checkBoxWelcomeTabCloseAfterLoad);
            this.Controls.Add(this.linkOpenProject);
            this.Controls.Add(this.linkNewProject);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WelcomeTab";
            this.ShowIcon = false;
            this.Text = "Welcome";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.LinkLabel linkNewProject;
        private System.Windows.Forms.LinkLabel linkOpenProject;
        private System.Windows.Forms.CheckBox checkBoxWelcomeTabCloseAfterLoad;
        private System.Windows.Forms.CheckBox checkBoxWelcomeTabShowOnStartup;
        private System.Windows.Forms.WebBrowser browserFeed;
    }
}
