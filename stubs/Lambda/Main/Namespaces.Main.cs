// Stand-in for the maker's libraries: namespaces that the main window's files (FormMain.*) import
// and from which they use nothing. A namespace only reaches another assembly through a type in it,
// hence one empty marker class each. Also the two library types FormMain names only in unused
// using aliases (MahoujinCommon2.MahoujinFont, Lambda.Json.Dialog).
namespace Hand.Com { /// <summary>Marks the namespace.</summary>
    public static class MainNamespaceMarker { } }
namespace Hand.Com.Hassei { /// <summary>Marks the namespace.</summary>
    public static class MainNamespaceMarker { } }
namespace Hand.Lambda480 { /// <summary>Marks the namespace.</summary>
    public static class MainNamespaceMarker { } }
namespace Hand.Fendevio.DenshiMaster { /// <summary>Marks the namespace.</summary>
    public static class MainNamespaceMarker { } }
namespace Hand.Fendevio.Library2 { /// <summary>Marks the namespace.</summary>
    public static class MainNamespaceMarker { } }
namespace Hand.Fendevio.ID { /// <summary>Marks the namespace.</summary>
    public static class MainNamespaceMarker { } }
namespace Hand.Fendevio.MyNumberAPI { /// <summary>Marks the namespace.</summary>
    public static class MainNamespaceMarker { } }
namespace MyNumberAPI { /// <summary>Marks the namespace.</summary>
    public static class MainNamespaceMarker { } }
namespace MyNumberAPIv37 { /// <summary>Marks the namespace.</summary>
    public static class MainNamespaceMarker { } }
namespace HDE.Win32Utility { /// <summary>Marks the namespace.</summary>
    public static class MainNamespaceMarker { } }
namespace Hand.Fendevio.FendevioLogCSV { /// <summary>Marks the namespace.</summary>
    public static class MainNamespaceMarker { } }
namespace Hand.Fendevio.MahoujinLogCSV { /// <summary>Marks the namespace.</summary>
    public static class MainNamespaceMarker { } }
namespace Hand.Fendevio.FendevioShared37 { /// <summary>Marks the namespace.</summary>
    public static class MainNamespaceMarker { } }
namespace Hand.Fendevio.Lambda.Grid { /// <summary>Marks the namespace.</summary>
    public static class MainNamespaceMarker { } }
namespace Hand.Fendevio.Lambda.MyNumberInput { /// <summary>Marks the namespace.</summary>
    public static class MainNamespaceMarker { } }
namespace Hand.Fendevio.Lambda.Json { /// <summary>A dialog of the library (FormMain names it in an unused alias).</summary>
    public partial class Dialog { } }
namespace Hand.Fendevio.MahoujinCommon2 { /// <summary>A font of the library (FormMain names it in an unused alias).</summary>
    public partial class MahoujinFont { } }

namespace Hand.Fendevio.Lambda.MyNumberInput
{
    /// <summary>One person (or payer) whose personal number is sent for matching.</summary>
    public partial class UploadDataToCloud
    {
        public string Name { get; set; } = "";
        public string NameKana { get; set; } = "";
        public string Address { get; set; } = "";
        public string Gengo { get; set; } = "";
        public string Year { get; set; } = "";
        public string Month { get; set; } = "";
        public string Day { get; set; } = "";
        public string MynumberID { get; set; } = "";
        public string MynumberCloudID { get; set; } = "";
    }
}

namespace Hand.Fendevio.Lambda
{
    /// <summary>Names of the framework's own fields of the data.</summary>
    public static partial class CNS
    {
        /// <summary>ID of the data at the personal-number store.</summary>
        public const string X_DataID = "X_DataID";
        /// <summary>Where the personal numbers are kept: 0 locally, 1 in the cloud, 9 not chosen.</summary>
        public const string X_Cloud = "X_Cloud";
    }
}
