// Stand-in for the maker's framework (Hand.Fendevio.Lambda): the list of data files (recently
// opened, bulk entry) and the screen-size manager. Written from the product's callers.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>A column of the data-file list: whether it is used and shown, its caption and text.</summary>
    public partial class DataListColumn
    {
        public DataListColumn(string caption_) { Caption = caption_; }
        public bool IsUse { get; set; } = true;
        public bool IsDefaultVisible { get; set; } = true;
        public int StrCount { get; set; } = 10;
        /// <summary>"&lt;FIELD&gt;" or "&lt;FIELD=v:text,...&gt;": the field shown and how its values read.</summary>
        public string Format { get; set; } = "";
        public string Caption { get; set; } = "";
        public Label Label { get; set; }
    }

    /// <summary>The list of data files with their check, name, kind, year, memo and status columns.</summary>
    public partial class UserControlDataList : UserControl
    {
        public DataListColumn Check = new DataListColumn("");
        public DataListColumn HojinName = new DataListColumn("名称");
        public DataListColumn SinkokuKubun = new DataListColumn("申告区分");
        public DataListColumn SinkokuKind = new DataListColumn("種類");
        public DataListColumn JigyoNendo = new DataListColumn("年分");
        public DataListColumn Memo = new DataListColumn("メモ");
        public DataListColumn Status = new DataListColumn("状態");
        public Label labelShinkokuKubun = new Label { Text = "申告区分" };
        public ListView listView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };

        public UserControlDataList() { Controls.Add(listView); }

        public bool IsUseButtonPanel { get; set; }
        public DataManager DataManager { get; set; }
    }
}

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>Screen scale: how much wider than designed (at 96 dpi) the controls are drawn.</summary>
    public partial class ControlsManager
    {
        private static ControlsManager instance;
        public static ControlsManager GetInstance() { return instance ?? (instance = new ControlsManager()); }

        public ControlsManager()
        {
            try { using (var g = Graphics.FromHwnd(IntPtr.Zero)) DPI = g.DpiX; } catch { DPI = 96f; }
        }

        public float DPI { get; set; }
        public float AdjustmentWidth { get { return DPI / 96f; } }
    }
}
