/*
 * Saves a `DataManager`'s data to a file and loads it into a second, freshly built manager, so
 * each assertion reads values that came back from disk and not from memory. The first test
 * round-trips header fields, a field attribute, the file's version and edition, detail rows and
 * the personal-number rows kept in `CipherD`. The second test saves under edition 2024 and loads
 * into a 2025 manager. xUnit builds a new instance for each test, so every test gets its own
 * temporary folder from the constructor, and `Dispose` deletes that folder afterwards.
 */
using System;
using System.Data;
using System.IO;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.MahoujinCipher;
using Xunit;

namespace Hand.Fendevio.Hotei37.Tests
{
    public class DataCoreTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits without dashes, so no two test instances share a
        /// folder.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "datacore-" + Guid.NewGuid().ToString("N"));

        public DataCoreTests() { Directory.CreateDirectory(_dir); }
        public void Dispose() { Directory.Delete(_dir, true); }

        // The data manager as FormMain.InitializeComponent.cs sets it up, with its personal-number store.
        private static DataManager NewManager()
        {
            // Both managers in a round trip come from here, so `Version`, `Edition` and `Ban`
            // match unless a test changes them afterwards, as the second test does.
            DataManager d = new DataManager();
            d.CipherD = new CipherDataManager();
            d.Version = "2.0";
            d.Edition = 2025;
            d.Ban = "37";
            d.InvokeEvent = false;
            return d;
        }

        [Fact]
        public void NewDataSavedAndOpenedKeepsHeaderFieldsRowsAndPersonalNumbers()
        {
            DataManager d = NewManager();
            // `NewData` comes first; fields set after it are what `Save` writes.
            d.NewData();
            string dataId = CipherUtility.UuidCreate();
            d["KKIHON_T_3_1_1"].SS = dataId;
            d["X_TYOSYUGIMUSYANM"].S = "株式会社テスト";
            d["X_NENBUN"].I = 7;
            d["KKIHON_T_1_1_4"].SS = "0";
            d["KKIHON_T_1_1_10"].A = FieldAttribute.BACKUP;
            d.CreateInitDBRows("KSYAIN1", 2);
            // The empty filter selects every row, sorted by `VIEWIDX`. The reopened manager finds
            // `employees[1]` again by `VIEWIDX = 2`, so the test expects indexes counted from 1.
            DataRow[] employees = d.T.Tables["KSYAIN1"].Select("", "VIEWIDX");
            employees[1]["C12"] = "山田太郎";
            d.SetCurrentRow(employees[1]);
            // The personal numbers sit in `CipherD`'s own DataSet, not in `d.T`, so `Save` has to
            // carry a second DataSet.
            DataTable numbers = d.CipherD.T.Tables["NUMBER1"];
            DataRow number = numbers.NewRow();
            number["mynumber_id"] = "id-1";
            number["mynumber"] = "123456789018";
            number["tablename"] = "社員";
            numbers.Rows.Add(number);
            string path = Path.Combine(_dir, "data.hotei");

            d.Save(path);
            DataManager e = NewManager();
            e.Load(path);

            Assert.IsType<DB>(e.T);
            Assert.Equal(dataId, e["KKIHON_T_3_1_1"].S);
            Assert.Equal("株式会社テスト", e["X_TYOSYUGIMUSYANM"].S);
            Assert.Equal(7, e["X_NENBUN"].I);
            Assert.Equal(FieldAttribute.BACKUP, e["KKIHON_T_1_1_10"].A);
            Assert.Equal("2.0", e.FileVersion);
            // `Edition` was set as the integer 2025, but the file reports it back as the string
            // "2025".
            Assert.Equal("2025", e.FileEdition);
            Assert.Equal(2, e.T.Tables["KSYAIN1"].Rows.Count);
            // The key `KSYAIN_D_1_C12` reads C12 of the current `KSYAIN1` row, so that row is
            // chosen first.
            e.SetCurrentRow(e.T.Tables["KSYAIN1"].Select("VIEWIDX = 2")[0]);
            Assert.Equal("山田太郎", e["KSYAIN_D_1_C12"].S);
            Assert.Equal("123456789018", e.CipherD.T.Tables["NUMBER1"].Select("mynumber_id = 'id-1'")[0]["mynumber"]);
            // Loading a file leaves the data unmodified.
            Assert.False(e.Modified);
        }

        [Fact]
        public void OpeningLastEditionsFile_MovesItsDataIntoThisEditionsDataSet()
        {
            DataManager old = NewManager();
            old.Edition = 2024;
            old.Version = "1.0";
            old.NewData();
            old["X_TYOSYUGIMUSYANM"].S = "株式会社前年";
            old.CreateInitDBRows("KSYAIN1", 1);
            old.T.Tables["KSYAIN1"].Rows[0]["C12"] = "鈴木花子";
            string path = Path.Combine(_dir, "last.hotei");
            old.Save(path);

            DataManager d = NewManager();
            d.Load(path);

            // `FileEdition` gives the 2024 written in the file, not the 2025 this manager was
            // built with.
            Assert.Equal("2024", d.FileEdition);
            Assert.Equal("株式会社前年", d["X_TYOSYUGIMUSYANM"].S);
            Assert.Equal("鈴木花子", d.T.Tables["KSYAIN1"].Rows[0]["C12"]);
            // The `MainMenu` table is never filled by the test, yet it must have rows after
            // loading.
            Assert.NotEqual(0, d.T.Tables["MainMenu"].Rows.Count);
        }
    }
}
