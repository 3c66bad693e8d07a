// Stand-in for the maker's framework library (Hand.Fendevio.Lambda / MahoujinLog): the parts of the
// data-file list that the product's conversion dialog (FormConvert: last year's data, carry-over,
// amended data) calls: the list's selection and filter, the file summary of a listed file, and the
// log helper that strips the honorific from a payer's name. Written from the product's callers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.Lambda
{
    /// <summary>Kind of value a filter condition compares.</summary>
    public enum FilterDataType { String, Number, Date }

    /// <summary>How a text condition matches.</summary>
    public enum StringFilterType { String_Full, String_First, String_Part }

    /// <summary>One condition of a filter: header field ITTagName compared with CheckString.</summary>
    public partial class FilterDetail
    {
        public bool Enabled { get; set; }
        public FilterDataType DataType { get; set; }
        public StringFilterType FilterType { get; set; }
        public string ITTagName { get; set; } = "";
        public string CheckString { get; set; } = "";

        /// <summary>Whether a listed file passes this condition.</summary>
        public bool IsMatch(MahoujinData md_)
        {
            if (!Enabled) return true;
            string v = md_.ItItem(ITTagName) ?? "";
            switch (FilterType)
            {
                case StringFilterType.String_First: return v.StartsWith(CheckString ?? "", StringComparison.Ordinal);
                case StringFilterType.String_Part: return v.Contains(CheckString ?? "");
                default: return v == (CheckString ?? "");
            }
        }
    }

    /// <summary>A named filter: all its conditions must match.</summary>
    public partial class FilterItem
    {
        public string Name { get; set; } = "";
        public List<FilterDetail> FilterDetails { get; } = new List<FilterDetail>();
        public bool IsMatch(MahoujinData md_) { return FilterDetails.All(d => d.IsMatch(md_)); }
    }

    /// <summary>The filters of a data list and the one in force.</summary>
    public partial class SystemFilter
    {
        public List<FilterItem> FilterItems { get; } = new List<FilterItem> { new FilterItem { Name = "標準" } };
        public FilterItem Selected { get; private set; }
        /// <summary>Puts a filter in force.</summary>
        public void Select(FilterItem item_) { Selected = item_; }
    }

    /// <summary>The data list's selection, filter and grid as the conversion dialog uses them.</summary>
    public partial class UserControlDataList
    {
        /// <summary>The grid of the listed files (rows tagged with their path).</summary>
        public UltraGrid ultraGridDataList = new UltraGrid();
        /// <summary>The choice "last year's data only" of the conversion dialog.</summary>
        public RadioButton radioButton1 = new RadioButton { Text = "昨年分のデータ" };
        public RadioButton radioButton2 = new RadioButton { Text = "すべてのデータ" };
        /// <summary>Panel holding the two choices (shown by the conversion dialog).</summary>
        public Panel panelHoteiConvert = new Panel { Visible = false };
        public SystemFilter SystemFilter { get; } = new SystemFilter();
        public bool MultiSelect { get; set; }
        public bool PropertyPanelVisible { get; set; }
        /// <summary>Paths of the listed files that pass the filter in force (the files of the dialog this list is on).</summary>
        public List<string> Datas
        {
            get
            {
                FormOpenBase f = FindForm() as FormOpenBase;
                FilterItem filter = SystemFilter.Selected;
                List<string> l = new List<string>();
                if (f == null) return l;
                foreach (MahoujinData md in f.ListedData())
                    if (filter == null || filter.IsMatch(md)) l.Add(md.FilePath);
                return l;
            }
        }
        /// <summary>Paths of the files selected in the dialog this list is on.</summary>
        public List<string> SelectDatas
        {
            get
            {
                FormOpenBase f = FindForm() as FormOpenBase;
                return f == null ? new List<string>() : f.SelectedData().Select(md => md.FilePath).ToList();
            }
        }

        /// <summary>Shows the list again (the dialog lists its folder again).</summary>
        public void Redraw()
        {
            FormOpenBase f = FindForm() as FormOpenBase;
            if (f != null) f.RefillList();
        }
    }

    /// <summary>The conversion dialog's access to the listed files' summaries.</summary>
    public partial class FormOpenBase
    {
        /// <summary>The summaries of the files listed.</summary>
        internal IEnumerable<MahoujinData> ListedData()
        {
            foreach (ListViewItem i in listViewFiles.Items) if (i.Tag is MahoujinData md) yield return md;
        }

        /// <summary>The summaries of the files selected.</summary>
        internal IEnumerable<MahoujinData> SelectedData()
        {
            foreach (ListViewItem i in listViewFiles.SelectedItems) if (i.Tag is MahoujinData md) yield return md;
        }

        internal void RefillList() { FillList(); }

        /// <summary>The summary of a listed file (id = its path); null when it is not listed.</summary>
        protected MahoujinData GetMahoujinData(string id_)
        {
            return ListedData().FirstOrDefault(md => md.FilePath == id_);
        }
    }

    /// <summary>Year text of a listed file.</summary>
    public static partial class LambdaMainProperty
    {
        /// <summary>The year (年分) of a listed file as shown in the list ("" when it has none).</summary>
        public static string JigyoNendoFormatedString(MahoujinData md_)
        {
            string n = md_ == null ? "" : md_.ItItem("X_NENBUN");
            return n == "" ? "" : "令和" + n + "年分";
        }
    }
}

namespace Hand.Fendevio.MahoujinLog
{
    /// <summary>Helpers of the log library.</summary>
    public static partial class MahoujinLogCommon
    {
        /// <summary>A name without the honorific that may follow it (御中, 様, 殿) and trailing spaces.</summary>
        public static string RemoveAttentionString(string name_)
        {
            string s = (name_ ?? "").TrimEnd(' ', '\u3000');
            foreach (string a in new[] { "御中", "様", "殿" })
                if (s.EndsWith(a, StringComparison.Ordinal)) { s = s.Substring(0, s.Length - a.Length).TrimEnd(' ', '\u3000'); break; }
            return s;
        }
    }
}
