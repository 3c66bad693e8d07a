/*
 * Shows only the tabs of the individual detail screen that fit the current record, then binds each
 * remaining tab to its rows. InitTab removes tabs using the value of X_NENBUN (7 or less versus
 * later), whether the spouse deduction declaration and insurance declaration flags are set, the
 * electronic submission kind and eLTax use, and registers the withholding-slip tab it keeps.
 * SelectDataReDraw finds the selected employee's VIEWIDX and fills the rowLists of every tab still
 * present, so tabs removed earlier get no rows. SelectedTabChanged moves input to a starting field
 * of the chosen tab and refreshes the menu state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Infragistics.Win.UltraWinGrid;
using Hand.Fendevio.Lambda.Controls;
using Infragistics.Win;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// 個別明細入力タブ
    /// </summary>
    public partial class Table_KOBETU : FormMDIBaseHotei, IHoteiGamen2
    {
        /// <summary>
        /// 必要なタブだけが表示されるよう、削除していく。
        /// </summary>
        private void InitTab()
        {
            // Every removal sits in one try with an empty catch, so an exception partway through
            // silently stops the remaining removals and any RegisterTargetItemsKOBETU6 call after
            // it.
            try
            {
                //年分の違いによる表示制御
                if ((D["X_NENBUN"].I) <= 7)
                {
                    // Year rule used three times in this method: X_NENBUN of 7 or less drops the
                    // 年分8 variant, anything higher drops the older one; e.g. 7 keeps 扶養控除等, 8
                    // keeps 扶養控除等_年分8.
                    this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.扶養控除等_年分8.ToString()]);
                }
                else
                {
                    this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.扶養控除等.ToString()]);
                }
                // The answer decides whether either basic/spouse deduction tab survives, before
                // the year rule is applied to it.
                bool tenpu = Table_KKIHON.IsHaigushakojoSinkokusyo(D);
                //配偶者控除等申告書
                if (!tenpu)
                {
                    // With no declaration both variants go, so neither basic/spouse deduction tab
                    // shows whatever the year.
                    this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.基礎控除_配偶者控除等.ToString()]);
                    this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.基礎控除_配偶者控除等_年分8.ToString()]);
                }
                //年分の違いによる表示制御
                else if ((D["X_NENBUN"].I) <= 7)
                {
                    this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.基礎控除_配偶者控除等_年分8.ToString()]);
                }
                else
                {
                    this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.基礎控除_配偶者控除等.ToString()]);
                }
                //保険料申告書
                bool hoken = Table_KKIHON.IsHokenryokojoSinkokusyo(D);
                // Note the direction: when hoken is true the 保険料控除申告書 tab is kept and 保険料控除等
                // removed; when false the reverse.
                if (hoken)
                {
                    this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.保険料控除等.ToString()]);
                }
                else
                {
                    this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.保険料控除申告書.ToString()]);
                }
                //年分の違いによる表示制御
                if ((D["X_NENBUN"].I) <= 7)
                {
                    // Same year split as above, here for the year-end adjustment tabs.
                    this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.年末調整_年分8.ToString()]);
                }
                else
                {
                    this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.年末調整.ToString()]);
                }

                //源泉徴収票
                //電子提出区分
                Table_KKIHON.DenshiTeisyutuKubun teisyutsuKubun = Table_KKIHON.GetDenshiTeisyutuKubun(D);
                //eLTax
                bool isUseELTax = Table_KKIHON.IsUseELTax(D);
                //新規の時
                if (teisyutsuKubun == Table_KKIHON.DenshiTeisyutuKubun.新規分)
                {
                    // For a new submission all previous-submission and correction tabs go, in both
                    // the plain and eLTax forms, leaving only the two new-slip tabs to choose
                    // between.
                    this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.前回提出分.ToString()]);
                    this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.前回提出分_eLTax.ToString()]);
                    this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.源泉徴収票_訂正.ToString()]);
                    this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.源泉徴収票_訂正_eLTax.ToString()]);

                    if (!isUseELTax)
                    {
                        this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.源泉徴収票_新規_eLTax.ToString()]);
                        // The key passed is always the withholding-slip tab that was just kept, so
                        // registration matches the visible tab.
                        RegisterTargetItemsKOBETU6(KobetuTabKey.源泉徴収票_新規);
                    }
                    else
                    {
                        this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.源泉徴収票_新規.ToString()]);
                        RegisterTargetItemsKOBETU6(KobetuTabKey.源泉徴収票_新規_eLTax);
                    }
                }
                //それ以外の時
                else
                {
                    // Any kind other than 新規分 drops both new-slip tabs; the eLTax flag then keeps
                    // one matching pair of previous-submission and correction tabs.
                    this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.源泉徴収票_新規.ToString()]);
                    this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.源泉徴収票_新規_eLTax.ToString()]);

                    if (!isUseELTax)
                    {
                        this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.前回提出分_eLTax.ToString()]);
                        this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.源泉徴収票_訂正_eLTax.ToString()]);
                        RegisterTargetItemsKOBETU6(KobetuTabKey.源泉徴収票_訂正);
                    }
                    else
                    {
                        this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.前回提出分.ToString()]);
                        this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.源泉徴収票_訂正.ToString()]);
                        RegisterTargetItemsKOBETU6(KobetuTabKey.源泉徴収票_訂正_eLTax);
                    }
                }
            }
            catch { } //確実に全部のタブがあれば、エラーにはならない。
        }

        /// <summary>
        /// Redraws the grid first, then reloads the tab data for the row it points at.
        /// </summary>
        public override void DBReDraw()
        {
            GridRedraw(false);
            SelectDataReDraw();
        }

        /// <summary>
        /// タブのデータを入れてく
        /// </summary>
        public override void SelectDataReDraw()
        {
            // Does nothing at all while IsPaint is false, including the employee combo refresh.
            if (!IsPaint) return;
            SetEmployeeComboBox();
            // Matches rows whose Column1 column equals Index; the filter is built by string
            // concatenation, so Index is inserted into the expression as is.
            DataRow[] orgRow = D.T.Tables[TableName].Select(Column1.ColumnName + " = " + Index);
            // The filter keys every KOBETU table by VIEWIDX: read-only with no matching row uses
            // VIEWIDX = 0, otherwise the C1 of the first match, e.g. C1 of 3 gives "VIEWIDX = 3".
            string where;
            //ヘッダー部
            if (D.IsReadOnly && orgRow.Length == 0)
            {
                where = "VIEWIDX = 0";
            }
            else
            {
                where = "VIEWIDX = " + orgRow[0]["C1"].ToString();
            }

            // Only tabs left after InitTab are visited, so rowLists of removed tabs keep whatever
            // they held before.
            foreach (Infragistics.Win.UltraWinTabControl.UltraTab tab in this.ultraTabControl1.Tabs)
            {
                // Tab keys may contain "・" where the enum names use "_", so it is replaced before
                // a case-insensitive parse.
                KobetuTabKey key = (KobetuTabKey)Enum.Parse(typeof(KobetuTabKey), tab.Key.Replace("・", "_"), true);
                switch (key)
                {
                    case KobetuTabKey.給料_手当等:
                        rowList1.meisai.DataRows = D.T.Tables["KOBETU1"].Select(where);
                        break;
                    case KobetuTabKey.扶養控除等:
                        rowList2_0.meisai.DataRows = D.T.Tables["KOBETU2"].Select(where);
                        // The three dependant rowLists share one array, so they all show the same
                        // rows.
                        rowList2_1.meisai.DataRows = rowList2_0.meisai.DataRows;
                        rowList2_2.meisai.DataRows = rowList2_0.meisai.DataRows;
                        break;
                    case KobetuTabKey.扶養控除等_年分8:
                        rowList2_3.meisai.DataRows = D.T.Tables["KOBETU2"].Select(where);
                        rowList2_4.meisai.DataRows = rowList2_3.meisai.DataRows;
                        rowList2_5.meisai.DataRows = rowList2_3.meisai.DataRows;
                        break;
                    case KobetuTabKey.基礎控除_配偶者控除等:
                        // Each of the three gets its own Select result over the same KOBETU8 rows.
                        rowList8_0.meisai.DataRows = D.T.Tables["KOBETU8"].Select(where);
                        rowList8_1.meisai.DataRows = D.T.Tables["KOBETU8"].Select(where);
                        rowList8_3.meisai.DataRows = D.T.Tables["KOBETU8"].Select(where);
                        break;
                    case KobetuTabKey.基礎控除_配偶者控除等_年分8:
                        rowList8_4.meisai.DataRows = D.T.Tables["KOBETU8"].Select(where);
                        rowList8_5.meisai.DataRows = D.T.Tables["KOBETU8"].Select(where);
                        rowList8_7.meisai.DataRows = D.T.Tables["KOBETU8"].Select(where);
                        break;
                    case KobetuTabKey.保険料控除等:
                        // This tab reads KOBETU3, while the declaration tab below reads KOBETU4.
                        rowList15.meisai.DataRows = D.T.Tables["KOBETU3"].Select(where);
                        break;
                    case KobetuTabKey.保険料控除申告書:
                        rowList4_0.meisai.DataRows = D.T.Tables["KOBETU4"].Select(where);
                        break;
                    case KobetuTabKey.年末調整:
                        rowList5_0.meisai.DataRows = D.T.Tables["KOBETU5"].Select(where);
                        break;
                    case KobetuTabKey.年末調整_年分8:
                        rowList5_1.meisai.DataRows = D.T.Tables["KOBETU5"].Select(where);
                        break;
                    case KobetuTabKey.源泉徴収票_新規:
                        rowList6_0_1.meisai.DataRows = D.T.Tables["KOBETU6"].Select(where);

                        // SwapKOBETU6 is given only the first selected row, and is skipped when
                        // the selection is empty; the same pattern follows for the other three
                        // slip tabs.
                        if (rowList6_0_1.meisai.DataRows.Length != 0)
                        {
                            //表示ポジションを入替える
                            SwapKOBETU6(rowList6_0_1.meisai.DataRows[0]);
                        }
                        break;
                    case KobetuTabKey.源泉徴収票_新規_eLTax:
                        rowList6_1_1.meisai.DataRows = D.T.Tables["KOBETU6"].Select(where);

                        if (rowList6_1_1.meisai.DataRows.Length != 0)
                        {
                            //表示ポジションを入替える
                            SwapKOBETU6(rowList6_1_1.meisai.DataRows[0]);
                        }
                        break;
                    case KobetuTabKey.源泉徴収票_訂正:
                        rowList6_2_1.meisai.DataRows = D.T.Tables["KOBETU6"].Select(where);

                        if (rowList6_2_1.meisai.DataRows.Length != 0)
                        {
                            //表示ポジションを入替える
                            SwapKOBETU6(rowList6_2_1.meisai.DataRows[0]);
                        }
                        break;
                    case KobetuTabKey.源泉徴収票_訂正_eLTax:
                        rowList6_3_1.meisai.DataRows = D.T.Tables["KOBETU6"].Select(where);

                        if (rowList6_3_1.meisai.DataRows.Length != 0)
                        {
                            //表示ポジションを入替える
                            SwapKOBETU6(rowList6_3_1.meisai.DataRows[0]);
                        }
                        break;
                    case KobetuTabKey.前回提出分:
                        rowList7_0_1.meisai.DataRows = D.T.Tables["KOBETU7"].Select(where);
                        break;
                    case KobetuTabKey.前回提出分_eLTax:
                        rowList7_1_1.meisai.DataRows = D.T.Tables["KOBETU7"].Select(where);
                        break;
                }
            }
            // Runs once after every remaining tab has been bound.
            SetCellText();
        }

        /// <summary>
        /// グリッドの表示設定
        /// </summary>
        protected override void SettingColumn()
        {
            // Column1 is the key used by the row filter in SelectDataReDraw but is hidden; Column2
            // and Column3 show C11 and C14, the latter at the employee-name width.
            base.SettingColumn();
            Column1.IsVisible = false;
            Column2.ColumnName = "C11";
            Column3.ColumnName = "C14";
            Column3.Width = HoteiUtility.SYAIN_SIMEI_SIZE;
        }

        private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // Both error field names are cleared on every tab change, before the new tab is
            // resolved.
            this.errorFieldNameKOBETU2 = "";
            this.errorFieldNameKOBETU8 = "";
            try
            {
                // The key is parsed as is; any exception here or in the cases below lands in the
                // empty catch, which also skips the menu update and cell refresh.
                Table_KOBETU.KobetuTabKey key = (KobetuTabKey)Enum.Parse(typeof(KobetuTabKey), ultraTabControl1.SelectedTab.Key, true);
                switch (key)
                {
                    case KobetuTabKey.給料_手当等:
                        // Only this case checks for null DataRows before moving to its start
                        // field.
                        if (rowList1.meisai.DataRows != null) rowList1.meisai.MoveFieldNo("KOBETU_D_1_C101");
                        break;
                    case KobetuTabKey.扶養控除等:
                        rowList2_0.meisai.MoveFieldNo("KOBETU_D_2_C401");
                        break;
                    case KobetuTabKey.扶養控除等_年分8:
                        rowList2_3.meisai.MoveFieldNo("KOBETU_D_2_C401");
                        break;
                    case KobetuTabKey.基礎控除_配偶者控除等:
                        // Both basic/spouse deduction variants start at the same field, C1952; the
                        // year variants of the other tabs also share their start fields.
                        rowList8_0.meisai.MoveFieldNo("KOBETU_D_8_C1952");
                        break;
                    case KobetuTabKey.基礎控除_配偶者控除等_年分8:
                        rowList8_4.meisai.MoveFieldNo("KOBETU_D_8_C1952");
                        break;
                    case KobetuTabKey.保険料控除等:
                        rowList15.meisai.MoveFieldNo("KOBETU_D_3_C764");
                        break;
                    case KobetuTabKey.保険料控除申告書:
                        rowList4_0.meisai.MoveFieldNo("KOBETU_D_4_C801");
                        break;
                    case KobetuTabKey.年末調整:
                        rowList5_0.meisai.MoveFieldNo("KOBETU_D_5_C1001");
                        break;
                    case KobetuTabKey.年末調整_年分8:
                        rowList5_1.meisai.MoveFieldNo("KOBETU_D_5_C1001");
                        break;
                    case KobetuTabKey.源泉徴収票_新規:
                        rowList6_0_1.meisai.MoveFieldNo("KOBETU_D_6_C1061");
                        break;
                    case KobetuTabKey.源泉徴収票_新規_eLTax:
                        rowList6_1_1.meisai.MoveFieldNo("KOBETU_D_6_C1061");
                        break;
                    case KobetuTabKey.源泉徴収票_訂正:
                        // Correction tabs start at C1051, unlike the new-slip tabs at C1061.
                        rowList6_2_1.meisai.MoveFieldNo("KOBETU_D_6_C1051");
                        break;
                    case KobetuTabKey.源泉徴収票_訂正_eLTax:
                        rowList6_3_1.meisai.MoveFieldNo("KOBETU_D_6_C1051");
                        break;
                    case KobetuTabKey.前回提出分:
                        // The previous-submission tab moves focus only when DKIHON_T_1_1_2 is 1;
                        // otherwise the field position is left unchanged.
                        if (this.D["DKIHON_T_1_1_2"].I == 1)//訂正時のみ有効
                        {
                            rowList7_0_1.meisai.MoveFieldNo("KOBETU_D_7_C1203");
                        }
                        break;
                    case KobetuTabKey.前回提出分_eLTax:
                        if (this.D["DKIHON_T_1_1_2"].I == 1)//訂正時のみ有効
                        {
                            rowList7_1_1.meisai.MoveFieldNo("KOBETU_D_7_C1203");
                        }
                        break;
                }
                //メニューの制御
                ((FormMain)this.MdiParent).MenuEnableSet();
                // The current editor's cell is refreshed only when it implements IInputCompo.
                if (this.Row.Editor != null &&
                    this.Row.Editor is IInputCompo)
                    (this.Row.Editor as IInputCompo).RefreshCell();

            }
            catch { }
        }
        private void tabControl2_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This one handler serves both nested dependant tab controls. The sender's name picks
            // the pre-year-8 rowLists (2_1/2_2) or the year-8 ones (2_4/2_5), and the selected
            // index is read from that same control.
            if ((sender as TabControl).Name == "tabControl2_1")
            {
                // Index 0 goes to rowList2_1 and any other index to rowList2_2, both at field
                // C421.
                if ((sender as TabControl).SelectedIndex == 0)
                {
                    this.rowList2_1.meisai.MoveFieldNo("KOBETU_D_2_C421");
                }
                else
                {
                    this.rowList2_2.meisai.MoveFieldNo("KOBETU_D_2_C421");
                }
            }
            else
            {
                // Any sender not named tabControl2_1 takes this branch, and its index is read from
                // the tabControl2_2 field rather than from sender.
                if (this.tabControl2_2.SelectedIndex == 0)
                {
                    this.rowList2_4.meisai.MoveFieldNo("KOBETU_D_2_C421");
                }
                else
                {
                    this.rowList2_5.meisai.MoveFieldNo("KOBETU_D_2_C421");
                }
            }
        }
    }
}
