// Stand-in for the Infragistics UltraWinListView control, built on the Windows Forms ListView.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    /// <summary>An item of the list, with a key and the value it shows.</summary>
    public partial class UltraListViewItem
    {
        internal readonly ListViewItem Item;
        internal UltraListViewItem(string key, object value) { Item = new ListViewItem(value?.ToString() ?? string.Empty) { Name = key ?? string.Empty, Tag = this }; }
        public int Index { get { return Item.Index; } }
    }

    public partial class UltraListViewItemsCollection
    {
        private readonly ListView _view;
        internal UltraListViewItemsCollection(ListView view) { _view = view; }
        public UltraListViewItem this[int index] { get { return (UltraListViewItem)_view.Items[index].Tag; } }
        public UltraListViewItem Add(string key, object value) { UltraListViewItem i = new UltraListViewItem(key, value); _view.Items.Add(i.Item); return i; }
    }

    /// <summary>A list of keyed items; the active item is the focused and selected one.</summary>
    public partial class UltraListView : ListView, ISupportInitialize
    {
        public UltraListView() { Items = new UltraListViewItemsCollection(this); View = View.List; MultiSelect = false; HideSelection = false; }
        public new UltraListViewItemsCollection Items { get; }
        public UltraListViewItem ActiveItem
        {
            get { return (FocusedItem ?? (SelectedItems.Count > 0 ? SelectedItems[0] : null))?.Tag as UltraListViewItem; }
            set
            {
                if (value == null) { SelectedItems.Clear(); return; }
                FocusedItem = value.Item;
                value.Item.Selected = true;
                value.Item.EnsureVisible();
            }
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
