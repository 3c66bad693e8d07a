// Stand-in for the maker's framework libraries (Hand.Fendevio.Lambda, Hand.Fendevio.MahoujinCommon2):
// the settings of the program as the main window and the product read them, kept as an XML file
// in the user's folder (the application data folder, "Hand\Hotei37\Setting.xml"). Written from the
// callers; the data side's part of ConfigManager is in stubs/Lambda/Common/ConfigManager.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Hand.Fendevio.MahoujinCommon2;

namespace Hand.Fendevio.Lambda
{
    public partial class ConfigManager
    {
        /// <summary>Extension of the data files.</summary>
        public const string DataFileExtension = ".hotei";

        private static string _settingFolder;

        /// <summary>
        /// Folder of the settings file (the user's application data folder). Settable so that a
        /// run can keep its settings elsewhere.
        /// </summary>
        public static string SettingFolder
        {
            get
            {
                return _settingFolder ?? (_settingFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Hand", "Hotei37"));
            }
            set { _settingFolder = value; }
        }

        /// <summary>Path of the settings file.</summary>
        public static string SettingFilePath { get { return Path.Combine(SettingFolder, "Setting.xml"); } }

        /// <summary>Reads the settings file (defaults when there is none or it cannot be read).</summary>
        public void Load()
        {
            try
            {
                if (File.Exists(SettingFilePath))
                {
                    using (FileStream fs = File.OpenRead(SettingFilePath))
                    {
                        Setting = (Setting)new XmlSerializer(typeof(Setting)).Deserialize(fs);
                    }
                    return;
                }
            }
            catch (InvalidOperationException) { }
            catch (IOException) { }
            Setting = new Setting();
        }

        /// <summary>Writes the settings file.</summary>
        public void Save()
        {
            Directory.CreateDirectory(SettingFolder);
            using (FileStream fs = File.Create(SettingFilePath))
            {
                new XmlSerializer(typeof(Setting)).Serialize(fs, Setting);
            }
        }

        /// <summary>Puts every setting back to its default (the edition and list version stay).</summary>
        public void ResetSetting()
        {
            Setting s = new Setting();
            s.Ban = Setting.Ban;
            s.ListVersion = Setting.ListVersion;
            Setting = s;
        }

        /// <summary>Puts a file first in the recently opened list (at most ten).</summary>
        public void AddRecentFile(string path_)
        {
            Setting.RecentFiles.RemoveAll(x => string.Equals(x, path_, StringComparison.OrdinalIgnoreCase));
            Setting.RecentFiles.Insert(0, path_);
            if (Setting.RecentFiles.Count > 10) Setting.RecentFiles.RemoveRange(10, Setting.RecentFiles.Count - 10);
            if (!string.IsNullOrEmpty(Path.GetDirectoryName(path_))) Setting.DataFolder = Path.GetDirectoryName(path_);
        }
    }

    /// <summary>Saved position and size of a window.</summary>
    public partial class FormSettingItem
    {
        public string FormName { get; set; } = "";
        public Point Location { get; set; }
        public Size Size { get; set; }
        public FormWindowState WindowState { get; set; }
    }

    public partial class Setting
    {
        /// <summary>Folder of the data files.</summary>
        public string DataFolder { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Hotei37");
        /// <summary>Recently opened data files (newest first).</summary>
        public List<string> RecentFiles { get; set; } = new List<string>();
        /// <summary>Whether the children are shown as tabs.</summary>
        public bool IsTabShow { get; set; } = true;
        /// <summary>Colour of calculated values.</summary>
        public Hand.Fendevio.Lambda.Controls.LaColorIndex ColorIndex { get; set; } = Hand.Fendevio.Lambda.Controls.LaColorIndex.Blue;
        /// <summary>Position of the payer's address on the envelope print.</summary>
        public PointF PageLocationAddr { get; set; }
        /// <summary>Saved window positions.</summary>
        public List<FormSettingItem> FormSettings { get; set; } = new List<FormSettingItem>();

        /// <summary>
        /// Mends the settings of an old edition: text values that lack their default (null) get
        /// it, and import patterns get their mapping lists.
        /// </summary>
        public void OldConfigFix()
        {
            if (Ban == null) Ban = "";
            if (ListVersion == null) ListVersion = "";
            if (SelectDirectory == null) SelectDirectory = "";
            if (DataFolder == null) DataFolder = new Setting().DataFolder;
            if (RecentFiles == null) RecentFiles = new List<string>();
            if (FormSettings == null) FormSettings = new List<FormSettingItem>();
            if (HoteiSetting == null) HoteiSetting = new HoteiSetting();
            HoteiSetting.Fix();
        }

        /// <summary>Keeps the position and size of a window.</summary>
        public void SaveFormSetting(Form form_)
        {
            FormSettingItem item = FormSettings.Find(x => x.FormName == form_.Name);
            if (item == null) { item = new FormSettingItem { FormName = form_.Name }; FormSettings.Add(item); }
            Rectangle b = form_.WindowState == FormWindowState.Normal ? form_.Bounds : form_.RestoreBounds;
            item.Location = b.Location;
            item.Size = b.Size;
            item.WindowState = form_.WindowState == FormWindowState.Minimized ? FormWindowState.Normal : form_.WindowState;
        }

        /// <summary>Gives a window its kept position and size (the size only when isSizeOnly_ is false and one was kept).</summary>
        public void LoadFormSetting(Form form_, bool isSizeOnly_)
        {
            FormSettingItem item = FormSettings.Find(x => x.FormName == form_.Name);
            if (item == null) return;
            if (isSizeOnly_) form_.Size = item.Size;
            else form_.Bounds = new Rectangle(item.Location, item.Size);
        }

        public void LoadFormSetting(Form form_) { LoadFormSetting(form_, false); }
    }
}

namespace Hand.Fendevio.MahoujinCommon2
{
    /// <summary>One column of a text import: data item index, column of the file and its title.</summary>
    public partial class MappingItem
    {
        public MappingItem() { }
        public MappingItem(int index_, int columnIndex_, string columnName_) { Index = index_; ColumnIndex = columnIndex_; ColumnName = columnName_; }
        public int Index { get; set; }
        public int ColumnIndex { get; set; }
        public string ColumnName { get; set; } = "";
    }

    /// <summary>The columns of a text import.</summary>
    public partial class MappingItems
    {
        [XmlArrayItem(typeof(MappingItem))]
        public ArrayList Items { get; set; } = new ArrayList();
    }

    /// <summary>A saved text import pattern.</summary>
    public partial class HoteiImportPattern
    {
        public bool IsEmpty { get; set; } = true;
        public string PaternName { get; set; } = "";
        public int StartRowIndex { get; set; }
        public int TitleRowIndex { get; set; }
        public int Shimei { get; set; }
        public int Furigana { get; set; }
        public int Address { get; set; }
        public int Yubin { get; set; }
        public int Date { get; set; }
        public int ConvertWareki { get; set; }
        public int Date2 { get; set; }
        public bool IsGokeiRow { get; set; }
        public MappingItems MappingData { get; set; } = new MappingItems();
    }

    /// <summary>Print options of the product.</summary>
    public partial class PrintOption
    {
        public int Hitokumi { get; set; }
        public int Seinengappi { get; set; }
        public int ItiranPrintTarget { get; set; }
        public int HaigusyaGoukei { get; set; }
        public int SyotokuzeiCyo { get; set; } = 1;
        public int Nenbun { get; set; }
        public int GaitouUmu { get; set; }
        public int TyouseiKoujo { get; set; } = 1;
        public int SokatuPrintStyle { get; set; }
        public string KaiseimaeString { get; set; } = "";
        public int Kaiseimae { get; set; }
        public int GensenTokushin { get; set; }
        public int Ouin { get; set; }
        public int Color1Genhyo { get; set; }
        public int Color2Genhyo { get; set; }
        public int Anatanoshimei { get; set; }
        public int Souinai { get; set; }
        public int Idounashi { get; set; }
        public int TaishokuIchiran { get; set; }
        public int SyainPrintSort { get; set; }
        public int ShiharaigotoIchiran { get; set; }
        public int SeiriNumber { get; set; }
        public int Guid { get; set; }
    }

    public partial class HoteiSetting
    {
        public PrintOption PrintOption { get; set; } = new PrintOption();
        /// <summary>Title after the names on address labels (0: none).</summary>
        public int Keisyo { get; set; }
        public int LabelMaisu { get; set; }
        public int PrintType { get; set; }
        public string PdfExportDirectory { get; set; } = "";
        public bool IsSimeiItiran { get; set; }

        public Hand.Fendevio.FendevioCommon2.HoteiImportPattern Syain1 { get; set; } = new Hand.Fendevio.FendevioCommon2.HoteiImportPattern();
        public Hand.Fendevio.FendevioCommon2.HoteiImportPattern Syain2 { get; set; } = new Hand.Fendevio.FendevioCommon2.HoteiImportPattern();
        public Hand.Fendevio.FendevioCommon2.HoteiImportPattern Syain3 { get; set; } = new Hand.Fendevio.FendevioCommon2.HoteiImportPattern();
        public Hand.Fendevio.FendevioCommon2.HoteiImportPattern Sityou1 { get; set; } = new Hand.Fendevio.FendevioCommon2.HoteiImportPattern();
        public Hand.Fendevio.FendevioCommon2.HoteiImportPattern Sityou2 { get; set; } = new Hand.Fendevio.FendevioCommon2.HoteiImportPattern();
        public Hand.Fendevio.FendevioCommon2.HoteiImportPattern Sityou3 { get; set; } = new Hand.Fendevio.FendevioCommon2.HoteiImportPattern();
        public Hand.Fendevio.FendevioCommon2.HoteiImportPattern Jukyu1 { get; set; } = new Hand.Fendevio.FendevioCommon2.HoteiImportPattern();
        public Hand.Fendevio.FendevioCommon2.HoteiImportPattern Jukyu2 { get; set; } = new Hand.Fendevio.FendevioCommon2.HoteiImportPattern();
        public Hand.Fendevio.FendevioCommon2.HoteiImportPattern Jukyu3 { get; set; } = new Hand.Fendevio.FendevioCommon2.HoteiImportPattern();
        public Hand.Fendevio.FendevioCommon2.HoteiImportPattern Fudou1 { get; set; } = new Hand.Fendevio.FendevioCommon2.HoteiImportPattern();
        public Hand.Fendevio.FendevioCommon2.HoteiImportPattern Fudou2 { get; set; } = new Hand.Fendevio.FendevioCommon2.HoteiImportPattern();
        public Hand.Fendevio.FendevioCommon2.HoteiImportPattern Fudou3 { get; set; } = new Hand.Fendevio.FendevioCommon2.HoteiImportPattern();
        public Hand.Fendevio.FendevioCommon2.HoteiImportPattern Gotran1 { get; set; } = new Hand.Fendevio.FendevioCommon2.HoteiImportPattern();
        public Hand.Fendevio.FendevioCommon2.HoteiImportPattern Gotran2 { get; set; } = new Hand.Fendevio.FendevioCommon2.HoteiImportPattern();
        public Hand.Fendevio.FendevioCommon2.HoteiImportPattern Gotran3 { get; set; } = new Hand.Fendevio.FendevioCommon2.HoteiImportPattern();
        public Hand.Fendevio.FendevioCommon2.HoteiImportPattern Kyuyo1 { get; set; } = new Hand.Fendevio.FendevioCommon2.HoteiImportPattern();
        public Hand.Fendevio.FendevioCommon2.HoteiImportPattern Kyuyo2 { get; set; } = new Hand.Fendevio.FendevioCommon2.HoteiImportPattern();
        public Hand.Fendevio.FendevioCommon2.HoteiImportPattern Kyuyo3 { get; set; } = new Hand.Fendevio.FendevioCommon2.HoteiImportPattern();
        public Hand.Fendevio.FendevioCommon2.HoteiImportPattern Kyuyo4 { get; set; } = new Hand.Fendevio.FendevioCommon2.HoteiImportPattern();
        public Hand.Fendevio.FendevioCommon2.HoteiImportPattern Kyuyo5 { get; set; } = new Hand.Fendevio.FendevioCommon2.HoteiImportPattern();
        public Hand.Fendevio.FendevioCommon2.HoteiImportPattern Kyuyo6 { get; set; } = new Hand.Fendevio.FendevioCommon2.HoteiImportPattern();
        public Hand.Fendevio.FendevioCommon2.HoteiImportPattern Syoyo1 { get; set; } = new Hand.Fendevio.FendevioCommon2.HoteiImportPattern();
        public Hand.Fendevio.FendevioCommon2.HoteiImportPattern Syoyo2 { get; set; } = new Hand.Fendevio.FendevioCommon2.HoteiImportPattern();
        public Hand.Fendevio.FendevioCommon2.HoteiImportPattern Syoyo3 { get; set; } = new Hand.Fendevio.FendevioCommon2.HoteiImportPattern();
        public Hand.Fendevio.FendevioCommon2.HoteiImportPattern Syoyo4 { get; set; } = new Hand.Fendevio.FendevioCommon2.HoteiImportPattern();
        public Hand.Fendevio.FendevioCommon2.HoteiImportPattern Syoyo5 { get; set; } = new Hand.Fendevio.FendevioCommon2.HoteiImportPattern();
        public Hand.Fendevio.FendevioCommon2.HoteiImportPattern Syoyo6 { get; set; } = new Hand.Fendevio.FendevioCommon2.HoteiImportPattern();

        /// <summary>Gives missing parts of an old settings file their defaults.</summary>
        internal void Fix()
        {
            if (PrintOption == null) PrintOption = new PrintOption();
            if (PdfExportDirectory == null) PdfExportDirectory = "";
            foreach (System.Reflection.PropertyInfo p in GetType().GetProperties())
            {
                if (p.PropertyType != typeof(Hand.Fendevio.FendevioCommon2.HoteiImportPattern)) continue;
                Hand.Fendevio.FendevioCommon2.HoteiImportPattern v = (Hand.Fendevio.FendevioCommon2.HoteiImportPattern)p.GetValue(this, null);
                if (v == null) p.SetValue(this, v = new Hand.Fendevio.FendevioCommon2.HoteiImportPattern(), null);
                if (v.MappingData == null) v.MappingData = new MappingItems();
                if (v.MappingData.Items == null) v.MappingData.Items = new ArrayList();
            }
        }
    }

}

namespace Hand.Fendevio.MahoujinCipher
{
    using Hand.Fendevio.MahoujinCommon2;
    /// <summary>Settings of the personal-number store.</summary>
    public partial class MynumberConfigManager
    {
        private static MynumberConfigManager _instance;
        public static MynumberConfigManager GetInstance() { return _instance ?? (_instance = new MynumberConfigManager()); }
        /// <summary>The product whose personal numbers are kept.</summary>
        public ProductType ProductType { get; set; }
    }
}

namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>The import pattern under the library's other name.</summary>
    [System.Xml.Serialization.XmlType("FendevioHoteiImportPattern")]
    public partial class HoteiImportPattern : Hand.Fendevio.MahoujinCommon2.HoteiImportPattern { }
}

namespace Hand.Fendevio.Lambda
{
    /// <summary>Status of a data file (X_STATUS).</summary>
    public enum DataStatusType { Input, edited, SET, Standby }
}
