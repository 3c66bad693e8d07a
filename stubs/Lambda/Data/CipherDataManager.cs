// Stand-in for the maker's cipher library (Hand.Fendevio.FendevioCipher / Hand.Fendevio.MahoujinCipher,
// one library under two names): the personal-number store (table NUMBER1), kept apart from the data
// and written encrypted into the data file. Written from the product's callers.
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.FendevioCipher
{
    /// <summary>The personal-number store: a data manager whose data set holds table NUMBER1
    /// (as the product's data set defines it) and a Main table for its own system fields.</summary>
    public partial class CipherDataManager : DataManager
    {
        public const string NumberTableName = "NUMBER1";
        /// <summary>Key of the encrypted part of the data file.</summary>
        public string Password { get; set; } = "Hand.Fendevio.Lambda.CipherStore";

        public Hand.Fendevio.MahoujinCommon2.ProductType Procuct { get; set; }
        public bool IsKanriTool { get; set; }
        /// <summary>Next display index of the personal-number grids.</summary>
        public int MyNumberGrid_ViewIndex { get; set; }
        public int MyNumberGrid_ViewIndexHoshi { get; set; }

        public CipherDataManager() { InvokeEvent = false; }

        public string GetPassword() { return Password; }

        protected override bool HasCalculation { get { return false; } }

        protected override DataSet CreateDataSet()
        {
            DataSet s = new DataSet("Cipher");
            DataTable number = null;
            Type t = FindDataSetType();
            if (DataSetFactory != null || t != null)
            {
                using (DataSet db = DataSetFactory != null ? DataSetFactory() : (DataSet)Activator.CreateInstance(t))
                    if (db.Tables.Contains(NumberTableName)) number = db.Tables[NumberTableName].Clone();
            }
            if (number == null)
            {
                number = new DataTable(NumberTableName);
                number.Columns.Add("mynumber_id", typeof(string)).DefaultValue = "";
                number.Columns.Add("mynumber", typeof(string)).DefaultValue = "";
                number.Columns.Add("tablename", typeof(string)).DefaultValue = "";
                number.Columns.Add("VIEWIDX", typeof(int)).DefaultValue = 0;
            }
            s.Tables.Add(number);
            s.Tables.Add(new DataTable(MainTableName));
            return s;
        }

        internal byte[] WriteProtected()
        {
            return Encrypt(WriteSet(T), GetPassword());
        }

        internal void ReadProtected(byte[] blob, string path)
        {
            DataSet s = CreateDataSet();
            if (blob != null && blob.Length > 0) ReadSet(s, Decrypt(blob, GetPassword()));
            T = s;
            if (s.Tables[MainTableName].Rows.Count == 0) s.Tables[MainTableName].Rows.Add(s.Tables[MainTableName].NewRow());
            FilePath = path;
            IsDataAlive = true;
            Modified = false;
        }
    }
}

namespace Hand.Fendevio.MahoujinCipher
{
    /// <summary>The same store under the library's other name (the one the main window creates).</summary>
    public partial class CipherDataManager : Hand.Fendevio.FendevioCipher.CipherDataManager
    {
    }
}

namespace Hand.Fendevio.MahoujinCipher
{
    /// <summary>Helpers of the cipher library.</summary>
    public static partial class CipherUtility
    {
        /// <summary>A new unique ID (data IDs, personal-number IDs).</summary>
        public static string UuidCreate() { return Guid.NewGuid().ToString(); }
    }
}
