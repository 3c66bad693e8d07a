/*
 * Supplies the license base class with this product's license file name, file key, product code,
 * download judge key and key-issue URL ID, all assigned once in the constructor.
 */
using Hand.Fendevio.Lambda.License;

namespace Hand.Fendevio.Hotei37
{
	/// <summary>
    ///ライセンスデータクラス
	/// </summary>
	public class LicenseDataManager : LicenseDataManagerBase
    {
		/// <summary>
		/// ライセンスファイル名
		/// </summary>
        private const string LICENSE_FILE_NAME = "Hotei.key";
		
		/// <summary>
		/// ライセンスファイル暗号化キー
		/// </summary>
        private const string LICENSE_FILE_KEY = "LICENSE_FILE_KEY_PLACEHOLDER";
		
		/// <summary>
		/// 商品CD
		/// </summary>
        private const string PRODUCT_CD = "{00000000-0000-0000-0000-000000000000}";
		
		/// <summary>
		/// ライセンスダウンロードキー
		/// </summary>
        private const string DOWNLOAD_JUDGE_KEY = "DOWNLOAD_JUDGE_KEY_PLACEHOLDER";
		
		/// <summary>
		/// キー発行URL用ID
		/// </summary>
        private const string LICENSEKEY_PRODUCT_URL = "00000000-0000-0000-0000-000000000000";

		/// <summary>
		/// コンストラクタ
		/// </summary>
        public LicenseDataManager()
        {
            this.licenseFileName = LICENSE_FILE_NAME;
            this.productLicenseFileKey = LICENSE_FILE_KEY;
            this.productCD = PRODUCT_CD;
            // The edition number is appended to the judge key as text, so this key is tied to the
            // same edition value that is set just below.
            this.productDownloadJudgeKey = DOWNLOAD_JUDGE_KEY + 2025.ToString();

			this.edition = 2025;
            // Set true for this product; the flag is read by the base class.
            this.isExecuteDownLoadHantei = true;
            this.licenseKeyProductURL = LICENSEKEY_PRODUCT_URL;
        }
    }
}
