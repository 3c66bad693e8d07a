/*
 * Shows the NHOSYU table as a form with two RowList grids that share the same filtered rows, plus
 * a data-select toolbar whose new, list, acceptance and teisyutu buttons are hidden. The
 * DataManager constructor sets D, prepares the grid and toolbar, and hooks CellEnter, which hides
 * the radio group whenever the active field is not C165. SelectDataReDraw pads the table to twelve
 * rows, seeding each new row's C165 from KKIHON_T_1_1_5, then feeds both grids.
 * FormMDIBase_MovingCell overrides arrow, Tab and Enter moves between NIPPAN_T_1_1_1, C165 and the
 * two grids, and passes every other move to the base form. On first display the cursor is put on
 * C165.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;


namespace Hand.Fendevio.Hotei37
{
    public partial class Table_NHOSYU : FormMDIBaseHotei, IHoteiGamen1
    {
        #region プロパティ

        /// <summary>
        /// Hands out the toolbar built in InitializeComponent, so it is null until that has run.
        /// </summary>
        public ToolBarDataSelect1 ToolBarDataSelect
        {
            get
            {
                return toolBarDataSelect11;
            }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Table_NHOSYU()
        {
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataManager_">DataManagerクラスのインスタンス</param>
        public Table_NHOSYU(DataManager dataManager_)
        {
            // Must come first: the toolbar, both RowLists and the radio group used below are
            // created here.
            InitializeComponent();

            D = dataManager_;
            // Placed after D is assigned, so the grid setup runs with D already holding the passed
            // DataManager.
            InitializeHoteiGrid("NHOSYU1", "VIEWIDX", false, MDIType.Monthly);

            // The toolbar is initialized with this form before its buttons are hidden, so the
            // hiding is applied on top of that setup.
            toolBarDataSelect11.Initialize(this);

            //データ選択ツールバーの表示設定
            toolBarDataSelect11.buttonNew.Visible = false;
            toolBarDataSelect11.buttonList.Visible = false;
            toolBarDataSelect11.buttonAcceptance.Visible = false;
            toolBarDataSelect11.buttonTeisyutu.Visible = false;

            this.SplitterDistance = 100;

            // The handler is attached in code rather than in the designer file, so it is only
            // active for forms built with this constructor.
            this.dataGridView1.CellEnter += new DataGridViewCellEventHandler(dataGridView1_CellEnter);
        }

        public void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Reads the attribute column of the active field, named "A_" plus its column name,
                // and when it equals 1 moves rowList2's detail to C164 at index 0; if the value is
                // missing or not a byte the cast throws and the catch ends the handler.
                if ((byte)GetActiveRow()["A_" + Lambda.Utility.GetColumnName(GetActiveFldNo())] == 1)
                {
                    rowList2.meisai.MoveFieldNo("NHOSYU_D_1_C164", 0);
                }
                // The radio group is only hidden here; nothing in this class makes it visible
                // again.
                if (GetActiveFldNo() != "NHOSYU_D_1_C165")
                    laRadioGroup1.Visible = false;
            }
            catch
            { }
        }


        #endregion

        #region オーバーライドメソッド

        public override void DPISizeChange()
        {
            base.DPISizeChange();

            // Keeps panel2 40 pixels wider than rowList1 after a DPI change, e.g. the designer
            // width of 677 gives 717.
            panel2.Width = rowList1.Width + 40;
        }


        /// <summary>
        /// DB 再表示 表示速度向上のためオーバーライド
        /// </summary>
        public override void DBReDraw()
        {
            // Refreshes the grid and then reloads both RowLists, rather than running the base
            // redraw.
            GridRedraw(false);
            SelectDataReDraw();
        }

        /// <summary>
        /// データ再表示。
        /// 行が12行に満たないときは初期行を作成してから表示する。
        /// </summary>
        public override void SelectDataReDraw()
        {
            
            // Example: 5 rows gives d = 5, CreateInitDBRows is asked for 12, and rows 5 to 11 get
            // C165; existing rows keep their value.
            if (D.T.Tables[TableName].Rows.Count < 12)
            {
                try
                {
                    D.InvokeEvent = false;
                    int d = D.T.Tables[TableName].Rows.Count;
                    D.CreateInitDBRows(TableName, 12);
                    for (int i = d; i < 12; i++)
                    {
                        // Each padded row starts with C165 equal to KKIHON_T_1_1_5, the same value
                        // that steers the forward move from NIPPAN_T_1_1_1.
                        D.T.Tables[TableName].Rows[i]["C165"] = D["KKIHON_T_1_1_5"].I;
                    }
                }
                catch { }
                D.InvokeEvent = true;
                D.ForcedInvokeCalculate("NHOSYU");
            }
            // Filters on Column1 equal to Index, sorted by SortColumn; e.g. a column "IDX" with
            // Index 3 gives the filter "IDX = 3".
            rowList1.meisai.DataRows = D.T.Tables[TableName].Select(Column1.ColumnName + " = " + Index, SortColumn);
            // Both lists get the same row array, so row positions line up across the two grids.
            rowList2.meisai.DataRows = rowList1.meisai.DataRows;
        }

        /// <summary>
        /// 入力欄設計の変更処理
        /// </summary>
        /// <param name="e">発生した倍率変更のサイズ変更前の値</param>
        public override void FormMDIBase_InputAreaSizeChange(SizeChangeEventArgs e)
        {
            // The fourteen code fields get a fixed width: NOFUCODE_LIST_SIZE times
            // AdjustmentWidth, rounded, e.g. 100 × 1.25 = 125; Handled stops the base sizing for
            // them.
            switch (e.FNo)
            {
                case "NHOSYU_D_1_C11":  //健康保険組合コード
                case "NHOSYU_D_1_C21":
                case "NHOSYU_D_1_C31":
                case "NHOSYU_D_1_C41":
                case "NHOSYU_D_1_C51":
                case "NHOSYU_D_1_C61":
                case "NHOSYU_D_1_C71":
                case "NHOSYU_D_1_C81":
                case "NHOSYU_D_1_C91":
                case "NHOSYU_D_1_C101":
                case "NHOSYU_D_1_C111":
                case "NHOSYU_D_1_C121":
                case "NHOSYU_D_1_C131":
                case "NHOSYU_D_1_C141":
                    e.Width = (int)Math.Round(HoteiUtility.NOFUCODE_LIST_SIZE * ControlsManager.GetInstance().AdjustmentWidth);
                    e.Handled = true;
                    break;
                default:
                    base.FormMDIBase_InputAreaSizeChange(e);
                    break;
            }
        }

        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            //FieldNoの値を取得する
            try
            {
                switch (e_.FNo)
                {
                    #region ①

                    //③で行わないを選択した際の特殊移動
                    case "NHOSYU_D_1_C165":     //③
                        // Down from C165 goes to C13 in rowList1 when the row's C165 is "1",
                        // otherwise to C152.
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            //次の表で入力できる欄まで移動
                            if (GetActiveRow()["C165"].ToString() == "1")
                            {
                                MoveFieldNo(rowList1, "NHOSYU_D_1_C13", true);
                            }
                            else
                            {
                                MoveFieldNo("NHOSYU_D_1_C152");
                            }
                            e_.Handled = true;
                        }
                        else if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                              || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)
                              || e_.KeyEventArgs.KeyCode == Keys.Up)       //Shift+タブ、Shift+Enter、↑の場合ば一つ上の入力欄に移動する
                        {
                            // Backward keys from C165 return to NIPPAN_T_1_1_1.
                            MoveFieldNo("NIPPAN_T_1_1_1");
                            e_.Handled = true;
                        }
                        break;
                    #endregion

                    #region ②

                    //②
                    case "NHOSYU_D_1_C11":
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                            || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)
                            || e_.KeyEventArgs.KeyCode == Keys.Up)       //Shift+タブ、Shift+Enter、↑の場合ば一つ上の入力欄に移動する
                        {
                            // For backward keys from C11, a Protect attribute on C165 sends the
                            // cursor to C165; any other attribute sends it to NIPPAN_T_1_1_1.
                            if((FieldAttribute)GetActiveRow()["A_C165"] == FieldAttribute.Protect)
                            {
                                MoveFieldNo("NHOSYU_D_1_C165");
                                e_.Handled = true;
                            }
                            else
                            {
                                MoveFieldNo("NIPPAN_T_1_1_1");
                                e_.Handled = true;
                            }
                        }
                        break;

                    // Same rule as C11 but only for Up; Shift+Tab and Shift+Enter from these
                    // fields fall through to the base move.
                    case "NHOSYU_D_1_C12":
                    case "NHOSYU_D_1_C13":
                    case "NHOSYU_D_1_C14":
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            if ((FieldAttribute)GetActiveRow()["A_C165"] == FieldAttribute.Protect)
                            {
                                MoveFieldNo("NHOSYU_D_1_C165");
                                e_.Handled = true;
                            }
                            else
                            {
                                MoveFieldNo("NIPPAN_T_1_1_1");
                                e_.Handled = true;
                            }
                        }
                        break;

                    case "NHOSYU_D_1_C121": //①
                    case "NHOSYU_D_1_C122":
                    case "NHOSYU_D_1_C123":
                        // Down from C121 to C123 jumps into rowList2 at C164; the C164 case below
                        // sends Up back to C121 in rowList1.
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            MoveFieldNo(rowList2, "NHOSYU_D_1_C164", true);
                            e_.Handled = true;
                        }
                        break;

                    case "NHOSYU_D_1_C164": //②
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            MoveFieldNo(rowList1, "NHOSYU_D_1_C121", true);
                            e_.Handled = true;
                        }
                        break;

                    case "NHOSYU_D_1_C124": 
                        // && binds tighter than ||, so this reads as forward Tab, forward Enter,
                        // or Down.
                        if (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
                            || !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return
                            || e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            // Forward from C124 goes to C152 in rowList2; the C152 case below
                            // reverses it to C124 in rowList1.
                            MoveFieldNo(rowList2, "NHOSYU_D_1_C152", true);
                            e_.Handled = true;
                        }
                        break;

                    case "NHOSYU_D_1_C152":
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                            || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)
                            || e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            MoveFieldNo(rowList1, "NHOSYU_D_1_C124", true);
                            e_.Handled = true;
                        }
                        break;

                    case "NIPPAN_T_1_1_1":
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                            || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)
                            || e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            // Zero in KKIHON_T_1_1_5 sends a forward move to C165; any other value
                            // skips it and enters rowList1 at C11.
                            if(D["KKIHON_T_1_1_5"].I == 0)
                            {
                            MoveFieldNo("NHOSYU_D_1_C165");
                                 e_.Handled = true;
                            }
                            else
                            {
                            MoveFieldNo(rowList1, "NHOSYU_D_1_C11", true);
                            e_.Handled = true;
                            }
                        }
                        break;
                        #endregion
                }
            }
            catch { }
            // The base move runs only when no case set Handled, including after an exception
            // inside the switch.
            if (!e_.Handled)
                base.FormMDIBase_MovingCell(e_);
        }

        #endregion

        #region プライベートメソッド

        /// <summary>
        /// 行の編集状態を作成して返す
        /// </summary>
        /// <returns>行の編集状態</returns>
        protected override RowEditState ChangeRowEditStateEx()
        {
            // Row edit state is built by HoteiUtility from this form.
            return HoteiUtility.ChangeRowEditStateEx(this);
        }

        #endregion

        private void Table_NHOSYU_Load(object sender, EventArgs e)
        {
          
        }

        private void Table_NHOSYU_Shown(object sender, EventArgs e)
        {
            // Shown fires on first display, putting the cursor on C165 before any other field.
            MoveFieldNo("NHOSYU_D_1_C165");
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Each panel2 repaint copies the form's back colour onto the radio group,
                // replacing the LightGray set in the designer.
                laRadioGroup1.BackColor = this.BackColor;
            }
            catch
            { }
        }

        public void Row1Redarw()
        {
            // Redraws only rowList1; rowList2 is left as it is.
            rowList1.ReDraw();
        }

    }
}
