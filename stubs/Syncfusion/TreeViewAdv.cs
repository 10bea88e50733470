// Stand-in for the commercial UI toolkit's tree view (namespace Syncfusion.Windows.Forms.Tools),
// built on the System.Windows.Forms tree view.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    public class TreeNodeAdv : TreeNode
    {
        public TreeNodeAdv()
        {
        }

        public TreeNodeAdv(string text) : base(text)
        {
        }

        public new TreeNodeAdv Parent => (TreeNodeAdv)base.Parent;

        /// <summary>
        /// Expands the node. BeforeExpand is raised even while the node has no children, so that
        /// its handler can fill them in.
        /// </summary>
        public new void Expand()
        {
            if (!IsExpanded && Nodes.Count == 0 && TreeView is TreeViewAdv tree)
            {
                if (tree.RaiseBeforeExpand(this)) return;
                if (Nodes.Count > 0) tree.FilledNode = this;
            }
            base.Expand();
        }

        /// <summary>Collapses this node and every node below it.</summary>
        public void CollapseAll()
        {
            if (IsExpanded && Nodes.Count == 0)
            {
                // Mono leaves a node expanded while it has no children; one for the moment lets
                // the collapse take, so that the next Expand loads the node again.
                Nodes.Add(new TreeNodeAdv());
                Collapse(false);
                Nodes.Clear();
                return;
            }
            Collapse(false);
        }

        /// <summary>Indices into the tree's LeftImageList; the first one is drawn.</summary>
        public int[] LeftImageIndices
        {
            get => new[] { ImageIndex };
            set
            {
                ImageIndex = value[0];
                SelectedImageIndex = value[0];
            }
        }
    }

    public class TreeViewAdvCancelableNodeEventArgs : CancelEventArgs
    {
        public TreeViewAdvCancelableNodeEventArgs(TreeNodeAdv node)
        {
            Node = node;
        }

        public TreeNodeAdv Node { get; }
    }

    public delegate void TreeViewAdvCancelableNodeEventHandler(object sender, TreeViewAdvCancelableNodeEventArgs e);

    public class TreeViewAdv : TreeView, ISupportInitialize
    {
        public new event EventHandler AfterSelect;

        /// <summary>Raised before a node expands; Cancel keeps it collapsed.</summary>
        public new event TreeViewAdvCancelableNodeEventHandler BeforeExpand;

        public new TreeNodeAdv SelectedNode
        {
            get => (TreeNodeAdv)base.SelectedNode;
            set => base.SelectedNode = value;
        }

        public ImageList LeftImageList
        {
            get => ImageList;
            set => ImageList = value;
        }

        public Border3DStyle Border3DStyle { get; set; }
        public OfficeScrollBars GridOfficeScrollBars { get; set; }
        public bool Office2007ScrollBars { get; set; }
        public Office2007ColorScheme Office2007ScrollBarsColorScheme { get; set; }
        public Office2010ColorScheme Office2010ScrollBarsColorScheme { get; set; }
        public Label HelpTextControl { get; } = new Label();
        public Label ToolTipControl { get; } = new Label();

        public TreeNodeAdv GetNodeAtPoint(int x, int y)
        {
            return (TreeNodeAdv)GetNodeAt(x, y);
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            AfterSelect?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>A node whose BeforeExpand has already run for the expansion under way.</summary>
        internal TreeNodeAdv FilledNode { get; set; }

        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            base.OnBeforeExpand(e);
            if (e.Node == FilledNode)
            {
                FilledNode = null;
                return;
            }
            e.Cancel = RaiseBeforeExpand((TreeNodeAdv)e.Node);
        }

        /// <summary>Raises BeforeExpand for the node; true when a handler cancelled.</summary>
        internal bool RaiseBeforeExpand(TreeNodeAdv node)
        {
            TreeViewAdvCancelableNodeEventArgs args = new TreeViewAdvCancelableNodeEventArgs(node);
            BeforeExpand?.Invoke(this, args);
            return args.Cancel;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
