/*
 * Holds the parts of the main form that handle My Number ID fields in the data manager's tables,
 * plus a few form-level hooks. DeleteMyNumberIDFromLambda goes through the employer fields and
 * every row of several tables, and passes each local/cloud ID column pair to ClearMynumberID.
 * ClearMynumberID checks the NUMBER1 table in the cipher data to decide whether the local ID may
 * be cleared, and it always blanks the cloud ID. CheckNewMyNumberId runs filters over most of the
 * same tables and returns true as soon as a row has a source value but no cloud ID. The other
 * members format an era date, ask to save before an import, commit a cell before a report and
 * release components.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37 {
    /// <summary>
    /// 年調アプリのメインフォームクラスです。
    /// </summary>
	public partial class FormMain : FormMainBase {

        #region プロパティ
        #endregion

        #region 内部クラス

        #endregion

        #region public メソッド

        #endregion

        #region protected メソッド


        /// <summary>
        /// 元号と年月日から日付文字列を作成します。
        /// </summary>
        /// <returns>日付文字列。未入力の場合は空文字です。</returns>
        private string ConvertTaishokuDateString(String gengo_, int year_, int month_, int day_)
        {
            // Each number is padded to two digits, so an empty era with 5, 4, 1 gives "05年04月01日".
            string retutnDate = string.Format(@"{0}{1:d2}年{2:d2}月{3:d2}日", gengo_, year_, month_, day_);
            // Only an empty or null era with all-zero parts matches the sentinel and becomes
            // empty; a non-empty era with zeros is returned as formatted.
            return ("00年00月00日" == retutnDate ? "" : retutnDate);
        }

        /// <summary>
        /// マイナンバーIDをDBから削除する
        /// </summary>
        public override void DeleteMyNumberIDFromLambda(bool IsLocalDel)
        {
            // Change events stay off while the ID fields are blanked and are switched back on
            // after the last table.
            _dataManager.InvokeEvent = false;

            //事業主情報
            ClearMynumberID(null, @"KKIHON_T_3_1_1", @"KKIHON_T_3_1_2", IsLocalDel);
            // A null row makes ClearMynumberID use the data manager's named fields; in each pair
            // the first name is the local ID field and the second is the cloud ID field.
            ClearMynumberID(null, @"KKIHON_T_3_1_3", @"KKIHON_T_3_1_4", IsLocalDel);

            //給与所得
            foreach (DataRow r in _dataManager.T.Tables[@"KSYAIN1"].Rows)
            {
                // BeginEdit and EndEdit group both pairs into one edit per row.
                r.BeginEdit();
                ClearMynumberID(r, @"C34", @"C35", IsLocalDel);
                ClearMynumberID(r, @"C36", @"C37", IsLocalDel);
                r.EndEdit();
            }

            //控除所得
            foreach (DataRow r in _dataManager.T.Tables[@"KOBETU2"].Rows)
            {
                r.BeginEdit();
                ClearMynumberID(r, @"C1502", @"C1505", IsLocalDel);
                ClearMynumberID(r, @"C1506", @"C1507", IsLocalDel);

                // Ten blocks sit 20 columns apart; for no_ = 1 the pairs are C1542/C1544 and
                // C1545/C1546.
                for (int no_ = 0; no_ < 10; ++no_)
                {
                    //特定中途退職
                    ClearMynumberID(r, string.Format(@"C{0}", no_ * 20 + 1522), string.Format(@"C{0}", no_ * 20 + 1524), IsLocalDel);
                    ClearMynumberID(r, string.Format(@"C{0}", no_ * 20 + 1525), string.Format(@"C{0}", no_ * 20 + 1526), IsLocalDel);
                }
                r.EndEdit();
            }

            //住宅借入金等特別控除
            foreach (DataRow r in _dataManager.T.Tables[@"KOBETU7"].Rows)
            {
                r.BeginEdit();

                //はじめて入居時
                for (int no_ = 0; no_ < 8; ++no_)
                {
                    // Local fields step by 4 and cloud fields by 1, so no_ = 7 pairs C1378 with
                    // C1427.
                    ClearMynumberID(r, string.Format(@"C{0}", 1350 + 4 * no_), string.Format(@"C{0}", 1420 + no_), IsLocalDel);
                }

                //2年目以降
                for (int no_ = 0; no_ < 12; ++no_)
                {
                    // The cloud columns continue after C1427: no_ = 0 gives C1380/C1428 and no_ =
                    // 11 gives C1402/C1439.
                    ClearMynumberID(r, string.Format(@"C{0}", 1380 + 2 * no_), string.Format(@"C{0}", 1428 + no_), IsLocalDel);
                }
                r.EndEdit();
            }

            //退職
            foreach (DataRow r in _dataManager.T.Tables[@"TAISYK1"].Rows)
            {
                r.BeginEdit();
                ClearMynumberID(r, @"C102", @"C103", IsLocalDel);
                ClearMynumberID(r, @"C181", @"C182", IsLocalDel);
                r.EndEdit();
            }

            foreach (DataRow r in _dataManager.T.Tables[@"KJUKYU1"].Rows)
            {
                r.BeginEdit();
                ClearMynumberID(r, @"C21", @"C22", IsLocalDel);
                ClearMynumberID(r, @"C23", @"C24", IsLocalDel);
                r.EndEdit();
            }

            foreach (DataRow r in _dataManager.T.Tables[@"KFUDOU1"].Rows)
            {
                r.BeginEdit();
                ClearMynumberID(r, @"C17", @"C18", IsLocalDel);
                ClearMynumberID(r, @"C19", @"C20", IsLocalDel);
                r.EndEdit();
            }

            foreach (DataRow r in _dataManager.T.Tables[@"HIKYJU1"].Rows)
            {
                r.BeginEdit();
                ClearMynumberID(r, @"C85", @"C86", IsLocalDel);
                ClearMynumberID(r, @"C185", @"C186", IsLocalDel);
                r.EndEdit();
            }

            foreach (DataRow r in _dataManager.T.Tables[@"HIFUDO1"].Rows)
            {
                r.BeginEdit();
                ClearMynumberID(r, @"C76", @"C77", IsLocalDel);
                ClearMynumberID(r, @"C176", @"C177", IsLocalDel);
                r.EndEdit();
            }

            //配当割配当金等
            foreach (DataRow r in _dataManager.T.Tables[@"HAITOU1"].Rows)
            {
                r.BeginEdit();
                ClearMynumberID(r, @"C47", @"C48", IsLocalDel);
                ClearMynumberID(r, @"C149", @"C150", IsLocalDel);
                r.EndEdit();
            }


            _dataManager.InvokeEvent = true;
        }

        /// <summary>
        /// Blanks one local/cloud ID pair, either in row_ or, when row_ is null, in the data
        /// manager's fields. With isLocalDel_ set, the local ID is cleared only if no NUMBER1 row
        /// has the same non-empty mynumber_id_cloud. An empty cloud ID matches nothing, so its
        /// local ID is cleared. The cloud ID is read for that check before it is blanked, so the
        /// cloud write must stay last.
        /// </summary>
        private void ClearMynumberID(DataRow row_, string localIDField_, string cloudIDField_, bool isLocalDel_)
        {
            DataTable tbl = _dataManager.CipherD.T.Tables["NUMBER1"];

            if (row_ != null)
            {
                if (isLocalDel_)
                {
                    // If the row's cloud ID is abc and NUMBER1 has a row whose mynumber_id_cloud
                    // is abc, Select returns one row and the local ID is kept.
                    if (tbl.Select(string.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud = '{0}'", EscapeFilterValue(row_[cloudIDField_]))).Length < 1)
                    {
                        row_[localIDField_] = string.Empty;
                    }
                }

                row_[cloudIDField_] = string.Empty;
            }
            else
            {
                if (isLocalDel_)
                {
                    if (tbl.Select(string.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud = '{0}'", EscapeFilterValue(_dataManager[cloudIDField_].S))).Length < 1)
                    {
                        _dataManager.DeleteValue(localIDField_);
                    }
                }

                _dataManager.DeleteValue(cloudIDField_);
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted DataTable filter literal, for
        /// example a'b becomes a''b; null converts to an empty string.
        /// </summary>
        private static string EscapeFilterValue(object value_)
        {
            return Convert.ToString(value_).Replace("'", "''");
        }

        /// <summary>
        /// 新しく付与されたマイナンバーIDがあるかチェックする
        /// </summary>
        public override bool CheckNewMyNumberId()
        {
            //事業主情報
            if (_dataManager["X_TYOSYUGIMUSYANM"].S != string.Empty &&
                _dataManager["KKIHON_T_3_1_2"].S == string.Empty)
            {
                // The employer has a payer name, but the cloud ID field is still empty.
                return true;
            }

            //給与所得
            foreach (DataRow r in _dataManager.T.Tables[@"KSYAIN1"].Select("C14 <> '' AND C35 = ''"))
            {
                // One matching row is enough, so the loop returns on its first pass.
                return true;
            }

            //控除所得
            string s = @"(C421 <> '' AND C1505 = '')";
            // Builds one OR filter: no_ = 0 adds (C441 <> '' AND C1524 = '') and no_ = 9 adds
            // (C621 <> '' AND C1704 = '').
            for (int no_ = 0; no_ < 10; ++no_)
            {
                //特定中途退職
                s += string.Format(@" OR (C{0} <> '' AND C{1} = '')", no_ * 20 + 441, no_ * 20 + 1524);
            }
            foreach (DataRow r in _dataManager.T.Tables[@"KOBETU2"].Select(s))
            {
                return true;
            }

            //退職
            foreach (DataRow r in _dataManager.T.Tables[@"TAISYK1"].Select("C19 <> '' AND C103 = ''"))
            {
                return true;
            }

            foreach (DataRow r in _dataManager.T.Tables[@"KJUKYU1"].Select("C15 <> '' AND C22 = ''"))
            {
                return true;
            }

            foreach (DataRow r in _dataManager.T.Tables[@"KFUDOU1"].Select("C16 <> '' AND C18 = ''"))
            {
                return true;
            }

            foreach (DataRow r in _dataManager.T.Tables[@"HIKYJU1"].Select("C15 <> '' AND C86 = ''"))
            {
                return true;
            }

            //配当割配当金等
            foreach (DataRow r in _dataManager.T.Tables[@"HAITOU1"].Select("C15 <> '' AND C48 = ''"))
            {
                return true;
            }

            // Reached only when none of the filters above matched any row.
            return false;
        }

        /// <summary>
        /// 年調データ取込み前処理
        /// </summary>
        private bool SaveBeforeNenchoDataImport(IWin32Window owner)
        {
            // owner is taken to be a FormMain, and every check below reads that form's state.
            FormMain form = owner as FormMain;
            if (form._dataManager.Modified) {
                // The detail-message setting is forced on for this one prompt and restored right
                // after it.
                bool b = form.messageManagerKobetu.IsDetailMessageDisp;
                form.messageManagerKobetu.IsDetailMessageDisp = true;
                string text = form.messageManagerKobetu.MessageShow("HOTEI145");
                form.messageManagerKobetu.IsDetailMessageDisp = b;

                //更新があった場合
                if (text != "Yes") {
                    // Any answer other than Yes cancels the import; a Yes runs SaveProc(false),
                    // and the import is cancelled only if that save fails.
                    return false;
                } else if (!form.SaveProc(false)) {
                    //保存失敗の場合
                    return false;
                }
            }
            // Also reached without a prompt when nothing was modified.
            return true;
        }

        /// <summary>
        /// 帳票出力前に実行する処理
        /// </summary>
        protected override void BeforeTyouhyouShow(string tableKey_)
        {
            // With no active MDI child there is no cell to commit, so nothing runs.
            if (ActiveMdiChild == null)
            {
                return;
            }

            Hand.Fendevio.Lambda.FormMDIBase activeChild_ = ActiveMdiChild as FormMDIBase;

            switch (tableKey_)
            {
                case @"KOBETU_NENTYO":
                    // Only the KOBETU_NENTYO key with the cursor on X_NENBUN needs the extra step;
                    // every other key or field does nothing.
                    switch (activeChild_.GetActiveFldNo())
                    {
                        case @"X_NENBUN":
                            //生年月日を算出するために'LeaveCell'を実行する
                            activeChild_.Row.ExecuteLeaveCellEx();
                            break;
                        default:
                            break;
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            // components is disposed only on an explicit dispose, and the base form gets the call
            // in both cases.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region private メソッド
        #endregion


    }
}
