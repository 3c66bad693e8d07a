// Stand-in for the maker's framework library (Hand.Fendevio.Lambda): the data manager's settings and
// lists that the product sets and reads (plain properties where nothing reads them for a job).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.MahoujinCommon2;

namespace Hand.Fendevio.Lambda
{
    public partial class DataManager
    {
        /// <summary>The personal-number store, kept apart from the data.</summary>
        public Hand.Fendevio.MahoujinCipher.CipherDataManager CipherD { get; set; }
        public LinkDataManager LinkD { get; set; }
        /// <summary>Message manager of the framework's messages (M…).</summary>
        public Hand.Fendevio.FendevioCommon2.MessageManager MessageMan { get; set; }
        /// <summary>Message manager of the product's own messages (HOTEI…).</summary>
        public Hand.Fendevio.FendevioCommon2.MessageManager MessageManKobetu { get; set; }
        public IDialogProgress ProgressDialog2 { get; set; }

        /// <summary>Program version written into new and saved data.</summary>
        public string Version { get; set; } = "";
        public int Edition { get; set; }
        public string Ban { get; set; } = "";
        /// <summary>Version and edition of the file that was loaded.</summary>
        public string FileVersion { get; set; } = "";
        public string FileEdition { get; set; } = "";
        public string FilePath { get; set; } = "";
        public object DataFile { get; set; }
        public Hand.Fendevio.MahoujinCommon2.ProductType Product { get; set; }
        public string ProductID { get; set; } = "";
        public string ModeSettei { get; set; } = "";
        public string InitialShinkokuKubun { get; set; } = "";

        public bool IsReadOnly { get; set; }
        public bool IsOldEdition { get; set; }
        public bool IsHenkanMode { get; set; }
        public bool IsInUse { get; set; }
        public bool IsCompress { get; set; } = true;
        public bool AllCalculate { get; set; } = true;
        public bool RecalculateFlag { get; set; }
        public bool ExcludeReCalcChange { get; set; }
        public bool EnableAutoSave { get; set; }
        public bool IsExistCloudData { get; set; }
        public bool IsOverUploadData { get; set; }
        public bool IsCautionAccessAuthority { get; set; }
        public bool IsCautionCloudPrint { get; set; }
        public bool IsCautionCloudPrintPreview { get; set; }
        public bool IsCautionMynumberPreview { get; set; }
        public bool IsCautionMynumberPreview2 { get; set; }
        public bool IsCautionMynumberPrint { get; set; }
        public bool IsCautionMynumberPrint2 { get; set; }
        public CurrentDirecotryConfirmType IsSaveSameDirectory { get; set; }
        public Win32ErrorCode ReadOnlyErrorMode { get; set; }
        public DBType LoadDBType { get; set; }
        public DBType SaveDBType { get; set; }
        public OldTSetVersionUpType OldTSetVersionUpType { get; set; }
        public MahoujinOperationType Operation { get; set; }
        /// <summary>Storage the data is read from / written to (set by the main window; null = a plain file).</summary>
        public object StorageForLoad { get; set; }
        public object StorageForSave { get; set; }

        /// <summary>Tables (CheckSaveFileDBList) and header fields (CheckSaveFileTreeList) set up at start that
        /// new data and closing keep ("起動時にクリアされずに残すもの").</summary>
        public List<string> CheckSaveFileDBList { get; set; }
        public List<string> CheckSaveFileTreeList { get; set; }

        /// <summary>Personal numbers looked up for printing: id -> values.</summary>
        public Dictionary<string, string[]> myHash { get; set; } = new Dictionary<string, string[]>();
        public List<string[]> ListNotExistMynumber { get; set; } = new List<string[]>();
        public List<string[]> ListAuthorityErr { get; set; } = new List<string[]>();
        public List<string[]> ListBirthErr { get; set; } = new List<string[]>();
    }

    /// <summary>Cloud link settings of the data (no cloud here: plain values).</summary>
    public partial class LinkDataManager
    {
        public string CustomerID { get; set; } = "";
        public string CustomerIDLambda { get; set; } = "";
        public string DataID { get; set; } = "";
        public string Hash { get; set; } = "";
        public string IsAccessAuthority { get; set; } = "";
        public string IsEditAuthority { get; set; } = "";
        public bool IsGroupAuthority { get; set; }
        public bool IsLogin { get; set; }
        public bool IsMenuSignIn { get; set; }
        public bool IsUseProxyServer { get; set; }
        public string PaID { get; set; } = "";
        public string Password { get; set; } = "";
        public string ProxyPassword { get; set; }
        public string ProxyUserName { get; set; }
        public string UserID { get; set; } = "";
        public string VerifyKey { get; set; } = "";
        /// <summary>Personal numbers registered for the cloud link (table "mynumber").</summary>
        public LinkMynumberDataSet mynumberT { get; set; } = new LinkMynumberDataSet();
    }

    public partial class LinkMynumberDataSet : System.Data.DataSet
    {
        public System.Data.DataTable mynumber { get; private set; }
        public LinkMynumberDataSet() : base("mynumberT") { mynumber = Tables.Add("mynumber"); }
    }
}
