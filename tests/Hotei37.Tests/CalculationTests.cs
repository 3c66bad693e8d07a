using System;
using System.Data;
using System.IO;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;
using Xunit;

namespace Hand.Fendevio.Hotei37.Tests
{
    /// <summary>CalculateMain's order lists and their calculators are static and shared: the tests that
    /// recalculate run alone, never beside another test class.</summary>
    [CollectionDefinition("CalculateMain", DisableParallelization = true)]
    public class CalculateMainCollection { }

    /// <summary>
    /// Recalculation as the program joins it: the data manager finds CalculateMain itself and runs it
    /// after each edit of a table row (from the edited form to the end of the order). Rows are entered
    /// with InvokeEvent off, as the program does for bulk entry, and the last edit runs the calculation.
    /// Expected values are worked out from the calculation code (tax tables in CalculateKOBETU1,
    /// HoteiUtility, CalculateTAISYK) for the tax year X_NENBUN 7.
    /// </summary>
    [Collection("CalculateMain")]
    public class CalculationTests
    {
        // One data manager for every test, as the program keeps one and starts each new file with NewData;
        // it creates its CalculateMain once (the order lists are static and grow with every instance).
        private static readonly DataManager Shared = new DataManager();

        private static DataManager NewData()
        {
            DataManager D = Shared;
            D.InvokeEvent = false;
            D.NewData();
            D.InvokeEvent = false;
            D["X_NENBUN"].I = 7;
            return D;
        }

        private static DataRow NewRow(DataManager D, string table, params object[] columnValues)
        {
            DataRow row = D.T.Tables[table].NewRow();
            for (int i = 0; i < columnValues.Length; i += 2) row[(string)columnValues[i]] = columnValues[i + 1];
            return row;
        }

        private static DataRow Add(DataManager D, string table, params object[] columnValues)
        {
            DataRow row = NewRow(D, table, columnValues);
            D.T.Tables[table].Rows.Add(row);
            return row;
        }

        private static decimal N(DataRow row, string column) { return Convert.ToDecimal(row[column]); }

        private static int A(DataRow row, string column) { return Convert.ToInt32(row["A_" + column]); }

        [Fact]
        public void YearEndAdjustment_SalarySocialInsuranceAndOneDependant_GiveTheAdjustedTax()
        {
            DataManager D = NewData();
            D.InvokeEvent = true;
            // Adding the employee runs the calculation from KSYAIN on; it creates the employee's KOBETU rows.
            Add(D, "KSYAIN1", "VIEWIDX", 1, "C1", 1);
            Assert.Equal(1, D.T.Tables["KOBETU1"].Rows.Count);
            Assert.Equal(1, D.T.Tables["KOBETU6"].Rows.Count);

            D.InvokeEvent = false;
            DataRow k1 = D.T.Tables["KOBETU1"].Rows[0];
            for (int month = 0; month < 12; month++)
            {
                k1["C" + (161 + month)] = 45000m;   // social insurance
                k1["C" + (231 + month)] = 6000m;    // tax withheld
                if (month < 11) k1["C" + (141 + month)] = 300000m;   // salary
            }
            // One dependant born 平成10.5.10: 27 years old in the tax year, no income.
            DataRow k2 = D.T.Tables["KOBETU2"].Rows[0];
            k2["C1980"] = "平";
            k2["C1981"] = 10;
            k2["C445"] = 5;
            k2["C446"] = 10;

            D.InvokeEvent = true;
            k1["C152"] = 300000m;   // December's salary: the edit recalculates from KOBETU1 on

            DataRow k5 = D.T.Tables["KOBETU5"].Rows[0];
            DataRow k6 = D.T.Tables["KOBETU6"].Rows[0];
            Assert.Equal(3600000m, N(k1, "C154"));
            Assert.Equal(540000m, N(k1, "C174"));
            Assert.Equal(1m, N(k5, "C1051"));                  // subject to the year-end adjustment
            Assert.Equal(3600000m, N(k5, "C1005"));
            Assert.Equal(2440000m, N(k5, "C1007"));            // 900 x 4,000 x 0.8 - 440,000
            Assert.Equal("一般", k2["C449"].ToString());
            Assert.Equal(380000m, N(k2, "C451"));
            Assert.Equal(880000m, N(k5, "C1049"));             // basic deduction, income up to 3,360,000
            Assert.Equal(1800000m, N(k5, "C1016"));            // 540,000 + 380,000 + 880,000
            Assert.Equal(640000m, N(k5, "C1017"));             // taxable income, 1,000 yen floor
            Assert.Equal(32000m, N(k5, "C1018"));              // 5 %
            Assert.Equal(32600m, N(k5, "C1023"));              // x 1.021, 100 yen floor
            Assert.Equal(72000m, N(k5, "C1006"));
            Assert.Equal(39400m, N(k5, "C1024"));              // refund
            Assert.Equal(1, A(k5, "C1045"));                   // excess, not shortfall
            Assert.Equal(5, A(k5, "C1046"));
            Assert.Equal(3600000m, N(k6, "C1066"));            // withholding slip
            Assert.Equal(32600m, N(k6, "C1070"));
            // The totals table's salary section, summed from the slips.
            Assert.Equal(1m, D["GHOTEI_T_2_1_1"].C);
            Assert.Equal(3600000m, D["GHOTEI_T_2_1_3"].C);
            Assert.Equal(32600m, D["GHOTEI_T_2_1_4"].C);
        }

        [Fact]
        public void EmployeeAttributes_FollowTheEntriesAndTheMunicipality()
        {
            DataManager D = NewData();
            // A municipality entered by name (no code in C17, so CalculateKSITYO keeps the typed C11).
            Add(D, "KSITYO1", "VIEWIDX", 1, "C1", 1, "C11", "千代田区", "C18", "麹町税務署");
            DataRow a = Add(D, "KSYAIN1", "VIEWIDX", 1, "C1", 1, "C2", 1, "C23", 0, "C39", "入力", "C40", "入力",
                "C33", "平", "C28", 40, "C41", 5, "C55", "", "C56", 1990, "C53", 4, "C54", 1);
            DataRow b = NewRow(D, "KSYAIN1", "VIEWIDX", 2, "C1", 2, "C2", 0, "C23", 1, "C39", "本店", "C33", "令", "C28", 5, "C41", 3);

            D.InvokeEvent = true;
            D.T.Tables["KSYAIN1"].Rows.Add(b);   // the edit recalculates from KSYAIN on

            Assert.Equal(1, A(a, "C39"));          // C23 = 0 closes and blanks C39/C40
            Assert.Equal("", a["C39"].ToString());
            Assert.Equal(1, A(a, "C41"));          // 平40 is after the tax year (7 + 30)
            Assert.Equal(0m, N(a, "C41"));
            Assert.Equal("千代田区", a["C19"].ToString());   // from the municipality of C2
            Assert.Equal("麹町税務署", a["C22"].ToString());
            Assert.Equal("平", a["C51"].ToString());              // 1990 given in western years
            Assert.Equal(2m, N(a, "C52"));

            Assert.Equal(2, A(b, "C39"));
            Assert.Equal("本店", b["C39"].ToString());
            Assert.Equal(2, A(b, "C41"));
            Assert.Equal(3m, N(b, "C41"));
            Assert.Equal("", b["C19"].ToString());                // no municipality
        }

        [Fact]
        public void FeePayments_AreSummedIntoTheTotalsTable()
        {
            DataManager D = NewData();
            D.InvokeEvent = true;
            Add(D, "KJUKYU1", "VIEWIDX", 1, "C1", 1);   // the payee's fee row is created
            Assert.Equal(1, D.T.Tables["HOUSYU1"].Rows.Count);

            D.InvokeEvent = false;
            Add(D, "GOTRAN1", "VIEWIDX", 1, "C1", 1, "C304", "２ 弁護士・税理士等", "C305", "顧問料", "C309", 300000m, "C310", 30630m);
            Add(D, "GOTRAN1", "VIEWIDX", 2, "C1", 1, "C304", "２ 弁護士・税理士等", "C305", "顧問料", "C309", 300000m, "C310", 30630m);
            DataRow last = NewRow(D, "GOTRAN1", "VIEWIDX", 3, "C1", 1, "C304", "１ 原稿料・作曲料等", "C305", "原稿料", "C309", 100000m, "C310", 10210m);
            D.InvokeEvent = true;
            D.T.Tables["GOTRAN1"].Rows.Add(last);

            Assert.Equal(89790m, N(last, "C312"));    // paid less withheld
            Assert.Equal(700000m, D["GOTRAN_T_1_1_1"].C);
            Assert.Equal(71470m, D["GOTRAN_T_1_1_2"].C);
            DataRow h = D.T.Tables["HOUSYU1"].Rows[0];
            Assert.Equal(600000m, N(h, "C115"));
            Assert.Equal(61260m, N(h, "C117"));
            Assert.Equal(100000m, N(h, "C125"));
            Assert.Equal(700000m, N(h, "C173"));
            Assert.Equal(1m, D["GHOTEI_T_4_1_1"].C);
            Assert.Equal(1m, D["GHOTEI_T_4_1_2"].C);
            Assert.Equal(100000m, D["GHOTEI_T_4_3_1"].C);
            Assert.Equal(10210m, D["GHOTEI_T_4_4_1"].C);
            Assert.Equal(600000m, D["GHOTEI_T_4_3_2"].C);
            Assert.Equal(61260m, D["GHOTEI_T_4_4_2"].C);
            Assert.Equal(2m, D["GHOTEI_T_4_1_9"].C);
            Assert.Equal(700000m, D["GHOTEI_T_4_3_9"].C);
            Assert.Equal(71470m, D["GHOTEI_T_4_4_9"].C);
        }

        private static DataRow RetirementRow(DataManager D, string startEra)
        {
            return NewRow(D, "TAISYK1", "VIEWIDX", 1, "C2", 1, "C24", 1, "C25", 1, "C31", 10000000m,
                "C63", startEra, "C64", 22, "C65", 4, "C66", 1, "C68", "令", "C69", 7, "C70", 3, "C71", 31);
        }

        [Fact]
        public void RetirementIncome_GetsTheServiceDeductionAndTheTax()
        {
            DataManager D = NewData();
            Add(D, "KSITYO1", "VIEWIDX", 1, "C1", 1, "C11", "千代田区", "C18", "麹町税務署");
            DataRow r = RetirementRow(D, "平");
            D.InvokeEvent = true;
            D.T.Tables["TAISYK1"].Rows.Add(r);

            Assert.Equal(15m, N(r, "C61"));          // 平成22.4.1 to 令和7.3.31
            Assert.Equal(600m, N(r, "C60"));         // 40 x 15, in 10,000 yen
            Assert.Equal(104652m, N(r, "C32"));      // (10,000,000 - 6,000,000) / 2 = 2,000,000; (x 10 % - 97,500) x 1.021
            Assert.Equal(120000m, N(r, "C33"));      // 6 %
            Assert.Equal(80000m, N(r, "C34"));       // 4 %
            Assert.Equal(10000000m, N(r, "C81"));
            Assert.Equal("千代田区", r["C301"].ToString());       // the municipality of C2
            Assert.Equal("麹町税務署", r["C303"].ToString());
            Assert.Equal(1m, D["GHOTEI_T_3_1_1"].C);
            Assert.Equal(10000000m, D["GHOTEI_T_3_1_2"].C);
            Assert.Equal(104652m, D["GHOTEI_T_3_1_3"].C);
        }

        [Fact]
        public void RetirementIncome_WithAnEmptyStartDate_CountsNoYearsOfService()
        {
            DataManager D = NewData();
            DataRow r = RetirementRow(D, "");
            D.InvokeEvent = true;
            D.T.Tables["TAISYK1"].Rows.Add(r);

            Assert.Equal(0m, N(r, "C61"));
            Assert.Equal(0m, N(r, "C60"));
            // With no years the short-service rule applies: 1,500,000 + (10,000,000 - 3,000,000) = 8,500,000,
            // taxed at 23 % - 636,000 = 1,319,000, x 1.021.
            Assert.Equal(1346699m, N(r, "C32"));
            Assert.Equal(510000m, N(r, "C33"));
        }

        [Fact]
        public void EditInALaterForm_LeavesEarlierFormsAlone_UntilAllExecute()
        {
            // Another data manager recalculates first and so makes its own CalculateMain: its order lists
            // must not add a second set after which a later form's edit would rerun the earlier forms.
            DataManager other = new DataManager();
            other.NewData();
            other.ForcedInvokeCalculate();

            DataManager D = NewData();
            DataRow a = Add(D, "KSYAIN1", "VIEWIDX", 1, "C1", 1, "C23", 0, "C39", "入力");
            DataRow r = RetirementRow(D, "平");
            D.InvokeEvent = true;
            D.T.Tables["TAISYK1"].Rows.Add(r);   // runs from TAISYK on: KSYAIN comes earlier

            Assert.Equal(15m, N(r, "C61"));
            Assert.Equal("入力", a["C39"].ToString());
            Assert.Equal(0, D.T.Relations.Count);

            D.InvokeEvent = false;
            CalculateMain.AllExecute(D, EventArgs.Empty);

            Assert.Equal("", a["C39"].ToString());
            Assert.Equal(1, D.T.Tables["KOBETU1"].Rows.Count);
            Assert.Equal(0, D.T.Relations.Count);
        }

        [Fact]
        public void ZeirishiCalcExecute_RunsOnlyTheTaxAgentForm_WhileAHeaderEditRunsEveryForm()
        {
            DataManager D = NewData();
            DataRow a = Add(D, "KSYAIN1", "VIEWIDX", 1, "C1", 1, "C23", 0, "C39", "入力");
            D["X_ZEIMUSHOzeimushoNM"].S = "麹町";

            CalculateMain.ZeirishiCalcExecute(D, EventArgs.Empty);

            Assert.Equal("麹町税務署長", D["KZDAIR_T_1_1_5"].S);
            Assert.Equal(7, D["KZDAIR_T_5_9_3"].I);
            Assert.Equal("入力", a["C39"].ToString());

            D.InvokeEvent = true;
            D["X_ZEIMUSHOzeimushoNM"].S = "神田";   // an "X_" field recalculates from the first form on

            Assert.Equal("神田税務署長", D["KZDAIR_T_1_1_5"].S);
            Assert.Equal("", a["C39"].ToString());
        }

        [Fact]
        public void PayerCityCodeEdit_IsCalculated_WhenTheMasterFileCannotBeRead()
        {
            // A damaged master file beside the program: the calculation of a data manager made now cannot load it.
            string master = FendevioCommonConfigManager.GetInstance().MasterFilePath;
            File.WriteAllText(master, "<NewDataSet><City>");
            try
            {
                DataManager D = new DataManager();
                D.NewData();
                D.InvokeEvent = false;
                D["KKIHON_T_1_1_8"].I = 0;   // municipalities chosen by their codes
                DataRow r = Add(D, "KSITYO1", "VIEWIDX", 1, "C1", 1);
                D.InvokeEvent = true;
                r["C17"] = "131016";   // the city code: its name is looked up, then the municipalities recalculate

                Assert.Equal(1, A(r, "C11"));
            }
            finally { File.Delete(master); }
        }

        [Fact]
        public void CorrectionData_KeepsTheEnteredDependantCounts_WhenTheFirstIsEmpty()
        {
            DataManager D = NewData();
            D["KKIHON_T_1_1_7"].I = 1;   // correction data (訂正分)
            D.InvokeEvent = true;
            Add(D, "KSYAIN1", "VIEWIDX", 1, "C1", 1);
            DataRow k7 = D.T.Tables["KOBETU7"].Rows[0];

            D.InvokeEvent = false;
            k7["C1217"] = "";
            k7["C1218"] = "2";
            D.InvokeEvent = true;
            k7["C1219"] = "1";   // the edit recalculates from KOBETU6 on

            Assert.Equal("0", k7["C1217"].ToString());
            Assert.Equal("2", k7["C1218"].ToString());
            Assert.Equal("1", k7["C1219"].ToString());
            Assert.Equal("0", k7["C1226"].ToString());
        }
    }
}
