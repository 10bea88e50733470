/*
 * Options dialog that edits the main form's shared settings object in place, with no separate
 * apply or cancel step. The constructor copies the welcome-tab settings into the controls, fills
 * in font defaults and loads a syntax-coloured preview. Each control handler then writes its value
 * straight back to those settings. A tree switches between two panels that share one position, and
 * closing the dialog refreshes the MDI children so welcome tabs restart their feed timer and
 * reload the feed.
 */
#region

using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Kanapes.Tab_Elements;
using Syncfusion.Windows.Forms.Edit;
using Syncfusion.Windows.Forms.Edit.Dialogs;
using Syncfusion.Windows.Forms.Edit.Implementation.Parser;
using Syncfusion.Windows.Forms.Edit.Interfaces;

#endregion

namespace Kanapes
{
    public partial class OptionsDialog : Form
    {
        /// <summary>
        /// Main form whose appOptions every handler reads and writes, and whose MDI children are
        /// refreshed when settings change.
        /// </summary>
        private readonly FormMain _formMain;
        private bool isTextEditorChanged;

        public OptionsDialog(FormMain formMain)
        {
            InitializeComponent();
            _formMain = formMain;

            // Handlers are already attached by InitializeComponent, so these assignments can raise
            // CheckedChanged and TextChanged, which write the same values back into appOptions and
            // may refresh open Welcome forms.
            checkBoxWelcomeTabShowOnStartup.Checked = _formMain.appOptions.WelcomeTabShowOnStartup;
            checkBoxWelcomeTabCloseAfterLoad.Checked = _formMain.appOptions.WelcomeTabCloseAfterLoad;
            checkBoxWelcomeTabRSSFeedDownloadContent.Checked = _formMain.appOptions.WelcomeTabRSSFeedDownloadContent;
            textBoxRSSFeedMinutes.Text = _formMain.appOptions.WelcomeTabRSSFeedDownloadContentMinutes.ToString();
            textBoxRSSFeed.Text = _formMain.appOptions.WelcomeTabRSSFeedAddress;
            // Missing font settings get defaults that are stored into appOptions itself, not just
            // shown, so a null or empty name becomes Calibri and a size of 0 becomes 10.
            if (string.IsNullOrEmpty(_formMain.appOptions.WelcomeTabRssFontName))
            {
                _formMain.appOptions.WelcomeTabRssFontName = "Calibri";
            }
            if (_formMain.appOptions.WelcomeTabRssFontSize == 0)
            {
                _formMain.appOptions.WelcomeTabRssFontSize = 10F;
            }
            fontSample.Font = new Font(_formMain.appOptions.WelcomeTabRssFontName, _formMain.appOptions.WelcomeTabRssFontSize);
            // The sample label shows the font in its own face, with a caption such as "Calibri,
            // 10".
            fontSample.Text = _formMain.appOptions.WelcomeTabRssFontName + ", " + _formMain.appOptions.WelcomeTabRssFontSize;

            LoadTextEditorPanel();

            // Both panels start hidden; selecting this node raises AfterSelect, which makes the
            // Welcome Tab panel the visible one.
            treeViewOptions.SelectedNode = treeViewOptions.Nodes["NodeWelcomeTab"];
        }

        private void treeViewOptions_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The node's Tag picks the panel; a tag matching neither case leaves visibility
            // unchanged.
            switch (treeViewOptions.SelectedNode.Tag.ToString())
            {
                case "WelcomeTab":
                    panelTextEditor.Visible = false;
                    panelWelcomeTab.Visible = true;
                    break;
                case "TextEditor":
                    panelWelcomeTab.Visible = false;
                    panelTextEditor.Visible = true;
                    break;
            }
        }

        private void checkBoxWelcomeTabShowOnStartup_CheckedChanged(object sender, EventArgs e)
        {
            _formMain.appOptions.WelcomeTabShowOnStartup = (sender as CheckBox).Checked;

            // Only MDI children whose caption is exactly "Welcome" are redrawn to reflect the new
            // setting.
            foreach (var form in _formMain.MdiChildren.Where(item => item.Text == "Welcome"))
            {
                form.Refresh();
            }
        }

        private void checkBoxWelcomeTabCloseAfterLoad_CheckedChanged(object sender, EventArgs e)
        {
            _formMain.appOptions.WelcomeTabCloseAfterLoad = (sender as CheckBox).Checked;

            foreach (var form in _formMain.MdiChildren)
            {
                if (form.Text == "Welcome")
                {
                    form.Refresh();
                }
            }
        }

        private void checkBoxWelcomeTabRSSFeedDownloadContent_CheckedChanged(object sender, EventArgs e)
        {
            _formMain.appOptions.WelcomeTabRSSFeedDownloadContent = (sender as CheckBox).Checked;
        }

        private void textBoxRSSFeedMinutes_TextChanged(object sender, EventArgs e)
        {
            int value = 0;
            // Runs on every keystroke: text that parses, such as "15", is stored at once, while
            // text that does not, including an empty box after clearing it, shows a warning and
            // keeps the previously stored value.
            if (int.TryParse(textBoxRSSFeedMinutes.Text, out value))
            {
                _formMain.appOptions.WelcomeTabRSSFeedDownloadContentMinutes = value;
            }
            else
            {
                _formMain.globalFunctions.ShowWarning("The value you have entered in not valid!");
            }
        }

        private void textBoxRSSFeed_TextChanged(object sender, EventArgs e)
        {
            _formMain.appOptions.WelcomeTabRSSFeedAddress = textBoxRSSFeed.Text;
        }

        private void LoadTextEditorPanel()
        {
            // Fixed JavaScript sample, used only as a preview for the editor's colour and font
            // configuration.
            string text = "function(doc) {\r\nvar CUSTOMER_VAL = 1;\r\nvar ORDER_VAL = 2;\r\nvar key;\r\n\r\nif (doc.type === " +
                          "\"customer\") {\r\nkey = [doc._id, CUSTOMER_VAL];\r\nemit(key, doc);\r\n}\r\n\r\nif (doc.ty" +
                          "pe === \"order\") {\r\nkey = [doc.for_customer, ORDER_VAL];\r\nemit(key, doc);\r\n}\r\n}";

            // Reads TextEditorConfig.xml beside the executable, the same file the configuration
            // button saves to, then applies the JScript language settings before the text is set.
            editControlCode.Configurator.Open(Path.GetDirectoryName(Application.ExecutablePath) + "\\TextEditorConfig.xml");
            editControlCode.ApplyConfiguration("JScript");
            // The sample is reformatted with one tab per indent level, keeping its line breaks.
            editControlCode.Text = new JavaScriptFormatter(text, new JavaScriptFormatterOptions
            {
                indent_size = 1,
                indent_char = '\t',
                preserve_newlines = true
            }).Format();
        }

        private void buttonTextEditorConfiguration_Click(object sender, EventArgs e)
        {
            // Formats is the language currently applied to the preview; if the cast yields null,
            // an OK result from the dialog saves nothing.
            var formats = ((LexemParser)editControlCode.Parser).Formats as IConfigLanguage;
            var configurationDialog = new ConfigurationDialog(editControlCode.Configurator, formats);

            if (configurationDialog.ShowDialog(this) == DialogResult.OK)
            {
                if (formats != null)
                {
                    // Prefers the preview's own language when the edited configurator still knows
                    // its name, otherwise falls back to the default language.
                    IConfigLanguage language = configurationDialog.Configurator.KnownLanguageNames.Contains(formats.Language)
                                                   ? configurationDialog.Configurator[formats.Language]
                                                   : configurationDialog.Configurator.DefaultLanguage;

                    if (language != null)
                    {
                        // Saving must come before reloading, because LoadTextEditorPanel reopens
                        // the file from disk and so picks up the edited settings.
                        configurationDialog.Configurator.Save(Path.GetDirectoryName(Application.ExecutablePath) + "\\TextEditorConfig.xml");

                        editControlCode.Text = string.Empty;
                        LoadTextEditorPanel();

                        isTextEditorChanged = true;
                    }
                }
            }
        }

        private void OptionsDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every MDI child is redrawn, and Welcome forms also reset their RSS timer and reload
            // the feed, so changed interval, address or download settings take effect once the
            // dialog closes.
            foreach (var form in _formMain.MdiChildren)
            {
                form.Refresh();

                if (form.Text == "Welcome")
                {
                    (form as WelcomeTab).RefreshRSSFeedTimer();
                    (form as WelcomeTab).RefreshRSSFeed();
                }
            }
        }

        private void buttonSelectFont_Click(object sender, EventArgs e)
        {
            // The dialog starts on the currently stored font; on OK its family name and size
            // replace the stored values, and the sample and Welcome forms are refreshed.
            fontDialog.Font = new Font(_formMain.appOptions.WelcomeTabRssFontName, _formMain.appOptions.WelcomeTabRssFontSize);
            var result = fontDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                _formMain.appOptions.WelcomeTabRssFontName = fontDialog.Font.FontFamily.Name;
                _formMain.appOptions.WelcomeTabRssFontSize = fontDialog.Font.Size;

                fontSample.Font = fontDialog.Font;
                fontSample.Text = _formMain.appOptions.WelcomeTabRssFontName + ", " + _formMain.appOptions.WelcomeTabRssFontSize;
                foreach (var form in _formMain.MdiChildren.Where(item => item.Text == "Welcome"))
                {
                    form.Refresh();
                }
            }
        }
    }
}
