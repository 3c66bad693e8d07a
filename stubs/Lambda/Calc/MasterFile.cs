// Stand-in for the maker's shared libraries: the e-filing master file (cities and tax offices by code)
// and the common configuration that names it, as the product's calculation code calls them
// (CalculateMain, CalculateDENSHI). The maker's master data is not part of this build: Load reads the
// file when it exists (a data set written as XML, tables City{PREF, CODE, NAME} and Jimusyo{CITY, CODE,
// NAME, FROM, TO}); without it every lookup finds nothing.
using System;
using System.Data;
using System.IO;

namespace Hand.Fendevio.Athena.DenshiMaster2
{
    public partial class MasterFileLibrary
    {
        private static DataSet _master = new DataSet();

        /// <summary>Reads the master file; a missing file leaves the master empty.</summary>
        public static void Load(string path_)
        {
            DataSet ds = new DataSet();
            if (!string.IsNullOrEmpty(path_) && File.Exists(path_)) ds.ReadXml(path_);
            _master = ds;
        }

        private static DataRow[] Find(string table_, string column_, string value_)
        {
            DataTable t = _master.Tables[table_];
            if (t == null || !t.Columns.Contains(column_)) return new DataRow[0];
            return t.Select(column_ + " = '" + (value_ ?? "").Replace("'", "''") + "'", "CODE");
        }

        private static string[,] ToList(DataRow[] rows_)
        {
            // Display text in column 0, stored code in column 1.
            string[,] list = new string[rows_.Length, 2];
            for (int i = 0; i < rows_.Length; i++)
            {
                list[i, 0] = rows_[i]["NAME"].ToString();
                list[i, 1] = rows_[i]["CODE"].ToString();
            }
            return list;
        }

        /// <summary>The prefecture code of a city code (its first two digits).</summary>
        public string GetPrefectureCode(string cityCode_)
        {
            DataRow[] rows = Find("City", "CODE", cityCode_);
            return rows.Length > 0 ? rows[0]["PREF"].ToString() : "";
        }

        /// <summary>The cities of a prefecture.</summary>
        public string[,] GetCityList(string prefectureCode_, bool withBlank_)
        {
            return ToList(Find("City", "PREF", prefectureCode_));
        }

        /// <summary>The tax offices of a city valid on a date (yyyyMMdd).</summary>
        public string[,] GetJimusyoList(string cityCode_, string date_, string kind_)
        {
            DataRow[] rows = Array.FindAll(Find("Jimusyo", "CITY", cityCode_),
                r => (!r.Table.Columns.Contains("FROM") || string.CompareOrdinal(r["FROM"].ToString(), date_) <= 0)
                  && (!r.Table.Columns.Contains("TO") || r["TO"].ToString() == "" || string.CompareOrdinal(date_, r["TO"].ToString()) <= 0));
            return ToList(rows);
        }

        public string GetCityName(string cityCode_)
        {
            DataRow[] rows = Find("City", "CODE", cityCode_);
            return rows.Length > 0 ? rows[0]["NAME"].ToString() : "";
        }

        public string GetJimusyoName(string jimusyoCode_)
        {
            DataRow[] rows = Find("Jimusyo", "CODE", jimusyoCode_);
            return rows.Length > 0 ? rows[0]["NAME"].ToString() : "";
        }
    }
}

namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>The common configuration of the maker's programs: where the master file lies.</summary>
    public partial class FendevioCommonConfigManager
    {
        private static FendevioCommonConfigManager _instance;

        public static FendevioCommonConfigManager GetInstance()
        {
            if (_instance == null) _instance = new FendevioCommonConfigManager();
            return _instance;
        }

        /// <summary>The master file beside the program.</summary>
        public string MasterFilePath { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Master.xml");
    }
}
