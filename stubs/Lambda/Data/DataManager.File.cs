// Stand-in for the maker's framework library (Hand.Fendevio.Lambda): the data manager's data file.
// Its own plain format: one file (gzip when IsCompress) holding a header, the data set as XML, and the
// personal-number store (CipherD) as a separate AES-encrypted part.
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace Hand.Fendevio.Lambda
{
    public partial class DataManager
    {
        private const string FileMagic = "Hand.Fendevio.Lambda.DataFile";
        private const int FileFormat = 1;

        /// <summary>Date and time the loaded file was last written (as stored in it).</summary>
        public string LastWriteTime { get; set; } = "";

        /// <summary>Writes the edition, program version and ban into the data's system fields (when the data has them).</summary>
        protected void StampVersion()
        {
            StampField("X_Nendo", Edition.ToString());
            StampField("X_Ban", Ban ?? "");
            StampField("X_Version", Version ?? "");
        }

        private void StampField(string name, string value)
        {
            DataTable t; DataRow r; string c;
            if (Resolve(name, false, out t, out r, out c) && r != null && t.Columns[c].DataType == typeof(string))
                WriteValue(name, value, false, false);
        }

        /// <summary>Saves the data (and the personal-number store) to <paramref name="path"/>.</summary>
        public virtual void Save(string path)
        {
            bool inv = InvokeEvent;
            InvokeEvent = false;
            try { ApplyProductVersion(); StampVersion(); }
            finally { InvokeEvent = inv; }
            string now = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
            byte[] data = WriteSet(T);
            byte[] cipher = CipherD != null && !ReferenceEquals(CipherD, this) ? CipherD.WriteProtected() : new byte[0];

            string tmp = path + ".tmp";
            using (FileStream fs = new FileStream(tmp, FileMode.Create, FileAccess.Write))
            {
                Stream s = IsCompress ? (Stream)new GZipStream(fs, CompressionMode.Compress, true) : fs;
                using (BinaryWriter w = new BinaryWriter(s, Encoding.UTF8, true))
                {
                    w.Write(FileMagic);
                    w.Write(FileFormat);
                    w.Write(Version ?? "");
                    w.Write(Edition.ToString());
                    w.Write(Ban ?? "");
                    w.Write(now);
                    w.Write(data.Length); w.Write(data);
                    w.Write(cipher.Length); w.Write(cipher);
                }
                if (s != fs) s.Dispose();
            }
            if (File.Exists(path)) File.Delete(path);
            File.Move(tmp, path);

            FilePath = path;
            FileVersion = Version ?? "";
            FileEdition = Edition.ToString();
            LastWriteTime = now;
            Modified = false;
            if (CipherD != null && !ReferenceEquals(CipherD, this)) { CipherD.FilePath = path; CipherD.Modified = false; }
        }

        /// <summary>Loads the data file <paramref name="path"/> into a fresh data set (and the personal
        /// numbers into CipherD). FileVersion/FileEdition give what the file was written by.</summary>
        public virtual void Load(string path)
        {
            string version, edition, ban, written;
            byte[] data, cipher;
            ReadFile(path, out version, out edition, out ban, out written, out data, out cipher);

            bool inv = InvokeEvent;
            InvokeEvent = false;
            try
            {
                DBChangeEventDelete();
                DataSet t = CreateDataSet();
                _t = t;
                ApplyProductVersion();
                if (Edition != 0 && edition != "" && edition != Edition.ToString())
                {
                    // Another edition's file: read with the file's own schema into OldT; the open
                    // procedure moves it into the fresh data (Utility.MoveToNewDB).
                    OldT = ReadUntyped(data);
                }
                else
                {
                    ReadSet(t, data);
                    OldT = new DataSet();
                }
                _currentRows.Clear();
                _attributes.Clear();
                _runtimeColumns.Clear();
                EnsureMainRow();
                if (OldT.Tables.Count == 0) ReadRuntimeColumns(data);
                if (CipherD != null && !ReferenceEquals(CipherD, this)) CipherD.ReadProtected(cipher, path);
            }
            finally { InvokeEvent = inv; }

            FilePath = path;
            FileVersion = version;
            FileEdition = edition;
            LastWriteTime = written;
            IsDataAlive = true;
            RunOpenProc();
            Modified = false;
            DBChangeEventEntry();
        }

        private static DataSet ReadUntyped(byte[] data)
        {
            DataSet old = new DataSet();
            using (MemoryStream ms = new MemoryStream(data)) old.ReadXml(ms, XmlReadMode.ReadSchema);
            old.AcceptChanges();
            return old;
        }

        /// <summary>Header fields added at run time (the print settings PRINT_T_* and the like) are not in the
        /// data set: they come back with their type and value from the file's own schema.</summary>
        private void ReadRuntimeColumns(byte[] data)
        {
            DataTable src = ReadUntyped(data).Tables[MainTableName], dst = _t.Tables[MainTableName];
            if (src == null || src.Rows.Count == 0) return;
            foreach (DataColumn c in src.Columns)
            {
                if (dst.Columns.Contains(c.ColumnName)) continue;
                dst.Columns.Add(new DataColumn(c.ColumnName, c.DataType) { DefaultValue = c.DefaultValue });
                _runtimeColumns.Add(c.ColumnName);
                dst.Rows[0][c.ColumnName] = src.Rows[0][c];
            }
        }

        /// <summary>Loads a data file as last year's data (OldT), with the schema written in the file.</summary>
        public void LoadOldT(string path)
        {
            string version, edition, ban, written;
            byte[] data, cipher;
            ReadFile(path, out version, out edition, out ban, out written, out data, out cipher);
            OldT = ReadUntyped(data);
        }

        private static void ReadFile(string path, out string version, out string edition, out string ban, out string written, out byte[] data, out byte[] cipher)
        {
            byte[] all = File.ReadAllBytes(path);
            Stream s = new MemoryStream(all);
            if (all.Length > 2 && all[0] == 0x1f && all[1] == 0x8b) s = new GZipStream(s, CompressionMode.Decompress);
            string notData = Path.GetFileName(path) + " はこのプログラムのデータファイルではありません。";
            using (BinaryReader r = new BinaryReader(s, Encoding.UTF8))
            {
                // Any other file fails on its first bytes (a length that is no length, or an early end).
                try { if (r.ReadString() != FileMagic) throw new InvalidDataException(notData); }
                catch (Exception ex) when (ex is FormatException || ex is IOException || ex is ArgumentException) { throw new InvalidDataException(notData, ex); }
                // A data file cut short ends early after it.
                try
                {
                    int format = r.ReadInt32();
                    if (format != FileFormat) throw new InvalidDataException("unknown data file format " + format);
                    version = r.ReadString();
                    edition = r.ReadString();
                    ban = r.ReadString();
                    written = r.ReadString();
                    data = r.ReadBytes(r.ReadInt32());
                    cipher = r.ReadBytes(r.ReadInt32());
                }
                catch (Exception ex) when (ex is FormatException || ex is IOException || ex is ArgumentException) { throw new InvalidDataException(Path.GetFileName(path) + " は途中で切れているため読めません。", ex); }
            }
        }

        /// <summary>The header fields of a data file (the one row of table Main, field name to text), as a
        /// file list shows and filters them. Throws InvalidDataException for a file that is not a data file.</summary>
        public static Hashtable ReadHeader(string path)
        {
            string version, edition, ban, written;
            byte[] data, cipher;
            ReadFile(path, out version, out edition, out ban, out written, out data, out cipher);
            Hashtable h = new Hashtable();
            using (XmlReader x = XmlReader.Create(new MemoryStream(data)))
            {
                // The root holds the schema, then the rows of each table: the row of Main is looked for.
                x.MoveToContent();
                x.Read();
                while (!x.EOF && !(x.Depth == 1 && x.NodeType == XmlNodeType.Element && x.LocalName == MainTableName))
                    if (x.Depth == 1 && x.NodeType == XmlNodeType.Element) x.Skip(); else x.Read();
                if (x.EOF || x.IsEmptyElement) return h;
                x.Read();
                while (!x.EOF && x.Depth > 1)
                    if (x.NodeType == XmlNodeType.Element) h[XmlConvert.DecodeName(x.LocalName)] = x.ReadElementContentAsString(); else x.Read();
            }
            return h;
        }

        internal static byte[] WriteSet(DataSet t)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                t.WriteXml(ms, XmlWriteMode.WriteSchema);
                return ms.ToArray();
            }
        }

        /// <summary>Reads XML data into a typed data set made fresh (its own schema is kept).</summary>
        internal static void ReadSet(DataSet t, byte[] data)
        {
            t.Clear();
            bool enforce = t.EnforceConstraints;
            t.EnforceConstraints = false;
            using (MemoryStream ms = new MemoryStream(data)) t.ReadXml(ms, XmlReadMode.IgnoreSchema);
            t.EnforceConstraints = enforce;
            t.AcceptChanges();
        }

        internal static byte[] Encrypt(byte[] plain, string password)
        {
            byte[] salt = new byte[16];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create()) rng.GetBytes(salt);
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(password ?? "", salt, 10000))
            using (RijndaelManaged aes = new RijndaelManaged())
            {
                aes.Key = kdf.GetBytes(32);
                aes.GenerateIV();
                using (MemoryStream ms = new MemoryStream())
                {
                    ms.Write(salt, 0, salt.Length);
                    ms.Write(aes.IV, 0, aes.IV.Length);
                    using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                        cs.Write(plain, 0, plain.Length);
                    return ms.ToArray();
                }
            }
        }

        internal static byte[] Decrypt(byte[] blob, string password)
        {
            byte[] salt = new byte[16];
            byte[] iv = new byte[16];
            Buffer.BlockCopy(blob, 0, salt, 0, 16);
            Buffer.BlockCopy(blob, 16, iv, 0, 16);
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(password ?? "", salt, 10000))
            using (RijndaelManaged aes = new RijndaelManaged())
            {
                aes.Key = kdf.GetBytes(32);
                aes.IV = iv;
                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(new MemoryStream(blob, 32, blob.Length - 32), aes.CreateDecryptor(), CryptoStreamMode.Read))
                        cs.CopyTo(ms);
                    return ms.ToArray();
                }
            }
        }
    }
}
