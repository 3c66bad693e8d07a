/*
 * Derives computed columns for every row of the KMESAI1 table and totals them per column group.
 * CalculateKMESAI implements ICalculate: FormName gives the KMESAI key, and Calculate does all the
 * work in one pass. Each row holds eighteen parallel column groups, prefixes 13 through 30, and
 * every group runs the same formula chain. The ??20 column joins the ??08 subtotal only when
 * D["X_NENBUN"].I exceeds fukusu_nendo. The totals build up in a local 18 by 20 decimal array and
 * are then written into D under keys shaped KMESAI_T_1_{group}_{item}, so no state carries over
 * between calls.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;
namespace Hand.Fendevio.Hotei37
{
	/// <summary>
	/// KMESAIの計算を司るClass
	/// </summary>
	public class CalculateKMESAI : ICalculate
	{
		/// <summary>
		/// Threshold for D["X_NENBUN"].I. Only a value strictly greater than 7, such as 8, adds the
		/// ??20 column of each group into that group's ??08 subtotal. A value of 7 or less leaves
		/// ??20 out of ??08.
		/// </summary>
		private const int fukusu_nendo = 7;

		/// <summary>
		/// フォーム名
		/// </summary>
		public string FormName
		{
			// Constant string naming this calculator. It matches the KMESAI prefix of the table
			// name and of the output keys used in Calculate.
			get { return "KMESAI"; }
		}

		/// <summary>
		/// KMESAIの計算を行う
		/// </summary>
		/// <param name="D">データマネージャ</param>
		/// <param name="eventArgs_">イベント引数</param>
		public void Calculate( Hand.Fendevio.Lambda.DataManager D, EventArgs eventArgs_ )
		{			
			// An exception in the row loop ends the call before the totals loop runs, so no
			// KMESAI_T_1 keys are written on that call. Rows already handled keep their newly
			// derived values.
			try
			{		
				// 確定不可チェックした総和たちを入れる総和表					
				decimal[,] kAryWS = new decimal[18, 20];	

				#region 集計表計算
				// The detail rows are read from D.T.Tables under the name KMESAI1. Every formula
				// and total below works on this one table.
				DataTable dt = D.T.Tables["KMESAI1"];
				// The row count is taken once, before the loop. With zero rows the loop body never
				// runs and every total written at the end is 0.
				int rcnt = dt.Rows.Count;
				{
					// 明細の各レコードから、集計表をDataTableに追加
					DB.KMESAI1Row r;
					// kAryWS layout. The first index is the column group, equal to the prefix
					// minus 13, so 13xx is 0 and 30xx is 17. The second index is the column suffix
					// minus 1, so 01 is 0, 19 is 18 and 20 is 19. The cells for suffixes 10, 16,
					// 17 and 18 are never added to or read, so they stay zero.
					for (int dtRow = 0; dtRow < rcnt; dtRow++)
					{
						// The as cast yields null for any row that is not a DB.KMESAI1Row. Every
						// row in this table must therefore be of that type for the column accesses
						// below to work.
						r = dt.Rows[dtRow] as DB.KMESAI1Row;

						// BeginEdit puts the row into edit mode, so the dozens of column
						// assignments below are committed together at EndEdit rather than one
						// column at a time.
						r.BeginEdit(); 												
						// Order inside a group matters. ??03 and ??08 come first because ??09 uses
						// both, ??14 builds on ??08, and ??15 uses ??14. The ??02 column is
						// converted with (decimal) before the subtraction. Example: C1301 = 1000
						// and C1302 = 200 give C1303 = 800.
						r.C1303 = r.C1301 - (decimal)r.C1302;
						// 20210701 ticket:44447 開始
						if(D["X_NENBUN"].I > fukusu_nendo)
							r.C1308 = r.C1304 + r.C1319 + r.C1320 + r.C1305 + r.C1306 + r.C1307;
						else
							r.C1308 = r.C1304 + r.C1319 + r.C1305 + r.C1306 + r.C1307;
						// 20210701 ticket:44447 終了
						r.C1309 = r.C1303 - r.C1308;
						// Continuing the example with C1304 = 100, C1319 = 50, C1320 = 30, C1305
						// to C1307 at 10 each and X_NENBUN = 8: C1308 = 210 and C1309 = 800 - 210
						// = 590. With C1311 to C1313 at 20 each, C1314 = 270.
						r.C1314 = r.C1308 + r.C1311 + r.C1312 + r.C1313;
						// C1315 is measured from the gross C1301, not the net C1303, so the C1302
						// deduction plays no part in it. The example gives 1000 - 270 = 730. With
						// X_NENBUN = 7 the C1320 term drops: C1308 = 180, C1309 = 620, C1314 = 240
						// and C1315 = 760.
						r.C1315 = r.C1301 - r.C1314;
						// 総和に加算
						kAryWS[0, 0] = kAryWS[0, 0] + r.C1301;
						// Each kAryWS[0, n] cell is a running total across all rows. The derived
						// columns are added only after this row's values are computed, so the
						// totals sum the fresh results.
						kAryWS[0, 1] = kAryWS[0, 1] + r.C1302;
						kAryWS[0, 2] = kAryWS[0, 2] + r.C1303;
						kAryWS[0, 3] = kAryWS[0, 3] + r.C1304;
						// C1319 and C1320 sit at indexes 18 and 19, out of order in the code but
						// still at suffix minus 1. C1320 is totalled whatever X_NENBUN is, so its
						// total can be nonzero even when no C1308 included it.
						kAryWS[0, 18] = kAryWS[0, 18] + r.C1319;
						kAryWS[0, 19] = kAryWS[0, 19] + r.C1320;
						kAryWS[0, 4] = kAryWS[0, 4] + r.C1305;
						kAryWS[0, 5] = kAryWS[0, 5] + r.C1306;
						kAryWS[0, 6] = kAryWS[0, 6] + r.C1307;
						// The C1308 total is the sum of each row's subtotal, so the X_NENBUN rule
						// is already applied inside it.
						kAryWS[0, 7] = kAryWS[0, 7] + r.C1308;
						kAryWS[0, 8] = kAryWS[0, 8] + r.C1309;
						// Index 9 is skipped because suffix 10 is neither derived nor totalled.
						// The output list at the end also leaves out item 10.
						kAryWS[0, 10] = kAryWS[0, 10] + r.C1311;
						kAryWS[0, 11] = kAryWS[0, 11] + r.C1312;
						kAryWS[0, 12] = kAryWS[0, 12] + r.C1313;
						kAryWS[0, 13] = kAryWS[0, 13] + r.C1314;
						kAryWS[0, 14] = kAryWS[0, 14] + r.C1315;
						// Group 14xx repeats the 13xx chain term for term and totals into kAryWS
						// row 1. Its sums are published as KMESAI_T_1_2_*.
						r.C1403 = r.C1401 - (decimal)r.C1402;
						// 20210701 ticket:44447 開始
						if (D["X_NENBUN"].I > fukusu_nendo)
							r.C1408 = r.C1404 + r.C1419 + r.C1420 + r.C1405 + r.C1406 + r.C1407;
						else
							r.C1408 = r.C1404 + r.C1419 + r.C1405 + r.C1406 + r.C1407;
						// 20210701 ticket:44447 終了
						r.C1409 = r.C1403 - r.C1408;
						// As in 13xx, C1414 can only be right if C1408 has already been set for
						// this row, a few lines above.
						r.C1414 = r.C1408 + r.C1411 + r.C1412 + r.C1413;
						r.C1415 = r.C1401 - r.C1414;
						// 総和に加算
						kAryWS[1, 0] = kAryWS[1, 0] + r.C1401;
						kAryWS[1, 1] = kAryWS[1, 1] + r.C1402;
						kAryWS[1, 2] = kAryWS[1, 2] + r.C1403;
						kAryWS[1, 3] = kAryWS[1, 3] + r.C1404;
						kAryWS[1, 18] = kAryWS[1, 18] + r.C1419;
						kAryWS[1, 19] = kAryWS[1, 19] + r.C1420;
						kAryWS[1, 4] = kAryWS[1, 4] + r.C1405;
						kAryWS[1, 5] = kAryWS[1, 5] + r.C1406;
						kAryWS[1, 6] = kAryWS[1, 6] + r.C1407;
						kAryWS[1, 7] = kAryWS[1, 7] + r.C1408;
						kAryWS[1, 8] = kAryWS[1, 8] + r.C1409;
						kAryWS[1, 10] = kAryWS[1, 10] + r.C1411;
						kAryWS[1, 11] = kAryWS[1, 11] + r.C1412;
						kAryWS[1, 12] = kAryWS[1, 12] + r.C1413;
						kAryWS[1, 13] = kAryWS[1, 13] + r.C1414;
						kAryWS[1, 14] = kAryWS[1, 14] + r.C1415;
						// Group 15xx totals into kAryWS row 2 and is published as KMESAI_T_1_3_*.
						// For example, the sum of C1519 over all rows lands in KMESAI_T_1_3_19.
						r.C1503 = r.C1501 - (decimal)r.C1502;
						// 20210701 ticket:44447 開始
						if (D["X_NENBUN"].I > fukusu_nendo)
							r.C1508 = r.C1504 + r.C1519 + r.C1520 + r.C1505 + r.C1506 + r.C1507;
						else
							r.C1508 = r.C1504 + r.C1519 + r.C1505 + r.C1506 + r.C1507;
						// 20210701 ticket:44447 終了
						r.C1509 = r.C1503 - r.C1508;
						r.C1514 = r.C1508 + r.C1511 + r.C1512 + r.C1513;
						r.C1515 = r.C1501 - r.C1514;
						// 総和に加算
						kAryWS[2, 0] = kAryWS[2, 0] + r.C1501;
						kAryWS[2, 1] = kAryWS[2, 1] + r.C1502;
						kAryWS[2, 2] = kAryWS[2, 2] + r.C1503;
						kAryWS[2, 3] = kAryWS[2, 3] + r.C1504;
						kAryWS[2, 18] = kAryWS[2, 18] + r.C1519;
						kAryWS[2, 19] = kAryWS[2, 19] + r.C1520;
						kAryWS[2, 4] = kAryWS[2, 4] + r.C1505;
						kAryWS[2, 5] = kAryWS[2, 5] + r.C1506;
						kAryWS[2, 6] = kAryWS[2, 6] + r.C1507;
						kAryWS[2, 7] = kAryWS[2, 7] + r.C1508;
						kAryWS[2, 8] = kAryWS[2, 8] + r.C1509;
						kAryWS[2, 10] = kAryWS[2, 10] + r.C1511;
						kAryWS[2, 11] = kAryWS[2, 11] + r.C1512;
						kAryWS[2, 12] = kAryWS[2, 12] + r.C1513;
						kAryWS[2, 13] = kAryWS[2, 13] + r.C1514;
						kAryWS[2, 14] = kAryWS[2, 14] + r.C1515;
						// Group 16xx totals into kAryWS row 3, which the output loop reads when r_
						// is 4.
						r.C1603 = r.C1601 - (decimal)r.C1602;
						// 20210701 ticket:44447 開始
						if (D["X_NENBUN"].I > fukusu_nendo)
							r.C1608 = r.C1604 + r.C1619 + r.C1620 + r.C1605 + r.C1606 + r.C1607;
						else
							r.C1608 = r.C1604 + r.C1619 + r.C1605 + r.C1606 + r.C1607;
						// 20210701 ticket:44447 終了
						r.C1609 = r.C1603 - r.C1608;
						r.C1614 = r.C1608 + r.C1611 + r.C1612 + r.C1613;
						r.C1615 = r.C1601 - r.C1614;
						// 総和に加算
						kAryWS[3, 0] = kAryWS[3, 0] + r.C1601;
						kAryWS[3, 1] = kAryWS[3, 1] + r.C1602;
						kAryWS[3, 2] = kAryWS[3, 2] + r.C1603;
						kAryWS[3, 3] = kAryWS[3, 3] + r.C1604;
						kAryWS[3, 18] = kAryWS[3, 18] + r.C1619;
						kAryWS[3, 19] = kAryWS[3, 19] + r.C1620;
						kAryWS[3, 4] = kAryWS[3, 4] + r.C1605;
						kAryWS[3, 5] = kAryWS[3, 5] + r.C1606;
						kAryWS[3, 6] = kAryWS[3, 6] + r.C1607;
						kAryWS[3, 7] = kAryWS[3, 7] + r.C1608;
						kAryWS[3, 8] = kAryWS[3, 8] + r.C1609;
						kAryWS[3, 10] = kAryWS[3, 10] + r.C1611;
						kAryWS[3, 11] = kAryWS[3, 11] + r.C1612;
						kAryWS[3, 12] = kAryWS[3, 12] + r.C1613;
						kAryWS[3, 13] = kAryWS[3, 13] + r.C1614;
						kAryWS[3, 14] = kAryWS[3, 14] + r.C1615;
						// Group 17xx totals into kAryWS row 4 and is published as KMESAI_T_1_5_*.
						r.C1703 = r.C1701 - (decimal)r.C1702;
						// 20210701 ticket:44447 開始
						if (D["X_NENBUN"].I > fukusu_nendo)
							r.C1708 = r.C1704 + r.C1719 + r.C1720 + r.C1705 + r.C1706 + r.C1707;
						else
							r.C1708 = r.C1704 + r.C1719 + r.C1705 + r.C1706 + r.C1707;
						// 20210701 ticket:44447 終了
						r.C1709 = r.C1703 - r.C1708;
						r.C1714 = r.C1708 + r.C1711 + r.C1712 + r.C1713;
						r.C1715 = r.C1701 - r.C1714;
						// 総和に加算
						kAryWS[4, 0] = kAryWS[4, 0] + r.C1701;
						kAryWS[4, 1] = kAryWS[4, 1] + r.C1702;
						kAryWS[4, 2] = kAryWS[4, 2] + r.C1703;
						kAryWS[4, 3] = kAryWS[4, 3] + r.C1704;
						kAryWS[4, 18] = kAryWS[4, 18] + r.C1719;
						kAryWS[4, 19] = kAryWS[4, 19] + r.C1720;
						kAryWS[4, 4] = kAryWS[4, 4] + r.C1705;
						kAryWS[4, 5] = kAryWS[4, 5] + r.C1706;
						kAryWS[4, 6] = kAryWS[4, 6] + r.C1707;
						kAryWS[4, 7] = kAryWS[4, 7] + r.C1708;
						kAryWS[4, 8] = kAryWS[4, 8] + r.C1709;
						kAryWS[4, 10] = kAryWS[4, 10] + r.C1711;
						kAryWS[4, 11] = kAryWS[4, 11] + r.C1712;
						kAryWS[4, 12] = kAryWS[4, 12] + r.C1713;
						kAryWS[4, 13] = kAryWS[4, 13] + r.C1714;
						kAryWS[4, 14] = kAryWS[4, 14] + r.C1715;
						// Group 18xx totals into kAryWS row 5, published as KMESAI_T_1_6_*. The
						// X_NENBUN test is evaluated again here, as it is for each group.
						r.C1803 = r.C1801 - (decimal)r.C1802;
						// 20210701 ticket:44447 開始
						if (D["X_NENBUN"].I > fukusu_nendo)
							r.C1808 = r.C1804 + r.C1819 + r.C1820 + r.C1805 + r.C1806 + r.C1807;
						else
							r.C1808 = r.C1804 + r.C1819 + r.C1805 + r.C1806 + r.C1807;
						// 20210701 ticket:44447 終了
						r.C1809 = r.C1803 - r.C1808;
						r.C1814 = r.C1808 + r.C1811 + r.C1812 + r.C1813;
						r.C1815 = r.C1801 - r.C1814;
						// 総和に加算
						kAryWS[5, 0] = kAryWS[5, 0] + r.C1801;
						kAryWS[5, 1] = kAryWS[5, 1] + r.C1802;
						kAryWS[5, 2] = kAryWS[5, 2] + r.C1803;
						kAryWS[5, 3] = kAryWS[5, 3] + r.C1804;
						kAryWS[5, 18] = kAryWS[5, 18] + r.C1819;
						kAryWS[5, 19] = kAryWS[5, 19] + r.C1820;
						kAryWS[5, 4] = kAryWS[5, 4] + r.C1805;
						kAryWS[5, 5] = kAryWS[5, 5] + r.C1806;
						kAryWS[5, 6] = kAryWS[5, 6] + r.C1807;
						kAryWS[5, 7] = kAryWS[5, 7] + r.C1808;
						kAryWS[5, 8] = kAryWS[5, 8] + r.C1809;
						kAryWS[5, 10] = kAryWS[5, 10] + r.C1811;
						kAryWS[5, 11] = kAryWS[5, 11] + r.C1812;
						kAryWS[5, 12] = kAryWS[5, 12] + r.C1813;
						kAryWS[5, 13] = kAryWS[5, 13] + r.C1814;
						kAryWS[5, 14] = kAryWS[5, 14] + r.C1815;
						// Group 19xx totals into kAryWS row 6 and is published as KMESAI_T_1_7_*.
						r.C1903 = r.C1901 - (decimal)r.C1902;
						// 20210701 ticket:44447 開始
						if (D["X_NENBUN"].I > fukusu_nendo)
							r.C1908 = r.C1904 + r.C1919 + r.C1920 + r.C1905 + r.C1906 + r.C1907;
						else
							r.C1908 = r.C1904 + r.C1919 + r.C1905 + r.C1906 + r.C1907;
						// 20210701 ticket:44447 終了
						r.C1909 = r.C1903 - r.C1908;
						r.C1914 = r.C1908 + r.C1911 + r.C1912 + r.C1913;
						r.C1915 = r.C1901 - r.C1914;
						// 総和に加算
						kAryWS[6, 0] = kAryWS[6, 0] + r.C1901;
						kAryWS[6, 1] = kAryWS[6, 1] + r.C1902;
						kAryWS[6, 2] = kAryWS[6, 2] + r.C1903;
						kAryWS[6, 3] = kAryWS[6, 3] + r.C1904;
						kAryWS[6, 18] = kAryWS[6, 18] + r.C1919;
						kAryWS[6, 19] = kAryWS[6, 19] + r.C1920;
						kAryWS[6, 4] = kAryWS[6, 4] + r.C1905;
						kAryWS[6, 5] = kAryWS[6, 5] + r.C1906;
						kAryWS[6, 6] = kAryWS[6, 6] + r.C1907;
						kAryWS[6, 7] = kAryWS[6, 7] + r.C1908;
						kAryWS[6, 8] = kAryWS[6, 8] + r.C1909;
						kAryWS[6, 10] = kAryWS[6, 10] + r.C1911;
						kAryWS[6, 11] = kAryWS[6, 11] + r.C1912;
						kAryWS[6, 12] = kAryWS[6, 12] + r.C1913;
						kAryWS[6, 13] = kAryWS[6, 13] + r.C1914;
						kAryWS[6, 14] = kAryWS[6, 14] + r.C1915;
						// Column names jump from C19xx to C20xx, but the group number stays prefix
						// minus 13, so group 20xx uses kAryWS row 7 and KMESAI_T_1_8_*.
						r.C2003 = r.C2001 - (decimal)r.C2002;
						// 20210701 ticket:44447 開始
						if (D["X_NENBUN"].I > fukusu_nendo)
							r.C2008 = r.C2004 + r.C2019 + r.C2020 + r.C2005 + r.C2006 + r.C2007;
						else
							r.C2008 = r.C2004 + r.C2019 + r.C2005 + r.C2006 + r.C2007;
						// 20210701 ticket:44447 終了
						r.C2009 = r.C2003 - r.C2008;
						r.C2014 = r.C2008 + r.C2011 + r.C2012 + r.C2013;
						r.C2015 = r.C2001 - r.C2014;
						// 総和に加算
						kAryWS[7, 0] = kAryWS[7, 0] + r.C2001;
						kAryWS[7, 1] = kAryWS[7, 1] + r.C2002;
						kAryWS[7, 2] = kAryWS[7, 2] + r.C2003;
						kAryWS[7, 3] = kAryWS[7, 3] + r.C2004;
						kAryWS[7, 18] = kAryWS[7, 18] + r.C2019;
						kAryWS[7, 19] = kAryWS[7, 19] + r.C2020;
						kAryWS[7, 4] = kAryWS[7, 4] + r.C2005;
						kAryWS[7, 5] = kAryWS[7, 5] + r.C2006;
						kAryWS[7, 6] = kAryWS[7, 6] + r.C2007;
						kAryWS[7, 7] = kAryWS[7, 7] + r.C2008;
						kAryWS[7, 8] = kAryWS[7, 8] + r.C2009;
						kAryWS[7, 10] = kAryWS[7, 10] + r.C2011;
						kAryWS[7, 11] = kAryWS[7, 11] + r.C2012;
						kAryWS[7, 12] = kAryWS[7, 12] + r.C2013;
						kAryWS[7, 13] = kAryWS[7, 13] + r.C2014;
						kAryWS[7, 14] = kAryWS[7, 14] + r.C2015;
						// Group 21xx totals into kAryWS row 8 and is published as KMESAI_T_1_9_*.
						r.C2103 = r.C2101 - (decimal)r.C2102;
						// 20210701 ticket:44447 開始
						if (D["X_NENBUN"].I > fukusu_nendo)
							r.C2108 = r.C2104 + r.C2119 + r.C2120 + r.C2105 + r.C2106 + r.C2107;
						else
							r.C2108 = r.C2104 + r.C2119 + r.C2105 + r.C2106 + r.C2107;
						// 20210701 ticket:44447 終了
						r.C2109 = r.C2103 - r.C2108;
						r.C2114 = r.C2108 + r.C2111 + r.C2112 + r.C2113;
						r.C2115 = r.C2101 - r.C2114;
						// 総和に加算
						kAryWS[8, 0] = kAryWS[8, 0] + r.C2101;
						kAryWS[8, 1] = kAryWS[8, 1] + r.C2102;
						kAryWS[8, 2] = kAryWS[8, 2] + r.C2103;
						kAryWS[8, 3] = kAryWS[8, 3] + r.C2104;
						kAryWS[8, 18] = kAryWS[8, 18] + r.C2119;
						kAryWS[8, 19] = kAryWS[8, 19] + r.C2120;
						kAryWS[8, 4] = kAryWS[8, 4] + r.C2105;
						kAryWS[8, 5] = kAryWS[8, 5] + r.C2106;
						kAryWS[8, 6] = kAryWS[8, 6] + r.C2107;
						kAryWS[8, 7] = kAryWS[8, 7] + r.C2108;
						kAryWS[8, 8] = kAryWS[8, 8] + r.C2109;
						kAryWS[8, 10] = kAryWS[8, 10] + r.C2111;
						kAryWS[8, 11] = kAryWS[8, 11] + r.C2112;
						kAryWS[8, 12] = kAryWS[8, 12] + r.C2113;
						kAryWS[8, 13] = kAryWS[8, 13] + r.C2114;
						kAryWS[8, 14] = kAryWS[8, 14] + r.C2115;
						// Group 22xx totals into kAryWS row 9 and is published as KMESAI_T_1_10_*.
						// The output keys have no zero padding, so group numbers reach two digits
						// from here on.
						r.C2203 = r.C2201 - (decimal)r.C2202;
						// 20210701 ticket:44447 開始
						if (D["X_NENBUN"].I > fukusu_nendo)
							r.C2208 = r.C2204 + r.C2219 + r.C2220 + r.C2205 + r.C2206 + r.C2207;
						else
							r.C2208 = r.C2204 + r.C2219 + r.C2205 + r.C2206 + r.C2207;
						// 20210701 ticket:44447 終了
						r.C2209 = r.C2203 - r.C2208;
						r.C2214 = r.C2208 + r.C2211 + r.C2212 + r.C2213;
						r.C2215 = r.C2201 - r.C2214;
						// 総和に加算
						kAryWS[9, 0] = kAryWS[9, 0] + r.C2201;
						kAryWS[9, 1] = kAryWS[9, 1] + r.C2202;
						kAryWS[9, 2] = kAryWS[9, 2] + r.C2203;
						kAryWS[9, 3] = kAryWS[9, 3] + r.C2204;
						kAryWS[9, 18] = kAryWS[9, 18] + r.C2219;
						kAryWS[9, 19] = kAryWS[9, 19] + r.C2220;
						kAryWS[9, 4] = kAryWS[9, 4] + r.C2205;
						kAryWS[9, 5] = kAryWS[9, 5] + r.C2206;
						kAryWS[9, 6] = kAryWS[9, 6] + r.C2207;
						kAryWS[9, 7] = kAryWS[9, 7] + r.C2208;
						kAryWS[9, 8] = kAryWS[9, 8] + r.C2209;
						kAryWS[9, 10] = kAryWS[9, 10] + r.C2211;
						kAryWS[9, 11] = kAryWS[9, 11] + r.C2212;
						kAryWS[9, 12] = kAryWS[9, 12] + r.C2213;
						kAryWS[9, 13] = kAryWS[9, 13] + r.C2214;
						kAryWS[9, 14] = kAryWS[9, 14] + r.C2215;
						// Group 23xx totals into kAryWS row 10 and is published as
						// KMESAI_T_1_11_*.
						r.C2303 = r.C2301 - (decimal)r.C2302;
						// 20210701 ticket:44447 開始
						if (D["X_NENBUN"].I > fukusu_nendo)
							r.C2308 = r.C2304 + r.C2319 + r.C2320 + r.C2305 + r.C2306 + r.C2307;
						else
							r.C2308 = r.C2304 + r.C2319 + r.C2305 + r.C2306 + r.C2307;
						// 20210701 ticket:44447 終了
						r.C2309 = r.C2303 - r.C2308;
						r.C2314 = r.C2308 + r.C2311 + r.C2312 + r.C2313;
						r.C2315 = r.C2301 - r.C2314;
						// 総和に加算
						kAryWS[10, 0] = kAryWS[10, 0] + r.C2301;
						kAryWS[10, 1] = kAryWS[10, 1] + r.C2302;
						kAryWS[10, 2] = kAryWS[10, 2] + r.C2303;
						kAryWS[10, 3] = kAryWS[10, 3] + r.C2304;
						kAryWS[10, 18] = kAryWS[10, 18] + r.C2319;
						kAryWS[10, 19] = kAryWS[10, 19] + r.C2320;
						kAryWS[10, 4] = kAryWS[10, 4] + r.C2305;
						kAryWS[10, 5] = kAryWS[10, 5] + r.C2306;
						kAryWS[10, 6] = kAryWS[10, 6] + r.C2307;
						kAryWS[10, 7] = kAryWS[10, 7] + r.C2308;
						kAryWS[10, 8] = kAryWS[10, 8] + r.C2309;
						kAryWS[10, 10] = kAryWS[10, 10] + r.C2311;
						kAryWS[10, 11] = kAryWS[10, 11] + r.C2312;
						kAryWS[10, 12] = kAryWS[10, 12] + r.C2313;
						kAryWS[10, 13] = kAryWS[10, 13] + r.C2314;
						kAryWS[10, 14] = kAryWS[10, 14] + r.C2315;
						// Group 24xx totals into kAryWS row 11 and is published as
						// KMESAI_T_1_12_*.
						r.C2403 = r.C2401 - (decimal)r.C2402;
						// 20210701 ticket:44447 開始
						if (D["X_NENBUN"].I > fukusu_nendo)
							r.C2408 = r.C2404 + r.C2419 + r.C2420 + r.C2405 + r.C2406 + r.C2407;
						else
							r.C2408 = r.C2404 + r.C2419 + r.C2405 + r.C2406 + r.C2407;
						// 20210701 ticket:44447 終了
						r.C2409 = r.C2403 - r.C2408;
						r.C2414 = r.C2408 + r.C2411 + r.C2412 + r.C2413;
						r.C2415 = r.C2401 - r.C2414;
						// 総和に加算
						kAryWS[11, 0] = kAryWS[11, 0] + r.C2401;
						kAryWS[11, 1] = kAryWS[11, 1] + r.C2402;
						kAryWS[11, 2] = kAryWS[11, 2] + r.C2403;
						kAryWS[11, 3] = kAryWS[11, 3] + r.C2404;
						kAryWS[11, 18] = kAryWS[11, 18] + r.C2419;
						kAryWS[11, 19] = kAryWS[11, 19] + r.C2420;
						kAryWS[11, 4] = kAryWS[11, 4] + r.C2405;
						kAryWS[11, 5] = kAryWS[11, 5] + r.C2406;
						kAryWS[11, 6] = kAryWS[11, 6] + r.C2407;
						kAryWS[11, 7] = kAryWS[11, 7] + r.C2408;
						kAryWS[11, 8] = kAryWS[11, 8] + r.C2409;
						kAryWS[11, 10] = kAryWS[11, 10] + r.C2411;
						kAryWS[11, 11] = kAryWS[11, 11] + r.C2412;
						kAryWS[11, 12] = kAryWS[11, 12] + r.C2413;
						kAryWS[11, 13] = kAryWS[11, 13] + r.C2414;
						kAryWS[11, 14] = kAryWS[11, 14] + r.C2415;
						// Group 25xx totals into kAryWS row 12 and is published as
						// KMESAI_T_1_13_*.
						r.C2503 = r.C2501 - (decimal)r.C2502;
						// 20210701 ticket:44447 開始
						if (D["X_NENBUN"].I > fukusu_nendo)
							r.C2508 = r.C2504 + r.C2519 + r.C2520 + r.C2505 + r.C2506 + r.C2507;
						else
							r.C2508 = r.C2504 + r.C2519 + r.C2505 + r.C2506 + r.C2507;
						// 20210701 ticket:44447 終了
						r.C2509 = r.C2503 - r.C2508;
						r.C2514 = r.C2508 + r.C2511 + r.C2512 + r.C2513;
						r.C2515 = r.C2501 - r.C2514;
						// 総和に加算
						kAryWS[12, 0] = kAryWS[12, 0] + r.C2501;
						kAryWS[12, 1] = kAryWS[12, 1] + r.C2502;
						kAryWS[12, 2] = kAryWS[12, 2] + r.C2503;
						kAryWS[12, 3] = kAryWS[12, 3] + r.C2504;
						kAryWS[12, 18] = kAryWS[12, 18] + r.C2519;
						kAryWS[12, 19] = kAryWS[12, 19] + r.C2520;
						kAryWS[12, 4] = kAryWS[12, 4] + r.C2505;
						kAryWS[12, 5] = kAryWS[12, 5] + r.C2506;
						kAryWS[12, 6] = kAryWS[12, 6] + r.C2507;
						kAryWS[12, 7] = kAryWS[12, 7] + r.C2508;
						kAryWS[12, 8] = kAryWS[12, 8] + r.C2509;
						kAryWS[12, 10] = kAryWS[12, 10] + r.C2511;
						kAryWS[12, 11] = kAryWS[12, 11] + r.C2512;
						kAryWS[12, 12] = kAryWS[12, 12] + r.C2513;
						kAryWS[12, 13] = kAryWS[12, 13] + r.C2514;
						kAryWS[12, 14] = kAryWS[12, 14] + r.C2515;
						// Group 26xx totals into kAryWS row 13 and is published as
						// KMESAI_T_1_14_*.
						r.C2603 = r.C2601 - (decimal)r.C2602;
						// 20210701 ticket:44447 開始
						if (D["X_NENBUN"].I > fukusu_nendo)
							r.C2608 = r.C2604 + r.C2619 + r.C2620 + r.C2605 + r.C2606 + r.C2607;
						else
							r.C2608 = r.C2604 + r.C2619 + r.C2605 + r.C2606 + r.C2607;
						// 20210701 ticket:44447 終了
						r.C2609 = r.C2603 - r.C2608;
						r.C2614 = r.C2608 + r.C2611 + r.C2612 + r.C2613;
						r.C2615 = r.C2601 - r.C2614;
						// 総和に加算
						kAryWS[13, 0] = kAryWS[13, 0] + r.C2601;
						kAryWS[13, 1] = kAryWS[13, 1] + r.C2602;
						kAryWS[13, 2] = kAryWS[13, 2] + r.C2603;
						kAryWS[13, 3] = kAryWS[13, 3] + r.C2604;
						kAryWS[13, 18] = kAryWS[13, 18] + r.C2619;
						kAryWS[13, 19] = kAryWS[13, 19] + r.C2620;
						kAryWS[13, 4] = kAryWS[13, 4] + r.C2605;
						kAryWS[13, 5] = kAryWS[13, 5] + r.C2606;
						kAryWS[13, 6] = kAryWS[13, 6] + r.C2607;
						kAryWS[13, 7] = kAryWS[13, 7] + r.C2608;
						kAryWS[13, 8] = kAryWS[13, 8] + r.C2609;
						kAryWS[13, 10] = kAryWS[13, 10] + r.C2611;
						kAryWS[13, 11] = kAryWS[13, 11] + r.C2612;
						kAryWS[13, 12] = kAryWS[13, 12] + r.C2613;
						kAryWS[13, 13] = kAryWS[13, 13] + r.C2614;
						kAryWS[13, 14] = kAryWS[13, 14] + r.C2615;
						// Group 27xx totals into kAryWS row 14 and is published as
						// KMESAI_T_1_15_*.
						r.C2703 = r.C2701 - (decimal)r.C2702;
						// 20210701 ticket:44447 開始
						if (D["X_NENBUN"].I > fukusu_nendo)
							r.C2708 = r.C2704 + r.C2719 + r.C2720 + r.C2705 + r.C2706 + r.C2707;
						else
							r.C2708 = r.C2704 + r.C2719 + r.C2705 + r.C2706 + r.C2707;
						// 20210701 ticket:44447 終了
						r.C2709 = r.C2703 - r.C2708;
						r.C2714 = r.C2708 + r.C2711 + r.C2712 + r.C2713;
						r.C2715 = r.C2701 - r.C2714;
						// 総和に加算
						kAryWS[14, 0] = kAryWS[14, 0] + r.C2701;
						kAryWS[14, 1] = kAryWS[14, 1] + r.C2702;
						kAryWS[14, 2] = kAryWS[14, 2] + r.C2703;
						kAryWS[14, 3] = kAryWS[14, 3] + r.C2704;
						kAryWS[14, 18] = kAryWS[14, 18] + r.C2719;
						kAryWS[14, 19] = kAryWS[14, 19] + r.C2720;
						kAryWS[14, 4] = kAryWS[14, 4] + r.C2705;
						kAryWS[14, 5] = kAryWS[14, 5] + r.C2706;
						kAryWS[14, 6] = kAryWS[14, 6] + r.C2707;
						kAryWS[14, 7] = kAryWS[14, 7] + r.C2708;
						kAryWS[14, 8] = kAryWS[14, 8] + r.C2709;
						kAryWS[14, 10] = kAryWS[14, 10] + r.C2711;
						kAryWS[14, 11] = kAryWS[14, 11] + r.C2712;
						kAryWS[14, 12] = kAryWS[14, 12] + r.C2713;
						kAryWS[14, 13] = kAryWS[14, 13] + r.C2714;
						kAryWS[14, 14] = kAryWS[14, 14] + r.C2715;
						// Group 28xx totals into kAryWS row 15 and is published as
						// KMESAI_T_1_16_*.
						r.C2803 = r.C2801 - (decimal)r.C2802;
						// 20210701 ticket:44447 開始
						if (D["X_NENBUN"].I > fukusu_nendo)
							r.C2808 = r.C2804 + r.C2819 + r.C2820 + r.C2805 + r.C2806 + r.C2807;
						else
							r.C2808 = r.C2804 + r.C2819 + r.C2805 + r.C2806 + r.C2807;
						// 20210701 ticket:44447 終了
						r.C2809 = r.C2803 - r.C2808;
						r.C2814 = r.C2808 + r.C2811 + r.C2812 + r.C2813;
						r.C2815 = r.C2801 - r.C2814;
						// 総和に加算
						kAryWS[15, 0] = kAryWS[15, 0] + r.C2801;
						kAryWS[15, 1] = kAryWS[15, 1] + r.C2802;
						kAryWS[15, 2] = kAryWS[15, 2] + r.C2803;
						kAryWS[15, 3] = kAryWS[15, 3] + r.C2804;
						kAryWS[15, 18] = kAryWS[15, 18] + r.C2819;
						kAryWS[15, 19] = kAryWS[15, 19] + r.C2820;
						kAryWS[15, 4] = kAryWS[15, 4] + r.C2805;
						kAryWS[15, 5] = kAryWS[15, 5] + r.C2806;
						kAryWS[15, 6] = kAryWS[15, 6] + r.C2807;
						kAryWS[15, 7] = kAryWS[15, 7] + r.C2808;
						kAryWS[15, 8] = kAryWS[15, 8] + r.C2809;
						kAryWS[15, 10] = kAryWS[15, 10] + r.C2811;
						kAryWS[15, 11] = kAryWS[15, 11] + r.C2812;
						kAryWS[15, 12] = kAryWS[15, 12] + r.C2813;
						kAryWS[15, 13] = kAryWS[15, 13] + r.C2814;
						kAryWS[15, 14] = kAryWS[15, 14] + r.C2815;
						// Group 29xx totals into kAryWS row 16 and is published as
						// KMESAI_T_1_17_*.
						r.C2903 = r.C2901 - (decimal)r.C2902;
						// 20210701 ticket:44447 開始
						if (D["X_NENBUN"].I > fukusu_nendo)
							r.C2908 = r.C2904 + r.C2919 + r.C2920 + r.C2905 + r.C2906 + r.C2907;
						else
							r.C2908 = r.C2904 + r.C2919 + r.C2905 + r.C2906 + r.C2907;
						// 20210701 ticket:44447 終了
						r.C2909 = r.C2903 - r.C2908;
						r.C2914 = r.C2908 + r.C2911 + r.C2912 + r.C2913;
						r.C2915 = r.C2901 - r.C2914;
						// 総和に加算
						kAryWS[16, 0] = kAryWS[16, 0] + r.C2901;
						kAryWS[16, 1] = kAryWS[16, 1] + r.C2902;
						kAryWS[16, 2] = kAryWS[16, 2] + r.C2903;
						kAryWS[16, 3] = kAryWS[16, 3] + r.C2904;
						kAryWS[16, 18] = kAryWS[16, 18] + r.C2919;
						kAryWS[16, 19] = kAryWS[16, 19] + r.C2920;
						kAryWS[16, 4] = kAryWS[16, 4] + r.C2905;
						kAryWS[16, 5] = kAryWS[16, 5] + r.C2906;
						kAryWS[16, 6] = kAryWS[16, 6] + r.C2907;
						kAryWS[16, 7] = kAryWS[16, 7] + r.C2908;
						kAryWS[16, 8] = kAryWS[16, 8] + r.C2909;
						kAryWS[16, 10] = kAryWS[16, 10] + r.C2911;
						kAryWS[16, 11] = kAryWS[16, 11] + r.C2912;
						kAryWS[16, 12] = kAryWS[16, 12] + r.C2913;
						kAryWS[16, 13] = kAryWS[16, 13] + r.C2914;
						kAryWS[16, 14] = kAryWS[16, 14] + r.C2915;
						// Group 30xx is the last one. It fills kAryWS row 17, the final row of the
						// 18-row array, and is published as KMESAI_T_1_18_*, the top value of r_.
						r.C3003 = r.C3001 - (decimal)r.C3002;
						// 20210701 ticket:44447 開始
						if (D["X_NENBUN"].I > fukusu_nendo)
							r.C3008 = r.C3004 + r.C3019 + r.C3020 + r.C3005 + r.C3006 + r.C3007;
						else
							r.C3008 = r.C3004 + r.C3019 + r.C3005 + r.C3006 + r.C3007;
						// 20210701 ticket:44447 終了
						r.C3009 = r.C3003 - r.C3008;
						r.C3014 = r.C3008 + r.C3011 + r.C3012 + r.C3013;
						r.C3015 = r.C3001 - r.C3014;
						// 総和に加算
						kAryWS[17, 0] = kAryWS[17, 0] + r.C3001;
						kAryWS[17, 1] = kAryWS[17, 1] + r.C3002;
						kAryWS[17, 2] = kAryWS[17, 2] + r.C3003;
						kAryWS[17, 3] = kAryWS[17, 3] + r.C3004;
						kAryWS[17, 18] = kAryWS[17, 18] + r.C3019;
						kAryWS[17, 19] = kAryWS[17, 19] + r.C3020;
						kAryWS[17, 4] = kAryWS[17, 4] + r.C3005;
						kAryWS[17, 5] = kAryWS[17, 5] + r.C3006;
						kAryWS[17, 6] = kAryWS[17, 6] + r.C3007;
						kAryWS[17, 7] = kAryWS[17, 7] + r.C3008;
						kAryWS[17, 8] = kAryWS[17, 8] + r.C3009;
						kAryWS[17, 10] = kAryWS[17, 10] + r.C3011;
						kAryWS[17, 11] = kAryWS[17, 11] + r.C3012;
						kAryWS[17, 12] = kAryWS[17, 12] + r.C3013;
						kAryWS[17, 13] = kAryWS[17, 13] + r.C3014;
						// After this line every group's cells in kAryWS include the current row,
						// so they hold totals over all rows visited so far.
						kAryWS[17, 14] = kAryWS[17, 14] + r.C3015;

						// EndEdit commits every assigned column for this row, derived columns
						// included, before the next row is read.
						r.EndEdit();
					}

					// 各テーブル下に総和表示
					int[] intAryKomoku = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 11, 12, 13, 14, 15, 19, 20 };
					// r_ runs from 1 to 18, one value per group, and item numbers are one-based,
					// hence r_ - 1 and item - 1 as indexes. intAryKomoku lists the 16 totalled
					// suffixes, so 18 × 16 = 288 keys are assigned on every call, zeros included.
					// Example: r_ = 3 with item 19 copies kAryWS[2, 18], the sum of C1519, into
					// KMESAI_T_1_3_19.
					for (int r_ = 1; r_ < 19; r_++)
						for (int c_ = 0; c_ < intAryKomoku.Length; c_++)
							D["KMESAI_T_1_" + r_.ToString() + "_" + intAryKomoku[c_].ToString()].C = kAryWS[r_ - 1, intAryKomoku[c_] - 1];
				}
				#endregion				
			}
			catch
			{
				// throw; rethrows the same exception with its original stack trace, so callers see
				// it exactly as if no try block were present.
				throw;
			}
		}
	}
}
