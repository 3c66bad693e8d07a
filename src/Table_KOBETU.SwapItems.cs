/*
 * Edits the detail-row layouts of an entry grid while it runs: cells and fixed text cells are
 * removed from or added back to RowList objects, and the fields that the cursor moves to are
 * rewired. SwapKOBETU2 deletes the cells in the lower-right part of a layout chosen by year,
 * unless a flag field equals 1. RegisterTargetItemsKOBETU6 picks a layout by tab key and stores
 * it, with the cells it toggles, in shared fields. SwapKOBETU6 then uses those fields, showing or
 * hiding the cells according to the row's C1061. RegisterMultiInputCells collects the two date
 * cells that MultiInputCheckStr checks, and OnKeyDown adds cursor handling before the base key
 * handling.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using DB = Hand.Fendevio.Hotei37.DB;


namespace Hand.Fendevio.Hotei37
{
    public partial class Table_KOBETU : FormMDIBaseHotei, IHoteiGamen2
    {
        #region 画面項目操作

        #region 令和2年収入欄の表示非表示
        /// <summary>
        /// 帳票設定に応じて控除対象配偶者他の項目を入力可能にする
        /// 21までは表示かつ入力禁止
        /// </summary>
        private void SwapKOBETU2()
        {
            // An exception anywhere in the layout edit is caught and dropped, so the layout stays
            // as far as the edit got.
            try
            {
                //申告書B・第二表の令和2年以降の入力項目表示/非表示を切り替える（2件目以降は適用されないため）
                if (D["KKIHON_T_1_1_19"].I != 1)//1が令和2年以降、2と3はない
                {
                    RowList rowList;
                    // The year value picks the layout: for example 8 selects rowList2_3, and 7 or
                    // less selects rowList2_0.
                    if (D["X_NENBUN"].I > 7)
                    {
                        rowList = rowList2_3;
                    }
                    else
                    {
                        rowList = rowList2_0;

                    }

                    // The loop walks backwards so that RemoveAt does not shift the entries still
                    // to be visited. A cell is deleted only when both X >= 41 and Y >= 11 hold:
                    // (41, 11) goes, while (40, 20) stays.
                    for (int i = rowList.MeisaiFixedCells.Count - 1; i >= 0; i--)
                    {
                        FixedCell fc = rowList.MeisaiFixedCells[i];
                        if (fc.Location.X >= 41 && fc.Location.Y >= 11)
                        {
                            // Removed cells are not kept anywhere, so a later call cannot put them
                            // back into this layout.
                            rowList.MeisaiFixedCells.RemoveAt(i);
                        }
                    }

                    for (int i = rowList.MeisaiCells.Count - 1; i >= 0; i--)
                    {
                        Cell c = rowList.MeisaiCells[i];
                        if (c.Location.X >= 41 && c.Location.Y >= 11)
                        {
                            rowList.MeisaiCells.RemoveAt(i);
                        }
                        else
                        {
                            // Among the kept cells, only C724 gets new move targets: its next
                            // target is cleared and its down target becomes C411.
                            switch (c.FieldName)
                            {
                                case "KOBETU_D_2_C724":
                                    c.MoveNext = "";
                                    c.MoveDown = "KOBETU_D_2_C411";
                                    break;
                            }
                        }
                    }
                }
            }
            catch
            { }
        }
        #endregion

        #region 源泉徴収票による年末調整等のための給与所得・退職所得以外の所得・控除に関する事項
        /// <summary>
        /// タブ設定に応じて給与所得・退職所得以外の所得、所得控除の額入力のON/OFF切り替えをする
        /// </summary>
        /// <example>
        /// xmlに<RowList>タグで構成見本
        /// settingCells：入力欄を制
        /// fixedCells：文字欄を制御、罫線は罫線設定の所の調整をする
        /// cells：文字欄を制御、罫線を制御
        /// </example>
        /// <remarks>登録タグ名を列挙子で変更するためKobetuTabKeyを導入しています。</remarks>
        private void RegisterTargetItemsKOBETU6(KobetuTabKey tabKey)
        {


            // Each of the four cases sets the layout and both target lists. Fixed cells are
            // matched by grid position and input cells by field name.
            List<Point> fixedTargetPoints = null;
            List<string> cellTargetPoints = null;
            switch (tabKey)
            {
                case KobetuTabKey.源泉徴収票_新規:
                    rowListKOBETU6 = rowList6_0_1;
                    //rowList6_0_1入力部分
                    fixedTargetPoints = new List<Point>()
                    {
                        new Point(59, 3),new Point(41, 3)
                    };
                    cellTargetPoints = new List<string>()
                    {
                        "KOBETU_D_6_C1310","KOBETU_D_6_C1316"
                    };
                    break;

                case KobetuTabKey.源泉徴収票_新規_eLTax:
                    rowListKOBETU6 = rowList6_1_1;
                    //rowList6_1_1入力部分
                    fixedTargetPoints = new List<Point>()
                    {
                        new Point(59, 3),new Point(41, 3)
                    };
                    cellTargetPoints = new List<string>()
                    {
                        "KOBETU_D_6_C1310","KOBETU_D_6_C1316"
                    };
                    break;


                // The correction layouts match the same two fixed cells at row 8 instead of row 3,
                // and use the same two field names as the new-form layouts.
                case KobetuTabKey.源泉徴収票_訂正:
                    rowListKOBETU6 = rowList6_2_1;
                    //rowList6_2_1入力部分
                    fixedTargetPoints = new List<Point>()
                    {
                        new Point(59, 8),new Point(41, 8)
                    };
                    cellTargetPoints = new List<string>()
                    {
                        "KOBETU_D_6_C1310","KOBETU_D_6_C1316"
                    };
                    break;

                case KobetuTabKey.源泉徴収票_訂正_eLTax:
                    rowListKOBETU6 = rowList6_3_1;
                    //rowList6_3_1入力部分
                    fixedTargetPoints = new List<Point>()
                    {
                        new Point(59, 8),new Point(41, 8)
                    };
                    cellTargetPoints = new List<string>()
                    {
                        "KOBETU_D_6_C1310","KOBETU_D_6_C1316"
                    };
                    break;
            }

            if (rowListKOBETU6 != null)
            {
                // Fresh lists are built on each call, so cells cached by an earlier registration
                // are dropped.
                fixedCellsKOBETU6 = new List<FixedCell>();
                foreach (FixedCell fixedCell in rowListKOBETU6.MeisaiFixedCells)
                {
                    // Point compares by value, so any fixed cell at (59, y) or (41, y) matches,
                    // whichever instance it is.
                    if (fixedTargetPoints.IndexOf(fixedCell.Location) >= 0)
                    {
                        fixedCellsKOBETU6.Add(fixedCell);
                    }
                    else if (fixedCell.Text == "KOBETU_D_6_C1311")
                    {
                        fixedCellKOBETU6_C1311 = fixedCell;
                    }
                }

                cellsKOBETU6 = new List<Cell>();
                foreach (Cell cell in rowListKOBETU6.MeisaiCells)
                {
                    if (cellTargetPoints.IndexOf(cell.FieldName) >= 0)
                    {
                        cellsKOBETU6.Add(cell);
                    }
                }
            }
        }

        /// <summary>
        /// 処理区分によって文字欄の表示/非表示を制御する
        /// </summary>
        /// <param name="row">表示非表示を制御する他のデータが入っているレコード</param>
        private void SwapKOBETU6(System.Data.DataRow row)
        {

            // The column must be stored as a byte for this unboxing cast to work. The value 1
            // shows the cached cells, and any other value hides them.
            if ((byte)row["C1061"] == 1)
            {
                // 文字欄表示
                AddMeisaiItems(rowListKOBETU6, fixedCellsKOBETU6, cellsKOBETU6);
                // 年末調整をする場合の遷移を調整する
                SwapMoveFieldNoKOBETU6(true);

            }
            else
            {
                // 文字欄非表示
                RemoveMeisaiItems(rowListKOBETU6, fixedCellsKOBETU6, cellsKOBETU6);

                // 年末調整をしない場合の遷移を調整する
                SwapMoveFieldNoKOBETU6(false);

            }

            if (fixedCellKOBETU6_C1311 != null)
            {
                // The fixed cell's text becomes the string form of C1311; a DBNull value gives an
                // empty string.
                fixedCellKOBETU6_C1311.Text = row["C1311"].ToString();
            }

        }

        /// <summary>
        /// 源泉徴収票の年末調整をするかによって、C1063:C1064の遷移先を変更する
        /// </summary>
        private void SwapMoveFieldNoKOBETU6(bool isShowC1310)
        {
            // The method does nothing until a layout has been registered.
            if (rowListKOBETU6 == null)
            {
                return;
            }

            // With the cells shown, C1063 and C1064 route through C1316 and C1310, and C1068 and
            // C1069 go up to C1310. C1070 and C1071 are left as they are.
            if (isShowC1310)
            {
                foreach (Cell cell in rowListKOBETU6.MeisaiCells)
                {
                    switch (cell.FieldName)
                    {
                        case "KOBETU_D_6_C1063":
                            cell.MoveNext = "KOBETU_D_6_C1316";
                            break;
                        case "KOBETU_D_6_C1064":
                            cell.MovePrev = "KOBETU_D_6_C1310";
                            break;
                        case "KOBETU_D_6_C1068":
                            cell.MoveUp = "KOBETU_D_6_C1310";
                            break;
                        case "KOBETU_D_6_C1069":
                            cell.MoveUp = "KOBETU_D_6_C1310";
                            break;
                    }
                }


            }
            else
            {
                // With the cells hidden, the routes skip C1310 and C1316, pairing C1063 with C1064
                // directly. C1070 and C1071 are also set to point at each other.
                foreach (Cell cell in rowListKOBETU6.MeisaiCells)
                {
                    switch (cell.FieldName)
                    {
                        case "KOBETU_D_6_C1063":
                            cell.MoveNext = "KOBETU_D_6_C1064";
                            break;
                        case "KOBETU_D_6_C1064":
                            cell.MovePrev = "KOBETU_D_6_C1063";
                            break;
                        case "KOBETU_D_6_C1068":
                            cell.MoveUp = "KOBETU_D_6_C1063";
                            break;
                        case "KOBETU_D_6_C1069":
                            cell.MoveUp = "KOBETU_D_6_C1063";
                            break;
                        case "KOBETU_D_6_C1070":
                            cell.MoveNext = "KOBETU_D_6_C1071";
                            break;
                        case "KOBETU_D_6_C1071":
                            cell.MovePrev = "KOBETU_D_6_C1070";
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 文字欄追加
        /// </summary>
        /// <param name="rowList"></param>
        /// <param name="fixedCells"></param>
        /// <param name="cells"></param>
        private void AddMeisaiItems(RowList rowList, List<FixedCell> fixedCells, List<Cell> cells)
        {
            if (rowList == null || fixedCells == null || cells == null)
            {
                return;
            }

            // The IndexOf check keeps repeated calls from adding a cell twice. Restored cells are
            // appended to the end of each list, not put back in their earlier position.
            foreach (FixedCell fixedCell in fixedCells)
            {
                if (rowList.MeisaiFixedCells.IndexOf(fixedCell) < 0)
                {
                    rowList.MeisaiFixedCells.Add(fixedCell);
                }
            }

            foreach (Cell cell in cells)
            {
                if (rowList.MeisaiCells.IndexOf(cell) < 0)
                {
                    rowList.MeisaiCells.Add(cell);
                }
            }
        }

        /// <summary>
        /// 文字欄削除
        /// </summary>
        /// <param name="rowList"></param>
        /// <param name="fixedCells"></param>
        /// <param name="cells"></param>
        private void RemoveMeisaiItems(RowList rowList, List<FixedCell> fixedCells, List<Cell> cells)
        {
            if (rowList == null || fixedCells == null || cells == null)
            {
                return;
            }

            foreach (FixedCell fixedCell in fixedCells)
            {
                // Only the first occurrence is removed, and cells that are already absent are
                // skipped.
                int index = rowList.MeisaiFixedCells.IndexOf(fixedCell);
                if (index >= 0)
                {
                    rowList.MeisaiFixedCells.RemoveAt(index);
                }
            }

            foreach (Cell cell in cells)
            {
                int index = rowList.MeisaiCells.IndexOf(cell);
                if (index >= 0)
                {
                    rowList.MeisaiCells.RemoveAt(index);
                }
            }
        }
        #endregion

        #region 所得の内訳書（退職所得の受給に関する申告書）
        /// <summary>
        /// 所得の内訳書（退職所得の受給に関する申告書）の西暦年号を画面項目定義名から取得し、
        /// 年月日入力欄の数値チェック分岐を作成する
        /// </summary>
        private void RegisterMultiInputCells()
        {
            if (D == null) return;

            // For example, year value 7 uses rowList8_0 and 8 uses rowList8_4.
            RowList rowList = D["X_NENBUN"].I <= 7 ? rowList8_0 : rowList8_4;

            foreach (Cell cell in rowList.MeisaiCells)
            {
                switch (cell.FieldName)
                {
                    case "KOBETU_D_8_C1915":
                    case "KOBETU_D_8_C1941":
                        // Cells are appended without clearing the list first, so the list holds
                        // whatever earlier calls added.
                        multiInputCells.Add(cell);
                        break;
                }
            }
        }

        /// <summary>
        /// 対象入力欄の場合、チェックされた値を返却する
        /// 対象以外の場合、受け取った値を返却する
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        public string MultiInputCheckStr(string fieldName, string text)
        {
            // The first cell whose field name equals fieldName decides the check. A Row instance
            // is created only to run its check on that cell.
            foreach (Cell cell in multiInputCells)
            {
                if (cell.FieldName == fieldName)
                {
                    Row row = new Row();
                    return row.MultiInputCheckStr(cell, text);
                }
            }
            // Fields outside the collected set pass through unchanged.
            return text;
        }
        #endregion

        #region 画面項目操作
        /// <summary>
        /// キー操作の後処理
        /// </summary>
        /// <param name="e">押下したキー情報</param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Right:
                    // 住宅借入金の繰越控除欄にて最右行へ移動、10,000,000円超かつC1935が“○”の
                    // 場合はC1947の入力欄へ移動させる
                    if (GetActiveFldNo() == "KOBETU_D_8_C1941")
                    {

                        // When the active row is not a KOBETU8Row, the cast yields null and the
                        // extra move is skipped.
                        DB.KOBETU8Row r = GetActiveRow() as DB.KOBETU8Row;
                        if (r == null)
                        {
                            break;
                        }
                        // Both conditions must hold. With "○", a C1904 of 10,000,001 jumps to
                        // C1947, while exactly 10,000,000 does not.
                        if ((r.C1935 == "○") && (r.C1904 > 10000000))
                        {
                            MoveFieldNo("KOBETU_D_8_C1947");
                        }
                    }
                    break;

                case Keys.End:
                    // The eleven listed fields get extra leave-cell handling when End is pressed.
                    switch (GetActiveFldNo())
                    {
                        case "KOBETU_D_2_C1961":
                        case "KOBETU_D_2_C1981":
                        case "KOBETU_D_2_C2001":
                        case "KOBETU_D_2_C2021":
                        case "KOBETU_D_2_C2041":
                        case "KOBETU_D_2_C2061":
                        case "KOBETU_D_2_C2081":
                        case "KOBETU_D_2_C2101":
                        case "KOBETU_D_2_C2121":
                        case "KOBETU_D_2_C2141":
                        case "KOBETU_D_2_C2161":
                            // 画面は画面項目定義名に設定されているため、
                            // 年分に応じた明細のセル離脱処理を呼び出す

                            if (D["X_NENBUN"].I > 7)
                            {
                                // The layout is chosen by year in the same way as elsewhere:
                                // values above 7 use rowList2_4, and 7 or less use rowList2_1.
                                rowList2_4.ExecuteLeaveCell(false);
                            }
                            else
                            {
                                rowList2_1.ExecuteLeaveCell(false);
                            }
                            
                            
                            break;
                    }

                    break;
            }
            // The base handler runs after every case, including after the jump to C1947 and after
            // the early break on a null row.
            base.OnKeyDown(e);
        }
        #endregion
        #endregion





    }
}
