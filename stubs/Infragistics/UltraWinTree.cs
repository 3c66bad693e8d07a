// Stand-in for the Infragistics UltraWinTree control (UltraTree and its nodes), built on the Windows Forms TreeView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public enum ShowLines { Default, None, Solid, Dotted }
    public enum ShowExpansionIndicator { Default, Always, Never, CheckOnDisplay, CheckOnExpand }

    public partial class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(UltraTreeNode node) { TreeNode = node; }
        public UltraTreeNode TreeNode { get; }
    }
    public delegate void AfterNodeChangedEventHandler(object sender, NodeEventArgs e);

    public partial class CancelableNodeEventArgs : CancelEventArgs
    {
        public CancelableNodeEventArgs(UltraTreeNode node) { TreeNode = node; }
        public UltraTreeNode TreeNode { get; }
    }
    public delegate void BeforeNodeChangedEventHandler(object sender, CancelableNodeEventArgs e);

    public partial class SelectEventArgs : EventArgs
    {
        public SelectEventArgs(SelectedNodesCollection newSelections) { NewSelections = newSelections; }
        public SelectedNodesCollection NewSelections { get; }
    }
    public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);

    /// <summary>A node of the tree with a key, text and child nodes.</summary>
    public partial class UltraTreeNode
    {
        internal readonly TreeNode Node;

        public UltraTreeNode() : this(null, null) { }
        public UltraTreeNode(string key) : this(key, key) { }
        public UltraTreeNode(string key, string text)
        {
            Node = new TreeNode(text ?? string.Empty) { Name = key ?? string.Empty, Tag = this };
            Key = key;
            Nodes = new TreeNodesCollection(this, null);
        }

        public string Key { get; }
        public string Text { get { return Node.Text; } set { Node.Text = value ?? string.Empty; } }
        public object Tag { get; set; }
        public TreeNodesCollection Nodes { get; }
        public UltraTreeNode Parent { get { return Node.Parent?.Tag as UltraTreeNode; } }
        public UltraTree Control { get { return Node.TreeView?.Parent as UltraTree; } }
        public int Index { get { return Node.Index; } }
        public int Level { get { return Node.Level; } }
        public bool Expanded { get { return Node.IsExpanded; } set { if (value) Node.Expand(); else Node.Collapse(); } }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsActive { get { return Control != null && Control.ActiveNode == this; } }
        public bool HasNodes { get { return Nodes.Count > 0; } }
        public Appearance Appearance { get; set; }
        public List<object> LeftImages { get; } = new List<object>();
        public string FullPath { get { return Node.FullPath; } }

        /// <summary>Selecting a node makes it the tree's selected (and active) node.</summary>
        public bool Selected
        {
            get { return Node.TreeView != null && Node.TreeView.SelectedNode == Node; }
            set { if (Node.TreeView != null) { if (value) Node.TreeView.SelectedNode = Node; else if (Selected) Node.TreeView.SelectedNode = null; } }
        }
        public bool Checked { get { return Node.Checked; } set { Node.Checked = value; } }
        public void BringIntoView() { Node.EnsureVisible(); }
        public void ExpandAll() { Node.ExpandAll(); }
        public void CollapseAll() { Node.Collapse(false); }
        public void Remove() { if (Parent != null) Parent.Nodes.Remove(this); else Control?.Nodes.Remove(this); }
        public override string ToString() { return Text; }
    }

    /// <summary>The child nodes of a node or the root nodes of a tree.</summary>
    public partial class TreeNodesCollection : IEnumerable<UltraTreeNode>
    {
        private readonly UltraTreeNode _owner;
        private readonly UltraTree _tree;
        internal TreeNodesCollection(UltraTreeNode owner, UltraTree tree) { _owner = owner; _tree = tree; }
        private TreeNodeCollection Inner { get { return _owner != null ? _owner.Node.Nodes : _tree.View.Nodes; } }

        public int Count { get { return Inner.Count; } }
        public UltraTreeNode this[int index] { get { return (UltraTreeNode)Inner[index].Tag; } }
        public UltraTreeNode this[string key]
        {
            get
            {
                foreach (TreeNode n in Inner) if (n.Name == key) return (UltraTreeNode)n.Tag;
                throw new KeyNotFoundException("No node has the key '" + key + "'.");
            }
        }
        public bool Exists(string key) { foreach (TreeNode n in Inner) if (n.Name == key) return true; return false; }
        public UltraTreeNode Add(UltraTreeNode node) { Inner.Add(node.Node); return node; }
        public UltraTreeNode Add(string key) { return Add(new UltraTreeNode(key)); }
        public UltraTreeNode Add(string key, string text) { return Add(new UltraTreeNode(key, text)); }
        public UltraTreeNode Add() { return Add(new UltraTreeNode()); }
        public void AddRange(UltraTreeNode[] nodes) { foreach (UltraTreeNode n in nodes) Add(n); }
        public UltraTreeNode Insert(int index, string key, string text) { UltraTreeNode n = new UltraTreeNode(key, text); Inner.Insert(index, n.Node); return n; }
        public void Insert(int index, UltraTreeNode node) { Inner.Insert(index, node.Node); }
        public void Remove(UltraTreeNode node) { Inner.Remove(node.Node); }
        public void RemoveAt(int index) { Inner.RemoveAt(index); }
        public void Clear() { Inner.Clear(); }
        public int IndexOf(UltraTreeNode node) { return Inner.IndexOf(node.Node); }
        public IEnumerator<UltraTreeNode> GetEnumerator() { foreach (TreeNode n in Inner) yield return (UltraTreeNode)n.Tag; }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public partial class SelectedNodesCollection : IEnumerable<UltraTreeNode>
    {
        private readonly List<UltraTreeNode> _list = new List<UltraTreeNode>();
        internal SelectedNodesCollection(UltraTreeNode node) { if (node != null) _list.Add(node); }
        public int Count { get { return _list.Count; } }
        public UltraTreeNode this[int index] { get { return _list[index]; } }
        public IEnumerator<UltraTreeNode> GetEnumerator() { return _list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _list.GetEnumerator(); }
    }

    /// <summary>A tree of keyed nodes; selecting a node raises AfterSelect and AfterActivate.</summary>
    public partial class UltraTree : UserControl, ISupportInitialize
    {
        private readonly TreeView _view = new TreeView();

        public event AfterNodeSelectEventHandler AfterSelect;
        public event AfterNodeChangedEventHandler AfterActivate;
        public event BeforeNodeChangedEventHandler BeforeActivate;
        public event AfterNodeChangedEventHandler AfterExpand;
        public event AfterNodeChangedEventHandler AfterCollapse;

        public UltraTree()
        {
            Nodes = new TreeNodesCollection(null, this);
            _view.Dock = DockStyle.Fill;
            _view.HideSelection = false;
            Controls.Add(_view);
            _view.BeforeSelect += (s, e) =>
            {
                UltraTreeNode n = e.Node?.Tag as UltraTreeNode;
                if (n == null) return;
                if (!n.Enabled) { e.Cancel = true; return; }
                if (BeforeActivate != null) { CancelableNodeEventArgs ce = new CancelableNodeEventArgs(n); BeforeActivate(this, ce); e.Cancel = ce.Cancel; }
            };
            _view.AfterSelect += (s, e) =>
            {
                UltraTreeNode n = e.Node?.Tag as UltraTreeNode;
                AfterSelect?.Invoke(this, new SelectEventArgs(new SelectedNodesCollection(n)));
                if (n != null) AfterActivate?.Invoke(this, new NodeEventArgs(n));
            };
            _view.AfterExpand += (s, e) => { UltraTreeNode n = e.Node?.Tag as UltraTreeNode; if (n != null) AfterExpand?.Invoke(this, new NodeEventArgs(n)); };
            _view.AfterCollapse += (s, e) => { UltraTreeNode n = e.Node?.Tag as UltraTreeNode; if (n != null) AfterCollapse?.Invoke(this, new NodeEventArgs(n)); };
            _view.NodeMouseClick += (s, e) => OnMouseClick(e);
            _view.NodeMouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            _view.KeyDown += (s, e) => OnKeyDown(e);
            _view.Click += (s, e) => OnClick(e);
            _view.DoubleClick += (s, e) => OnDoubleClick(e);
        }

        internal TreeView View { get { return _view; } }
        public TreeNodesCollection Nodes { get; }
        public ImageList ImageList { get { return _view.ImageList; } set { _view.ImageList = value; } }
        public bool HideSelection { get { return _view.HideSelection; } set { _view.HideSelection = value; } }
        public ShowLines ShowLines { get { return _view.ShowLines ? ShowLines.Dotted : ShowLines.None; } set { _view.ShowLines = value != ShowLines.None; } }
        public bool ShowRootLines { get { return _view.ShowRootLines; } set { _view.ShowRootLines = value; } }
        public bool FullRowSelect { get { return _view.FullRowSelect; } set { _view.FullRowSelect = value; } }
        public Appearance Appearance { get; set; }
        public bool UseAppStyling { get; set; } = true;

        public UltraTreeNode ActiveNode
        {
            get { return _view.SelectedNode?.Tag as UltraTreeNode; }
            set { _view.SelectedNode = value?.Node; }
        }
        public SelectedNodesCollection SelectedNodes { get { return new SelectedNodesCollection(ActiveNode); } }
        public UltraTreeNode TopNode { get { return _view.TopNode?.Tag as UltraTreeNode; } set { if (value != null) _view.TopNode = value.Node; } }

        /// <summary>The node with this key anywhere in the tree, or null.</summary>
        public UltraTreeNode GetNodeByKey(string key)
        {
            TreeNode[] found = _view.Nodes.Find(key ?? string.Empty, true);
            return found.Length > 0 ? found[0].Tag as UltraTreeNode : null;
        }

        public UltraTreeNode GetNodeFromPoint(Point point) { return _view.GetNodeAt(_view.PointToClient(PointToScreen(point)))?.Tag as UltraTreeNode; }
        public UltraTreeNode GetNodeFromPoint(int x, int y) { return GetNodeFromPoint(new Point(x, y)); }
        public void ExpandAll() { _view.ExpandAll(); }
        public void CollapseAll() { _view.CollapseAll(); }
        public void BeginUpdate() { _view.BeginUpdate(); }
        public void EndUpdate() { _view.EndUpdate(); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
