using System;
using System.Data;
using System.IO;
using System.Linq;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.MahoujinCommon2;
using Xunit;

namespace Hand.Fendevio.Hotei37.Tests
{
    /// <summary>
    /// Text import: the import manager's formats (saved slots, shown items, keys) and the read
    /// error report of ReadErrorMessageBuilder.
    /// </summary>
    public class TextIOTests
    {
        [Fact]
        public void SavedFormatIsLoadedBackIntoANewImport()
        {
            var setting = ConfigManager.GetInstance().Setting.HoteiSetting;
            var before = setting.Syain2;
            try
            {
                var first = new TextImportManager(0, TextImportManager.SamePersonJudgeType.社員Noと氏名) { ImportType = TextImportManager.InputType.社員情報, InputPatern = 2 };
                first.ImportPatern.PaternName = "給与ソフト";
                first.ImportPatern.TitleRowIndex = 1;
                first.ImportPatern.StartRowIndex = 1;
                first.ImportPatern.MappingData.Items.Add(new MappingItem(0, 1, "社員番号"));
                first.ImportPatern.MappingData.Items.Add(new MappingItem(1, 3, "氏名"));
                first.SaveConfig(null);
                first.ImportPatern.MappingData.Items.Clear();

                var next = new TextImportManager(0, TextImportManager.SamePersonJudgeType.社員Noと氏名) { ImportType = TextImportManager.InputType.社員情報, InputPatern = 2 };
                next.LoadConfig();

                Assert.False(setting.Syain2.IsEmpty);
                Assert.Equal("給与ソフト", next.ImportPatern.PaternName);
                Assert.Equal(1, next.ImportPatern.StartRowIndex);
                Assert.Equal(3, next.GetColumnIndex(1));
                Assert.Equal(1, next.GetColumnIndex(0));
                Assert.Equal(0, next.GetColumnIndex(4));
            }
            finally
            {
                setting.Syain2 = before;
            }
        }

        [Fact]
        public void SplitNameFormatShowsSurnameAndGivenNameAsKeys()
        {
            var manager = new TextImportManager(0, TextImportManager.SamePersonJudgeType.社員Noと氏名) { ImportType = TextImportManager.InputType.社員情報 };
            manager.ImportPatern.Shimei = 1;

            Assert.True(manager.IsHiddenRow(1));
            Assert.False(manager.IsHiddenRow(2));
            Assert.False(manager.IsHiddenRow(3));
            Assert.Equal("", manager.ImportItems[1, 2]);
            Assert.Equal("true", manager.ImportItems[2, 2]);

            manager.ImportPatern.Shimei = 0;
            Assert.False(manager.IsHiddenRow(1));
            Assert.True(manager.IsHiddenRow(2));
            Assert.Equal("true", manager.ImportItems[1, 2]);
            Assert.Equal("", manager.ImportItems[2, 2]);
        }

        [Fact]
        public void NameOnlyJudgeDropsTheEmployeeNumberItem()
        {
            var manager = new TextImportManager(0, TextImportManager.SamePersonJudgeType.氏名のみ) { ImportType = TextImportManager.InputType.給与データ };

            Assert.Equal("", manager.GetItemMei("0"));
            Assert.Equal("氏名", manager.GetItemMei("1"));
        }

        [Fact]
        public void ReadErrorsAreGroupedByKindAndFileWithLinesCountedFromOne()
        {
            var builder = new ReadErrorMessageBuilder(new Hand.Fendevio.FendevioCommon2.MessageManager());
            Assert.False(builder.ErrorExists());

            // Data type error (1) of the critical table, rows given from 0 as ImportClass does.
            builder.AddErrorMessage(1, "syain.csv", new[] { new[] { "支給額", "4" } }, true);
            builder.AddErrorMessage(1, "syain.csv", new[] { new[] { "社会保険料", "6" } }, true);

            Assert.True(builder.ErrorExists());
            Assert.Single(builder.ErrorMessageList);
            string text = builder.GetErrorMessageString();
            Assert.Contains("【データ型変換エラー】", text);
            Assert.Contains("1. syain.csv", text);
            Assert.Contains("支給額(5行目)", text);
            Assert.Contains("社会保険料(7行目)", text);
        }
    }

    /// <summary>
    /// Reading a CSV file into the data as the import wizard does: ImportClass.ImportData reads the
    /// file, the manager holds the format, ImportClass.Execute checks the lines and loads them.
    /// </summary>
    public class ImportClassTests
    {
        private class Answering : Hand.Fendevio.FendevioCommon2.MessageManager
        {
            public string Shown = "";
            protected override void Show(MessageInfo m) { Shown += m.ID + ":" + m.MessageDetail + ";"; m.Result = m.AcceptButton; }
        }

        /// <summary>Imports an employee CSV (heading line, then 社員番号 and 氏名) into D_.</summary>
        private static bool ImportEmployees(DataManager D_, string csv_)
        {
            string path = Path.Combine(Path.GetTempPath(), "ImportClassTests" + Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(path, csv_, System.Text.Encoding.GetEncoding(932));
            try
            {
                var manager = new TextImportManager(0, TextImportManager.SamePersonJudgeType.社員Noと氏名) { ImportType = TextImportManager.InputType.社員情報, FileName = path };
                Assert.True(ImportClass.ImportData(path, manager.ImportTable, true, D_.MessageManKobetu));
                manager.ImportPatern.TitleRowIndex = 1;
                manager.ImportPatern.StartRowIndex = 1;
                manager.ImportPatern.MappingData.Items.Add(new MappingItem(0, 1, "社員番号"));
                manager.ImportPatern.MappingData.Items.Add(new MappingItem(1, 2, "氏名"));
                manager.Key1Index = 1;
                manager.Key2Index = 2;
                manager.Key3Index = -1;
                return new ImportClass(manager, D_).Execute();
            }
            finally
            {
                File.Delete(path);
            }
        }

        private static DataManager NewData()
        {
            var D = new DataManager();
            D.NewData();
            D.MessageManKobetu = new Answering();
            return D;
        }

        [Fact]
        public void CsvLinesAreImportedIntoTheEmployeeTable()
        {
            DataManager D = NewData();

            Assert.True(ImportEmployees(D, "社員番号,氏名\r\n12,山田 太郎\r\n"));

            DataRow employee = D.T.Tables["KSYAIN1"].Rows.Cast<DataRow>().Single();
            Assert.Equal(12m, employee["C11"]);
            Assert.Equal("山田 太郎", employee["C14"]);
        }

        [Fact]
        public void BadLineIsReportedAndNothingIsImported()
        {
            DataManager D = NewData();

            Assert.False(ImportEmployees(D, "社員番号,氏名\r\nabc,鈴木 花子\r\n"));

            string shown = ((Answering)D.MessageManKobetu).Shown;
            Assert.StartsWith("HOTEI032:", shown);
            Assert.Contains("【データ型変換エラー】", shown);
            Assert.Contains("社員No.(2行目)", shown);
            Assert.Equal(0, D.T.Tables["KSYAIN1"].Rows.Count);
        }
    }

    /// <summary>
    /// 出力 and 読込 of the entered tables (FormTextIO, as FormMain opens it): what is written reads back
    /// unchanged. Messages are answered without a dialog.
    /// </summary>
    public class FormTextIOTests
    {
        private class Answering : Hand.Fendevio.FendevioCommon2.MessageManager
        {
            protected override void Show(MessageInfo m) { m.Result = m.AcceptButton; }
        }

        [Fact]
        public void ExportedEmployeesReadBackUnchanged()
        {
            var D = new DataManager();
            D.NewData();
            DataTable employees = D.T.Tables["KSYAIN1"];
            DataRow row = employees.NewRow();
            row["VIEWIDX"] = 1;
            row["C14"] = "山田, \"太郎\"";
            employees.Rows.Add(row);
            string[] before = employees.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();
            string dir = Path.Combine(Path.GetTempPath(), "FormTextIOTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                var export = new FormTextIO(null, FormTextIO.TextIO.出力, D, new Answering(), null) { Folder = dir };
                export.Check("KSYAIN1", true);
                Assert.True(export.Execute());
                employees.Rows.Clear();

                var import = new FormTextIO(null, FormTextIO.TextIO.読込, D, new Answering(), null) { Folder = dir };
                import.Check("KSYAIN1", true);
                Assert.True(import.Execute());

                Assert.Equal(before, employees.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray());
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
