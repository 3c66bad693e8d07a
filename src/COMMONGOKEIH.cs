/*
 * Draws a summary-form report on top of DrawClass, adding on/off flags for printing the
 * representative's kana and name and the tax accountant's name, office and phone. Hantei fills
 * those flags from five DataManager fields; until it is called, the kana and name flags stay true
 * and the three tax accountant flags stay false. Setting PrintAction also rebuilds the log name
 * from DocumentName. The constructor adds GetMynumber to the base class's onGetMynumber delegate,
 * so the My Number lookup goes through HoteiUtility using this instance's DataManager.
 */
using System;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.FendevioCipher;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// 帳票共通クラス合計表のため継承します
    /// </summary>
    public class COMMONGOKEIH : DrawClass
    {

        /// <summary>
        /// 年分指定か（用途の編集のため）
        /// </summary>
        private bool isNenbun = false;

        /// <summary>
        /// 代表者氏名カナ印字するか（個人事業の誉れのカナ印字するかのフラグ）
        /// </summary>
        private bool isDaihyoushaKanaPrint = true;

        /// <summary>
        /// 代表者氏名印字するか（個人の誉れの代表者氏名印字するかのフラグ）
        /// </summary>
        private bool isDaihyoushaPrint = true;

        /// <summary>
        /// 税理士印字有無
        /// </summary>
        protected bool isZeirishiPrint = false;

        /// <summary>
        /// 税理士 事務所等 印字有無
        /// </summary>
        protected bool isZeirishiJimushoPrint = false;

        /// <summary>
        /// 税理士 電話番号印字有無
        /// </summary>
        protected bool isZeirishiTelPrint = false;

        /// <summary>
        /// Besides storing the action, the setter rebuilds DocumentNameForLog from the current
        /// DocumentName with the four bracketed markers removed, e.g. "X（訂正）" is logged as "X". A
        /// later change to DocumentName does not reach the log name until PrintAction is set again.
        /// </summary>
        public override System.Drawing.Printing.PrintAction PrintAction
        {
            get { return base.printAction; }
            set
            {
                base.printAction = value;
                base.DocumentNameForLog = base.DocumentName
                    .Replace("（追加）", "")
                    .Replace("（訂正）", "")
                    .Replace("（無効）", "")
                    .Replace("（合計）", "");
            }
        }

        /// <summary>
        /// 年分指定か
        /// </summary>
        public bool IsNenbun
        {
            get { return this.isNenbun; }
            set { this.isNenbun = value; }
        }

        /// <summary>
        /// 代表者氏名カナ印字するか（個人事業の誉れのカナ印字するかのフラグ）
        /// </summary>
        public bool IsDaihyoushaKanaPrint
        {
            get { return this.isDaihyoushaKanaPrint; }
            set { this.isDaihyoushaKanaPrint = value; }
        }

        /// <summary>
        /// 代表者氏名印字するか（個人の誉れの代表者氏名印字するかのフラグ）
        /// </summary>
        public bool IsDaihyoushaPrint
        {
            get { return this.isDaihyoushaPrint; }
            set { this.isDaihyoushaPrint = value; }
        }

        /// <summary>
        /// 税理士印字有無
        /// </summary>
        public bool IsZeirishiPrint
        {
            get { return this.isZeirishiPrint; }
            set { this.isZeirishiPrint = value; }
        }

        /// <summary>
        /// 税理士 事務所等 印字有無
        /// </summary>
        public bool IsZeirishiJimushoPrint
        {
            get { return this.isZeirishiJimushoPrint; }
            set { this.isZeirishiJimushoPrint = value; }
        }

        /// <summary>
        /// 税理士 電話番号印字有無
        /// </summary>
        public bool IsZeirishiTelPrint
        {
            get { return this.isZeirishiTelPrint; }
            set { this.isZeirishiTelPrint = value; }
        }

        /// <summary>
        /// コンストフラクタ
        /// </summary>
        /// <param name="id_">帳票ＩＤ</param>
        /// <param name="printdll_">印刷ＤＬＬパス</param>
        /// <param name="dm_">データ管理クラス</param>
        public COMMONGOKEIH(string id_, string printdll_, DataManager dm_)
            : base(id_, printdll_, dm_)
        {
            // The += combination keeps any handlers already on onGetMynumber. If the delegate
            // holds several handlers, a call returns only the last one's result.
            onGetMynumber = this.onGetMynumber + (GetMynumber);

        }

        /// <summary>
        /// マイナンバーを取得する
        /// </summary>
        protected virtual string GetMynumber(ref OutRecClass outrec_, string id_, CipherDataManager cipherD_) {

            // The lookup uses this instance's DataManager with outrec_ and id_. Subclasses can
            // override this to change where the number comes from.
            return HoteiUtility.GetMynumber(ref outrec_, id_, this.DataManager);
        
        }

        /// <summary>
        /// 判定処理
        /// </summary>
        protected void Hantei()
        {
            //代表者氏名カナ印字する？
            if (this.DataManager[HoteiUtility.PRINT2].S == string.Empty)
            {
                // Every flag in Hantei follows the same rule: an empty field or "0" means print,
                // and any other value suppresses printing.
                this.IsDaihyoushaKanaPrint = true;
            }
            else
            {
                // Example: if PRINT2 holds "1", the kana flag becomes false. If it holds "0" or
                // nothing, the flag is true.
                this.IsDaihyoushaKanaPrint = this.DataManager[HoteiUtility.PRINT2].S == "0" ? true : false;
            }
            //代表者氏名印字する？
            if (this.DataManager[HoteiUtility.PRINT5].S == string.Empty)
            {
                this.IsDaihyoushaPrint = true;
            }
            else
            {
                // PRINT5 controls the representative's name separately from the kana, so the name
                // can print without its reading.
                this.IsDaihyoushaPrint = this.DataManager[HoteiUtility.PRINT5].S == "0" ? true : false;
            }
            //税理士 事務所等 印字する？
            if (this.DataManager[HoteiUtility.PRINT8].S == string.Empty)
            {
                this.IsZeirishiJimushoPrint = true;
            }
            else
            {
                // PRINT8 is read before PRINT7, but each flag depends only on its own field, so
                // the order does not matter.
                this.IsZeirishiJimushoPrint = this.DataManager[HoteiUtility.PRINT8].S == "0" ? true : false;
            }
            //税理士印字する？
            if (this.DataManager[HoteiUtility.PRINT7].S == string.Empty)
            {
                // An empty PRINT7 turns the tax accountant flag on, even though the field starts
                // as false before Hantei runs.
                this.IsZeirishiPrint = true;
            }
            else
            {
                this.IsZeirishiPrint = this.DataManager[HoteiUtility.PRINT7].S == "0" ? true : false;
            } 
            //税理士 電話番号 印字する？
            if (this.DataManager[HoteiUtility.PRINT20].S == string.Empty)
            {
                this.IsZeirishiTelPrint = true;
            }
            else
            {
                // PRINT20 controls the tax accountant's phone number and follows the same rule:
                // empty or "0" prints it.
                this.IsZeirishiTelPrint = this.DataManager[HoteiUtility.PRINT20].S == "0" ? true : false;
            } 
        }
    }
}
