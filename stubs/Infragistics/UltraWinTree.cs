// Stand-in for the Infragistics UltraWinTree control (UltraTree and its nodes), built on the Windows Forms TreeView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public partial class SelectEventArgs : EventArgs
    {
        internal SelectEventArgs(SelectedNodesCollection newSelections) { NewSelections = newSelections; }
        public SelectedNodesCollection NewSelections { get; }
    }
    public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);

    /// <summary>A node of the tree with a key, text and child nodes.</summary>
    public partial class UltraTreeNode
    {
        internal readonly TreeNode Node;

        internal UltraTreeNode(string key, string text)
        {
            Node = new TreeNode(text ?? string.Empty) { Name = key ?? string.Empty, Tag = this };
            Key = key;
            Nodes = new TreeNodesCollection(Node.Nodes);
        }

        public string Key { get; }
        public string Text { get { return Node.Text; } set { Node.Text = value ?? string.Empty; } }
        public TreeNodesCollection Nodes { get; }
        public UltraTreeNode Parent { get { return Node.Parent?.Tag as UltraTreeNode; } }
        public bool Expanded { get { return Node.IsExpanded; } set { if (value) Node.Expand(); else Node.Collapse(); } }

        /// <summary>Selecting a node makes it the tree's selected node (raising AfterSelect).</summary>
        public bool Selected
        {
            get { return Node.TreeView != null && Node.TreeView.SelectedNode == Node; }
            set { if (Node.TreeView == null) return; if (value) Node.TreeView.SelectedNode = Node; else if (Selected) Node.TreeView.SelectedNode = null; }
        }
        public void Remove() { Unselect(Node); Node.Remove(); }

        /// <summary>
        /// A node that goes takes the selection with it: the tree is left without a selected node. (The
        /// TreeView underneath would select a neighbour and raise AfterSelect for a node nobody picked,
        /// which opens that node's form.)
        /// </summary>
        internal static void Unselect(TreeNode node)
        {
            TreeView view = node.TreeView;
            if (view == null) return;
            for (TreeNode n = view.SelectedNode; n != null; n = n.Parent)
                if (n == node) { view.SelectedNode = null; return; }
        }
        public override string ToString() { return Text; }
    }

    /// <summary>The child nodes of a node or the root nodes of a tree.</summary>
    public partial class TreeNodesCollection : IEnumerable<UltraTreeNode>
    {
        private readonly TreeNodeCollection _inner;
        internal TreeNodesCollection(TreeNodeCollection inner) { _inner = inner; }
        public int Count { get { return _inner.Count; } }
        public UltraTreeNode Add(string key, string text) { UltraTreeNode n = new UltraTreeNode(key, text); _inner.Add(n.Node); return n; }
        public void Clear() { foreach (TreeNode n in _inner) UltraTreeNode.Unselect(n); _inner.Clear(); }
        public IEnumerator<UltraTreeNode> GetEnumerator() { foreach (TreeNode n in _inner) yield return (UltraTreeNode)n.Tag; }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public partial class SelectedNodesCollection
    {
        private readonly List<UltraTreeNode> _list = new List<UltraTreeNode>();
        internal SelectedNodesCollection(UltraTreeNode node) { if (node != null) _list.Add(node); }
        public int Count { get { return _list.Count; } }
        public UltraTreeNode this[int index] { get { return _list[index]; } }
    }

    /// <summary>A tree of keyed nodes; selecting a node raises AfterSelect.</summary>
    public partial class UltraTree : UserControl, ISupportInitialize
    {
        private readonly TreeView _view = new TreeView { Dock = DockStyle.Fill, HideSelection = false };

        public event AfterNodeSelectEventHandler AfterSelect;

        public UltraTree()
        {
            Nodes = new TreeNodesCollection(_view.Nodes);
            Controls.Add(_view);
            _view.AfterSelect += (s, e) => AfterSelect?.Invoke(this, new SelectEventArgs(new SelectedNodesCollection(e.Node?.Tag as UltraTreeNode)));
            _view.KeyDown += (s, e) => OnKeyDown(e);
            _view.MouseDown += (s, e) => OnMouseDown(e);
            _view.DoubleClick += (s, e) => OnDoubleClick(e);
        }

        public TreeNodesCollection Nodes { get; }

        /// <summary>The node with this key anywhere in the tree, or null.</summary>
        public UltraTreeNode GetNodeByKey(string key)
        {
            TreeNode[] found = _view.Nodes.Find(key ?? string.Empty, true);
            return found.Length > 0 ? (UltraTreeNode)found[0].Tag : null;
        }

        public void BeginUpdate() { _view.BeginUpdate(); }
        public void EndUpdate() { _view.EndUpdate(); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
