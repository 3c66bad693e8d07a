/*
 * These FormMain members move identifiers between the form's data tables, the lookup dictionary
 * myHash, and the NUMBER1 table held in CipherD. The MakeXMLDataSub_* helpers handle one kind of
 * form each. For every column pair in which either value is non-empty, they append a row to the
 * shared mynumber table and a (title, first value, second value) entry to ListNotExistMynumber.
 * The _Teisei variants also add a first entry taken from top-level fields. SetReturnCloudId
 * replaces target columns in seven tables with values found in myHash, then, under the Cipher
 * condition, either appends the dictionary to NUMBER1 or refreshes and clears its existing rows.
 * SetCloudIdFromMyNumberDataToLambda uses the same column pairs but reads from NUMBER1 through
 * GetMynumberCloudID, and SetMyNumberFromCloudToMyNumberData builds NUMBER1 rows from myHash.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using System.Management;
using System.Data.OleDb;
using System.Xml.Serialization;
using System.Xml.Schema;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Cipher;
using Hand.Fendevio.DenshiMaster;
using Hand.Com;
using Hand.Com.Hassei;

namespace Hand.Fendevio.Hotei37
{
    public partial class FormMain : FormMainBase
    {
        /// <summary>
        /// Records up to three pairs for a correction form, in this order: the top-level
        /// X_TYOSYUGIMUSYANM/KKIHON_T_3_1_4 pair, then row columns C115/C189, then C182/C191. The
        /// mynumber table and ListNotExistMynumber get their entries in the same order, so the two
        /// stay aligned. Calling the method twice for the same row adds the same entries twice,
        /// because nothing checks for existing ones.
        /// </summary>
        private void MakeXMLDataSub_SIYORY_Teisei(System.Data.DataRow row_, string id_, string title_)
        {
            System.Data.DataTable dt1 = _dataManager.LinkD.mynumberT.mynumber;

            // This pair is read from _dataManager rather than from row_. Each _Teisei helper
            // therefore adds this same entry again for every row it is called with.
            if (this._dataManager["X_TYOSYUGIMUSYANM"].S != "" || this._dataManager["KKIHON_T_3_1_4"].S != "")
            {
                System.Data.DataRow row2 = dt1.NewRow();
                // Only the second value of a pair goes into the mynumber row. When only the first
                // value is set, the row gets an empty mynumber_id_cloud, and the first value
                // survives only in the ListNotExistMynumber entry.
                row2["mynumber_id_cloud"] = this._dataManager["KKIHON_T_3_1_4"].S;
                dt1.Rows.Add(row2);
                _dataManager.ListNotExistMynumber.Add(new string[] { title_, this._dataManager["X_TYOSYUGIMUSYANM"].S, this._dataManager["KKIHON_T_3_1_4"].S });
            }
            // The test uses OR, so one non-empty half is enough. For example, C115 = "x" and C189
            // = "" adds a row with an empty id plus the entry {title_, "x", ""}. Both halves empty
            // adds nothing.
            if (row_["C115"].ToString() != "" || row_["C189"].ToString() != "")
            {
                System.Data.DataRow row2 = dt1.NewRow();
                row2["mynumber_id_cloud"] = row_["C189"].ToString();
                dt1.Rows.Add(row2);
                _dataManager.ListNotExistMynumber.Add(new string[] { title_, row_["C115"].ToString(), row_["C189"].ToString() });
            }
            if (row_["C182"].ToString() != "" || row_["C191"].ToString() != "")
            {
                System.Data.DataRow row2 = dt1.NewRow();
                row2["mynumber_id_cloud"] = row_["C191"].ToString();
                dt1.Rows.Add(row2);
                _dataManager.ListNotExistMynumber.Add(new string[] { title_, row_["C182"].ToString(), row_["C191"].ToString() });
            }
        }

        /// <summary>
        /// The non-correction form has no top-level entry and checks two row pairs: C15/C100 and
        /// then C92/C102.
        /// </summary>
        private void MakeXMLDataSub_YZRIUK(System.Data.DataRow row_, string id_, string title_)
        {
            System.Data.DataTable dt1 = _dataManager.LinkD.mynumberT.mynumber;
            // C100 is written to the new row. C15 appears only in the list entry alongside it.
            if (row_["C15"].ToString() != "" || row_["C100"].ToString() != "")
            {
                System.Data.DataRow row2 = dt1.NewRow();
                row2["mynumber_id_cloud"] = row_["C100"].ToString();
                dt1.Rows.Add(row2);
                _dataManager.ListNotExistMynumber.Add(new string[] { title_, row_["C15"].ToString(), row_["C100"].ToString() });
            }

            if (row_["C92"].ToString() != "" || row_["C102"].ToString() != "")
            {
                System.Data.DataRow row2 = dt1.NewRow();
                row2["mynumber_id_cloud"] = row_["C102"].ToString();
                dt1.Rows.Add(row2);
                _dataManager.ListNotExistMynumber.Add(new string[] { title_, row_["C92"].ToString(), row_["C102"].ToString() });
            }

        }

        /// <summary>
        /// Same three-step shape as MakeXMLDataSub_SIYORY_Teisei, with the row pairs moved to
        /// C115/C199 and C192/C201.
        /// </summary>
        private void MakeXMLDataSub_YZRIUK_Teisei(System.Data.DataRow row_, string id_, string title_)
        {
            System.Data.DataTable dt1 = _dataManager.LinkD.mynumberT.mynumber;

            if (this._dataManager["X_TYOSYUGIMUSYANM"].S != "" || this._dataManager["KKIHON_T_3_1_4"].S != "")
            {
                System.Data.DataRow row2 = dt1.NewRow();
                row2["mynumber_id_cloud"] = this._dataManager["KKIHON_T_3_1_4"].S;
                dt1.Rows.Add(row2);
                _dataManager.ListNotExistMynumber.Add(new string[] { title_, this._dataManager["X_TYOSYUGIMUSYANM"].S, this._dataManager["KKIHON_T_3_1_4"].S });
            }
            if (row_["C115"].ToString() != "" || row_["C199"].ToString() != "")
            {
                System.Data.DataRow row2 = dt1.NewRow();
                row2["mynumber_id_cloud"] = row_["C199"].ToString();
                dt1.Rows.Add(row2);
                _dataManager.ListNotExistMynumber.Add(new string[] { title_, row_["C115"].ToString(), row_["C199"].ToString() });
            }
            if (row_["C192"].ToString() != "" || row_["C201"].ToString() != "")
            {
                System.Data.DataRow row2 = dt1.NewRow();
                row2["mynumber_id_cloud"] = row_["C201"].ToString();
                dt1.Rows.Add(row2);
                _dataManager.ListNotExistMynumber.Add(new string[] { title_, row_["C192"].ToString(), row_["C201"].ToString() });
            }
        }

        /// <summary>
        /// A single pair, C15/C63, is checked. At most one row and one list entry are added per
        /// call.
        /// </summary>
        private void MakeXMLDataSub_ASSENN(System.Data.DataRow row_, string id_, string title_)
        {
            System.Data.DataTable dt1 = _dataManager.LinkD.mynumberT.mynumber;
            if (row_["C15"].ToString() != "" || row_["C63"].ToString() != "")
            {
                System.Data.DataRow row2 = dt1.NewRow();
                row2["mynumber_id_cloud"] = row_["C63"].ToString();
                dt1.Rows.Add(row2);
                _dataManager.ListNotExistMynumber.Add(new string[] { title_, row_["C15"].ToString(), row_["C63"].ToString() });
            }
        }

        /// <summary>
        /// Adds the top-level pair followed by the one row pair C115/C162, so a call adds at most
        /// two entries.
        /// </summary>
        private void MakeXMLDataSub_ASSENN_Teisei(System.Data.DataRow row_, string id_, string title_)
        {
            System.Data.DataTable dt1 = _dataManager.LinkD.mynumberT.mynumber;

            if (this._dataManager["X_TYOSYUGIMUSYANM"].S != "" || this._dataManager["KKIHON_T_3_1_4"].S != "")
            {
                System.Data.DataRow row2 = dt1.NewRow();
                row2["mynumber_id_cloud"] = this._dataManager["KKIHON_T_3_1_4"].S;
                dt1.Rows.Add(row2);
                _dataManager.ListNotExistMynumber.Add(new string[] { title_, this._dataManager["X_TYOSYUGIMUSYANM"].S, this._dataManager["KKIHON_T_3_1_4"].S });
            }
            if (row_["C115"].ToString() != "" || row_["C162"].ToString() != "")
            {
                System.Data.DataRow row2 = dt1.NewRow();
                row2["mynumber_id_cloud"] = row_["C162"].ToString();
                dt1.Rows.Add(row2);
                _dataManager.ListNotExistMynumber.Add(new string[] { title_, row_["C115"].ToString(), row_["C162"].ToString() });
            }
        }

        /// <summary>
        /// Checks the pair C15/C86. C86 is also the column that both cloud-id setters below fill in
        /// HIKYJU1 rows, so its content depends on whether one of them ran first.
        /// </summary>
        private void MakeXMLDataSub_HIKYJU(System.Data.DataRow row_, string id_, string title_)
        {
            System.Data.DataTable dt1 = _dataManager.LinkD.mynumberT.mynumber;
            if (row_["C15"].ToString() != "" || row_["C86"].ToString() != "")
            {
                System.Data.DataRow row2 = dt1.NewRow();
                row2["mynumber_id_cloud"] = row_["C86"].ToString();
                dt1.Rows.Add(row2);
                _dataManager.ListNotExistMynumber.Add(new string[] { title_, row_["C15"].ToString(), row_["C86"].ToString() });
            }


        }

        /// <summary>
        /// Adds the top-level pair, then C115/C186. C186 is the column the setters fill from C185
        /// in HIKYJU1.
        /// </summary>
        private void MakeXMLDataSub_HIKYJU_Teisei(System.Data.DataRow row_, string id_, string title_)
        {
            System.Data.DataTable dt1 = _dataManager.LinkD.mynumberT.mynumber;

            if (this._dataManager["X_TYOSYUGIMUSYANM"].S != "" || this._dataManager["KKIHON_T_3_1_4"].S != "")
            {
                System.Data.DataRow row2 = dt1.NewRow();
                row2["mynumber_id_cloud"] = this._dataManager["KKIHON_T_3_1_4"].S;
                dt1.Rows.Add(row2);
                _dataManager.ListNotExistMynumber.Add(new string[] { title_, this._dataManager["X_TYOSYUGIMUSYANM"].S, this._dataManager["KKIHON_T_3_1_4"].S });
            }
            if (row_["C115"].ToString() != "" || row_["C186"].ToString() != "")
            {
                System.Data.DataRow row2 = dt1.NewRow();
                row2["mynumber_id_cloud"] = row_["C186"].ToString();
                dt1.Rows.Add(row2);
                _dataManager.ListNotExistMynumber.Add(new string[] { title_, row_["C115"].ToString(), row_["C186"].ToString() });
            }
        }

        /// <summary>
        /// Checks the pair C15/C48. C48 is the column the setters fill from C47 in HAITOU1.
        /// </summary>
        private void MakeXMLDataSub_HAITOU(System.Data.DataRow row_, string id_, string title_)
        {
            System.Data.DataTable dt1 = _dataManager.LinkD.mynumberT.mynumber;
            if (row_["C15"].ToString() != "" || row_["C48"].ToString() != "")
            {
                System.Data.DataRow row2 = dt1.NewRow();
                row2["mynumber_id_cloud"] = row_["C48"].ToString();
                dt1.Rows.Add(row2);
                _dataManager.ListNotExistMynumber.Add(new string[] { title_, row_["C15"].ToString(), row_["C48"].ToString() });
            }

        }

        /// <summary>
        /// Adds the top-level pair, then C115/C150. C150 is the column the setters fill from C149
        /// in HAITOU1.
        /// </summary>
        private void MakeXMLDataSub_HAITOU_Teisei(System.Data.DataRow row_, string id_, string title_)
        {
            System.Data.DataTable dt1 = _dataManager.LinkD.mynumberT.mynumber;

            if (this._dataManager["X_TYOSYUGIMUSYANM"].S != "" || this._dataManager["KKIHON_T_3_1_4"].S != "")
            {
                System.Data.DataRow row2 = dt1.NewRow();
                row2["mynumber_id_cloud"] = this._dataManager["KKIHON_T_3_1_4"].S;
                dt1.Rows.Add(row2);
                _dataManager.ListNotExistMynumber.Add(new string[] { title_, this._dataManager["X_TYOSYUGIMUSYANM"].S, this._dataManager["KKIHON_T_3_1_4"].S });
            }
            if (row_["C115"].ToString() != "" || row_["C150"].ToString() != "")
            {
                System.Data.DataRow row2 = dt1.NewRow();
                row2["mynumber_id_cloud"] = row_["C150"].ToString();
                dt1.Rows.Add(row2);
                _dataManager.ListNotExistMynumber.Add(new string[] { title_, row_["C115"].ToString(), row_["C150"].ToString() });
            }
        }

        /// <summary>
        /// Works in two phases. First it overwrites target columns with the first element of the
        /// myHash entry keyed by each source column's value. Then, only under the Cipher condition,
        /// it writes the dictionary back into NUMBER1. Any source value with no key in myHash
        /// leaves its target unchanged.
        /// </summary>
        public override void SetReturnCloudId()
        {
            // Cipherの場合
            bool isInsert = true;
            // isInsert is decided before any table is touched, so it reflects NUMBER1 as it was on
            // entry: true only when the table was empty. Outside this condition isInsert stays
            // true, but the second phase tests the same condition and is skipped anyway.
            if (this.MenuType == menuType.Cipher && _dataManager.CipherD["X_Cloud"].I == 0 && _dataManager.CipherD.T.Tables["NUMBER1"] != null)
            {
                // マイナンバーがすでにある場合にはinsertしない
                isInsert = _dataManager.CipherD.T.Tables["NUMBER1"].Rows.Count <= 0;
            }

            // InvokeEvent stays false across the writes to every table below. It is turned back on
            // only after the HAITOU1 loop.
            this._dataManager.InvokeEvent = false;
            string[] mynumberCloudIds;
            // KKIHON_T_3_1_1（届出書作成者の個人番号）
            if (_dataManager.myHash.TryGetValue(_dataManager["KKIHON_T_3_1_1"].S, out mynumberCloudIds))
            {
                // An empty or unknown KKIHON_T_3_1_1 leaves KKIHON_T_3_1_2 as it was. Any elements
                // after index 0 of the array are ignored here.
                _dataManager["KKIHON_T_3_1_2"].SS = mynumberCloudIds[0];// 届出書作成者の個人番号
            }
            // KKIHON_T_3_1_3（届出書作成者の法人番号）
            if (_dataManager.myHash.TryGetValue(_dataManager["KKIHON_T_3_1_3"].S, out mynumberCloudIds))
            {
                _dataManager["KKIHON_T_3_1_4"].SS = mynumberCloudIds[0];// 届出書作成者の法人番号
            }

            // KSYAIN1
            foreach (System.Data.DataRow row in _dataManager.T.Tables["KSYAIN1"].Rows)
            {
                // BeginEdit/EndEdit group both column writes of a row into one edit, so the row
                // ends its edit only after both lookups are done.
                row.BeginEdit();
                // Each table pairs a source column with the target written next to it: C34→C35,
                // C36→C37 here. The later pairs are not always adjacent numbers; for example
                // C185→C186 and C149→C150 sit apart from C85→C86 and C47→C48.
                if (_dataManager.myHash.TryGetValue(row["C34"].ToString(), out mynumberCloudIds))
                {
                    row["C35"] = mynumberCloudIds[0];// 受給者個人番号
                }
                if (_dataManager.myHash.TryGetValue(row["C36"].ToString(), out mynumberCloudIds))
                {
                    row["C37"] = mynumberCloudIds[0];// 受給者法人番号
                }
                row.EndEdit();
            }

            // KOBETU2
            foreach (System.Data.DataRow row in _dataManager.T.Tables["KOBETU2"].Rows)
            {
                row.BeginEdit();
                if (_dataManager.myHash.TryGetValue(row["C1502"].ToString(), out mynumberCloudIds))
                {
                    row["C1505"] = mynumberCloudIds[0];// 1_個人番号
                }
                if (_dataManager.myHash.TryGetValue(row["C1506"].ToString(), out mynumberCloudIds))
                {
                    row["C1507"] = mynumberCloudIds[0];// 1_法人番号
                }
                // Ten repeated groups, 20 columns apart. For cnt1 = 0 it reads C1522 into C1524
                // and C1525 into C1526. For cnt1 = 9 it reads C1702 into C1704 and C1705 into
                // C1706. KOBETU2 must contain all forty of these columns, or the DataRow indexer
                // throws.
                for (int cnt1 = 0; cnt1 < 10; cnt1++)
                {
                    if (_dataManager.myHash.TryGetValue(row[string.Format("C{0}", cnt1 * 20 + 1522)].ToString(), out mynumberCloudIds))
                    {
                        row[string.Format("C{0}", cnt1 * 20 + 1524)] = mynumberCloudIds[0];// 支払者個人番号
                    }
                    if (_dataManager.myHash.TryGetValue(row[string.Format("C{0}", cnt1 * 20 + 1525)].ToString(), out mynumberCloudIds))
                    {
                        row[string.Format("C{0}", cnt1 * 20 + 1526)] = mynumberCloudIds[0];// 支払者法人番号
                    }
                }
                row.EndEdit();
            }

            // TAISYK1
            foreach (System.Data.DataRow row in _dataManager.T.Tables["TAISYK1"].Rows)
            {
                row.BeginEdit();
                if (_dataManager.myHash.TryGetValue(row["C102"].ToString(), out mynumberCloudIds))
                {
                    row["C103"] = mynumberCloudIds[0];// 提出者の個人番号（（個人番号の記載がある場合））
                }

                if (_dataManager.myHash.TryGetValue(row["C181"].ToString(), out mynumberCloudIds))
                {
                    row["C182"] = mynumberCloudIds[0];// 提出者_法人番号
                }
                row.EndEdit();
            }

            // KJUKYU1
            foreach (System.Data.DataRow row in _dataManager.T.Tables["KJUKYU1"].Rows)
            {
                row.BeginEdit();
                if (_dataManager.myHash.TryGetValue(row["C21"].ToString(), out mynumberCloudIds))
                {
                    row["C22"] = mynumberCloudIds[0];// 支払者の個人番号（（個人番号の記載がある場合））
                }
                if (_dataManager.myHash.TryGetValue(row["C23"].ToString(), out mynumberCloudIds))
                {
                    row["C24"] = mynumberCloudIds[0];// 支払者の法人番号（（法人番号の記載がある場合））
                }
                row.EndEdit();
            }

            // KFUDOU1
            foreach (System.Data.DataRow row in _dataManager.T.Tables["KFUDOU1"].Rows)
            {
                row.BeginEdit();
                if (_dataManager.myHash.TryGetValue(row["C17"].ToString(), out mynumberCloudIds))
                {
                    row["C18"] = mynumberCloudIds[0];// 支払従事者の個人番号（（個人番号の記載がある場合））
                }
                if (_dataManager.myHash.TryGetValue(row["C19"].ToString(), out mynumberCloudIds))
                {
                    row["C20"] = mynumberCloudIds[0];// 支払者の法人番号（（法人番号の記載がある場合））
                }
                row.EndEdit();
            }

            // HIKYJU1
            foreach (System.Data.DataRow row in _dataManager.T.Tables["HIKYJU1"].Rows)
            {
                row.BeginEdit();
                if (_dataManager.myHash.TryGetValue(row["C85"].ToString(), out mynumberCloudIds))
                {
                    row["C86"] = mynumberCloudIds[0];// 支払者の個人番号（（個人番号の記載がある場合））
                }
                if (_dataManager.myHash.TryGetValue(row["C185"].ToString(), out mynumberCloudIds))
                {
                    row["C186"] = mynumberCloudIds[0];// 支払者の法人番号（（法人番号の記載がある場合））
                }
                row.EndEdit();
            }

            // HAITOU1
            foreach (System.Data.DataRow row in _dataManager.T.Tables["HAITOU1"].Rows)
            {
                row.BeginEdit();

                if (_dataManager.myHash.TryGetValue(row["C47"].ToString(), out mynumberCloudIds))
                {
                    row["C48"] = mynumberCloudIds[0];// 支払者の個人番号（（個人番号の記載がある場合））
                }
                if (_dataManager.myHash.TryGetValue(row["C149"].ToString(), out mynumberCloudIds))
                {
                    row["C150"] = mynumberCloudIds[0];// 支払者の法人番号（（法人番号の記載がある場合））
                }


                row.EndEdit();
            }

            // Turned back on only after all seven tables have been updated, and before NUMBER1 is
            // written.
            this._dataManager.InvokeEvent = true;

            // Cipherの場合
            if (this.MenuType == menuType.Cipher && _dataManager.CipherD["X_Cloud"].I == 0 && _dataManager.CipherD.T.Tables["NUMBER1"] != null)
            {
                // The insert branch runs only when NUMBER1 had no rows on entry. It appends one
                // row per myHash entry, with the key as mynumber_id and element 0 as
                // mynumber_id_cloud. Other columns keep their defaults, and no duplicate check is
                // made.
                if (isInsert)
                {
                    foreach (System.Collections.Generic.KeyValuePair<string, string[]> kvp in _dataManager.myHash)
                    {
                        System.Data.DataRow rowCipher = _dataManager.CipherD.T.Tables["NUMBER1"].NewRow();
                        rowCipher.BeginEdit();
                        rowCipher["mynumber_id"] = kvp.Key;
                        rowCipher["mynumber_id_cloud"] = kvp.Value[0];
                        rowCipher.EndEdit();
                        _dataManager.CipherD.T.Tables["NUMBER1"].Rows.Add(rowCipher);
                    }
                }
                else
                {
                    // マイナンバーがすでにある場合
                    foreach (System.Data.DataRow rowCipher in _dataManager.CipherD.T.Tables["NUMBER1"].Rows)
                    {
                        rowCipher.BeginEdit();
                        // When NUMBER1 already has rows, each row keeps VIEWIDX, name and
                        // mynumber_id. Its mynumber_id_cloud is replaced when myHash has its
                        // mynumber_id, and every other column is cleared.
                        foreach (System.Data.DataColumn column in rowCipher.Table.Columns)
                        {
                            switch (column.ColumnName)
                            {
                                case "VIEWIDX":
                                case "name":
                                case "mynumber_id":
                                    break;
                                case "mynumber_id_cloud":
                                    // A row whose mynumber_id is not in myHash keeps its old
                                    // mynumber_id_cloud, while its other columns are still cleared
                                    // by the default case.
                                    if (this._dataManager.myHash.TryGetValue(rowCipher["mynumber_id"].ToString(), out mynumberCloudIds))
                                    {
                                        rowCipher[column.ColumnName] = mynumberCloudIds[0];
                                    }
                                    break;
                                default:
                                    // String columns become "" and all others are set to 0. An
                                    // assignment the column rejects, such as 0 into a DateTime
                                    // column, throws and is swallowed. That column keeps its value
                                    // and the loop continues with the next one.
                                    try
                                    {
                                        if (column.DataType == typeof(System.String))
                                        {
                                            rowCipher[column.ColumnName] = "";
                                        }
                                        else
                                        {
                                            rowCipher[column.ColumnName] = 0;
                                        }
                                    }
                                    catch
                                    {
                                    }
                                    break;
                            }
                        }
                        rowCipher.EndEdit();
                    }
                }
            }
        }


        /// <summary>
        /// Fills the same target columns as SetReturnCloudId, but the values come from NUMBER1
        /// through GetMynumberCloudID, which runs one Select per source value. Neither NUMBER1 nor
        /// myHash is modified. Like SetReturnCloudId, it keeps InvokeEvent false while it writes.
        /// </summary>
        public override void SetCloudIdFromMyNumberDataToLambda()
        {
            this._dataManager.InvokeEvent = false;
            string temp;

            // KKIHON_T_3_1_1（届出書作成者の個人番号）
            temp = this.GetMynumberCloudID(_dataManager["KKIHON_T_3_1_1"].S);             //クラウド番号を取得
            // An empty result, meaning an empty source, no NUMBER1 table or no match, leaves the
            // target untouched. A stored cloud id that is itself "" is therefore never copied over
            // an existing value.
            if (temp != "")
            {
                _dataManager["KKIHON_T_3_1_2"].SS = temp;
            }
            // KKIHON_T_3_1_3（届出書作成者の法人番号）
            temp = this.GetMynumberCloudID(_dataManager["KKIHON_T_3_1_3"].S);             //クラウド番号を取得
            if (temp != "")
            {
                _dataManager["KKIHON_T_3_1_4"].SS = temp;
            }
            // KSYAIN1
            foreach (System.Data.DataRow row in _dataManager.T.Tables["KSYAIN1"].Rows)
            {
                // The two lookups for each row are done inside one edit, the same way
                // SetReturnCloudId groups its writes.
                row.BeginEdit();
                // 受給者個人番号
                temp = this.GetMynumberCloudID(row["C34"].ToString());
                if (temp != "")
                {
                    row["C35"] = temp;
                }
                // 受給者法人番号
                temp = this.GetMynumberCloudID(row["C36"].ToString());
                if (temp != "")
                {
                    row["C37"] = temp;
                }
                row.EndEdit();
            }
            // KOBETU2
            foreach (System.Data.DataRow row in _dataManager.T.Tables["KOBETU2"].Rows)
            {
                row.BeginEdit();
                // 1_(給与所得_ｽﾄｯｸｵﾌﾟｼｮﾝ行使益等のみ)_個人番号
                temp = this.GetMynumberCloudID(row["C1502"].ToString());
                if (temp != "")
                {
                    row["C1505"] = temp;
                }
                // 1_(給与所得_ｽﾄｯｸｵﾌﾟｼｮﾝ行使益等のみ)_法人番号
                temp = this.GetMynumberCloudID(row["C1506"].ToString());
                if (temp != "")
                {
                    row["C1507"] = temp;
                }
                // Same stride-20 layout as in SetReturnCloudId: C1522+20k into C1524+20k and
                // C1525+20k into C1526+20k, for k from 0 to 9.
                for (int cnt1 = 0; cnt1 < 10; cnt1++)
                {
                    // 支払者個人番号
                    temp = this.GetMynumberCloudID(row[string.Format("C{0}", cnt1 * 20 + 1522)].ToString());
                    if (temp != "")
                    {
                        row[string.Format("C{0}", cnt1 * 20 + 1524)] = temp;
                    }
                    // 支払者法人番号
                    temp = this.GetMynumberCloudID(row[string.Format("C{0}", cnt1 * 20 + 1525)].ToString());
                    if (temp != "")
                    {
                        row[string.Format("C{0}", cnt1 * 20 + 1526)] = temp;
                    }
                }
                row.EndEdit();
            }
            // TAISYK1
            foreach (System.Data.DataRow row in _dataManager.T.Tables["TAISYK1"].Rows)
            {
                row.BeginEdit();
                // 提出者の個人番号（（個人番号の記載がある場合））
                temp = this.GetMynumberCloudID(row["C102"].ToString());
                if (temp != "")
                {
                    row["C103"] = temp;
                }
                // 提出者_法人番号
                temp = this.GetMynumberCloudID(row["C181"].ToString());
                if (temp != "")
                {
                    row["C182"] = temp;
                }
                row.EndEdit();
            }
            // KJUKYU1
            foreach (System.Data.DataRow row in _dataManager.T.Tables["KJUKYU1"].Rows)
            {
                row.BeginEdit();
                // 支払者_個人番号
                temp = this.GetMynumberCloudID(row["C21"].ToString());
                if (temp != "")
                {
                    row["C22"] = temp;
                }
                // 支払者_法人番号
                temp = this.GetMynumberCloudID(row["C23"].ToString());
                if (temp != "")
                {
                    row["C24"] = temp;
                }
                row.EndEdit();
            }
            // KFUDOU1
            foreach (System.Data.DataRow row in _dataManager.T.Tables["KFUDOU1"].Rows)
            {
                row.BeginEdit();
                // 支払者_個人番号
                temp = this.GetMynumberCloudID(row["C17"].ToString());
                if (temp != "")
                {
                    row["C18"] = temp;
                }
                // 支払者_法人番号
                temp = this.GetMynumberCloudID(row["C19"].ToString());
                if (temp != "")
                {
                    row["C20"] = temp;
                }
                row.EndEdit();
            }
            // HIKYJU1
            foreach (System.Data.DataRow row in _dataManager.T.Tables["HIKYJU1"].Rows)
            {
                row.BeginEdit();
                // 支払者の個人番号（（個人番号の記載がある場合））
                temp = this.GetMynumberCloudID(row["C85"].ToString());
                if (temp != "")
                {
                    row["C86"] = temp;
                }
                // 支払者の法人番号（（法人番号の記載がある場合））
                temp = this.GetMynumberCloudID(row["C185"].ToString());
                if (temp != "")
                {
                    row["C186"] = temp;
                }
                row.EndEdit();
            }
            // HAITOU1
            foreach (System.Data.DataRow row in _dataManager.T.Tables["HAITOU1"].Rows)
            {
                row.BeginEdit();
                // 支払者の個人番号（（個人番号の記載がある場合））
                temp = this.GetMynumberCloudID(row["C47"].ToString());
                if (temp != "")
                {
                    row["C48"] = temp;
                }
                // 支払者の法人番号（（法人番号の記載がある場合））
                temp = this.GetMynumberCloudID(row["C149"].ToString());
                if (temp != "")
                {
                    row["C150"] = temp;
                }
                row.EndEdit();
            }
            // Restored only after the last table; the method returns nothing.
            this._dataManager.InvokeEvent = true;
        }
        /// <summary>
        /// マイナンバーデータにはないが
        /// 他のデータはマイナンバーを持っていて、クラウドIDの登録があるとき用の関数
        /// </summary>
        /// <param name="mynumberID_"></param>
        /// <returns></returns>
        private string GetMynumberCloudID(string mynumberID_)
        {
            string str = "";
            // A null argument does not return here. The ?? "" below turns it into the filter
            // mynumber_id = '', which matches rows whose mynumber_id is empty.
            if (mynumberID_ == "")
                return str;
            //mynumber
            if (_dataManager.CipherD.T.Tables["NUMBER1"] == null) return str;
            // Single quotes are doubled so the value stays inside the Select filter's string
            // literal. For example, a'b becomes mynumber_id = 'a''b'.
            System.Data.DataRow[] mitu = _dataManager.CipherD.T.Tables["NUMBER1"].Select(string.Format("mynumber_id = '{0}'", (mynumberID_ ?? "").Replace("'", "''")));
            if (mitu.Length > 0)
            {
                // When several rows share the same mynumber_id, the first one returned by Select
                // supplies the result.
                str = mitu[0]["mynumber_id_cloud"].ToString();
            }
            return str;
        }


        /// <summary>
        /// Appends NUMBER1 rows from myHash without removing existing ones. Each entry's value
        /// array must have at least three elements: index 0 goes to mynumber, index 1 to
        /// delete_date and index 2 to name. The key is stored as mynumber_id_cloud, which is the
        /// reverse of the key-to-mynumber_id mapping used by SetReturnCloudId.
        /// </summary>
        public override void SetMyNumberFromCloudToMyNumberData()
        {
            // data_id
            string dataId = _dataManager["X_DataID"].S;

            System.Data.DataTable dtMynumber = _dataManager.CipherD.T.Tables["NUMBER1"];
            System.Data.DataRow row1;

            // VIEWIDX starts at 1 and advances only for rows actually added. For three entries
            // whose second has an empty element 0, the added rows get VIEWIDX 1 and 2.
            int cnt = 1;
            foreach (System.Collections.Generic.KeyValuePair<string, string[]> kvp in _dataManager.myHash)
            {
                if (kvp.Value[0].ToString() == "")
                {
                    continue;
                }
                row1 = dtMynumber.NewRow();
                row1.BeginEdit();
                row1["VIEWIDX"] = cnt;
                row1["mynumber_id_cloud"] = kvp.Key;
                // Every row added in this call gets the same data_id, read once from X_DataID
                // before the loop.
                row1["data_id"] = dataId;
                row1["name"] = kvp.Value[2];
                row1["mynumber"] = kvp.Value[0];
                row1["delete_date"] = kvp.Value[1];
                row1.EndEdit();

                cnt++;
                dtMynumber.Rows.Add(row1);
            }
        }
    }
}
