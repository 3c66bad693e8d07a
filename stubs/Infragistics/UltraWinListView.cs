// Stand-in for the Infragistics UltraWinListView control, built on the Windows Forms ListView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public enum UltraListViewStyle { Details, List, Icons, LargeIcons, Tiles, Thumbnails }

    /// <summary>An item of the list with a key, text and value.</summary>
    public partial class UltraListViewItem
    {
        internal readonly ListViewItem Item;
        public UltraListViewItem(string key) : this(key, key) { }
        public UltraListViewItem(string key, object value) { Key = key; Value = value; Item = new ListViewItem(value?.ToString() ?? string.Empty) { Name = key ?? string.Empty, Tag = this }; }
        public string Key { get; }
        public object Value { get; set; }
        public string Text { get { return Item.Text; } set { Item.Text = value; } }
        public object Tag { get; set; }
        public bool Checked { get { return Item.Checked; } set { Item.Checked = value; } }
        public bool Selected { get { return Item.Selected; } set { Item.Selected = value; } }
        public int Index { get { return Item.Index; } }
        public override string ToString() { return Text; }
    }

    public partial class UltraListViewItemsCollection : IEnumerable<UltraListViewItem>
    {
        private readonly ListView _view;
        internal UltraListViewItemsCollection(ListView view) { _view = view; }
        public int Count { get { return _view.Items.Count; } }
        public UltraListViewItem this[int index] { get { return (UltraListViewItem)_view.Items[index].Tag; } }
        public UltraListViewItem this[string key] { get { ListViewItem i = _view.Items[key]; if (i == null) throw new KeyNotFoundException(key); return (UltraListViewItem)i.Tag; } }
        public bool Exists(string key) { return _view.Items.ContainsKey(key); }
        public UltraListViewItem Add(UltraListViewItem item) { _view.Items.Add(item.Item); return item; }
        public UltraListViewItem Add(string key, object value) { return Add(new UltraListViewItem(key, value)); }
        public void AddRange(UltraListViewItem[] items) { foreach (UltraListViewItem i in items) Add(i); }
        public void Remove(UltraListViewItem item) { _view.Items.Remove(item.Item); }
        public void Clear() { _view.Items.Clear(); }
        public IEnumerator<UltraListViewItem> GetEnumerator() { foreach (ListViewItem i in _view.Items) yield return (UltraListViewItem)i.Tag; }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A list of keyed items; Details view shows one column.</summary>
    public partial class UltraListView : ListView, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        private UltraListViewStyle _style;
        public UltraListView() { Items = new UltraListViewItemsCollection(this); View = System.Windows.Forms.View.List; }
        public new UltraListViewItemsCollection Items { get; }
        public UltraListViewStyle ViewStyle
        {
            get { return _style; }
            set
            {
                _style = value;
                View = value == UltraListViewStyle.Details ? System.Windows.Forms.View.Details : value == UltraListViewStyle.LargeIcons ? System.Windows.Forms.View.LargeIcon : value == UltraListViewStyle.Icons ? System.Windows.Forms.View.SmallIcon : value == UltraListViewStyle.Tiles ? System.Windows.Forms.View.Tile : System.Windows.Forms.View.List;
            }
        }
        /// <summary>The focused item; setting it also selects it.</summary>
        public UltraListViewItem ActiveItem
        {
            get { return FocusedItem?.Tag as UltraListViewItem; }
            set
            {
                if (value == null) { FocusedItem = null; return; }
                FocusedItem = value.Item;
                value.Item.Selected = true;
                value.Item.EnsureVisible();
            }
        }
        public IList<UltraListViewItem> SelectedItemsList { get { List<UltraListViewItem> l = new List<UltraListViewItem>(); foreach (ListViewItem i in SelectedItems) l.Add((UltraListViewItem)i.Tag); return l; } }
        public bool UseAppStyling { get; set; } = true;
        public Appearance Appearance { get; set; }
    }
}
