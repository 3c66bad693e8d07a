// Stand-in for the maker's print library (Hand.Fendevio.Lambda.Print): the blank-paper print dialog
// (HandPrintHakushiDialog). Its 印刷 tab holds a tab of form lists (tabPage1..7 with
// handDataGridView1..7) that the product fills per group (SetHandGridView); the checked forms, with
// the records chosen for each (RangeItems, through the product's range dialog), print as one document,
// with those of the lists the product adds on tabs of its own.
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;

namespace Hand.Fendevio.Lambda.Print
{
    public partial class HandPrintHakushiDialog : HandPrintDialogBase
    {
        protected UltraTabControl tabPrintList = new UltraTabControl { Dock = DockStyle.Fill };
        protected UltraTabPageControl tabPage1, tabPage2, tabPage3, tabPage4, tabPage5, tabPage6, tabPage7;
        protected HandDataGridView handDataGridView1, handDataGridView2, handDataGridView3, handDataGridView4, handDataGridView5, handDataGridView6, handDataGridView7;
        protected Panel panel4 = new Panel { Dock = DockStyle.Bottom, Height = 30 };
        /// <summary>Print ID -> the table its records come from.</summary>
        protected Hashtable DBTableName = new Hashtable();
        /// <summary>Print ID -> the records chosen (bool[] in table order).</summary>
        protected Hashtable RangeItems = new Hashtable();
        /// <summary>Raised by a form row's 選択 button (print ID, title).</summary>
        protected event RangeButtonClick onRangeButtonClick;

        public HandPrintHakushiDialog()
        {
            var pages = new UltraTabPageControl[7];
            var grids = new HandDataGridView[7];
            for (int i = 0; i < 7; i++)
            {
                UltraTab tab = tabPrintList.Tabs.Add("tab" + (i + 1), "");
                if (tab.TabPage == null) tab.TabPage = new UltraTabPageControl();
                pages[i] = tab.TabPage;
                grids[i] = new HandDataGridView { Dock = DockStyle.Fill, Name = "handDataGridView" + (i + 1) };
                HakushiFormList.SetupColumns(grids[i]);
                grids[i].CellContentClick += handDataGridView_CellContentClick;
                grids[i].KeyDown += handDataGridView_KeyDown;
                pages[i].Controls.Add(grids[i]);
                tabPrintList.Controls.Add(pages[i]);
            }
            tabPage1 = pages[0]; tabPage2 = pages[1]; tabPage3 = pages[2]; tabPage4 = pages[3]; tabPage5 = pages[4]; tabPage6 = pages[5]; tabPage7 = pages[6];
            handDataGridView1 = grids[0]; handDataGridView2 = grids[1]; handDataGridView3 = grids[2]; handDataGridView4 = grids[3];
            handDataGridView5 = grids[4]; handDataGridView6 = grids[5]; handDataGridView7 = grids[6];
            panel3.Controls.Add(tabPrintList);
            panel3.Controls.Add(panel4);
            buttonHikaeSelect.Click += (s, e) => HakushiFormList.CheckColumn(CurrentGrid(), HakushiFormList.CellHikae, true);
            buttonTeishutsuSelect.Click += (s, e) => HakushiFormList.CheckColumn(CurrentGrid(), HakushiFormList.CellTeishutsu, true);
            buttonAllSelect.Click += (s, e) =>
            {
                DataGridView g = CurrentGrid();
                bool all = g != null && !HakushiFormList.AnyChecked(g);
                HakushiFormList.CheckColumn(g, HakushiFormList.CellTeishutsu, all);
                HakushiFormList.CheckColumn(g, HakushiFormList.CellHikae, all);
            };
        }

        /// <summary>The form list of the tab shown.</summary>
        protected DataGridView CurrentGrid()
        {
            UltraTab tab = tabPrintList.SelectedTab;
            if (tab == null || tab.TabPage == null) return null;
            foreach (Control c in tab.TabPage.Controls)
                if (c is DataGridView) return (DataGridView)c;
            return null;
        }

        /// <summary>Lists the forms of a catalogue group in a grid.</summary>
        protected void SetHandGridView(HandDataGridView grid_, string form_)
        {
            HakushiFormList.Fill(grid_, form_, IsID, IsRange);
        }

        /// <summary>Whether a form of the catalogue is listed in a group.</summary>
        protected virtual bool IsID(string ID_, string form_)
        {
            return true;
        }

        /// <summary>Whether a form's records can be chosen; sets up RangeItems and DBTableName for it.</summary>
        protected virtual bool IsRange(string ID_)
        {
            return false;
        }

        /// <summary>The report of a print ID.</summary>
        protected virtual PrintClass LoadPrintClass(string ID_)
        {
            return null;
        }

        /// <summary>Gives a report the records chosen for it.</summary>
        protected virtual void SetSelectedItems(PrintClass Pc_, string ID_)
        {
            Pc_.SetSelectedItems((bool[])RangeItems[ID_]);
        }

        /// <summary>Whether a form with a record choice has anything to print.</summary>
        protected virtual bool IsPrintHantei(string ID_)
        {
            return HakushiFormList.AnySelected(RangeItems[ID_]);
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

        /// <summary>Prints the checked forms of every list as one document: the lists of every tab, in
        /// tab order (with those the dialog adds of its own, such as 源泉徴収票).</summary>
        protected override int OnPrintOut()
        {
            using (var doc = new HandDocument())
            {
                doc.DocumentName = Text;
                foreach (HandDataGridView grid in tabPrintList.Tabs.Where(t => t.TabPage != null).SelectMany(t => t.TabPage.Controls.OfType<HandDataGridView>()))
                {
                    foreach (DataGridViewRow row in grid.Rows)
                    {
                        int flags = HakushiFormList.TargetsOf(row);
                        if (flags == 0) continue;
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
