// Stand-in for the maker's framework library (Hand.Fendevio.Lambda.License): the licence data manager base.
// It stands for the maker's licence server and its key files; this stand-in reaches no server and
// always refuses: IsLicensed stays false whatever key, setting or file is present.
using System;

namespace Hand.Fendevio.Lambda.License
{
    /// <summary>Licence state of the product (stand-in: the licence server always refuses).</summary>
    public partial class LicenseDataManagerBase
    {
        /// <summary>Name of the licence key file (set by the product).</summary>
        protected string licenseFileName = "";
        /// <summary>Key of the licence key file (set by the product).</summary>
        protected string productLicenseFileKey = "";
        /// <summary>Product code (set by the product).</summary>
        protected string productCD = "";
        /// <summary>Download judge key (set by the product).</summary>
        protected string productDownloadJudgeKey = "";
        /// <summary>Edition year (set by the product).</summary>
        protected int edition;
        /// <summary>Whether the licence download judgement runs at start.</summary>
        protected bool isExecuteDownLoadHantei;
        /// <summary>Product id of the key issue page (set by the product).</summary>
        protected string licenseKeyProductURL = "";

        private bool _isLicensed;
        private bool _checked;

        /// <summary>Whether the product asks for the licence download judgement.</summary>
        public bool IsDownLoadHantei { get { return isExecuteDownLoadHantei; } }

        /// <summary>Whether the licence server granted the licence (never, here).</summary>
        public bool IsLicensed { get { return _isLicensed; } }

        /// <summary>Whether the licence check has run.</summary>
        public bool IsChecked { get { return _checked; } }

        /// <summary>The licence file name the product set.</summary>
        public string LicenseFileName { get { return licenseFileName; } }

        /// <summary>The edition the product set.</summary>
        public int Edition { get { return edition; } }

        /// <summary>The product code the product set.</summary>
        public string ProductCD { get { return productCD; } }

        /// <summary>Text shown in the version dialog about the licence state.</summary>
        public string LicenseStateText
        {
            get { return _isLicensed ? "ライセンス認証済み" : "ライセンスが確認できません"; }
        }

        /// <summary>
        /// Asks the licence server for the licence. The stand-in has no server to ask: the answer is
        /// always a refusal.
        /// </summary>
        public virtual bool LicenseCheck()
        {
            _checked = true;
            _isLicensed = false;
            return _isLicensed;
        }
    }
}
