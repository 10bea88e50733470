// Stand-in for the commercial UI toolkit's editor configuration and its dialog
// (namespaces Syncfusion.Windows.Forms.Edit.Implementation.Config and .Edit.Dialogs).
// The file holds one <Language> element per language: its name, font and colours.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Syncfusion.Windows.Forms.Edit.Implementation.Config;
using Syncfusion.Windows.Forms.Edit.Interfaces;

namespace Syncfusion.Windows.Forms.Edit.Implementation.Config
{
    public class ConfigLanguage : IConfigLanguage
    {
        [ReadOnly(true)]
        public string Language { get; set; }
        public string FontName { get; set; } = "Courier New";
        public float FontSize { get; set; } = 10;
        public Color ForeColor { get; set; } = Color.Black;
        public Color BackColor { get; set; } = Color.White;

        public ConfigLanguage Clone()
        {
            return (ConfigLanguage)MemberwiseClone();
        }
    }

    public class Config
    {
        private readonly List<ConfigLanguage> _languages = new List<ConfigLanguage>();

        public string[] KnownLanguageNames => _languages.Select(language => language.Language).ToArray();

        public IConfigLanguage DefaultLanguage => _languages.FirstOrDefault();

        /// <summary>The named language, or null when the configuration has none by that name.</summary>
        public IConfigLanguage this[string name] => _languages.FirstOrDefault(language => language.Language == name);

        public void Open(string path)
        {
            XDocument document;
            using (FileStream stream = File.OpenRead(path))
            {
                document = XDocument.Load(stream);
            }
            _languages.Clear();
            foreach (XElement element in document.Root.Elements("Language"))
            {
                _languages.Add(new ConfigLanguage
                {
                    Language = (string)element.Attribute("name"),
                    FontName = (string)element.Attribute("font"),
                    FontSize = (float)element.Attribute("size"),
                    ForeColor = ColorTranslator.FromHtml((string)element.Attribute("foreColor")),
                    BackColor = ColorTranslator.FromHtml((string)element.Attribute("backColor"))
                });
            }
        }

        public void Save(string path)
        {
            XDocument document = new XDocument(new XElement("Languages", _languages.Select(language => new XElement("Language",
                new XAttribute("name", language.Language),
                new XAttribute("font", language.FontName),
                new XAttribute("size", language.FontSize),
                new XAttribute("foreColor", ColorTranslator.ToHtml(language.ForeColor)),
                new XAttribute("backColor", ColorTranslator.ToHtml(language.BackColor))))));
            using (FileStream stream = File.Create(path))
            {
                document.Save(stream);
            }
        }

        internal void Replace(ConfigLanguage language)
        {
            int index = _languages.FindIndex(item => item.Language == language.Language);
            if (index >= 0) _languages[index] = language;
        }
    }
}

namespace Syncfusion.Windows.Forms.Edit.Dialogs
{
    /// <summary>Edits a copy of one language's settings; OK puts the copy into the configurator.</summary>
    public class ConfigurationDialog : Form
    {
        private readonly ConfigLanguage _edited;

        public ConfigurationDialog(Config configurator, IConfigLanguage language)
        {
            Configurator = configurator;
            _edited = (language as ConfigLanguage)?.Clone();
            Text = "Text Editor Configuration";
            ClientSize = new Size(400, 300);
            StartPosition = FormStartPosition.CenterParent;

            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            buttons.Controls.Add(ok);
            buttons.Controls.Add(cancel);
            Controls.Add(new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = _edited });
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public Config Configurator { get; }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (DialogResult == DialogResult.OK && _edited != null)
            {
                Configurator.Replace(_edited);
            }
            base.OnFormClosed(e);
        }
    }
}
