// Stand-in for the commercial UI toolkit's docking and tabbed-MDI managers (namespace
// Syncfusion.Windows.Forms.Tools), built on System.Windows.Forms docking and MDI.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    public enum DockingStyle { Left, Right, Top, Bottom }

    public enum DragProviderStyle { VS2005, VS2008 }

    public enum CaptionButtonType { Close, Pin, Menu, Maximize, Restore }

    public class CaptionButton
    {
        public CaptionButton(CaptionButtonType type, string name)
        {
            Type = type;
            Name = name;
        }

        public CaptionButtonType Type { get; }

        public string Name { get; }
    }

    /// <summary>Docks panels on a side of a host control, each under a caption and beside a splitter.</summary>
    public class DockingManager : Component, ISupportInitialize
    {
        private readonly Dictionary<Control, Label> _captions = new Dictionary<Control, Label>();

        public DockingManager(IContainer container)
        {
            container.Add(this);
        }

        public Font ActiveCaptionFont { get; set; }
        public Font InActiveCaptionFont { get; set; }
        public bool CloseEnabled { get; set; }
        public MemoryStream DockLayoutStream { get; set; }
        /// <summary>
        /// This stub only stores the value, and panels docked here cannot be moved, whereas the
        /// toolkit's DockingManager lets the user drag docked panels to other sides or float them.
        /// </summary>
        public DragProviderStyle DragProviderStyle { get; set; }
        public Control HostControl { get; set; }
        public Office2007Theme Office2007MdiColorScheme { get; set; }
        public Office2007Theme Office2007Theme { get; set; }
        public bool ReduceFlickeringInRtl { get; set; }
        public bool ThemesEnabled { get; set; }
        public List<CaptionButton> CaptionButtons { get; } = new List<CaptionButton>();

        public void DockControl(Control control, Control host, DockingStyle style, int size)
        {
            DockStyle dock = (DockStyle)Enum.Parse(typeof(DockStyle), style.ToString());
            Panel shell = new Panel { Dock = dock };
            if (dock == DockStyle.Left || dock == DockStyle.Right) shell.Width = size; else shell.Height = size;

            Label caption = new Label { Dock = DockStyle.Top, Height = 20, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText };
            control.Dock = DockStyle.Fill;
            shell.Controls.Add(control);
            shell.Controls.Add(caption);
            _captions[control] = caption;

            Splitter splitter = new Splitter { Dock = dock };
            host.Controls.Add(splitter);
            host.Controls.Add(shell);
            // Docked last, so the panel sits inside what the ribbon and earlier panels leave; the
            // MDI client fills what is left after all of them.
            splitter.BringToFront();
            shell.BringToFront();
            foreach (MdiClient client in host.Controls.OfType<MdiClient>().ToList())
            {
                client.BringToFront();
            }
        }

        public void SetDockLabel(Control control, string label)
        {
            _captions[control].Text = label;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class TabRendererDockingWhidbey
    {
    }

    /// <summary>
    /// Shows the MDI children of the attached form maximized, with a bar of tabs to switch between
    /// them and a button that closes the active one.
    /// </summary>
    public class TabbedMDIManager : Component
    {
        private readonly ToolStrip _tabBar = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        private readonly ToolStripButton _closeButton = new ToolStripButton("Close Tab") { Alignment = ToolStripItemAlignment.Right };
        private readonly HashSet<Form> _tracked = new HashSet<Form>();
        private Form _attachedTo;

        public TabbedMDIManager(IContainer container)
        {
            container.Add(this);
            _tabBar.Items.Add(_closeButton);
            _closeButton.Click += (sender, e) => _attachedTo.ActiveMdiChild?.Close();
        }

        public Form AttachedTo
        {
            get => _attachedTo;
            set
            {
                _attachedTo = value;
                _attachedTo.Controls.Add(_tabBar);
                _attachedTo.MdiChildActivate += AttachedTo_MdiChildActivate;
            }
        }

        public bool CloseOnMiddleButtonClick { get; set; }
        public Size ImageSize { get; set; }
        public bool NeedUpdateHostedForm { get; set; }
        public Type TabStyle { get; set; }
        public bool ThemesEnabled { get; set; }
        public bool UseIconsInTabs { get; set; }

        public Form[] MdiChildren => _attachedTo.MdiChildren;

        private void AttachedTo_MdiChildActivate(object sender, EventArgs e)
        {
            Form active = _attachedTo.ActiveMdiChild;
            if (active != null && active.WindowState != FormWindowState.Maximized)
            {
                active.WindowState = FormWindowState.Maximized;
            }
            UpdateTabs();
        }

        private void UpdateTabs()
        {
            while (_tabBar.Items.Count > 1)
            {
                _tabBar.Items.RemoveAt(0);
            }
            foreach (Form child in _attachedTo.MdiChildren.Where(form => !form.IsDisposed && form.Visible))
            {
                if (_tracked.Add(child))
                {
                    // The bar is rebuilt once the closed child has left the MDI children.
                    child.FormClosed += (sender, e) =>
                    {
                        _tracked.Remove(child);
                        _attachedTo.BeginInvoke(new Action(UpdateTabs));
                    };
                }
                ToolStripButton tab = new ToolStripButton(child.Text) { Checked = child == _attachedTo.ActiveMdiChild };
                tab.Click += (sender, e) => child.Activate();
                tab.MouseUp += (sender, e) =>
                {
                    if (CloseOnMiddleButtonClick && e.Button == MouseButtons.Middle) child.Close();
                };
                _tabBar.Items.Insert(_tabBar.Items.Count - 1, tab);
            }
        }
    }
}
