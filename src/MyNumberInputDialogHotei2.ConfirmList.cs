/*
 * Builds a printable confirmation list of the form's number entries and shows a preview of it.
 * MakeDataSet adds a table named "CFMLST" and walks eight grids in a fixed order, adding one row
 * per grid row. After each row it calls MakeDataSet_Teisei, which may append one extra row. Both
 * methods share one VIEWIDX counter, passed by ref, so numbering runs unbroken across the whole
 * table. MynumberCfmListPreview hands the filled DataSet to PrintHotei by that same table name, so
 * MakeDataSet must run on the set first.
 */
using Hand.Fendevio.Lambda.MyNumberInput;
using System;
using System.Data;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// まいなんばーいんぷつだいあろぐほていばん
    /// </summary>
    public partial class MyNumberInputDialogHotei2 : FormMyNumberBase
    {
        /// <summary>
        /// 出力用のデータテーブルの作成
        /// </summary>
        /// <param name="dataSet_"></param>
        protected override void MakeDataSet(DataSet dataSet_)
        {
            // Any failure while building the table is rethrown as a LambdaException with the
            // original exception inside. This includes a grid row that lacks one of the columns
            // read below.
            try
            {
                // Tables.Add fails if the set already holds a table named "CFMLST", so each call
                // needs a DataSet without it. The preview later finds the table by this exact
                // name.
                DataTable outTable = dataSet_.Tables.Add("CFMLST");
                // All row kinds share this column set. A column a section never assigns stays
                // DBNull; for example, "基本情報" rows leave No, FuyoName and Zokugara empty.
                outTable.Columns.Add("VIEWIDX" , typeof(int));
                outTable.Columns.Add("Target"  , typeof(string));
                outTable.Columns.Add("No"      , typeof(string));
                outTable.Columns.Add("Name"    , typeof(string));
                outTable.Columns.Add("FuyoName", typeof(string));
                outTable.Columns.Add("Zokugara", typeof(string));
                outTable.Columns.Add("Mynumber", typeof(string));
                outTable.Columns.Add("Year"    , typeof(string));
                outTable.Columns.Add("Month"   , typeof(string));
                outTable.Columns.Add("Day"     , typeof(string));
                outTable.Columns.Add("Error"   , typeof(string));

                // Starts at 1 and is never reset between sections. If grid3 has two rows and the
                // first gets an extra row, they take 1, 2 (extra) and 3, and the first grid1 row
                // takes 4.
                int viewIndex = 1;

                // 基本情報
                foreach (Infragistics.Win.UltraWinDataSource.UltraDataRow ultraRow in mynumberGrid3.Uds.Rows)
                {
                    // NewRow only gives a row with the table's schema; it joins the table when
                    // Rows.Add is called.
                    DataRow row = outTable.NewRow();

                    row["VIEWIDX"] = viewIndex++;
                    row["Target"] = "基本情報";
                    row["Name"] = ultraRow["shimei"];
                    row["Mynumber"] = ultraRow["Number"];

                    // The row goes in by ref together with the DeleteDay text. A DBNull DeleteDay
                    // reaches SetDeleteDate as an empty string, because DBNull.ToString returns
                    // "".
                    this.SetDeleteDate(ultraRow["DeleteDay"].ToString(), ref row);

                    // An empty Number, DBNull included, always marks the row "未登録" and ignores
                    // Bikou. Any other number copies Bikou as the error text.
                    row["Error"] = (ultraRow["Number"].ToString() == "") ? "未登録" : ultraRow["Bikou"];

                    // add
                    outTable.Rows.Add(row);
                    // This call comes after Rows.Add, so any extra row lands directly beneath the
                    // row it came from. It inherits that row's Target, Name, FuyoName and
                    // Zokugara.
                    this.MakeDataSet_Teisei(outTable, ultraRow, ref viewIndex, row);
                }

                // 社員情報
                foreach (Infragistics.Win.UltraWinDataSource.UltraDataRow ultraRow in mynumberGrid1.Uds.Rows)
                {
                    // This section is the only one that fills FuyoName and Zokugara, taken from
                    // shimei2 and zokugara.
                    DataRow row = outTable.NewRow();

                    row["VIEWIDX"] = viewIndex++;
                    row["Target"] = "社員情報";
                    row["No"] = ultraRow["No"];
                    row["Name"] = ultraRow["shimei"];
                    row["FuyoName"] = ultraRow["shimei2"];
                    row["Zokugara"] = ultraRow["zokugara"];
                    row["Mynumber"] = ultraRow["Number"];

                    this.SetDeleteDate(ultraRow["DeleteDay"].ToString(), ref row);

                    row["Error"] = (ultraRow["Number"].ToString() == "") ? "未登録" : ultraRow["Bikou"];

                    // add
                    outTable.Rows.Add(row);
                    this.MakeDataSet_Teisei(outTable, ultraRow, ref viewIndex, row);
                }

                // 退職所得
                foreach (Infragistics.Win.UltraWinDataSource.UltraDataRow ultraRow in mynumberGrid4.Uds.Rows)
                {
                    // These sections differ from the employee section only in the Target label and
                    // the grid they read.
                    DataRow row = outTable.NewRow();

                    row["VIEWIDX"] = viewIndex++;
                    row["Target"] = "退職所得";
                    row["No"] = ultraRow["No"];
                    row["Name"] = ultraRow["shimei"];
                    row["Mynumber"] = ultraRow["Number"];

                    this.SetDeleteDate(ultraRow["DeleteDay"].ToString(), ref row);

                    row["Error"] = (ultraRow["Number"].ToString() == "") ? "未登録" : ultraRow["Bikou"];

                    // add
                    outTable.Rows.Add(row);
                    this.MakeDataSet_Teisei(outTable, ultraRow, ref viewIndex, row);
                }

                // 報酬料金等
                foreach (Infragistics.Win.UltraWinDataSource.UltraDataRow ultraRow in mynumberGrid5.Uds.Rows)
                {
                    DataRow row = outTable.NewRow();

                    row["VIEWIDX"] = viewIndex++;
                    row["Target"] = "報酬料金等";
                    row["No"] = ultraRow["No"];
                    row["Name"] = ultraRow["shimei"];
                    row["Mynumber"] = ultraRow["Number"];

                    this.SetDeleteDate(ultraRow["DeleteDay"].ToString(), ref row);

                    row["Error"] = (ultraRow["Number"].ToString() == "") ? "未登録" : ultraRow["Bikou"];

                    // add
                    outTable.Rows.Add(row);
                    this.MakeDataSet_Teisei(outTable, ultraRow, ref viewIndex, row);
                }

                // 不動産
                foreach (Infragistics.Win.UltraWinDataSource.UltraDataRow ultraRow in mynumberGrid6.Uds.Rows)
                {
                    DataRow row = outTable.NewRow();

                    row["VIEWIDX"] = viewIndex++;
                    row["Target"] = "不動産";
                    row["No"] = ultraRow["No"];
                    row["Name"] = ultraRow["shimei"];
                    row["Mynumber"] = ultraRow["Number"];

                    this.SetDeleteDate(ultraRow["DeleteDay"].ToString(), ref row);

                    row["Error"] = (ultraRow["Number"].ToString() == "") ? "未登録" : ultraRow["Bikou"];

                    // add
                    outTable.Rows.Add(row);
                    this.MakeDataSet_Teisei(outTable, ultraRow, ref viewIndex, row);
                }

                // 非居住者（給与等）
                foreach (Infragistics.Win.UltraWinDataSource.UltraDataRow ultraRow in mynumberGrid7.Uds.Rows)
                {
                    DataRow row = outTable.NewRow();

                    row["VIEWIDX"] = viewIndex++;
                    row["Target"] = "非居住者（給与等）";
                    row["No"] = ultraRow["No"];
                    row["Name"] = ultraRow["shimei"];
                    row["Mynumber"] = ultraRow["Number"];

                    this.SetDeleteDate(ultraRow["DeleteDay"].ToString(), ref row);

                    row["Error"] = (ultraRow["Number"].ToString() == "") ? "未登録" : ultraRow["Bikou"];

                    // add
                    outTable.Rows.Add(row);
                    this.MakeDataSet_Teisei(outTable, ultraRow, ref viewIndex, row);
                }

                // 非居住者（使用料）
                foreach (Infragistics.Win.UltraWinDataSource.UltraDataRow ultraRow in mynumberGrid8.Uds.Rows)
                {
                    DataRow row = outTable.NewRow();

                    row["VIEWIDX"] = viewIndex++;
                    row["Target"] = "非居住者（使用料）";
                    row["No"] = ultraRow["No"];
                    row["Name"] = ultraRow["shimei"];
                    row["Mynumber"] = ultraRow["Number"];

                    this.SetDeleteDate(ultraRow["DeleteDay"].ToString(), ref row);

                    row["Error"] = (ultraRow["Number"].ToString() == "") ? "未登録" : ultraRow["Bikou"];

                    // add
                    outTable.Rows.Add(row);
                    this.MakeDataSet_Teisei(outTable, ultraRow, ref viewIndex, row);
                }

                // 配当等
                foreach (Infragistics.Win.UltraWinDataSource.UltraDataRow ultraRow in mynumberGrid2.Uds.Rows)
                {
                    // mynumberGrid2 is read last, so its "配当等" rows get the highest VIEWIDX values
                    // even though the grid number is low.
                    DataRow row = outTable.NewRow();

                    row["VIEWIDX"] = viewIndex++;
                    row["Target"] = "配当等";
                    row["No"] = ultraRow["No"];
                    row["Name"] = ultraRow["shimei"];
                    row["Mynumber"] = ultraRow["Number"];

                    this.SetDeleteDate(ultraRow["DeleteDay"].ToString(), ref row);

                    row["Error"] = (ultraRow["Number"].ToString() == "") ? "未登録" : ultraRow["Bikou"];

                    // add
                    outTable.Rows.Add(row);
                    this.MakeDataSet_Teisei(outTable, ultraRow, ref viewIndex, row);
                }
            }
            catch (Exception ex)
            {
                // The caller gets this message, with the real cause kept as the inner exception.
                throw new Hand.Fendevio.MahoujinCommon2.LambdaException("一覧データ作成中エラー", ex);
            }
        }

        /// <summary>
        /// 訂正関係の行数を設定
        /// </summary>
        /// <param name="table_"></param>
        /// <param name="ultraRow_"></param>
        /// <param name="viewIndex_"></param>
        /// <param name="row_"></param>
        private void MakeDataSet_Teisei(DataTable table_, Infragistics.Win.UltraWinDataSource.UltraDataRow ultraRow_, ref int viewIndex_, DataRow row_)
        {
            // All three tests must hold: teiseiSrcKey is not empty, it equals Key, and it differs
            // from teiseiKey. With Key "A", teiseiSrcKey "A" and teiseiKey "B", a row is added. If
            // teiseiKey is also "A", or teiseiSrcKey is empty, nothing is added and the counter is
            // unchanged.
            if (ultraRow_["teiseiSrcKey"].ToString() != ""
                && ultraRow_["teiseiSrcKey"].ToString() == ultraRow_["Key"].ToString()
                && ultraRow_["teiseiSrcKey"].ToString() != ultraRow_["teiseiKey"].ToString())
            {
                // Each call adds at most one row.
                DataRow row = table_.NewRow();

                // Incrementing the ref parameter moves the caller's counter on, so the next grid
                // row does not reuse this number.
                row["VIEWIDX"] = viewIndex_++;
                // Identity fields come from the row just added, not from the grid row. No and the
                // Year, Month and Day columns are left empty here.
                row["Target"] = row_["Target"];
                row["Name"] = row_["Name"];
                row["FuyoName"] = row_["FuyoName"];
                row["Zokugara"] = row_["Zokugara"];
                // This row shows teiseiNumber rather than Number and always carries the fixed text
                // "無効分".
                row["Mynumber"] = ultraRow_["teiseiNumber"];
                row["Error"] = "無効分";

                // add
                table_.Rows.Add(row);
            }
        }

        /// <summary>
        /// 出力のプレビュー
        /// </summary>
        /// <param name="dataSet_"></param>
        protected override void MynumberCfmListPreview(DataSet dataSet_)
        {
            try
            {
                // The printer is built over the whole DataSet and the form's MessageMan. this.D
                // goes in as DataManager before Preview is called.
                PrintHotei printhotei = new PrintHotei(dataSet_, this.MessageMan);
                printhotei.DataManager = this.D;
                printhotei.IsInjiSetteiButton = true;            //印字設定ボタンを表示するか
                // The table name must match the one MakeDataSet adds. The -1 and null arguments
                // are passed as they stand.
                printhotei.Preview("CFMLST", -1, null);
            }
            catch (Exception ex)
            {
                throw new Hand.Fendevio.MahoujinCommon2.LambdaException("一覧表プレビューエラー", ex);
            }
        }

        private string GetTableName(string gridName_)
        {
            // These labels are the same strings MakeDataSet writes into Target, so a label changed
            // in one place should be changed in the other.
            switch (gridName_)
            {
                case "mynumberGrid3":
                    return "基本情報";

                case "mynumberGrid1":
                    return "社員情報";

                case "mynumberGrid4":
                    return "退職所得";

                case "mynumberGrid5":
                    return "報酬料金等";

                case "mynumberGrid6":
                    return "不動産";

                case "mynumberGrid7":
                    return "非居住者（給与等）";

                case "mynumberGrid8":
                    return "非居住者（使用料）";

                case "mynumberGrid2":
                    return "配当等";

                default:
                    // Any grid name not listed returns an empty string instead of throwing.
                    return "";
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on the disposing path, and only if they were created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form is disposed in both cases, whether or not disposing is true.
            base.Dispose(disposing);
        }
    }
}
