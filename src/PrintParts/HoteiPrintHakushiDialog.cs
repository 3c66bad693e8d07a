using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// The product's blank-paper print dialog base (for the correction filings,
    /// PrintHakushiDialogTeisei): the print dialog of HoteiPrintDialogBase with a tab of form lists
    /// (tabPage1..7 and the 源泉徴収票 page with its colour choice). The derived dialog fills each list
    /// for a catalogue group (SetHandGridView) and decides which forms appear (IsID), which take a
    /// record choice (IsRange, RangeItems: a bool[] or a RangeData), what 全選択 ticks (onSelectAll),
    /// and which flags a checked row adds (HoteiPrintHantei). 印刷 prints every checked form with its
    /// chosen records as one document.
    /// </summary>
    public class HoteiPrintHakushiDialog : HoteiPrintDialogBase
    {
        /// <summary>The records chosen for a correction form: one entry per record and kind
        /// (selected, the record's VIEWIDX, the correction kind it prints as).</summary>
        public class RangeData
        {
            public List<bool> IsSelect = new List<bool>();
            public List<int> ViewIDX = new List<int>();
            public List<string> TargetTeisei = new List<string>();
        }

        protected UltraTabControl tabPrintList = new UltraTabControl { Dock = DockStyle.Fill };
        protected UltraTabPageControl tabPage1, tabPage2, tabPage3, tabPage4, tabPage5, tabPage6, tabPage7, tabPageGENHYO;
        protected HandDataGridView handDataGridView1, handDataGridView2, handDataGridView3, handDataGridView4, handDataGridView5, handDataGridView6, handDataGridView7, handDataGridViewGENHYO;
        protected UltraGroupBox ultraGroupBox1 = new UltraGroupBox { Dock = DockStyle.Top, Height = 70, Text = "源泉徴収票の印刷色" };
        protected RadioButton radioButtonGenhyoColor1 = new RadioButton { Text = "カラー", Location = new Point(10, 22), AutoSize = true, Checked = true };
        protected RadioButton radioButtonGenhyoColor2 = new RadioButton { Text = "白黒", Location = new Point(110, 22), AutoSize = true };
        protected UltraCheckEditor checkBoxExceptColor = new UltraCheckEditor { Text = "色を除く", Location = new Point(210, 22), AutoSize = true };
        protected UltraLabel ultraLabelColor = new UltraLabel { Location = new Point(330, 24), AutoSize = true };
        protected Panel panel4 = new Panel { Dock = DockStyle.Bottom, Height = 30 };
        /// <summary>Print ID -> the table its records come from.</summary>
        protected Hashtable DBTableName = new Hashtable();
        /// <summary>Print ID -> the records chosen (bool[] in table order, or a RangeData).</summary>
        protected Hashtable RangeItems = new Hashtable();
        /// <summary>Raised by a form row's 選択 button (print ID, title).</summary>
        protected event RangeButtonClick onRangeButtonClick;

        public HoteiPrintHakushiDialog()
        {
            var pages = new List<UltraTabPageControl>();
            var grids = new List<HandDataGridView>();
            for (int i = 0; i < 8; i++)
            {
                string name = i < 7 ? "handDataGridView" + (i + 1) : "handDataGridViewGENHYO";
                UltraTab tab = tabPrintList.Tabs.Add(i < 7 ? "tab" + (i + 1) : "GENHYO", i < 7 ? "" : "源泉徴収票");
                if (tab.TabPage == null) tab.TabPage = new UltraTabPageControl();
                var grid = new HandDataGridView { Dock = DockStyle.Fill, Name = name };
                HakushiFormList.SetupColumns(grid);
                grid.CellContentClick += handDataGridView_CellContentClick;
                grid.KeyDown += handDataGridView_KeyDown;
                tab.TabPage.Controls.Add(grid);
                tabPrintList.Controls.Add(tab.TabPage);
                pages.Add(tab.TabPage);
                grids.Add(grid);
            }
            tabPage1 = pages[0]; tabPage2 = pages[1]; tabPage3 = pages[2]; tabPage4 = pages[3];
            tabPage5 = pages[4]; tabPage6 = pages[5]; tabPage7 = pages[6]; tabPageGENHYO = pages[7];
            handDataGridView1 = grids[0]; handDataGridView2 = grids[1]; handDataGridView3 = grids[2]; handDataGridView4 = grids[3];
            handDataGridView5 = grids[4]; handDataGridView6 = grids[5]; handDataGridView7 = grids[6]; handDataGridViewGENHYO = grids[7];
            ultraGroupBox1.Controls.AddRange(new Control[] { radioButtonGenhyoColor1, radioButtonGenhyoColor2, checkBoxExceptColor, ultraLabelColor });
            tabPageGENHYO.Controls.Add(ultraGroupBox1);
            panel3.Controls.Add(tabPrintList);
            panel3.Controls.Add(panel4);
            buttonAllSelect.Click += (s, e) => SelectAll();
            PrintMode = PrintMode.Print;
        }

        /// <summary>Every form list of the dialog, the derived dialog's own ones included.</summary>
        protected IEnumerable<HandDataGridView> FormLists()
        {
            foreach (UltraTab tab in tabPrintList.Tabs)
            {
                if (tab.TabPage == null) continue;
                foreach (Control c in tab.TabPage.Controls)
                    if (c is HandDataGridView) yield return (HandDataGridView)c;
            }
        }

        /// <summary>全選択: ticks the submission copy of every form of the shown list that onSelectAll admits.</summary>
        private void SelectAll()
        {
            UltraTab tab = tabPrintList.SelectedTab;
            if (tab == null || tab.TabPage == null) return;
            foreach (Control c in tab.TabPage.Controls)
            {
                var grid = c as HandDataGridView;
                if (grid == null) continue;
                foreach (DataGridViewRow row in grid.Rows)
                {
                    var cell = row.Cells[HakushiFormList.CellTeishutsu] as DataGridViewDisableCheckBoxCell;
                    if (row.Visible && cell != null && cell.EnabledCell && cell.VisibleCell && onSelectAll(DataManager, HakushiFormList.IdOf(row)))
                        cell.Value = true;
                }
                grid.EndEdit();
            }
        }

        /// <summary>Lists the forms of a catalogue group in a grid.</summary>
        protected void SetHandGridView(HandDataGridView grid_, string form_)
        {
            HakushiFormList.Fill(grid_, form_, IsID, IsRange);
        }

        protected virtual bool IsID(string ID_, string form_)
        {
            return true;
        }

        protected virtual bool IsRange(string ID_)
        {
            return false;
        }

        protected virtual PrintClass LoadPrintClass(string ID_)
        {
            return null;
        }

        protected virtual void SetSelectedItems(PrintClass Pc_, string ID_)
        {
            Pc_.SetSelectedItems((bool[])RangeItems[ID_]);
        }

        protected virtual bool IsPrintHantei(string ID_)
        {
            object range = RangeItems[ID_];
            return HakushiFormList.AnySelected(range is RangeData ? ((RangeData)range).IsSelect : range);
        }

        /// <summary>Adds the product's flags for a checked row (_cell: its submission cell).</summary>
        protected virtual void HoteiPrintHantei(DataGridViewRow _row, DataGridViewCell _cell, ref int _targetflags)
        {
        }

        /// <summary>Whether 全選択 ticks a form.</summary>
        protected virtual bool onSelectAll(DataManager dm_, string CellID_)
        {
            return true;
        }

        protected void handDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            var grid = (DataGridView)sender;
            if (e.RowIndex < 0 || e.ColumnIndex != HakushiFormList.CellRange) return;
            var cell = grid.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewDisableButtonCell;
            if (cell != null && (!cell.EnabledCell || !cell.VisibleCell)) return;
            if (onRangeButtonClick != null)
                onRangeButtonClick(HakushiFormList.IdOf(grid.Rows[e.RowIndex]), Convert.ToString(grid.Rows[e.RowIndex].Cells[HakushiFormList.CellTitle].Value));
        }

        protected void handDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Tab) return;
            SelectNextControl((Control)sender, !e.Shift, true, true, true);
            e.Handled = true;
        }

        /// <summary>Prints the checked forms of every list, with their chosen records, as one document.</summary>
        protected override int OnPrintOut()
        {
            using (var doc = new HandDocument())
            {
                doc.DocumentName = Text;
                foreach (HandDataGridView grid in FormLists())
                {
                    foreach (DataGridViewRow row in grid.Rows)
                    {
                        int flags = HakushiFormList.TargetsOf(row);
                        if (flags == 0) continue;
                        HoteiPrintHantei(row, row.Cells[HakushiFormList.CellTeishutsu], ref flags);
                        string id = HakushiFormList.IdOf(row);
                        bool ranged = RangeItems.ContainsKey(id);
                        if (ranged && !IsPrintHantei(id)) continue;
                        PrintClass pc = LoadPrintClass(id);
                        if (pc == null) continue;
                        if (ranged) SetSelectedItems(pc, id);
                        pc.TargetFlags = flags;
                        doc.DrawClassList.AddRange(pc.DrawClasses);
                    }
                }
                if (doc.DrawClassList.Count == 0) return PRINT_NONE;
                doc.PrinterSettings = Printer.PrinterSettings;
                doc.PrintableRect = Printer.PrintableRect;
                doc.Print();
                return doc.IsAbort ? PRINT_ABORT : PRINT_OK;
            }
        }
    }
}
