/*
 * Collects a name and a folder for a new project; the caller reads ProjectName and ProjectLocation
 * after the dialog returns OK. The location starts at the user's desktop folder, and Browse opens
 * the folder picker there or at whatever text is typed.
 */
using System;
using System.Windows.Forms;

namespace Kanapes
{
    public partial class NewProjectDialog : Form
    {
        private readonly FormMain _formMain;

        public string ProjectName { get { return textBoxName.Text; } }
        public string ProjectLocation { get { return textBoxLocation.Text; } }

        public NewProjectDialog(FormMain formMain)
        {
            InitializeComponent();
            _formMain = formMain;
            textBoxLocation.Text = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            folderBrowserDialog.SelectedPath = textBoxLocation.Text;
            // Cancelling the picker leaves the typed location as it was.
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                textBoxLocation.Text = folderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// An empty name or location is refused with a warning, and the dialog stays open.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Only empty text is refused, so a name made of spaces passes.
            if (string.IsNullOrEmpty(textBoxName.Text))
            {
                _formMain.globalFunctions.ShowWarning("The Project Name field is empty!");
                return;
            }
            if (string.IsNullOrEmpty(textBoxLocation.Text))
            {
                _formMain.globalFunctions.ShowWarning("The Location field is empty!");
                return;
            }

            // Setting DialogResult to OK is how the caller learns that the checks passed; Cancel
            // is returned by the designer's cancel button.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
