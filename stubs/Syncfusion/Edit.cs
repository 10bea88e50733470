// Stand-in for the commercial UI toolkit's code editor (namespaces Syncfusion.Windows.Forms.Edit.*):
// a multi-line text box whose font and colours come from a per-language configuration file.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Edit.Enums;
using Syncfusion.Windows.Forms.Edit.Implementation.Config;
using Syncfusion.Windows.Forms.Edit.Implementation.Parser;
using Syncfusion.Windows.Forms.Edit.Implementation.Workspace;

namespace Syncfusion.Windows.Forms.Edit.Enums
{
    public enum AutoIndentMode { None, Smart, NonColumn, KeepIndentOnEmptyLines, EnhancedIndent, CSharp }
}

namespace Syncfusion.Windows.Forms.Edit.Interfaces
{
    /// <summary>The settings of one language of the editor configuration.</summary>
    public interface IConfigLanguage
    {
        string Language { get; }
    }
}

namespace Syncfusion.Windows.Forms.Edit.Implementation.Parser
{
    public class LexemParser
    {
        /// <summary>The language configuration last applied to the editor.</summary>
        public Interfaces.IConfigLanguage Formats { get; set; }
    }
}

namespace Syncfusion.Windows.Forms.Edit.Implementation.Workspace
{
    public class StatusBarPanelSettings
    {
        public int MinWidth { get; set; }
        public StatusBarPanelAutoSize AutoSize { get; set; }
    }

    public class StatusBarSettings
    {
        public StatusBarPanelSettings StatusPanel { get; } = new StatusBarPanelSettings();
        public StatusBarPanelSettings TextPanel { get; } = new StatusBarPanelSettings();
    }
}

namespace Syncfusion.Windows.Forms.Edit
{
    public class TextChangingEventArgs : EventArgs
    {
    }

    public delegate void TextChangingEventHandler(object sender, TextChangingEventArgs e);

    /// <summary>
    /// A plain text box. The toolkit's EditControl highlights syntax by language, which this stub
    /// does not; here ApplyConfiguration only sets one font and two colours.
    /// </summary>
    public class EditControl : TextBox, ISupportInitialize
    {
        public EditControl()
        {
            Multiline = true;
            AcceptsTab = true;
            WordWrap = false;
            ScrollBars = ScrollBars.Both;
        }

        /// <summary>Raised whenever the text changes, by typing or by setting Text.</summary>
        public event TextChangingEventHandler TextChanging;

        public Config Configurator { get; set; } = new Config();
        public LexemParser Parser { get; } = new LexemParser();
        public Encoding Encoding { get; private set; } = Encoding.UTF8;

        public bool AlwaysShowScrollers { get; set; }
        public AutoIndentMode AutoIndentMode { get; set; }
        public string[] FileExtensions { get; set; }
        public bool HighlightCurrentLine { get; set; }
        public Font LineNumbersFont { get; set; }
        public bool SaveOnClose { get; set; }
        public Office2007ColorScheme ScrollColorScheme { get; set; }
        public Point ScrollPosition { get; set; }
        public ScrollBarCustomDrawStyles ScrollVisualStyle { get; set; }
        public bool ShowHorizontalSplitters { get; set; }
        public bool ShowVerticalSplitters { get; set; }
        public StatusBarSettings StatusBarSettings { get; } = new StatusBarSettings();
        public int VisualColumn { get; set; }

        public void SetEncoding(Encoding encoding)
        {
            Encoding = encoding;
        }

        /// <summary>Applies the named language of the configurator, or its default one when it has no such language.</summary>
        public void ApplyConfiguration(string language)
        {
            ConfigLanguage config = (ConfigLanguage)Configurator[language] ?? (ConfigLanguage)Configurator.DefaultLanguage;
            if (config == null) return;
            Font = new Font(config.FontName, config.FontSize);
            ForeColor = config.ForeColor;
            BackColor = config.BackColor;
            Parser.Formats = config;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            TextChanging?.Invoke(this, new TextChangingEventArgs());
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
