using System.Collections.Generic;
using System.Data;
using System.Linq;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.MahoujinCipher;
using Xunit;

namespace Hand.Fendevio.Hotei37.Tests
{
    /// <summary>
    /// Reports built as the preview builds them (PrintHotei.Load, SetSelectedItems of the row shown,
    /// a HandDocument of the report's forms), drawn page by page; the values are read off the drawn
    /// items. Data: two employees with their year-end rows, one municipality, two recipients and
    /// two payment records of the first one.
    /// </summary>
    public class PrintTests
    {
        private static DataManager NewData()
        {
            // The data manager as FormMain sets it up, with its personal-number store.
            DataManager d = new DataManager();
            d.CipherD = new CipherDataManager();
            d.LinkD = new LinkDataManager();
            d.Version = "2.0";
            d.Edition = 2025;
            d.Ban = "37";
            d.NewData();
            d.InvokeEvent = false;
            d["X_NENBUN"].I = 6;
            d["KKIHON_T_3_1_1"].S = "payer-0001";

            d.CreateInitDBRows("KSITYO1", 1);
            Enter(d.T.Tables["KSITYO1"].Rows[0], "C1", 1);
            Enter(d.T.Tables["KSITYO1"].Rows[0], "C11", "千代田区");

            string[] names = { "山田太郎", "田中花子" };
            foreach (string table in new[] { "KSYAIN1", "KOBETU1", "KOBETU2", "KOBETU5", "KOBETU6", "KOBETU7" })
                d.CreateInitDBRows(table, 2);
            for (int i = 0; i < 2; i++)
            {
                DataRow employee = d.T.Tables["KSYAIN1"].Select("VIEWIDX = " + (i + 1))[0];
                Enter(employee, "C1", i + 1);
                Enter(employee, "C2", 1);
                Enter(employee, "C13", names[i]);
                // The personal number's ID; the number itself is in the number store.
                Enter(employee, "C34", "emp-" + (i + 1));
                DataRow number = d.CipherD.T.Tables["NUMBER1"].NewRow();
                number["mynumber_id"] = "emp-" + (i + 1);
                number["mynumber"] = "12345678901" + (i + 1);
                number["tablename"] = "社員";
                d.CipherD.T.Tables["NUMBER1"].Rows.Add(number);
            }

            // Two recipients, and two payment records of the first one.
            string[] recipients = { "鈴木一郎", "佐藤次郎" };
            d.CreateInitDBRows("KJUKYU1", 2);
            d.CreateInitDBRows("HOUSYU1", 2);
            for (int i = 0; i < 2; i++)
            {
                DataRow recipient = d.T.Tables["KJUKYU1"].Select("VIEWIDX = " + (i + 1))[0];
                Enter(recipient, "C1", i + 1);
                Enter(recipient, "C12", recipients[i]);
            }
            d.CreateInitDBRows("GOTRAN1", 2);
            decimal[] amounts = { 300000m, 200000m };
            decimal[] taxes = { 30630m, 20420m };
            for (int i = 0; i < 2; i++)
            {
                DataRow payment = d.T.Tables["GOTRAN1"].Select("VIEWIDX = " + (i + 1))[0];
                Enter(payment, "C1", 1);
                Enter(payment, "C304", "原稿料");
                Enter(payment, "C309", amounts[i]);
                Enter(payment, "C310", taxes[i]);
            }
            d.InvokeEvent = true;
            d.ForcedInvokeCalculate();
            return d;
        }

        /// <summary>A value typed into a screen cell: the value, and the cell marked as entered.</summary>
        private static void Enter(DataRow row_, string column_, object value_)
        {
            row_[column_] = value_;
            if (row_.Table.Columns.Contains("A_" + column_)) row_["A_" + column_] = (byte)FieldAttribute.Edit;
        }

        /// <summary>The items of every page of a report previewed on the given row.</summary>
        private static List<List<OutRecClass>> Preview(DataManager d, string id_, int row_)
        {
            PrintClass report = PrintHotei.Load(id_, d, true);
            report.SetSelectedItems(row_);
            var document = new HandDocument { PrintMode = PrintMode.Print, DocumentName = report.DocumentName };
            document.DrawClassList.AddRange(report.DrawClasses);
            document.RenderPages().ForEach(b => b.Dispose());
            return document.Pages;
        }

        private static string Text(IEnumerable<OutRecClass> page_, string field_)
        {
            OutRecClass item = page_.FirstOrDefault(o => o.FieldName.ToString() == field_);
            Assert.True(item != null, field_ + " is not on the page");
            return item.IsPrint ? string.Join("", item.Text) : null;
        }

        [Fact]
        public void WithholdingSlipPrintsTheEmployeeTheYearThePayerIdAndTheMaskedNumber()
        {
            DataManager d = NewData();
            d[HoteiUtility.PRINT12].I = 1;

            List<List<OutRecClass>> pages = Preview(d, "GENHYO_20", 2);

            // The preview adds the GENHYO_21 sheet of the same person (KOBETU6 C1062 = 0).
            Assert.Equal(2, pages.Count);
            Assert.Equal("田中花子", Text(pages[0], "KSYAIN_D_1_C13"));
            Assert.Equal("7", Text(pages[0], "X_NENBUN"));
            // KOBETU6 C1303 is the payer's number ID, copied from KKIHON_T_3_1_1 by CalculateKOBETU6.
            Assert.Equal("payer-0001", Text(pages[0], "KOBETU_D_2_C1303"));
            // The personal number prints masked (PRINT12 = 1).
            Assert.Equal("************", Text(pages[0], "KSYAIN_D_1_C34"));
            Assert.Equal("田中花子", Text(pages[1], "KSYAIN_D_1_C13"));
        }

        [Fact]
        public void SummaryTablePrintsTheMunicipalityOnTheUpperHalfOnly()
        {
            DataManager d = NewData();

            List<OutRecClass> page = Preview(d, "SOKATU", 1).Single();

            Assert.Equal("千代田区", Text(page, "KSITYO_D_1_C11"));
            // C67 = 0: one municipality per sheet, the lower half stays empty.
            Assert.Equal("", Text(page, "KSITYO_D_2_C11"));
            Assert.Equal("7", Text(page, "X_NENBUN"));
        }

        [Fact]
        public void FeeStatementPrintsTheRecipientAndThePaymentsAddedUp()
        {
            DataManager d = NewData();

            List<OutRecClass> first = Preview(d, "HOUSYU", 1).Single();
            List<OutRecClass> second = Preview(d, "HOUSYU", 2).Single();

            // The recipient is copied from KJUKYU1, the payments are added up from GOTRAN1.
            Assert.Equal("鈴木一郎", Text(first, "HOUSYU_D_1_C12"));
            Assert.Equal("原稿料", Text(first, "HOUSYU_D_1_C111"));
            Assert.Equal("500,000", Text(first, "HOUSYU_D_1_C115"));
            Assert.Equal("51,050", Text(first, "HOUSYU_D_1_C117"));
            Assert.Equal("佐藤次郎", Text(second, "HOUSYU_D_1_C12"));
            // No payment: the tax of the line prints no zero.
            Assert.Equal("", Text(second, "HOUSYU_D_1_C117"));
        }
    }
}
