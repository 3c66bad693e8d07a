// Stand-in for the maker's framework library (Hand.Fendevio.Lambda): the program settings object as far
// as the data side reads it. The main window's part (stubs/Lambda/Main) adds the rest as partial parts.
using System;

namespace Hand.Fendevio.Lambda
{
    /// <summary>The program's settings (one instance).</summary>
    public partial class ConfigManager
    {
        private static ConfigManager _instance;

        public static ConfigManager GetInstance()
        {
            if (_instance == null) _instance = new ConfigManager();
            return _instance;
        }

        public Setting Setting { get; set; } = new Setting();
        public Hand.Fendevio.MahoujinCommon2.ProductType ProductType { get; set; }
        public string Ban { get { return Setting.Ban; } set { Setting.Ban = value; } }
    }

    /// <summary>The settings values.</summary>
    public partial class Setting
    {
        public string Ban { get; set; } = "";
        public string ListVersion { get; set; } = "";
        public bool IsTooltipShow { get; set; } = true;
        /// <summary>Text file encoding: 1 = UTF-8, else Shift_JIS.</summary>
        public int TextEncoding { get; set; }
        public bool IsStartPageShow { get; set; }
        public bool IsDebugMode { get; set; }
        public string SelectDirectory { get; set; } = "";
        /// <summary>The product's own settings.</summary>
        public Hand.Fendevio.MahoujinCommon2.HoteiSetting HoteiSetting { get; set; } = new Hand.Fendevio.MahoujinCommon2.HoteiSetting();
    }
}

namespace Hand.Fendevio.MahoujinCommon2
{
    /// <summary>The product's own settings (members added by the parts that read them).</summary>
    public partial class HoteiSetting
    {
    }
}
