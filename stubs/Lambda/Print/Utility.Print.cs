// Stand-in for the maker's framework library (Hand.Fendevio.Lambda.Utility, see ../Data): the helper
// the print code calls to fit a tax accountant's address into its box; the DataManager lookup
// with an object key (PrintHakushiDialogTeisei); and the shared rule of which forms 全選択 ticks.
using System;
using System.Collections.Generic;
using System.Text;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Lambda
{
    public partial class Utility
    {
        /// <summary>Splits an item's text into lines of at most maxBytes_ bytes (Shift_JIS: full-width
        /// characters count 2), so a long address prints on several lines of its box.</summary>
        public static void ZeirishiAddressStringAdjust(ref OutRecClass outrec_, int maxBytes_)
        {
            string text = string.Join("", outrec_.Text ?? new string[0]);
            Encoding sjis = Encoding.GetEncoding(932);
            if (sjis.GetByteCount(text) <= maxBytes_) return;
            var lines = new List<string>();
            var line = new StringBuilder();
            int bytes = 0;
            foreach (char c in text)
            {
                int n = sjis.GetByteCount(c.ToString());
                if (bytes + n > maxBytes_)
                {
                    lines.Add(line.ToString());
                    line.Clear();
                    bytes = 0;
                }
                line.Append(c);
                bytes += n;
            }
            lines.Add(line.ToString());
            outrec_.Text = lines.ToArray();
        }
    }

    public partial class DataManager
    {
        /// <summary>A field by a name given as an object (its text).</summary>
        public DataItem this[object name_]
        {
            get { return this[Convert.ToString(name_)]; }
        }
    }
}

namespace Hand.Fendevio.MahoujinShared37
{
    public static partial class MahoujinShared
    {
        /// <summary>Whether 全選択 ticks a form the product does not decide itself: such forms carry
        /// no correction mark in the data, so they are left unticked.</summary>
        public static bool IsSelect(Hand.Fendevio.Lambda.DataManager dm_, string id_)
        {
            return false;
        }
    }
}
