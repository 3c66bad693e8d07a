/*
 * Exports statutory-report forms as PDFs, one file per recipient row, into a new timestamped
 * folder, and writes a personal-number print log for the files it produced. On load, form
 * definitions from an embedded XML resource fill the grid, and IsRange builds three maps for each
 * offered form ID: a table name, a bool array marking which data rows are output targets, and a
 * range setting. The range button can replace a form's array. buttonPrintOut_Click runs the
 * caution prompts and the folder and target checks, then calls OnPrintOut. OnPrintOut fills
 * DrawClassList and DrawMyNumberDictionary with consecutive keys, which WriteMyNumberLog and
 * LogWrite then read so that each form ID is logged at most once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Management;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

using PdfSharp.Pdf;
using PdfSharp.Pdf.Security;
using PdfDocumentSecurityLevel = PdfSharp.Pdf.Security.PdfDefaultEncryption;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;

using Hand.Fendevio.DenshiMaster2;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using static Hand.Fendevio.Lambda.Print.HandDocument;
using Hand.Fendevio.Hotei37;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Hotei37.Print;
using Hand.Fendevio.FendevioLog;

namespace Hand.Fendevio.Hotei37.PDF
{
    public partial class HoteiPdfDialog : FormBase
    {
        #region エラー定義

        /// <summary>
        /// Return codes of OnPrintOut, which buttonPrintOut_Click switches on. PRINT_NONE is the
        /// starting value and stays when no file is written; the click handler shows no message for
        /// it.
        /// </summary>
        public const int PRINT_ABORT = -1;
        public const int PRINT_NONE = -2;
        public const int PRINT_NONEHANI = -3;
        public const int PRINT_CANCEL = -4;
        public const int PRINT_OK = 0;

        /// <summary>
        /// Supplies the year, the message managers, the tables and the cipher and link state used
        /// here. It is set only by the two-argument constructor.
        /// </summary>
        private DataManager DataManager;

        #endregion

        #region テーブル番号

        /// <summary>
        /// Grid column indices. They must match the order of the four columns in
        /// InitializeComponent: title, submission checkbox, range button and hidden ID. Other code
        /// also uses the literals 1 and 3, and Cells.Count - 1 for the ID, so reordering the
        /// columns means changing all of these.
        /// </summary>
        const int CELL_TITLE = 0;
        const int CELL_TEISYUTSU = 1;
        const int CELL_RANGE = 2;
        const int CELL_ID = 3;
        #endregion

        /// <summary>
        /// Maps each form ID to the document name that OnPrintOut uses as the subfolder name and
        /// inside each file name. OnPrintOut indexes it directly, so an ID accepted by IsID but
        /// missing here would throw and abort the export. Both retirement IDs share one name, which
        /// causes no clash because IsID lets only one of them into the grid.
        /// </summary>
        readonly Dictionary<string, string> TyohyoName = new Dictionary<string, string>()
        {
            { "GENHYO_15_PDF", "給与所得の源泉徴収票" },
            { "TAISYK_5", "退職所得の源泉徴収票" },
            { "TAISYK_9", "退職所得の源泉徴収票" },
            { "HOUSYU_2", "報酬等の支払調書" },
            { "SIYORY_2", "不動産の使用料等の支払調書" },
            { "YZRIUK_2", "不動産等の譲受けの対価の支払調書" },
            { "ASSENN_2", "不動産等のあっせん手数料の支払調書" },
            { "HIKYJU_2", "非居住者等の給与等の支払調書" },
            { "HIFUDO_2", "非居住者等の不動産の使用料等の支払調書" },
            { "HAITOU_2", "配当等の支払調書" }
        };

        //範囲
        System.Collections.Hashtable RangeItems = new System.Collections.Hashtable();

        /// <summary>
        /// Main window that runs the personal-number caution prompts and cloud sign-in. When it is
        /// null, MessageShowCautionPrint shows no prompt and allows output.
        /// </summary>
        private FormMainBase formMainBase = null;

        /// <summary>
        /// Form ID to data-table name, filled by IsRange. OnPrintOut selects that table sorted by
        /// VIEWIDX and reads the row at the same index as each true flag in RangeItems.
        /// </summary>
        Dictionary<string, string> DBTableName = new Dictionary<string, string>();
        /// <summary>
        /// Range settings per form ID, passed to the range dialog. Only GENHYO_15_PDF gets an
        /// object; every other ID maps to null. OnPrintOut reads IsSortSyozoku from this object to
        /// decide whether to add a subfolder from column C12.
        /// </summary>
        private Dictionary<string, PrintRangeDetailSetting> dicPrintRangeDetailSetting = new Dictionary<string, PrintRangeDetailSetting>();
        //ログ作成
        protected Dictionary<int, DrawMyNumberCls> DrawMyNumberDictionary = new Dictionary<int, DrawMyNumberCls>();
        /// <summary>
        /// Every DrawClass created during the last export, in creation order. LogWrite searches it
        /// by ID to find the DataManager to log with. It is cleared before each export.
        /// </summary>
        private List<DrawClass> DrawClassList = new List<DrawClass>();
        /// <summary>
        /// Lets LogWrite log each form ID at most once per export. It is also passed to
        /// CheckWriteMynumberLog and is cleared when an export starts.
        /// </summary>
        private List<string> LogWrittenIDs = new List<string>();    //ログを書き出したID

        /// <summary>
        /// 帳票単位にマイナンバーを書き込む
        /// </summary>
        public virtual void WriteMyNumberLog()
        {
            // Walks DrawMyNumberDictionary from key 0 upward and stops at the first missing key,
            // so it depends on OnPrintOut using consecutive keys. Consecutive entries with the
            // same ID form one run [start, stop], which is passed to LogWrite. Example: entries
            // 0=A, 1=A and 2=B give LogWrite(0, 1) when key 2 is reached, then LogWrite(2, 2) in
            // finally.
            int idx = 0;
            int start = 0;
            int stop = 0;
            string keyID = string.Empty;
            try
            {
                DrawMyNumberCls data;
                while (DrawMyNumberDictionary.TryGetValue(idx, out data))           //ログに書き込む対象のドキュメント用クラスを抜き出す
                {
                    // The first entry only fixes keyID. start and stop are already 0, which is
                    // that entry's key.
                    if (keyID == string.Empty)                          //現在のIDが見つかっていない　最初の帳票
                    {
                        keyID = data.ID;
                    }
                    else if (keyID != data.ID)                          //次に見つかったIDが現在のIDと違う。帳票の変わり目
                    {
                        LogWrite(start, stop);                          //それまで見つけていたIDをログへ書き込む        
                        // The new run starts at the entry whose ID broke the previous run.
                        start = idx;
                        stop = idx;
                        keyID = data.ID;                                //現在のIDを見つけたIDにする
                    }
                    else if (keyID == data.ID)                          //次に見つかったIDが現在のIDと同じ　同じ帳票が続いている
                    {
                        // Extending stop keeps the run covering every consecutive entry with this
                        // ID.
                        stop = idx;                                     //未処理のページまで見つけたページにする
                    }
                    idx++;
                }
            }
            catch { }
            finally
            {
                // Flushes the last open run, including when the loop ended by exception. With an
                // empty dictionary this is LogWrite(0, 0), which finds no key and does nothing.
                LogWrite(start, stop);                          //中途や印刷していないところがあったらその未処理の部分を書き込む 
            }
        }

        /// <summary>
        /// ログ作成
        /// </summary>
        /// <param name="Start_"></param>
        /// <param name="End_"></param>
        void LogWrite(int Start_, int End_)
        {
            // Scans the run for its first entry flagged MyNumberWrite, handles only that entry,
            // then leaves the loop whether or not a log was written. So each run produces at most
            // one log call. Exceptions are swallowed, so logging cannot interrupt the export
            // result.
            try
            {
                DrawMyNumberCls data;
                for (int ii = Start_; ii <= End_; ii++)
                {
                    if (DrawMyNumberDictionary.TryGetValue(ii, out data))
                    {
                        if (data.MyNumberWrite)
                        {
                            DrawClass drwclass = null;
                            // Takes the first DrawClass in DrawClassList whose ID matches the
                            // entry. Its DataManager supplies the data ID and the log details.
                            for (int cc = 0; cc < DrawClassList.Count; cc++)
                            {
                                drwclass = DrawClassList[cc];
                                if (drwclass.ID == data.ID)
                                {
                                    break;
                                }
                            }
                            // Logs only if this ID has not been logged in this export and
                            // CheckWriteMynumberLog agrees. Recording the ID afterwards stops a
                            // later run of the same ID, as in A, B, A, from logging again.
                            if (!LogWrittenIDs.Contains(data.ID) && drwclass.CheckWriteMynumberLog(data.ID, LogWrittenIDs))
                            {
                                string[] b = Utility.MyNumberLogDetailCommon(drwclass.DataManager, data.DocumentName);
                                // The null-conditional call means that when no log control
                                // instance exists, nothing is written and no error is raised.
                                FendevioLogControl.IsFendevioLogControl?.ExecWriteMLog_Print(FendevioMyNumberLogType.WriteMLog_PrintHotei, drwclass.DataManager["X_DataID"].S, b);     //ログ出力
                                LogWrittenIDs.Add(data.ID);
                            }
                            break;
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HoteiPdfDialog()
        {
            // Builds only the designer controls. DataManager and formMainBase stay null.
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataManager_"></param>
        public HoteiPdfDialog(DataManager dataManager_, FormMainBase formMainBase_)
        {
            // InitializeComponent must run first because the tooltips below attach to its buttons.
            // The message managers come from the DataManager, so this dialog's messages use the
            // same managers as the data it works on.
            InitializeComponent();
            this.DataManager = dataManager_;
            this.formMainBase = formMainBase_;
            base.MessageMan = this.DataManager.MessageMan;
            base.MessageManKobetu = this.DataManager.MessageManKobetu;

            // ツールチップの登録
            this.SetTooltip(buttonFolderSelect, "出力先のフォルダを変更します", "フォルダ変更");
            this.SetTooltip(buttonHelp, "ヘルプを表示します", "ヘルプ");
            // Applies the configured tooltip visibility to the tooltips registered above.
            this.SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
        }

        /// <summary>
        /// Formの設定より前に実施 最小サイズ変更
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            // Runs the base setup first, then overrides the sizes. The minimum matches the
            // designer's MinimumSize of 650x515, and the starting size is 790x600.
            base.BeforeLoadFormSetting();

            Utility.FormMinimumSizeChange(this, new Size(650, 515));      //最小サイズを設定
            Utility.FormSizeChange(this, new Size(790, 600));             //初期サイズを設定
        }

        #region 初期表示


        /// <summary>
        /// 初期表示
        /// </summary>
        /// <param name="eventSender"></param>
        /// <param name="eventArgs"></param>
        private void HoteiPdfDialog_Load(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Fills the printing-settings tab from DataManager. FormClosing and SaveInjiSettei
            // write it back.
            this.injiControl1.LoadConfig(DataManager);
            // The label is the only place the dialog keeps the chosen folder. OnPrintOut, the
            // folder button and FormClosing all read it back from the label text.
            this.labelExportFolderPath.Text = ConfigManager.GetInstance().Setting.HoteiSetting.PdfExportDirectory;
            if (string.IsNullOrEmpty(this.labelExportFolderPath.Text) || FSManager.FolderCheck(this.labelExportFolderPath.Text) != FileSystemError.Success)
            {
                // Falls back to the user's Documents folder when the configured folder is empty or
                // fails FolderCheck.
                this.labelExportFolderPath.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            // Each call appends the rows for one category. The grid therefore lists these four
            // categories in this order, each in XML order, and IsRange fills RangeItems and
            // DBTableName for each row as it is added.
            SetHandGridView(handDataGridView, "源泉徴収票");
            SetHandGridView(handDataGridView, "法定調書");
            SetHandGridView(handDataGridView, "非居住者");
            SetHandGridView(handDataGridView, "配当");
            // Blanks the header text of the submission checkbox column.
            this.handDataGridView.Columns[1].HeaderText = string.Empty;
            foreach (DataGridViewRow r in handDataGridView.Rows)
            {
                // Strips print-layout suffixes from the titles, so the grid, the progress dialog
                // and the range dialog show bare form names. A row whose title stayed null would
                // throw here.
                r.Cells[0].Value = r.Cells[0].Value.ToString().Replace("（PDF）", "").Replace("（A6印刷）", "").Replace("・・・A5印刷", "").Replace("・・・1枚に4人分", "");
            }

            ultraToolTipManagerBase.Enabled = ConfigManager.GetInstance().Setting.IsTooltipShow;
        }

        /// <summary>
        /// Grid作成
        /// </summary>
        /// <param name="grid_"></param>
        /// <param name="form_"></param>
        private void SetHandGridView(HandDataGridView grid_, string form_)
        {
            #region DPI対応
            //画面のDPIを取得
            var cw = (Control)this;
            // Row height scales with the window's horizontal DPI. At 144 DPI, 25 * 144 / 96 =
            // 37.5, which truncates to 37 pixels. Column widths are scaled later, in
            // HoteiPdfDialog_Shown.
            var graphics = Graphics.FromHwnd(cw.Handle);
            var dpi = graphics.DpiX;
            //行の高さをDPI分大きくする
            grid_.RowTemplate.Height = (int)(25 * dpi / 96);
            #endregion

            DrawClass Prn = new DrawClass();
            // The form list is loaded from the resource again on every call, once per category.
            string XMLStr = Prn.LoadLibrary("FORMINFO", "HoteiPrn37.dll", "XML");
            // Removing CRLF pairs keeps whitespace text nodes out of the parsed document.
            XMLStr = XMLStr.Replace("\r\n", "");
            try
            {
                // Cuts the text right after the closing root tag, so LoadXml gets one root element
                // and ignores anything stored after it.
                XMLStr = XMLStr.Substring(0, XMLStr.IndexOf("</帳票情報>") + "</帳票情報>".Length);
                XmlDocument Doc = new XmlDocument();
                Doc.LoadXml(XMLStr);
                XmlElement Root = Doc.DocumentElement;
                XmlNodeList Forms = Root.GetElementsByTagName("FORM");
                for (int i = 0; i < Forms.Count; i++)
                {
                    // Compares the element's namespace URI with the category name, so only FORM
                    // elements of the requested category are used.
                    if (Forms[i].NamespaceURI.Equals(form_))
                    {
                        string ID = Forms[i]["ID"].FirstChild.Value;
                        // IsID decides, by ID and year, whether the form is offered at all. A
                        // rejected form adds no row.
                        if (IsID(ID, form_))
                        {
                            //追加
                            grid_.Rows.Add();
                            // The row just added is always the last one in the grid.
                            DataGridViewRow cRow = grid_.Rows[grid_.Rows.Count - 1];
                            //帳票名
                            if (Forms[i]["Title"].FirstChild != null)
                            {
                                // When Title has no text, the title cell stays null.
                                cRow.Cells[CELL_TITLE].Value = Forms[i]["Title"].FirstChild.Value;
                            }
                            //提出用か
                            ((DataGridViewDisableCheckBoxCell)cRow.Cells[CELL_TEISYUTSU]).EnabledCell = bool.Parse(Forms[i]["Teishutsu"].FirstChild.Value);
                            ((DataGridViewDisableCheckBoxCell)cRow.Cells[CELL_TEISYUTSU]).VisibleCell = bool.Parse(Forms[i]["Teishutsu"].FirstChild.Value);
                            //ID
                            cRow.Cells[CELL_ID].Value = ID;
                            //範囲指定
                            bool frange = IsRange(ID);
                            ((DataGridViewDisableButtonCell)cRow.Cells[CELL_RANGE]).EnabledCell = frange;
                            ((DataGridViewDisableButtonCell)cRow.Cells[CELL_RANGE]).VisibleCell = frange;

                            // The range column is hidden in the designer and shown here once any
                            // row offers a range. Every ID that IsID accepts reaches a case in
                            // IsRange that returns true.
                            if (frange)
                            {
                                grid_.Columns[CELL_RANGE].Visible = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure shows the message and stops the rest of this category. Causes
                // include the resource, the XML, a missing node, or a failed row lookup or cast in
                // IsRange. Rows already added stay in the grid.
                MessageBox.Show(ex.Message, "PDF出力", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally { }

        }

        /// <summary>
        /// 出力する帳票か
        /// </summary>
        /// <param name="ID_"></param>
        /// <param name="form_"></param>
        /// <returns></returns>
        private bool IsID(string ID_, string form_)
        {
            // Example: X_NENBUN 7 offers TAISYK_5 and hides TAISYK_9, and 8 does the reverse, so
            // exactly one retirement form is listed. IDs not named here are not offered.
            switch (ID_)    //プレビュー対象を切り替え
            {
                case "GENHYO_15_PDF":
                    return true;
                case "TAISYK_5":
                    return DataManager["X_NENBUN"].I <= 7;
                case "TAISYK_9":
                    return DataManager["X_NENBUN"].I > 7;
                case "HOUSYU_2":
                case "SIYORY_2":
                case "YZRIUK_2":
                case "ASSENN_2":
                case "HIKYJU_2":
                case "HIFUDO_2":
                case "HAITOU_2":
                    return true;
                default:
                    return false;
            }
        }


        #region 帳票範囲情報

        /// <summary>
        /// 差異と印字判定
        /// </summary>
        /// <param name="ID_"></param>
        /// <returns></returns>
        private bool IsRange(string ID_)
        {
            // For one accepted ID, records the table name, a flag for each data row telling
            // whether it is an output target, and the range setting. Dictionary.Add and
            // Hashtable.Add throw on a repeated key, so each ID may reach this method only once
            // per dialog. Unknown IDs return false before any map is touched.
            switch (ID_)    //プレビュー対象を切り替え
            {
                case "GENHYO_15_PDF":
                    DBTableName.Add(ID_, "KSYAIN1");
                    break;
                case "TAISYK_5":
                case "TAISYK_9":
                    DBTableName.Add(ID_, "TAISYK1");
                    break;
                case "HOUSYU_2":
                    DBTableName.Add(ID_, "KJUKYU1");
                    break;
                case "SIYORY_2":
                    DBTableName.Add(ID_, "SIYORY1");
                    break;
                case "YZRIUK_2":
                    DBTableName.Add(ID_, "YZRIUK1");
                    break;
                case "ASSENN_2":
                    DBTableName.Add(ID_, "ASSENN1");
                    break;
                case "HIKYJU_2":
                    DBTableName.Add(ID_, "HIKYJU1");
                    break;
                case "HIFUDO_2":
                    DBTableName.Add(ID_, "HIFUDO1");
                    break;
                case "HAITOU_2":
                    DBTableName.Add(ID_, "HAITOU1");
                    break;
                default:
                    return false;
            }

            // Holds one flag per data row. Flag i must match row i of the same table sorted by
            // VIEWIDX, because OnPrintOut and the range dialog pair flags with rows by position.
            List<bool> List = new List<bool>();     //チェック用


            //その他の帳票
            switch (ID_)    //プレビュー対象を切り替え
            {
                case "GENHYO_15_PDF":
                    // Rows come from GetSortKOBETU. Each is joined to its KSYAIN1 row by C1 =
                    // VIEWIDX, and [0] throws if nothing matches. The flag needs a non-empty C14
                    // and a nonzero C1066 or C1088.
                    DataRow[] kojinList = HoteiUtility.GetSortKOBETU(DataManager, "6");
                    for (int i = 0; i < kojinList.Length; i++)
                    {
                        DataRow row = kojinList[i];
                        DB.KSYAIN1Row dr = (DB.KSYAIN1Row)DataManager.T.Tables["KSYAIN1"].Select(string.Format("C1 = {0}", row["VIEWIDX"]))[0];
                        //個人番号取得と支払金額が0でない(行単位で)
                        List.Add(!string.IsNullOrEmpty(dr.C14) && ((decimal)row["C1066"] != decimal.Zero || (decimal)row["C1088"] != decimal.Zero));
                    }
                    break;
                case "TAISYK_5":
                    // A target needs C19 set and any of C31, C41 or C51 nonzero, from 31 + ii * 10
                    // for ii = 0..2. Unboxing to decimal throws on DBNull, and that exception
                    // lands in the catch in SetHandGridView.
                    DataRow[] taikas = DataManager.T.Tables[DBTableName[ID_]].Select("", "VIEWIDX");
                    for (int i = 0; i < taikas.Length; i++)
                    {
                        bool hantei = false;
                        DB.TAISYK1Row row = (DB.TAISYK1Row)taikas[i];
                        if (!string.IsNullOrEmpty(row.C19))       //個人番号取得
                        {
                            for (int ii = 0; ii <= 2; ii++)
                            {
                                if ((decimal)row[String.Format("C{0}", (31 + (ii * 10)))] != decimal.Zero)
                                {
                                    hantei = true;
                                    break;
                                }
                            }
                        }
                        List.Add(hantei);
                    }
                    break;
                case "TAISYK_9":
                    // Uses the same checks as TAISYK_5, but additionally requires C311 to be 0.
                    // The VIEWIDX-sorted table order is the same order OnPrintOut uses.
                    DataRow[] taikask = DataManager.T.Tables[DBTableName[ID_]].Select("", "VIEWIDX");
                    for (int i = 0; i < taikask.Length; i++)
                    {
                        bool hantei = false;
                        DB.TAISYK1Row row = (DB.TAISYK1Row)taikask[i];
                        if (!string.IsNullOrEmpty(row.C19) && row.C311 == 0)       //個人番号取得
                        {
                            for (int ii = 0; ii <= 2; ii++)
                            {
                                if ((decimal)row[String.Format("C{0}", (31 + (ii * 10)))] != decimal.Zero)
                                {
                                    hantei = true;
                                    break;
                                }
                            }
                        }
                        List.Add(hantei);
                    }
                    break;
                case "HOUSYU_2":
                    // Rows come from GetSortHOUSYU. A target needs C15 set and any of the six
                    // columns C115, C125 through C165 nonzero.
                    DataRow[] houhi = HoteiUtility.GetSortHOUSYU(DataManager);
                    for (int i = 0; i < houhi.Length; i++)
                    {
                        DataRow row = houhi[i];
                        bool hantei = false;
                        if (!string.IsNullOrEmpty(row["C15"].ToString()))       //個人番号取得
                        {
                            for (int ii = 0; ii <= 5; ii++)
                            {
                                if ((decimal)row[String.Format("C{0}", (115 + (ii * 10)))] != decimal.Zero)
                                {
                                    hantei = true;
                                    break;
                                }
                            }
                        }
                        List.Add(hantei);
                    }
                    break;
                case "SIYORY_2":
                    // A target needs C15 set and any of the five columns C25, C35, C45, C55 or C65
                    // nonzero.
                    DataRow[] siyoryList = DataManager.T.Tables[DBTableName[ID_]].Select("", "VIEWIDX");
                    for (int i = 0; i < siyoryList.Length; i++)
                    {
                        DataRow row = siyoryList[i];
                        bool hantei = false;
                        if (!string.IsNullOrEmpty(row["C15"].ToString()))       //個人番号取得
                        {
                            for (int ii = 0; ii <= 4; ii++)
                            {
                                if ((decimal)row[String.Format("C{0}", (25 + (ii * 10)))] != decimal.Zero)
                                {
                                    hantei = true;
                                    break;
                                }
                            }
                        }
                        List.Add(hantei);
                    }
                    break;
                case "YZRIUK_2":
                    // The step here is 20, so the columns checked are C30, C50 and C70.
                    DataRow[] yzriukList = DataManager.T.Tables[DBTableName[ID_]].Select("", "VIEWIDX");
                    for (int i = 0; i < yzriukList.Length; i++)
                    {
                        DataRow row = yzriukList[i];
                        bool hantei = false;
                        if (!string.IsNullOrEmpty(row["C15"].ToString()))       //個人番号取得
                        {
                            for (int ii = 0; ii <= 2; ii++)
                            {
                                decimal wk = (decimal)row[String.Format("C{0}", (30 + (ii * 20)))];
                                if (wk != decimal.Zero)
                                {
                                    hantei = true;
                                    break;
                                }
                            }
                        }
                        List.Add(hantei);
                    }
                    break;
                case "ASSENN_2":
                    // Only two amount columns are checked: C26 and C36.
                    DataRow[] assennList = DataManager.T.Tables[DBTableName[ID_]].Select("", "VIEWIDX");
                    for (int i = 0; i < assennList.Length; i++)
                    {
                        DataRow row = assennList[i];
                        bool hantei = false;
                        if (!string.IsNullOrEmpty(row["C15"].ToString()))       //個人番号取得
                        {
                            for (int ii = 0; ii <= 1; ii++)
                            {
                                if ((decimal)row[String.Format("C{0}", (26 + (ii * 10)))] != decimal.Zero)
                                {
                                    hantei = true;
                                    break;
                                }
                            }
                        }
                        List.Add(hantei);
                    }
                    break;
                case "HIKYJU_2":
                    // Four amount columns are checked: C25, C35, C45 and C55.
                    DataRow[] hikyjuList = DataManager.T.Tables[DBTableName[ID_]].Select("", "VIEWIDX");
                    for (int i = 0; i < hikyjuList.Length; i++)
                    {
                        DataRow row = hikyjuList[i];
                        bool hantei = false;
                        if (!string.IsNullOrEmpty(row["C15"].ToString()))       //個人番号取得
                        {
                            for (int ii = 0; ii <= 3; ii++)
                            {
                                if ((decimal)row[String.Format("C{0}", (25 + (ii * 10)))] != decimal.Zero)
                                {
                                    hantei = true;
                                    break;
                                }
                            }
                        }
                        List.Add(hantei);
                    }
                    break;
                case "HIFUDO_2":
                    // Five amount columns are checked: C26 through C66, in steps of 10.
                    DataRow[] hifudoList = DataManager.T.Tables[DBTableName[ID_]].Select("", "VIEWIDX");
                    for (int i = 0; i < hifudoList.Length; i++)
                    {
                        DataRow row = hifudoList[i];
                        bool hantei = false;
                        if (!string.IsNullOrEmpty(row["C15"].ToString()))       //個人番号取得
                        {
                            for (int ii = 0; ii <= 4; ii++)
                            {
                                if ((decimal)row[String.Format("C{0}", (26 + (ii * 10)))] != decimal.Zero)
                                {
                                    hantei = true;
                                    break;
                                }
                            }
                        }
                        List.Add(hantei);
                    }
                    break;
                case "HAITOU_2":
                    // A single amount column, C27, decides together with C15.
                    DataRow[] haitouList = DataManager.T.Tables[DBTableName[ID_]].Select("", "VIEWIDX");
                    for (int i = 0; i < haitouList.Length; i++)
                    {
                        DataRow row = haitouList[i];
                        List.Add(!string.IsNullOrEmpty(row["C15"].ToString()) && (decimal)row["C27"] != decimal.Zero);
                    }
                    break;
            }


            // These flags are the starting selection. IsExistOutput, IsPrintHantei and OnPrintOut
            // read them, and RangeButtonClick may replace the whole array.
            RangeItems.Add(ID_, List.ToArray());

            //個別から抜けている
            switch (ID_)    //プレビュー対象を切り替え
            {
                case "GENHYO_15_PDF":
                    // Only GENHYO_15_PDF gets a settings object. The null stored for the other IDs
                    // is passed as-is to the range dialog, and OnPrintOut reads the object only
                    // for GENHYO IDs.
                    this.dicPrintRangeDetailSetting[ID_] = new PrintRangeDetailSetting(this.DataManager, ID_);
                    break;
                default:
                    this.dicPrintRangeDetailSetting[ID_] = null;
                    break;
            }

            // Every ID that reaches this point gets all three map entries, which RangeButtonClick
            // relies on when it indexes dicPrintRangeDetailSetting.
            return true;
        }

        #endregion

        /// <summary>
        /// 表示前の処理
        /// </summary>
        /// <param name="eventSender"></param>
        /// <param name="eventArgs"></param>
        private void HoteiPdfDialog_Shown(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Exceptions are swallowed so that a layout or focus failure does not stop the dialog
            // from appearing.
            try
            {
                #region Dpi対応
                //GridのDPiを調整
                var cw = (Control)this;
                // Only column widths are scaled here, because row heights were set in
                // SetHandGridView. At 120 DPI a 70-pixel column becomes 87, since 87.5 is
                // truncated.
                var graphics = Graphics.FromHwnd(cw.Handle);
                var dpi = graphics.DpiX;
                //DPIが96でない場合
                if (dpi != 96)
                {
                    //(ちなみに全ての行の高さは既にセット済み)
                    //幅のみ調整
                    foreach (DataGridViewColumn x in handDataGridView.Columns)
                    {
                        x.Width = (int)(x.Width * dpi / 96);
                    }
                }
                #endregion

                // Opens on the output tab.
                this.tabPrint.SelectedTab = tabPagePrint.Tab;

                //印刷ボタンにフォーカス
                this.Cursor = Cursors.Default;      //カーソルを元に戻す

                // Focus goes to the print button and then to the grid, so the grid ends up
                // focused.
                base.Activate();
                this.buttonPrintOut.Select();
                this.handDataGridView.Focus();
            }
            catch { }
        }

        #endregion

        #region 終了処理

        /// <summary>
        /// 印刷設定を保存し、展開しているドキュメントをすべて破棄
        /// </summary>
        /// <param name="eventSender"></param>
        /// <param name="eventArgs"></param>
        private void HoteiPdfDialog_FormClosing(System.Object eventSender, System.Windows.Forms.FormClosingEventArgs eventArgs)
        {
            // Saves the printing settings and the folder shown in the label on every close,
            // including Escape and the close button, and forces DialogResult to OK. A failure
            // shows HOTEI182, and the form still closes because Cancel is not set.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                this.injiControl1.SaveConfig(DataManager);
                ConfigManager.GetInstance().Setting.HoteiSetting.PdfExportDirectory = this.labelExportFolderPath.Text;
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch { MessageManKobetu.MessageShow("HOTEI182"); }
        }

        #endregion


        #region 印刷条件の設定

        /// <summary>
        /// Shows the personal-number caution prompts for the checked rows and returns false when
        /// output must stop. It returns true without prompting when formMainBase is null or
        /// MessageShowCautionPrePrint returns false. Rows are tried in grid order, and a row whose
        /// prompt result is empty moves on to the next row.
        /// </summary>
        private bool MessageShowCautionPrint()
        {

            if (this.formMainBase != null)
            {
                //印刷に関する注意メッセージを表示する
                if (this.formMainBase.MessageShowCautionPrePrint())
                {
                    // Empties these three DataManager lists before the rows are checked.
                    this.DataManager.myHash.Clear();
                    this.DataManager.ListAuthorityErr.Clear();
                    this.DataManager.ListNotExistMynumber.Clear();

                    foreach (DataGridViewRow row in handDataGridView.Rows)
                    {
                        bool IsChecked = false;

                        // Only the checkbox in column 1 counts, and it must be visible, enabled
                        // and true.
                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            if (cell.GetType() == typeof(DataGridViewDisableCheckBoxCell))
                            {
                                if (((DataGridViewDisableCheckBoxCell)cell).VisibleCell && ((DataGridViewDisableCheckBoxCell)cell).EnabledCell && cell.Value != null && ((bool)cell.Value) == true)
                                {
                                    switch (cell.ColumnIndex)
                                    {
                                        case 1:
                                            IsChecked = true;
                                            break;
                                        default:
                                            break;
                                    }

                                    if (IsChecked)
                                    {
                                        break;
                                    }
                                }
                            }
                        }

                        if (IsChecked)
                        {
                            // The last cell is the hidden ID column.
                            string id_ = row.Cells[row.Cells.Count - 1].Value.ToString();


                            // A checked form with no flagged data row is skipped without a prompt.
                            if (this.RangeItems.ContainsKey(id_))
                            {
                                //対象かどうか
                                if (this.IsPrintHantei(id_) == false)
                                {
                                    continue;
                                }
                            }

                            bool[] rangeItems = (bool[])this.RangeItems[id_];

                            // The row's title is passed on as the form name shown in the prompt.
                            string result = this.MessageShowCautionPrint(id_, row.Cells[0].Value.ToString(), rangeItems);
                            if (result == "")
                            {
                                continue;
                            }
                            else if (DataManager["X_Cloud"].I == 0)
                            {
                                // In local mode (X_Cloud 0), the first row that prompts decides
                                // the outcome. Yes190 or No190 allow output; anything else, such
                                // as Cancel190, stops it.
                                return (result == "Yes190" || result == "No190");
                            }
                            else if (DataManager["X_Cloud"].I == 1)
                            {
                                // In cloud mode (X_Cloud 1), Cancel190 or No190 stop output, and
                                // any other result ends the row loop and allows output. For any
                                // other X_Cloud value the loop simply continues.
                                if (result == "Cancel190" || result == "No190")
                                {
                                    return false;
                                }
                                break;
                            }

                        }
                    }
                }
            }


            return true;
        }

        /// <summary>
        /// True when any flag for the ID is set; an all-false array gives false. An ID with no
        /// RangeItems entry casts to null, and the foreach then throws NullReferenceException.
        /// </summary>
        private bool IsPrintHantei(String ID_)
        {
            bool result = false;
            foreach (bool isrange in ((bool[])RangeItems[ID_]))
            {
                if (isrange)
                {
                    result = true;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// 印刷前の注意メッセージを表示する
        /// その帳票や条件がマイナンバー注意メッセージ表示対象だったらメッセージを出力。 帳票毎に条件が異なる事に気をつける事。
        /// </summary>
        private string MessageShowCautionPrint(string id_, string tyohyoN_, bool[] rangeItems_, string[] rangeItemsTeisei_ = null)
        {
            // Returns "" when no prompt is shown, or after a successful sign-in that reran the
            // check. Returns No190 when the user chooses No, and Cancel190 when the user declines
            // or sign-in fails. The prompt needs all of these: the ID is in cautionIDList, both
            // formMainBase checks pass, local mode, an empty CipherD password, and
            // IsCautionMynumberPrint still true.
            this.formMainBase.MenuType = menuType.DetailPrint;//再度、操作対象を渡しておく
            string result = "";

            //給与所得　支払調書　源泉徴収票　控除証明書　限定公開用　賞のみを対象
            if (this.formMainBase.cautionIDList.Contains(id_))
            {
                if (this.formMainBase.MessageShowCautionJyoken(id_, tyohyoN_, false))
                {
                    if (this.formMainBase.GetMynumberMaskIsPrint(id_))
                    {
                        if (DataManager["X_Cloud"].I == 0)
                        {
                            if (DataManager.CipherD.GetPassword() == "")
                            {
                                if (DataManager.IsCautionMynumberPrint)
                                {


                                    // Forces detailed display on for this prompt only and restores
                                    // the caller's setting afterwards.
                                    bool backIsDetailMessageDisp = DataManager.MessageManKobetu.IsDetailMessageDisp;
                                    DataManager.MessageManKobetu.IsDetailMessageDisp = true;
                                    result = DataManager.MessageManKobetu.MessageShow("HOTEI190");
                                    DataManager.MessageManKobetu.IsDetailMessageDisp = backIsDetailMessageDisp;
                                    // Checking the do-not-show box clears IsCautionMynumberPrint,
                                    // so later exports skip this prompt.
                                    DataManager.IsCautionMynumberPrint = !DataManager.MessageManKobetu.MessageCheck;       //次回以降メッセージを表示しない

                                    switch (result)
                                    {
                                        case "Yes190": //クラウドログイン画面を表示
                                            // A failed sign-in turns Yes into Cancel190. If
                                            // LinkD.IsLogin is true afterwards, the lists are
                                            // cleared and the check reruns for the same form, its
                                            // result is discarded, and "" is returned so the
                                            // caller moves on to the next row.
                                            if (!this.formMainBase.SignInCloud(ForgetPasswordType.CipherD))
                                            {
                                                result = "Cancel190";
                                            }

                                            if (DataManager.LinkD.IsLogin)
                                            {
                                                this.DataManager.myHash.Clear();
                                                this.DataManager.ListAuthorityErr.Clear();
                                                this.DataManager.ListNotExistMynumber.Clear();

                                                this.formMainBase.MenuType = menuType.DetailPrint;//再度、操作対象を渡しておく
                                                this.MessageShowCautionPrint(id_, tyohyoN_, rangeItems_, rangeItemsTeisei_);
                                                result = "";
                                            }
                                            break;
                                        case "No190":
                                            break;
                                        default:
                                            // Any other answer, such as closing the prompt, counts
                                            // as Cancel190.
                                            result = "Cancel190";
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
            }


            return result;
        }


        #endregion

        #region PDF作成


        /// <summary>
        /// プリンタ設定を内部変数にセーブ
        /// </summary>
        private void SaveInjiSettei()
        {
            // Writes the printing-settings tab back into DataManager before output.
            this.injiControl1.SaveConfig(DataManager);
        }
        #endregion

        /// <summary>
        /// ユーザーからの印刷指示
        /// </summary>
        private void buttonPrintOut_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            // The form is disabled and shows the wait cursor while the export runs; finally always
            // re-enables it and moves focus to the close button.
            this.Cursor = Cursors.WaitCursor;
            base.Enabled = false;

            // The GaitouUmu option and the detail-message flag saved here are restored in finally
            // on every path, including the early returns.
            int backGaitouUmu = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.GaitouUmu;
            bool backIsDetailMessageDisp = base.MessageManKobetu.IsDetailMessageDisp;
            try
            {
                // Settings are written back to DataManager before any check runs.
                SaveInjiSettei();

                // The folder is checked before the caution prompt but reported only after it, so
                // declining the prompt returns without the folder message.
                FileSystemError fsErr = FSManager.FolderCheck(labelExportFolderPath.Text);

                //印刷の注意メッセージを表示
                if (!MessageShowCautionPrint())
                {
                    return;
                }

                //出力先フォルダの指定チェック
                if (fsErr != FileSystemError.Success)
                {
                    base.MessageManKobetu.MessageShow("HOTEI185");
                    return;
                } 
                
                // Stops with HOTEI179 when no checked form has a flagged data row.
                if (!IsExistOutput())
                {
                    base.MessageManKobetu.IsDetailMessageDisp = true;
                    base.MessageManKobetu.MessageShow("HOTEI179");
                    return;//対象がなかった場合
                }


                // Forces GaitouUmu to 0 for the duration of the export.
                ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.GaitouUmu = 0;
                // Clearing the log state means WriteMyNumberLog sees only the PDFs from this
                // export.
                DrawClassList.Clear();
                LogWrittenIDs.Clear();
                DrawMyNumberDictionary.Clear();
                string folderName;
                int pageCount = OnPrintOut(out folderName);
                // Runs for every outcome, including cancel and abort, so PDFs written before a
                // stop are still logged.
                WriteMyNumberLog();       //ログ作成

                // PRINT_NONE falls into default and shows no message.
                switch (pageCount)
                {
                    case PRINT_OK:
                        base.MessageManKobetu.IsDetailMessageDisp = true;
                        // The message receives the new folder's name and the parent export folder.
                        base.MessageManKobetu.MessageShow("HOTEI181", new string[] { folderName, this.labelExportFolderPath.Text });
                        break;
                    case PRINT_ABORT:
                        base.MessageManKobetu.IsDetailMessageDisp = true;
                        base.MessageManKobetu.MessageShow("HOTEI184");
                        break;
                    case PRINT_CANCEL:
                        base.MessageManKobetu.IsDetailMessageDisp = false;
                        base.MessageManKobetu.MessageShow("HOTEI183");
                        break;
                    default:
                        break;
                }

            }
            catch { MessageManKobetu.MessageShow("HOTEI184"); }
            finally
            {
                base.MessageManKobetu.IsDetailMessageDisp = backIsDetailMessageDisp;
                ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.GaitouUmu = backGaitouUmu;

                base.Enabled = true;
                this.Select();
                this.buttonClose.Select();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 出力対象があるか
        /// </summary>
        /// <returns></returns>
        private bool IsExistOutput()
        {
            // Returns true as soon as any checked, visible and enabled row has at least one
            // flagged data row. IDs missing from RangeItems are ignored, and an empty grid returns
            // false.
            foreach (DataGridViewRow row in handDataGridView.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell.GetType() == typeof(DataGridViewDisableCheckBoxCell)
                        && ((DataGridViewDisableCheckBoxCell)cell).VisibleCell && ((DataGridViewDisableCheckBoxCell)cell).EnabledCell
                        && cell.Value != null && ((bool)cell.Value) == true)
                    {
                        String id_ = row.Cells[row.Cells.Count - 1].Value.ToString();
                        if (RangeItems.ContainsKey(id_))
                        {
                            bool[] rangeItems = (bool[])RangeItems[id_];
                            for (int i = 0, iSize = rangeItems.Length; i < iSize; i++)
                            {
                                if (rangeItems[i])
                                {
                                    return true;//出力対象がある
                                }
                            }
                        }
                    }
                }
            }

            return false;
        }
            
        /// <summary>
        /// 印刷を実行する
        /// </summary>
        private int OnPrintOut(out string folderName_)
        {
#region ダイアログ初期設定
            // ret stays PRINT_NONE unless the worker writes a file or fails. The worker writes
            // pageCount and folderName through the closure.
            int ret = PRINT_NONE; //戻りメッセージ
            int pageCount = 0;    //ページカウンター
            string folderName = ""; //フォルダ名を返す

            try
            {
#region 全ページ数をカウント
                // maxPageNo counts the flagged rows of checked forms, which is the number of PDFs
                // expected, and serves only as the progress denominator. For example, two checked
                // forms with 3 and 1 flagged rows give 4.
                int maxPageNo = 0;

                foreach (DataGridViewRow row in handDataGridView.Rows)
                {
                    DataGridViewCell cellt = row.Cells[1];
                    if ((cellt.GetType() == typeof(DataGridViewDisableCheckBoxCell))
                        && ((DataGridViewDisableCheckBoxCell)cellt).VisibleCell && ((DataGridViewDisableCheckBoxCell)cellt).EnabledCell
                        && cellt.Value != null && ((bool)cellt.Value) == true)
                    {
                        String id_ = row.Cells[3].Value.ToString();

                        if (RangeItems.ContainsKey(id_))
                        {
                            bool[] rangeItems = (bool[])RangeItems[id_];
                            for (int loopCount = 0, iSize = rangeItems.Length; loopCount < iSize; loopCount++)
                            {
                                if (!rangeItems[loopCount]) continue; //対象外のチェックは飛ばす
                                maxPageNo++;
                            }
                        }
                    }
                }
#endregion
#region ダイアログ表示
                // The worker delegate is run by the progress dialog. Setting DialogResult closes
                // the modal dialog, so ShowDialog returns once the worker has set it on success,
                // cancel or error.
                using (DialogProgress1 dialogProgress = new DialogProgress1())
                {
                    dialogProgress.Text = "出力中...";                        //タイトル
                    dialogProgress.SetCopySize("");
                    dialogProgress.SetCancelButtonVisible(true);
                    dialogProgress.SetPosition(0);
                    dialogProgress.SetFileNameAlign(HAlign.Center, VAlign.Middle);

                    dialogProgress.Worker = delegate (object arg)
                    {
                        try
                        {
                            //フォルダ作成
                            string exportPath;
                            // The folder name is the file-safe value of X_TYOSYUGIMUSYANM plus the
                            // current time to the second. If that folder exists, the worker sleeps
                            // one second and retries so the timestamp changes, for example from
                            // ..._12_00_05 to ..._12_00_06.
                            while (true)
                            {
                                folderName = string.Format("{0}_{1:yyyy_MM_dd_HH_mm_ss}", Utility.ValidateFileName(DataManager["X_TYOSYUGIMUSYANM"].S), DateTime.Now);
                                exportPath = Path.Combine(labelExportFolderPath.Text, folderName);
                                if (!Directory.Exists(exportPath))
                                {
                                    Directory.CreateDirectory(exportPath);
                                    break;
                                }
                                else
                                {
                                    Thread.Sleep(1000);
                                }
                            }

                            foreach (DataGridViewRow row in handDataGridView.Rows)
                            {
                                string id_ = row.Cells[3].Value.ToString();
                                DataGridViewCell cellt = row.Cells[1];
                                // Short-circuit evaluation means IsPrintHantei runs only for
                                // checked rows. Unchecked rows and forms with no flagged data row
                                // are skipped.
                                if (!(cellt.GetType() == typeof(DataGridViewDisableCheckBoxCell)
                                    && ((DataGridViewDisableCheckBoxCell)cellt).VisibleCell && ((DataGridViewDisableCheckBoxCell)cellt).EnabledCell
                                    && cellt.Value != null && ((bool)cellt.Value) == true) || !IsPrintHantei(id_))
                                {
                                    continue;
                                }


                                // Shows the current form's title in the progress dialog.
                                dialogProgress.SetFileName(row.Cells[0].Value.ToString());
                                
                                //出力先の設定
                                string path = Path.Combine(exportPath, TyohyoName[id_]);
                                // Each form gets one subfolder, named from TyohyoName, under the
                                // new export folder.
                                if (!Directory.Exists(path))
                                {
                                    Directory.CreateDirectory(path);
                                }


                                if (RangeItems.ContainsKey(id_))
                                {
                                    bool[] rangeItems = (bool[])RangeItems[id_];
                                    // Pairs rows and flags by index, so flag i prints row i of the
                                    // table sorted by VIEWIDX.
                                    DataRow[] rows = DataManager.T.Tables[DBTableName[id_]].Select("", "VIEWIDX");
                                    for (int loopCount = 0, iSize = rangeItems.Length; loopCount < iSize; loopCount++)
                                    {
                                        if (!rangeItems[loopCount]) continue; //対象外のチェックは飛ばす

                                        // Creates one PrintClass, and later one PDF, per flagged
                                        // row. SetSelectedItems receives that row's VIEWIDX.
                                        PrintClass pt = PrintHotei.Load(id_, DataManager, false, false, false);

                                        pt.SetSelectedItems(int.Parse(rows[loopCount]["VIEWIDX"].ToString()));
                                        pt.TargetFlags = 1;
                                        ((DrawClass)pt.DrawClasses[0]).IsColor = false;

                                        List<DrawClass> DC = new List<DrawClass>((DrawClass[])pt.DrawClasses.ToArray(typeof(DrawClass)));
                                        ToPdf toPDF = new ToPdf(DC);

                                        // Progress is set before each write. With maxPageNo 4, the
                                        // third PDF (pageCount 2) shows 50. maxPageNo is at least
                                        // 1 here, because only a counted, flagged row reaches this
                                        // line.
                                        dialogProgress.SetPosition((int)((float)pageCount / maxPageNo * 100));
                                        // Keeps these DrawClasses for the ID lookup in LogWrite.
                                        this.DrawClassList.AddRange(DC);

                                        if (id_.IndexOf("GENHYO") != -1)     //源泉徴収票の場合
                                        {
                                            PrintRangeDetailSetting detailSeiting = null;
                                            if (dicPrintRangeDetailSetting.TryGetValue(id_, out detailSeiting)
                                                && detailSeiting.IsSortSyozoku)
                                            {

                                                // When the GENHYO setting asks for it, C12 becomes a
                                                // further subfolder, using "(所属なし)" when C12 is
                                                // empty. path is rebuilt for every GENHYO row, so
                                                // rows with different C12 values go to different
                                                // subfolders.
                                                string Syozoku = rows[loopCount]["C12"].ToString();
                                                if (string.IsNullOrEmpty(Syozoku))
                                                    Syozoku = "(所属なし)";
                                                //出力先の設定
                                                path = Path.Combine(exportPath, TyohyoName[id_]);
                                                path = Path.Combine(path, Utility.ValidateFileName(Syozoku));
                                                if (!Directory.Exists(path))
                                                {
                                                    Directory.CreateDirectory(path);
                                                }
                                            }
                                        }

                                        // Name prefix: C11 followed by an underscore when it is
                                        // nonzero, so C11 = 12 gives "12_". C11 must hold a
                                        // decimal, or the unboxing throws and the export aborts.
                                        string ss = "";
                                        if ((decimal)rows[loopCount]["C11"] != decimal.Zero)
                                            ss = string.Format("{0}_", rows[loopCount]["C11"]);


                                        // The name core is one column value followed by the year
                                        // and the document name in parentheses. GENHYO uses C14,
                                        // the retirement forms use C19, and the rest use C15.
                                        if (id_.IndexOf("GENHYO") != -1)
                                        {
                                            ss += string.Format("{0}(令和{1}年分 {2})", rows[loopCount]["C14"], DataManager["X_NENBUN"].I, TyohyoName[id_]);
                                        }
                                        else
                                        {
                                            if (this.DBTableName[id_] == "TAISYK1")
                                            {
                                                int nen = DataManager["X_NENBUN"].I;
                                                // Retirement rows are named with the previous year
                                                // when the year is above 7 and C311 is 1: X_NENBUN 8
                                                // gives 7.
                                                if (nen > 7 && ((DB.TAISYK1Row)(rows[loopCount])).C311 == 1)
                                                    nen--;
                                                ss += string.Format("{0}(令和{1}年分 {2})", rows[loopCount]["C19"], nen, TyohyoName[id_]);
                                            }
                                            else
                                            {
                                                ss += string.Format("{0}(令和{1}年分 {2})", rows[loopCount]["C15"], DataManager["X_NENBUN"].I, TyohyoName[id_]);
                                            }
                                        }

                                        // Makes the assembled name safe to use as a file name
                                        // before the path is built.
                                        ss = Utility.ValidateFileName(ss);

                        
                                        string p = System.IO.Path.Combine(path, ss + ".pdf");

                                        // Never overwrites an existing file: if "name.pdf" is
                                        // taken it tries "name(1).pdf", then "name(2).pdf", and so
                                        // on.
                                        int kk = 1;
                                        while (System.IO.File.Exists(p))
                                        {
                                            p = System.IO.Path.Combine(path, string.Format("{0}({1}).pdf", ss, kk));
                                            kk++;
                                        }

                                        toPDF.Output(p, PdfDocumentSecurityLevel.None, "");
                                        //ログ用
                                        this.DrawMyNumberDictionary.Add(pageCount, new DrawMyNumberCls(DC[0].ID, DC[0].DocumentNameForLog, DC[0].PrintAction, DC[0].IsMyNumberWrite));

                                        // pageCount is both the progress count and the next
                                        // DrawMyNumberDictionary key, which keeps the keys
                                        // consecutive from 0 as WriteMyNumberLog requires. ret
                                        // becomes PRINT_OK once any file is written, but a later
                                        // cancel or error overwrites it.
                                        pageCount++;
                                        ret = PRINT_OK;
                                    }
                                }
                            }
                            // Reaching here means every flagged row was written.
                            dialogProgress.SetPosition(100);
                            dialogProgress.DialogResult = DialogResult.OK;
                        }
                        catch (ThreadAbortException)
                        {
                            dialogProgress.DialogResult = DialogResult.Cancel;       //ユーザがキャンセルボタンを押下
                            ret = PRINT_CANCEL;
                        }
                        catch (Exception)
                        {
                            dialogProgress.DialogResult = DialogResult.Cancel;       //エラーが発生
                            ret = PRINT_ABORT;
                        }
                    };

                    dialogProgress.ShowDialog();
                }
                #endregion
                // Submission checkboxes are cleared only after a fully successful run, so a
                // cancelled or failed run keeps the user's selection.
                if (ret == PRINT_OK)
                {
                    foreach (DataGridViewRow row in handDataGridView.Rows)
                    {
                        this.SetChecked(row, 1, false);     //提出用
                    }
                }
                // Clears the grid's Tag after each run.
                handDataGridView.Tag = null;
            }
            catch
            {
                // A failure outside the worker, such as while counting, returns PRINT_ABORT.
                // folderName_ still receives whatever name had been built.
                ret = PRINT_ABORT;
            }
            #endregion

            folderName_ = folderName;
            return ret;
        }

        /// <summary>
        /// Changes only visible, enabled checkbox cells; hidden or disabled cells keep their value.
        /// </summary>
        private void SetChecked(DataGridViewRow Row_, int CellNo_, bool Checked_)
        {
            if ((Row_.Cells[CellNo_].GetType() == typeof(DataGridViewDisableCheckBoxCell))
                 && ((DataGridViewDisableCheckBoxCell)Row_.Cells[CellNo_]).VisibleCell && ((DataGridViewDisableCheckBoxCell)Row_.Cells[CellNo_]).EnabledCell)
            {
                Row_.Cells[CellNo_].Value = Checked_;
            }
        }

        #region 印刷設定

        /// <summary>
        /// タブ切り替え
        /// </summary>
        /// <param name="eventSender"></param>
        /// <param name="eventArgs"></param>
        private void tabPrint_SelectedTabChanged(System.Object eventSender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs eventArgs)
        {
            //印刷ボタンは印刷設定時のみ無効
            this.buttonPrintOut.Visible = this.tabPrint.SelectedTab == this.tabPagePrint.Tab;
        }

        #endregion

        /// <summary>
        /// F1 in HoteiPdfDialog_KeyDown makes the same help call.
        /// </summary>
        private void buttonHelp_Click(object sender, System.EventArgs e)
        {
            // ヘルプ
            HoteiHelp.HelpMain(this.Name, 0, 1);
        }

        #region PDF出力条件

        /// <summary>
        /// 範囲指定ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void handDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and are ignored. Only an enabled range button cell
            // opens the dialog.
            if (e.RowIndex == -1) return;
            //ボタンセル
            if ((((HandDataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].GetType() == typeof(DataGridViewDisableButtonCell))
                && ((DataGridViewDisableButtonCell)((HandDataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex]).EnabledCell)
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    // Column 3 holds the ID and column 0 the title. Both casts require text box
                    // cells.
                    string ID_ = (string)((DataGridViewTextBoxCell)((HandDataGridView)sender).Rows[e.RowIndex].Cells[3]).Value;
                    string title_ = (string)((DataGridViewTextBoxCell)((HandDataGridView)sender).Rows[e.RowIndex].Cells[0]).Value;
                    RangeButtonClick(ID_, title_);                      //範囲設定
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Passes in the current flag array, and replaces the stored array with the dialog's only
        /// on OK, so Cancel keeps the previous selection. The settings indexer would throw for an
        /// ID that IsRange never recorded, but the button is enabled only for IDs where IsRange
        /// returned true.
        /// </summary>
        private void RangeButtonClick(string id_, string title_)
        {
            using (HoteiPrintRangeDialog2 dialog = new HoteiPrintRangeDialog2(DataManager, id_, title_, PrintAction.PrintToFile, this.dicPrintRangeDetailSetting[id_]))
            {
                dialog.RangeItems = (bool[])RangeItems[id_];
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    RangeItems[id_] = dialog.RangeItems;
                }
            }
        }

        #endregion
        /// <summary>
        /// 出力フォルダ指定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonFolderSelect_Click(object sender, EventArgs e)
        {
            // Reopens the folder dialog, starting from the current folder, until a folder passes
            // the checks or the user cancels. The label changes only on success.
            bool end = false;

            while (!end)
            {
                this.folderBrowserDialog1.SelectedPath = this.labelExportFolderPath.Text;
                if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        string setPath = this.folderBrowserDialog1.SelectedPath;
                        FileSystemError fsErr = FSManager.FolderCheck(setPath);
                        if (fsErr != FileSystemError.Success)
                        {
                            base.MessageManKobetu.MessageShow("HOTEI185");
                            continue;
                        }

                        //出力先フォルダのパスの長さの制限
                        if (setPath.Length > 100)
                        {
                            // Paths longer than 100 characters, such as one of 101 characters, are
                            // rejected with the same message as a failed folder check.
                            base.MessageManKobetu.MessageShow("HOTEI185");
                            continue;
                        }

                        this.labelExportFolderPath.Text = setPath;
                        end = true;

                    }
                    catch (Exception)
                    {
                        // After an exception end stays false, so the folder dialog opens again.
                        base.MessageManKobetu.MessageShow("HOTEI185");
                    }
                }
                else
                {
                    end = true;
                }
            }
        }

        /// <summary>
        /// Escape closes the dialog with OK, like the close button, and F1 opens help.
        /// </summary>
        private void HoteiPdfDialog_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    break;
                case Keys.F1:
                    HoteiHelp.HelpMain(this.Name, 0, 1);
                    break;
            }
        }

        /// <summary>
        /// Makes Tab leave the grid instead of moving between cells. Shift+Tab searches backward
        /// from the grid's parent, Tab searches forward from the grid, and Handled stops the grid's
        /// own handling.
        /// </summary>
        private void handDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Tab:
                    if (e.Modifiers.Equals(Keys.Shift))
                    {
                        this.SelectNextControl(((Control)sender).Parent, false, true, true, true);          //shift+tab
                    }
                    else
                    {
                        this.SelectNextControl(((Control)sender), true, true, true, true);                  //tab
                    }
                    e.Handled = true;
                    break;
            }
        }
    }
}
