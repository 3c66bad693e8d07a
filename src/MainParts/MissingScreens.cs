// The input screens FormMain opens (MakeMdiChild) that no first-commit file holds. Each one works on
// its table like its sibling screen does (the new-filing and the correction "_1" variants, the
// totals screens of the header fields); their cell layouts are not in the first commit, so the
// screens show no cells until the layouts land (the classes are partial for their designer parts).
// The correction variants keep the current data on tab 0 and the data submitted before on tab 1.
using System;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>A tab control with the given pages (the correction screens' tabs).</summary>
    internal static class MissingScreenTabs
    {
        public static TabControl Make(Control owner_, params string[] pages_)
        {
            TabControl t = new TabControl { Name = "tabControl1", Dock = DockStyle.Top, Height = 24 };
            foreach (string p in pages_) t.TabPages.Add(p, p);
            owner_.Controls.Add(t);
            return t;
        }
    }

    /// <summary>合計表 (給与所得の源泉徴収票等の法定調書合計表), new filing: the GHOTEI header fields.</summary>
    public partial class Table_GHOTEI : FormMDIBase
    {
        public Table_GHOTEI(DataManager dataManager_) { this.D = dataManager_; }
    }

    /// <summary>非居住者等に支払われる給与等の支払調書合計表, new filing.</summary>
    public partial class Table_GHKYJU : FormMDIBase
    {
        public Table_GHKYJU(DataManager dataManager_) { this.D = dataManager_; }
    }

    /// <summary>非居住者等に支払われる給与等の支払調書合計表, correction: 今回提出分 / 前回提出分 / 訂正後.</summary>
    public partial class Table_GHKYJU_1 : FormMDIBase
    {
        public TabControl tabControl1;
        public Table_GHKYJU_1(DataManager dataManager_)
        {
            this.D = dataManager_;
            tabControl1 = MissingScreenTabs.Make(this, "今回提出分", "前回提出分", "訂正後");
        }
    }

    /// <summary>非居住者等に支払われる不動産の使用料等の支払調書合計表, new filing.</summary>
    public partial class Table_GHFUDO : FormMDIBase
    {
        public Table_GHFUDO(DataManager dataManager_) { this.D = dataManager_; }
    }

    /// <summary>非居住者等に支払われる不動産の使用料等の支払調書合計表, correction.</summary>
    public partial class Table_GHFUDO_1 : FormMDIBase
    {
        public TabControl tabControl1;
        public Table_GHFUDO_1(DataManager dataManager_)
        {
            this.D = dataManager_;
            tabControl1 = MissingScreenTabs.Make(this, "今回提出分", "前回提出分", "訂正後");
        }
    }

    /// <summary>配当等の支払調書合計表, new filing.</summary>
    public partial class Table_GHAITO : FormMDIBase
    {
        public Table_GHAITO(DataManager dataManager_) { this.D = dataManager_; }
    }

    /// <summary>配当等の支払調書合計表, correction.</summary>
    public partial class Table_GHAITO_1 : FormMDIBase
    {
        public TabControl tabControl1;
        public Table_GHAITO_1(DataManager dataManager_)
        {
            this.D = dataManager_;
            tabControl1 = MissingScreenTabs.Make(this, "今回提出分", "前回提出分", "訂正後");
        }
    }

    /// <summary>非居住者等に支払われる給与、報酬、年金及び賞金の支払調書 (rows of HIKYJU1), new filing.</summary>
    public partial class Table_HIKYJU : FormMDIBaseHotei
    {
        public Table_HIKYJU(DataManager dataManager_)
        {
            base.D = dataManager_;
            this.InitializeHoteiGrid("HIKYJU1", "VIEWIDX", true, MDIType.Normal);
        }
    }

    /// <summary>非居住者等に支払われる給与等の支払調書, correction (tab 1: 前回提出分).</summary>
    public partial class Table_HIKYJU_1 : Table_HIKYJU
    {
        public TabControl tabControl1;
        public Table_HIKYJU_1(DataManager dataManager_) : base(dataManager_)
        {
            tabControl1 = MissingScreenTabs.Make(this, "今回提出分", "前回提出分");
        }
    }

    /// <summary>配当、剰余金の分配、金銭の分配及び基金利息の支払調書 (rows of HAITOU1), new filing.</summary>
    public partial class Table_HAITOU : FormMDIBaseHotei
    {
        public Table_HAITOU(DataManager dataManager_)
        {
            base.D = dataManager_;
            this.InitializeHoteiGrid("HAITOU1", "VIEWIDX", true, MDIType.Normal);
        }
    }

    /// <summary>報酬、料金、契約金及び賞金の支払調書, correction: the new-filing screen with tab 1 for 前回提出分.</summary>
    public partial class Table_HOUSYU_1 : Table_HOUSYU_0
    {
        public TabControl tabControl1;
        public Table_HOUSYU_1(DataManager dataManager_) : base(dataManager_)
        {
            tabControl1 = MissingScreenTabs.Make(this, "今回提出分", "前回提出分");
        }
    }

    /// <summary>給与支払報告書(総括表) (rows of KSITYO1, per municipality), up to year 7.</summary>
    public partial class Table_SOKATU_0 : FormMDIBaseHotei
    {
        public Table_SOKATU_0(DataManager dataManager_)
        {
            base.D = dataManager_;
            this.InitializeHoteiGrid("KSITYO1", "VIEWIDX", false, MDIType.Normal);
        }
    }

    /// <summary>給与支払報告書(総括表), from year 8.</summary>
    public partial class Table_SOKATU_1 : Table_SOKATU_0
    {
        public Table_SOKATU_1(DataManager dataManager_) : base(dataManager_) { }
    }

    /// <summary>メモ: the memo of the data (X_MEMO).</summary>
    public partial class Table_MEMO : FormMDIBase
    {
        private readonly TextBox textMemo = new TextBox { Name = "textMemo", Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical };

        public Table_MEMO(DataManager dataManager_)
        {
            this.D = dataManager_;
            textMemo.Text = this.D["X_MEMO"].S;
            textMemo.Leave += (s, e) => { if (textMemo.Text != this.D["X_MEMO"].S) this.D["X_MEMO"].S = textMemo.Text; };
            Controls.Add(textMemo);
        }

        public override void DBReDraw()
        {
            base.DBReDraw();
            textMemo.Text = this.D["X_MEMO"].S;
        }
    }
}
