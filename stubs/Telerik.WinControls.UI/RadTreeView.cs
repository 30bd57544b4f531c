// Stand-in for the Telerik WinForms tree view (Telerik.WinControls.UI RadTreeView and its event arguments,
// Telerik.WinControls RootRadElement, Telerik.WinControls.Commands FindByTextCommand). Only the members the
// DTM views call, built on the System.Windows.Forms TreeView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls.Commands;
using Telerik.WinControls.UI;

namespace Telerik.WinControls
{
    /// <summary>The outer element of a control; only its border is used.</summary>
    public class RootRadElement
    {
        private readonly TreeView _owner;
        private Padding _borderThickness;

        internal RootRadElement(TreeView owner)
        {
            _owner = owner;
            BorderThickness = new Padding(1);
        }

        /// <summary>A non-zero thickness draws a single-line border around the control, zero none.</summary>
        public Padding BorderThickness
        {
            get { return _borderThickness; }
            set
            {
                _borderThickness = value;
                _owner.BorderStyle = value == Padding.Empty ? BorderStyle.None : BorderStyle.FixedSingle;
            }
        }
    }
}

namespace Telerik.WinControls.Commands
{
    /// <summary>A batch command that picks the tree nodes whose text equals the searched text.</summary>
    public class FindByTextCommand
    {
        /// <summary>Returns the node when its Text equals settings[0], otherwise null.</summary>
        internal object Execute(RadTreeNode node, object[] settings)
        {
            return settings.Length > 0 && node.Text == settings[0] as string ? node : null;
        }
    }
}

namespace Telerik.WinControls.UI
{
    /// <summary>A tree view whose nodes are <see cref="RadTreeNode"/>s.</summary>
    public class RadTreeView : TreeView, ISupportInitialize
    {
        public delegate void TreeViewMouseEventHandler(object sender, RadTreeViewMouseEventArgs e);

        /// <summary>Set while the tri-state rule checks children and parents of a changed node.</summary>
        private bool _syncingChecks;

        public RadTreeView()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Nodes = new RadTreeNodeCollection(base.Nodes, null, this);
            RootElement = new RootRadElement(this);
        }

        /// <summary>Raised when a mouse button is released over a node.</summary>
        public event TreeViewMouseEventHandler NodeMouseUp;

        /// <summary>Raised for every node whose check state changed, by the user or by code.</summary>
        public event EventHandler<RadTreeViewEventArgs> NodeCheckedChanged;

        public new RadTreeNodeCollection Nodes { get; }

        public new RadTreeNode SelectedNode
        {
            get { return RadTreeNode.From(base.SelectedNode); }
            set { base.SelectedNode = value?.Item; }
        }

        /// <summary>Checking a node checks or unchecks all its children; a parent is checked when all its children are.</summary>
        public bool TriStateMode { get; set; }

        public bool ShowExpandCollapse
        {
            get { return ShowPlusMinus; }
            set { ShowPlusMinus = value; }
        }

        /// <summary>This tree has no built-in context menu, so there is nothing to allow.</summary>
        public bool AllowDefaultContextMenu { get; set; }

        /// <summary>Keyboard navigation is the TreeView's own and always on.</summary>
        public bool EnableKeyMap { get; set; }

        /// <summary>Themes are not drawn; the name is only kept.</summary>
        public string ThemeName { get; set; }

        public RootRadElement RootElement { get; }

        /// <summary>Redraws the tree after node fonts or visibility changed.</summary>
        public void InvalidateLayout()
        {
            Invalidate();
        }

        /// <summary>
        /// Runs the command on every node of <paramref name="nodes"/> and their descendants at tree level
        /// <paramref name="level"/> (-1: every level) and returns the non-null results in tree order.
        /// </summary>
        public static List<object> ExecuteBatchCommand(RadTreeNodeCollection nodes, int level, FindByTextCommand command, params object[] settings)
        {
            var results = new List<object>();
            foreach (var node in nodes)
                Collect(node, level, command, settings, results);
            return results;
        }

        private static void Collect(RadTreeNode node, int level, FindByTextCommand command, object[] settings, List<object> results)
        {
            if (level == -1 || node.Level == level)
            {
                var result = command.Execute(node, settings);
                if (result != null)
                    results.Add(result);
            }
            foreach (var child in node.Nodes)
                Collect(child, level, command, settings, results);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            var node = RadTreeNode.From(GetNodeAt(e.Location));
            if (node != null)
                NodeMouseUp?.Invoke(this, new RadTreeViewMouseEventArgs(node));
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            var node = RadTreeNode.From(e.Node);
            if (node != null)
                OnNodeChecked(node);
        }

        /// <summary>Raises NodeCheckedChanged for the node and, in tri-state mode, brings its children and parents in line.</summary>
        internal void OnNodeChecked(RadTreeNode node)
        {
            NodeCheckedChanged?.Invoke(this, new RadTreeViewEventArgs(node));
            if (!TriStateMode || _syncingChecks)
                return;
            _syncingChecks = true;
            try
            {
                CheckAll(node.Nodes, node.Checked);
                for (var parent = node.Parent; parent != null; parent = parent.Parent)
                {
                    var allChecked = true;
                    foreach (var child in parent.Nodes)
                        allChecked &= child.Checked;
                    parent.Checked = allChecked;
                }
            }
            finally
            {
                _syncingChecks = false;
            }
        }

        private static void CheckAll(RadTreeNodeCollection nodes, bool value)
        {
            foreach (var node in nodes)
            {
                node.Checked = value;
                CheckAll(node.Nodes, value);
            }
        }

        void ISupportInitialize.BeginInit()
        {
            BeginUpdate();
        }

        void ISupportInitialize.EndInit()
        {
            EndUpdate();
        }
    }

    /// <summary>Event data naming the node an event concerns.</summary>
    public class RadTreeViewEventArgs : EventArgs
    {
        public RadTreeViewEventArgs(RadTreeNode node)
        {
            Node = node;
        }

        public RadTreeNode Node { get; }
    }

    /// <summary>Event data of a mouse event over a node.</summary>
    public class RadTreeViewMouseEventArgs : EventArgs
    {
        public RadTreeViewMouseEventArgs(RadTreeNode node)
        {
            Node = node;
        }

        public RadTreeNode Node { get; }
    }
}
