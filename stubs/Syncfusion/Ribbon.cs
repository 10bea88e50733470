// Stand-in for the commercial UI toolkit's ribbon (namespace Syncfusion.Windows.Forms.Tools), built
// on System.Windows.Forms: a menu button that opens the Office menu and one tab page per ribbon tab;
// the tool strips of the active MDI child are merged in as one more tab page.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    public class RibbonForm : Office2007Form
    {
        public enum ColorSchemeType { Silver, Blue, Black }

        public ColorSchemeType ColorScheme { get; set; }

        public Image HelpButtonImage { get; set; }
    }

    /// <summary>A tool strip group of a ribbon tab or a merged tab bar.</summary>
    public class ToolStripEx : ToolStrip
    {
        public enum ColorScheme { Managed, Silver, Blue, Black }

        public Image Image { get; set; }

        public bool ShowLauncher { get; set; }

        public bool Office12Mode { get; set; }
    }

    /// <summary>The area of a ribbon tab that holds its tool strip groups.</summary>
    public class RibbonPanel : FlowLayoutPanel
    {
        public int ScrollPosition { get; set; }
    }

    /// <summary>A ribbon tab: its caption and the panel shown when it is selected.</summary>
    public class ToolStripTabItem : Component
    {
        public ToolStripTabItem()
        {
            Panel = new RibbonPanel { Dock = DockStyle.Fill };
        }

        public RibbonPanel Panel { get; }

        public string Name { get; set; }

        public string Text { get; set; }

        public int Position { get; set; }

        public Size Size { get; set; }
    }

    /// <summary>The drop-down opened by the ribbon's menu button; a click on an item raises ItemClicked.</summary>
    public class OfficeMenu : ToolStripDropDownMenu
    {
        public ToolStrip MainPanel => this;
    }

    public class RibbonHeader
    {
        private readonly RibbonControlAdv _ribbon;

        internal RibbonHeader(RibbonControlAdv ribbon)
        {
            _ribbon = ribbon;
        }

        public void AddMainItem(ToolStripTabItem item)
        {
            _ribbon.AddTab(item);
        }
    }

    public class RibbonSystemText
    {
        public string QuickAccessDialogDropDownName { get; set; }
    }

    public class RibbonControlAdv : Panel, ISupportInitialize
    {
        private readonly Button _menuButton = new Button { Text = "Menu", Dock = DockStyle.Left, Width = 60 };
        private readonly TabControl _tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly Dictionary<Form, TabPage> _mergedPages = new Dictionary<Form, TabPage>();
        private TabPage _mergedPage;

        public RibbonControlAdv()
        {
            Dock = DockStyle.Top;
            Header = new RibbonHeader(this);
            Controls.Add(_tabs);
            Controls.Add(_menuButton);
            _menuButton.Click += (sender, e) => OfficeMenu.Show(_menuButton, new Point(0, _menuButton.Height));
        }

        public RibbonHeader Header { get; }

        public OfficeMenu OfficeMenu { get; } = new OfficeMenu();

        public RibbonSystemText SystemText { get; } = new RibbonSystemText();

        public Image MenuButtonImage { get; set; }

        public ToolStripEx.ColorScheme OfficeColorScheme { get; set; }

        public bool QuickPanelVisible { get; set; }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent is Form form)
            {
                form.MdiChildActivate += (sender, args) => Merge(form.ActiveMdiChild);
            }
        }

        /// <summary>Shows the merge container of the active MDI child as a ribbon tab, in place of the previous child's.</summary>
        private void Merge(Form child)
        {
            if (_mergedPage != null)
            {
                _tabs.TabPages.Remove(_mergedPage);
                _mergedPage = null;
            }
            if (child == null) return;

            if (!_mergedPages.TryGetValue(child, out TabPage page))
            {
                RibbonPanelMergeContainer container = child.Controls.OfType<RibbonPanelMergeContainer>().FirstOrDefault();
                if (container == null) return;
                page = new TabPage(container.Text);
                container.Dock = DockStyle.Fill;
                page.Controls.Add(container);
                _mergedPages[child] = page;
                child.FormClosed += (sender, args) =>
                {
                    _mergedPages.Remove(child);
                    if (_mergedPage == page)
                    {
                        _tabs.TabPages.Remove(page);
                        _mergedPage = null;
                        // Mono raises no MdiChildActivate for the child now in front, so it is merged here.
                        Merge(child.MdiParent?.ActiveMdiChild);
                    }
                };
            }
            _tabs.TabPages.Add(page);
            _tabs.SelectedTab = page;
            _mergedPage = page;
        }

        internal void AddTab(ToolStripTabItem item)
        {
            TabPage page = new TabPage(item.Text);
            page.Controls.Add(item.Panel);
            _tabs.TabPages.Add(page);
        }

        public void SetUseInQuickAccessMenu(ToolStripItem item, bool use)
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            // Tab captions are set after AddMainItem in designer code, so they are read again here.
            for (int i = 0; i < _tabs.TabPages.Count; i++)
            {
                _tabs.TabPages[i].Text = ((RibbonPanel)_tabs.TabPages[i].Controls[0]).Text;
            }
        }
    }

    /// <summary>The tool strips of an MDI child, merged into the main form's ribbon while the child is active.</summary>
    public class RibbonPanelMergeContainer : FlowLayoutPanel
    {
        public ToolStripEx.ColorScheme OfficeColorScheme { get; set; }

        public int ScrollPosition { get; set; }

        public bool ShowLauncher { get; set; }
    }
}
