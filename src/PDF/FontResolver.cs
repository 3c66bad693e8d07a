/*
 * Supplies PDFsharp with font bytes for a fixed set of Japanese, Chinese and OCR faces read from
 * the Windows fonts folder. ResolveTypeface turns a requested family name into a face name.
 * GetFont turns that face name into a file and a collection index, which LoadFontData reads. When
 * the file is a TrueType collection, ExtractTTFData rebuilds the chosen member as a standalone
 * font by copying its tables after a fresh offset table and directory. The static constructor
 * fills FontsPath once, before any lookup.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using PdfSharp.Fonts;

namespace Hand.Fendevio.Hotei37.PDF
{
    // 日本語フォントを使用するために実装するコード
    partial class FontResolver : IFontResolver
    {
        /// <summary>
        /// CSIDL identifier for the fonts folder, passed to SHGetFolderPath.
        /// </summary>
        private const int CSIDL_FONTS = 0x0014;
        /// <summary>
        /// Set once by the static constructor; every file path built in GetFont starts from it.
        /// </summary>
        private static readonly string FontsPath;

        /// <summary>
        /// Big-endian value of the four-byte tag that opens a TrueType collection file; it is
        /// compared against the file's first four bytes.
        /// </summary>
        private const uint TTCF = 0x74746366;

        /// <summary>
        /// Fields are declared in the reverse of file order, so the marshalled bytes become the
        /// big-endian file layout once the whole array is reversed on a little-endian machine. Pack
        /// = 2 keeps the struct at 12 bytes (one uint and four ushorts) with no padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 2)]
        struct OffsetTable
        {
            public ushort reangeShift;
            public ushort entrySelector;
            public ushort searchRange;
            public ushort numTables;
            public uint version;
        }

        /// <summary>
        /// Uses the same reverse-order layout as OffsetTable: reversing the 16 marshalled bytes
        /// yields tag, checksum, offset and length in big-endian file order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 2)]
        struct TableRecord
        {
            public uint length;
            public uint offset;
            public uint checksum;
            public uint tableTag;
        }

        /// <summary>
        /// Off Windows NT the call is skipped and -1 forces the fallback path. A negative (failure)
        /// result from SHGetFolderPath also falls back to the fixed folder.
        /// </summary>
        static FontResolver()
        {
            var ret = new StringBuilder(260);
            int value = Environment.OSVersion.Platform == PlatformID.Win32NT ? NativeMethods.SHGetFolderPath(IntPtr.Zero, CSIDL_FONTS, IntPtr.Zero, 0, ret) : -1;
            FontsPath = value < 0 ? @"C:\Windows\Fonts" : ret.ToString();
        }

        /// <summary>
        /// Expects names produced by ResolveTypeface and returns null for any other name. The
        /// Mincho variants share one collection file, as do the Gothic variants; the index picks
        /// the face inside that file.
        /// </summary>
        public byte[] GetFont(string faceName)
        {
            switch (faceName)
            {
                case "MS Mincho":
                    return LoadFontData(Path.Combine(FontsPath, "msmincho.ttc"), 0);
                case "MS PMincho":
                    return LoadFontData(Path.Combine(FontsPath, "msmincho.ttc"), 1);
                case "MS Gothic":
                    return LoadFontData(Path.Combine(FontsPath, "msgothic.ttc"), 0);
                case "MS PGothic":
                    return LoadFontData(Path.Combine(FontsPath, "msgothic.ttc"), 2);
                case "OCRB":
                    return LoadFontData(Path.Combine(FontsPath, "ocrb.ttf"), 0);
                case "MingLiU-ExtB": // 細明体 拡張
                    return LoadFontData(Path.Combine(FontsPath, "mingliub.ttc"), 0);
                case "PMingLiU-ExtB": // プロポーショナル細明体 拡張
                    return LoadFontData(Path.Combine(FontsPath, "mingliub.ttc"), 1);
                default:
                    return null;
            }
        }

        /// <summary>
        /// SubstituteTypeface receives the name by ref and may replace it before matching.
        /// Full-width Japanese family names map to the ASCII face names that GetFont expects. Bold
        /// and italic pass through unchanged, and any unlisted family throws instead of returning
        /// null.
        /// </summary>
        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            SubstituteTypeface(ref familyName);
            switch (familyName)
            {
                case "ＭＳ 明朝":
                    return new FontResolverInfo("MS Mincho", isBold, isItalic);
                case "ＭＳ Ｐ明朝":
                    return new FontResolverInfo("MS PMincho", isBold, isItalic);
                case "ＭＳ ゴシック":
                    return new FontResolverInfo("MS Gothic", isBold, isItalic);
                case "ＭＳ Ｐゴシック":
                    return new FontResolverInfo("MS PGothic", isBold, isItalic);
                case "OCRB":
                    return new FontResolverInfo("OCRB", isBold, isItalic);
                case "MingLiU-ExtB":
                    return new FontResolverInfo("MingLiU-ExtB", isBold, isItalic);
                case "PMingLiU-ExtB":
                    return new FontResolverInfo("PMingLiU-ExtB", isBold, isItalic);
                default:
                    throw new ArgumentException("指定されたフォントには対応していません。", "familyName");
            }
        }

        /// <summary>
        /// Reads the whole file into memory in 80 KiB chunks, then checks its first four bytes. A
        /// single font file is returned as is, and collectionNumber is ignored. For a collection,
        /// the offset list is walked up to the entry at collectionNumber. An index at or past the
        /// font count throws ArgumentOutOfRangeException. A negative index also throws, because it
        /// never equals the uint counter.
        /// </summary>
        private byte[] LoadFontData(string filePath, int collectionNumber = 0)
        {
            // Both arguments go by ref, so whatever SubstituteFont leaves in them decides which
            // file and which member are read.
            SubstituteFont(ref filePath, ref collectionNumber);
            byte[] readBytes;

            using (var stream = new MemoryStream())
            {
                using (var fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    var buf = new byte[1024 * 80];
                    int readSize;
                    while ((readSize = fs.Read(buf, 0, buf.Length)) != 0)
                    {
                        stream.Write(buf, 0, readSize);
                    }
                }

                stream.Position = 0;
                readBytes = stream.ToArray();
            }

            int pos = 0;
            uint firstUInt =  ReadULong(readBytes, ref pos);

            //TTCかどうかをチェック
            if (firstUInt == TTCF)
            {
                // The two version fields are read only to move pos past them to the font count.
                ushort majorVersion = ReadUShort(readBytes, ref pos);
                ushort minorVersion = ReadUShort(readBytes, ref pos);
                uint numFonts = ReadULong(readBytes, ref pos);
                for (uint i = 0; i < numFonts; i++)
                {
                    uint offsetTable = ReadULong(readBytes, ref pos);
                    if (i == collectionNumber)
                    {
                        return ExtractTTFData(readBytes, offsetTable);
                    }
                }
                throw new ArgumentOutOfRangeException("collectionNumber");
            }
            else
            {
                return readBytes;
            }
        }

        /// <summary>
        /// offset points at the member's offset table inside the collection. The output holds the
        /// 12-byte offset table, then 16 bytes per table record, then each table padded to a
        /// multiple of four. Example: two tables of 10 and 8 bytes give 12 + 32 + 12 + 8 = 64
        /// bytes, with the first table at 44 and the second at 56.
        /// </summary>
        private byte[] ExtractTTFData(byte[] ttcBytes, uint offset)
        {
            int pos = Convert.ToInt32(offset);
            OffsetTable offsetTable = new OffsetTable();

            uint fileSize = 0;

            offsetTable.version = ReadULong(ttcBytes, ref pos);
            offsetTable.numTables = ReadUShort(ttcBytes, ref pos);
            offsetTable.searchRange = ReadUShort(ttcBytes, ref pos);
            offsetTable.entrySelector = ReadUShort(ttcBytes, ref pos);
            offsetTable.reangeShift = ReadUShort(ttcBytes, ref pos);


            TableRecord[] tableRecords = new TableRecord[offsetTable.numTables];

            for (int i = 0; i < tableRecords.Length; i++)
            {
                TableRecord record = new TableRecord();

                record.tableTag = ReadULong(ttcBytes, ref pos);
                record.checksum = ReadULong(ttcBytes, ref pos);
                record.offset = ReadULong(ttcBytes, ref pos);
                record.length = ReadULong(ttcBytes, ref pos);

                tableRecords[i] = record;

                // This first pass only sizes the output, which must be known before the array is
                // allocated.
                fileSize += record.length;

                uint r = record.length % 4;

                if (r != 0)
                {
                    fileSize += (4 - r); //パディング確保;
                }
            }

            int offsetTableSize = Marshal.SizeOf(typeof(OffsetTable));
            fileSize += Convert.ToUInt32(offsetTableSize);

            int tableRecordSize = Marshal.SizeOf(typeof(TableRecord));
            fileSize += Convert.ToUInt32(tableRecordSize * tableRecords.Length);

            byte[] newTTFBytes = new byte[fileSize];

            byte[] sfntVersionBytes = new byte[offsetTableSize];
            IntPtr sfntVersionPtr = Marshal.AllocCoTaskMem(offsetTableSize);

            try
            {
                Marshal.StructureToPtr(offsetTable, sfntVersionPtr, false);
                Marshal.Copy(sfntVersionPtr, sfntVersionBytes, 0, offsetTableSize);
            }
            finally
            {
                Marshal.FreeCoTaskMem(sfntVersionPtr);
            }
            // Reversing turns the little-endian marshalled fields into big-endian bytes in file
            // order, as the struct's reversed declaration intends.
            Array.Reverse(sfntVersionBytes);
            Array.Copy(sfntVersionBytes, 0, newTTFBytes, 0 , offsetTableSize);

            int passedOffset = offsetTableSize;
            // Table data starts right after the offset table and the whole directory.
            uint tableOffset = Convert.ToUInt32(offsetTableSize + (tableRecordSize * tableRecords.Length));
            for (int i = 0; i < tableRecords.Length; i++)
            {
                TableRecord record = tableRecords[i];
                // Copies the table from its place in the collection, then repoints the record at
                // its new position so the written directory matches the copied data. The checksum
                // is kept as read.
                Array.Copy(ttcBytes, record.offset, newTTFBytes, tableOffset, record.length);
                record.offset = tableOffset;

                byte[] recordBytes = new byte[tableRecordSize];
                IntPtr recordPtr = Marshal.AllocCoTaskMem(tableRecordSize);

                try
                {
                    Marshal.StructureToPtr(record, recordPtr, false);
                    Marshal.Copy(recordPtr, recordBytes, 0, tableRecordSize);
                }
                finally
                {
                    Marshal.FreeCoTaskMem(recordPtr);
                }

                Array.Reverse(recordBytes);

                Array.Copy(recordBytes, 0, newTTFBytes, passedOffset, tableRecordSize);
                // Advances by the length rounded up to four, the same rule as the sizing pass, so
                // the last table ends exactly at fileSize.
                tableOffset += record.length;

                uint r = record.length % 4;

                if (r != 0)
                {
                    tableOffset += (4 - r);
                }

                passedOffset += tableRecordSize;
            }

            return newTTFBytes;
        }

        /// <summary>
        /// Reads four bytes as a big-endian unsigned value and moves pos past them; with fewer than
        /// four bytes left it throws IndexOutOfRangeException.
        /// </summary>
        private uint ReadULong(byte[] bytes, ref int pos)
        {
            uint value = (Convert.ToUInt32(bytes[pos + 0]) << 3 * 8) +
                         (Convert.ToUInt32(bytes[pos + 1]) << 2 * 8) +
                         (Convert.ToUInt32(bytes[pos + 2]) << 1 * 8) +
                         (Convert.ToUInt32(bytes[pos + 3]) << 0 * 8);
            pos += 4;
            return value;
        }

        /// <summary>
        /// Reads two bytes as a big-endian value; the sum never exceeds 65535, so the UInt16
        /// conversion cannot overflow.
        /// </summary>
        private ushort ReadUShort(byte[] bytes, ref int pos)
        {
            ushort value = Convert.ToUInt16(
                                  (Convert.ToUInt32(bytes[pos + 0]) << 1 * 8) +
                                  (Convert.ToUInt32(bytes[pos + 1]) << 0 * 8) 
                                  );
            pos += 2;
            return value;
        }
    }
}
