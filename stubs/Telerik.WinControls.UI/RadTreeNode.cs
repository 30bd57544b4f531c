// Stand-in for the Telerik WinForms tree nodes (Telerik.WinControls.UI RadTreeNode, RadTreeNodeCollection).
// Only the members the DTM views call. Each node wraps a System.Windows.Forms.TreeNode that is shown in the
// RadTreeView; a hidden node stays in its collection but its TreeNode is taken out of the displayed tree.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>A node of a <see cref="RadTreeView"/>.</summary>
    public class RadTreeNode
    {
        /// <summary>The displayed WinForms node; it knows the node it stands for.</summary>
        private sealed class NodeItem : TreeNode
        {
            internal readonly RadTreeNode Owner;

            internal NodeItem(RadTreeNode owner)
            {
                Owner = owner;
            }
        }

        private bool _visible = true;

        public RadTreeNode()
            : this(string.Empty)
        {
        }

        public RadTreeNode(string text)
        {
            Item = new NodeItem(this) { Text = text };
            Nodes = new RadTreeNodeCollection(Item.Nodes, this, null);
        }

        public RadTreeNode(string text, int imageIndex, int selectedImageIndex)
            : this(text)
        {
            ImageIndex = imageIndex;
            SelectedImageIndex = selectedImageIndex;
        }

        /// <summary>The WinForms node that shows this node.</summary>
        internal TreeNode Item { get; }

        /// <summary>The collection this node belongs to (null when not added anywhere).</summary>
        internal RadTreeNodeCollection Owner { get; set; }

        /// <summary>The parent node (null for a root node).</summary>
        internal RadTreeNode Parent
        {
            get { return Owner?.OwnerNode; }
        }

        /// <summary>The tree the node belongs to, also while the node is hidden.</summary>
        internal RadTreeView TreeView
        {
            get
            {
                var root = this;
                while (root.Parent != null)
                    root = root.Parent;
                return root.Owner?.OwnerTree;
            }
        }

        public RadTreeNodeCollection Nodes { get; }

        public string Text
        {
            get { return Item.Text; }
            set { Item.Text = value; }
        }

        public string Name
        {
            get { return Item.Name; }
            set { Item.Name = value; }
        }

        public object Tag { get; set; }

        /// <summary>The node's font; the tree's font until one is set.</summary>
        public Font Font
        {
            get { return Item.NodeFont ?? TreeView?.Font ?? Control.DefaultFont; }
            set { Item.NodeFont = value; }
        }

        public int ImageIndex
        {
            get { return Item.ImageIndex; }
            set { Item.ImageIndex = value; }
        }

        public int SelectedImageIndex
        {
            get { return Item.SelectedImageIndex; }
            set { Item.SelectedImageIndex = value; }
        }

        /// <summary>Depth in the tree: 0 for a root node.</summary>
        public int Level
        {
            get { return Parent == null ? 0 : Parent.Level + 1; }
        }

        /// <summary>Setting it raises the tree's NodeCheckedChanged when the state changes.</summary>
        public bool Checked
        {
            get { return Item.Checked; }
            set
            {
                if (Item.Checked == value)
                    return;
                Item.Checked = value;
                // A hidden node's TreeNode is outside the displayed tree, which then does not report the change.
                if (Item.TreeView == null)
                    TreeView?.OnNodeChecked(this);
            }
        }

        public bool Selected
        {
            get { return Item.IsSelected; }
            set
            {
                var tree = Item.TreeView as RadTreeView;
                if (tree == null)
                    return;
                if (value)
                    tree.SelectedNode = this;
                else if (tree.SelectedNode == this)
                    tree.SelectedNode = null;
            }
        }

        /// <summary>False takes the node (with its children) out of the displayed tree; true puts it back at its place.</summary>
        public bool Visible
        {
            get { return _visible; }
            set
            {
                if (_visible == value)
                    return;
                _visible = value;
                Owner?.ShowOrHide(this);
            }
        }

        /// <summary>The ancestor at tree level <paramref name="depth"/>, or null when there is none above this node.</summary>
        public RadTreeNode GetParentByDepth(int depth)
        {
            if (depth < 0 || depth >= Level)
                return null;
            var node = Parent;
            while (node.Level > depth)
                node = node.Parent;
            return node;
        }

        public void ExpandAll()
        {
            Item.ExpandAll();
        }

        /// <summary>The node a displayed WinForms node stands for.</summary>
        internal static RadTreeNode From(TreeNode item)
        {
            return (item as NodeItem)?.Owner;
        }
    }

    /// <summary>The child nodes of a node or the root nodes of a tree, hidden ones included.</summary>
    public class RadTreeNodeCollection : Collection<RadTreeNode>
    {
        private readonly TreeNodeCollection _shown;

        internal RadTreeNodeCollection(TreeNodeCollection shown, RadTreeNode ownerNode, RadTreeView ownerTree)
        {
            _shown = shown;
            OwnerNode = ownerNode;
            OwnerTree = ownerTree;
        }

        internal RadTreeNode OwnerNode { get; }

        internal RadTreeView OwnerTree { get; }

        protected override void InsertItem(int index, RadTreeNode item)
        {
            item.Owner?.Remove(item);
            base.InsertItem(index, item);
            item.Owner = this;
            if (item.Visible)
                _shown.Insert(ShownIndex(item), item.Item);
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            base.RemoveItem(index);
            item.Owner = null;
            if (item.Visible)
                _shown.Remove(item.Item);
        }

        protected override void SetItem(int index, RadTreeNode item)
        {
            RemoveItem(index);
            InsertItem(index, item);
        }

        protected override void ClearItems()
        {
            foreach (var item in this)
                item.Owner = null;
            base.ClearItems();
            _shown.Clear();
        }

        /// <summary>Puts a node's TreeNode into the displayed tree or takes it out, after its Visible changed.</summary>
        internal void ShowOrHide(RadTreeNode node)
        {
            if (node.Visible)
                _shown.Insert(ShownIndex(node), node.Item);
            else
                _shown.Remove(node.Item);
        }

        /// <summary>Position among the displayed siblings: the number of visible nodes before it.</summary>
        private int ShownIndex(RadTreeNode node)
        {
            var index = 0;
            foreach (var sibling in this)
            {
                if (sibling == node)
                    break;
                if (sibling.Visible)
                    index++;
            }
            return index;
        }
    }
}
