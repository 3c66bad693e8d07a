// Stand-in for the maker's framework libraries (Hand.Fendevio.Lambda, the e-filing master): the
// utilities the main window calls at start and for the personal-number matching. Written from the
// callers (Program, FormMain).
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using Hand.Fendevio.MahoujinCommon2;

namespace Hand.Fendevio.Lambda
{
    public partial class Utility
    {
        private static Mutex _duplexMutex;

        /// <summary>True when another instance of the program <paramref name="name_"/> is running.</summary>
        public static bool IsDuplexExecution(string name_)
        {
            bool created;
            Mutex m = new Mutex(true, "Hand.Fendevio.Lambda." + ((name_ ?? "").GetHashCode()).ToString("X8"), out created);
            if (!created) { m.Dispose(); return true; }
            _duplexMutex = m;
            return false;
        }

        /// <summary>
        /// Checks a birth date given as era, year, month and day text. True with DateTime.MinValue
        /// when nothing is entered, true with the date when it is a date, false otherwise.
        /// </summary>
        public static bool WarekiCloudCheck(string gengo_, string year_, string month_, string day_, out DateTime date_)
        {
            date_ = DateTime.MinValue;
            int y, m, d;
            bool emptyY = string.IsNullOrEmpty(year_) || year_ == "0", emptyM = string.IsNullOrEmpty(month_) || month_ == "0", emptyD = string.IsNullOrEmpty(day_) || day_ == "0";
            if (emptyY && emptyM && emptyD) return true;
            int era = GengoNo(gengo_);
            if (era == 0 || !int.TryParse(year_, out y) || !int.TryParse(month_, out m) || !int.TryParse(day_, out d)) return false;
            try { date_ = WarekiToDateTime(era, y, m, d); }
            catch (ArgumentException) { date_ = DateTime.MinValue; return false; }
            return true;
        }

        /// <summary>Lets the data list take the column widths of this edition: its saved window settings are dropped.</summary>
        public static void AlterWidthOfDataListGrid(ProductType type_)
        {
            ConfigManager.GetInstance().Setting.FormSettings.RemoveAll(x => x.FormName == "FormOpen" || x.FormName.StartsWith("FormConvert") || x.FormName == "FormDelete" || x.FormName == "FormStatusEdit");
        }

        /// <summary>Lets the backup log take the column widths of this edition: its saved window settings are dropped.</summary>
        public static void AlterWidthOfBackupLogGrid(ProductType type_)
        {
            ConfigManager.GetInstance().Setting.FormSettings.RemoveAll(x => x.FormName == "FormBackupLog");
        }
    }
}

namespace Hand.Fendevio.Athena.DenshiMaster2
{
    public partial class MasterFileLibrary
    {
        /// <summary>Version of the loaded master file (its data set's "Version" property; "" when none is loaded).</summary>
        public static string GetMasterFileVersion()
        {
            object v = _master.ExtendedProperties["Version"];
            return v == null ? "" : v.ToString();
        }
    }
}
