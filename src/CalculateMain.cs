/*
 * Drives recalculation of the data held in a DataManager: the constructor fills shared static
 * lists with calculator objects in a fixed order, and the execute methods run them against D. Each
 * run first links tables with named DataRelations through CreateRelation, then AdjustCalc fills
 * default rows, copies employee and recipient values into dependent tables and rebuilds pick
 * lists, then the calculators run, and afterwards the relations are cleared. Execute derives a
 * form name from the triggering event and runs only the calculators from that form's position
 * onward. The remaining static helpers build two-column pick lists, display text in column 0 and
 * stored value in column 1, for list-type fields; several of them need the relations to be
 * present.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Athena.DenshiMaster2;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.LISTDB;
using Hand.Fendevio.Lambda.Validation;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.FendevioCommon2.UserDiv;
using Hand.Fendevio.MyNumberAPI;
using Infragistics.Win;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// 計算の流れを管理する
    /// </summary>
    public class CalculateMain : CalcManager
    {
        /// <summary>
        /// 全計算順序
        /// </summary>
        private static List<ICalculate> calculateOrder = new List<ICalculate>();

        /// <summary>
        /// 全計算順序（税理士専用パッケージ）
        /// </summary>
        private static List<ICalculate> calculateOrderZeirishi = new List<ICalculate>();

        /// <summary>
        /// 決められた場所へ１回のみ飛ぶ計算順序
        /// </summary>
        private static List<ICalculate> singleCalculateOrder = new List<ICalculate>();

        /// <summary>
        /// Created in the constructor and used by Execute, which calls its PreProcedure when column
        /// C17 or C18 of a payer row changes.
        /// </summary>
        private CalculateDENSHI _calculateDENSHI;

        /// <summary>
        /// Runs every calculator of calculateOrder and then of singleCalculateOrder against D,
        /// after CreateRelation and AdjustCalc. The finally block clears the relations whether or
        /// not a calculator throws, and the exception still reaches the caller. The lists are the
        /// static ones filled by the latest CalculateMain constructor.
        /// </summary>
        public static void AllExecute(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                CreateRelation(D);

                AdjustCalc(D);

                foreach (ICalculate iCalculate in calculateOrder)
                {
                    iCalculate.Calculate(D, eventArgs_);
                }
                foreach (ICalculate iCalculate in singleCalculateOrder)
                {
                    iCalculate.Calculate(D, eventArgs_);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                DisposeRelation(D);
            }
        }

        /// <summary>
        /// Same create, adjust, run and clear sequence as the static AllExecute, but it runs only
        /// calculateOrderZeirishi, which the constructor fills with a single CalculateKZDAIA, and
        /// it does not touch singleCalculateOrder.
        /// </summary>
        public static void ZeirishiCalcExecute(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                CreateRelation(D);

                AdjustCalc(D);

                foreach (ICalculate iCalculate in calculateOrderZeirishi)
                {
                    iCalculate.Calculate(D, eventArgs_);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                DisposeRelation(D);
            }
        }

        /// <summary>
        /// 各計算クラスを計算順序に格納
        /// </summary>
        /// <param name="dataManager_"></param>
        public CalculateMain(DataManager dataManager_) : base(dataManager_)
        {
            // Because the lists are static, the static AllExecute and ZeirishiCalcExecute use
            // whatever the latest instance stored; before any instance exists, calculateOrder and
            // calculateOrderZeirishi are empty, so those methods then run no calculator from them.
            try
            {
                // The lists are static and shared by every instance: each constructor fills them anew, so a
                // second instance does not append a second set (which made an edit rerun earlier forms).
                calculateOrder.Clear();
                calculateOrderZeirishi.Clear();
                // Order matters: Execute resumes from the first entry whose FormName matches the
                // changed form. For example, a change whose form name matches the FormName of
                // CalculateKOBETU1 skips the eight entries above it and runs it and everything
                // below.
                calculateOrder.Add(new CalculateKKIHON());	//基本情報
                calculateOrder.Add(new CalculateKSITYO());	//支払者情報
                calculateOrder.Add(new CalculateKSYAIN());	//社員情報
                calculateOrder.Add(new CalculateKJUKYU());	//受給者情報
                calculateOrder.Add(new CalculateKFUDOU());	//不動産情報

                calculateOrder.Add(new CalculateKZKIHO());	//控除対象扶養親族
                calculateOrder.Add(new CalculateDKIHON());	//電子基本情報

                calculateOrder.Add(new CalculateKMESAI());	//社員情報（明細）
                calculateOrder.Add(new CalculateKOBETU1());	//給与支払報告書
                calculateOrder.Add(new CalculateTMESAI());	//退職者情報（明細）
                calculateOrder.Add(new CalculateKOBETU6());	//退職手当等に関する調書（新規）
                calculateOrder.Add(new CalculateKOBETU7());	//退職手当金等がある場合の所得税及び復興特別所得税（震災特別をのぞく）の徴収高計算書
                calculateOrder.Add(new CalculateSOKATU());	//総括票
                calculateOrder.Add(new CalculateTAISYK());	//退職所得の受給に関する申告書
                calculateOrder.Add(new CalculateTSYKEI());	//退職所得税関集計

                calculateOrder.Add(new CalculateTNONYU());	//退職所得の申告不提出による納入書
                calculateOrder.Add(new CalculateGOTRAN());	//給与所得者異動届出書
                calculateOrder.Add(new CalculateHOUSYU());	//扶養親族申告書
                calculateOrder.Add(new CalculateSIYORY());	//給与所得者の扶養控除等（異動）申告書
                calculateOrder.Add(new CalculateYZRIUK());	//年調ソフト移行ファイル(引受扶養ファイル)
                calculateOrder.Add(new CalculateASSENN());	//源泉アシスト移行ファイル(扶養親族ファイル)
                calculateOrder.Add(new CalculateGHOTEI());	//年調所得金額調整控除額の計算書（機能0のみ）
                calculateOrder.Add(new CalculateGHOTEI1());	//年調所得金額調整控除額の計算書（機能0のみ）１
                calculateOrder.Add(new CalculateHIKYJU());	//年末調整に伴う諸控除等の計算書
                calculateOrder.Add(new CalculateGHKYJU());	//年末調整に伴う諸控除等の計算書（機能0のみ）２
                calculateOrder.Add(new CalculateGHKYJU1());	//年末調整に伴う諸控除等の計算書（機能0のみ）０
                calculateOrder.Add(new CalculateHIFUDO());	//住宅借入金等の特別控除額
                calculateOrder.Add(new CalculateGHFUDO());	//住宅借入金等の特別控除額（機能0のみ）
                calculateOrder.Add(new CalculateGHFUDO1());	//住宅借入金等の特別控除額（機能0のみ）１
                calculateOrder.Add(new CalculateGHAITO());	//被災者の方のための住宅再建借入金等特別控除額（機能0のみ）
                calculateOrder.Add(new CalculateGHAITO1());	//被災者の方のための住宅再建借入金等特別控除（機能0のみ）１
                calculateOrder.Add(new CalculateHAITOU());	//給与所得者の配偶者特別控除申告書　
                calculateOrder.Add(new CalculateGHAITO());	//配偶者控除等申告書（機能0のみ）
                calculateOrder.Add(new CalculateGHAITO1());	//配偶者控除等申告書（機能0のみ１）
                calculateOrder.Add(new CalculateNSYKEI());	//年調所得税徴収高計算書
                calculateOrder.Add(new CalculateNIPPAN());	//日報
                calculateOrder.Add(new CalculateNNOTOK());	//年末調整による納入書
                calculateOrder.Add(new CalculateNHOSYU());	//年末調整報酬支払報告書
                calculateOrder.Add(new CalculateMSYKEI());	//月調所得税徴収高計算書
                calculateOrder.Add(new CalculateNHAITO());	//年末調整クライアント用配布書

                calculateOrder.Add(new CalculateKZDAIA());	//総括表（税理士）

                // The tax-accountant order holds only this calculator, a separate CalculateKZDAIA
                // instance from the one that ends calculateOrder.
                calculateOrderZeirishi.Add(new CalculateKZDAIA());	//総括表（税理士）

                // CalculateDENSHI is created before the master file is loaded, so that it is there
                // even when the master file cannot be read.
                this._calculateDENSHI = new CalculateDENSHI();
                // Loads the master data used later by the GetPrefectureCode, GetCityList and
                // GetJimusyoList lookups in GetDenshiList. The empty catch swallows any exception
                // here or above, so construction never fails and the lists keep whatever was added
                // before the failure.
                MasterFileLibrary.Load(FendevioCommonConfigManager.GetInstance().MasterFilePath);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Recalculates after a single edit. A DataItemEventArgs gives the form name from its field
        /// name: an X_ prefix maps to KKIHON, otherwise the first six characters are used.
        /// Column-change and row-change events give the first six characters of the table name.
        /// Tables KOBETU1 to KOBETU5 and KOBETU8 then map to KOBETU1, and KOBETU6 and KOBETU7 map
        /// to KOBETU6. DisposeRelation at the end is reached only when no calculator throws.
        /// </summary>
        public override void Execute(Object sender_, EventArgs eventArgs_)
        {
            string sFormName = "";

            CreateRelation(D);

            string sALLFieldName = "";
            string sALLTableName = "";

            if (eventArgs_ is DataItemEventArgs)
            {
                // イベントを発生させた項目名を取得
                sALLFieldName = (eventArgs_ as DataItemEventArgs).fieldName;

                // Field names with the X_ prefix count as KKIHON, so an edit there reruns from
                // that calculator's position.
                if (sALLFieldName.StartsWith("X_"))
                {
                    sFormName = "KKIHON";
                }
                else
                {
                    // Substring(0, 6) needs a field name of at least six characters. For
                    // KOBETU_T_0_0_CALC it yields KOBETU, and the switch below then sets the table
                    // name so that the mapping after it turns the form into KOBETU1.
                    sFormName = (eventArgs_ as DataItemEventArgs).fieldName.Substring(0, 6);
                    switch ((eventArgs_ as DataItemEventArgs).fieldName)
                    {
                        // Both CALC item names force the KOBETU1 group, so TMESAI_T_0_0_CALC,
                        // whose prefix alone would give TMESAI, also resumes from the KOBETU1
                        // form.
                        case "TMESAI_T_0_0_CALC":
                        case "KOBETU_T_0_0_CALC":
                            // 0年用の場合
                            sALLTableName = @"KOBETU1";
                            break;
                    }
                }
            }
            else if (eventArgs_ is DataColumnChangeEventArgs)
            {
                // A column change supplies the table and the bare column name. For example, C17 in
                // table KSITYO1 gives form KSITYO and field C17, which is the case handled by the
                // payer check below.
                sALLTableName = (eventArgs_ as DataColumnChangeEventArgs).Column.Table.TableName;
                sFormName = (eventArgs_ as DataColumnChangeEventArgs).Column.Table.TableName.Substring(0, 6);
                sALLFieldName = (eventArgs_ as DataColumnChangeEventArgs).Column.ColumnName;
            }
            else if (eventArgs_ is DataRowChangeEventArgs)
            {
                // A row change carries no column, so sALLFieldName stays empty and only the form
                // and table names are set.
                sFormName = (eventArgs_ as DataRowChangeEventArgs).Row.Table.TableName.Substring(0, 6);
                sALLTableName = (eventArgs_ as DataRowChangeEventArgs).Row.Table.TableName;
            }

            // Groups sibling tables under one form name and overrides the six-character prefix.
            // For example, table KOBETU3 gives the prefix KOBETU, which becomes KOBETU1 here;
            // tables not listed keep their prefix.
            switch (sALLTableName)
            {
                //0年用
                case "KOBETU1":
                case "KOBETU2":
                case "KOBETU3":
                case "KOBETU4":
                case "KOBETU5":
                case "KOBETU8":
                    sFormName = "KOBETU1";
                    break;
                case "KOBETU6":
                case "KOBETU7":
                    sFormName = "KOBETU6";
                    break;
            }

            // 支払者情報の「郵便番号」又は「所在地」が変更された時
            if (sFormName == "KSITYO" && sALLFieldName == "C17" || (sFormName == "KSITYO" && sALLFieldName == "C18"))
            {
                // Only the column-change path stores a bare column name such as C17, so the cast
                // here yields the changed payer row. PreProcedure runs before AdjustCalc and
                // before the calculators.
                this._calculateDENSHI.PreProcedure(D, sFormName, sALLFieldName, (eventArgs_ as DataColumnChangeEventArgs).Row);
            }

            AdjustCalc(D);

            // int.MaxValue marks "no match": the loop below then runs zero times, so an unknown
            // form name runs no calculator from calculateOrder and only singleCalculateOrder is
            // consulted.
            int index = int.MaxValue;

            // Takes the first match. Calculators before it are not rerun; those from it to the end
            // all run in list order.
            for (int i = 0; i < calculateOrder.Count; i++)
            {
                if (sFormName == calculateOrder[i].FormName)
                {
                    index = i;
                    break;
                }
            }

            // イベントを発生させた箇所以降を実行する
            for (int i = index; i < calculateOrder.Count; i++)
            {
                try
                {
                    calculateOrder[i].Calculate(D, eventArgs_);
                }
                catch (Exception ex_)
                {
                    // エラー時の情報を記録しておき定期計算後のメッセージへ渡す
                    string sCommentLocal = "Calculation FormName = " + calculateOrder[i].FormName;

                    // A LambdaException is rebuilt with the calculator's FormName appended on a
                    // new line and keeps the original's InnerException, not the original itself.
                    // Any other exception becomes the inner exception of a new LambdaException
                    // whose message is only the FormName text.
                    if (ex_ is LambdaException)
                    {
                        LambdaException lambdaEx = new LambdaException(ex_.Message + Environment.NewLine + sCommentLocal, ex_.InnerException);
                        throw lambdaEx;
                    }
                    else
                    {
                        throw new LambdaException(sCommentLocal, ex_);
                    }
                }
            }

            // At most one entry runs per event: the first whose FormName equals the form name,
            // after which the loop breaks. Its errors are wrapped the same way as above.
            foreach (ICalculate iCalculate in singleCalculateOrder)
            {
                if (sFormName == iCalculate.FormName)
                {
                    try
                    {
                        iCalculate.Calculate(D, eventArgs_);
                    }
                    catch (Exception ex_)
                    {
                        // エラー時の情報を記録しておき定期計算後のメッセージへ渡す
                        string sCommentLocal = "Calculation FormName = " + iCalculate.FormName;

                        if (ex_ is LambdaException)
                        {
                            LambdaException lambdaEx = new LambdaException(ex_.Message + Environment.NewLine + sCommentLocal, ex_.InnerException);
                            throw lambdaEx;
                        }
                        else
                        {
                            throw new LambdaException(sCommentLocal, ex_);
                        }
                    }
                    break;
                }
            }

            DisposeRelation(D);
        }

        /// <summary>
        /// Instance counterpart of the static AllExecute, using this object's D and the same
        /// create, adjust, run and clear sequence. The empty catch discards any exception, so a
        /// failing calculator silently stops the run and the calculators after it do not execute.
        /// </summary>
        public override void AllExecute(EventArgs eventArgs_)
        {
            try
            {
                CreateRelation(D);

                AdjustCalc(D);

                foreach (ICalculate iCalculate in calculateOrder)
                {
                    iCalculate.Calculate(D, eventArgs_);
                }
                foreach (ICalculate iCalculate in singleCalculateOrder)
                {
                    iCalculate.Calculate(D, eventArgs_);
                }
            }
            catch
            {
            }
            finally
            {
                DisposeRelation(D);
            }
        }

        #region mItemSetEventListの作成

        /// <summary>
        /// Maps a list-type field name to the name of the list it should show. For fields whose
        /// lists come from GetDenshiList it sets isDenshi_ instead. Fields not listed return an
        /// empty string and leave isDenshi_ unchanged; any exception is swallowed and the value
        /// built so far is returned.
        /// </summary>
        public static string GetListName(DataManager D, string fieldName_, DataRow row_, ref bool isDenshi_)
        {
            string codeString = string.Empty;
            string fieldName = string.Empty;

            try
            {
                switch (fieldName_)
                {
                    case "KJUKYU_D_1_C17":
                    case "HOUSYU_D_1_C112":
                    case "HOUSYU_D_1_C122":
                    case "HOUSYU_D_1_C132":
                    case "HOUSYU_D_1_C142":
                    case "HOUSYU_D_1_C152":
                    case "HOUSYU_D_1_C162":
                    case "HOUSYU_D_1_C211":
                    case "HOUSYU_D_1_C221":
                    case "HOUSYU_D_1_C231":
                    case "HOUSYU_D_1_C241":
                    case "HOUSYU_D_1_C251":
                    case "HOUSYU_D_1_C261":
                    case "GOTRAN_D_1_C305":
                        {
                            // Each of these fields takes its category from the column named here
                            // in the same row; for example, HOUSYU_D_1_C112 reads C111 and
                            // GOTRAN_D_1_C305 reads C304.
                            switch (fieldName_)
                            {
                                case "KJUKYU_D_1_C17":
                                    fieldName = "C16";
                                    break;
                                case "HOUSYU_D_1_C112":
                                    fieldName = "C111";
                                    break;
                                case "HOUSYU_D_1_C122":
                                    fieldName = "C121";
                                    break;
                                case "HOUSYU_D_1_C132":
                                    fieldName = "C131";
                                    break;
                                case "HOUSYU_D_1_C142":
                                    fieldName = "C141";
                                    break;
                                case "HOUSYU_D_1_C152":
                                    fieldName = "C151";
                                    break;
                                case "HOUSYU_D_1_C162":
                                    fieldName = "C161";
                                    break;
                                case "HOUSYU_D_1_C211":
                                    fieldName = "C210";
                                    break;
                                case "HOUSYU_D_1_C221":
                                    fieldName = "C220";
                                    break;
                                case "HOUSYU_D_1_C231":
                                    fieldName = "C230";
                                    break;
                                case "HOUSYU_D_1_C241":
                                    fieldName = "C240";
                                    break;
                                case "HOUSYU_D_1_C251":
                                    fieldName = "C250";
                                    break;
                                case "HOUSYU_D_1_C261":
                                    fieldName = "C260";
                                    break;
                                case "GOTRAN_D_1_C305":
                                    fieldName = "C304";
                                    break;
                            }

                            // Without a row the result stays empty. With a row the default is 0号,
                            // which stays when nothing in GO_LIST matches.
                            if (row_ != null)
                            {
                                // 0号を指定
                                codeString = "0号";
                                // With two columns, arr.Length / 2 is the row count of GO_LIST.
                                // The index of the first row whose column 0 equals the row's value
                                // picks the suffix: indexes 2 to 9 give 1号 to 8号, so index 4
                                // yields 3号, while index 0 or 1 keeps 0号.
                                string[,] arr = D["GO_LIST"].L[Utility.GetDummyDataRow()];

                                for (int i = 0; i < arr.Length / 2; i++)
                                {
                                    if (arr[i, 0] == row_[fieldName].ToString())
                                    {
                                        switch (i.ToString())
                                        {
                                            case "2":
                                                codeString = "1号";
                                                break;
                                            case "3":
                                                codeString = "2号";
                                                break;
                                            case "4":
                                                codeString = "3号";
                                                break;
                                            case "5":
                                                codeString = "4号";
                                                break;
                                            case "6":
                                                codeString = "5号";
                                                break;
                                            case "7":
                                                codeString = "6号";
                                                break;
                                            case "8":
                                                codeString = "7号";
                                                break;
                                            case "9":
                                                codeString = "8号";
                                                break;
                                        }
                                        break;
                                    }
                                }
                            }

                            break;
                        }
                    case "KJUKYU_D_1_C18":
                    case "GOTRAN_D_1_C306":
                        {
                            switch (fieldName_)
                            {
                                case "KJUKYU_D_1_C18":
                                    fieldName = "C16";
                                    break;
                                case "GOTRAN_D_1_C306":
                                    fieldName = "C304";
                                    break;
                            }

                            // Same GO_LIST lookup as above, but it yields CODE list names; for
                            // example, a match at index 5 gives CODE(4号用). Here the default
                            // CODE(0号用) is set even without a row, and any index with no case
                            // below keeps it.
                            codeString = "CODE(0号用)";
                            if (row_ != null)
                            {
                                string[,] arr = D["GO_LIST"].L[Utility.GetDummyDataRow()];

                                for (int i = 0; i < arr.Length / 2; i++)
                                {
                                    if (arr[i, 0] == row_[fieldName].ToString())
                                    {
                                        switch (i.ToString())
                                        {
                                            case "2":
                                                codeString = "CODE(1号用)";
                                                break;
                                            case "4":
                                                codeString = "CODE(3号用)";
                                                break;
                                            case "5":
                                                codeString = "CODE(4号用)";
                                                break;
                                            case "6":
                                                codeString = "CODE(5号用)";
                                                break;
                                            case "7":
                                                codeString = "CODE(6号用)";
                                                break;
                                            case "8":
                                                codeString = "CODE(7号用)";
                                                break;
                                            case "9":
                                                codeString = "CODE(8号用)";
                                                break;
                                        }
                                        break;
                                    }
                                }
                            }
                            break;
                        }
                    // The payer postal-code and address fields get their lists from GetDenshiList,
                    // so only the flag is set and codeString stays empty.
                    case "KSITYO_D_1_C17":
                        isDenshi_ = true;
                        break;
                    case "KSITYO_D_1_C18":
                        isDenshi_ = true;
                        break;
                    case "HAITOU_D_1_C21":
                        codeString = "HAITOU_1";
                        break;
                    case "KOBETU_D_5_C1036":
                    case "KOBETU_D_5_C1042":
                        codeString = "TEKIYO_1_LIST";
                        break;
                    case "KOBETU_D_6_C1146":
                    case "KOBETU_D_6_C1151":
                    case "KOBETU_D_7_C1287":
                    case "KOBETU_D_7_C1292":
                        codeString = "TEKIYO_2_LIST";
                        break;
                    // The list name follows C157 of the same row: 個人 or 法人 is passed through as
                    // the list name, and any other value leaves an empty string.
                    case "HAITOU_D_1_C147":
                        {
                            if (row_ != null)
                            {
                                switch (row_["C157"].ToString())
                                {
                                    case "個人":
                                        codeString = "個人";
                                        break;
                                    case "法人":
                                        codeString = "法人";
                                        break;
                                }
                            }
                            break;
                        }
                    // Chooses between two lists by C147: 居住者 and 内国法人 map to 居住者, and 非居住者 and
                    // 外国法人 map to 非居住者.
                    case "HAITOU_D_1_C148":
                        {
                            if (row_ != null)
                            {
                                switch (row_["C147"].ToString())
                                {
                                    case "居住者":
                                    case "内国法人":
                                        codeString = "居住者";
                                        break;
                                    case "非居住者":
                                    case "外国法人":
                                        codeString = "非居住者";
                                        break;
                                }
                            }
                            break;
                        }
                    // These fields also take their lists from GetDenshiList; each has a matching
                    // case in GetDenshiList and GetDenshiListView.
                    case "KOBETU_D_6_C1183":
                    case "KOBETU_D_6_C1190":
                    case "KOBETU_D_7_C1333":
                    case "KOBETU_D_7_C1340":
                    case "KOBETU_D_2_C1920":
                    case "KOBETU_D_8_C1950":
                    case "NHAITO_T_3_1_1":
                        isDenshi_ = true;
                        break;
                }
            }
            catch
            {
            }

            return codeString;
        }

        #endregion

        #region 電子化リストの取得
        
        /// <summary>
        /// Builds the two-column pick list for fields that GetListName flags. For NHAITO_T_3_1_1
        /// the library list has its display copied into the value column, so the stored value
        /// equals the shown text. The other fields need a row; without one, the initial empty 1x2
        /// array is returned. Lookup failures are shown through MessageManager, and a null result
        /// from the switch is replaced by an empty 1x2 array.
        /// </summary>
        public static string[,] GetDenshiList(DataManager D, string fieldName_, DataRow row_)
        {
            string[,] array = new string[1, 2];
            if (fieldName_ == "NHAITO_T_3_1_1")
            {
                array = Hand.Fendevio.Lambda.ListManager.GetList(D, fieldName_, "");
                for (int i = 0; i < array.GetLength(0); i++)
                {
                    array[i, 1] = array[i, 0];
                }
            }

            if (row_ == null) { return array; }

            string invalidDates = "";
            // today supplies the date argument of the C18 lookup, built as the year followed by
            // two-digit month and day; for example, month 3 and day 7 become 0307 after the year.
            DateTime today = DateTime.Now;

            try
            {
                switch (fieldName_)
                {
                    case "KSITYO_D_1_C17":	//支払者情報の支払者郵便番号
                        // invalidDates holds the prefecture code looked up from C16, and the city
                        // list is then built for that code.
                        invalidDates = new MasterFileLibrary().GetPrefectureCode(row_["C16"].ToString());
                        array = new MasterFileLibrary().GetCityList(invalidDates, true);
                        break;
                    case "KSITYO_D_1_C18":	//支払者情報の所在地
                        array = new MasterFileLibrary().GetJimusyoList(row_["C17"].ToString(), today.Year.ToString() + today.Month.ToString("00") + today.Day.ToString("00"), "502");
                        break;
                    case "KOBETU_D_6_C1183":
                    case "KOBETU_D_6_C1190":
                    case "KOBETU_D_7_C1333":
                    case "KOBETU_D_7_C1340":
                        array = Hand.Fendevio.Lambda.ListManager.GetList(D, fieldName_, "");
                        break;
                    case "KOBETU_D_2_C1920":
                        array = GetKazokuList2(row_);
                        break;
                    case "KOBETU_D_8_C1950":
                        array = GetKazokuList(D, row_);
                        break;
                    // Any field without a case here gets an empty 0x0 array.
                    default:
                        array = new string[0, 0];
                        break;
                }
            }
            catch (Exception exception_)
            {
                // The error is shown and array keeps its value from before the failing call, so
                // the method still returns normally.
                MessageManager.SimpleMessageShow("error", exception_.Message, exception_.StackTrace, "", MessageIconType.Error);
            }

            if (array == null)
            {
                array = new string[1, 2];
            }

            return array;
        }

        #endregion

        #region 電子化リストの修飾取得

        /// <summary>
        /// Returns the display text for a field's stored value, using the same lists as
        /// GetDenshiList. For NHAITO_T_3_1_1 display and value are identical, so matching column 0
        /// against the field's string value returns that string, or an empty string when it is not
        /// in the list. Without a row, any other field returns an empty string, and all lookup
        /// errors are swallowed.
        /// </summary>
        public static string GetDenshiListView(DataManager D, string fieldName_, DataRow row_)
        {
            string listViewString = "";

            if (fieldName_ == "NHAITO_T_3_1_1")
            {
                try
                {
                    string[,] array = Hand.Fendevio.Lambda.ListManager.GetList(D, fieldName_, "");

                    for (int i = 0; i < array.GetLength(0); i++)
                    {
                        // FBの保存値から値を参照する時のリストは、
                        // 中身の表示値と保存値は同じになる
                        // つまり「高山市」と表示されたら、コードは「高山市」になる
                        if (array[i, 0] == D[fieldName_].S)
                        {
                            listViewString = array[i, 0];
                            break;
                        }
                    }
                }
                catch
                {
                }
            }

            if (row_ == null){ return listViewString; }

            try
            {
                string[,] array;

                switch (fieldName_)
                {
                    // The payer fields show text already held in the row, C19 for the postal-code
                    // field and C20 for the address field, instead of searching a list.
                    case "KSITYO_D_1_C17":	//支払者情報の支払者郵便番号
                        listViewString = row_["C19"].ToString();
                        break;
                    case "KSITYO_D_1_C18":	//支払者情報の所在地
                        listViewString = row_["C20"].ToString();
                        break;
                    case "KOBETU_D_6_C1183":
                    case "KOBETU_D_6_C1190":
                    case "KOBETU_D_7_C1333":
                    case "KOBETU_D_7_C1340":
                        array = Hand.Fendevio.Lambda.ListManager.GetList(D, fieldName_, "");

                        // Scanning starts at index 1 and skips the first blank row. The compared
                        // column is the fourth part of the field name; for example,
                        // KOBETU_D_6_C1183 splits to C1183. The column-0 text of the first row
                        // whose column 1 equals that value is returned.
                        for (int i = 1; i < array.GetLength(0); i++)
                        {
                            if (array[i, 1] == row_[fieldName_.Split('_')[3]].ToString())
                            {
                                listViewString = array[i, 0];
                                break;
                            }
                        }
                        break;
                    case "KOBETU_D_2_C1920":
                        // Column 1 of the family lists holds field ids such as KOBETU_D_2_C421 and
                        // column 0 the name, so this loop maps the stored id back to the name.
                        array = GetKazokuList2(row_);

                        for (int i = 1; i < array.GetLength(0); i++)
                        {
                            if (array[i, 1] == row_[fieldName_.Split('_')[3]].ToString())
                            {
                                listViewString = array[i, 0];
                                break;
                            }
                        }
                        break;
                    case "KOBETU_D_8_C1950":
                        // GetKazokuList needs a KOBETU2 row that shares this row's VIEWIDX. When
                        // none exists, its exception is swallowed here and the result stays empty.
                        array = GetKazokuList(D, row_);

                        for (int i = 1; i < array.GetLength(0); i++)
                        {
                            if (array[i, 1] == row_[fieldName_.Split('_')[3]].ToString())
                            {
                                listViewString = array[i, 0];
                                break;
                            }
                        }
                        break;
                }
            }
            catch
            {
            }

            return listViewString;
        }

        #endregion

        #region 押下前リストボタン処理

        /// <summary>
        /// Returns true without looking at its arguments, so a list-item deletion is never refused
        /// here.
        /// </summary>
        public static bool ListDeleteClickAfter(DataManager D, string fieldName_, string deleteItem_)
        {
            return true;
        }

        #endregion

        #region テーブル間にリレーションを貼る
        
        /// <summary>
        /// Each relation is built with createConstraints false, so no constraints are added and
        /// rows without a match are allowed. The first column is the parent: R_KOBETU1 makes the
        /// KOBETU1 row whose VIEWIDX equals KSYAIN1.C1 the parent of that employee row, which is
        /// how RelationEmployee finds it with GetParentRow.
        /// </summary>
        public static void CreateRelation(DataManager D)
        {
            // Clearing first lets this be called again while relations exist; adding a relation
            // whose name is already in the collection would throw.
            DisposeRelation(D);

            //支払者情報→社員情報
            D.T.Relations.Add("R_KSITYO1", D.T.Tables["KSITYO1"].Columns["C1"], D.T.Tables["KSYAIN1"].Columns["C2"], false);
            //支払者情報→徴収する退職所得
            D.T.Relations.Add("R_TAISYK1", D.T.Tables["KSITYO1"].Columns["C1"], D.T.Tables["TAISYK1"].Columns["C2"], false);
            //支払者情報→納入の明細
            D.T.Relations.Add("R_TNONYU1", D.T.Tables["KSITYO1"].Columns["C1"], D.T.Tables["TNONYU1"].Columns["C2"], false);

            //社員情報→社員明細
            D.T.Relations.Add("R_KMESAI1", D.T.Tables["KMESAI1"].Columns["VIEWIDX"], D.T.Tables["KSYAIN1"].Columns["C1"], false);
            //社員情報→給与所得者の給与支払報告書
            D.T.Relations.Add("R_KOBETU1", D.T.Tables["KOBETU1"].Columns["VIEWIDX"], D.T.Tables["KSYAIN1"].Columns["C1"], false);
            //社員情報→給与所得者の給与支払報告書（総括票）
            D.T.Relations.Add("R_KOBETU1_1", D.T.Tables["KOBETU1"].Columns["VIEWIDX"], D.T.Tables["KOBETU6"].Columns["VIEWIDX"], false);
            //給与支払報告書→給与所得者異動届出書
            D.T.Relations.Add("R_KOBETU2", D.T.Tables["KOBETU2"].Columns["VIEWIDX"], D.T.Tables["KOBETU1"].Columns["VIEWIDX"], false);
            //社員情報→給与所得者異動届出書（総括票）
            D.T.Relations.Add("R_KOBETU2_1", D.T.Tables["KOBETU2"].Columns["VIEWIDX"], D.T.Tables["KOBETU6"].Columns["VIEWIDX"], false);
            //社員情報→徴収高計算書・納付書
            D.T.Relations.Add("R_KOBETU6", D.T.Tables["KOBETU6"].Columns["VIEWIDX"], D.T.Tables["KSYAIN1"].Columns["C1"], false);
            //社員情報→退職手当金等がある場合の所得税及び復興特別所得税等の徴収高計算書
            D.T.Relations.Add("R_KOBETU7", D.T.Tables["KOBETU7"].Columns["VIEWIDX"], D.T.Tables["KSYAIN1"].Columns["C1"], false);

            //受給者情報→扶養親族等の申告書
            D.T.Relations.Add("R_HOUSYU1", D.T.Tables["HOUSYU1"].Columns["VIEWIDX"], D.T.Tables["KJUKYU1"].Columns["C1"], false);
        }

        /// <summary>
        /// Removes every relation in D.T, including any that CreateRelation did not add. GetList
        /// calls this in its finally block, so after a GetList call none of these relations remain.
        /// </summary>
        public static void DisposeRelation(DataManager D)
        {
            D.T.Relations.Clear();
        }

        #endregion

        /// <summary>
        /// Copies each employee's VIEWIDX, C11 and C14 from KSYAIN1 into columns C1, C11 and C14 of
        /// the linked KOBETU1 row and of the linked KMESAI1 row. It depends on R_KOBETU1 and
        /// R_KMESAI1, which is why each execute method calls CreateRelation before AdjustCalc.
        /// </summary>
        public static void RelationEmployee(DataManager D)
        {
            if (D.T.Tables["KSYAIN1"].Rows.Count == 0) { return; }

            try
            {
                DataTable kobetu = D.T.Tables["KOBETU1"];
                // Column indexes are resolved once, outside the loop. IndexOf returns -1 for a
                // missing column, which makes the indexed write below throw and skip that
                // employee.
                int idx1 = kobetu.Columns.IndexOf("C1");
                int idx2 = kobetu.Columns.IndexOf("C11");
                int idx3 = kobetu.Columns.IndexOf("C14");

                DataTable kmesai = D.T.Tables["KMESAI1"];
                int idx4 = kmesai.Columns.IndexOf("C1");
                int idx5 = kmesai.Columns.IndexOf("C11");
                int idx6 = kmesai.Columns.IndexOf("C14");

                DataTable ksyain = D.T.Tables["KSYAIN1"];
                int idxK = ksyain.Columns.IndexOf("VIEWIDX");
                int idxKme11 = ksyain.Columns.IndexOf("C11");
                int idxKme14 = ksyain.Columns.IndexOf("C14");

                // 社員情報を行番号順にソート
                DataRow[] drArr = ksyain.Select("", "VIEWIDX");

                for (int i = 0; i < drArr.Length; i++)
                {
                    try
                    {
                        // 給与所得者の給与支払報告書へ反映
                        DataRow dr = drArr[i].GetParentRow("R_KOBETU1");
                        // GetParentRow returns null when no KOBETU1 row has a matching VIEWIDX.
                        // The resulting exception is caught per employee, so that employee's
                        // KMESAI1 update is skipped too, while later employees continue.
                        dr.BeginEdit();
                        dr[idx1] = drArr[i][idxK];
                        dr[idx2] = drArr[i][idxKme11];
                        dr[idx3] = drArr[i][idxKme14];
                        dr.EndEdit();

                        // 社員明細へ反映
                        dr = drArr[i].GetParentRow("R_KMESAI1");
                        dr.BeginEdit();
                        dr[idx4] = drArr[i][idxK];
                        dr[idx5] = drArr[i][idxKme11];
                        dr[idx6] = drArr[i][idxKme14];
                        dr.EndEdit();
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Copies each recipient's KJUKYU1 values into the HOUSYU1 row linked by R_HOUSYU1. C11 to
        /// C15 keep their names, while C21, C22, C23 and C24 land in C174, C175, C273 and C274.
        /// Recipients without a linked row are skipped by the inner catch; other failures go to
        /// DebugMessageShow.
        /// </summary>
        public static void RelationJyukyusya(DataManager D)
        {
            if (D.T.Tables["KJUKYU1"].Rows.Count == 0) { return; }

            try
            {
                DataTable housyuTable = D.T.Tables["HOUSYU1"];
                int idx1 = housyuTable.Columns.IndexOf("C11");
                int idx2 = housyuTable.Columns.IndexOf("C12");
                int idx3 = housyuTable.Columns.IndexOf("C13");
                int idx4 = housyuTable.Columns.IndexOf("C14");
                int idx5 = housyuTable.Columns.IndexOf("C15");
                int idx6 = housyuTable.Columns.IndexOf("C174");
                int idx7 = housyuTable.Columns.IndexOf("C175");
                int idx8 = housyuTable.Columns.IndexOf("C273");
                int idx9 = housyuTable.Columns.IndexOf("C274");

                DataTable jukyuTable = D.T.Tables["KJUKYU1"];
                int idxJ1 = jukyuTable.Columns.IndexOf("C11");
                int idxJ2 = jukyuTable.Columns.IndexOf("C12");
                int idxJ3 = jukyuTable.Columns.IndexOf("C13");
                int idxJ4 = jukyuTable.Columns.IndexOf("C14");
                int idxJ5 = jukyuTable.Columns.IndexOf("C15");
                int idxJ6 = jukyuTable.Columns.IndexOf("C21");
                int idxJ7 = jukyuTable.Columns.IndexOf("C22");
                int idxJ8 = jukyuTable.Columns.IndexOf("C23");
                int idxJ9 = jukyuTable.Columns.IndexOf("C24");

                // 受給者情報を行番号順にソート
                DataRow[] drArr = jukyuTable.Select("", "VIEWIDX");

                for (int i = 0; i < drArr.Length; i++)
                {
                    try
                    {
                        // 扶養親族等の申告書へ反映
                        DataRow dr = drArr[i].GetParentRow("R_HOUSYU1");
                        dr.BeginEdit();
                        dr[idx1] = drArr[i][idxJ1];
                        dr[idx2] = drArr[i][idxJ2];
                        dr[idx3] = drArr[i][idxJ3];
                        dr[idx4] = drArr[i][idxJ4];
                        dr[idx5] = drArr[i][idxJ5];
                        dr[idx6] = drArr[i][idxJ6];
                        dr[idx7] = drArr[i][idxJ7];
                        dr[idx8] = drArr[i][idxJ8];
                        dr[idx9] = drArr[i][idxJ9];
                        dr.EndEdit();
                    }
                    catch { }
                }
            }
            catch (Exception ex_)
            {
                HoteiUtility.DebugMessageShow(ex_.ToString());
            }
        }

        /// <summary>
        /// Prepares D before any calculator runs, in this order: the fixed-size tables first, then
        /// HoteiUtility.AdjustRelation, then the two copy steps that rely on the relations from
        /// CreateRelation, then the pick lists rebuilt from KJUKYU1, KSITYO1 and KFUDOU1, and last
        /// the configuration written into the user data.
        /// </summary>
        public static void AdjustCalc(DataManager D)
        {
            // NIPPAN1 is asked for 12 rows and NNOTOK1 for 2 on every call, whereas NHOSYU1 and
            // TNONYU2 get the same kind of call only when their row count is not 12.
            D.CreateInitDBRows("NIPPAN1", 12);
            D.CreateInitDBRows("NNOTOK1", 2);

            NHOSYU_DEFAULT(D);
            TNONYU_DEFAULT(D);

            HoteiUtility.AdjustRelation(D);

            RelationJyukyusya(D);
            RelationEmployee(D);

            // Each call rebuilds a named list from one column; for example, the list
            // GOTRAN_D_1_C303 receives the C15 values of KJUKYU1 in VIEWIDX order.
            SetCustomList(D, "GOTRAN_D_1_C303", "KJUKYU1", "C15");
            SetCustomList(D, "KSYAIN_D_1_C19", "KSITYO1", "C11");
            SetCustomList(D, "FUDOUSAN_LIST", "KFUDOU1", "C16");

            HoteiUtility.SetConfigToUserData(D);
        }

        /// <summary>
        /// Only when NHOSYU1 does not hold exactly 12 rows are the rows recreated and each row's
        /// C165 set to the integer value of KKIHON_T_1_1_5. Once there are 12 rows, later calls
        /// leave C165 as edited. Exceptions, such as a missing table, are swallowed.
        /// </summary>
        private static void NHOSYU_DEFAULT(DataManager D)
        {
            try
            {
                if (D.T.Tables["NHOSYU1"].Rows.Count != 12)
                {
                    //初期化
                    D.CreateInitDBRows("NHOSYU1", 12);
                    // 初期表示
                    for (int i = 0; i < D.T.Tables["NHOSYU1"].Rows.Count; i++)
                    {
                        D.T.Tables["NHOSYU1"].Rows[i]["C165"] = D["KKIHON_T_1_1_5"].I;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same row-count rule as NHOSYU_DEFAULT, applied to TNONYU2 without setting any column.
        /// </summary>
        private static void TNONYU_DEFAULT(DataManager D)
        {
            try
            {
                if (D.T.Tables["TNONYU2"].Rows.Count != 12)
                {
                    //初期化
                    D.CreateInitDBRows("TNONYU2", 12);
                }
            }
            catch { }
        }

        #region 独自リスト作成

        /// <summary>
        /// Replaces the content of list listName_ with the values of columnName_ from tableName_ in
        /// VIEWIDX order. The values follow two leading rows and have an empty value column.
        /// CAN_ADD of the list definition is set to true for the assignment and restored
        /// afterwards.
        /// </summary>
        public static void SetCustomList(DataManager D, string listName_, string tableName_, string columnName_)
        {
            try
            {
                var listDR = ListManager.SelectDataRow(listName_, "");
                bool listAddOld = listDR.CAN_ADD;
                listDR.CAN_ADD = true;

                List<string> data = new List<string>();

                // 従業員名称を行番号順にソート
                DataRow[] drArr = D.T.Tables[tableName_].Select("", "VIEWIDX");

                foreach (DataRow dr in drArr)
                {
                    data.Add(dr[columnName_].ToString());
                }

                // For three source rows the array is 5x2: rows 0 and 1 carry no value and rows 2
                // to 4 hold the three values, taken from data at i - 2. arr.Length / 2 is the row
                // count.
                string[,] arr = new string[data.Count + 2, 2];

                for (int i = 0; i < arr.Length / 2; i++)
                {
                    if (i == 0 || i == 1)
                    {
                        arr[0, 0] = string.Empty;
                    }
                    else
                    {
                        arr[i, 0] = data[i - 2];
                    }
                    arr[i, 1] = string.Empty;
                }

                // Writes the list through the indexer with a dummy row, the same way GetListName
                // reads GO_LIST.
                D[listName_].L[Utility.GetDummyDataRow()] = arr;

                listDR.CAN_ADD = listAddOld;
            }
            catch (Exception exception_)
            {
                HoteiUtility.DebugMessageShow(exception_.ToString());
            }
        }

        public static void SetCustomList(DataManager D, string listName_, string tableName_, string[] columnName_)
        {
            try
            {
                var listDR = ListManager.SelectDataRow(listName_, "");
                bool listAddOld = listDR.CAN_ADD;
                listDR.CAN_ADD = true;
            }
            catch (Exception exception_)
            {
                HoteiUtility.DebugMessageShow(exception_.ToString());
            }
        }

        #endregion

        #region 配偶者明細の控除対象者情報の生成

        /// <summary>
        /// Builds the pick list for KSYAIN_D_1_C39 from the payer row linked to row_ by R_KSITYO1.
        /// It creates that relation itself and clears all relations in finally. Any other field
        /// name or a missing parent row returns null, and exceptions are swallowed.
        /// </summary>
        public static string[,] GetList(DataManager D, string fieldName_, DataRow row_)
        {
            string[,] returnList = null;

            switch (fieldName_)
            {
                case "KSYAIN_D_1_C39":
                    try
                    {
                        CreateRelation(D);

                        DataRow kotiRow = row_.GetParentRow("R_KSITYO1");

                        if (kotiRow != null)
                        {
                            bool[] hasValue = new bool[10];
                            int valueCount = 0;

                            // Checks ten column pairs, C69/C70 through C87/C88, with the first
                            // column of pair i at 69 + 2i. Only pairs whose first column is not
                            // empty count.
                            for (int i = 0; i <= 9; i++)
                            {
                                if (!string.IsNullOrEmpty(kotiRow[string.Format("C{0}", (69 + (i * 2)).ToString())].ToString()))
                                {
                                    hasValue[i] = true;

                                    valueCount++;
                                }
                                else
                                {
                                    hasValue[i] = false;
                                }
                            }

                            // Two blank rows come first, so with three filled names the array is
                            // 5x2 and the entries fill rows 2 to 4 in slot order.
                            returnList = new string[valueCount + 2, 2];
                            returnList[0, 0] = "";
                            returnList[0, 1] = "";
                            returnList[1, 0] = "";
                            returnList[1, 1] = "";

                            valueCount = 0;

                            for (int i = 0; i <= 9; i++)
                            {
                                if (hasValue[i])
                                {
                                    string nm, kn;
                                    nm = kotiRow[string.Format("C{0}", (69 + (i * 2)).ToString())].ToString();
                                    kn = kotiRow[string.Format("C{0}", (70 + (i * 2)).ToString())].ToString();

                                    // nmKn is 10 minus the difference between GetStringByteSize
                                    // and the character count. For example, a name of length 3
                                    // with byte size 6 gives 10 - 3 = 7, so PadRight(7) adds four
                                    // spaces before the paired column; the value column keeps the
                                    // bare name.
                                    int nmKn = 10 - (HoteiUtility.GetStringByteSize(nm) - nm.Length);

                                    returnList[valueCount + 2, 0] = nm.PadRight(nmKn) + kn;
                                    returnList[valueCount + 2, 1] = nm;

                                    valueCount++;
                                }
                            }
                        }
                    }
                    catch { }
                    finally
                    {
                        DisposeRelation(D);
                    }
                    break;
            }

            return returnList;
        }

        /// <summary>
        /// 合計所得金額等の見積額の明細の控除対象者情報の生成
        /// </summary>
        /// <param name="D"></param>
        /// <param name="kobetu8Row"></param>
        /// <returns></returns>
        private static string[,] GetKazokuList(DataManager D, DataRow kobetu8Row)
        {
            List<string> valueList = new List<string>();
            List<string> idList = new List<string>();

            // Takes the first KOBETU2 row with the same VIEWIDX as kobetu8Row. With none,
            // kobetu2Rows[0] throws, and the exception goes to the caller.
            DataRow[] kobetu2Rows = D.T.Tables["KOBETU2"].Select(string.Format("VIEWIDX = '{0}'", kobetu8Row["VIEWIDX"]));
            DataRow kobetu2Row = kobetu2Rows[0];

            List<string> listNohmal = new List<string>();
            List<string> listOld = new List<string>();

            // The three ○ flags on the KOBETU8 row decide which codes qualify. C1935 adds C421
            // when C1515 is 2, plus listOld code 6. C1936 adds codes 3 and 4 and listOld codes 7
            // and 8. C1937 adds codes 4 and 5 and listOld codes 8 and 9. Repeated codes such as 4
            // only feed Contains, so no entry is listed twice.
            if (kobetu8Row["C1935"].ToString() == "○")
            {
                // 受給者の合計所得金額等の見積額の明細
                // の配偶者情報に入力がある場合
                // 給与・一般用での判定
                if (kobetu2Row["C1515"].ToString() == "2")
                {
                    idList.Add("KOBETU_D_2_C421");
                    valueList.Add(kobetu2Row["C421"].ToString());
                }

                // 老人用での同居判定
                listOld.AddRange(new string[] { "6" });
            }
            if (kobetu8Row["C1936"].ToString() == "○")
            {
                //16歳未満の扶養親族
                listNohmal.AddRange(new string[] { "3", "4" });
                listOld.AddRange(new string[] { "7", "8" });
            }
            if (kobetu8Row["C1937"].ToString() == "○")
            {
                //16歳以上の扶養親族
                listNohmal.AddRange(new string[] { "4", "5" });
                listOld.AddRange(new string[] { "8", "9" });
            }

            string columnTemplate;
            // Ten slots 20 columns apart: slot i compares C(1535 + 20i) and takes its name from
            // C(441 + 20i). For example, slot 2 compares C1575 and takes C481.
            for (int i = 0; i <= 9; i++)
            {
                if (listNohmal.Contains(kobetu2Row[string.Format("C{0}", 1535 + (20 * i))].ToString()))
                {
                    columnTemplate = string.Format("C{0}", 441 + (20 * i));

                    idList.Add(string.Format("KOBETU_D_2_{0}", columnTemplate));
                    valueList.Add(kobetu2Row[columnTemplate].ToString());
                }
            }
            // Four slots 30 columns apart are checked against listOld: slot i compares C(1761 +
            // 30i) and takes C(1742 + 30i). For example, slot 1 uses C1791 and C1772.
            for (int i = 0; i <= 3; i++)
            {
                if (listOld.Contains(kobetu2Row[string.Format("C{0}", 1761 + (30 * i))].ToString()))
                {
                    columnTemplate = string.Format("C{0}", 1742 + (30 * i));

                    idList.Add(string.Format("KOBETU_D_2_{0}", columnTemplate));
                    valueList.Add(kobetu2Row[columnTemplate].ToString());
                }
            }

            // Rows 0 and 1 are blank. Each later row holds the name as display text and its field
            // id, such as KOBETU_D_2_C481, as the stored value that GetDenshiListView maps back.
            string[,] returnList = new string[idList.Count + 2, 2];

            for (int i = 0; i <= 1; i++)
            {
                returnList[i, 1] = returnList[i, 0] = "";
            }
            for (int i = 0; i < idList.Count; i++)
            {
                returnList[i + 2, 0] = valueList[i];
                returnList[i + 2, 1] = idList[i];
            }

            return returnList;
        }

        /// <summary>
        /// 扶養親族等の申告書の控除対象者情報の生成
        /// </summary>
        /// <param name="kobetu2Row_"></param>
        /// <returns></returns>
        private static string[,] GetKazokuList2(DataRow kobetu2Row_)
        {
            List<string> valueList = new List<string>();
            List<string> idList = new List<string>();

            string columnTemplate1, columnTemplate2;
            // Eleven slots 20 columns apart, i from 0 to 10. A slot is listed when its name column
            // C(421 + 20i) is not empty and C(420 + 20i) converts to an integer of zero or more;
            // for example, slot 1 checks C441 and C440. A value that Convert.ToInt32 cannot
            // convert throws to the caller.
            for (int i = 0; i <= 10; i++)
            {
                columnTemplate1 = string.Format("C{0}", (421 + (20 * i)));
                columnTemplate2 = string.Format("C{0}", (420 + (20 * i)));

                if (kobetu2Row_[columnTemplate1].ToString() != string.Empty && Convert.ToInt32(kobetu2Row_[columnTemplate2]) >= 0)
                {
                    idList.Add("KOBETU_D_2_" + columnTemplate1);
                    valueList.Add(kobetu2Row_[columnTemplate1].ToString());
                }
            }

            // Same layout as GetKazokuList: two blank rows, then each name with its KOBETU_D_2
            // field id.
            string[,] returnList = new string[idList.Count + 2, 2];

            for (int i = 0; i <= 1; i++)
            {
                returnList[i, 1] = returnList[i, 0] = "";
            }
            for (int i = 0; i < idList.Count; i++)
            {
                returnList[i + 2, 0] = valueList[i];
                returnList[i + 2, 1] = idList[i];
            }

            return returnList;
        }

        #endregion
    }
}
