/*
 * Handles the calculation events of the per-record (KOBETU) entry form. Before a calculation it
 * snapshots the KOBETU2 row and the edited cell's attribute, adjusts related columns or asks for
 * confirmation for certain fields, and then runs the KOBETU2 and KOBETU8 pre-hooks. After a
 * calculation it runs the follow-up checks, clears selections that no longer fit, shows
 * conditional messages and resets the saved attribute. BeforeAttr is the shared state: it is set
 * in the pre-calculation step, read by ShowMessageHotei168 and ShowMessageHotei194, and reset at
 * the end of FormMDIBase_CalculatedCell. Direct row writes are wrapped in D.InvokeEvent =
 * false/true so they don't raise further events.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// 所得明細書 個別データ表示用フォーム
    /// </summary>
    public partial class Table_KOBETU : FormMDIBaseHotei, IHoteiGamen2
    {

        #region Mahoujin定型メソッド

        /// <summary>
        /// 事前計算
        /// </summary>
        /// <param name="e"></param>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            // 変更を加えるフィールドを保持しておく
            int viewidx = (int)GetActiveRow()["VIEWIDX"];
            // The KOBETU2 row is found by the active row's VIEWIDX, so this works from any KOBETU
            // tab. Indexing [0] assumes a match exists, and it runs outside the try below.
            BackupBeforeCalcValue((DB.KOBETU2Row)D.T.Tables["KOBETU2"].Select($"VIEWIDX = '{viewidx}'")[0]);

            // Saves the attribute of the cell being edited into BeforeAttr. ShowMessageHotei168
            // and ShowMessageHotei194 later compare A_C1912 with it to tell whether the attribute
            // changed during the calculation.
            try
            {
                var row = (Rows)Row;
                // All three editor types read the attribute the same way, from their cell's field
                // name and current record number.
                if (row.Editor is laTextBox textBox)
                {
                    BeforeAttr = row.GetAttribute(textBox.Cell.FieldName, textBox.CurrentRecordNum);
                }
                else if (row.Editor is laComboBox comboBox)
                {
                    BeforeAttr = row.GetAttribute(comboBox.Cell.FieldName, comboBox.CurrentRecordNum);
                }
                else if (row.Editor is laMultilineTextBox multilineTextBox)
                {
                    BeforeAttr = row.GetAttribute(multilineTextBox.Cell.FieldName, multilineTextBox.CurrentRecordNum);
                }
            }
            catch
            {
                // 必ずマッチするわけではないので(画面右側はFieldNameとCellがずれている)
            }

            // The base pre-calculation runs only after BeforeAttr is captured, so the value saved
            // is the attribute from before the change.
            base.FormMDIBase_BeforeCalculate(e);

            switch (e.FNo)
            {
                case "KOBETU_D_1_C155":
                case "KOBETU_D_1_C156":
                case "KOBETU_D_1_C157":
                case "KOBETU_D_1_C158":
                case "KOBETU_D_1_C159":
                    // Runs only when the new value isn't "0". The check further down reads the
                    // stored value, which still holds the value from before the change.
                    if (e.Value != "0")
                    {
                        // Events are suppressed so that setting C311 to C315 doesn't start a
                        // nested calculation. The catch swallows every exception, so the flag is
                        // always restored below.
                        D.InvokeEvent = false;
                        try
                        {
                            DataRow row = GetActiveRow();
                            string pos = Utility.GetColumnName(e.FNo);
                            // Acts only on a change from zero to non-zero. If the column isn't
                            // decimal, the cast throws and the catch swallows it.
                            if ((decimal)row[pos] == 0)
                            {
                                // Looks up the KSYAIN1 rows whose C1 equals this record's VIEWIDX,
                                // ordered by VIEWIDX, and uses only the first one.
                                DataRow[] rows = D.T.Tables["KSYAIN1"].Select("C1 = " + row["VIEWIDX"].ToString(), "VIEWIDX");
                                if (rows.Length != 0)
                                {
                                    if (rows[0]["C20"].ToString() == "1")
                                    {
                                        // Each source column maps to the column 156 higher. For
                                        // example, C157 sets C313 to 1.
                                        switch (pos)
                                        {
                                            case "C155": row["C311"] = 1; break;
                                            case "C156": row["C312"] = 1; break;
                                            case "C157": row["C313"] = 1; break;
                                            case "C158": row["C314"] = 1; break;
                                            case "C159": row["C315"] = 1; break;
                                        }
                                    }
                                    
                                }
                                
                            }
                        }
                        catch
                        {
                            // 何もしない
                        }
                        D.InvokeEvent = true;
                    }
                    break;
                case "KOBETU_D_4_C808":
                case "KOBETU_D_4_C818":
                case "KOBETU_D_4_C828":
                case "KOBETU_D_4_C1408":
                case "KOBETU_D_4_C807":
                case "KOBETU_D_4_C817":
                case "KOBETU_D_4_C827":
                case "KOBETU_D_4_C1407":
                case "KOBETU_D_4_C1417":
                case "KOBETU_D_4_C1427":
                case "KOBETU_D_4_C1477":
                case "KOBETU_D_4_C838":
                case "KOBETU_D_4_C848":
                case "KOBETU_D_4_C1438":
                case "KOBETU_D_4_C837":
                case "KOBETU_D_4_C847":
                case "KOBETU_D_4_C1437":
                case "KOBETU_D_4_C877":
                case "KOBETU_D_4_C887":
                case "KOBETU_D_4_C878":
                case "KOBETU_D_4_C888":
                case "KOBETU_D_4_C906":
                case "KOBETU_D_4_C916":
                case "KOBETU_D_4_C926":
                case "KOBETU_D_4_C905":
                case "KOBETU_D_4_C915":
                case "KOBETU_D_4_C925":
                case "KOBETU_D_4_C931":
                case "KOBETU_D_4_C932":
                    // Only a KOBETU4 active row is handled. With any other row type, `as` yields
                    // null and the case does nothing.
                    DB.KOBETU4Row row4 = GetActiveRow() as DB.KOBETU4Row;
                    if (row4 != null)
                    {
                        D.InvokeEvent = false;
                        // BeginEdit and EndEdit bracket the clearing write, and the finally block
                        // always runs EndEdit and re-enables events.
                        row4.BeginEdit();
                        try
                        {
                            // 損害の場合は「8」のフィールドを
                            // 横譲渡の場合は「4」のフィールド
                            string fieldname = Utility.GetColumnName(e.FNo);
                            // The counterpart column is the edited column with its last digit
                            // replaced by chgKind. For example, C808 gives C809, C807 also gives
                            // C809, C1477 gives C1479 and C906 gives C908.
                            string chgKind = "9";
                            switch (e.FNo)
                            {
                                case "KOBETU_D_4_C906":
                                case "KOBETU_D_4_C916":
                                case "KOBETU_D_4_C926":
                                case "KOBETU_D_4_C905":
                                case "KOBETU_D_4_C915":
                                case "KOBETU_D_4_C925":
                                    chgKind = "8";
                                    break;
                            }

                            string tmpColumnName;
                            switch (e.FNo)
                            {
                                // 横譲渡の場合
                                case "KOBETU_D_4_C931":
                                case "KOBETU_D_4_C932":
                                    // Replaces the second-to-last digit with "4". For example,
                                    // "C931" becomes "C9" + "4" + "1" = "C941", and C932 becomes
                                    // C942.
                                    tmpColumnName = fieldname.Substring(0, fieldname.Length - 2) + "4" + fieldname.Substring(fieldname.Length - 1);
                                    break;
                                default:
                                    tmpColumnName = fieldname.Substring(0, fieldname.Length - 1) + chgKind;
                                    break;
                            }
                            

                            // An empty counterpart needs no confirmation, so the edit goes through
                            // unchanged.
                            if (String.IsNullOrEmpty(row4[tmpColumnName].ToString()))
                            {
                                // 何もしない
                            }
                            else
                            {
                                // On "OK" the counterpart is cleared, so the two fields never both
                                // hold a value. On any other answer the event is marked handled.
                                if (D.MessageManKobetu.MessageShow("HOTEI147", null, true) == "OK")
                                {
                                    row4[tmpColumnName] = "";
                                }
                                else
                                {
                                    // For C906, C916 and C926 the checkbox is set opposite to the
                                    // requested value, so it shows its state from before the
                                    // change. For example, e.Value "1" leaves it unchecked. The
                                    // other fields in this group restore no control.
                                    e.Handled = true;
                                    switch (e.FNo)
                                    {
                                        case "KOBETU_D_4_C906":
                                            this.laCheckBox4_0_1.Checked = e.Value == "0";
                                            break;
                                        case "KOBETU_D_4_C916":
                                            this.laCheckBox4_0_2.Checked = e.Value == "0";
                                            break;
                                        case "KOBETU_D_4_C926":
                                            this.laCheckBox4_0_3.Checked = e.Value == "0";
                                            break;
                                    }
                                }

                                
                            }
                        }
                        catch
                        {
                            // 何もしない
                        }
                        finally
                        {
                            row4.EndEdit();
                            D.InvokeEvent = true;
                        }
                        
                    }
                    break;
            }

            // These two hooks run for every field, even when e.Handled was set above.
            BeforeCalculateKOBETU2(e);
            BeforeCalculateKOBETU8(e);

        }

        /// <summary>
        /// Re-selects the combo item that matches the stored code for C1950 and C1920 after the
        /// combo loads its cells.
        /// </summary>
        public override void AfterComboBoxLoadCell()
        {
            base.AfterComboBoxLoadCell();

            try
            {
                if (GetActiveFldNo() == "KOBETU_D_8_C1950")
                {
                    string val = GetActiveRow()["C1950"].ToString();
                    ComboBox comboBox = this.laComboBox8_3;
                    // The code list is read by reflection from a non-public instance field named
                    // itemCodeList. If the field is absent, fi is null and the catch swallows the
                    // error.
                    System.Reflection.FieldInfo fi = comboBox.GetType().GetField("itemCodeList", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    ArrayList code = (ArrayList)fi.GetValue(comboBox);
                    // A code that isn't in the list gives -1, and setting SelectedIndex to -1
                    // clears the selection.
                    int index = code.IndexOf(val);
                    comboBox.SelectedIndex = index;

                }
                else if (GetActiveFldNo() == "KOBETU_D_2_C1920")
                {
                    string val = GetActiveRow()["C1920"].ToString();
                    System.Reflection.FieldInfo fi = this.laComboBox2_5.GetType().GetField("itemCodeList", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    ArrayList code = (ArrayList)fi.GetValue(this.laComboBox2_5);
                    int index = code.IndexOf(val);
                    this.laComboBox2_5.SelectedIndex = index;
                }
            }
            catch { }
           
        }

        //グリッド数字色変更処理（表示確認のみ）
        protected override void FormMDIBase_ChangeFixedCell(Rows row_, FixedCell fixedCell_, int rowNum_)
        {       
            // An empty ficNo means no column applies, so the cell colour is left unchanged.
            string ficNo = string.Empty;
            DataRow dRow = null;
            
            // The grid is identified by the name of the row's grandparent container. Only
            // rowList2_1 and rowList2_4 are coloured, each from the first row of its data.
            if (row_.Parent.Parent.Name == "rowList2_1")
            {
                dRow = rowList2_1.meisai.DataRows[0];
            }
            else if (row_.Parent.Parent.Name == "rowList2_4")
            {
                dRow = rowList2_4.meisai.DataRows[0];
            }

            if (dRow != null)
            {
                // Only fixed cells in row 26 are coloured, and each group of three X positions
                // reads one column. For example, X 62, 66 or 68 reads C695's neighbour C700.
                if (fixedCell_.Location.Y == 26)
                {
                    switch (fixedCell_.Location.X)
                    {
                        case 53:
                        case 57:
                        case 59:
                            ficNo = "C695";
                            break;
                        case 62:
                        case 66:
                        case 68:
                            ficNo = "C700";
                            break;
                        case 71:
                        case 75:
                        case 77:
                            ficNo = "C704";
                            break;
                        default:
                            break;
                    }
                }
            }
            
            if (ficNo != string.Empty && dRow != null)
            {
                // The column is cast to int. A positive value gives black. Otherwise the cell is
                // grey when the row's calculation colour is blue, and the normal window text
                // colour when it isn't.
                if ((int)dRow[ficNo] > 0)
                {
                    fixedCell_.ForeColor = LaColorIndex.Black;
                }
                else
                {
                    if (row_.CalcColor == LaColorIndex.Blue)
                    {
                        fixedCell_.ForeColor = LaColorIndex.Gray;
                    }
                    else
                    {
                        fixedCell_.ForeColor = LaColorIndex.WindowText;
                    }
                }
            }
        }

        /// <summary>
        /// Runs after a cell's value has been calculated. The fixed follow-ups run first, then
        /// checks specific to the field, then the C1920 validation, and finally BeforeAttr is
        /// reset.
        /// </summary>
        public override void FormMDIBase_CalculatedCell(string fno_)
        {
            base.FormMDIBase_CalculatedCell(fno_);

            DataRow drCurrent = GetActiveRow();
            if (fno_ == "KOBETU_D_6_C1061" && drCurrent.Table.TableName == "KOBETU6")
            {
                // The swap runs only when C1061 changed on a KOBETU6 row.
                SwapKOBETU6(drCurrent);
            }
            CalculatedCellKOBETU8();
            InputKafuCheck();

            switch (fno_)
            {
                case "KOBETU_D_1_C155":
                case "KOBETU_D_1_C156":
                case "KOBETU_D_1_C157":
                case "KOBETU_D_1_C158":
                case "KOBETU_D_1_C159":
                    string cName = Utility.GetColumnName(fno_);
                    // Takes the three digits after "C" as an offset from 155. For example, C157
                    // gives number 2, tekiyoHosei C116 and fNo KKIHON_T_2_3_3.
                    int number = int.Parse(cName.Substring(1, 3)) - 155;
                    string tekiyoHosei = $"C{114 + number}";
                    string fNo = $"KKIHON_T_2_3_{1 + number}";
                    // The cautions apply only when the column now holds a non-zero value.
                    if ((decimal)drCurrent[cName] != 0)
                    {
                        FormMain FormMain = base.MdiParent as FormMain;
                        // This caution needs its flag on, the attribute A_C11x equal to 4 and the
                        // related field in D at zero.
                        if (FormMain._isCautionBrankShikyubi1 == true
                            && (byte)drCurrent["A_" + tekiyoHosei] == 4
                            && D[fNo].I == 0)
                        {
                            string ret;
                            // メッセージを罫線なしにする
                            var preFlag = D.MessageManKobetu.IsDetailMessageDisp;
                            // The detail display setting is forced on for this message and
                            // restored right after, so other messages keep their setting.
                            D.MessageManKobetu.IsDetailMessageDisp = true;
                            ret = D.MessageManKobetu.MessageShow("HOTEI123");
                            // Once the message's check option is set, the flag turns off and this
                            // caution no longer appears.
                            FormMain._isCautionBrankShikyubi1 = !D.MessageManKobetu.MessageCheck;
                            // もとに戻しておく
                            D.MessageManKobetu.IsDetailMessageDisp = preFlag;
                            // "Yes" opens or re-shows the KKIHON form, switches to its second tab
                            // and moves the cursor to the matching field.
                            if (ret == "Yes")
                            {
                                Table_KKIHON k = (Table_KKIHON)FormMain.SearchChildForm("KKIHON_KIHON");
                                if (k == null)
                                {
                                    // If the form isn't open, it is opened from the first top-menu
                                    // entry and then searched for again, because MDIFormShow
                                    // doesn't return the form.
                                    FormMain.MDIFormShow("KKIHON", FormMain.TOP_MENU_DATA[0, 0], FormMain.TOP_MENU_DATA[0, 1]);
                                    k = (Table_KKIHON)FormMain.SearchChildForm("KKIHON_KIHON");
                                }
                                else
                                {
                                    // Toggling Visible re-shows the form that is already open
                                    // before the tab and field are set.
                                    k.Visible = false;
                                    k.Visible = true;
                                }
                                k.tabControl1.SelectedIndex = 1;
                                k.MoveFieldNo(fNo);
                                (k.Row.Editor as Control)?.Select();
                            }
                        }
                        else if (FormMain._isCautionBrankShikyubi2 == true
                            && (int)drCurrent[tekiyoHosei] == 0
                            && (byte)drCurrent["A_" + tekiyoHosei] == 3)
                        {
                            // ここからもとに戻すと、もとに戻した次の変更処理中に、
                            // ここからまたメッセージが出てしまうので、DBのメッセージ表示回数を超えるまではこの挙動になる
                            D.MessageManKobetu.MessageShow("HOTEI124");
                            // Like the first caution, this flag turns off once the message's check
                            // option is set.
                            FormMain._isCautionBrankShikyubi2 = !D.MessageManKobetu.MessageCheck;
                        }
                    }
                    break;

                case "KOBETU_D_2_C401":
                case "KOBETU_D_8_C1952":
                case "KOBETU_D_8_C1953":
                case "KOBETU_D_2_C1517":
                case "KOBETU_D_2_C421":
                case "KOBETU_D_2_C1960":
                case "KOBETU_D_2_C1961":
                case "KOBETU_D_2_C731":
                case "KOBETU_D_2_C732":
                    // The HOTEI146 check gets only the VIEWIDX, and it reads the KOBETU2 and
                    // KOBETU8 rows itself.
                    ShowMessageHotei146(drCurrent["VIEWIDX"].ToString());
                    break;

                case "KOBETU_D_2_C1980":
                case "KOBETU_D_2_C1981":
                case "KOBETU_D_2_C445":
                case "KOBETU_D_2_C446":
                case "KOBETU_D_2_C2000":
                case "KOBETU_D_2_C2001":
                case "KOBETU_D_2_C465":
                case "KOBETU_D_2_C466":
                case "KOBETU_D_2_C2020":
                case "KOBETU_D_2_C2021":
                case "KOBETU_D_2_C485":
                case "KOBETU_D_2_C486":
                case "KOBETU_D_2_C2040":
                case "KOBETU_D_2_C2041":
                case "KOBETU_D_2_C505":
                case "KOBETU_D_2_C506":
                case "KOBETU_D_2_C2060":
                case "KOBETU_D_2_C2061":
                case "KOBETU_D_2_C525":
                case "KOBETU_D_2_C526":
                case "KOBETU_D_2_C2080":
                case "KOBETU_D_2_C2081":
                case "KOBETU_D_2_C545":
                case "KOBETU_D_2_C546":
                case "KOBETU_D_2_C2100":
                case "KOBETU_D_2_C2101":
                case "KOBETU_D_2_C565":
                case "KOBETU_D_2_C566":
                case "KOBETU_D_2_C2120":
                case "KOBETU_D_2_C2121":
                case "KOBETU_D_2_C585":
                case "KOBETU_D_2_C586":
                case "KOBETU_D_2_C2140":
                case "KOBETU_D_2_C2141":
                case "KOBETU_D_2_C605":
                case "KOBETU_D_2_C606":
                case "KOBETU_D_2_C2160":
                case "KOBETU_D_2_C2161":
                case "KOBETU_D_2_C625":
                case "KOBETU_D_2_C626":
                case "KOBETU_D_2_C2271":
                case "KOBETU_D_2_C2272":
                case "KOBETU_D_2_C1908":
                case "KOBETU_D_2_C1909":
                    // These columns come in groups of 20 per person. HOTEI173 clears categories
                    // that don't match the age, and then HOTEI194 is checked.
                    ShowMessageHotei173(fno_);
                    ShowMessageHotei194(fno_);
                    break;
                case "KOBETU_D_2_C450":
                case "KOBETU_D_2_C470":
                case "KOBETU_D_2_C490":
                case "KOBETU_D_2_C510":
                case "KOBETU_D_2_C530":
                case "KOBETU_D_2_C550":
                case "KOBETU_D_2_C570":
                case "KOBETU_D_2_C590":
                case "KOBETU_D_2_C610":
                case "KOBETU_D_2_C630":
                case "KOBETU_D_2_C1912":
                    // These are the C430 + 20n columns and C1912. HOTEI168, HOTEI174 and HOTEI194
                    // are checked in that order, and HOTEI174 may clear a category and recalculate
                    // first.
                    ShowMessageHotei168(fno_);
                    ShowMessageHotei174(fno_);
                    ShowMessageHotei194(fno_);
                    break;
                default:
                    break;
            }

            // For any change other than C1920 itself, checks that the person selected in C1920 is
            // still valid and clears the selection if not.
            if (fno_ != "KOBETU_D_2_C1920")
            {
                // Uses the active row if it is a KOBETU2 row. Otherwise the KOBETU2 row with the
                // same VIEWIDX is used.
                DB.KOBETU2Row row = drCurrent is DB.KOBETU2Row ? (DB.KOBETU2Row)drCurrent : (DB.KOBETU2Row)D.T.Tables["KOBETU2"].Select($"VIEWIDX = '{drCurrent["VIEWIDX"]}'")[0];

                if (row.C1920 != "")
                {
                    // C1920 holds a field number, and fn is its column name.
                    string fn = Utility.GetColumnName(row.C1920);

                    // Each person takes 20 columns starting at C421, and the age sits one column
                    // before. For example, C461 gives no = (461 - 421) / 20 = 2 and the age column
                    // C460.
                    int no = (GetStringToInt(fn.Substring(1)) - 421) / 20;
                    int age = GetStringToInt(row[$"C{420 + 20 * no}"].ToString());

                    // An empty selected column or a negative age clears the selection.
                    if (row[fn].ToString() == "" || age < 0)
                    {
                        row.C1920 = "";
                    }
                }
            }
            else
            {
                // When C1920 itself changed, the active row must be a KOBETU2 row for this cast to
                // succeed.
                DB.KOBETU2Row row = (DB.KOBETU2Row)drCurrent;

                // These messages are checked only when C1902 is filled. The thresholds on C1913
                // depend on whether X_NENBUN is at most 7.
                if (row.C1902 != "")
                {
                    if (D["X_NENBUN"].I <= 7)
                    {
                        if (row.C1904 == "" && row.C1925 == 0 && row.C1913 > 580000)
                        {
                            D.MessageManKobetu.MessageShow("HOTEI193");
                        }
                    }
                    else
                    {
                        // When X_NENBUN is above 7, C1919 from 19 up to but not including 23 uses
                        // the 1230000 limit for HOTEI199. Any other C1919 uses 580000 for
                        // HOTEI193.
                        if (row.C1904 == "" && (row.C1919 < 19 || 23 <= row.C1919) && row.C1913 > 580000)
                        {
                            D.MessageManKobetu.MessageShow("HOTEI193");
                        }
                        else if (row.C1904 == "" && 19 <= row.C1919 && row.C1919 < 23 && row.C1913 > 1230000)
                        {
                            D.MessageManKobetu.MessageShow("HOTEI199");
                        }
                    }

                    // This check is separate from those above and needs C1925 to be 1 with C1913
                    // above 480000.
                    if (row.C1904 == "" && row.C1925 == 1 && row.C1913 > 480000)
                    {
                        D.MessageManKobetu.MessageShow("HOTEI167");
                    }

                }
                ShowMessageHotei168(fno_);
                ShowMessageHotei194(fno_);
            }

            // Clears the attribute saved before the calculation, so the next calculation starts
            // from zero.
            BeforeAttr = 0;
        }

        #endregion Mahoujin定型メソッド


        /// <summary>
        /// Shows HOTEI146 when the combination of fields it checks is met. Any exception, such as a
        /// missing row, is swallowed.
        /// </summary>
        private void ShowMessageHotei146(string viewidx_)
        {
            try
            {
                // VIEWIDX is put into the filter without quotes here, unlike the quoted lookups
                // elsewhere in this class.
                DB.KOBETU2Row ko2_row = (DB.KOBETU2Row)D.T.Tables["KOBETU2"].Select("VIEWIDX = " + viewidx_, "")[0];
                bool flag = false;
                // KKIHON_T_1_1_19 chooses where the flag pair comes from. At 0 it is C1952/C1953
                // in KOBETU8, and otherwise C731/C732 in KOBETU2. The other conditions are the
                // same in both branches.
                if (D["KKIHON_T_1_1_19"].I == 0)
                {
                    DB.KOBETU8Row ko8_row = (DB.KOBETU8Row)D.T.Tables["KOBETU8"].Select("VIEWIDX = " + viewidx_, "")[0];
                    if (ko2_row.C401 == 0
                        && ko8_row.C1952 == 1
                        && ko8_row.C1953 == 0
                        && string.IsNullOrEmpty(ko2_row.C1517)
                        && !string.IsNullOrEmpty(ko2_row.C421)
                        && 0 <= ko2_row.C420
                        && ko2_row.C425 != 0
                        && ko2_row.C426 != 0
                        )
                    {
                        flag = true;
                    }
                }
                else
                {
                    if (ko2_row.C401 == 0
                        && ko2_row.C731 == 1
                        && ko2_row.C732 == 0
                        && string.IsNullOrEmpty(ko2_row.C1517)
                        && !string.IsNullOrEmpty(ko2_row.C421)
                        && 0 <= ko2_row.C420
                        && ko2_row.C425 != 0
                        && ko2_row.C426 != 0
                        )
                    {
                        flag = true;
                    }
                }

                if (flag)
                {
                    // checkSpaceFlag lets the general message manager show HOTEI146 only once. The
                    // KOBETU message manager shows it every time the conditions hold.
                    if (this.checkSpaceFlag)
                    {
                        this.checkSpaceFlag = false;
                        MessageMan.MessageShow("HOTEI146");
                    }
                    D.MessageManKobetu.MessageShow("HOTEI146");
                }
            }
            catch
            {
                ;
            }
        }

        /// <summary>
        /// Returns true when HOTEI168 was shown. The callers here ignore the return value.
        /// </summary>
        private bool ShowMessageHotei168(string fno_)
        {
            DB.KOBETU2Row ko2_row = GetActiveRow() as DB.KOBETU2Row;
            // When C1900 is 0, the message is limited to changes that concern the selected person.
            // When C1900 is anything else, only the final condition applies.
            if (ko2_row.C1900 == 0)
            {
                if (ko2_row.C1920 == "") return false;
                if (fno_ == "KOBETU_D_2_C1912")
                {
                    // For a C1912 change, the message continues only if A_C1912 still equals the
                    // attribute saved before the calculation.
                    if (ko2_row.A_C1912 != (int)BeforeAttr) return false;
                }
                else if (fno_ != "KOBETU_D_2_C1920")
                {
                    // Here no is the raw offset from C421, not divided by 20. For example, C1920
                    // naming C441 gives no = 20, and only a change to C450 passes.
                    var no = int.Parse(Utility.GetColumnName(ko2_row.C1920).Replace("C", "")) - 421;
                    if (Utility.GetColumnName(fno_) != $"C{430 + no}") return false;
                }
            }

            // All five conditions must hold: C1925 is 1, C1904 is filled, C1913 is above 480000
            // and at most 1330000, and C1912 is filled.
            if (ko2_row.C1925 == 1 && ko2_row.C1904 != "" && 480000 < ko2_row.C1913 && ko2_row.C1913 <= 1330000 && ko2_row.C1912 != "")
            {
                MessageMan.MessageShow("HOTEI168");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Clears person categories that conflict with the age. If any were cleared, it shows
        /// HOTEI173 and recalculates.
        /// </summary>
        private void ShowMessageHotei173(string fno_)
        {
            DB.KOBETU2Row ko2_row = GetActiveRow() as DB.KOBETU2Row;
            bool executeFlag = false;
            // The four listed fields skip the per-person check, and only the check on C1914/C1919
            // runs for them.
            if (!new List<string>() { "KOBETU_D_2_C2271", "KOBETU_D_2_C2272", "KOBETU_D_2_C1908", "KOBETU_D_2_C1909" }.Contains(fno_))
            {
                var no = GetKobetu2N(fno_);
                // The per-person columns step by 20. For example, no = 0 reads the age from C440
                // and the category from C1539.
                var age = GetStringToInt(ko2_row[$"C{440 + 20 * no}"].ToString());
                // viewIndex 2の対象者
                var znm = $"C{1539 + 20 * no}";
                var zn = ko2_row[znm].ToString();
                // && binds tighter than ||. The category that names an age range (under 30 or 70
                // and over) conflicts with an age of 30 to 69. Each of the three listed categories
                // conflicts with an age outside that range.
                if ((zn == "30歳未満又は70歳以上") && (30 <= age && age < 70)
                    || new List<string>() { "留学", "障害者", "38万円以上の支払" }.Contains(zn)
                        && (age < 30 || 70 <= age))
                {
                    executeFlag = true;
                    try
                    {
                        // Events are off while the category is cleared, so the write doesn't
                        // recalculate here. The single recalculation comes after the message.
                        D.InvokeEvent = false;
                        ko2_row.BeginEdit();
                        // 別トランザクションで計算しているため、仮計算した結果を引き出すことはできない
                        ko2_row[znm] = "";
                        ko2_row.EndEdit();
                    }
                    catch
                    {

                    }
                    D.InvokeEvent = true;
                }
            }

            // viewIndex 1の対象者
            var znm1 = ko2_row.C1914;
            int age1;
            // The same conflict rule is applied to the person held directly in C1914, with the age
            // in C1919.
            age1 = ko2_row.C1919;
            if ((znm1 == "30歳未満又は70歳以上") && (30 <= age1 && age1 < 70)
                || new List<string>() { "留学", "障害者", "38万円以上の支払" }.Contains(znm1)
                    && (age1 < 30 || 70 <= age1))
            {
                executeFlag = true;
                try
                {
                    D.InvokeEvent = false;
                    ko2_row.BeginEdit();
                    // 別トランザクションで計算しているため、仮計算した結果を引き出すことはできない
                    ko2_row.C1914 = "";
                    ko2_row.EndEdit();
                }
                catch
                {

                }
                D.InvokeEvent = true;
            }

            if (executeFlag)
            {
                // Detail display is forced on for HOTEI173 and then restored.
                var bakno = MessageMan.IsDetailMessageDisp;
                MessageMan.IsDetailMessageDisp = true;
                MessageMan.MessageShow("HOTEI173");
                MessageMan.IsDetailMessageDisp = bakno;
                // Clears the combo's selection, then recalculates the KOBETU data so values
                // depending on the cleared categories are updated, and redraws.
                this.laComboBox2_5.SelectedIndex = -1;
                D.ForcedInvokeCalculate("KOBETU");
                ReDraw();
            }
        }

        /// <summary>
        /// Clears the category "障害者" for people whose column is now empty, then shows HOTEI174 and
        /// recalculates.
        /// </summary>
        private void ShowMessageHotei174(string fno_)
        {
            DB.KOBETU2Row ko2_row = GetActiveRow() as DB.KOBETU2Row;
            bool executeFlag = false;
            if (fno_ != "KOBETU_D_2_C1912")
            {
                // If the changed column still has a value, the method returns at once and skips
                // the C1914 check below as well.
                if (ko2_row[Utility.GetColumnName(fno_)].ToString() != "") return;
                // viewIndex 2の対象者
                var no = (GetStringToInt(Utility.GetColumnName(fno_).Substring(1)) - 450) / 20;
                var znm = $"C{1539 + 20 * no}";
                var zn = ko2_row[znm].ToString();
                // 障害者
                if (zn == "障害者")
                {
                    executeFlag = true;
                    try
                    {
                        D.InvokeEvent = false;
                        ko2_row.BeginEdit();
                        // 別トランザクションで計算しているため、仮計算した結果を引き出すことはできない
                        ko2_row[znm] = "";
                        ko2_row.EndEdit();
                    }
                    catch
                    {

                    }
                    D.InvokeEvent = true;
                }
            }

            // viewIndex 1の対象者
            if (ko2_row.C1912 == "" && ko2_row.C1914 == "障害者")
            {
                executeFlag = true;
                try
                {
                    D.InvokeEvent = false;
                    ko2_row.BeginEdit();
                    // 別トランザクションで計算しているため、仮計算した結果を引き出すことはできない
                    ko2_row.C1914 = "";
                    ko2_row.EndEdit();
                }
                catch
                {

                }
                D.InvokeEvent = true;

            }

            if (executeFlag)
            {
                // Recalculation and redraw follow the message, as in ShowMessageHotei173.
                MessageMan.MessageShow("HOTEI174");
                D.ForcedInvokeCalculate("KOBETU");
                ReDraw();
            }
        }

        /// <summary>
        /// Returns true when HOTEI194 was shown. The gate on C1900 works as in ShowMessageHotei168,
        /// but more fields pass it.
        /// </summary>
        private bool ShowMessageHotei194(string fno_)
        {
            DB.KOBETU2Row ko2_row = GetActiveRow() as DB.KOBETU2Row;
            bool showFlag = false;

            if (ko2_row.C1900 == 0)
            {
                if (ko2_row.C1920 == "") return false;
                if (fno_ == "KOBETU_D_2_C1912")
                {
                    if (ko2_row.A_C1912 != (int)BeforeAttr) return false;
                }
                else if (fno_ != "KOBETU_D_2_C1920")
                {
                    // Five columns belong to the selected person. For example, C1920 naming C461
                    // gives no = 40, so changes to C2000, C2001, C465, C466 and C470 pass.
                    var no = int.Parse(Utility.GetColumnName(ko2_row.C1920).Replace("C", "")) - 421;
                    var changeFNames = new List<int>() { 1960 + no, 1961 + no, 425 + no, 426 + no, 430 + no };
                    if (!changeFNames.Contains(int.Parse(Utility.GetColumnName(fno_).Replace("C", "")))) return false;
                }
            }

            // The message shows if any of three conditions holds. Each needs C1925 at 0 and C1912
            // filled, with C1913 above 580000 and up to 1230000 or 1330000 depending on the
            // branch.
            if (D["X_NENBUN"].I > 7 && ko2_row.C1925 == 0 && ko2_row.C1904 == "" && 19 <= ko2_row.C1919 && ko2_row.C1919 < 23 && 580000 < ko2_row.C1913 && ko2_row.C1913 <= 1230000 && ko2_row.C1912 != "")
            {
                showFlag = true;
            }
            else if (ko2_row.C1925 == 0 && ko2_row.C1904 != "" && 580000 < ko2_row.C1913 && ko2_row.C1913 <= 1330000 && ko2_row.C1912 != "")
            {
                showFlag = true;
            }
            else if (ko2_row.C1925 == 0 && ko2_row.C1904 == "" && 19 <= ko2_row.C1919 && ko2_row.C1919 < 23 && 580000 < ko2_row.C1913 && ko2_row.C1913 <= 1230000 && ko2_row.C1912 != "")
            {
                showFlag = true;
            }

            if (showFlag)
            {
                MessageMan.MessageShow("HOTEI194");
                return true;
            }


            return false;
        }

        #region Mahoujin汎用メソッド

        /// <summary>
        /// Fills the form's fixed labels from stored multi-line text. It also switches one grid
        /// cell between a text box for C1902 and a combo for C1920, based on C1900. Any exception
        /// ends the method silently.
        /// </summary>
        private void SetCellText()
        {
            try
            {
                if (!(Row is Rows)) return;
                var dr = GetActiveRow();
                if (dr == null) return;
                // The KOBETU8, KOBETU2 and KOBETU5 rows are each taken from the active row when it
                // has that type, and otherwise looked up by VIEWIDX.
                var row = dr is DB.KOBETU8Row ? (DB.KOBETU8Row)dr : (DB.KOBETU8Row)D.T.Tables["KOBETU8"].Select($"VIEWIDX = '{dr["VIEWIDX"]}'")[0];
                if (row == null) return;
                var row2 = dr is DB.KOBETU2Row ? (DB.KOBETU2Row)dr : (DB.KOBETU2Row)D.T.Tables["KOBETU2"].Select($"VIEWIDX = '{dr["VIEWIDX"]}'")[0];
                var row5 = dr is DB.KOBETU5Row ? (DB.KOBETU5Row)dr : (DB.KOBETU5Row)D.T.Tables["KOBETU5"].Select($"VIEWIDX = '{dr["VIEWIDX"]}'")[0];

                // 生命保険料控除と個人年金保険料控除取得
                string[] life = new string[2];
                if (row2 != null && !string.IsNullOrEmpty(row2.C734))
                {
                    // C734 is split on the platform newline, and its first two lines become the
                    // two insurance labels.
                    life = row2.C734.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
                }
                else
                {
                    life[0] = "";
                    life[1] = "";
                }

                // ラベルのセット（控除明細：生命保険料）
                var labelList = (D["X_NENBUN"].I > 7) ? rowList2_3.MeisaiFixedCells : rowList2_0.MeisaiFixedCells;
                foreach (var cell in labelList)
                {
                    if (cell.Location == new Point(77, 12))
                    {
                        cell.Text = life[0];
                    }
                    else if (cell.Location == new Point(77, 13))
                    {
                        cell.Text = life[1];
                    }
                }

                // ラベルのセット（均等措置分）
                if (D["X_NENBUN"].I <= 7)
                {
                    foreach (var cell in rowList8_0.MeisaiFixedCells)
                    {
                        if (cell.Location == new Point(0, 40))
                        {
                            cell.Text = row.C1955;
                        }
                    }
                }
                else
                {
                    foreach (var cell in rowList8_4.MeisaiFixedCells)
                    {
                        if (cell.Location == new Point(0, 36))
                        {
                            cell.Text = row.C1955;
                        }
                    }
                }

                // 配偶区分入力の場合に、対象者の入力を可能にする
                if (row2.C1900 == 1)
                {
                    if (D["X_NENBUN"].I <= 7)
                    {
                        foreach (var cell in rowList2_2.MeisaiCells)
                        {
                            if (cell.FieldName == "KOBETU_D_2_C1920")
                            {
                                cell.ControlType = CellControl.TextBox;
                                cell.FieldName = "KOBETU_D_2_C1902";
                                cell.Control = "laTextBox2_2";
                                break;
                            }
                        }
                    }
                    else
                    {
                        foreach (var cell in rowList2_5.MeisaiCells)
                        {
                            if (cell.FieldName == "KOBETU_D_2_C1920")
                            {
                                cell.ControlType = CellControl.TextBox;
                                cell.FieldName = "KOBETU_D_2_C1902";
                                cell.Control = "laTextBox2_5";
                                break;
                            }
                        }
                    }
                }
                else
                {
                    if (D["X_NENBUN"].I <= 7)
                    {
                        foreach (var cell in rowList2_2.MeisaiCells)
                        {
                            if (cell.FieldName == "KOBETU_D_2_C1902")
                            {
                                cell.ControlType = CellControl.ComboBox;
                                cell.FieldName = "KOBETU_D_2_C1920";
                                cell.Control = "laComboBox2_2";
                                break;
                            }
                        }
                    }
                    else
                    {
                        foreach (var cell in rowList2_5.MeisaiCells)
                        {
                            if (cell.FieldName == "KOBETU_D_2_C1902")
                            {
                                cell.ControlType = CellControl.ComboBox;
                                cell.FieldName = "KOBETU_D_2_C1920";
                                cell.Control = "laComboBox2_5";
                                break;
                            }
                        }
                    }
                }

                // 寡婦・欠損単親の入力
                string[] verAnswer = new string[2];
                verAnswer[0] = "";
                verAnswer[1] = "";
                // C1052 is split on newlines like C734. When it is empty, both labels are set to
                // empty strings.
                if (row5.C1052 != "") verAnswer = row5.C1052.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
                var x = 72;
                var rows = rowList5_0;
                // X_NENBUN above 7 uses rowList5_1 with column 71. Otherwise rowList5_0 with
                // column 72 is used.
                if (D["X_NENBUN"].I > 7)
                {
                    x = 71;
                    rows = rowList5_1;
                }
                // ラベルのセット（欠損単親）
                foreach (var cell in rows.MeisaiFixedCells)
                {
                    if (cell.Location == new Point(x, 1))
                    {
                        cell.Text = verAnswer[0];
                    }
                    else if (cell.Location == new Point(x, 2))
                    {
                        cell.Text = verAnswer[1];
                    }
                }
            }
            catch { }
        }

        #endregion Mahoujin汎用メソッド
    }
}
