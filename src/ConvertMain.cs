/*
 * Runs the data-conversion steps for creating a prior-year file, carrying data into a new year,
 * correcting after e-filing, and opening a file. Open goes to MatchingVersion, which migrates an
 * old database when one is loaded and then applies fixes chosen by FileEdition and FileVersion.
 * Kurikoshi and New_Henkan pass the DataManager to ConvertHenkan and ConvertKurikoshi.
 * DenshiTeisei sets the status to input, runs ConvertTeisei, and then shows a one-time message.
 * That message is tracked by a static flag shared by every DataManager in the process.
 */
using System;
using System.Linq;
using System.Text;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;
using System.Data;
using System.Reflection;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
	/// Lambda機能制御メイン処理を提供します
	/// </summary>
    public static class ConvertMain
    {
        /// <summary>
        /// Because the field is static, once it is true the correction message stays suppressed for
        /// every later file in this process until IsShowTeiseiMsg sets it back to false.
        /// </summary>
        private static bool _IsShowTeiseiMsg = false;

        /// <summary>
        /// 過年度を作成する
        /// </summary>
        public static void New_Henkan(DataManager D)
        {
            // Kurikoshi makes the same call with false, so this flag is the only difference
            // between the two paths into ConvertHenkan.
            ConvertHenkan.Execute(D, true);
        }
        /// <summary>
        /// 新年度へ繰越をする
        /// </summary>
        public static void Kurikoshi(DataManager D)
        {
            try
            {
                // Edition and version are read before anything runs, so ConvertKurikoshi receives
                // them as they were before ConvertHenkan ran.
                var oldX_Ban = D["X_Ban"].S;
                var oldX_Ver = D["X_Version"].S;

                // Only data whose X_Ban is "36" goes through ConvertHenkan first; any other value
                // goes straight to ConvertKurikoshi.
                if (D["X_Ban"].S == "36")
                    ConvertHenkan.Execute(D, false);

                ConvertKurikoshi.Execute(D, oldX_Ban, oldX_Ver);
            }
            catch { throw; }
            finally { }
        }

        /// <summary>
        /// 電子申告後に所得金額等、修正が出た場合の処理を開始します（画面展開前処理）
        /// </summary>
        /// <param name="D"></param>
        public static void DenshiTeisei(DataManager D)
        {
            // Status is set to Input before ConvertTeisei runs; the one-time message check comes
            // last.
            D["X_STATUS"].SS = DataStatusType.Input.ToString();
            ConvertTeisei.Teisei(D);
            KobetuSyoriTeisei(D);
        }
        /// <summary>
        /// Write-only; setting false lets the next DenshiTeisei call show the correction message
        /// again.
        /// </summary>
        public static bool IsShowTeiseiMsg
        {
            set { _IsShowTeiseiMsg = value; }
        }

        /// <summary>
        /// 個別処理修正メッセージ（一度だけ表示）
        /// </summary>
        /// <param name="D"></param>
        private static void KobetuSyoriTeisei(DataManager D)
        {
            // Acts only when DKIHON_T_1_1_4 has content. The field is cleared afterwards whether
            // or not the message was shown, so a second call on the same data does nothing.
            if (D["DKIHON_T_1_1_4"].S != string.Empty)
            {
                // メッセージ表示を抑制している場合でも表示
                if (!_IsShowTeiseiMsg)
                {
                    // Saves the detail-message setting, forces it on for message HOTEI088, then
                    // restores it, so the caller's setting is unchanged after the dialog closes.
                    var flg = D.MessageManKobetu.IsDetailMessageDisp;
                    D.MessageManKobetu.IsDetailMessageDisp = true; // 個別処理の詳細メッセージを表示する設定オン
                    D.ProgressDialog2.MessageShow(D.MessageManKobetu, "HOTEI088", null);
                    D.MessageManKobetu.IsDetailMessageDisp = flg;
                    _IsShowTeiseiMsg = true;
                }

                // クリアする
                D["DKIHON_T_1_1_4"].SS = string.Empty;
            }
        }

        /// <summary>
        /// 初期処理
        /// </summary>
        public static void Open(DataManager D)
        {
            try
            {
                // All version-dependent conversion on open happens here; any exception is rethrown
                // to the caller.
                MatchingVersion(D); 
            }
            catch { throw; }
        }


        /// <summary>
        /// 初期化処理を走らせる前にもろもろのデータ修正処理
        /// </summary>
        /// <param name="dataManager_"></param>
        public static void BeforeLoadProc(DataManager dataManager_)
        {
        }

        /// <summary>
        ///新規行を作成する
        /// </summary>
        /// <param name="D_"></param>
        /// <returns></returns>
        private static int KFUDOUCreateNewRow(DataManager D_)
        {
            try
            {
                DataRow NewRow;
                //未使用の連番を取得
                int kfudouC1 = HoteiUtility.GetUnUsedNo(D_.T.Tables["KFUDOU1"].Select("", "C1"), "C1");
                //新規行の表示位置を取得
                int viewIdx = D_.T.Tables["KFUDOU1"].Rows.Count == 0 ? 1 : (int)D_.T.Tables["KFUDOU1"].Compute("Max(VIEWIDX)", null) + 1;
                //新規行を作成
                NewRow = D_.T.Tables["KFUDOU1"].NewRow();
                // VIEWIDX is one more than the current maximum, or 1 for an empty table, so the
                // row displays last; for example, a maximum of 4 gives 5. C1 is the unused number
                // HoteiUtility.GetUnUsedNo picks from the rows sorted by C1.
                NewRow.BeginEdit();
                NewRow["VIEWIDX"] = viewIdx;
                NewRow["C1"] = kfudouC1;
                NewRow.EndEdit();
                D_.T.Tables["KFUDOU1"].Rows.Add(NewRow);

                // Returns the new row's C1 so the caller can address the row just added.
                return kfudouC1;
            }
            catch { throw; }
        }

        /// <summary>
        /// 扶養親族の一致するアイテムをC1を取得する
        /// </summary>
        /// <param name="D_"></param>
        /// <param name="address_"></param>
        /// <param name="shimei_"></param>
        /// <returns></returns>
        private static int GetC1_KFUDOU(DataManager D_, string address_, string shimei_)
        {
            // -1 is returned when no row matches.
            int retValue = -1;

            foreach (DataRow drow in D_.T.Tables["KFUDOU1"].Rows)
            {
                if (drow["C14"].ToString().Replace(" ", "").Replace("　", "") == address_.Replace(" ", "").Replace("　", "") &&
                    drow["C16"].ToString().Replace(" ", "").Replace("　", "") == shimei_.Replace(" ", "").Replace("　", "")
                    )
                {
                    retValue = (int)drow["C1"];
                    break;
                }
            }
            return retValue;
        }



        #region バージョン振分
        /// <summary>
        /// 年／ファイル種別／バージョンによりデータ更新
        /// </summary>
        /// <param name="D"></param>
        private static void MatchingVersion(DataManager D)
        {
            try
            {
                //------------------------------------------------------
                // DB移行対応
                //------------------------------------------------------
                if (D.OldT.Tables.Count > 0)
                {
                    //→テーブル間リレーションを未定義にしておく
                    D.OldT.Relations.Clear();
                    // Runs only when old tables are loaded; a failed migration throws and aborts
                    // Open before any version fix.
                    MoveToNewDB(D);
                }
                // The four version blocks are independent and cumulative: a 2024 file passes
                // through all of them. A 2025 file is matched by comparing FileVersion, read as a
                // double, with 2.0, 0.0005, 0.0009 and 1.0. For example, 2025 version "0.0007"
                // skips the table rebuild but gets the menu rebuild and the 0.0009 and 1.0 fixes.
                if (D.FileEdition == "2024" ||
                   (D.FileEdition == "2025" && Convert.ToDouble(D.FileVersion) < Convert.ToDouble("2.0")))
                {
                    MenuControl(D);

                    if (D.FileEdition == "2024")
                    { // 仕様の不一致があったので作り直し
                        // Only 2024 files lose these fields: KZKIHO_T_1_1_11, KAKUJI_T_1_1_1 to
                        // 13, KAKUJI_T_1_2_1 to 13 and KAKUJI_T_0_0_CALC.
                        D.DeleteField("KZKIHO_T_1_1_11");
                        
                        D.DeleteField("KAKUJI_T_1_1_1");
                        D.DeleteField("KAKUJI_T_1_1_2");
                        D.DeleteField("KAKUJI_T_1_1_3");
                        D.DeleteField("KAKUJI_T_1_1_4");
                        D.DeleteField("KAKUJI_T_1_1_5");
                        D.DeleteField("KAKUJI_T_1_1_6");
                        D.DeleteField("KAKUJI_T_1_1_7");
                        D.DeleteField("KAKUJI_T_1_1_8");
                        D.DeleteField("KAKUJI_T_1_1_9");
                        D.DeleteField("KAKUJI_T_1_1_10");
                        D.DeleteField("KAKUJI_T_1_1_11");
                        D.DeleteField("KAKUJI_T_1_1_12");
                        D.DeleteField("KAKUJI_T_1_1_13");

                        D.DeleteField("KAKUJI_T_1_2_1");
                        D.DeleteField("KAKUJI_T_1_2_2");
                        D.DeleteField("KAKUJI_T_1_2_3");
                        D.DeleteField("KAKUJI_T_1_2_4");
                        D.DeleteField("KAKUJI_T_1_2_5");
                        D.DeleteField("KAKUJI_T_1_2_6");
                        D.DeleteField("KAKUJI_T_1_2_7");
                        D.DeleteField("KAKUJI_T_1_2_8");
                        D.DeleteField("KAKUJI_T_1_2_9");
                        D.DeleteField("KAKUJI_T_1_2_10");
                        D.DeleteField("KAKUJI_T_1_2_11");
                        D.DeleteField("KAKUJI_T_1_2_12");
                        D.DeleteField("KAKUJI_T_1_2_13");

                        D.DeleteField("KAKUJI_T_0_0_CALC");
                    }
                }
                if (D.FileEdition == "2024" || (D.FileEdition == "2025" && Convert.ToDouble(D.FileVersion) < 0.0005))
                {
                    try
                    {
                        // Events are off while the tables are rebuilt. Exceptions in this block
                        // are swallowed, and the finally turns events back on.
                        D.InvokeEvent = false;

                        // TSYKEI1 and TNONYU1 are emptied and rebuilt with one row per KSITYO1
                        // row, in VIEWIDX order, each copying KSITYO1's C1 into C2. For example,
                        // three KSITYO1 rows give rows 0 to 2 in both tables.
                        int instance = D.T.Tables.IndexOf("TSYKEI1");
                        int instance2 = D.T.Tables.IndexOf("TNONYU1");
                        int i = 0;

                        D.T.Tables[instance].Clear();
                        D.T.Tables[instance2].Clear();

                        foreach (DB.KSITYO1Row kSITYO1Row_ in D.T.Tables["KSITYO1"].Select("", "VIEWIDX"))
                        {
                            D.CreateInitDBRows(instance, i + 1);
                            DB.TSYKEI1Row tSYKEI1Row = (DB.TSYKEI1Row)D.T.Tables[instance].Rows[i];
                            tSYKEI1Row.C2 = kSITYO1Row_.C1;

                            D.CreateInitDBRows(instance2, i + 1);
                            DB.TNONYU1Row tNONYU1Row = (DB.TNONYU1Row)D.T.Tables[instance2].Rows[i];
                            tNONYU1Row.C2 = kSITYO1Row_.C1;

                            ++i;
                        }

                        // Recalculation is forced because events were off while the rows were
                        // filled.
                        D.ForcedInvokeCalculate("TSYKEI");
                        D.ForcedInvokeCalculate("TNONYU");
                    }
                    catch { }
                    finally
                    {
                        D.InvokeEvent = true;
                    }
                }

                if (D.FileEdition == "2024" || (D.FileEdition == "2025" && Convert.ToDouble(D.FileVersion) < 0.0009))
                {
                    // Removes the six button fields laButton1 to laButton6.
                    D.DeleteField("laButton1");
                    D.DeleteField("laButton2");
                    D.DeleteField("laButton3");
                    D.DeleteField("laButton4");
                    D.DeleteField("laButton5");
                    D.DeleteField("laButton6");

                    // ※2を持つのは「1」の間違い
                    foreach (DB.KOBETU8Row kOBETU8Row in D.T.Tables["KOBETU8"].Select())
                    {
                        // In each KOBETU8 row, a value of 2 in any of these ten columns becomes 1;
                        // every other value is left as it is.
                        if (kOBETU8Row.A_C2001 == 2) kOBETU8Row.A_C2001 = 1;
                        if (kOBETU8Row.A_C2021 == 2) kOBETU8Row.A_C2021 = 1;
                        if (kOBETU8Row.A_C2041 == 2) kOBETU8Row.A_C2041 = 1;
                        if (kOBETU8Row.A_C2061 == 2) kOBETU8Row.A_C2061 = 1;
                        if (kOBETU8Row.A_C2081 == 2) kOBETU8Row.A_C2081 = 1;
                        if (kOBETU8Row.A_C2101 == 2) kOBETU8Row.A_C2101 = 1;
                        if (kOBETU8Row.A_C2121 == 2) kOBETU8Row.A_C2121 = 1;
                        if (kOBETU8Row.A_C2141 == 2) kOBETU8Row.A_C2141 = 1;
                        if (kOBETU8Row.A_C2161 == 2) kOBETU8Row.A_C2161 = 1;
                        if (kOBETU8Row.A_C2181 == 2) kOBETU8Row.A_C2181 = 1;
                    }


                    foreach (DB.TAISYK1Row taisyk1Row in D.T.Tables["TAISYK1"].Select("", "VIEWIDX"))
                    {
                        //修正
                        if (taisyk1Row.A_C35 == 1) taisyk1Row.A_C35 = 2;
                        // In TAISYK1, the opposite correction applies: 1 in A_C35, A_C45 or A_C55
                        // becomes 2.
                        if (taisyk1Row.A_C45 == 1) taisyk1Row.A_C45 = 2;
                        if (taisyk1Row.A_C55 == 1) taisyk1Row.A_C55 = 2;
                    }
                }

                if (D.FileEdition == "2024" || (D.FileEdition == "2025" && Convert.ToDouble(D.FileVersion) <= 1.0))
                {
                    // This block saves InvokeEvent and restores that saved value in finally,
                    // instead of forcing it to true.
                    bool flg = D.InvokeEvent;

                    try
                    {
                        D.InvokeEvent = false;

                        // Applies only when X_NENBUN is above 7.
                        if (D["X_NENBUN"].I > 7)
                        {
                            // Matches rows with non-empty C301, C310 equal to X_NENBUN, C12 from 1
                            // to 12, and a non-zero C31, C41 or C51; each match gets C314 and C315
                            // set to 1. For example, with X_NENBUN 8 only rows whose C310 is 8
                            // qualify.
                            foreach (DB.TAISYK1Row tAISYK1Row in D.T.Tables["TAISYK1"].Select($"C301 <> '' AND C310 = { D["X_NENBUN"].I } AND C12 >= 1 AND C12 <= 12 AND (C31 <> 0 OR C41 <> 0 OR C51 <> 0)", "VIEWIDX"))
                            {
                                tAISYK1Row.C314 = 1;
                                tAISYK1Row.C315 = 1;
                            }
                        }
                    }
                    catch { }
                    finally
                    {
                        D.InvokeEvent = flg;
                    }
                }

            }
            catch { throw; }
        }

        /// <summary>
        /// 固定メニューのテーブル作成
        /// </summary>
        /// <param name="D"></param>
        private static void MenuControl(DataManager D)
        {
            try
            {
                // Loads the embedded MenuData.xml into a fresh MainMenuDataSet and replaces the
                // contents of the MainMenu table with it.
                MainMenuDataSet newDs = new MainMenuDataSet();

                //メニューのテーブルをクリアしてから生成する。
                Assembly myAssembly = Assembly.GetExecutingAssembly();
                newDs.Clear();
                // 子プロジェクトのコーディングでDLLの中のフォルダに入っている物を取得して処理を行う為に、下記の処理を使用する。
                System.IO.Stream xmlStream = myAssembly.GetManifestResourceStream(@"Hand.Fendevio.Hotei37.MenuData.xml");
                // The resource is read as UTF-8.
                System.IO.StreamReader str = new System.IO.StreamReader(xmlStream, Encoding.GetEncoding("UTF-8"));

                newDs.ReadXml(str);
                // Clearing first makes the menu rows a replacement rather than an append.
                D.T.Tables["MainMenu"].Clear();
                MenuManager.AddMenuData(newDs.Tables["MainMenu"], D.T.Tables["MainMenu"]);
            }
            catch { throw; }
        }

        /// <summary>
        /// D.T is cleared so migrated data lands in empty tables; a false result from
        /// Utility.MoveToNewDB becomes a LambdaException.
        /// </summary>
        private static void MoveToNewDB(DataManager D)
        {
            try
            {
                // 念のためクリアする
                D.T.Clear();

                //==================================
                // DB移行を行う(old → new)
                //==================================
                if (!Utility.MoveToNewDB(D, null, true))
                {
                    // The exception propagates through MatchingVersion and Open, so the file is
                    // not opened.
                    throw new LambdaException("MoveToNewDB : DB移行失敗");
                }
            }
            catch { throw; }
        }
        #endregion
    }






}
