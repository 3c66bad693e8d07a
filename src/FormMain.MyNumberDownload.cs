using System.Data;
using Hand;
using Hand.Lambda480;
using Hand.Fendevio;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.ID;
using Hand.Fendevio.Cipher;
using Hand.Fendevio.Shared;

using System.Timers;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;
using Microsoft.VisualBasic.FileIO;
using Microsoft.Win32;

namespace Hand.Fendevio.Hotei37
{
    public partial class FormMain : Hand.Fendevio.Lambda.FormMainBase
    {
        #region ■ 調整票作成(Download系) ■

        //---------------------------------------
        // 調整票作成 Download用
        //---------------------------------------
        private void MakeXMLDataSub_Download(string id_, string title_, bool[] rangeItems_, int rowIndex_, string[] rangeItemsTeisei_)
        {
            //---------------------------------------
            if (this.MenuType == menuType.protabMenu)
            {
                // With the protab menu type the method returns before touching the shared table or
                // list, so no entries of any kind are made.
                return;
            }

            //---------------------------------------
            // リストの準備
            //---------------------------------------
            DataTable mynmberT = _dataManager.LinkD.mynumberT.mynumber;
            // Each new row comes from mynmberT.NewRow(), so it carries that table's schema. Only
            // mynumber_id_cloud is filled, and the row joins the table when Rows.Add runs.
            DataRow mynmberRow;

            //---------------------------------------
            //マイナンバー個人番号チェック
            //---------------------------------------

            //本人
            if (id_.Substring(0, 6) == "SHUYOU" && _dataManager[HoteiUtility.PRINT13].I == 2)
            {
                //連携しない
            }
            else
            {

                switch (id_)
                {
                    case "GHOTEI_4":
                    case "GHOTEI_C4":
                    case "GHKYJU_4":
                    case "GHFUDO_4":
                    case "GHAITO_94":
                        // An entry is made when either value is non-empty. A filled
                        // X_TYOSYUGIMUSYANM with a blank KKIHON_T_3_1_4 still adds a row whose
                        // mynumber_id_cloud is the empty string, and both blank adds nothing. The
                        // same either-or test guards every entry in this file.
                        if (_dataManager["X_TYOSYUGIMUSYANM"].S != "" || _dataManager["KKIHON_T_3_1_4"].S != "")
                        {
                            mynmberRow = mynmberT.NewRow();
                            mynmberRow["mynumber_id_cloud"] = _dataManager["KKIHON_T_3_1_4"].S;
                            mynmberT.Rows.Add(mynmberRow);

                            // Each list entry is a three-element array ordered title_, paired
                            // value, number value, and every helper below keeps that order.
                            _dataManager.ListNotExistMynumber.Add(new string[] { title_, _dataManager["X_TYOSYUGIMUSYANM"].S, _dataManager["KKIHON_T_3_1_4"].S });
                        }
                        break;
                    // These ids make no form-level entry here. Those that also have a case in the
                    // dispatch below send their row to a _Teisei helper, and the helpers shown add
                    // the KKIHON_T_3_1_4 entry themselves once a row is found.
                    case "GENHYO_14_Teisei":
                    case "GENHYO_18_Teisei":
                    case "TAISYK_1":
                    case "HOUSYU_1":
                    case "SIYORY_1":
                    case "YZRIUK_1":
                    case "ASSENN_1":
                    case "HIKYJU_1":
                    case "HAITOU_1":
                        //訂正はマイナンバーチェックしない。	
                        break;

                    default:
                        //本人情報
                        if (_dataManager["X_TYOSYUGIMUSYANM"].S != "" || _dataManager["KKIHON_T_3_1_2"].S != "")
                        {
                            mynmberRow = mynmberT.NewRow();
                            mynmberRow["mynumber_id_cloud"] = _dataManager["KKIHON_T_3_1_2"].S;
                            mynmberT.Rows.Add(mynmberRow);

                            _dataManager.ListNotExistMynumber.Add(new string[] { title_, _dataManager["X_TYOSYUGIMUSYANM"].S, _dataManager["KKIHON_T_3_1_2"].S });
                        }
                        break;
                }
            }

            //---------------------------------------
            // 給与所得の源泉徴収票
            //---------------------------------------
            DataRow[] rows_;
            // The source table and one of two modes are chosen by id_. With rangeItems_ null, the
            // code selects the single row whose VIEWIDX equals rowIndex_. With rangeItems_ set, it
            // selects every row sorted by VIEWIDX and handles row i only when rangeItems_[i] is
            // true. So rangeItems_, and rangeItemsTeisei_ when given, must follow that sorted
            // order and hold at least as many entries as there are rows. Cases such as
            // "GENHYO_14_Teisei", "TAISYK_1" or "HAITOU_2" ignore rangeItems_ and always take the
            // single row into a _Teisei helper.
            switch (id_)
            {
                case "GENHYO_20":
                case "GENHYO_20_C":
                case "GENHYO_21":
                case "GENHYO_14":
                case "GENHYO_16":
                case "GENHYO_16_C":
                    // Print path: rowIndex_ is formatted straight into the filter, so rowIndex_ 5
                    // gives "VIEWIDX = 5". Only the first match is used, and the sort argument
                    // matters only if several rows share that VIEWIDX.
                    if (rangeItems_ == null)
                    {
                        // 印刷で該当データ（単一）
                        rows_ = _dataManager.T.Tables["KSYAIN1"].Select(string.Format("VIEWIDX = {0}", rowIndex_), "VIEWIDX");
                        // An empty result, for instance a rowIndex_ with no matching KSYAIN1 row,
                        // means no helper runs and only the form-level entry from above remains.
                        if (rows_.Length != 0)
                        {
                            MakeXMLDataSub_GENHYO(rows_[0], id_, title_);
                        }
                    }
                    else
                    {
                        // ダウンロードで該当データ（複数）
                        rows_ = _dataManager.T.Tables["KSYAIN1"].Select("", "VIEWIDX");
                        // Download path: Select with an empty filter returns every KSYAIN1 row
                        // ordered by VIEWIDX, and i indexes rows_ and both flag arrays together.
                        // Example: rows with VIEWIDX 1, 2, 3 and rangeItems_ {true, false, true}
                        // handle only the first and third rows.
                        for (int i = 0; i < rows_.Length; i++)
                        {
                            if (!rangeItems_[i])
                            {
                                continue;
                            }

                            if (rangeItemsTeisei_ != null && rangeItemsTeisei_[i] == "無　効")
                            {
                                MakeXMLDataSub_GENHYO_Teisei(rows_[i], id_, title_);
                            }
                            else
                            {
                                MakeXMLDataSub_GENHYO(rows_[i], id_, title_);
                            }
                        }
                    }
                    break;

                // This case always takes the single row and always uses the correction helper,
                // whatever rangeItems_ holds. With the id "GENHYO_14_Teisei", the helper also
                // skips its dependent blocks.
                case "GENHYO_14_Teisei":
                    rows_ = _dataManager.T.Tables["KSYAIN1"].Select(string.Format("VIEWIDX = {0}", rowIndex_), "VIEWIDX");
                    if (rows_.Length != 0)
                    {
                        MakeXMLDataSub_GENHYO_Teisei(rows_[0], id_, title_);
                    }
                    break;

                case "GENHYO_17":
                case "GENHYO_17_M":
                case "GENHYO_17_C":
                case "GENHYO_18":
                    // For these ids only the download path records anything. Each flagged row goes
                    // to MakeXMLDataSub_GENHYO whatever rangeItemsTeisei_ holds. None of these ids
                    // is "GENHYO_21" or "GENHYO_14", so the helper also reads the ten extra
                    // dependent pairs.
                    if (rangeItems_ == null)
                    {
                        // 印刷で該当データ
                    }
                    else
                    {
                        rows_ = _dataManager.T.Tables["KSYAIN1"].Select("", "VIEWIDX");
                        for (int i = 0; i < rows_.Length; i++)
                        {
                            if (!rangeItems_[i])
                            {
                                continue;
                            }

                            MakeXMLDataSub_GENHYO(rows_[i], id_, title_);
                        }
                    }
                    break;

                case "GENHYO_18_Teisei":
                    if (rangeItems_ == null)
                    {
                        // 印刷で該当データ
                    }
                    else
                    {
                        rows_ = _dataManager.T.Tables["KSYAIN1"].Select("", "VIEWIDX");
                        for (int i = 0; i < rows_.Length; i++)
                        {
                            if (!rangeItems_[i])
                            {
                                continue;
                            }

                            // Unlike the other download loops, unmarked rows produce nothing here,
                            // and a null rangeItemsTeisei_ means the whole loop adds no entries.
                            if (rangeItemsTeisei_ != null)
                            {
                                if (rangeItemsTeisei_[i] == "無　効")
                                {
                                    MakeXMLDataSub_GENHYO_Teisei(rows_[i], id_, title_);
                                }
                            }
                        }
                    }
                    break;

                case "SHUYOU_1":
                    if (rangeItems_ == null)
                    {
                        // 印刷で該当データ
                        rows_ = _dataManager.T.Tables["KSYAIN1"].Select(string.Format("VIEWIDX = {0}", rowIndex_), "VIEWIDX");
                        if (rows_.Length != 0)
                        {
                            MakeXMLDataSub_SHUYOU(rows_[0], id_, title_);
                        }
                    }
                    else
                    {
                        rows_ = _dataManager.T.Tables["KSYAIN1"].Select("", "VIEWIDX");
                        for (int i = 0; i < rows_.Length; i++)
                        {
                            if (!rangeItems_[i])
                            {
                                continue;
                            }

                            MakeXMLDataSub_SHUYOU(rows_[i], id_, title_);
                        }
                    }
                    break;

                //---------------------------------------
                // 退職所得の源泉徴収票
                //---------------------------------------
                case "TAISYK_2":
                case "TAISYK_3":
                    if (rangeItems_ == null)
                    {
                        // 印刷で該当データ
                        rows_ = _dataManager.T.Tables["TAISYK1"].Select(string.Format("VIEWIDX = {0}", rowIndex_), "VIEWIDX");
                        if (rows_.Length != 0)
                        {
                            MakeXMLDataSub_TAISYK(rows_[0], id_, title_);
                        }
                    }
                    else
                    {
                        rows_ = _dataManager.T.Tables["TAISYK1"].Select("", "VIEWIDX");
                        for (int i = 0; i < rows_.Length; i++)
                        {
                            if (!rangeItems_[i])
                            {
                                continue;
                            }

                            if (rangeItemsTeisei_ != null && rangeItemsTeisei_[i] == "無　効")
                            {
                                MakeXMLDataSub_TAISYK_Teisei(rows_[i], id_, title_);
                            }
                            else
                            {
                                MakeXMLDataSub_TAISYK(rows_[i], id_, title_);
                            }
                        }
                    }
                    break;

                // This is the single-row correction for TAISYK1: the form-level switch above
                // skipped it, so its KKIHON_T_3_1_4 entry comes only from the helper and only if a
                // row matches rowIndex_.
                case "TAISYK_1":
                    rows_ = _dataManager.T.Tables["TAISYK1"].Select(string.Format("VIEWIDX = {0}", rowIndex_), "VIEWIDX");
                    if (rows_.Length != 0)
                    {
                        MakeXMLDataSub_TAISYK_Teisei(rows_[0], id_, title_);
                    }
                    break;
                //---------------------------------------
                // 報酬、料金、契約金及び賞金の支払調書
                //---------------------------------------
                case "HOUSYU":
                    // HOUSYU uses the HOUSYU1 table the same way. This id is not in the skip list
                    // above, so the default KKIHON_T_3_1_2 entry is already recorded before any
                    // row is handled.
                    if (rangeItems_ == null)
                    {
                        // 印刷で該当データ
                        rows_ = _dataManager.T.Tables["HOUSYU1"].Select(string.Format("VIEWIDX = {0}", rowIndex_), "VIEWIDX");
                        if (rows_.Length != 0)
                        {
                            MakeXMLDataSub_HOUSYU(rows_[0], id_, title_);
                        }
                    }
                    else
                    {
                        rows_ = _dataManager.T.Tables["HOUSYU1"].Select("", "VIEWIDX");
                        for (int i = 0; i < rows_.Length; i++)
                        {
                            if (!rangeItems_[i])
                            {
                                continue;
                            }

                            if (rangeItemsTeisei_ != null && rangeItemsTeisei_[i] == "無　効")
                            {
                                MakeXMLDataSub_HOUSYU_Teisei(rows_[i], id_, title_);
                            }
                            else
                            {
                                MakeXMLDataSub_HOUSYU(rows_[i], id_, title_);
                            }
                        }
                    }
                    break;

                // This is the single-row correction for HOUSYU1. It adds nothing if no row has
                // VIEWIDX equal to rowIndex_.
                case "HOUSYU_1":
                    rows_ = _dataManager.T.Tables["HOUSYU1"].Select(string.Format("VIEWIDX = {0}", rowIndex_), "VIEWIDX");
                    if (rows_.Length != 0)
                    {
                        MakeXMLDataSub_HOUSYU_Teisei(rows_[0], id_, title_);
                    }
                    break;
                //---------------------------------------
                // 不動産等の使用料等の支払調書 
                //---------------------------------------
                case "SIYORY":
                    if (rangeItems_ == null)
                    {
                        // 印刷で該当データ
                        rows_ = _dataManager.T.Tables["SIYORY1"].Select(string.Format("VIEWIDX = {0}", rowIndex_), "VIEWIDX");
                        if (rows_.Length != 0)
                        {
                            MakeXMLDataSub_SIYORY(rows_[0], id_, title_);
                        }
                    }
                    else
                    {
                        rows_ = _dataManager.T.Tables["SIYORY1"].Select("", "VIEWIDX");
                        for (int i = 0; i < rows_.Length; i++)
                        {
                            if (!rangeItems_[i])
                            {
                                continue;
                            }

                            if (rangeItemsTeisei_ != null && rangeItemsTeisei_[i] == "無　効")
                            {
                                MakeXMLDataSub_SIYORY_Teisei(rows_[i], id_, title_);
                            }
                            else
                            {
                                MakeXMLDataSub_SIYORY(rows_[i], id_, title_);
                            }

                        }
                    }
                    break;

                case "SIYORY_1":
                    rows_ = _dataManager.T.Tables["SIYORY1"].Select(string.Format("VIEWIDX = {0}", rowIndex_), "VIEWIDX");
                    if (rows_.Length != 0)
                    {
                        MakeXMLDataSub_SIYORY_Teisei(rows_[0], id_, title_);
                    }
                    break;

                // YZRIUK uses the YZRIUK1 table with the same print and download split and the
                // same marker test.
                case "YZRIUK":
                    if (rangeItems_ == null)
                    {
                        // 印刷で該当データ
                        rows_ = _dataManager.T.Tables["YZRIUK1"].Select(string.Format("VIEWIDX = {0}", rowIndex_), "VIEWIDX");
                        if (rows_.Length != 0)
                        {
                            MakeXMLDataSub_YZRIUK(rows_[0], id_, title_);
                        }
                    }
                    else
                    {
                        rows_ = _dataManager.T.Tables["YZRIUK1"].Select("", "VIEWIDX");
                        for (int i = 0; i < rows_.Length; i++)
                        {
                            if (!rangeItems_[i])
                            {
                                continue;
                            }

                            if (rangeItemsTeisei_ != null && rangeItemsTeisei_[i] == "無　効")
                            {
                                MakeXMLDataSub_YZRIUK_Teisei(rows_[i], id_, title_);
                            }
                            else
                            {
                                MakeXMLDataSub_YZRIUK(rows_[i], id_, title_);
                            }
                        }
                    }
                    break;

                case "YZRIUK_1":
                    rows_ = _dataManager.T.Tables["YZRIUK1"].Select(string.Format("VIEWIDX = {0}", rowIndex_), "VIEWIDX");
                    if (rows_.Length != 0)
                    {
                        MakeXMLDataSub_YZRIUK_Teisei(rows_[0], id_, title_);
                    }
                    break;

                // ASSENN uses the ASSENN1 table with the same print and download split and the
                // same marker test.
                case "ASSENN":
                    if (rangeItems_ == null)
                    {
                        // 印刷で該当データ
                        rows_ = _dataManager.T.Tables["ASSENN1"].Select(string.Format("VIEWIDX = {0}", rowIndex_), "VIEWIDX");
                        if (rows_.Length != 0)
                        {
                            MakeXMLDataSub_ASSENN(rows_[0], id_, title_);
                        }
                    }
                    else
                    {
                        rows_ = _dataManager.T.Tables["ASSENN1"].Select("", "VIEWIDX");
                        for (int i = 0; i < rows_.Length; i++)
                        {
                            if (!rangeItems_[i])
                            {
                                continue;
                            }

                            if (rangeItemsTeisei_ != null && rangeItemsTeisei_[i] == "無　効")
                            {
                                MakeXMLDataSub_ASSENN_Teisei(rows_[i], id_, title_);
                            }
                            else
                            {
                                MakeXMLDataSub_ASSENN(rows_[i], id_, title_);
                            }

                        }
                    }
                    break;

                case "ASSENN_1":
                    rows_ = _dataManager.T.Tables["ASSENN1"].Select(string.Format("VIEWIDX = {0}", rowIndex_), "VIEWIDX");
                    if (rows_.Length != 0)
                    {
                        MakeXMLDataSub_ASSENN_Teisei(rows_[0], id_, title_);
                    }
                    break;

                //---------------------------------------
                // 非居住者給与の調書 
                //---------------------------------------
                case "HIKYJU":
                    // HIKYJU uses the HIKYJU1 table with the same print and download split and the
                    // same marker test.
                    if (rangeItems_ == null)
                    {
                        // 印刷で該当データ
                        rows_ = _dataManager.T.Tables["HIKYJU1"].Select(string.Format("VIEWIDX = {0}", rowIndex_), "VIEWIDX");
                        if (rows_.Length != 0)
                        {
                            MakeXMLDataSub_HIKYJU(rows_[0], id_, title_);
                        }
                    }
                    else
                    {
                        rows_ = _dataManager.T.Tables["HIKYJU1"].Select("", "VIEWIDX");
                        for (int i = 0; i < rows_.Length; i++)
                        {
                            if (!rangeItems_[i])
                            {
                                continue;
                            }


                            if (rangeItemsTeisei_ != null && rangeItemsTeisei_[i] == "無　効")
                            {
                                MakeXMLDataSub_HIKYJU_Teisei(rows_[i], id_, title_);
                            }
                            else
                            {
                                MakeXMLDataSub_HIKYJU(rows_[i], id_, title_);
                            }

                        }
                    }
                    break;

                case "HIKYJU_1":
                    rows_ = _dataManager.T.Tables["HIKYJU1"].Select(string.Format("VIEWIDX = {0}", rowIndex_), "VIEWIDX");
                    if (rows_.Length != 0)
                    {
                        MakeXMLDataSub_HIKYJU_Teisei(rows_[0], id_, title_);
                    }
                    break;

                // HAITOU_3 uses the HAITOU1 table with the same print and download split and the
                // same marker test.
                case "HAITOU_3":
                    if (rangeItems_ == null)
                    {
                        // 印刷で該当データ
                        rows_ = _dataManager.T.Tables["HAITOU1"].Select(string.Format("VIEWIDX = {0}", rowIndex_), "VIEWIDX");
                        if (rows_.Length != 0)
                        {
                            MakeXMLDataSub_HAITOU(rows_[0], id_, title_);
                        }
                    }
                    else
                    {
                        rows_ = _dataManager.T.Tables["HAITOU1"].Select("", "VIEWIDX");
                        for (int i = 0; i < rows_.Length; i++)
                        {
                            if (!rangeItems_[i])
                            {
                                continue;
                            }

                            if (rangeItemsTeisei_ != null && rangeItemsTeisei_[i] == "無　効")
                            {
                                MakeXMLDataSub_HAITOU_Teisei(rows_[i], id_, title_);
                            }
                            else
                            {
                                MakeXMLDataSub_HAITOU(rows_[i], id_, title_);
                            }

                        }
                    }
                    break;
                // HAITOU_2 is the single-row correction for HAITOU1. It sends the row with VIEWIDX
                // equal to rowIndex_ to MakeXMLDataSub_HAITOU_Teisei.
                case "HAITOU_2":
                    rows_ = _dataManager.T.Tables["HAITOU1"].Select(string.Format("VIEWIDX = {0}", rowIndex_), "VIEWIDX");
                    if (rows_.Length != 0)
                    {
                        MakeXMLDataSub_HAITOU_Teisei(rows_[0], id_, title_);
                    }
                    break;
            }
        }
        /// <summary>
        ///  マイナンバー取得
        /// </summary>
        /// <param name="row_"></param>
        /// <param name="id_"></param>
        /// <param name="title_"></param>
        private void MakeXMLDataSub_GENHYO(DataRow row_, string id_, string title_)
        {
            // This handles one KSYAIN1 row. It records the row's own C14/C35 pair, then pairs from
            // the KOBETU6 row whose VIEWIDX equals this row's C1. Without a matching KOBETU6 row
            // only the first pair is recorded. In every pair, the second column (C35, C1269 and so
            // on) is what goes into mynumber_id_cloud.
            DataTable mynmberT = _dataManager.LinkD.mynumberT.mynumber;
            DataRow mynmberRow;


            //---------------------------------------
            // 給与所得の源泉徴収票
            //---------------------------------------
            if (row_["C14"].ToString() != "" || row_["C35"].ToString() != "")
            {
                // NewRow creates a detached row and Rows.Add attaches it, so mynmberT grows by
                // exactly one for each pair that passes the test.
                mynmberRow = mynmberT.NewRow();
                mynmberRow["mynumber_id_cloud"] = row_["C35"].ToString();
                mynmberT.Rows.Add(mynmberRow);

                _dataManager.ListNotExistMynumber.Add(new string[] { title_, row_["C14"].ToString(), row_["C35"].ToString() });
            }

            // row_["C1"] is formatted through its ToString, so a C1 of 12 gives the filter
            // "VIEWIDX = 12". Only the first KOBETU6 match is read.
            DataRow[] rows1 = _dataManager.T.Tables["KOBETU6"].Select(string.Format("VIEWIDX = {0}", row_["C1"]));
            if (rows1.Length != 0)
            {
                DataRow dr1 = rows1[0];
                if (dr1["C1194"].ToString() != "" || dr1["C1269"].ToString() != "")
                {
                    mynmberRow = mynmberT.NewRow();
                    mynmberRow["mynumber_id_cloud"] = dr1["C1269"].ToString();
                    mynmberT.Rows.Add(mynmberRow);

                    _dataManager.ListNotExistMynumber.Add(new string[] { title_, dr1["C1194"].ToString(), dr1["C1269"].ToString() });
                }

                // There are four pairs: the paired column steps by 4 while the number column steps
                // by 1. i = 0 reads C1198/C1270, i = 1 reads C1202/C1271, and i = 3 reads
                // C1210/C1273.
                for (int i = 0; i < 4; i++)
                {
                    if (dr1[string.Format("C{0}", (i * 4 + 1198))].ToString() != "" || dr1[string.Format("C{0}", (i + 1270))].ToString() != "")
                    {
                        mynmberRow = mynmberT.NewRow();
                        mynmberRow["mynumber_id_cloud"] = dr1[string.Format("C{0}", (i + 1270))].ToString();
                        mynmberT.Rows.Add(mynmberRow);

                        _dataManager.ListNotExistMynumber.Add(new string[] { title_, dr1[string.Format("C{0}", (i * 4 + 1198))].ToString(), dr1[string.Format("C{0}", (i + 1270))].ToString() });
                    }
                }

                // There are six pairs, with both columns stepping by 1: C1291..C1296 pair with
                // C1278..C1283. For example, i = 2 reads C1293 and C1280.
                for (int i = 0; i < 6; i++)
                {
                    if (dr1[string.Format("C{0}", (i + 1291))].ToString() != "" || dr1[string.Format("C{0}", (i + 1278))].ToString() != "")
                    {
                        mynmberRow = mynmberT.NewRow();
                        mynmberRow["mynumber_id_cloud"] = dr1[string.Format("C{0}", (i + 1278))].ToString();
                        mynmberT.Rows.Add(mynmberRow);

                        _dataManager.ListNotExistMynumber.Add(new string[] { title_, dr1[string.Format("C{0}", (i + 1291))].ToString(), dr1[string.Format("C{0}", (i + 1278))].ToString() });
                    }
                }

                // These blocks are skipped for "GENHYO_21" and "GENHYO_14". Every other id that
                // reaches this helper also records these ten pairs.
                if (id_ != "GENHYO_21" && id_ != "GENHYO_14")
                {

                    // i = 0..3 reads C1214, C1218, C1222 and C1226, paired with C1274..C1277.
                    for (int i = 0; i < 4; i++)
                    {
                        if (dr1[string.Format("C{0}", (i * 4 + 1214))].ToString() != "" || dr1[string.Format("C{0}", (i + 1274))].ToString() != "")
                        {
                            mynmberRow = mynmberT.NewRow();
                            mynmberRow["mynumber_id_cloud"] = dr1[string.Format("C{0}", (i + 1274))].ToString();
                            mynmberT.Rows.Add(mynmberRow);

                            _dataManager.ListNotExistMynumber.Add(new string[] { title_, dr1[string.Format("C{0}", (i * 4 + 1214))].ToString(), dr1[string.Format("C{0}", (i + 1274))].ToString() });
                        }
                    }

                    // C1297..C1302 pair with C1284..C1289. These number columns follow on from the
                    // C1278..C1283 run of the earlier six-pair loop.
                    for (int i = 0; i < 6; i++)
                    {
                        if (dr1[string.Format("C{0}", (i + 1297))].ToString() != "" || dr1[string.Format("C{0}", (i + 1284))].ToString() != "")
                        {
                            mynmberRow = mynmberT.NewRow();
                            mynmberRow["mynumber_id_cloud"] = dr1[string.Format("C{0}", (i + 1284))].ToString();
                            mynmberT.Rows.Add(mynmberRow);

                            _dataManager.ListNotExistMynumber.Add(new string[] { title_, dr1[string.Format("C{0}", (i + 1297))].ToString(), dr1[string.Format("C{0}", (i + 1284))].ToString() });
                        }
                    }
                }
            }

        }
        /// <summary>
        /// マイナンバー取得
        /// </summary>
        /// <param name="row_"></param>
        /// <param name="id_"></param>
        /// <param name="title_"></param>
        private void MakeXMLDataSub_GENHYO_Teisei(DataRow row_, string id_, string title_)
        {
            // This is the correction counterpart of MakeXMLDataSub_GENHYO. It records the
            // form-level KKIHON_T_3_1_4 entry on every call, so a download with three marked rows
            // adds that same entry three times. It then reads KOBETU7 rather than KOBETU6, using
            // the same C1 lookup and its own column numbers. The KSYAIN1 row's own C14/C35 pair is
            // not read here.
            DataTable mynmberT = _dataManager.LinkD.mynumberT.mynumber;
            DataRow mynmberRow;

            //本人
            if (_dataManager["X_TYOSYUGIMUSYANM"].S != "" || _dataManager["KKIHON_T_3_1_4"].S != "")
            {
                mynmberRow = mynmberT.NewRow();
                mynmberRow["mynumber_id_cloud"] = _dataManager["KKIHON_T_3_1_4"].S;
                mynmberT.Rows.Add(mynmberRow);

                _dataManager.ListNotExistMynumber.Add(new string[] { title_, _dataManager["X_TYOSYUGIMUSYANM"].S, _dataManager["KKIHON_T_3_1_4"].S });
            }

            DataRow[] rows1 = _dataManager.T.Tables["KOBETU7"].Select(string.Format("VIEWIDX = {0}", row_["C1"]));
            if (rows1.Length != 0)
            {
                DataRow dr1 = rows1[0];

                // Two fixed pairs, C1297/C1418 and C1344/C1419, are recorded before the looped
                // ones.
                if (dr1["C1297"].ToString() != "" || dr1["C1418"].ToString() != "")
                {
                    mynmberRow = mynmberT.NewRow();
                    mynmberRow["mynumber_id_cloud"] = dr1["C1418"].ToString();
                    mynmberT.Rows.Add(mynmberRow);

                    _dataManager.ListNotExistMynumber.Add(new string[] { title_, dr1["C1297"].ToString(), dr1["C1418"].ToString() });
                }
                if (dr1["C1344"].ToString() != "" || dr1["C1419"].ToString() != "")
                {
                    mynmberRow = mynmberT.NewRow();
                    mynmberRow["mynumber_id_cloud"] = dr1["C1419"].ToString();
                    mynmberT.Rows.Add(mynmberRow);

                    _dataManager.ListNotExistMynumber.Add(new string[] { title_, dr1["C1344"].ToString(), dr1["C1419"].ToString() });
                }

                // i = 0..3 reads C1348, C1352, C1356 and C1360, paired with C1420..C1423.
                for (int i = 0; i < 4; i++)
                {
                    if (dr1[string.Format("C{0}", (i * 4 + 1348))].ToString() != "" || dr1[string.Format("C{0}", (i + 1420))].ToString() != "")
                    {
                        mynmberRow = mynmberT.NewRow();
                        mynmberRow["mynumber_id_cloud"] = dr1[string.Format("C{0}", (i + 1420))].ToString();
                        mynmberT.Rows.Add(mynmberRow);

                        _dataManager.ListNotExistMynumber.Add(new string[] { title_, dr1[string.Format("C{0}", (i * 4 + 1348))].ToString(), dr1[string.Format("C{0}", (i + 1420))].ToString() });
                    }
                }

                // C1442..C1447 pair with C1428..C1433.
                for (int i = 0; i < 6; i++)
                {
                    if (dr1[string.Format("C{0}", (i + 1442))].ToString() != "" || dr1[string.Format("C{0}", (i + 1428))].ToString() != "")
                    {
                        mynmberRow = mynmberT.NewRow();
                        mynmberRow["mynumber_id_cloud"] = dr1[string.Format("C{0}", (i + 1428))].ToString();
                        mynmberT.Rows.Add(mynmberRow);

                        _dataManager.ListNotExistMynumber.Add(new string[] { title_, dr1[string.Format("C{0}", (i + 1442))].ToString(), dr1[string.Format("C{0}", (i + 1428))].ToString() });
                    }
                }

                // "GENHYO_14_Teisei" is excluded too, so the single-row GENHYO_14 correction skips
                // these blocks just as a GENHYO_14 download does.
                if (id_ != "GENHYO_21" && id_ != "GENHYO_14" && id_ != "GENHYO_14_Teisei")
                {

                    // i = 0..3 reads C1364, C1368, C1372 and C1376, paired with C1424..C1427.
                    for (int i = 0; i < 4; i++)
                    {
                        if (dr1[string.Format("C{0}", (i * 4 + 1364))].ToString() != "" || dr1[string.Format("C{0}", (i + 1424))].ToString() != "")
                        {
                            mynmberRow = mynmberT.NewRow();
                            mynmberRow["mynumber_id_cloud"] = dr1[string.Format("C{0}", (i + 1424))].ToString();
                            mynmberT.Rows.Add(mynmberRow);

                            _dataManager.ListNotExistMynumber.Add(new string[] { title_, dr1[string.Format("C{0}", (i * 4 + 1364))].ToString(), dr1[string.Format("C{0}", (i + 1424))].ToString() });
                        }
                    }

                    // C1448..C1453 pair with C1434..C1439.
                    for (int i = 0; i < 6; i++)
                    {
                        if (dr1[string.Format("C{0}", (i + 1448))].ToString() != "" || dr1[string.Format("C{0}", (i + 1434))].ToString() != "")
                        {
                            mynmberRow = mynmberT.NewRow();
                            mynmberRow["mynumber_id_cloud"] = dr1[string.Format("C{0}", (i + 1434))].ToString();
                            mynmberT.Rows.Add(mynmberRow);

                            _dataManager.ListNotExistMynumber.Add(new string[] { title_, dr1[string.Format("C{0}", (i + 1448))].ToString(), dr1[string.Format("C{0}", (i + 1434))].ToString() });
                        }
                    }
                }
            }
        }
        /// <summary>
        /// マイナンバー取得
        /// </summary>
        /// <param name="row_"></param>
        /// <param name="id_"></param>
        /// <param name="title_"></param>
        private void MakeXMLDataSub_SHUYOU(DataRow row_, string id_, string title_)
        {

            if (_dataManager[HoteiUtility.PRINT14].I == 2)
            {
                return;
            }

            DataTable mynmberT = _dataManager.LinkD.mynumberT.mynumber;
            DataRow mynmberRow;

            // This is the same first pair MakeXMLDataSub_GENHYO reads: the row's C14 with number
            // C35.
            if (row_["C14"].ToString() != "" || row_["C35"].ToString() != "")
            {
                mynmberRow = mynmberT.NewRow();
                mynmberRow["mynumber_id_cloud"] = row_["C35"].ToString();
                mynmberT.Rows.Add(mynmberRow);

                _dataManager.ListNotExistMynumber.Add(new string[] { title_, row_["C14"].ToString(), row_["C35"].ToString() });
            }

            // Dependent data comes from the KOBETU2 row whose VIEWIDX equals row_["C1"], and its
            // fixed C421/C1505 pair is recorded first.
            DataRow[] rows2 = _dataManager.T.Tables["KOBETU2"].Select(string.Format("VIEWIDX = {0}", row_["C1"]));
            if (rows2.Length != 0)
            {
                DataRow dr2 = rows2[0];

                if (dr2["C421"].ToString() != "" || dr2["C1505"].ToString() != "")
                {
                    mynmberRow = mynmberT.NewRow();
                    mynmberRow["mynumber_id_cloud"] = dr2["C1505"].ToString();
                    mynmberT.Rows.Add(mynmberRow);

                    _dataManager.ListNotExistMynumber.Add(new string[] { title_, dr2["C421"].ToString(), dr2["C1505"].ToString() });
                }

                // There are ten pairs, spaced 20 columns apart on both sides. i = 0 reads
                // C441/C1524, i = 1 reads C461/C1544, and i = 9 reads C621/C1704.
                for (int i = 0; i < 10; i++)
                {
                    if (dr2[string.Format("C{0}", (i * 20 + 441))].ToString() != "" || dr2[string.Format("C{0}", (i * 20 + 1524))].ToString() != "")
                    {
                        mynmberRow = mynmberT.NewRow();
                        mynmberRow["mynumber_id_cloud"] = dr2[string.Format("C{0}", (i * 20 + 1524))].ToString();
                        mynmberT.Rows.Add(mynmberRow);

                        _dataManager.ListNotExistMynumber.Add(new string[] { title_, dr2[string.Format("C{0}", (i * 20 + 441))].ToString(), dr2[string.Format("C{0}", (i * 20 + 1524))].ToString() });
                    }
                }
            }
        }
        /// <summary>
        /// マイナンバー取得
        /// </summary>
        /// <param name="row_"></param>
        /// <param name="id_"></param>
        /// <param name="title_"></param>
        private void MakeXMLDataSub_TAISYK(DataRow row_, string id_, string title_)
        {

            // This records one pair from a TAISYK1 row, C19 with number C103. id_ is not read, and
            // no form-level entry is made here.
            DataTable mynmberT = _dataManager.LinkD.mynumberT.mynumber;

            if (row_["C19"].ToString() != "" || row_["C103"].ToString() != "")
            {
                DataRow mynmberRow = mynmberT.NewRow();
                mynmberRow["mynumber_id_cloud"] = row_["C103"].ToString();
                mynmberT.Rows.Add(mynmberRow);

                _dataManager.ListNotExistMynumber.Add(new string[] { title_, row_["C19"].ToString(), row_["C103"].ToString() });
            }
        }
        /// <summary>
        /// マイナンバー取得
        /// </summary>
        /// <param name="row_"></param>
        /// <param name="id_"></param>
        /// <param name="title_"></param>
        private void MakeXMLDataSub_TAISYK_Teisei(DataRow row_, string id_, string title_)
        {
            // The form-level KKIHON_T_3_1_4 entry is recorded on each call, followed by the row's
            // C119/C182 pair. A single-row TAISYK_1 call therefore yields up to two entries in
            // each sink.
            DataTable mynmberT = _dataManager.LinkD.mynumberT.mynumber;
            DataRow mynmberRow;

            //本人
            if (_dataManager["X_TYOSYUGIMUSYANM"].S != "" || _dataManager["KKIHON_T_3_1_4"].S != "")
            {
                mynmberRow = mynmberT.NewRow();
                mynmberRow["mynumber_id_cloud"] = _dataManager["KKIHON_T_3_1_4"].S;
                mynmberT.Rows.Add(mynmberRow);

                _dataManager.ListNotExistMynumber.Add(new string[] { title_, _dataManager["X_TYOSYUGIMUSYANM"].S, _dataManager["KKIHON_T_3_1_4"].S });
            }

            if (row_["C119"].ToString() != "" || row_["C182"].ToString() != "")
            {
                mynmberRow = mynmberT.NewRow();
                mynmberRow["mynumber_id_cloud"] = row_["C182"].ToString();
                mynmberT.Rows.Add(mynmberRow);

                _dataManager.ListNotExistMynumber.Add(new string[] { title_, row_["C119"].ToString(), row_["C182"].ToString() });
            }
        }
        /// <summary>
        /// マイナンバー取得
        /// </summary>
        /// <param name="row_"></param>
        /// <param name="id_"></param>
        /// <param name="title_"></param>
        private void MakeXMLDataSub_HOUSYU(DataRow row_, string id_, string title_)
        {
            // This records one pair from a HOUSYU1 row, C15 with number C175. id_ is not read.
            DataTable mynmberT = _dataManager.LinkD.mynumberT.mynumber;

            if (row_["C15"].ToString() != "" || row_["C175"].ToString() != "")
            {
                DataRow mynmberRow = mynmberT.NewRow();
                mynmberRow["mynumber_id_cloud"] = row_["C175"].ToString();
                mynmberT.Rows.Add(mynmberRow);

                _dataManager.ListNotExistMynumber.Add(new string[] { title_, row_["C15"].ToString(), row_["C175"].ToString() });
            }


        }
        /// <summary>
        /// マイナンバー取得
        /// </summary>
        /// <param name="row_"></param>
        /// <param name="id_"></param>
        /// <param name="title_"></param>
        private void MakeXMLDataSub_HOUSYU_Teisei(DataRow row_, string id_, string title_)
        {

            // This has the same shape as MakeXMLDataSub_TAISYK_Teisei: the KKIHON_T_3_1_4 entry
            // first, then the row's C205/C274 pair.
            DataTable mynmberT = _dataManager.LinkD.mynumberT.mynumber;
            DataRow mynmberRow;

            //本人
            if (_dataManager["X_TYOSYUGIMUSYANM"].S != "" || _dataManager["KKIHON_T_3_1_4"].S != "")
            {
                mynmberRow = mynmberT.NewRow();
                mynmberRow["mynumber_id_cloud"] = _dataManager["KKIHON_T_3_1_4"].S;
                mynmberT.Rows.Add(mynmberRow);

                _dataManager.ListNotExistMynumber.Add(new string[] { title_, _dataManager["X_TYOSYUGIMUSYANM"].S, _dataManager["KKIHON_T_3_1_4"].S });
            }

            if (row_["C205"].ToString() != "" || row_["C274"].ToString() != "")
            {
                mynmberRow = mynmberT.NewRow();
                mynmberRow["mynumber_id_cloud"] = row_["C274"].ToString();
                mynmberT.Rows.Add(mynmberRow);

                _dataManager.ListNotExistMynumber.Add(new string[] { title_, row_["C205"].ToString(), row_["C274"].ToString() });
            }
        }
        /// <summary>
        /// マイナンバー取得
        /// </summary>
        /// <param name="row_"></param>
        /// <param name="id_"></param>
        /// <param name="title_"></param>
        private void MakeXMLDataSub_SIYORY(DataRow row_, string id_, string title_)
        {

            // Two independent pairs are read from one SIYORY1 row, C15/C90 and then C82/C92.
            // Either, both or neither may be recorded, so one row gives zero to two entries in
            // each sink.
            DataTable mynmberT = _dataManager.LinkD.mynumberT.mynumber;
            DataRow mynmberRow;

            if (row_["C15"].ToString() != "" || row_["C90"].ToString() != "")
            {
                mynmberRow = mynmberT.NewRow();
                mynmberRow["mynumber_id_cloud"] = row_["C90"].ToString();
                mynmberT.Rows.Add(mynmberRow);

                _dataManager.ListNotExistMynumber.Add(new string[] { title_, row_["C15"].ToString(), row_["C90"].ToString() });
            }

            // The second pair is tested on its own, so a blank first pair does not stop it.
            if (row_["C82"].ToString() != "" || row_["C92"].ToString() != "")
            {
                mynmberRow = mynmberT.NewRow();
                mynmberRow["mynumber_id_cloud"] = row_["C92"].ToString();
                mynmberT.Rows.Add(mynmberRow);

                _dataManager.ListNotExistMynumber.Add(new string[] { title_, row_["C82"].ToString(), row_["C92"].ToString() });
            }
        }
        #endregion

    }
}
