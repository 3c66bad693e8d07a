/*
 * Edits rows of the TAISYK1 table. The DataManager constructor binds the grid and toolbar, drops
 * the old panel and routes all redraws through rowList_new. New rows get default values, and the
 * column groups C82–C90 and C91–C98 start locked as display-only. When focus lands on a locked
 * cell in C82–C98, the cell-enter handler sends it to the nearest selector field (C80, C82 or
 * C91). After a cell is recalculated, the date pairs registered in RegisteredDateGroups are
 * checked for an end date before the start date, and entries in C90 and C98 are checked for a
 * count above 5.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Hotei37.Validating;

namespace Hand.Fendevio.Hotei37
{
    public partial class Table_TAISYK_0 : FormMDIBaseHotei, IHoteiGamen3
    {
        /// <summary>
        /// データ選択ツールバー
        /// </summary>
        public ToolBarDataSelect7 ToolBarDataSelect { get { return this.toolBarDataSelect71; } }

        /// <summary>
        /// Adds six date groups to the caller's list. Each group is the table name plus four column
        /// names.
        /// </summary>
        public static void RegisteredDateGroups(List<DateGroup> dateGroups)
        {
            // This group and the next are the start and end dates compared in
            // FormMDIBase_CalculatedCell when C63–C71 change. The following pairs belong to the
            // C106 and C108 date ranges checked there.
            dateGroups.Add(new DateGroup("TAISYK1", "C63", "C64", "C65", "C66"));
            dateGroups.Add(new DateGroup("TAISYK1", "C68", "C69", "C70", "C71"));
            dateGroups.Add(new DateGroup("TAISYK1", "C106", "C84", "C85", "C86"));
            dateGroups.Add(new DateGroup("TAISYK1", "C107", "C87", "C88", "C89"));
            dateGroups.Add(new DateGroup("TAISYK1", "C108", "C92", "C93", "C94"));
            dateGroups.Add(new DateGroup("TAISYK1", "C109", "C95", "C96", "C97"));
        }

        //
        // コンストラクタ
        //

        public Table_TAISYK_0()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only this constructor assigns D and currentRow. SelectDataReDraw dereferences
        /// currentRow, so a form built with the parameterless constructor must not be redrawn.
        /// </summary>
        public Table_TAISYK_0(DataManager dataManager_)
        {
            InitializeComponent();

            // 初期化
            this.D = dataManager_;
            InitializeHoteiGrid("TAISYK1", "VIEWIDX", true, FormMDIBaseHotei.MDIType.Normal);
            InitializeTAISYK(this.toolBarDataSelect71, this.TeisyutuSettei, this);
            // The old layout's row list is disposed and its panel hidden. panel_new, which also
            // docks to fill, is the only visible editing area.
            this.rowList_old.Dispose();
            this.panel_old.Visible = false;
            this.currentRow = this.rowList_new;


            // The handler is attached after the grid is initialised, so the redirect logic only
            // runs for a fully set-up grid.
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(dataGridView1_CellEnter);
            RegisteredDateGroups(this._dateGroups);
        }

        /// <summary>
        /// This method is static and public so other forms can apply the same toolbar and
        /// submission settings. Each setting names a column of TAISYK1.
        /// </summary>
        public static void InitializeTAISYK(ToolBarDataSelect7 toolbar_, TeisyutuKubunSettei settei_, FormMDIBaseHotei mdi_)
        {
            toolbar_.Initialize(mdi_);
            // On a read-only data manager, the acceptance button is disabled.
            toolbar_.buttonAcceptance.Enabled = !mdi_.D.IsReadOnly; 

            settei_.IsAutoSettei = false;
            settei_.IsPostMei = true;
            settei_.TeisyutuKubun = "C20";
            settei_.JyukyusyaNo = "C11";
            settei_.YakusyokuMei = "C18";
            settei_.Simei = "C19";
            settei_.Kingaku = "C81";
        }

        public override void DBReDraw()
        {
            GridRedraw(false);
            this.SelectDataReDraw();
        }

        /// <summary>
        /// An initial row set is first ensured for the table. Then only rows whose Column1 column
        /// equals Index are shown, ordered by SortColumn, for example "&lt;column&gt; = 3" with
        /// SortColumn as the sort string.
        /// </summary>
        public override void SelectDataReDraw()
        {
            // データを取得して再描画
            this.D.CreateInitDBRows(this.TableName, 1);
            currentRow.meisai.DataRows = this.D.T.Tables[this.TableName].Select(Column1.ColumnName + " = " + this.Index, this.SortColumn);
        }
        /// <summary>
        /// This is the row list the redraw writes into. It stays null unless the DataManager
        /// constructor runs.
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.RowList currentRow = null;

        private void dataGridView1_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                // A field number such as "TAISYK_D_1_C85" splits on '_' into four parts, and part
                // 3 is "C85". A shorter name throws, and the empty catch below ignores that.
                string fno = this.GetActiveFldNo().Split('_')[3];

                int fieldIdx = 0;
                // For example, "C85" becomes 85. Only cells whose own A_ attribute is DspNoInp are
                // redirected: 82 goes to C80, 83–91 go to C82, and 92–98 go to C91. In each case,
                // if a selector further up is itself locked, focus goes to that selector's own
                // anchor instead.
                if (int.TryParse(fno.Replace("C", ""), out fieldIdx))
                {
                    // 現在選択中の欄の状態をチェックする。
                    if ((byte)GetActiveRow()["A_" + fno] == (byte)FieldAttribute.DspNoInp)
                    {
                        // 入力できない欄に入った場合、対応する選択欄へ移動する
                        if (fieldIdx == 82)
                        {
                            MoveFieldNo("TAISYK_D_1_C80", GetActiveRowIndex());
                        }
                        else if (82 < fieldIdx && fieldIdx <= 91)
                        {
                            if ((byte)GetActiveRow()["A_C82"] == (byte)FieldAttribute.DspNoInp)
                            {
                                MoveFieldNo("TAISYK_D_1_C80", GetActiveRowIndex());
                            }
                            else
                            {
                                MoveFieldNo("TAISYK_D_1_C82", GetActiveRowIndex());
                            }
                        }
                        else if (91 < fieldIdx && fieldIdx <= 98)
                        {
                            // For example, entering locked C95 while C82 is open but C91 is locked
                            // moves focus to C82, because C91 cannot be used yet.
                            if ((byte)GetActiveRow()["A_C82"] == (byte)FieldAttribute.DspNoInp)
                            {
                                MoveFieldNo("TAISYK_D_1_C80", GetActiveRowIndex());
                            }
                            else if ((byte)GetActiveRow()["A_C91"] == (byte)FieldAttribute.DspNoInp)
                            {
                                MoveFieldNo("TAISYK_D_1_C82", GetActiveRowIndex());

                            }
                            else
                            {
                                MoveFieldNo("TAISYK_D_1_C91", GetActiveRowIndex());
                            }
                        }
                    }
                }
            }
            catch { }
        }

        // レコードにデフォルト値を設定する。
        public override void SetDefaultValue()
        {
            base.SetDefaultValue();
            try
            {
                // Row events are switched off while defaults are written. They are switched back
                // on after the catch, so they return to true even if writing the defaults throws.
                this.D.InvokeEvent = false;
                DefaultValueSetProc(this.D);
            }
            catch { }
            this.D.InvokeEvent = true;
        }

        public static void DefaultValueSetProc(Lambda.DataManager D_)
        {
            // The defaults go to the last row of TAISYK1, which is assumed to be the one just
            // added. On an empty table the index is -1 and the lookup throws.
            DataRow drRow = D_.T.Tables["TAISYK1"].Rows[D_.T.Tables["TAISYK1"].Rows.Count - 1];
            drRow.BeginEdit();
            drRow["C24"] = 1;
            drRow["C25"] = 1;

            drRow["C20"] = 1;
            drRow["C21"] = 0;

            // Both selectors start at 0, and every field in their groups, including C82 and C91
            // themselves, is marked display-only. This is the state that the cell-enter redirect
            // and the Down-key jump to C91 rely on.
            drRow["C82"] = 0;
            drRow["C91"] = 0;


            // 入力できない状態をセットする
            drRow["A_C82"] = FieldAttribute.DspNoInp;
            drRow["A_C83"] = FieldAttribute.DspNoInp;


            drRow["A_C84"] = FieldAttribute.DspNoInp;
            drRow["A_C85"] = FieldAttribute.DspNoInp;
            drRow["A_C86"] = FieldAttribute.DspNoInp;
            drRow["A_C87"] = FieldAttribute.DspNoInp;
            drRow["A_C88"] = FieldAttribute.DspNoInp;
            drRow["A_C89"] = FieldAttribute.DspNoInp;
            drRow["A_C90"] = FieldAttribute.DspNoInp;

            drRow["A_C91"] = FieldAttribute.DspNoInp;
            drRow["A_C92"] = FieldAttribute.DspNoInp;
            drRow["A_C93"] = FieldAttribute.DspNoInp;
            drRow["A_C94"] = FieldAttribute.DspNoInp;
            drRow["A_C95"] = FieldAttribute.DspNoInp;
            drRow["A_C96"] = FieldAttribute.DspNoInp;
            drRow["A_C97"] = FieldAttribute.DspNoInp;
            drRow["A_C98"] = FieldAttribute.DspNoInp;

            drRow.EndEdit();
        }

        //
        // 一覧の列設定
        //
        protected override void SettingColumn()
        {
            base.SettingColumn();
            // Column1 is the column SelectDataReDraw filters on, so it is hidden. The list shows
            // C11 and C19, with C19 given the standard name-column width.
            this.Column1.IsVisible = false;
            this.Column2.ColumnName = "C11";
            this.Column3.ColumnName = "C19";
            this.Column3.Width = HoteiUtility.SYAIN_SIMEI_SIZE;
        }

        // データ選択処理 -----------------------------------
        //
        //
        public override void ToolBarExecuteList(object sender, EventArgs e)
        {
            // バリデーション
            if (IsCancelValidating()) return;

            // 現在編集中のセル情報をデータベースにセットする
            if (this.Row.Editor != null) ((Lambda.Controls.IInputCompo)this.Row.Editor).LeaveCell();

            // The dialog is disposed when it closes. Focus then returns to C11, the same field
            // DefaultFieldNo names.
            using (FormDataList dataList = new FormDataList(this.D, this, true))
            {
                dataList.ShowDialog();
            }
            MoveFieldNo("TAISYK_D_1_C11");
        }

        public override void FormMDIBase_MovingCell(Hand.Fendevio.Lambda.Controls.MoveEventArgs e_)
        {
            try
            {
                switch (e_.FNo)
                {
                    case "TAISYK_D_1_C106":
                    case "TAISYK_D_1_C84":
                    case "TAISYK_D_1_C85":
                    case "TAISYK_D_1_C86":
                    case "TAISYK_D_1_C107":
                    case "TAISYK_D_1_C87":
                    case "TAISYK_D_1_C88":
                    case "TAISYK_D_1_C89":
                    case "TAISYK_D_1_C90":
                        // While C91 is 0, pressing Down in any C106/C84–C90 cell jumps straight to
                        // C91. Marking the event handled stops the base class from moving focus a
                        // second time.
                        if ((byte)(GetActiveRow()["C91"]) == 0)
                        {
                            if (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Down)
                            {
                                MoveFieldNo("TAISYK_D_1_C91");
                                e_.Handled = true;
                            }
                        }
                        break;
                }
            }
            catch { }
            // If the cast above throws, for example on a DBNull value, the event is still
            // unhandled and normal movement applies.
            if (!e_.Handled) base.FormMDIBase_MovingCell(e_);
        }

        public override void FormMDIBase_BeforeCalculate(Hand.Fendevio.Lambda.Controls.CalcEventArgs e)
        {
            base.FormMDIBase_BeforeCalculate(e);
        }

        public override void FormMDIBase_CalculatedCell(string fno_)
        {
            DataRow row = GetActiveRow();
            // Only strongly typed TAISYK1 rows are validated. Any other row skips the checks, but
            // the base calculation still runs.
            if (row is DB.TAISYK1Row)
            {
                DB.TAISYK1Row kubunsettei = (DB.TAISYK1Row)row;

                switch (fno_)
                {
                    case "TAISYK_D_1_C63":
                    case "TAISYK_D_1_C64":
                    case "TAISYK_D_1_C65":
                    case "TAISYK_D_1_C66":
                    case "TAISYK_D_1_C68":
                    case "TAISYK_D_1_C69":
                    case "TAISYK_D_1_C70":
                    case "TAISYK_D_1_C71":
                        // 終了日が開始日より前だったら
                        if (HoteiUtility.IsEndDateBeforeStartDate(
                            kubunsettei.C63, kubunsettei.C64, kubunsettei.C65, kubunsettei.C66,
                            kubunsettei.C68, kubunsettei.C69, kubunsettei.C70, kubunsettei.C71))
                        {
                            MessageMan.MessageShow("HOTEI113");
                        }
                        break;
                    case "TAISYK_D_1_C106":
                    case "TAISYK_D_1_C84":
                    case "TAISYK_D_1_C85":
                    case "TAISYK_D_1_C86":
                    case "TAISYK_D_1_C107":
                    case "TAISYK_D_1_C87":
                    case "TAISYK_D_1_C88":
                    case "TAISYK_D_1_C89":
                        // When the date order is valid and C90 is open for input, a C90 value
                        // above 5 raises the count message. If the dates are reversed, only the
                        // date message appears.
                        if (HoteiUtility.IsEndDateBeforeStartDate(
                            kubunsettei.C106, kubunsettei.C84, kubunsettei.C85, kubunsettei.C86,
                            kubunsettei.C107, kubunsettei.C87, kubunsettei.C88, kubunsettei.C89))
                        {
                            MessageMan.MessageShow("HOTEI114");
                        }
                        else if (kubunsettei.A_C90 == (byte)FieldAttribute.DspInp && kubunsettei.C90 > 5)
                        {
                            MessageMan.MessageShow("HOTEI118");
                        }
                        break;
                    case "TAISYK_D_1_C90":
                        // Editing C90 directly applies the same count rule without re-checking the
                        // dates. The C98 cases below mirror this for the C108/C109 range.
                        if (kubunsettei.A_C90 == (byte)FieldAttribute.DspInp && kubunsettei.C90 > 5)
                        {
                            MessageMan.MessageShow("HOTEI118");
                        }
                        break;

                    case "TAISYK_D_1_C108":
                    case "TAISYK_D_1_C92":
                    case "TAISYK_D_1_C93":
                    case "TAISYK_D_1_C94":
                    case "TAISYK_D_1_C109":
                    case "TAISYK_D_1_C95":
                    case "TAISYK_D_1_C96":
                    case "TAISYK_D_1_C97":
                        if (HoteiUtility.IsEndDateBeforeStartDate(
                            kubunsettei.C108, kubunsettei.C92, kubunsettei.C93, kubunsettei.C94,
                            kubunsettei.C109, kubunsettei.C95, kubunsettei.C96, kubunsettei.C97))
                        {
                            MessageMan.MessageShow("HOTEI115");
                        }
                        else if (kubunsettei.A_C98 == (byte)FieldAttribute.DspInp && kubunsettei.C98 > 5)
                        {
                            MessageMan.MessageShow("HOTEI119");
                        }
                        break;
                    case "TAISYK_D_1_C98":
                        if (kubunsettei.A_C98 == (byte)FieldAttribute.DspInp && kubunsettei.C98 > 5)
                        {
                            MessageMan.MessageShow("HOTEI119");
                        }
                        break;
                }
            }
            // The base handler runs after every check, whatever field changed.
            base.FormMDIBase_CalculatedCell(fno_);
        }
    }
}
