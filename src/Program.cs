/*
 * Holds the product's edition, version, file-name and identifier constants and starts the
 * application. Main quits at once if another instance under the same product name is detected.
 * Otherwise it launches Splash.exe through the shell, sets Windows Forms rendering options and
 * runs FormMain as the main window.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.MahoujinCommon2;

namespace Hand.Fendevio.Hotei37
{
	static class Program
	{
		#region 定数
#pragma warning disable IDE1006 // 命名スタイル
		public const string VERSION = "2.0";
        public const string ONEN = "36";
        public const string NEN = "37";
        public const int EDITION_VER = 2025;
        public const int OLD_EDITION_VER = 2024;
        public const string COPYRIGHT_YEAR = "2025-2026";
        public const string LAMBDA_VER = "3.0.16.0";
        public const string COMMON_VER = "3.0.13.0";
        public const string SHARED_VER = "1.0.0.0";
        public const string DENSHI_VER = "4.0.5.0";
        public const string SCHEMACHECK_DLL_VER = "1.0.19.0";
        /// <summary>
        /// 改訂年版表示文字列（例：25年改訂版）
        /// </summary>
        public static readonly string EDITION_DISPLAY_NAME = CommonUtility.GetBanString(NEN, ProductType.LabelJuminCheckSchedule) + "年改訂版"; 
		/// <summary>
		/// Static readonly fields initialise in textual order, so EDITION_DISPLAY_NAME must stay
		/// declared above this one or the name would be built without the edition text.
		/// </summary>
		public static readonly string PRODUCTNAME = 
			"魔法陣 法定調書･年末調整 " + EDITION_DISPLAY_NAME;
        public const string MSDLL = "MahoujinShared37.dll";
        public const string EXE = "Hotei37.exe";
        public const string PRINTDLL = "HoteiPrn37.dll";
        public const string DB_SCHEMA = "Hand.Mahoujin.Hotei37.Hotei2025.xsd";
        public const string PRODUCT_ID = "d47031da-fb12-11e5-ae23-9725d36fe55c";
        public const string NENDO = "37";
        public const string OLDNEN = "36";
        public const string HELP = "Hotei37.pdf";
#pragma warning restore IDE1006 // 命名スタイル
        #endregion
        #region フィールド
        /// <summary>
        /// Shell32(ShellExecuteで使用)
        /// </summary>
        [DllImport("shell32.dll")]
        static extern IntPtr ShellExecute(
					 IntPtr hWnd,
					 string lpVerb,
					 string lpFile,
					 string lpParameters,
					 string lpDirectory,
					 int nShowCmd);
        #endregion
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main ()
        {
			//すでに起動している場合は起動不可
            if (Utility.IsDuplexExecution(PRODUCTNAME))
            {
                // PRODUCTNAME is what the duplicate check receives, so editing that string changes
                // what counts as the same application.
                return;
            }

            //スプラッシュウィンドウ表示
            try { ShellExecute(IntPtr.Zero, "open", "Splash.exe", null, null, (int)SPLASHSTYLE.SW_SHOW); } catch (DllNotFoundException) { } // no shell32 (not Windows): no splash

			Application.EnableVisualStyles();
			// These must run before any window is created, since SetCompatibleTextRenderingDefault
			// throws once a window exists.
			Application.SetCompatibleTextRenderingDefault(false);
			// Run blocks in the message loop until FormMain closes, then Main returns and the
			// process ends.
			Application.Run(new FormMain());
		}
	}
}
