/*
 * Carries a data set held in a DataManager forward into the next year's starting state. Execute
 * stamps D's edition, Ban and version into the X_ fields and remembers the current X_NENBUN. It
 * then runs PreKurikoshi, FirstKurikoshi, SecondKurikoshi and PostKurikoshi in that order, and
 * sets PRINT35 last. FirstKurikoshi does most of the work on the tables under D.T: it hands marked
 * KOBETU6 entries and their related rows to HoteiUtility.DeleteRows, copies a few values into
 * carry-over columns, zeroes or blanks many columns, and moves many field attributes to BACKUP.
 * SecondKurikoshi then adds one to X_NENBUN and zeroes columns that FirstKurikoshi has already
 * read, so the order is fixed. ProcessAfterCalculate and ClearFuyo clear marks on KOBETU2 and
 * KOBETU8 rows and force a recalculation when they change anything.
 */
namespace Hand.Fendevio.Hotei37
{
    using Infragistics.Shared;
    using Infragistics.Win.UltraWinToolbars;
	using System;
	using System.Data;
	using Hand.Fendevio.Lambda;
	using Hand.Fendevio.DenshiMaster;
    using System.Collections.Generic;

    /// <summary>
    /// Every member is static or const, so nothing is kept between calls except what is written
    /// into the DataManager passed to each method, and a caller needs no instance.
    /// </summary>
    public class ConvertKurikoshi
    {
        // 行の属性値
        private const int INPUTABLE = (int)FieldAttribute.INPUTABLE;
        /// <summary>
        /// INPUTABLE and these three are int copies of FieldAttribute values. Typed row attribute
        /// columns such as A_C101 are assigned and compared with these ints, while the fields
        /// reached through D[...] are given FieldAttribute values directly.
        /// </summary>
        private const int UNINPUTABLE = (int)FieldAttribute.UNINPUTABLE;
        private const int DISPLAY_ONLY = (int)FieldAttribute.DISPLAY_ONLY;
        private const int BACKUP = (int)FieldAttribute.BACKUP;

		/// <summary>
		/// Runs the whole carry-forward on D in a fixed order. The X_ stamps and the read of
		/// X_NENBUN come first because SecondKurikoshi later changes X_NENBUN. PRINT35 is set to 1
		/// only when every step returned without throwing.
		/// </summary>
		public static void Execute(DataManager D, string X_Ban_, string X_Version_)
		{
			try
			{
				// The X_ stamps come from D.Edition, D.Ban and D.Version, not from the X_Ban_ and
				// X_Version_ parameters, which are only handed on to the steps below. X_STATUS
				// gets the name text of DataStatusType.SET.
				D["X_Nendo"].SS = D.Edition.ToString();
				D["X_Ban"].SS = D.Ban.ToString();
				D["X_Version"].SS = D.Version.ToString();
				D["X_STATUS"].SS = DataStatusType.SET.ToString();

                // 旧年末調整の年分
				int orgNenbun = D["X_NENBUN"].I;

				// PreKurikoshi has an empty body. orgNenbun was read above because SecondKurikoshi
				// adds one to X_NENBUN, so PostKurikoshi receives the value from before that
				// increment: for example 6, while X_NENBUN itself has become 7.
				PreKurikoshi(D);
				FirstKurikoshi(D, X_Ban_, X_Version_);
				// FirstKurikoshi must run before this call. It computes KOBETU1 C331 from KOBETU5
				// C1031 and C1029, and this call zeroes those two columns. It also reads X_NENBUN
				// for the TAISYK1 step before this call raises it.
				SecondKurikoshi(D, X_Ban_);
				PostKurikoshi(D, orgNenbun);

				// Reached only when all four steps returned normally, so a failed conversion
				// leaves PRINT35 as it was.
				D[HoteiUtility.PRINT35].I = 1;
			}
			catch
			{
				// The bare rethrow keeps the original stack trace. Changes already written to D
				// before a failure are not undone here, so the caller gets D in a partly converted
				// state.
				throw;
			}
		}

		/// <summary>
		/// 旧年末調整を 19 に変換する際に使用する前処理です。
		/// </summary>
        /// <remarks>
        /// <para>
        /// 現在のところ、何もしません。
        /// </para>
        /// </remarks>
		public static void PreKurikoshi(DataManager D)
		{
		}

		/// <summary>
		/// Does the bulk conversion in one pass over many tables. It defines two temporary
		/// relations and removes qualifying KOBETU6 entries together with their rows in the related
		/// tables. It then walks each table in turn: it copies selected values into carry-over
		/// columns before zeroing or blanking their sources, and demotes field attributes to
		/// BACKUP. Finally it resets top-level D[...] fields through DeleteValue and attribute
		/// writes. The relations are cleared again at the end of the try block.
		/// </summary>
		public static void FirstKurikoshi(DataManager D, string X_Ban_, string X_Version_)
		{
            // dtEmp and dtL6 both name KOBETU6. These references point to the same DataTable
            // objects that the removal step below works on, so each later loop over them sees the
            // table after that step.
            DataTable dtEmp = D.T.Tables["KOBETU6"];        // 社員
            DataTable dtL1 = D.T.Tables["KOBETU1"];         // 帳票2
            DataTable dtL2 = D.T.Tables["KOBETU2"];         // 帳票3
            DataTable dtL3 = D.T.Tables["KOBETU3"];         // 帳票4
            DataTable dtL4 = D.T.Tables["KOBETU4"];         // 帳票5
            DataTable dtL5 = D.T.Tables["KOBETU5"];         // 帳票6
            DataTable dtL6 = D.T.Tables["KOBETU6"];         // 帳票7
            DataTable dtL7 = D.T.Tables["KOBETU7"];         // 帳票8
            DataTable dtT0 = D.T.Tables["KSYAIN1"];         // 社員
            DataTable dtT1 = D.T.Tables["KMESAI1"];         // 配偶者以外の親族
            DataTable dtT8 = D.T.Tables["KOBETU8"];         // 帳票9
            // deleteV gathers the VIEWIDX values of KOBETU6 rows to remove. Gathering first and
            // deleting afterwards keeps the foreach over KOBETU6.Rows from running over a
            // collection that is being changed.
            List<int> deleteV;                              // 対象外の人のVIEWIDX
            List<int> deleteLines;                          // 消すべき行

			try
			{
                #region 人的控除の３つ以上の工夫
                // Existing relations are dropped so the two names below can be added without a
                // duplicate-name error, for example when an earlier run threw before its own Clear
                // at the end.
                D.T.Relations.Clear();
                // A KOBETU5 row becomes the parent of the KOBETU1 rows with an equal VIEWIDX, and
                // GetParentRow on this relation feeds KOBETU1 C331 below. The false argument
                // creates no constraints, so tables with unmatched or repeated VIEWIDX values
                // still accept the relation.
                D.T.Relations.Add("R_KOBETU5_KOBETU1", D.T.Tables["KOBETU5"].Columns["VIEWIDX"], D.T.Tables["KOBETU1"].Columns["VIEWIDX"], false);
                // Links KOBETU6 VIEWIDX to KSYAIN1 C1, so GetChildRows in the removal check below
                // finds each KOBETU6 row's KSYAIN1 rows.
                D.T.Relations.Add("R_KOBETU6_KSYAIN1", D.T.Tables["KOBETU6"].Columns["VIEWIDX"], D.T.Tables["KSYAIN1"].Columns["C1"], false);
                #endregion

				#region 基本処理
				// 扶養控除（異動）申告書
                if (D["KKIHON_T_1_1_18"].I == 0 && D["KKIHON_T_1_1_16"].S == "12")
                {
                    // KKIHON_T_1_1_6 gets "0" only when KKIHON_T_1_1_18 reads 0 and
                    // KKIHON_T_1_1_16 reads the text "12". Examples: 18 = 0 with 16 = "12" gives
                    // "0"; 18 = 0 with 16 = "11" gives "1"; 18 = 1 gives "1" whatever 16 holds.
                    D["KKIHON_T_1_1_6"].SS = "0";
                }
                else
                {
                    D["KKIHON_T_1_1_6"].SS = "1";
                }
				// KKIHON_T_1_1_7 gets "0" whatever the test above decided.
				D["KKIHON_T_1_1_7"].SS = "0";
				// From here on these fields only have their attribute moved to BACKUP; their
				// values are not written.
				D["KKIHON_T_1_1_10"].A = FieldAttribute.BACKUP;
				D["KKIHON_T_1_1_12"].A = FieldAttribute.BACKUP;
				D["KKIHON_T_1_1_14"].A = FieldAttribute.BACKUP;
				D["KKIHON_T_1_1_16"].A = FieldAttribute.BACKUP;
                // KKIHON_T_1_1_18 is overwritten with the value just chosen for KKIHON_T_1_1_6,
                // after the test above has read it. The NIPPAN1 and NNOTOK1 loops later read
                // KKIHON_T_1_1_18 again, so they see this copied value, not the loaded one.
                D["KKIHON_T_1_1_18"].SS = D["KKIHON_T_1_1_6"].S;

				// 申請書
				D["KKIHON_T_2_2_1"].A = FieldAttribute.BACKUP;
				// KKIHON_T_2_1_n and KKIHON_T_2_2_n are handled in pairs for n = 2 to 12, with
				// KKIHON_T_2_2_1 before the pairs and KKIHON_T_2_1_13 after them.
				D["KKIHON_T_2_1_2"].A = FieldAttribute.BACKUP;
				D["KKIHON_T_2_2_2"].A = FieldAttribute.BACKUP;
				D["KKIHON_T_2_1_3"].A = FieldAttribute.BACKUP;
				D["KKIHON_T_2_2_3"].A = FieldAttribute.BACKUP;
				D["KKIHON_T_2_1_4"].A = FieldAttribute.BACKUP;
				D["KKIHON_T_2_2_4"].A = FieldAttribute.BACKUP;
				D["KKIHON_T_2_1_5"].A = FieldAttribute.BACKUP;
				D["KKIHON_T_2_2_5"].A = FieldAttribute.BACKUP;
				D["KKIHON_T_2_1_6"].A = FieldAttribute.BACKUP;
				D["KKIHON_T_2_2_6"].A = FieldAttribute.BACKUP;
				D["KKIHON_T_2_1_7"].A = FieldAttribute.BACKUP;
				D["KKIHON_T_2_2_7"].A = FieldAttribute.BACKUP;
				D["KKIHON_T_2_1_8"].A = FieldAttribute.BACKUP;
				D["KKIHON_T_2_2_8"].A = FieldAttribute.BACKUP;
				D["KKIHON_T_2_1_9"].A = FieldAttribute.BACKUP;
				D["KKIHON_T_2_2_9"].A = FieldAttribute.BACKUP;
				D["KKIHON_T_2_1_10"].A = FieldAttribute.BACKUP;
				D["KKIHON_T_2_2_10"].A = FieldAttribute.BACKUP;
				D["KKIHON_T_2_1_11"].A = FieldAttribute.BACKUP;
				D["KKIHON_T_2_2_11"].A = FieldAttribute.BACKUP;
				D["KKIHON_T_2_1_12"].A = FieldAttribute.BACKUP;
				D["KKIHON_T_2_2_12"].A = FieldAttribute.BACKUP;
				D["KKIHON_T_2_1_13"].A = FieldAttribute.BACKUP;

				// 死亡による退職
				D["KKIHON_T_3_1_3"].SS = "";
				D["KKIHON_T_3_1_4"].SS = "";
				D["KKIHON_T_3_1_5"].SS = "";
				#endregion

				#region リストの作成
				// 一般の控除対象配偶者または扶養親族等の数の合計数が０のものを削除
                deleteV = new List<int>();    // 対象外の人のVIEWIDX
                deleteLines = new List<int>();    // 消すべき行
                // dtEmp is given the KOBETU6 table again. It is the same object as before, and the
                // variable is reused for GOTRAN1 further down.
                dtEmp = D.T.Tables["KOBETU6"];
                foreach (DB.KOBETU6Row row6 in dtEmp.Rows)
                {
                    // A KOBETU6 row is tested further only when its C1107 is "○", because && stops
                    // on a false left side. Such a row must have at least one KSYAIN1 child, or
                    // indexing [0] throws, and that child's C41 must hold a byte, or the cast
                    // throws. Examples: C1107 "○" with child C41 = 0 lists the VIEWIDX; C1107 "○"
                    // with C41 = 2 keeps the row; C1107 "" keeps it without reading the child.
                    if (row6.C1107 == "○" && (byte)row6.GetChildRows("R_KOBETU6_KSYAIN1")[0]["C41"] == 0)
                    {
                        deleteV.Add(row6.VIEWIDX);
                    }
                }
                // Nothing below runs when no row qualified, so in that case the KSYAIN1 VIEWIDX
                // numbering stays as loaded.
                if (deleteV.Count > 0)
                {
                    for (int i = 0; i < deleteV.Count; i++)
                    {
                        // For example, VIEWIDX 3 gives the filter "VIEWIDX = 3". KSYAIN1 is
                        // matched on C1 instead, the column the relation above ties to KOBETU6
                        // VIEWIDX. Every other listed table is matched on its own VIEWIDX.
                        string filter = string.Format("VIEWIDX = {0}", deleteV[i]);
                        // 対象外の人の行を消していく
                        HoteiUtility.DeleteRows(D.T.Tables["KSYAIN1"], D.T.Tables["KSYAIN1"].Select(string.Format("C1 = {0}", deleteV[i])));
                        // 対象外の人の配偶者・親族行を消していく
                        HoteiUtility.DeleteRows(D.T.Tables["KOBETU1"], D.T.Tables["KOBETU1"].Select(filter));
                        HoteiUtility.DeleteRows(D.T.Tables["KOBETU2"], D.T.Tables["KOBETU2"].Select(filter));
                        HoteiUtility.DeleteRows(D.T.Tables["KOBETU3"], D.T.Tables["KOBETU3"].Select(filter));
                        HoteiUtility.DeleteRows(D.T.Tables["KOBETU4"], D.T.Tables["KOBETU4"].Select(filter));
                        HoteiUtility.DeleteRows(D.T.Tables["KOBETU5"], D.T.Tables["KOBETU5"].Select(filter));
                        // The KOBETU6 row itself goes through the same call here, after the
                        // foreach over KOBETU6 has finished.
                        HoteiUtility.DeleteRows(D.T.Tables["KOBETU6"], D.T.Tables["KOBETU6"].Select(filter));
                        HoteiUtility.DeleteRows(D.T.Tables["KOBETU7"], D.T.Tables["KOBETU7"].Select(filter));
                        HoteiUtility.DeleteRows(D.T.Tables["KOBETU8"], D.T.Tables["KOBETU8"].Select(filter));
                        HoteiUtility.DeleteRows(D.T.Tables["KMESAI1"], D.T.Tables["KMESAI1"].Select(filter));

                    }
                    // Only KSYAIN1 is renumbered: its remaining rows, sorted by old VIEWIDX, get
                    // 1, 2, 3 and so on. For example, VIEWIDX 1, 2, 3, 4 with 2 removed become 1,
                    // 2, 3, so old 3 becomes 2 and old 4 becomes 3. The other tables keep their
                    // VIEWIDX values as they are.
                    DataRow[] rows = D.T.Tables["KSYAIN1"].Select("", "VIEWIDX");
                    for (int i = 0; i < rows.Length; i++)
				    {
                        rows[i].BeginEdit();
                        rows[i]["VIEWIDX"] = i + 1;
                        rows[i].EndEdit();
					}
                }

				#endregion
                // C41 is reset to 0 on every KSYAIN1 row here, after the removal check above read
                // it. Moving this loop ahead of that check would make every KOBETU6 row with C1107
                // "○" qualify for removal.
                foreach (DB.KSYAIN1Row row0 in dtT0.Rows)
                {
                    row0.BeginEdit();
                    // C2 is zeroed only for rows whose C19 is empty; rows with any C19 text keep
                    // their C2.
                    if (row0.C19 == "") row0.C2 = 0;
                    row0.C36 = "";
                    row0.C37 = "";
                    row0.C38 = "";
                    row0.C41 = 0;
                    row0.C44 = "";
                    row0.C45 = "";
                    row0.C46 = "";
                    row0.C47 = "";
                    row0.C48 = "";
                    row0.C49 = "";
                    row0.C50 = "";
                    row0.EndEdit();
                }

				// 配偶者以外の親族
                foreach (DB.KMESAI1Row row1 in dtT1.Rows)
                {
                    // The typed KMESAI1 row is used through the DataRow indexer so that the
                    // columns below can be addressed by name strings, which the numbered loop
                    // needs.
                    DataRow row = row1;
                    row.BeginEdit();

                    // KMESAI_T_1_13_1 picks the source block. A nonzero value copies the C25xx
                    // columns into the C31xx columns with the same suffix; zero copies the C24xx
                    // columns instead. For example, C2501 or C2401 goes into C3101.
                    if (D["KMESAI_T_1_13_1"].C != 0)
                    {
                        row["C3101"] = row["C2501"];
                        row["C3102"] = row["C2502"];
                        row["C3104"] = row["C2504"];
                        row["C3119"] = row["C2519"];
                        // C3120 is copied only outside the old edition; in the old edition C3120
                        // keeps its value.
                        if (!D.IsOldEdition)
                        {
                            row["C3120"] = row["C2520"];
                        }
                        row["C3105"] = row["C2505"];
                        row["C3106"] = row["C2506"];
                        row["C3107"] = row["C2507"];
                        row["C3111"] = row["C2511"];
                        row["C3112"] = row["C2512"];
                        row["C3113"] = row["C2513"];
                        row["C3116"] = row["C2516"];
                    }
                    else
                    {
                        row["C3101"] = row["C2401"];
                        row["C3102"] = row["C2402"];
                        row["C3104"] = row["C2404"];
                        row["C3119"] = row["C2419"];
                        if (!D.IsOldEdition)
                        {
                            row["C3120"] = row["C2420"];
                        }
                        row["C3105"] = row["C2405"];
                        row["C3106"] = row["C2406"];
                        row["C3107"] = row["C2407"];
                        row["C3111"] = row["C2411"];
                        row["C3112"] = row["C2412"];
                        row["C3113"] = row["C2413"];
                        row["C3116"] = row["C2416"];
                    }
                    // The copy above must come first. This loop zeroes the same suffixes in every
                    // block from C13xx to C30xx, which includes both source blocks C24xx and
                    // C25xx; for example, i = 24 gives C2401, C2402, C2404 and so on. The bound of
                    // 30 leaves the C31xx targets filled. Suffix 20 is written here in both
                    // editions.
                    for (int i = 13; i <= 30; i++)
                    {
                        row[string.Format("C{0}01", i)] = 0;
                        row[string.Format("C{0}02", i)] = 0;
                        row[string.Format("C{0}04", i)] = 0;
                        row[string.Format("C{0}19", i)] = 0;
                        row[string.Format("C{0}20", i)] = 0;
                        row[string.Format("C{0}05", i)] = 0;
                        row[string.Format("C{0}06", i)] = 0;
                        row[string.Format("C{0}07", i)] = 0;
                        row[string.Format("C{0}10", i)] = 0;
                        row[string.Format("C{0}11", i)] = 0;
                        row[string.Format("C{0}12", i)] = 0;
                        row[string.Format("C{0}13", i)] = 0;
                        row[string.Format("C{0}16", i)] = 0;
                    }
                    
					row.EndEdit();
                }

				// 帳票2
                foreach (DB.KOBETU1Row row in dtL1.Rows)
                {
                    row.BeginEdit();

                    // When TMESAI_T_1_13_1 is nonzero, C153, C173, C223 and C243 go into C341 to
                    // C344; otherwise C152, C172, C222 and C242 do. All eight sources are zeroed
                    // further down in this loop, so this copy has to stay ahead of the zeroing.
                    if (D["TMESAI_T_1_13_1"].C != 0)
                    {
                        row.C341 = row.C153;
                        row.C342 = row.C173;
                        row.C343 = row.C223;
                        row.C344 = row.C243;
                    }
                    else
                    {
                        row.C341 = row.C152;
                        row.C342 = row.C172;
                        row.C343 = row.C222;
                        row.C344 = row.C242;
                    }

					// Attributes A_C101 to A_C136 go to BACKUP; the values of C101 to C136 are not
					// touched here.
					row.A_C101 = BACKUP;
					row.A_C102 = BACKUP;
					row.A_C103 = BACKUP;
					row.A_C104 = BACKUP;
					row.A_C105 = BACKUP;
					row.A_C106 = BACKUP;
					row.A_C107 = BACKUP;
					row.A_C108 = BACKUP;
					row.A_C109 = BACKUP;
					row.A_C110 = BACKUP;
					row.A_C111 = BACKUP;
					row.A_C112 = BACKUP;
					row.A_C113 = BACKUP;
					row.A_C114 = BACKUP;
					row.A_C115 = BACKUP;
					row.A_C116 = BACKUP;
					row.A_C117 = BACKUP;
					row.A_C118 = BACKUP;
					row.A_C119 = BACKUP;
					row.A_C120 = BACKUP;
					row.A_C121 = BACKUP;
					row.A_C122 = BACKUP;
					row.A_C123 = BACKUP;
					row.A_C124 = BACKUP;
					row.A_C125 = BACKUP;
					row.A_C126 = BACKUP;
					row.A_C127 = BACKUP;
					row.A_C128 = BACKUP;
					row.A_C129 = BACKUP;
					row.A_C130 = BACKUP;
					row.A_C131 = BACKUP;
					row.A_C132 = BACKUP;
					row.A_C133 = BACKUP;
					row.A_C134 = BACKUP;
					row.A_C135 = BACKUP;
					row.A_C136 = BACKUP;
					row.C141 = 0;
					row.C142 = 0;
					row.C143 = 0;
					row.C144 = 0;
					row.C145 = 0;
					row.C146 = 0;
					row.C147 = 0;
					row.C148 = 0;
					row.C149 = 0;
					row.C150 = 0;
					row.C151 = 0;
					row.C152 = 0;
					row.C153 = 0;
					row.C155 = 0;
					row.C156 = 0;
					row.C157 = 0;
					row.C158 = 0;
					row.C159 = 0;
					row.C161 = 0;
					row.C162 = 0;
					row.C163 = 0;
					row.C164 = 0;
					row.C165 = 0;
					row.C166 = 0;
					row.C167 = 0;
					row.C168 = 0;
					row.C169 = 0;
					row.C170 = 0;
					row.C171 = 0;
					row.C172 = 0;
					row.C173 = 0;
					row.C175 = 0;
					row.C176 = 0;
					row.C177 = 0;
					row.C178 = 0;
					row.C179 = 0;
					row.C211 = 0;
					row.C212 = 0;
					row.C213 = 0;
					row.C214 = 0;
					row.C215 = 0;
					row.C216 = 0;
					row.C217 = 0;
					row.C218 = 0;
					row.C219 = 0;
					row.C220 = 0;
					row.C221 = 0;
					row.C222 = 0;
					row.C223 = 0;
					row.C224 = 0;
					row.C225 = 0;
					row.C226 = 0;
					row.C227 = 0;
					row.C228 = 0;
					row.C231 = 0;
					row.C232 = 0;
					row.C233 = 0;
					row.C234 = 0;
					row.C235 = 0;
					row.C236 = 0;
					row.C237 = 0;
					row.C238 = 0;
					row.C239 = 0;
					row.C240 = 0;
					row.C241 = 0;
					row.C242 = 0;
					row.C243 = 0;
					row.C245 = 0;
					row.C246 = 0;
					row.C247 = 0;
					row.C248 = 0;
					row.C249 = 0;
					row.C251 = 0;
					row.C252 = 0;
					row.C253 = 0;
					row.C254 = 0;
					row.C255 = 0;
					// A_C271 and A_C272 change only the attribute. From C282 on, C282, C283 and
					// C285 to C289 get both the value 0 and the attribute BACKUP.
					row.A_C271 = BACKUP;
					row.A_C272 = BACKUP;
					row.C273 = 0;
					row.C274 = 0;
					row.C275 = 0;
					row.C276 = 0;
					row.C277 = 0;
					row.C278 = 0;
					row.C279 = 0;
					row.C280 = 0;
					row.C281 = 0;
					row.C282 = 0;
					row.A_C282 = BACKUP;
					row.C283 = 0;
					row.A_C283 = BACKUP;
					row.C285 = 0;
					row.A_C285 = BACKUP;
					row.C286 = 0;
					row.A_C286 = BACKUP;
					row.C287 = 0;
					row.A_C287 = BACKUP;
					row.C288 = 0;
					row.A_C288 = BACKUP;
					row.C289 = 0;
					row.A_C289 = BACKUP;
					row.C311 = 0;
					row.C312 = 0;
					row.C313 = 0;
					row.C314 = 0;
					row.C315 = 0;
					row.C321 = "";
					row.C322 = "";
					row.C323 = 0;
					row.C324 = 0;
					row.C325 = 0;
					row.C326 = 0;
					row.C327 = 0;
					row.C328 = 0;
					// C331 is the parent KOBETU5 row's C1031 minus its C1029, found through
					// R_KOBETU5_KOBETU1. Both must be decimal-typed for the casts. A KOBETU1 row
					// with no KOBETU5 row of the same VIEWIDX gets null from GetParentRow and
					// throws. Example: C1031 = 50000 and C1029 = 20000 give 30000. SecondKurikoshi
					// zeroes both sources afterwards.
					row.C331 = (decimal)row.GetParentRow("R_KOBETU5_KOBETU1")["C1031"] - (decimal)row.GetParentRow("R_KOBETU5_KOBETU1")["C1029"];
					row.C332 = "";
					row.C333 = 0;
					row.C335 = "";
					row.C336 = 0;
					row.EndEdit();
				}

				// 帳票3
                foreach (DB.KOBETU2Row row in dtL2.Rows)
                {
                    row.BeginEdit();

                    // In KOBETU2 some attributes are set to BACKUP unconditionally, like these
                    // two. The conditional ones move from DISPLAY_ONLY to BACKUP only; INPUTABLE,
                    // UNINPUTABLE and BACKUP are left, and the value beside them is not changed.
                    row.A_C411 = BACKUP;
					row.A_C417 = BACKUP;
					row.C427 = 0;
					// The pattern of C427 = 0, the A_C433 check and C434 = "" repeats every 20
					// columns, up to C627, A_C633 and C634.
					if (row.A_C433 == DISPLAY_ONLY) row.A_C433 = BACKUP;
					// Carriage returns and line feeds are removed from C433 only; for example,
					// "AB\r\nC" becomes "ABC". The other repeating text columns keep theirs.
					row.C433 = row.C433.Replace("\r", "").Replace("\n", "");	// 2019/10/30 追加 282538
					row.C434 = "";
					row.C447 = 0;
					if (row.A_C453 == DISPLAY_ONLY) row.A_C453 = BACKUP;
					row.C454 = "";
					row.C467 = 0;
					if (row.A_C473 == DISPLAY_ONLY) row.A_C473 = BACKUP;
					row.C474 = "";
					row.C487 = 0;
					if (row.A_C493 == DISPLAY_ONLY) row.A_C493 = BACKUP;
					row.C494 = "";
					row.C507 = 0;
					if (row.A_C513 == DISPLAY_ONLY) row.A_C513 = BACKUP;
					row.C514 = "";
					row.C527 = 0;
					if (row.A_C533 == DISPLAY_ONLY) row.A_C533 = BACKUP;
					row.C534 = "";
					row.C547 = 0;
					if (row.A_C553 == DISPLAY_ONLY) row.A_C553 = BACKUP;
					row.C554 = "";
					row.C567 = 0;
					if (row.A_C573 == DISPLAY_ONLY) row.A_C573 = BACKUP;
					row.C574 = "";
					row.C587 = 0;
					if (row.A_C593 == DISPLAY_ONLY) row.A_C593 = BACKUP;
					row.C594 = "";
					row.C607 = 0;
					if (row.A_C613 == DISPLAY_ONLY) row.A_C613 = BACKUP;
					row.C614 = "";
					row.C627 = 0;
					if (row.A_C633 == DISPLAY_ONLY) row.A_C633 = BACKUP;
					row.C634 = "";
					row.C636 = "";
					row.A_C637 = BACKUP;
					row.A_C638 = BACKUP;
					row.A_C642 = BACKUP;
					row.A_C644 = BACKUP;
					row.A_C645 = BACKUP;
					row.A_C646 = BACKUP;
					row.A_C647 = BACKUP;
					row.C651 = "";
					row.C672 = "";
					row.C710 = 0;
					row.C711 = 0;
					row.A_C729 = BACKUP;
					row.C731 = 0;
					row.C732 = 0;

					#region C1501～の文字列型の初期化
					row.C1501 = "";
					row.C1506 = "";
					row.C1507 = "";
					row.C1508 = "";
					row.C1521 = "";
					row.C1525 = "";
					row.C1526 = "";
					row.C1528 = "";
                    // In the old edition only "翌年分には印刷しない" survives, turned into "印刷しない". Every
                    // other value, including an existing "印刷しない", becomes empty.
                    if (D.IsOldEdition)
                    {
                        if (row.C1538 == "翌年分には印刷しない")
                        {
                            row.C1538 = "印刷しない";
                        }
                        else
                        {
                            row.C1538 = "";
                        }
                    }
                    else
                    {
                        // Outside the old edition an existing "印刷しない" is kept as well, and
                        // "翌年分には印刷しない" becomes "印刷しない". Anything else is emptied, so the same
                        // "印刷しない" survives here but not in the old edition.
                        if (row.C1538 == "印刷しない")
                        {
                            // 変更しない
                        }
                        else if (row.C1538 == "翌年分には印刷しない")
                        {
                            row.C1538 = "印刷しない";
                        }
                        else
                        {
                            row.C1538 = "";
                        }
                    }
					// The same blank-then-map sequence repeats for each block of 20 columns: C1541
					// to C1548 are blanked and C1558 is mapped, then C1561 with C1578, and so on
					// through C1701 with C1718.
					row.C1541 = "";
					row.C1545 = "";
					row.C1546 = "";
					row.C1548 = "";
                    if (D.IsOldEdition)
                    {
                        if (row.C1558 == "翌年分には印刷しない")
                        {
                            row.C1558 = "印刷しない";
                        }
                        else
                        {
                            row.C1558 = "";
                        }
                    }
                    else
                    {
                        if (row.C1558 == "印刷しない")
                        {
                            // 変更しない
                        }
                        else if (row.C1558 == "翌年分には印刷しない")
                        {
                            row.C1558 = "印刷しない";
                        }
                        else
                        {
                            row.C1558 = "";
                        }
                    }
					row.C1561 = "";
					row.C1565 = "";
					row.C1566 = "";
					row.C1568 = "";
                    if (D.IsOldEdition)
                    {
                        if (row.C1578 == "翌年分には印刷しない")
                        {
                            row.C1578 = "印刷しない";
                        }
                        else
                        {
                            row.C1578 = "";
                        }
                    }
                    else
                    {
                        if (row.C1578 == "印刷しない")
                        {
                            // 変更しない
                        }
                        else if (row.C1578 == "翌年分には印刷しない")
                        {
                            row.C1578 = "印刷しない";
                        }
                        else
                        {
                            row.C1578 = "";
                        }
                    }
					row.C1581 = "";
					row.C1585 = "";
					row.C1586 = "";
					row.C1588 = "";
                    if (D.IsOldEdition)
                    {
                        if (row.C1598 == "翌年分には印刷しない")
                        {
                            row.C1598 = "印刷しない";
                        }
                        else
                        {
                            row.C1598 = "";
                        }
                    }
                    else
                    {
                        if (row.C1598 == "印刷しない")
                        {
                            // 変更しない
                        }
                        else if (row.C1598 == "翌年分には印刷しない")
                        {
                            row.C1598 = "印刷しない";
                        }
                        else
                        {
                            row.C1598 = "";
                        }
                    }
					row.C1601 = "";
					row.C1605 = "";
					row.C1606 = "";
					row.C1608 = "";
                    if (D.IsOldEdition)
                    {
                        if (row.C1618 == "翌年分には印刷しない")
                        {
                            row.C1618 = "印刷しない";
                        }
                        else
                        {
                            row.C1618 = "";
                        }
                    }
                    else
                    {
                        if (row.C1618 == "印刷しない")
                        {
                            // 変更しない
                        }
                        else if (row.C1618 == "翌年分には印刷しない")
                        {
                            row.C1618 = "印刷しない";
                        }
                        else
                        {
                            row.C1618 = "";
                        }
                    }
					row.C1621 = "";
					row.C1625 = "";
					row.C1626 = "";
					row.C1628 = "";
                    if (D.IsOldEdition)
                    {
                        if (row.C1638 == "翌年分には印刷しない")
                        {
                            row.C1638 = "印刷しない";
                        }
                        else
                        {
                            row.C1638 = "";
                        }
                    }
                    else
                    {
                        if (row.C1638 == "印刷しない")
                        {
                            // 変更しない
                        }
                        else if (row.C1638 == "翌年分には印刷しない")
                        {
                            row.C1638 = "印刷しない";
                        }
                        else
                        {
                            row.C1638 = "";
                        }
                    }
					row.C1641 = "";
					row.C1645 = "";
					row.C1646 = "";
					row.C1648 = "";
                    if (D.IsOldEdition)
                    {
                        if (row.C1658 == "翌年分には印刷しない")
                        {
                            row.C1658 = "印刷しない";
                        }
                        else
                        {
                            row.C1658 = "";
                        }
                    }
                    else
                    {
                        if (row.C1658 == "印刷しない")
                        {
                            // 変更しない
                        }
                        else if (row.C1658 == "翌年分には印刷しない")
                        {
                            row.C1658 = "印刷しない";
                        }
                        else
                        {
                            row.C1658 = "";
                        }
                    }
					row.C1661 = "";
					row.C1665 = "";
					row.C1666 = "";
					row.C1668 = "";
                    if (D.IsOldEdition)
                    {
                        if (row.C1678 == "翌年分には印刷しない")
                        {
                            row.C1678 = "印刷しない";
                        }
                        else
                        {
                            row.C1678 = "";
                        }
                    }
                    else
                    {
                        if (row.C1678 == "印刷しない")
                        {
                            // 変更しない
                        }
                        else if (row.C1678 == "翌年分には印刷しない")
                        {
                            row.C1678 = "印刷しない";
                        }
                        else
                        {
                            row.C1678 = "";
                        }
                    }
					row.C1681 = "";
					row.C1685 = "";
					row.C1686 = "";
					row.C1688 = "";
                    if (D.IsOldEdition)
                    {
                        if (row.C1698 == "翌年分には印刷しない")
                        {
                            row.C1698 = "印刷しない";
                        }
                        else
                        {
                            row.C1698 = "";
                        }
                    }
                    else
                    {
                        if (row.C1698 == "印刷しない")
                        {
                            // 変更しない
                        }
                        else if (row.C1698 == "翌年分には印刷しない")
                        {
                            row.C1698 = "印刷しない";
                        }
                        else
                        {
                            row.C1698 = "";
                        }
                    }
					row.C1701 = "";
					row.C1705 = "";
					row.C1706 = "";
					row.C1708 = "";
                    if (D.IsOldEdition)
                    {
                        if (row.C1718 == "翌年分には印刷しない")
                        {
                            row.C1718 = "印刷しない";
                        }
                        else
                        {
                            row.C1718 = "";
                        }
                    }
                    else
                    {
                        if (row.C1718 == "印刷しない")
                        {
                            // 変更しない
                        }
                        else if (row.C1718 == "翌年分には印刷しない")
                        {
                            row.C1718 = "印刷しない";
                        }
                        else
                        {
                            row.C1718 = "";
                        }
                    }
					// C1504 gets the same mapping in both editions: either of the two texts
					// becomes "印刷しない", and anything else becomes empty.
					switch (row.C1504)
					{
						case "印刷しない":
						case "翌年分には印刷しない":
							row.C1504 = "印刷しない";
							break;
						default:
							row.C1504 = "";
							break;
					}
					#endregion

					row.C1924 = 0;
					// When KKIHON_T_1_1_19 reads 0, A_C722 and A_C723 are opened as INPUTABLE
					// whatever they were. Otherwise A_C722 drops from DISPLAY_ONLY to BACKUP, and
					// C723 is zeroed while its attribute is kept.
					if (D["KKIHON_T_1_1_19"].I == 0)
					{
						row.A_C722 = INPUTABLE;
						row.A_C723 = INPUTABLE;
					}
					else
					{
						if (row.A_C722 == DISPLAY_ONLY) row.A_C722 = BACKUP;
						row.C723 = 0;
					}
					row.C735 = 0;
					row.C1754 = "";
					row.C1757 = 0;
					row.C1784 = "";
					row.C1787 = 0;
					row.C1814 = "";
					row.C1817 = 0;
					row.C1844 = "";
					row.C1847 = 0;
					row.C1861 = 0;
					row.C1862 = 0;
					row.C1863 = 0;
					row.C1864 = 0;
					if (row.A_C1865 == DISPLAY_ONLY)
					{
						row.A_C1865 = BACKUP;
					}
					if (row.A_C1866 == DISPLAY_ONLY)
					{
						row.A_C1866 = BACKUP;
					}
					if (row.A_C1867 == DISPLAY_ONLY)
					{
						row.A_C1867 = BACKUP;
					}
					if (row.A_C1868 == DISPLAY_ONLY)
					{
						row.A_C1868 = BACKUP;
					}
					if (row.A_C1869 == DISPLAY_ONLY)
					{
						row.A_C1869 = BACKUP;
					}
					row.C1870 = "";
					row.C1871 = "";
					row.C1872 = "";
					row.C1873 = "";
					row.C1874 = "";
					row.C1875 = "";
					row.C1876 = "";
					row.C1877 = "";
					row.C1878 = "";
					row.C1879 = "";
					row.C1880 = "";
					row.C1881 = "";
					row.C1882 = "";
					row.C1883 = "";
					row.C1884 = "";
					row.C1885 = "";
					row.C1886 = "";
					row.C1887 = "";
                    // A_C1926, A_C1927, C1928 and C1929 are handled only outside the old edition;
                    // in the old edition they keep their values and attributes.
                    if (!D.IsOldEdition)
                    {
                        row.A_C1926 = BACKUP;
                        if (row.A_C1927 == DISPLAY_ONLY) row.A_C1927 = BACKUP;
                        row.C1928 = "";
                        row.C1929 = "";
                    }
					row.C1897 = "";
					row.C1898 = "";
					row.C1900 = 0;
					row.C1902 = "";
					if (row.A_C1910 == DISPLAY_ONLY) row.A_C1910 = BACKUP;
					if (row.A_C1912 == DISPLAY_ONLY) row.A_C1912 = BACKUP;
					row.C1913 = 0;
					if (row.A_C1914 == DISPLAY_ONLY) row.A_C1914 = BACKUP;
					row.C1915 = "";
					row.C1920 = "";
					row.C1950 = "";
					row.C1923 = 0;
					// The same DISPLAY_ONLY-to-BACKUP rule applies to A_C1749 and A_C1753 and then
					// in steps of 30: 1779/1783, 1809/1813 and 1839/1843.
					if (row.A_C1749 == DISPLAY_ONLY)
					{
						row.A_C1749 = BACKUP;
					}
					if (row.A_C1753 == DISPLAY_ONLY)
					{
						row.A_C1753 = BACKUP;
					}
					if (row.A_C1779 == DISPLAY_ONLY)
					{
						row.A_C1779 = BACKUP;
					}
					if (row.A_C1783 == DISPLAY_ONLY)
					{
						row.A_C1783 = BACKUP;
					}
					if (row.A_C1809 == DISPLAY_ONLY)
					{
						row.A_C1809 = BACKUP;
					}
					if (row.A_C1813 == DISPLAY_ONLY)
					{
						row.A_C1813 = BACKUP;
					}
					if (row.A_C1839 == DISPLAY_ONLY)
					{
						row.A_C1839 = BACKUP;
					}
					if (row.A_C1843 == DISPLAY_ONLY)
					{
						row.A_C1843 = BACKUP;
					}

					row.EndEdit();
				}

				// 帳票4
                foreach (DB.KOBETU3Row row in dtL3.Rows)
                {
                    row.BeginEdit();

                    // KOBETU3 mostly pairs a zeroed value with a BACKUP attribute on the next
                    // column, for example C751 = 0 with A_C752. C761 to C764 are zeroed with no
                    // attribute change.
                    row.C751 = 0;
					row.A_C752 = BACKUP;
					row.C753 = 0;
					row.A_C754 = BACKUP;
					row.C756 = 0;
					row.A_C757 = BACKUP;
					row.C758 = 0;
					row.A_C759 = BACKUP;
					row.C761 = 0;
					row.C762 = 0;
					row.C763 = 0;
					row.C764 = 0;
					row.A_C765 = BACKUP;
					row.C768 = 0;
					row.A_C769 = BACKUP;
					row.C772 = 0;
					row.A_C773 = BACKUP;
					row.EndEdit();
				}

				// 帳票5
                foreach (DB.KOBETU4Row row in dtL4.Rows)
                {
                    row.BeginEdit();

                    // KOBETU4 columns C807, C817, C827, C837 and C847 are not reset here;
                    // SecondKurikoshi zeroes them after this method.
                    row.C809 = "";
					row.C819 = "";
					row.C829 = "";
					row.C839 = "";
					row.C849 = "";
					row.C879 = "";
					row.C889 = "";
					row.C1409 = "";
					row.C1419 = "";
					row.C1429 = "";
					row.C1439 = "";
					row.C1479 = "";
					row.A_C863 = BACKUP;
					row.A_C864 = BACKUP;
					row.A_C866 = BACKUP;
					row.A_C867 = BACKUP;
					row.A_C979 = BACKUP;
					row.C878 = 0;
					row.C888 = 0;
					row.A_C891 = BACKUP;
					row.A_C892 = BACKUP;
					row.A_C893 = BACKUP;
					row.A_C894 = BACKUP;
					row.C905 = 0;
					row.C908 = "";
					row.C915 = 0;
					row.C918 = "";
					row.C925 = 0;
					row.C928 = "";
					row.C931 = 0;
					row.C1465 = 0;
					row.C932 = 0;
					row.C933 = 0;
					row.C941 = "";
					row.C942 = "";
					row.C1407 = 0;
					row.A_C1451 = BACKUP;
					row.A_C1452 = BACKUP;
					row.C1417 = 0;
					row.C1427 = 0;
					row.C1477 = 0;
					row.A_C1454 = BACKUP;
					row.C1437 = 0;
					row.A_C1455 = BACKUP;
					row.A_C1456 = BACKUP;
					row.EndEdit();
				}

				// 帳票6
                foreach (DB.KOBETU5Row row in dtL5.Rows)
                {
                    row.BeginEdit();

                    // C1029 and C1031 are left untouched here, since KOBETU1 C331 has already been
                    // computed from them and SecondKurikoshi zeroes them later.
                    row.A_C1001 = BACKUP;
					row.A_C1002 = BACKUP;
					row.A_C1003 = BACKUP;
					row.A_C1004 = BACKUP;
                    // A_C1007 and A_C1049 follow the DISPLAY_ONLY-to-BACKUP rule only outside the
                    // old edition.
                    if (!D.IsOldEdition)
                    {
                        if (row.A_C1007 == DISPLAY_ONLY) row.A_C1007 = BACKUP;
                    }
					row.A_C1008 = BACKUP;
					row.C1009 = 0;
                    if (!D.IsOldEdition)
                    {
                        if (row.A_C1049 == DISPLAY_ONLY) row.A_C1049 = BACKUP;
                    }
					row.C1022 = 0;
					row.A_C1023 = BACKUP;
					row.A_C1024 = BACKUP;
					row.A_C1025 = BACKUP;
					row.C1026 = 0;
					row.A_C1027 = BACKUP;
					row.A_C1028 = BACKUP;
					row.A_C1030 = BACKUP;
					row.A_C1044 = BACKUP;
					row.EndEdit();
				}

				// 帳票7
                foreach (DB.KOBETU6Row row in dtL6.Rows)
                {
                    row.BeginEdit();

                    // KOBETU6 now holds only the rows that survived the removal step. C1107, which
                    // drove that step, is not reset in this loop.
                    row.C1051 = 0;
					row.C1052 = 0;
					row.C1065 = 0;
					row.C1066 = 0;

					row.C1316 = "";
					if (row.A_C1067 == DISPLAY_ONLY) row.A_C1067 = BACKUP;
					if (row.A_C1068 == DISPLAY_ONLY) row.A_C1068 = BACKUP;
					row.C1069 = 0;
					row.C1070 = 0;

					// A_C1076 depends on C1061 of the same row: 0 opens it as INPUTABLE, and any
					// other value only demotes DISPLAY_ONLY to BACKUP.
					if (row.C1061 == 0)
					{
						row.A_C1076 = INPUTABLE;
					}
					else
					{
						if (row.A_C1076 == DISPLAY_ONLY) row.A_C1076 = BACKUP;
					}
                    if (!D.IsOldEdition) row.C1338 = 0;
					// This three-way rule is used for many columns below. UNINPUTABLE keeps its
					// attribute but the value is cleared; DISPLAY_ONLY becomes BACKUP with the
					// value kept; INPUTABLE or BACKUP change nothing. Example: A_C1087 UNINPUTABLE
					// with C1087 = 5 ends with C1087 = 0.
					if (row.A_C1087 == UNINPUTABLE)
					{
						row.C1087 = 0;
					}
					else if (row.A_C1087 == DISPLAY_ONLY)
					{
						row.A_C1087 = BACKUP;
					}
					row.C1088 = 0;
					row.C1089 = 0;
					row.C1090 = 0;
					row.C1091 = 0;
					row.C1092 = 0;
					row.C1093 = 0;
					row.C1094 = 0;
					if (row.A_C1096 == DISPLAY_ONLY) row.A_C1096 = BACKUP;
					row.C1103 = "";
					row.C1104 = "";
					row.C1106 = "";
					row.C1141 = 0;
					row.C1154 = 0;
					row.C1155 = 0;
					row.C1156 = 0;
					row.C1157 = 0;

					// The same rule with the branches in the other order. The outcome is
					// identical, because the two conditions cannot both hold.
					if (row.A_C1178 == DISPLAY_ONLY)
					{
						row.A_C1178 = BACKUP;
					}
					else if (row.A_C1178 == UNINPUTABLE)
					{
						row.C1178 = 0;
					}
					row.C1185 = 0;
					row.C1192 = 0;
					if (row.A_C1118 == DISPLAY_ONLY) row.A_C1118 = BACKUP;
					else if (row.A_C1118 == UNINPUTABLE) row.C1118 = 0;
					if (row.A_C1119 == DISPLAY_ONLY) row.A_C1119 = BACKUP;
					if (row.A_C1120 == DISPLAY_ONLY) row.A_C1120 = BACKUP;
					if (row.A_C1121 == DISPLAY_ONLY) row.A_C1121 = BACKUP;
					if (row.A_C1122 == DISPLAY_ONLY) row.A_C1122 = BACKUP;
					if (row.A_C1125 == DISPLAY_ONLY) row.A_C1125 = BACKUP;
					// For the text columns C1129 and C1130, the UNINPUTABLE case clears the value
					// to empty text rather than 0.
					if (row.A_C1129 == DISPLAY_ONLY) row.A_C1129 = BACKUP;
					else if (row.A_C1129 == UNINPUTABLE) row.C1129 = "";
					if (row.A_C1130 == DISPLAY_ONLY) row.A_C1130 = BACKUP;
					else if (row.A_C1130 == UNINPUTABLE) row.C1130 = "";
					if (row.A_C1131 == DISPLAY_ONLY) row.A_C1131 = BACKUP;
					else if (row.A_C1131 == UNINPUTABLE) row.C1131 = 0;
					if (row.A_C1132 == DISPLAY_ONLY) row.A_C1132 = BACKUP;
					else if (row.A_C1132 == UNINPUTABLE) row.C1132 = 0;
					if (row.A_C1133 == DISPLAY_ONLY) row.A_C1133 = BACKUP;
					else if (row.A_C1133 == UNINPUTABLE) row.C1133 = 0;
					if (row.A_C1134 == DISPLAY_ONLY) row.A_C1134 = BACKUP;
					else if (row.A_C1134 == UNINPUTABLE) row.C1134 = 0;
					if (row.A_C1135 == DISPLAY_ONLY) row.A_C1135 = BACKUP;
					else if (row.A_C1135 == UNINPUTABLE) row.C1135 = 0;
					if (row.A_C1136 == DISPLAY_ONLY) row.A_C1136 = BACKUP;
					else if (row.A_C1136 == UNINPUTABLE) row.C1136 = 0;
					if (row.A_C1310 == DISPLAY_ONLY) row.A_C1310 = BACKUP;
					if (!D.IsOldEdition)
                    {
                        if (row.A_C1314 == DISPLAY_ONLY) row.A_C1314 = BACKUP;
                    }
					if (row.A_C1315 == DISPLAY_ONLY) row.A_C1315 = BACKUP;
					if (row.A_C1095 == DISPLAY_ONLY) row.A_C1095 = BACKUP;
					row.EndEdit();
				}

				// 帳票8
                foreach (DB.KOBETU7Row row in dtL7.Rows)
                {
                    row.BeginEdit();
                    // KOBETU7 is reset wholesale with no attribute changes. The columns are
                    // grouped by type, not in numeric order.
                    row.C1203 = "";
					row.C1204 = "";
					row.C1205 = 0;
					row.C1206 = 0;
					row.C1463 = "";
					row.C1462 = 0;
					row.C1207 = 0;
					row.C1208 = 0;
					row.C1209 = 0;
					row.C1210 = 0;
					row.C1211 = "";
					row.C1213 = "";
					row.C1215 = "";
					row.C1216 = 0;
					// C1217 to C1221 and C1222 to C1226 take the text "0", not empty text, while
					// the numeric columns between them take 0.
					row.C1217 = "0";
					row.C1218 = "0";
					row.C1219 = "0";
					row.C1220 = "0";
					row.C1221 = "0";
					row.C1495 = 0;
					row.C1496 = 0;
					row.C1222 = "0";
					row.C1223 = "0";
					row.C1224 = "0";
					row.C1225 = "0";
					row.C1226 = "0";
					row.C1497 = 0;
					row.C1227 = 0;
					row.C1228 = 0;
					row.C1229 = 0;
					row.C1230 = 0;
					row.C1231 = 0;
					row.C1232 = 0;
					row.C1233 = 0;
					row.C1234 = 0;
					row.C1235 = "";
					row.C1236 = "";
					row.C1237 = "";
					row.C1238 = "";
					row.C1239 = "";
					row.C1459 = "";
					row.C1242 = "";
					row.C1243 = "";
					row.C1244 = "";
					row.C1245 = "";
					row.C1246 = "";
					row.C1247 = "";
					row.C1456 = "";
					row.C1249 = 0;
					row.C1250 = 0;
					row.C1251 = 0;
					row.C1252 = "";
					row.C1253 = 0;
					row.C1254 = 0;
					row.C1255 = 0;
					row.C1257 = 0;
					row.C1258 = "";
					row.C1259 = "";
					row.C1260 = "";
					row.C1261 = "";
					row.C1264 = "";
					row.C1493 = "";
					row.C1268 = "";
					row.C1269 = "";
					row.C1270 = 0;
					row.C1271 = 0;
					row.C1272 = 0;
					row.C1273 = 0;
					row.C1274 = 0;
					row.C1275 = 0;
					row.C1276 = "";
					row.C1277 = "";
					row.C1278 = "";
					row.C1280 = "";
					row.C1279 = "";
					row.C1282 = 0;
					row.C1294 = string.Empty;
					row.C1295 = string.Empty;
					row.C1296 = string.Empty;
					row.C1297 = string.Empty;
					row.C1298 = 0;
					row.C1299 = 0;
					row.C1300 = 0;
					row.C1301 = 0;
					row.C1302 = string.Empty;
					row.C1303 = string.Empty;
					row.C1304 = string.Empty;
					row.C1305 = 0;
					row.C1306 = 0;
					row.C1307 = 0;
					row.C1308 = 0;
					row.C1311 = string.Empty;
					row.C1312 = string.Empty;
					row.C1325 = string.Empty;
					row.C1326 = string.Empty;
					row.C1327 = 0;
					row.C1328 = 0;
					row.C1329 = 0;
					row.C1454 = "";
					row.C1330 = 0;
					row.C1331 = 0;
					row.C1332 = 0;
					row.C1333 = string.Empty;
					row.C1334 = string.Empty;
					row.C1335 = 0;
					row.C1336 = 0;
					row.C1455 = "";
					row.C1337 = 0;
					row.C1338 = 0;
					row.C1339 = 0;
					row.C1340 = string.Empty;
					row.C1341 = string.Empty;
					row.C1342 = 0;
					row.C1343 = string.Empty;
					row.C1344 = string.Empty;
					row.C1345 = string.Empty;
					row.C1346 = string.Empty;
					row.C1419 = string.Empty;
					row.C1347 = string.Empty;
					row.C1348 = string.Empty;
					row.C1481 = string.Empty;
					row.C1350 = string.Empty;
					row.C1420 = string.Empty;
					row.C1351 = string.Empty;
					row.C1352 = string.Empty;
					row.C1354 = string.Empty;
					row.C1482 = string.Empty;
					row.C1421 = string.Empty;
					row.C1355 = string.Empty;
					row.C1356 = string.Empty;
					row.C1483 = string.Empty;
					row.C1358 = string.Empty;
					row.C1422 = string.Empty;
					row.C1359 = string.Empty;
					row.C1360 = string.Empty;
					row.C1484 = string.Empty;
					row.C1362 = string.Empty;
					row.C1423 = string.Empty;
					row.C1363 = string.Empty;
					row.C1364 = string.Empty;
					row.C1365 = string.Empty;
					row.C1366 = string.Empty;
					row.C1424 = string.Empty;
					row.C1367 = string.Empty;
					row.C1368 = string.Empty;
					row.C1369 = string.Empty;
					row.C1370 = string.Empty;
					row.C1425 = string.Empty;
					row.C1371 = string.Empty;
					row.C1372 = string.Empty;
					row.C1373 = string.Empty;
					row.C1374 = string.Empty;
					row.C1426 = string.Empty;
					row.C1375 = string.Empty;
					row.C1376 = string.Empty;
					row.C1377 = string.Empty;
					row.C1378 = string.Empty;
					row.C1427 = string.Empty;
					row.C1379 = string.Empty;
					row.C1380 = string.Empty;
					row.C1428 = string.Empty;
					row.C1442 = string.Empty;
					row.C1381 = string.Empty;
					row.C1382 = string.Empty;
					row.C1429 = string.Empty;
					row.C1443 = string.Empty;
					row.C1383 = string.Empty;
					row.C1384 = string.Empty;
					row.C1430 = string.Empty;
					row.C1444 = string.Empty;
					row.C1385 = string.Empty;
					row.C1386 = string.Empty;
					row.C1431 = string.Empty;
					row.C1445 = string.Empty;
					row.C1387 = string.Empty;
					row.C1388 = string.Empty;
					row.C1432 = string.Empty;
					row.C1446 = string.Empty;
					row.C1389 = string.Empty;
					row.C1390 = string.Empty;
					row.C1433 = string.Empty;
					row.C1447 = string.Empty;
					row.C1391 = string.Empty;
					row.C1392 = string.Empty;
					row.C1434 = string.Empty;
					row.C1448 = string.Empty;
					row.C1393 = string.Empty;
					row.C1394 = string.Empty;
					row.C1435 = string.Empty;
					row.C1449 = string.Empty;
					row.C1395 = string.Empty;
					row.C1396 = string.Empty;
					row.C1436 = string.Empty;
					row.C1450 = string.Empty;
					row.C1397 = string.Empty;
					row.C1398 = string.Empty;
					row.C1437 = string.Empty;
					row.C1451 = string.Empty;
					row.C1399 = string.Empty;
					row.C1400 = string.Empty;
					row.C1438 = string.Empty;
					row.C1452 = string.Empty;
					row.C1401 = string.Empty;
					row.C1402 = string.Empty;
					row.C1439 = string.Empty;
					row.C1453 = string.Empty;
					row.C1405 = string.Empty;
					row.C1406 = string.Empty;
					row.C1407 = string.Empty;
					row.C1408 = string.Empty;
					row.C1409 = string.Empty;
					row.C1410 = string.Empty;
					row.C1411 = string.Empty;
					row.C1412 = string.Empty;
					row.C1413 = string.Empty;
					row.C1414 = 0;
					row.C1415 = string.Empty;
					row.C1416 = string.Empty;
					row.C1417 = string.Empty;
					row.C1418 = string.Empty;
					row.C1440 = string.Empty;
					row.C1441 = string.Empty;
					row.C1464 = string.Empty;
					row.C1465 = string.Empty;
					row.C1466 = string.Empty;
					row.C1467 = string.Empty;
					row.C1468 = string.Empty;
					row.C1469 = string.Empty;
					row.C1470 = string.Empty;
					row.C1471 = string.Empty;
					row.C1472 = string.Empty;
					row.C1473 = string.Empty;

					row.C1460 = decimal.Zero;
					row.C1461 = decimal.Zero;

					row.EndEdit();
				}

				// 帳票9
                foreach (DB.KOBETU8Row row in dtT8.Rows)
                {
                    // KOBETU8 is reached through dtT8. Its C1937, and the C1950 that ClearFuyo
                    // inspects on KOBETU8 rows, are not reset here.
                    row.BeginEdit();

                    row.A_C1901 = BACKUP;
					row.A_C1902 = BACKUP;
					row.C1903 = decimal.Zero;
					row.A_C1915 = BACKUP;
					row.C1922 = 0;
					row.A_C1923 = BACKUP;
					row.C1924 = 0;
					if (row.A_C1925 == DISPLAY_ONLY)
					{
						row.A_C1925 = BACKUP;
					}

                    if (row.A_C1941 == DISPLAY_ONLY)
                    {
                        row.A_C1941 = BACKUP;
                    }
                    // A_C1947 is opened only when KKIHON_T_1_1_19 reads 0 and the attribute is
                    // currently UNINPUTABLE; DISPLAY_ONLY and BACKUP stay as they are.
                    if (D["KKIHON_T_1_1_19"].I == 0 && row.A_C1947 == UNINPUTABLE)
                    {
                        row.A_C1947 = INPUTABLE;
                    }

					row.C1952 = 0;
					row.C1953 = 0;
					row.EndEdit();
				}

				// 所得税源泉徴収簿
                foreach (DB.KSITYO1Row row in D.T.Tables["KSITYO1"].Rows)
                {
                    // Every listed KSYAIN1-independent KSITYO1 attribute is set to BACKUP without
                    // a check; C45 is the one value reset.
                    row.BeginEdit();

                    row.A_C22 = BACKUP;			// 従業員番号
					row.A_C23 = BACKUP;			// 異動
					row.A_C24 = BACKUP;			// フリガナ
					row.A_C28 = BACKUP;			// 区分
					row.A_C29 = BACKUP;			// 性別
					row.A_C30 = BACKUP;			// 氏名
					row.A_C57 = BACKUP;			// 郵便番号
					row.A_C47 = BACKUP;			// 都道府県
					row.A_C58 = BACKUP;			// 市区町村
					row.A_C49 = BACKUP;			// アパート等の名称
					row.A_C59 = BACKUP;			// 生年月日
					row.A_C33 = BACKUP;			// 給与所得者の扶養控除等(異動)申告書
					row.A_C34 = BACKUP;			// 保険料控除申告書兼
					row.A_C35 = BACKUP;			// 給与所得者の
					row.A_C36 = BACKUP;			// 給与所得者の
					row.A_C37 = BACKUP;			// 住宅借入金等特別控除額の計算書
					row.A_C38 = BACKUP;			// 主たる給与等
					row.A_C39 = BACKUP;			// 従たる給与等
					row.A_C40 = BACKUP;			// 障害者に
					row.A_C41 = BACKUP;			// 従たる給与についての
					row.A_C42 = BACKUP;			// 非居住者である親族
					row.A_C43 = BACKUP;			// 配偶者特別控除
					row.A_C44 = BACKUP;			// 特定増改築等 住宅借入金等特別控除額の計算書
					row.C45 = 0;								// 退職所得
					row.A_C48 = BACKUP;
					row.A_C50 = BACKUP;
					row.A_C53 = BACKUP;
					row.EndEdit();
				}

				// TNONYU_T_1_n_4 to _8 for n = 1 to 12 get BACKUP attributes; their values are
				// left.
				D["TNONYU_T_1_1_4"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_1_5"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_1_6"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_1_7"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_1_8"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_2_4"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_2_5"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_2_6"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_2_7"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_2_8"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_3_4"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_3_5"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_3_6"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_3_7"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_3_8"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_4_4"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_4_5"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_4_6"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_4_7"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_4_8"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_5_4"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_5_5"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_5_6"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_5_7"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_5_8"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_6_4"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_6_5"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_6_6"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_6_7"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_6_8"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_7_4"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_7_5"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_7_6"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_7_7"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_7_8"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_8_4"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_8_5"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_8_6"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_8_7"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_8_8"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_9_4"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_9_5"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_9_6"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_9_7"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_9_8"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_10_4"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_10_5"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_10_6"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_10_7"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_10_8"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_11_4"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_11_5"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_11_6"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_11_7"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_11_8"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_12_4"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_12_5"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_12_6"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_12_7"].A = FieldAttribute.BACKUP;
				D["TNONYU_T_1_12_8"].A = FieldAttribute.BACKUP;

				// 給与支払報告書
                foreach (DB.TNONYU1Row row in D.T.Tables["TNONYU1"].Select("", "VIEWIDX"))
                {
                    row.BeginEdit();
					// For each block i = 11 to 22, six value columns are zeroed and five attribute
					// columns are set to BACKUP. For example, i = 11 touches C1105 to C1111 except
					// C1108, plus A_C1112 to A_C1116, and i = 22 starts at C2205. Each row is
					// handled on its own, so the VIEWIDX order from Select does not change the
					// result.
					for (int i = 11; i <= 22; i++)
					{
						row[string.Format("C{0}05", i)] = 0;
						row[string.Format("C{0}06", i)] = 0;
						row[string.Format("C{0}07", i)] = 0;
						row[string.Format("C{0}09", i)] = 0;
						row[string.Format("C{0}10", i)] = 0;
						row[string.Format("C{0}11", i)] = 0;
						row[string.Format("A_C{0}12", i)] = FieldAttribute.BACKUP;
						row[string.Format("A_C{0}13", i)] = FieldAttribute.BACKUP;
						row[string.Format("A_C{0}14", i)] = FieldAttribute.BACKUP;
						row[string.Format("A_C{0}15", i)] = FieldAttribute.BACKUP;
						row[string.Format("A_C{0}16", i)] = FieldAttribute.BACKUP;
					}
					row.EndEdit();
				}

				// 退職所得の受給に関する申告書・退職所得申告書
                foreach (DB.KJUKYU1Row row in D.T.Tables["KJUKYU1"].Rows)
                {
                    row.BeginEdit();
					row.C23 = "";
					row.C24 = "";
					row.C25 = "";
                    if (D.IsOldEdition)
                    {
                        // C26 is zeroed only in the old edition; C23 to C25 are blanked in both
                        // editions.
                        row.C26 = 0;
                    }
					row.EndEdit();
				}

				// 法定調書合計表
                foreach (DB.KFUDOU1Row row in D.T.Tables["KFUDOU1"].Rows)
                {
                    row.BeginEdit();
					row.C19 = "";
					row.C20 = "";
					row.C21 = "";
					row.EndEdit();
				}
				// Rows.Clear on YZRIUK1 empties the table directly, unlike the
				// HoteiUtility.DeleteRows calls used elsewhere in this method.
				D.T.Tables["YZRIUK1"].Rows.Clear();

                // 合計表
                #region GOTRAN1
                deleteLines = new List<int>();    // 消すべき行
                // GOTRAN1 rows are marked in one pass and handed to DeleteRows afterwards, for the
                // same reason as deleteV above.
                dtEmp = D.T.Tables["GOTRAN1"];
                foreach (DB.GOTRAN1Row row in dtEmp.Rows)
                {
                    DB.GOTRAN1Row trow0 = (DB.GOTRAN1Row)row;
                    // C311 "当年未払" becomes "前年未払" and the row is kept. Otherwise a row is marked
                    // when C311 is empty, or when it is "前年未払" with a nonzero C301. Examples:
                    // "前年未払" with C301 = 0 is kept; with C301 = 1500 it is marked; "" is marked;
                    // any other text is kept. A row rewritten in this pass is never marked in the
                    // same pass.
                    if (trow0.C311 == "当年未払")
                    {
                        trow0.C311 = "前年未払";
                    }
                    else
                    {
                        if ((trow0.C301 != 0 && trow0.C311 == "前年未払") || trow0.C311 == string.Empty)
                        {
                            deleteLines.Add(trow0.VIEWIDX);
                        }
                    }
                    // C313 is zeroed only in the old edition, and on every row, including rows
                    // marked for removal.
                    if (D.IsOldEdition) trow0.C313 = 0;
                }
                if (deleteLines.Count > 0)
                {
                    for (int i = 0; i < deleteLines.Count; i++)
                    {
                        // The filter is built by appending the VIEWIDX number, for example
                        // "VIEWIDX = 5".
                        HoteiUtility.DeleteRows(dtEmp, dtEmp.Select("VIEWIDX = " + deleteLines[i]));
                    }
                    // Renumbering runs only when something was marked, and uses the same 1..n
                    // scheme as KSYAIN1.
                    DataRow[] rows = dtEmp.Select("", "VIEWIDX");
                    for (int i = 0; i < rows.Length; i++)
                    {
                        rows[i].BeginEdit();
                        rows[i]["VIEWIDX"] = i + 1;
                        rows[i].EndEdit();
                    }
                    // With 20 or more rows left, D.CreateInitDBRows gets the count plus one; for
                    // example, 25 rows give 26. With 19 or fewer it is not called, and it is not
                    // called at all when nothing was marked.
                    if (dtEmp.Rows.Count >= 20) D.CreateInitDBRows("GOTRAN1", dtEmp.Rows.Count + 1);
                }
                #endregion

                // X_NENBUN here is still the value from before SecondKurikoshi adds one.
                // Old-edition data, or an X_NENBUN of 6 or less, goes to the else branch.
                if (!D.IsOldEdition && D["X_NENBUN"].I > 6)
				{
                    DataTable taiDt = D.T.Tables["TAISYK1"];
                    // Rows with C312 equal to 0 are removed first. The survivors are renumbered
                    // 1..n in old VIEWIDX order and then reset.
                    HoteiUtility.DeleteRows(taiDt, taiDt.Select("C312 = 0"));
                    DataRow[] rows = taiDt.Select("", "VIEWIDX");
                    for (int i = 0; i < rows.Length; i++)
					{
                        DB.TAISYK1Row taiRow = (DB.TAISYK1Row)rows[i];
                        taiRow.BeginEdit();
						taiRow.VIEWIDX = i + 1;
						taiRow.C311 = 1;			// 外部委託先
                        // A_C20 becomes INPUTABLE only when X_NENBUN is exactly 7; other years
                        // leave it unchanged.
                        if (D["X_NENBUN"].I == 7)
                        {
                            taiRow.A_C20 = INPUTABLE;     // 健康保険組合名
                        }
						taiRow.C21 = 0;				// 人数互いに重複個人番号数
						// C312 is zeroed on every survivor after the filter above used it, so
						// afterwards C312 no longer shows which rows were kept.
						taiRow.C312 = 0;
						// C314 and C315 are zeroed only when D.FileVersion converts to a number no
						// greater than 1.0.
						if (System.Convert.ToDouble(D.FileVersion) <= 1.0D)
						{
							taiRow.C314 = 0;
							taiRow.C315 = 0;
						}
						taiRow.C114 = "";
						taiRow.C115 = "";
						taiRow.C116 = "";
						taiRow.C117 = "";
						taiRow.C118 = "";
						taiRow.C119 = "";
						taiRow.C126 = "";
						taiRow.C122 = "";
						taiRow.C123 = "";
						taiRow.C135 = "";
						// 総合課税の支払区分
						taiRow.C130 = 0;
						taiRow.C131 = 0;
						taiRow.C132 = 0;
						taiRow.C133 = 0;
						taiRow.C134 = 0;
						// 変更
						taiRow.C145 = "";
						taiRow.C140 = 0;
						taiRow.C141 = 0;
						taiRow.C142 = 0;
						taiRow.C143 = 0;
						taiRow.C144 = 0;
						taiRow.C155 = "";
						taiRow.C150 = 0;
						taiRow.C151 = 0;
						taiRow.C152 = 0;
						taiRow.C153 = 0;
						taiRow.C154 = 0;
						taiRow.C160 = 0;
						taiRow.C161 = 0;
						taiRow.C163 = "";
						taiRow.C164 = 0;
						taiRow.C165 = 0;
						taiRow.C166 = 0;
						taiRow.C168 = "";
						taiRow.C169 = 0;
						taiRow.C170 = 0;
						taiRow.C171 = 0;
						taiRow.C180 = "";
						taiRow.C186 = 0;
						taiRow.C181 = "";
						taiRow.C182 = "";
						taiRow.C183 = "";
						taiRow.C184 = "";
						taiRow.C185 = "";

                        taiRow.EndEdit();
					}
				}
				else
				{
					// All TAISYK1 rows are cleared in this branch, which then triggers the one-row
					// reseed below.
					D.T.Tables["TAISYK1"].Rows.Clear();
				}
				// Either branch can leave TAISYK1 empty. In that case one row is created through
				// D.CreateInitDBRows and Table_TAISYK_0.DefaultValueSetProc is run on D. If any
				// rows survived, neither call is made.
				if (D.T.Tables["TAISYK1"].Rows.Count == 0)
				{
					D.CreateInitDBRows("TAISYK1", 1);
					Table_TAISYK_0.DefaultValueSetProc(D);
				}

				// 番号法報告書
                foreach (DB.HOUSYU1Row row in D.T.Tables["HOUSYU1"].Rows)
                {
                    row.BeginEdit();

                    #region 20200706仕様変更対応
                    // HOUSYU1 values are reset in blocks of ten: C114 to C117, then C124 to C127,
                    // and so on to C164 to C167. In the C2xx zone each block from C210 to C260 has
                    // three text columns followed by four numeric ones.
                    row.C101 = 0;   // 0を初期値にします。
                    // 本人ゾーン
                    row.C114 = 0;   // 給与・賞与の金額小計
                    row.C115 = 0;   // 給与・賞与の支払金額
                    row.C116 = 0;   // 退職手当等の金額
                    row.C117 = 0;   // 退職手当等の支払金額
                    row.C124 = 0;
                    row.C125 = 0;
                    row.C126 = 0;
                    row.C127 = 0;
                    row.C134 = 0;
                    row.C135 = 0;
                    row.C136 = 0;
                    row.C137 = 0;
                    row.C144 = 0;
                    row.C145 = 0;
                    row.C146 = 0;
                    row.C147 = 0;
                    row.C154 = 0;
                    row.C155 = 0;
                    row.C156 = 0;
                    row.C157 = 0;
                    row.C164 = 0;
                    row.C165 = 0;
                    row.C166 = 0;
                    row.C167 = 0;
                    // 控除配偶者及び扶養親族等ゾーン
                    row.C202 = "";
                    row.C203 = "";
                    row.C204 = "";
                    row.C205 = "";
                    row.C210 = "";
                    row.C211 = "";
                    row.C212 = "";
                    row.C213 = 0;
                    row.C214 = 0;
                    row.C215 = 0;
                    row.C216 = 0;
                    row.C220 = "";
                    row.C221 = "";
                    row.C222 = "";
                    row.C223 = 0;
                    row.C224 = 0;
                    row.C225 = 0;
                    row.C226 = 0;
                    row.C230 = "";
                    row.C231 = "";
                    row.C232 = "";
                    row.C233 = 0;
                    row.C234 = 0;
                    row.C235 = 0;
                    row.C236 = 0;
                    row.C240 = "";
                    row.C241 = "";
                    row.C242 = "";
                    row.C243 = 0;
                    row.C244 = 0;
                    row.C245 = 0;
                    row.C246 = 0;
                    row.C250 = "";
                    row.C251 = "";
                    row.C252 = "";
                    row.C253 = 0;
                    row.C254 = 0;
                    row.C255 = 0;
                    row.C256 = 0;
                    row.C260 = "";
                    row.C261 = "";
                    row.C262 = "";
                    row.C263 = 0;
                    row.C264 = 0;
                    row.C265 = 0;
                    row.C266 = 0;

                    row.C271 = string.Empty;
                    row.C272 = "";
                    row.C273 = "";
                    row.C274 = "";
                    row.C275 = "";
                    row.C276 = "";
                    #endregion
                    row.EndEdit();
				}

				// 給与支払報告書（総括表）
                foreach (DB.SIYORY1Row row in D.T.Tables["SIYORY1"].Rows)
                {
                    row.BeginEdit();

                    // SIYORY1 is reset value by value with no attribute changes. From C121 to C165
                    // each block holds four text columns and one number.
                    row.C17 = 0;
					row.C25 = 0;
					row.C35 = 0;
					row.C45 = 0;
					row.C55 = 0;
					row.C65 = 0;
					row.C70 = "";
					row.C81 = "";
					row.C2 = 0;
					row.C82 = "";
					row.C84 = 0;
					row.C85 = 0;
					row.C86 = 0;
					row.C87 = 0;
					row.C3 = 0;
					row.C4 = 0;
					row.C112 = "";
					row.C113 = "";
					row.C114 = "";
					row.C115 = "";
					row.C121 = "";
					row.C122 = "";
					row.C123 = "";
					row.C124 = "";
					row.C125 = 0;
					row.C131 = "";
					row.C132 = "";
					row.C133 = "";
					row.C134 = "";
					row.C135 = 0;
					row.C141 = "";
					row.C142 = "";
					row.C143 = "";
					row.C144 = "";
					row.C145 = 0;
					row.C151 = "";
					row.C152 = "";
					row.C153 = "";
					row.C154 = "";
					row.C155 = 0;
					row.C161 = "";
					row.C162 = "";
					row.C163 = "";
					row.C164 = "";
					row.C165 = 0;
					row.C170 = "";
					row.C181 = "";
					row.C182 = "";
					row.C184 = 0;
					row.C185 = 0;
					row.C186 = 0;
					row.C187 = 0;
					row.C188 = "";
					row.C189 = "";
					row.C190 = "";
					row.C191 = "";
					row.C192 = "";
					row.C193 = "";
					row.EndEdit();
				}
				D.T.Tables["YZRIUK1"].Rows.Clear();

				// 臨時的な給与所得者異動届出書
                foreach (DB.ASSENN1Row row in D.T.Tables["ASSENN1"].Rows)
                {
                    row.BeginEdit();

                    // C16 is set to 1, the only nonzero value written into ASSENN1 rows;
                    // everything else becomes 0 or empty text.
                    row.C16 = 1;
					row.C17 = 0;
					row.C21 = "";
					row.C23 = 0;
					row.C24 = 0;
					row.C25 = 0;
					row.C26 = 0;
					row.C31 = "";
					row.C33 = 0;
					row.C34 = 0;
					row.C35 = 0;
					row.C36 = 0;
					row.C41 = "";
					row.C42 = "";
					row.C43 = "";
					row.C44 = 0;
					row.C45 = 0;
					row.C51 = "";
					row.C52 = "";
					row.C53 = "";
					row.C54 = 0;
					row.C55 = 0;
					row.C60 = "";
					row.C2 = 0;
					row.C112 = "";
					row.C113 = "";
					row.C114 = "";
					row.C115 = "";
					row.C121 = "";
					row.C123 = 0;
					row.C124 = 0;
					row.C125 = 0;
					row.C126 = 0;
					row.C131 = "";
					row.C133 = 0;
					row.C134 = 0;
					row.C135 = 0;
					row.C136 = 0;
					row.C141 = "";
					row.C142 = "";
					row.C143 = "";
					row.C144 = 0;
					row.C145 = 0;
					row.C151 = "";
					row.C152 = "";
					row.C153 = "";
					row.C154 = 0;
					row.C155 = 0;
					row.C160 = "";
					row.C161 = "";
					row.C162 = "";
					row.C163 = "";
					row.C164 = "";
					row.EndEdit();
				}

				// 退職所得の受給に関する申告書
                foreach (DB.HIKYJU1Row row in D.T.Tables["HIKYJU1"].Rows)
                {
                    row.BeginEdit();

                    // HIKYJU1 here, and HIFUDO1 below, are reset value by value with no attribute
                    // changes.
                    row.C18 = 0;
					row.C24 = 0;
					row.C25 = 0;
					row.C26 = 0;
					row.C34 = 0;
					row.C35 = 0;
					row.C36 = 0;
					row.C44 = 0;
					row.C45 = 0;
					row.C46 = 0;
					row.C54 = 0;
					row.C55 = 0;
					row.C56 = 0;
					row.C71 = 0;
					row.C72 = 0;
					row.C74 = "";
					row.C75 = 0;
					row.C76 = 0;
					row.C77 = 0;
					row.C79 = "";
					row.C80 = 0;
					row.C81 = 0;
					row.C82 = 0;
					row.C83 = "";
					row.C112 = "";
					row.C113 = "";
					row.C114 = "";
					row.C115 = "";
					row.C121 = "";
					row.C122 = "";
					row.C123 = "";
					row.C124 = 0;
					row.C125 = 0;
					row.C126 = 0;
					row.C131 = "";
					row.C132 = "";
					row.C133 = "";
					row.C134 = 0;
					row.C135 = 0;
					row.C136 = 0;
					row.C141 = "";
					row.C142 = "";
					row.C143 = "";
					row.C144 = 0;
					row.C145 = 0;
					row.C146 = 0;
					row.C151 = "";
					row.C152 = "";
					row.C153 = "";
					row.C154 = 0;
					row.C155 = 0;
					row.C156 = 0;
					row.C161 = "";
					row.C162 = "";
					row.C171 = 0;
					row.C172 = 0;
					row.C174 = "";
					row.C175 = 0;
					row.C176 = 0;
					row.C177 = 0;
					row.C179 = "";
					row.C180 = 0;
					row.C181 = 0;
					row.C182 = 0;
					row.C183 = "";
					row.C184 = "";
					row.C185 = "";
					row.C186 = "";
					row.C187 = "";
					row.C188 = "";
					row.C189 = "";
					row.EndEdit();
				}

				//退職所得選択申告書
                foreach (DB.HIFUDO1Row row in D.T.Tables["HIFUDO1"].Rows)
                {
                    row.BeginEdit();

                    // string.Empty and "" are the same value, so the HIFUDO1 text columns end up
                    // just like those written with "" elsewhere in this method.
                    row.C18 = 0;
					row.C25 = 0;
					row.C26 = 0;
					row.C27 = 0;
					row.C35 = 0;
					row.C36 = 0;
					row.C37 = 0;
					row.C45 = 0;
					row.C46 = 0;
					row.C47 = 0;
					row.C55 = 0;
					row.C56 = 0;
					row.C57 = 0;
					row.C65 = 0;
					row.C66 = 0;
					row.C67 = 0;
					row.C73 = string.Empty;
					row.C112 = string.Empty;
					row.C113 = string.Empty;
					row.C114 = string.Empty;
					row.C115 = string.Empty;
					row.C117 = string.Empty;
					row.C121 = string.Empty;
					row.C122 = string.Empty;
					row.C123 = string.Empty;
					row.C124 = string.Empty;
					row.C125 = 0;
					row.C126 = 0;
					row.C127 = 0;
					row.C131 = string.Empty;
					row.C132 = string.Empty;
					row.C133 = string.Empty;
					row.C134 = string.Empty;
					row.C135 = 0;
					row.C136 = 0;
					row.C137 = 0;
					row.C141 = string.Empty;
					row.C142 = string.Empty;
					row.C143 = string.Empty;
					row.C144 = string.Empty;
					row.C145 = 0;
					row.C146 = 0;
					row.C147 = 0;
					row.C151 = string.Empty;
					row.C152 = string.Empty;
					row.C153 = string.Empty;
					row.C154 = string.Empty;
					row.C155 = 0;
					row.C156 = 0;
					row.C157 = 0;
					row.C161 = string.Empty;
					row.C162 = string.Empty;
					row.C163 = string.Empty;
					row.C164 = string.Empty;
					row.C165 = 0;
					row.C166 = 0;
					row.C167 = 0;
					row.C171 = string.Empty;
					row.C172 = string.Empty;
					row.C173 = string.Empty;
					row.C174 = 0;
					row.C175 = 0;
					row.C176 = string.Empty;
					row.C177 = string.Empty;
					row.C178 = string.Empty;
					row.C179 = string.Empty;
					row.C180 = string.Empty;
					row.EndEdit();
				}

                // GHOTEI_T_1_1_1 alone gets "0"; its counterparts GHOTEI_T_11_1_1, _21_1_1 and
                // _31_1_1 go through DeleteValue instead.
                D["GHOTEI_T_1_1_1"].SS = "0";
                D.DeleteValue("GHOTEI_T_11_1_1");
                D.DeleteValue("GHOTEI_T_21_1_1");
                D.DeleteValue("GHOTEI_T_31_1_1");
				// 控除項目
				for (int i = 0; i <= 3; i++)
				{
					// The prefix digit is empty for i = 0 and is i itself otherwise, so i = 0
					// gives GHOTEI_T_1_1_2 and i = 2 gives GHOTEI_T_21_1_2. The same naming runs
					// through all the i = 0 to 3 loops below.
					D.DeleteValue(string.Format("GHOTEI_T_{0}1_1_2", i == 0 ? "" : i.ToString()));
					D.DeleteValue(string.Format("GHOTEI_T_{0}1_1_3", i == 0 ? "" : i.ToString()));
					D.DeleteValue(string.Format("GHOTEI_T_{0}1_1_4", i == 0 ? "" : i.ToString()));
					D.DeleteValue(string.Format("GHOTEI_T_{0}1_1_5", i == 0 ? "" : i.ToString()));
					D.DeleteValue(string.Format("GHOTEI_T_{0}1_1_6", i == 0 ? "" : i.ToString()));
					D.DeleteValue(string.Format("GHOTEI_T_{0}1_1_7", i == 0 ? "" : i.ToString()));
				}
				for (int i = 1; i <= 3; i++)
				{
					// This loop starts at 1, so GHOTEI_T_1_1_9 to _14 are left alone and only the
					// 11, 21 and 31 sets go through DeleteValue.
					D.DeleteValue(string.Format("GHOTEI_T_{0}1_1_9", i.ToString()));
					D.DeleteValue(string.Format("GHOTEI_T_{0}1_1_10", i.ToString()));
					D.DeleteValue(string.Format("GHOTEI_T_{0}1_1_11", i.ToString()));
					D.DeleteValue(string.Format("GHOTEI_T_{0}1_1_12", i.ToString()));
					D.DeleteValue(string.Format("GHOTEI_T_{0}1_1_13", i.ToString()));
					D.DeleteValue(string.Format("GHOTEI_T_{0}1_1_14", i.ToString()));
				}
				// 所得控除後の所得金額等
				for (int i = 0; i <= 3; i++)
				{
					// Only the attributes of _1_1 to _1_9 in the second group change here:
					// GHOTEI_T_2, 12, 22 and 32. Their _1_10, _1_11 and _2_1 fields go through
					// DeleteValue in the next loop.
					D[string.Format("GHOTEI_T_{0}2_1_1", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}2_1_2", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}2_1_3", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}2_1_4", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}2_1_5", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}2_1_6", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}2_1_7", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}2_1_8", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}2_1_9", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
				}
				for (int i = 0; i <= 3; i++)
				{
					D.DeleteValue(string.Format("GHOTEI_T_{0}2_1_10", i == 0 ? "" : i.ToString()));
					D.DeleteValue(string.Format("GHOTEI_T_{0}2_1_11", i == 0 ? "" : i.ToString()));
					D.DeleteValue(string.Format("GHOTEI_T_{0}2_2_1", i == 0 ? "" : i.ToString()));
				}
				// 算出所得税額
				for (int i = 0; i <= 3; i++)
				{
					D[string.Format("GHOTEI_T_{0}3_1_1", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}3_1_2", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}3_1_3", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}3_1_4", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}3_1_5", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}3_1_6", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
				}
				for (int i = 0; i <= 3; i++)
				{
					D.DeleteValue(string.Format("GHOTEI_T_{0}3_2_1", i == 0 ? "" : i.ToString()));
				}
				// 年調調整所得税額
				for (int i = 0; i <= 3; i++)
				{
					// The four sets GHOTEI_T_4, 14, 24 and 34 get BACKUP on every _k_m with k from
					// 1 to 4 and m from 1 to 10. The exceptions are _3_9 and _4_9, which are not
					// included.
					D[string.Format("GHOTEI_T_{0}4_1_1", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}4_2_1", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}4_3_1", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}4_4_1", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}4_1_2", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}4_2_2", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}4_3_2", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}4_4_2", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}4_1_3", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}4_2_3", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}4_3_3", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}4_4_3", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}4_1_4", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}4_2_4", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}4_3_4", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}4_4_4", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}4_1_5", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}4_2_5", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}4_3_5", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}4_4_5", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}4_1_6", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}4_2_6", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}4_3_6", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}4_4_6", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}4_1_7", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}4_2_7", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}4_3_7", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}4_4_7", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}4_1_8", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}4_2_8", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}4_3_8", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}4_4_8", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}4_1_9", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}4_2_9", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}4_1_10", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}4_2_10", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}4_3_10", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}4_4_10", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
				}
				for (int i = 0; i <= 3; i++)
				{
					D.DeleteValue(string.Format("GHOTEI_T_{0}4_5_1", i == 0 ? "" : i.ToString()));
					D.DeleteValue(string.Format("GHOTEI_T_{0}4_5_2", i == 0 ? "" : i.ToString()));
					D.DeleteValue(string.Format("GHOTEI_T_{0}4_5_3", i == 0 ? "" : i.ToString()));
					D.DeleteValue(string.Format("GHOTEI_T_{0}4_5_4", i == 0 ? "" : i.ToString()));
					D.DeleteValue(string.Format("GHOTEI_T_{0}4_5_5", i == 0 ? "" : i.ToString()));
					D.DeleteValue(string.Format("GHOTEI_T_{0}4_6_1", i == 0 ? "" : i.ToString()));
				}
				// 調整額
				for (int i = 0; i <= 3; i++)
				{
					D[string.Format("GHOTEI_T_{0}5_1_1", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}5_1_2", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}5_1_3", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}5_1_4", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
				}
				for (int i = 0; i <= 3; i++)
				{
					D.DeleteValue(string.Format("GHOTEI_T_{0}5_2_1", i == 0 ? "" : i.ToString()));
				}
				// 課税金額
				for (int i = 0; i <= 3; i++)
				{
					D[string.Format("GHOTEI_T_{0}6_1_1", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}6_1_2", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}6_1_3", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}6_1_4", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
				}
				for (int i = 0; i <= 3; i++)
				{
					D.DeleteValue(string.Format("GHOTEI_T_{0}6_2_1", i == 0 ? "" : i.ToString()));
				}
				// 算出課税退職所得金額と税額
				for (int i = 0; i <= 3; i++)
				{
					D[string.Format("GHOTEI_T_{0}7_1_1", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}7_1_2", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}7_1_3", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}7_1_4", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHOTEI_T_{0}7_2_2", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
				}
				// Only the 17, 27 and 37 variants of _7_2_2 go through DeleteValue; GHOTEI_T_7_2_2
				// just keeps the BACKUP attribute set in the loop above.
				D.DeleteValue("GHOTEI_T_17_2_2");
				D.DeleteValue("GHOTEI_T_27_2_2");
				D.DeleteValue("GHOTEI_T_37_2_2");
				for (int i = 0; i <= 3; i++)
				{
					D.DeleteValue(string.Format("GHOTEI_T_{0}7_2_1", i == 0 ? "" : i.ToString()));
				}
				D.DeleteValue("GHFUDO_T_1_1_1");
				D.DeleteValue("GHFUDO_T_11_1_1");
				D.DeleteValue("GHFUDO_T_21_1_1");
				D.DeleteValue("GHFUDO_T_31_1_1");
				D.DeleteValue("GHFUDO_T_11_1_5");
				D.DeleteValue("GHFUDO_T_21_1_5");
				D.DeleteValue("GHFUDO_T_31_1_5");
				for (int i = 0; i <= 3; i++)
				{
					// index is 1, 11, 21 and 31 for i = 0 to 3, and the second index is 2, 12, 22
					// and 32. So i = 2 works on GHFUDO_T_21_... and GHFUDO_T_22_....
					string index = (i == 0 ? 1 : 1 + 10 * i).ToString();
					D.DeleteValue("GHFUDO_T_" + index + "_1_2");
					D.DeleteValue("GHFUDO_T_" + index + "_1_3");
					D.DeleteValue("GHFUDO_T_" + index + "_1_7");
					D.DeleteValue("GHFUDO_T_" + index + "_1_8");
					D.DeleteValue("GHFUDO_T_" + index + "_1_9");
					D.DeleteValue("GHFUDO_T_" + index + "_1_10");

					index = (i == 0 ? 2 : 2 + 10 * i).ToString();
					D["GHFUDO_T_" + index + "_1_1"].A = FieldAttribute.BACKUP;
					D["GHFUDO_T_" + index + "_2_1"].A = FieldAttribute.BACKUP;
					D["GHFUDO_T_" + index + "_3_1"].A = FieldAttribute.BACKUP;
					D["GHFUDO_T_" + index + "_1_2"].A = FieldAttribute.BACKUP;
					D["GHFUDO_T_" + index + "_2_2"].A = FieldAttribute.BACKUP;
					D["GHFUDO_T_" + index + "_3_2"].A = FieldAttribute.BACKUP;
					D["GHFUDO_T_" + index + "_1_3"].A = FieldAttribute.BACKUP;
					D["GHFUDO_T_" + index + "_2_3"].A = FieldAttribute.BACKUP;
					D["GHFUDO_T_" + index + "_4_1"].A = FieldAttribute.BACKUP;
					D["GHFUDO_T_" + index + "_5_1"].A = FieldAttribute.BACKUP;
					D["GHFUDO_T_" + index + "_6_1"].A = FieldAttribute.BACKUP;
					D["GHFUDO_T_" + index + "_4_2"].A = FieldAttribute.BACKUP;
					D["GHFUDO_T_" + index + "_5_2"].A = FieldAttribute.BACKUP;
					D["GHFUDO_T_" + index + "_6_2"].A = FieldAttribute.BACKUP;
					D["GHFUDO_T_" + index + "_4_3"].A = FieldAttribute.BACKUP;
					D["GHFUDO_T_" + index + "_5_3"].A = FieldAttribute.BACKUP;
				}
				// The third GHFUDO set, and its 13, 23 and 33 variants, is only passed to
				// DeleteValue for the _1_1 field.
				D.DeleteValue("GHFUDO_T_3_1_1");
				D.DeleteValue("GHFUDO_T_13_1_1");
				D.DeleteValue("GHFUDO_T_23_1_1");
				D.DeleteValue("GHFUDO_T_33_1_1");
				// As with GHOTEI above, GHKYJU_T_1_1_1 gets "0" while its 11, 21 and 31
				// counterparts go through DeleteValue. The next loop also covers the _3_1_1 fields
				// of each set.
				D["GHKYJU_T_1_1_1"].SS = "0";
				D.DeleteValue("GHKYJU_T_11_1_1");
				D.DeleteValue("GHKYJU_T_21_1_1");
				D.DeleteValue("GHKYJU_T_31_1_1");
				for (int i = 0; i <= 3; i++)
				{
					D.DeleteValue(string.Format("GHKYJU_T_{0}1_1_2", i == 0 ? "" : i.ToString()));
					D.DeleteValue(string.Format("GHKYJU_T_{0}1_1_3", i == 0 ? "" : i.ToString()));
					D.DeleteValue(string.Format("GHKYJU_T_{0}1_1_4", i == 0 ? "" : i.ToString()));
					D.DeleteValue(string.Format("GHKYJU_T_{0}1_1_5", i == 0 ? "" : i.ToString()));
					D.DeleteValue(string.Format("GHKYJU_T_{0}1_1_6", i == 0 ? "" : i.ToString()));
					D.DeleteValue(string.Format("GHKYJU_T_{0}1_1_7", i == 0 ? "" : i.ToString()));
					D.DeleteValue(string.Format("GHKYJU_T_{0}3_1_1", i == 0 ? "" : i.ToString()));
				}
				// _1_1_9 is handled only for the 11, 21 and 31 sets, not for GHKYJU_T_1_1_9.
				D.DeleteValue("GHKYJU_T_11_1_9");
				D.DeleteValue("GHKYJU_T_21_1_9");
				D.DeleteValue("GHKYJU_T_31_1_9");
				for (int i = 0; i <= 3; i++)
				{
					D[string.Format("GHKYJU_T_{0}2_1_1", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_1_2", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_2_1", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_2_2", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_3_1", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_3_2", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_4_1", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_5_1", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_1_3", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_1_4", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_2_3", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_2_4", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_3_3", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_3_4", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_4_2", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_5_2", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_1_5", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_1_6", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_2_5", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_2_6", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_3_5", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_3_6", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_4_3", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_5_3", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_1_7", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_1_8", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_2_7", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_2_8", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_3_7", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_3_8", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_4_4", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_5_4", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_11_1", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_6_1", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_6_2", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_7_1", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_7_2", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_8_1", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_8_2", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_9_1", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHKYJU_T_{0}2_10_1", i == 0 ? "" : i.ToString())].A = FieldAttribute.BACKUP;
				}

				// 所得税源泉徴収税額算出用
                foreach (DB.HAITOU1Row row in D.T.Tables["HAITOU1"].Rows)
                {
                    // HAITOU1 rows get a mix of BACKUP attributes on C27 to C53 and value resets
                    // on C19, C26, C29, C58 and the C1xx block.
                    row.BeginEdit();
                    row.C19 = 0;
					row.C26 = 0;
					row.C29 = 0;
					row.A_C27 = BACKUP;
					row.C58 = 0;
					row.A_C28 = BACKUP;
					row.A_C51 = BACKUP;
					row.A_C31 = BACKUP;
					row.A_C32 = BACKUP;
					row.A_C33 = BACKUP;
					row.A_C52 = BACKUP;
					row.A_C34 = BACKUP;
					row.A_C35 = BACKUP;
					row.A_C36 = BACKUP;
					row.A_C53 = BACKUP;
					row.A_C37 = BACKUP;
					row.A_C38 = BACKUP;
					row.A_C39 = BACKUP;
					row.A_C40 = BACKUP;
					row.A_C41 = BACKUP;
					row.C112 = "";
					row.C113 = "";
					row.C114 = "";
					row.C115 = "";
					row.C121 = "";
					row.C122 = "";
					row.C123 = 0;
					row.C124 = "";
					row.C125 = 0;
					row.C126 = 0;
					row.C127 = 0;
					row.C158 = 0;
					row.C128 = 0;
					row.C129 = 0;
					row.C154 = "";
					row.C131 = 0;
					row.C132 = 0;
					row.C133 = 0;
					row.C155 = "";
					row.C134 = 0;
					row.C135 = 0;
					row.C136 = 0;
					row.C156 = "";
					row.C137 = 0;
					row.C138 = 0;
					row.C139 = 0;
					row.C140 = 0;
					row.C141 = 0;
					row.C142 = "";
					row.C157 = "";
					row.C147 = "";
					row.C148 = "";
					row.C149 = "";
					row.C150 = "";
					row.C151 = "";
					row.C152 = "";
					row.C153 = "";
					row.EndEdit();
				}

				//源泉徴収券発行
				for (int i = 0; i <= 3; i++)
				{
					// GHAITO uses string.Empty for the i = 0 prefix, which gives the same names as
					// "" in the GHOTEI loops.
					D.DeleteValue(string.Format("GHAITO_T_{0}1_1_1", i == 0 ? string.Empty : i.ToString()));
					D.DeleteValue(string.Format("GHAITO_T_{0}1_1_2", i == 0 ? string.Empty : i.ToString()));
					D.DeleteValue(string.Format("GHAITO_T_{0}1_1_3", i == 0 ? string.Empty : i.ToString()));
					D.DeleteValue(string.Format("GHAITO_T_{0}1_1_4", i == 0 ? string.Empty : i.ToString()));
					D.DeleteValue(string.Format("GHAITO_T_{0}1_1_5", i == 0 ? string.Empty : i.ToString()));
					D.DeleteValue(string.Format("GHAITO_T_{0}1_1_6", i == 0 ? string.Empty : i.ToString()));
					D.DeleteValue(string.Format("GHAITO_T_{0}1_1_7", i == 0 ? string.Empty : i.ToString()));
					D.DeleteValue(string.Format("GHAITO_T_{0}1_1_8", i == 0 ? string.Empty : i.ToString()));
					D.DeleteValue(string.Format("GHAITO_T_{0}1_1_9", i == 0 ? string.Empty : i.ToString()));
					D.DeleteValue(string.Format("GHAITO_T_{0}1_1_10", i == 0 ? string.Empty : i.ToString()));
					D.DeleteValue(string.Format("GHAITO_T_{0}1_1_11", i == 0 ? string.Empty : i.ToString()));
					D.DeleteValue(string.Format("GHAITO_T_{0}1_1_12", i == 0 ? string.Empty : i.ToString()));
					D.DeleteValue(string.Format("GHAITO_T_{0}1_1_13", i == 0 ? string.Empty : i.ToString()));
					D.DeleteValue(string.Format("GHAITO_T_{0}1_1_14", i == 0 ? string.Empty : i.ToString()));
					D.DeleteValue(string.Format("GHAITO_T_{0}1_1_15", i == 0 ? string.Empty : i.ToString()));
					D.DeleteValue(string.Format("GHAITO_T_{0}1_1_16", i == 0 ? string.Empty : i.ToString()));
					D.DeleteValue(string.Format("GHAITO_T_{0}1_1_23", i == 0 ? string.Empty : i.ToString()));
					D.DeleteValue(string.Format("GHAITO_T_{0}1_1_25", i == 0 ? string.Empty : i.ToString()));
					D.DeleteValue(string.Format("GHAITO_T_{0}1_1_27", i == 0 ? string.Empty : i.ToString()));
					// Inside this guard i is never 0, so the ternary yields i. GHAITO_T_3_2_1 is
					// left out, and only GHAITO_T_13_2_1, _23_2_1 and _33_2_1 are passed.
					if (i != 0) D.DeleteValue(string.Format("GHAITO_T_{0}3_2_1", i == 0 ? string.Empty : i.ToString()));
				}
				// _1_1_18 is handled here only for the 11, 21 and 31 sets.
				D.DeleteValue("GHAITO_T_11_1_18");
				D.DeleteValue("GHAITO_T_21_1_18");
				D.DeleteValue("GHAITO_T_31_1_18");
				for (int i = 0; i <= 3; i++)
				{
					D[string.Format("GHAITO_T_{0}2_1_1", i == 0 ? string.Empty : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHAITO_T_{0}2_1_2", i == 0 ? string.Empty : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHAITO_T_{0}2_1_3", i == 0 ? string.Empty : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHAITO_T_{0}2_1_4", i == 0 ? string.Empty : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHAITO_T_{0}2_1_5", i == 0 ? string.Empty : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHAITO_T_{0}2_2_1", i == 0 ? string.Empty : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHAITO_T_{0}2_2_2", i == 0 ? string.Empty : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHAITO_T_{0}2_3_1", i == 0 ? string.Empty : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHAITO_T_{0}2_3_2", i == 0 ? string.Empty : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHAITO_T_{0}2_3_3", i == 0 ? string.Empty : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHAITO_T_{0}2_3_4", i == 0 ? string.Empty : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHAITO_T_{0}2_3_5", i == 0 ? string.Empty : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHAITO_T_{0}2_4_1", i == 0 ? string.Empty : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHAITO_T_{0}2_4_2", i == 0 ? string.Empty : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHAITO_T_{0}2_4_3", i == 0 ? string.Empty : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHAITO_T_{0}2_5_1", i == 0 ? string.Empty : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHAITO_T_{0}2_5_2", i == 0 ? string.Empty : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHAITO_T_{0}2_5_3", i == 0 ? string.Empty : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHAITO_T_{0}2_5_4", i == 0 ? string.Empty : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHAITO_T_{0}2_5_5", i == 0 ? string.Empty : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHAITO_T_{0}2_6_1", i == 0 ? string.Empty : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHAITO_T_{0}2_6_2", i == 0 ? string.Empty : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHAITO_T_{0}2_7_1", i == 0 ? string.Empty : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHAITO_T_{0}2_7_2", i == 0 ? string.Empty : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHAITO_T_{0}2_7_3", i == 0 ? string.Empty : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHAITO_T_{0}2_7_4", i == 0 ? string.Empty : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHAITO_T_{0}2_7_5", i == 0 ? string.Empty : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHAITO_T_{0}2_8_1", i == 0 ? string.Empty : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHAITO_T_{0}2_8_2", i == 0 ? string.Empty : i.ToString())].A = FieldAttribute.BACKUP;
					D[string.Format("GHAITO_T_{0}2_8_3", i == 0 ? string.Empty : i.ToString())].A = FieldAttribute.BACKUP;
				}
				D.DeleteValue("GHAITO_T_13_1_1");
				D.DeleteValue("GHAITO_T_23_1_1");
				D.DeleteValue("GHAITO_T_33_1_1");
				D.DeleteValue("GHAITO_T_13_1_2");
				D.DeleteValue("GHAITO_T_23_1_2");
				D.DeleteValue("GHAITO_T_33_1_2");

				// 乙欄分支払報告書
                foreach (DB.NIPPAN1Row row in D.T.Tables["NIPPAN1"].Rows)
                {
                    // NIPPAN1, and NNOTOK1 below, use the same three-way attribute rule as KOBETU6
                    // on C51 to C56, extended to C58 for NNOTOK1.
                    row.BeginEdit();
					row.A_C11 = BACKUP;
					row.A_C12 = BACKUP;
					row.A_C13 = BACKUP;
					row.A_C14 = BACKUP;
					row.A_C15 = BACKUP;
					row.A_C16 = BACKUP;

					row.A_C21 = BACKUP;
					row.A_C22 = BACKUP;
					row.A_C23 = BACKUP;
					row.A_C24 = BACKUP;
					row.A_C25 = BACKUP;
					row.A_C26 = BACKUP;

					row.C34 = 0;
					row.A_C35 = BACKUP;
					row.A_C36 = BACKUP;

					row.A_C41 = BACKUP;
					row.A_C42 = BACKUP;
					row.A_C43 = BACKUP;
					row.A_C44 = BACKUP;
					row.A_C45 = BACKUP;
					row.A_C46 = BACKUP;

					if (row.A_C51 == DISPLAY_ONLY) row.A_C51 = BACKUP;
					else if (row.A_C51 == UNINPUTABLE) row.C51 = 0;
					if (row.A_C52 == DISPLAY_ONLY) row.A_C52 = BACKUP;
					else if (row.A_C52 == UNINPUTABLE) row.C52 = 0;
					if (row.A_C53 == DISPLAY_ONLY) row.A_C53 = BACKUP;
					else if (row.A_C53 == UNINPUTABLE) row.C53 = 0;
					if (row.A_C54 == DISPLAY_ONLY) row.A_C54 = BACKUP;
					else if (row.A_C54 == UNINPUTABLE) row.C54 = 0;
					if (row.A_C55 == DISPLAY_ONLY) row.A_C55 = BACKUP;
					else if (row.A_C55 == UNINPUTABLE) row.C55 = 0;
					if (row.A_C56 == DISPLAY_ONLY) row.A_C56 = BACKUP;
					else if (row.A_C56 == UNINPUTABLE) row.C56 = 0;

					row.A_C61 = BACKUP;
					row.A_C62 = BACKUP;
					row.A_C63 = BACKUP;
					row.A_C64 = BACKUP;
					row.A_C65 = BACKUP;
					row.A_C66 = BACKUP;
					row.C67 = 0;
					row.C68 = 0;
					row.C69 = 0;
					row.A_C70 = BACKUP;
					row.A_C71 = BACKUP;
					row.C73 = 0;
					row.C78 = "";
					row.C80 = 0;
					row.C81 = 0;
                    
					//前年の税額で摘要欄、対象人員を再設定
					if (row.VIEWIDX == 1)
					{
						// Only the VIEWIDX 1 row gets memo text in C88. KKIHON_T_1_1_18 read here
						// already holds the value copied from KKIHON_T_1_1_6. The source is either
						// C90 of the NNOTOK1 row with VIEWIDX 2, or C86 of the NIPPAN1 row with
						// VIEWIDX 12. MemoHantei returns empty text when that row is missing or
						// its amount is 0.
						if (D["KKIHON_T_1_1_18"].I == 0 && D["KKIHON_T_1_1_16"].I == 12)
						{
							row.C88 = MemoHantei("C90", "2", D.T.Tables["NNOTOK1"]);
						}
						else
						{
							row.C88 = MemoHantei("C86", "12", D.T.Tables["NIPPAN1"]);
						}
					}
					else
					{
						row.C88 = string.Empty;
					}

                    row.EndEdit();
				}

				// 乙欄分の給与所得の源泉徴税徴収票
                foreach (DB.NNOTOK1Row row in D.T.Tables["NNOTOK1"].Rows)
                {
                    row.BeginEdit();
					row.A_C11 = BACKUP;
					row.A_C12 = BACKUP;
					row.A_C13 = BACKUP;
					row.A_C14 = BACKUP;
					row.A_C15 = BACKUP;
					row.A_C16 = BACKUP;
					row.A_C17 = BACKUP;
					row.A_C18 = BACKUP;

					row.A_C21 = BACKUP;
					row.A_C22 = BACKUP;
					row.A_C23 = BACKUP;
					row.A_C24 = BACKUP;
					row.A_C25 = BACKUP;
					row.A_C26 = BACKUP;
					row.A_C27 = BACKUP;
					row.A_C28 = BACKUP;

					row.C36 = 0;
					row.A_C37 = BACKUP;
					row.A_C38 = BACKUP;

					row.A_C41 = BACKUP;
					row.A_C42 = BACKUP;
					row.A_C43 = BACKUP;
					row.A_C44 = BACKUP;
					row.A_C45 = BACKUP;
					row.A_C46 = BACKUP;
					row.A_C47 = BACKUP;
					row.A_C48 = BACKUP;

					if (row.A_C51 == DISPLAY_ONLY) row.A_C51 = BACKUP;
					else if (row.A_C51 == UNINPUTABLE) row.C51 = 0;
					if (row.A_C52 == DISPLAY_ONLY) row.A_C52 = BACKUP;
					else if (row.A_C52 == UNINPUTABLE) row.C52 = 0;
					if (row.A_C53 == DISPLAY_ONLY) row.A_C53 = BACKUP;
					else if (row.A_C53 == UNINPUTABLE) row.C53 = 0;
					if (row.A_C54 == DISPLAY_ONLY) row.A_C54 = BACKUP;
					else if (row.A_C54 == UNINPUTABLE) row.C54 = 0;
					if (row.A_C55 == DISPLAY_ONLY) row.A_C55 = BACKUP;
					else if (row.A_C55 == UNINPUTABLE) row.C55 = 0;
					if (row.A_C56 == DISPLAY_ONLY) row.A_C56 = BACKUP;
					else if (row.A_C56 == UNINPUTABLE) row.C56 = 0;
					if (row.A_C57 == DISPLAY_ONLY) row.A_C57 = BACKUP;
					else if (row.A_C57 == UNINPUTABLE) row.C57 = 0;
					if (row.A_C58 == DISPLAY_ONLY) row.A_C58 = BACKUP;
					else if (row.A_C58 == UNINPUTABLE) row.C58 = 0;

					row.A_C61 = BACKUP;
					row.A_C62 = BACKUP;
					row.A_C63 = BACKUP;
					row.A_C64 = BACKUP;
					row.A_C65 = BACKUP;
					row.A_C66 = BACKUP;
					row.A_C67 = BACKUP;
					row.A_C68 = BACKUP;
					row.C69 = 0;
					row.C70 = 0;
					row.C71 = 0;
					row.A_C72 = BACKUP;
					row.A_C73 = BACKUP;
					row.C75 = 0;
					row.C82 = "";
					row.C84 = 0;
					row.C85 = 0;
					row.C86 = 0;
					row.C87 = 0;

					// In NNOTOK1, C88 is numeric and is zeroed here; the memo text goes to C92
					// instead.
					row.C88 = 0;
					row.C89 = string.Empty;
					row.C90 = 0;
					row.C91 = 0;

					//前年の税額で摘要欄、対象人員を再設定
					if (row.VIEWIDX == 1)
					{
						if (D["KKIHON_T_1_1_18"].I == 0 && D["KKIHON_T_1_1_16"].I == 12)
						{
							// This loop zeroes C90 on each NNOTOK1 row it visits. So this lookup
							// finds the loaded amount only if the VIEWIDX 2 row comes later in
							// Rows order than the current row; otherwise it reads 0 and C92
							// becomes empty text.
							row.C92 = MemoHantei("C90", "2", D.T.Tables["NNOTOK1"]);
						}
						else
						{
							row.C92 = MemoHantei("C86", "12", D.T.Tables["NIPPAN1"]);
						}
					}
					else
					{
						row.C92 = string.Empty;
					}
					row.EndEdit();
				}

				// 報酬・料金等の支払調書
                foreach (DB.NHOSYU1Row row in D.T.Tables["NHOSYU1"].Rows)
                {
                    row.BeginEdit();
					// NHOSYU1 repeats one text column and three numeric ones every 10 columns,
					// from C11 to C124.
					row.C11 = "";
					row.C12 = 0;
					row.C13 = 0;
					row.C14 = 0;
					row.C21 = "";
					row.C22 = 0;
					row.C23 = 0;
					row.C24 = 0;
					row.C31 = "";
					row.C32 = 0;
					row.C33 = 0;
					row.C34 = 0;
					row.C41 = "";
					row.C42 = 0;
					row.C43 = 0;
					row.C44 = 0;
					row.C51 = "";
					row.C52 = 0;
					row.C53 = 0;
					row.C54 = 0;
					row.C61 = "";
					row.C62 = 0;
					row.C63 = 0;
					row.C64 = 0;
					row.C71 = "";
					row.C72 = 0;
					row.C73 = 0;
					row.C74 = 0;
					row.C81 = "";
					row.C82 = 0;
					row.C83 = 0;
					row.C84 = 0;
					row.C91 = "";
					row.C92 = 0;
					row.C93 = 0;
					row.C94 = 0;
					row.C101 = "";
					row.C102 = 0;
					row.C103 = 0;
					row.C104 = 0;
					row.C111 = "";
					row.C112 = 0;
					row.C113 = 0;
					row.C114 = 0;
					row.C121 = "";
					row.C122 = 0;
					row.C123 = 0;
					row.C124 = 0;
					row.C152 = 0;
					row.C164 = "";
					row.C166 = 0;
					row.C167 = 0;
					row.EndEdit();
				}

				// From here the remaining top-level fields are either passed to DeleteValue or
				// moved to BACKUP. The only fields given a value are KZDAIR_T_8_1_9 and _8_1_10,
				// which get "0".
				D["NHAITO_T_1_1_2"].A = FieldAttribute.BACKUP;
				D["NHAITO_T_2_1_2"].A = FieldAttribute.BACKUP;
				D["NHAITO_T_2_1_3"].A = FieldAttribute.BACKUP;
				D["NHAITO_T_2_1_4"].A = FieldAttribute.BACKUP;
				D["NHAITO_T_2_1_5"].A = FieldAttribute.BACKUP;
				D.DeleteValue("NHAITO_T_2_1_7");
				D.DeleteValue("NHAITO_T_2_1_8");
				D.DeleteValue("NHAITO_T_2_1_9");
				D["NHAITO_T_3_2_1"].A = FieldAttribute.BACKUP;
				D["NHAITO_T_3_3_1"].A = FieldAttribute.BACKUP;
				D["NHAITO_T_3_3_2"].A = FieldAttribute.BACKUP;
				D["NHAITO_T_3_4_1"].A = FieldAttribute.BACKUP;
				D["NHAITO_T_3_4_2"].A = FieldAttribute.BACKUP;
				D["NHAITO_T_3_5_1"].A = FieldAttribute.BACKUP;
				D.DeleteValue("NHAITO_T_3_7_2");
				D["NHAITO_T_4_1_2"].A = FieldAttribute.BACKUP;
				D["NHAITO_T_4_1_3"].A = FieldAttribute.BACKUP;
				D.DeleteValue("NHAITO_T_5_1_1");
				D.DeleteValue("NHAITO_T_6_1_1");
				D.DeleteValue("NHAITO_T_6_1_2");
				D.DeleteValue("X_TEISYUTSUDAYyy");
				D.DeleteValue("X_TEISYUTSUDAYmm");
				D.DeleteValue("X_TEISYUTSUDAYdd");
				D.DeleteValue("KZDAIR_T_1_1_2");
				D.DeleteValue("KZDAIR_T_1_1_3");
				D.DeleteValue("KZDAIR_T_1_1_4");
				D["KZDAIR_T_1_1_5"].A = FieldAttribute.BACKUP;
				D["KZDAIR_T_1_1_6"].A = FieldAttribute.BACKUP;
				D["KZDAIR_T_1_1_7"].A = FieldAttribute.BACKUP;
				D["KZDAIR_T_1_1_8"].A = FieldAttribute.BACKUP;
				D["KZDAIR_T_1_1_9"].A = FieldAttribute.BACKUP;
				D["KZDAIR_T_1_1_10"].A = FieldAttribute.BACKUP;
				D["KZDAIR_T_1_1_11"].A = FieldAttribute.BACKUP;
				D["KZDAIR_T_1_1_16"].A = FieldAttribute.BACKUP;
				D["KZDAIR_T_1_1_17"].A = FieldAttribute.BACKUP;
				D["KZDAIR_T_1_1_18"].A = FieldAttribute.BACKUP;
				D.DeleteValue("KZDAIR_T_2_1_3");
				D.DeleteValue("KZDAIR_T_2_1_4");
				D.DeleteValue("KZDAIR_T_2_1_5");
				D["KZDAIR_T_2_1_6"].A = FieldAttribute.BACKUP;
				D["KZDAIR_T_2_1_7"].A = FieldAttribute.BACKUP;
				D["KZDAIR_T_2_1_8"].A = FieldAttribute.BACKUP;
				D["KZDAIR_T_2_1_9"].A = FieldAttribute.BACKUP;
				D["KZDAIR_T_2_1_10"].A = FieldAttribute.BACKUP;
				D.DeleteValue("KZDAIR_T_5_1_102");
				D.DeleteValue("KZDAIR_T_5_1_3");
				D.DeleteValue("KZDAIR_T_5_2_102");
				D.DeleteValue("KZDAIR_T_5_2_3");
				D.DeleteValue("KZDAIR_T_5_2_4");
				D.DeleteValue("KZDAIR_T_5_2_5");
				D.DeleteValue("KZDAIR_T_5_2_106");
				D.DeleteValue("KZDAIR_T_5_2_7");
				D.DeleteValue("KZDAIR_T_5_2_8");
				D.DeleteValue("KZDAIR_T_5_2_9");
				D.DeleteValue("KZDAIR_T_5_3_102");
				D.DeleteValue("KZDAIR_T_5_3_3");
				D.DeleteValue("KZDAIR_T_5_3_4");
				D.DeleteValue("KZDAIR_T_5_3_5");
				D.DeleteValue("KZDAIR_T_5_3_106");
				D.DeleteValue("KZDAIR_T_5_3_7");
				D.DeleteValue("KZDAIR_T_5_3_8");
				D.DeleteValue("KZDAIR_T_5_3_9");
				D.DeleteValue("KZDAIR_T_5_4_102");
				D.DeleteValue("KZDAIR_T_5_4_3");
				D.DeleteValue("KZDAIR_T_5_4_4");
				D.DeleteValue("KZDAIR_T_5_4_5");
				D.DeleteValue("KZDAIR_T_5_4_106");
				D.DeleteValue("KZDAIR_T_5_4_7");
				D.DeleteValue("KZDAIR_T_5_4_8");
				D.DeleteValue("KZDAIR_T_5_4_9");
				D["KZDAIR_T_5_9_11"].A = FieldAttribute.BACKUP;
				// KZDAIR_T_5_9_102, and KZDAIR_T_5_9_3 below, become BACKUP when they are
				// UNINPUTABLE or DISPLAY_ONLY; INPUTABLE and BACKUP are kept.
				if (D["KZDAIR_T_5_9_102"].A == FieldAttribute.UNINPUTABLE)
				{
					D["KZDAIR_T_5_9_102"].A = FieldAttribute.BACKUP;
				}
				else if (D["KZDAIR_T_5_9_102"].A == FieldAttribute.DISPLAY_ONLY)
				{
					D["KZDAIR_T_5_9_102"].A = FieldAttribute.BACKUP;
				}
				if (D["KZDAIR_T_5_9_3"].A == FieldAttribute.UNINPUTABLE)
				{
					D["KZDAIR_T_5_9_3"].A = FieldAttribute.BACKUP;
				}
				else if (D["KZDAIR_T_5_9_3"].A == FieldAttribute.DISPLAY_ONLY)
				{
					D["KZDAIR_T_5_9_3"].A = FieldAttribute.BACKUP;
				}
				D.DeleteValue("KZDAIR_T_5_9_4");
				D.DeleteValue("KZDAIR_T_5_9_5");
				D.DeleteValue("KZDAIR_T_5_10_102");
				D.DeleteValue("KZDAIR_T_5_10_3");
				D.DeleteValue("KZDAIR_T_5_10_4");
				D.DeleteValue("KZDAIR_T_5_10_5");
				D.DeleteValue("KZDAIR_T_5_11_6");
				D.DeleteValue("KZDAIR_T_8_1_2");
				D.DeleteValue("KZDAIR_T_8_1_3");
				D.DeleteValue("KZDAIR_T_8_1_4");
				D.DeleteValue("KZDAIR_T_8_1_5");
				D["KZDAIR_T_8_1_9"].SS = "0";
				D["KZDAIR_T_8_1_10"].SS = "0";
				D.DeleteValue("KZDAIR_T_8_1_6");
				D.DeleteValue("KZDAIR_T_8_1_11");
				D["KZDAIR_T_8_1_7"].A = FieldAttribute.BACKUP;
				D.DeleteValue("DKIHON_T_1_1_2");
				D.DeleteValue("DKIHON_T_1_1_4");

                // The two relations from the start are removed only on this path. When anything
                // above throws, they stay on D.T until the Clear at the start of the next run.
                D.T.Relations.Clear();
			}
            catch
            {
                throw;
            }
		}

		/// <summary>
		/// Raises X_NENBUN by one and zeroes KOBETU4 C807 to C847 in steps of 10, plus KOBETU5
		/// C1029 and C1031. It must follow FirstKurikoshi, which reads those KOBETU5 columns and
		/// the old X_NENBUN.
		/// </summary>
		public static void SecondKurikoshi(DataManager D, string X_Ban_)
        {
			try
			{
				// X_NENBUN is read as a number and written back as text one higher; for example, 6
				// becomes "7".
				D["X_NENBUN"].SS = Convert.ToString(D["X_NENBUN"].I + 1);

				DataTable dt = D.T.Tables["KOBETU4"];
				foreach (DB.KOBETU4Row row in dt.Rows)
				{
					row.BeginEdit();
					row.C807 = 0;
					row.C817 = 0;
					row.C827 = 0;
					row.C837 = 0;
					row.C847 = 0;
					row.EndEdit();
				}

				dt = D.T.Tables["KOBETU5"];
				foreach (DB.KOBETU5Row row in dt.Rows)
				{
					row.BeginEdit();
					row.C1029 = 0;
					row.C1031 = 0;
					row.EndEdit();
				}
			}
			catch
			{
				throw;
			}
		}

        /// <summary>
        /// Sets or clears the text column C1539 + 20k of each KOBETU2 row, for k = 0 to 9. The
        /// decision uses the number in C440 + 20k and the mark in C1520 + 20k.
        /// </summary>
        public static void PostKurikoshi(DataManager D, int orgNenbun)
        {
            // Rows are taken in VIEWIDX order, but each row is handled on its own.
            DataRow[] befRows = D.T.Tables["KOBETU2"].Select("", "VIEWIDX");
            for (int befIdx = 0; befIdx < befRows.Length; befIdx++)
			{
                DB.KOBETU2Row befRow = (DB.KOBETU2Row)befRows[befIdx];
				befRow.BeginEdit();
                try
                {
                    // colIdx addresses ten groups 20 columns apart; for example, colIdx = 2 reads
                    // C480 and C1560 and writes C1579. The cast needs C440 + 20k to hold an int.
                    for (int colIdx = 0; colIdx <= 9; colIdx++)
                    {
                        int tempAge = (int)befRow[string.Format("C{0}", 440 + 20 * colIdx)];
                        // A value of exactly 29 removes the "30歳未満又は70歳以上" text. Since 29 is
                        // outside the range tested next, the text is not put back, so 29 with that
                        // text ends empty.
                        if (tempAge == 29 && befRow[string.Format("C{0}", 1539 + 20 * colIdx)].ToString() == "30歳未満又は70歳以上")
                        {
                            befRow[string.Format("C{0}", 1539 + 20 * colIdx)] = "";
                        }

                        // Values 15 to 28, or 69 and above, with "○" in C1520 + 20k get the text.
                        // Examples: 20 with "○" is set; 20 without "○" is unchanged; 14 or 30 to
                        // 68 are unchanged; 69 with "○" is set.
                        if (((15 <= tempAge && tempAge < 29) || (69 <= tempAge)) && befRow[string.Format("C{0}", 1520 + 20 * colIdx)].ToString() == "○")
                        {
                            befRow[string.Format("C{0}", 1539 + 20 * colIdx)] = "30歳未満又は70歳以上";
                        }
                    }
                }
                finally
                {
                    // EndEdit runs in finally so the row's edit is closed even when a cast throws;
                    // the exception still leaves this method.
                    befRow.EndEdit();
                }
			}

        }

        /// <summary>
        /// Runs after a calculation. It pairs KOBETU2 and KOBETU8 rows, lets ClearFuyo clear C1950
        /// and C1937 marks, and zeroes indicator columns whose partner value is 16. It then runs
        /// the two Table_KOBETU input checks with false, and calls D.ForcedInvokeCalculate once if
        /// any of these reported a change.
        /// </summary>
        internal static void ProcessAfterCalculate(Hand.Fendevio.Lambda.DataManager D, Hand.Fendevio.FendevioCommon2.IDialogProgress dialog, Hand.Fendevio.FendevioCommon2.MessageManager messageMan)
        {
            DataRow[] row2s = D.T.Tables["KOBETU2"].Select("", "VIEWIDX");
            DataRow[] row5s = D.T.Tables["KOBETU5"].Select("", "VIEWIDX");
            DataRow[] row8s = D.T.Tables["KOBETU8"].Select("", "VIEWIDX");

            bool doneClear1 = false;
            bool doneClear2 = false;
            // Rows are paired by position in VIEWIDX order, not by matching VIEWIDX values. The
            // loop bound is KOBETU8's count, so KOBETU2 must have at least as many rows or
            // row2s[i] throws.
            for (int i = 0; i < row8s.Length; i++)
            {
                DB.KOBETU2Row row2 = (DB.KOBETU2Row)row2s[i];
                DB.KOBETU8Row row8 = (DB.KOBETU8Row)row8s[i];
                row2.BeginEdit();
                row8.BeginEdit();

                try
                {
                    // ClearFuyo runs for every pair. Its result can only set doneClear1, never
                    // reset it, so one change on any row is enough to trigger the recalculation.
                    if (ClearFuyo(row8, row2))
                    {
                        doneClear1 = true;
                    }

                    // There are four indicator columns 30 apart: colIdx = 0 checks C1763 against
                    // C1758, colIdx = 1 checks C1793 against C1788, up to C1853 against C1848. An
                    // indicator of 1 with a partner of 16 is set to 0; an indicator of 1 with 15
                    // stays 1. The casts need a byte indicator and an int partner.
                    for (int colIdx = 0; colIdx <= 3; colIdx++)
                    {
                        string indicator = string.Format("C{0}", 1763 + 30 * colIdx);
                        if ((byte)row2[indicator] == 1 &&
                            (int)row2[string.Format("C{0}", 1758 + 30 * colIdx)] == 16)
                        {
                            row2[indicator] = 0;
                            doneClear2 = true;
                        }
                    }
                }
                finally
                {
                    row8.EndEdit();
                    row2.EndEdit();
				}
            }

            // Both checks run whatever the loop found, because each sits in its own if; any true
            // result also sets doneClear2.
            if (Table_KOBETU.InputKafuCheckExecute(row2s, row5s, D, false))
            {
                doneClear2 = true;
            }
            if (Table_KOBETU.InputKinroCheckExecute(row2s, row5s, D, false))
            {
                doneClear2 = true;
            }

            // ForcedInvokeCalculate is called at most once, and only when ClearFuyo, the indicator
            // loop or either check reported a change.
            if (doneClear1 || doneClear2)
            {
                D.ForcedInvokeCalculate();
            }
        }

        /// <summary>
        /// Returns true when it emptied C1950 or C1937 of row8, and does nothing unless C1937 is
        /// "○". C1950 is checked against the KOBETU2 column it points to. C1937 is then kept only
        /// while row2 still has "4" or "5" in one of C1535 + 20i (i = 0..9), or "8" or "9" in one
        /// of C1761 + 30i (i = 0..3).
        /// </summary>
        private static bool ClearFuyo(DB.KOBETU8Row row8, DB.KOBETU2Row row2)
        {
            bool done = false;
            if (row8.C1937 == "○")
            {
                bool clear;

                if (!String.IsNullOrEmpty(row8.C1950))
                {
                    // The number is taken from the fourth '_'-separated part of C1950, with its
                    // first character dropped; for example, a fourth part "C481" gives 481. Fewer
                    // than four parts, or a non-numeric remainder, throws.
                    int ageOrd = Int32.Parse(row8.C1950.Split('_')[3].Substring(1));
                    // Numbers below 1742 are read against the 20-column group, and 1742 and above
                    // against the 30-column group.
                    if ( (ageOrd - 1742) < 0)
                    {
                        // Integer division maps a number to its group. For example, 481 gives (481
                        // − 441) / 20 = 2, so C1575 is read, and 441 to 460 all give 0, which
                        // reads C1535. Only "4" or "5" there keeps C1950.
                        int ordinal = (ageOrd - 441) / 20;
                        switch (row2[string.Format("C{0}", 1535 + 20 * ordinal)].ToString())
                        {
                            case "4":
                            case "5":
                                break;
                            default:
                                row8.C1950 = "";
                                done = true;
                                break;
                        }
                    }
                    else
                    {
                        // For example, 1772 gives (1772 − 1742) / 30 = 1, so C1791 is read; only
                        // "8" or "9" there keeps C1950.
                        int ordinal = (ageOrd - 1742) / 30;
                        switch (row2[string.Format("C{0}", 1761 + 30 * ordinal)].ToString())
                        {
                            case "8":
                            case "9":
                                break;
                            default:
                                row8.C1950 = "";
                                done = true;
                                break;
                        }
                    }
                }
                // clear becomes true when a value that keeps C1937 is found, so a true clear means
                // C1937 is left as it is.
                clear = false;
                for (int i = 0; i <= 9; i++)
                {
                    switch (row2[string.Format("C{0}", 1535 + 20 * i)].ToString())
                    {
                        case "4":
                        case "5":
                            clear = true;
                            break;
                    }

                    if (clear)
                    {
                        // break inside the switch leaves only the switch, so this second check is
                        // what ends the for loop at the first match.
                        break;
                    }
                }

                if (!clear)
                {
                    for (int i = 0; i <= 3; i++)
                    {
                        switch (row2[string.Format("C{0}", 1761 + 30 * i)].ToString())
                        {
                            case "8":
                            case "9":
                                clear = true;
                                break;
                        }

                        if (clear)
                        {
                            break;
                        }
                    }
                }

                // With no "4", "5", "8" or "9" found, C1937 is emptied and done is set, whatever
                // happened to C1950 above.
                if (!clear)
                {
                    row8.C1937 = "";
                    done = true;
                }
            }
            return done;
        }
        /// <summary>
        /// Builds a one-character code for group i (0 to 9) of a KOBETU2 row. It gets an age from
        /// HoteiUtility.GetNenrei on C443 + 20i to C446 + 20i and nenbun, a marker that is "○" only
        /// when C449 + 20i is non-empty and the age is under 23, and the "○" mark in C1533 + 20i.
        /// Mark and marker give "4"; mark only gives "3"; marker only gives "5"; neither gives "0".
        /// For example, i = 1 reads C463 to C466, C469 and C1553.
        /// </summary>
        private static string GetDependentFlag(DB.KOBETU2Row row2, int i, int nenbun)
        {
            // C443 + 20i is passed as text, and the next three columns are cast to int, so they
            // must be int-typed.
            int actualNenrei = HoteiUtility.GetNenrei(row2[string.Format("C{0}", 443 + 20 * i)].ToString(), (int)row2[string.Format("C{0}", 444 + 20 * i)], (int)row2[string.Format("C{0}", 445 + 20 * i)], (int)row2[string.Format("C{0}", 446 + 20 * i)], nenbun);
            string tokutei = ((row2[string.Format("C{0}", 449 + 20 * i)].ToString() != "") && (actualNenrei < 23)) ? "○" : "";

            if (row2[string.Format("C{0}", 1533 + 20 * i)].ToString() == "○")
            {
                return (tokutei == "" ? "3" : "4");
            }
            else
            {
                return (tokutei == "○" ? "5" : "0");
            }
        }

        /// <summary>
        /// Looks up the rows of dt_ whose VIEWIDX equals ViewIDX_. When the first one has a nonzero
        /// decimal in HanteiField_, it returns a note quoting that amount; otherwise, including
        /// when no row matches, it returns empty text.
        /// </summary>
        public static string MemoHantei(string HanteiField_, string ViewIDX_, DataTable dt_)
        {
            string returnString = string.Empty;
            try
            {
                // ViewIDX_ is appended to the filter as given, so it must be numeric text such as
                // "2" or "12".
                DataRow[] dtRows = dt_.Select("VIEWIDX = " + ViewIDX_);
                if (dtRows.Length > 0)
                {
                    // Only the first matching row is read. The cast requires a decimal column, and
                    // a DBNull there throws.
                    if ((decimal)dtRows[0][HanteiField_] != 0)
                    {
                        // The format groups the digits and keeps at least one. For example,
                        // 1234567 becomes "1,234,567" where the culture uses commas, and -5000
                        // becomes "-5,000".
                        returnString = string.Format("前年の年末調整に基づき繰越した超過税額　{0}円", (Convert.ToDecimal(dtRows[0][HanteiField_])).ToString("#,###,###,##0"));
                    }
                }
            }
            catch
            {
                throw;
            }
            return returnString;
        }
    }
}
