/*
 * Runs a print dialog that lists withholding-slip and summary forms read from an XML resource,
 * lets the user narrow each form to chosen records, and prints the checked forms on A5 paper in
 * the 72% mode. During Load, SetHandGridView fills the grid. For each form that supports a range,
 * IsRange stores a per-record selection in RangeItems and a detail setting in
 * dicPrintRangeDetailSetting, while dicIdRowIndex records the form's grid row. The color and
 * summary-layout radio buttons rewrite the ID cell of a shared row between the _C, _M and SOKATU_3
 * keys and copy selections across, so the range dialog edits, and printing reads, whatever ID the
 * cell currently holds. At print time MessageShowCautionPrint walks the checked rows for
 * confirmation, then OnPrintOut builds one HandDocument from them through GetPrintOutDocument,
 * LoadPrintClass and SetSelectedItems.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Hotei37.Print;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// ・給与支払報告書（総括表A5お渡し用　印刷先：大判プリンタ）
    /// </summary>
    public partial class PrintHakushiA5Dialog : HandPrintDialogBase
    {
        /// <summary>
        /// Column indexes into handDataGridView1 in the order the columns are added in
        /// InitializeComponent; they must change together with that order.
        /// </summary>
        private const int CELL_NUMBER = 0;    //様式
        private const int CELL_TITLE = 1;    //帳票名
        private const int CELL_TEISYUTSU = 2;    //提出用
        private const int CELL_RANGE = 3;    //範囲指定
        private const int CELL_ID = 4;    //ID

        /// <summary>
        /// Maps a range-enabled form ID to the table (KSYAIN1 or KSITYO1) whose record count sizes
        /// its selection array in IsRangeFirst. It is filled with Add, so registering the same ID
        /// twice throws.
        /// </summary>
        private System.Collections.Hashtable DBTableName = new Hashtable();
        /// <summary>
        /// Per-form record selection keyed by form ID. Each entry is a bool[] with one flag per
        /// record, or a RangeData for GENHYO_18 when KKIHON_T_1_1_7 is not 0. The alias keys
        /// GENHYO_17_M, SOKATU_1_M and SOKATU_3 are filled by copying another key's entry, so two
        /// keys can refer to the same array object.
        /// </summary>
        private System.Collections.Hashtable RangeItems = new Hashtable();
        /// <summary>
        /// Sort options per form ID, handed to the range dialog and to PrintHotei.Load; the value
        /// is null for forms that have no detail setting.
        /// </summary>
        private Dictionary<string, PrintRangeDetailSetting> dicPrintRangeDetailSetting = new Dictionary<string, PrintRangeDetailSetting>();
        /// <summary>
        /// Form ID to grid row. The alias IDs point at the same row as their _C form, because one
        /// row shows whichever variant is currently active.
        /// </summary>
        private Dictionary<string, int> dicIdRowIndex = new Dictionary<string, int>();

        /// <summary>
        /// Fixes anchors, print mode, paper and resource name before the form loads.
        /// </summary>
        public PrintHakushiA5Dialog()
        {
            InitializeComponent();

            //アンカー設定をする
            base.buttonHikaeSelect.Anchor =
                base.buttonTeishutsuSelect.Anchor =
                    base.buttonAllSelect.Anchor =
                        base.buttonPrintOut.Anchor =
                            base.buttonClose.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            // MAGNIFICATION_HYOU_N is the 72% mode; OnPrintOut sets it again on the document it
            // builds.
            base.PrintMode = PrintMode.MAGNIFICATION_HYOU_N;//倍率72%
            // プリンタのチェック
            string FileName = Path.Combine(Application.StartupPath, "whiteA5.psd");
            // The printer's default paper is forced to A5 only when whiteA5.psd is absent or zero
            // bytes; a non-empty file leaves the current default untouched.
            if (!File.Exists(FileName) || new FileInfo(FileName).Length == 0)
            {
                //標準プリンタをA5縦に設定
                PaperKind KSize = PaperKind.A5;
                // Takes the first A5 entry the driver reports; if the printer has none, the
                // default paper stays as it was.
                foreach (PaperSize PS in base.Printer.PrinterSettings.PaperSizes)
                {
                    if (PS.Kind == KSize)
                    {
                        base.Printer.PrinterSettings.DefaultPageSettings.PaperSize = PS;
                        break;
                    }
                }
            }

            // Resource library from which SetHandGridView loads the FORMINFO XML; it has to be set
            // before Load runs.
            base.PRINTDATADLL = "HoteiPrn37.dll";

            // Tooltip visibility follows the saved configuration; Load applies the same setting to
            // the tooltip manager.
            base.SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
        }

        /// <summary>
        /// 表示の初期化処理
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            // Base settings run first, then the minimum size 830x650 and the size 900x690 are
            // applied on top of them.
            base.BeforeLoadFormSetting();

            Utility.FormMinimumSizeChange(this, new Size(830, 650));
            Utility.FormSizeChange(this, new Size(900, 690));
        }

        /// <summary>
        /// フォームのロード完了
        /// ※表示直前の処理
        /// </summary>
        private void PrintHakushiA5Dialog_Load(object sender, EventArgs e)
        {
            // ヘッダフッタを取得する
            HoteiUtility.SetHeaderFooter(base.HeaderFooter);
            this.comboBoxPrinters.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            // Settings are loaded into injiControl1 before the radio handlers below are attached,
            // so values set while loading do not trigger ID swaps or range copies.
            this.injiControl1.SetteiLoad(base.DataManager);
            //グリッドビューのオブジェクトクリエイト
            SetHandGridView(this.handDataGridView1, "源泉徴収票");
            // The 提出用 header text is cleared; the checkbox cells of this column are the print
            // selection read by MessageShowCautionPrint and GetPrintOutDocument.
            this.handDataGridView1.Columns[CELL_TEISYUTSU].HeaderText = "";

            //印字設定非表示
            this.tabPrint.Tabs[3].Visible = false;

            // ツールチップの使用設定
            this.ultraToolTipManagerBase.Enabled = ConfigManager.GetInstance().Setting.IsTooltipShow;

            // 源泉単独用，総括表C/M対応
            this.injiControl1.injiSetteiSokatsu.radioButtonJUNANAGOU_1.CheckedChanged += new EventHandler(this.radioButtonJUNANAGOU_CheckedChanged);
            // All four color radios on the withholding-slip settings share one handler, which only
            // refreshes the color label.
            this.injiControl1.injiSetteiGenhyo.radioButtonCOLOR1_GENHYO_1.CheckedChanged += new EventHandler(this.radioButtonColor_CheckedChanged);
            this.injiControl1.injiSetteiGenhyo.radioButtonCOLOR1_GENHYO_2.CheckedChanged += new EventHandler(this.radioButtonColor_CheckedChanged);
            this.injiControl1.injiSetteiGenhyo.radioButtonCOLOR1_GENHYO_3.CheckedChanged += new EventHandler(this.radioButtonColor_CheckedChanged);
            this.injiControl1.injiSetteiGenhyo.radioButtonCOLOR1_GENHYO_4.CheckedChanged += new EventHandler(this.radioButtonColor_CheckedChanged);
            // These calls need the grid rows and dicIdRowIndex built above. They bring the ID
            // cells in line with the current radio states, and ChangeSokatuID also writes the
            // layout back to the configuration.
            this.ChangeGenhyoColorID();
            this.ChangeGenhyoColorLabel();
            this.ChangeSokatuID();
        }

        /// <summary>
        /// データグリッドビューの作成
        /// </summary>
        /// <param name="grid_"></param>
        /// <param name="form_"></param>
        private void SetHandGridView(HandDataGridView grid_, string form_)
        {
            // Row height is scaled from the 96-DPI design value; for example, at 144 DPI the value
            // 25 becomes 37 after truncation.
            float dpi = Graphics.FromHwnd(this.Handle).DpiX; // 使用中のディスプレイのDPI取得

            grid_.RowTemplate.Height = (int)(25 * dpi / 96); // DPIを設定

            DrawClass dClass = new DrawClass();
            // The FORMINFO XML resource is read from PRINTDATADLL with its line breaks removed.
            string printData = dClass.LoadLibrary("FORMINFO", PRINTDATADLL, "XML").Replace("\r\n", "");
            try
            {
                // Text after the closing 帳票情報 tag is cut off so that LoadXml sees only the
                // document itself. If the tag is missing, the cut leaves unusable text, and the
                // catch below shows the resulting error.
                printData = printData.Substring(0, printData.IndexOf("</帳票情報>") + "</帳票情報>".Length);

                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(printData);
                XmlElement root = xmlDocument.DocumentElement;

                XmlNodeList elemList = root.GetElementsByTagName("FORM");
                for (int i = 0; i < elemList.Count; i++)
                {
                    // Only FORM elements whose namespace URI equals form_ are considered, and IsID
                    // then limits them to the four IDs this dialog prints.
                    if (elemList[i].NamespaceURI.Equals(form_))
                    {
                        string id = elemList[i]["ID"].FirstChild.Value;
                        if (IsID(id, form_))
                        {
                            // AllowUserToAddRows is false, so the last row is the one just added
                            // and rowAddIndex is its index.
                            int rowAddIndex = grid_.Rows.Add(); // 行の追加
                            DataGridViewRow row = grid_.Rows[grid_.Rows.Count - 1];

                            // A FormNumber makes the hidden 様式 column visible for the whole grid.
                            if (elemList[i]["FormNumber"].FirstChild != null)
                            {
                                row.Cells[CELL_NUMBER].Value = elemList[i]["FormNumber"].FirstChild.Value;
                                grid_.Columns[CELL_NUMBER].Visible = true; // 様式出力指示をすれば、様式を表示する
                            }

                            if (elemList[i]["Title"].FirstChild != null)
                            {
                                row.Cells[CELL_TITLE].Value = elemList[i]["Title"].FirstChild.Value;
                            }

                            (row.Cells[CELL_TEISYUTSU] as DataGridViewDisableCheckBoxCell).EnabledCell = bool.Parse(elemList[i]["Teishutsu"].FirstChild.Value);
                            (row.Cells[CELL_TEISYUTSU] as DataGridViewDisableCheckBoxCell).VisibleCell = bool.Parse(elemList[i]["Teishutsu"].FirstChild.Value);

                            // Later code reads the ID cell to decide which form, range and color
                            // to print. dicIdRowIndex.Add throws on a repeated ID, which ends the
                            // loop through the catch.
                            row.Cells[CELL_ID].Value = id;
                            dicIdRowIndex.Add(id, rowAddIndex);

                            //範囲指定
                            bool isRange = IsRange(id);
                            (row.Cells[CELL_RANGE] as DataGridViewDisableButtonCell).EnabledCell = isRange;
                            (row.Cells[CELL_RANGE] as DataGridViewDisableButtonCell).VisibleCell = isRange;

                            // The range column stays hidden unless at least one form has a range;
                            // it is then shown for all rows, with the button cells of the other
                            // rows disabled and hidden.
                            if (isRange)
                            {
                                grid_.Columns[CELL_RANGE].Visible = true;
                            }
                        }

                    }
                }

                //コス用コピー
                RangeItems["GENHYO_17_M"] = RangeItems["GENHYO_17_C"];
                // The _M and SOKATU_3 variants start with the same selection and settings as their
                // _C form, and for bool[] entries both keys then refer to the same array. These
                // lines require GENHYO_17_C and SOKATU_1_C to have been read; if either is
                // missing, the dictionary lookups throw and the catch shows the message.
                RangeItems["SOKATU_1_M"] = RangeItems["SOKATU_1_C"];
                RangeItems["SOKATU_3"] = RangeItems["SOKATU_1_C"];
                dicPrintRangeDetailSetting["GENHYO_17_M"] = dicPrintRangeDetailSetting["GENHYO_17_C"];
                dicPrintRangeDetailSetting["SOKATU_1_M"] = dicPrintRangeDetailSetting["SOKATU_1_C"];
                dicPrintRangeDetailSetting["SOKATU_3"] = dicPrintRangeDetailSetting["SOKATU_1_C"];
                // The alias IDs share the _C row, because a color or layout change rewrites that
                // row's ID cell instead of adding rows.
                dicIdRowIndex.Add("GENHYO_17_M", dicIdRowIndex["GENHYO_17_C"]);
                dicIdRowIndex.Add("SOKATU_1_M", dicIdRowIndex["SOKATU_1_C"]);
                dicIdRowIndex.Add("SOKATU_3", dicIdRowIndex["SOKATU_1_C"]);
            }
            catch (Exception ex)
            {
                // Errors while reading the form list are only shown; the grid keeps whatever rows
                // were added before the failure.
                MessageBox.Show(ex.Message, "源泉徴収票／総括表・A5印刷", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fires both when radioButtonJUNANAGOU_1 becomes checked and when it is cleared. When it
        /// is checked (the SOKATU_1 layout), the selection kept under SOKATU_3 moves to the active
        /// color key. When it is cleared (SOKATU_3), the active color key's selection moves to
        /// SOKATU_3, so a range chosen in one layout carries into the other.
        /// </summary>
        private void radioButtonJUNANAGOU_CheckedChanged(object sender, EventArgs e)
        {
            // ChangeSokatuID first rewrites the row's ID cell and the saved layout; the copy below
            // then follows the new radio state.
            ChangeSokatuID();
            try
            {
                if (this.injiControl1.injiSetteiSokatsu.radioButtonJUNANAGOU_1.Checked)
                {
                    if (this.radioButtonGenhyoColor1.Checked)
                    {
                        RangeItems["SOKATU_1_C"] = RangeItems["SOKATU_3"];
                        dicPrintRangeDetailSetting["SOKATU_1_C"] = dicPrintRangeDetailSetting["SOKATU_3"];
                    }
                    else
                    {
                        RangeItems["SOKATU_1_M"] = RangeItems["SOKATU_3"];
                        dicPrintRangeDetailSetting["SOKATU_1_M"] = dicPrintRangeDetailSetting["SOKATU_3"];
                    }
                }
                else
                {
                    if (this.radioButtonGenhyoColor1.Checked)
                    {
                        RangeItems["SOKATU_3"] = RangeItems["SOKATU_1_C"];
                        dicPrintRangeDetailSetting["SOKATU_3"] = dicPrintRangeDetailSetting["SOKATU_1_C"];
                    }
                    else
                    {
                        RangeItems["SOKATU_3"] = RangeItems["SOKATU_1_M"];
                        dicPrintRangeDetailSetting["SOKATU_3"] = dicPrintRangeDetailSetting["SOKATU_1_M"];
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Sets which summary form the shared row prints: SOKATU_1_C or SOKATU_1_M, chosen by the
        /// color radio, when radioButtonJUNANAGOU_1 is checked, and SOKATU_3 otherwise. It also
        /// stores the choice as SokatuPrintStyle 0 or 1 in the global configuration. Any failure,
        /// such as a missing SOKATU_1_C row, is ignored.
        /// </summary>
        private void ChangeSokatuID()
        {
            try
            {
                if (this.injiControl1.injiSetteiSokatsu.radioButtonJUNANAGOU_1.Checked)
                {
                    ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.SokatuPrintStyle = 0;
                    if (this.radioButtonGenhyoColor1.Checked)
                    {
                        this.handDataGridView1[CELL_ID, dicIdRowIndex["SOKATU_1_C"]].Value = "SOKATU_1_C";
                    }
                    else
                    {
                        this.handDataGridView1[CELL_ID, dicIdRowIndex["SOKATU_1_C"]].Value = "SOKATU_1_M";
                    }
                }
                else
                {
                    ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.SokatuPrintStyle = 1;
                    this.handDataGridView1[CELL_ID, dicIdRowIndex["SOKATU_1_C"]].Value = "SOKATU_3";
                }
            }
            catch { }
        }



        /// <summary>
        /// 表示直後
        /// </summary>
        private void PrintHakushiA5Dialog_Shown(object sender, EventArgs e)
        {
            // 印字プレビューは非表示とする
            this.buttonAdjust.Visible = false;

            try
            {
                float dpi = Graphics.FromHwnd(this.Handle).DpiX; // 使用中のディスプレイのDPI取得

                // 列のサイズを再調整する
                foreach (DataGridViewColumn col in this.handDataGridView1.Columns)
                {
                    // Column widths are scaled from 96 DPI after the form is shown; for example,
                    // the 70-pixel 提出用 column becomes 87 at 120 DPI.
                    col.Width = (int)(col.Width * dpi / 96);
                }

                this.handDataGridView1.Focus();
                // Opens the withholding-slip page of injiControl1, matching the forms listed in
                // the grid.
                this.injiControl1.ChangeTab(InjiControl.InjiTabKey.源泉徴収票);

                this.Cursor = Cursors.Default;
            }
            catch { }
        }

        private void radioButtonColor_CheckedChanged(object sender, EventArgs e)
        {
            ChangeGenhyoColorLabel();
        }

        /// <summary>
        /// Shows next to the color radios the color name that injiSetteiGenhyo currently reports;
        /// errors are ignored and the label keeps its previous text.
        /// </summary>
        private void ChangeGenhyoColorLabel()
        {
            try
            {
                this.ultraLabelColor.Text = this.injiControl1.injiSetteiGenhyo.GetGenhyoColor();
            }
            catch { }
        }

        /// <summary>
        /// 対象帳票ID判定
        /// </summary>
        /// <param name="ID_"></param>
        private bool IsID(string ID_, string form_)
        {
            // Accepts only GENHYO_17_C, GENHYO_18, GENHYO_19 and SOKATU_1_C under the 源泉徴収票 group.
            // The _M and SOKATU_3 variants never get rows of their own and are reached only by
            // rewriting the ID cell.
            switch (form_)
            {
                case "源泉徴収票":
                    switch (ID_)
                    {
                        case "GENHYO_17_C": //源泉徴収票
                        case "GENHYO_18": //普徴徴収票（新）
                        case "GENHYO_19": //普徴徴収票（旧）
                        case "SOKATU_1_C": //納税者一覧（個人／カラー）
                            return true;
                        default:
                            break;
                    }
                    break;

                default:
                    break;
            }
            return false;
        }

        /// <summary>
        /// 範囲指定判定
        /// </summary>
        /// <param name="ID_"></param>
        /// <returns></returns>
        private bool IsRange(string ID_)
        {
            //帳票別判定
            switch (ID_)
            {
                // Records the table whose record count sizes the selection. IDs outside these
                // cases get no range, no RangeItems entry and no detail setting.
                case "GENHYO_17_C": //源泉徴収票
                case "GENHYO_17_M": //源泉徴収票
                case "GENHYO_18": //普徴徴収票（新）
                case "GENHYO_19": //普徴徴収票（旧）
                    // DBTableName.Add throws if the same ID is registered twice.
                    DBTableName.Add(ID_, "KSYAIN1");
                    break;
                case "SOKATU_1_C": //納税者一覧（個人／カラー）
                case "SOKATU_1_M": //納税者一覧（個人／カラー）
                case "SOKATU_3": //納税者一覧（経由／山北）
                    DBTableName.Add(ID_, "KSITYO1");
                    break;
                default:
                    return false;
            }

            // This test decides the type stored in RangeItems: a RangeData from IsRangeFirst_Other
            // only for GENHYO_18 when KKIHON_T_1_1_7 is not 0, and a bool[] from IsRangeFirst in
            // every other case. IsPrintHantei, MessageShowCautionPrint, RangeButtonClick and
            // SetSelectedItems repeat the same test to cast the entry, so all of them must change
            // together.
            if (this.DataManager["KKIHON_T_1_1_7"].I == 0 || ID_ != "GENHYO_18") {
                IsRangeFirst(ID_);
            } else {
                IsRangeFirst_Other(ID_);
            }

            switch (ID_)
            {
                case "GENHYO_17_C":
                case "GENHYO_17_M":
                case "GENHYO_19":
                    // Only these forms get a PrintRangeDetailSetting. The others store null, which
                    // LoadPrintClass treats as both sort flags false.
                    dicPrintRangeDetailSetting[ID_] = new PrintRangeDetailSetting(this.DataManager, ID_);
                    break;
                default:
                    dicPrintRangeDetailSetting[ID_] = null;
                    break;
            }

            return true;
        }

        /// <summary>
        /// Builds the default selection as one bool per record of the table named in DBTableName,
        /// then stores it under ID_ with Add, so a second call for the same ID throws.
        /// </summary>
        private void IsRangeFirst(string ID_)
        {
            DataRow[] dataRowArray;
            // The array length comes from the table's record count while the loops index
            // dataRowArray, so the sorted rows must be at least as many as that count.
            bool[] RangeItem = new bool[PrintUtility.RecordCount(this.DataManager.T.Tables[(string)DBTableName[ID_]], "")];
            int StartRow;
            int EndRow;
            DB.KSYAIN1Row KYRow;
            switch (ID_)
            {
                case "GENHYO_17_C": //源泉徴収票
                case "GENHYO_17_M": //源泉徴収票
                    // Records come in the order GetSortKOBETU returns for the argument "6", and
                    // each RangeItem entry matches that position.
                    dataRowArray = HoteiUtility.GetSortKOBETU(this.DataManager, "6");
                    // With KKIHON_T_1_1_7 at 0, a record is preselected when its KSYAIN1 row has
                    // an empty C22 and C1066 or C1088 is non-zero. Otherwise it is preselected
                    // when C22 is empty and C1052 is 1.
                    if (this.DataManager["KKIHON_T_1_1_7"].I == 0)
                    {
                        for (StartRow = 0, EndRow = RangeItem.Length; StartRow < EndRow; StartRow++)
                        {
                            // Takes the first KSYAIN1 row whose C1 equals the record's VIEWIDX;
                            // with no match, the [0] index throws.
                            KYRow = (DB.KSYAIN1Row)this.DataManager.T.Tables["KSYAIN1"].Select("C1 = " + dataRowArray[StartRow]["VIEWIDX"]
                                                                             )[0];

                            RangeItem[StartRow]= (String.IsNullOrEmpty(KYRow.C22) && (((Decimal)dataRowArray[StartRow]["C1066"] != Decimal.Zero) 
                                                                                            || ((Decimal)dataRowArray[StartRow]["C1088"] != Decimal.Zero)));

                        }
                    }
                    else
                    {
                        for (int StartRow2 = 0, EndRow2 = RangeItem.Length; StartRow2 < EndRow2; StartRow2++)
                        {
                            KYRow = (DB.KSYAIN1Row)this.DataManager.T.Tables["KSYAIN1"].Select("C1 = " + dataRowArray[StartRow2]["VIEWIDX"]
                                                                            )[0];

                            RangeItem[StartRow2] = (String.IsNullOrEmpty(KYRow.C22) && (byte)dataRowArray[StartRow2]["C1052"] == 1);
                        }
                    }
                    break;
                case "GENHYO_18": //普徴徴収票（新）
                    dataRowArray = HoteiUtility.GetSortKOBETU(this.DataManager, "6");
                    for (int StartRow3 = 0; StartRow3 < RangeItem.Length; StartRow3++)
                    {
                        // Preselects records whose C1062 is 0 and whose C1066 or C1088 is
                        // non-zero; this branch is reached only when KKIHON_T_1_1_7 is 0.
                        RangeItem[StartRow3] = (((byte)dataRowArray[StartRow3]["C1062"] == 0) &&
                                                (((Decimal)dataRowArray[StartRow3]["C1066"] != Decimal.Zero) || ((Decimal)dataRowArray[StartRow3]["C1088"] != Decimal.Zero)));
                    }
                    break;
                case "GENHYO_19": //普徴徴収票（旧）
                    dataRowArray = HoteiUtility.GetSortKOBETU(this.DataManager, "6");
                    // Uses the same tests as GENHYO_17, without the KSYAIN1 C22 check.
                    if (this.DataManager["KKIHON_T_1_1_7"].I == 0)
                    {
                        for (StartRow = 0, EndRow = RangeItem.Length; StartRow < EndRow; StartRow++)
                        {
                            RangeItem[StartRow] = ((Decimal)dataRowArray[StartRow]["C1066"] != Decimal.Zero ||
                                                        (Decimal)dataRowArray[StartRow]["C1088"] != Decimal.Zero);
                        }
                    }
                    else
                    {
                        for (int StartRow4 = 0, EndRow3 = RangeItem.Length; StartRow4 < EndRow3; StartRow4++)
                        {
                            RangeItem[StartRow4] = ((byte)dataRowArray[StartRow4]["C1052"] == 1);
                        }
                    }
                    break;
                case "SOKATU_1_C": //納税者一覧（個人／カラー）
                case "SOKATU_1_M": //納税者一覧（個人／カラー）
                case "SOKATU_3": //納税者一覧（経由／山北）
                    // Summary rows are taken from KSITYO1 sorted by VIEWIDX, and each one is
                    // judged by IsDefaultSelectSokatu.
                    dataRowArray = this.DataManager.T.Tables[(String)DBTableName[ID_]].Select("", "VIEWIDX");
                    for (StartRow = 0, EndRow = RangeItem.Length; StartRow < EndRow; StartRow++)
                    {
                        RangeItem[StartRow] = IsDefaultSelectSokatu(this.DataManager, dataRowArray[StartRow]);
                    }
                    break;
                default:
                    for (StartRow = 0, EndRow = RangeItem.Length; StartRow < EndRow; StartRow++)
                    {
                        RangeItem[StartRow] = true;
                    }
                    break;
            }
            RangeItems.Add(ID_, RangeItem);
        }

        /// <summary>
        /// Builds a RangeData for GENHYO_18 whose three lists run in parallel, one entry per
        /// printed target, so a record can produce zero, one or two entries. Errors are shown and
        /// leave RangeItems without the ID, in which case GetPrintOutDocument prints the form with
        /// no selection applied.
        /// </summary>
        private void IsRangeFirst_Other(string ID_)
        {
            DataRow[] dataRowArray = null;
            HoteiPrintHakushiDialog.RangeData RangeItem = new HoteiPrintHakushiDialog.RangeData();
            List<int> viewIdx = new List<int>();
            List<bool> isSelect = new List<bool>();
            List<string> TargetTeisei = new List<string>();

            string Col = "VIEWIDX";
            string StrDelete = string.Empty;
            string StrCol = string.Empty;
            string StrColHonnin = string.Empty;
            string StrColShotori = string.Empty;
            string StrTaisho = string.Empty;

            try
            {
                switch (ID_)
                {
                    case "GENHYO_18": //普徴徴収票（新）
                        dataRowArray = HoteiUtility.GetSortKOBETU(this.DataManager, "6");
                        // C1051 decides how many entries a record adds, and C1050 supplies the
                        // first target value.
                        StrDelete = "C1051";
                        StrCol = "C1050";
                        StrColHonnin = string.Empty;
                        break;
                }

                foreach (DataRow dr in dataRowArray)
                {
                    StrColShotori = dr[StrCol].ToString();
                    if(ID_ == "GENHYO_18")
                    {
                        // IsGenhyo_1 returns the record's KOBETU7 C1200 value, which is used as
                        // the second target.
                        StrTaisho = IsGenhyo_1(this.DataManager, dr[Col].ToString());
                    }
                    else
                    {
                        StrTaisho = dr[StrColHonnin].ToString();
                    }

                    // For example, a record v1 with C1051 at 1 and a record v2 with C1051 at 0
                    // give IsSelect [true, true, false], ViewIDX [v1, v1, v2] and targets [C1050
                    // of v1, C1200 of v1, C1050 of v2]. Values outside 0 to 3 add nothing, and the
                    // unboxing cast requires the column to hold a byte.
                    switch ((byte)dr[StrDelete])
                    {
                        case 0: // 本人
                            isSelect.Add(false);
                            viewIdx.Add((int)dr[Col]);
                            TargetTeisei.Add(StrColShotori);
                            break;
                        case 1: // 本人＋所属
                            isSelect.Add(true);
                            viewIdx.Add((int)dr[Col]);
                            TargetTeisei.Add(StrColShotori);
                            isSelect.Add(true);
                            viewIdx.Add((int)dr[Col]);
                            TargetTeisei.Add(StrTaisho);
                            break;
                        case 2: // 所属
                            isSelect.Add(true);
                            viewIdx.Add((int)dr[Col]);
                            TargetTeisei.Add(StrColShotori);
                            break;
                        case 3: // 所属以外
                            isSelect.Add(true);
                            viewIdx.Add((int)dr[Col]);
                            TargetTeisei.Add(StrTaisho);
                            break;
                        default:
                            break;
                    }

                }

                RangeItem.IsSelect = isSelect;
                RangeItem.TargetTeisei = TargetTeisei;
                RangeItem.ViewIDX = viewIdx;
                RangeItems.Add(ID_, RangeItem);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 源泉所属外検索
        /// </summary>
        /// <param name="dm_"></param>
        /// <param name="VIEWIDX_"></param>
        /// <returns></returns>
        private string IsGenhyo_1(DataManager dm_, string VIEWIDX_)
        {
            // Returns as text the C1200 of the first KOBETU7 row with this VIEWIDX, or an empty
            // string when there is no such row or the lookup throws.
            try
            {
                DataRow[] Items = dm_.T.Tables["KOBETU7"].Select("VIEWIDX = " + VIEWIDX_);
                if (Items.Length == 0)
                    return  string.Empty;
                else
                    return Items[0]["C1200"].ToString();
            }
            catch
            {
            }
            return string.Empty;
        }

        /// <summary>
        /// Decides whether a summary row starts selected. A row with a non-empty C18 is never
        /// selected. Otherwise, when KKIHON_T_1_1_7 is 1, the row is selected only if some KSYAIN1
        /// row whose C19 equals the row's C11 has a KOBETU6 row with that C1 as VIEWIDX and C1052
        /// not 0; for any other flag value it is selected. Errors give false.
        /// </summary>
        private bool IsDefaultSelectSokatu(DataManager dm_, DataRow row_)
        {
            DataRow[] rowK = null;
            try
            {
                if (row_["C18"].ToString() == "")
                {
                    if (dm_["KKIHON_T_1_1_7"].I == 1)
                    {
                        rowK = dm_.T.Tables["KSYAIN1"].Select("C19 = '" + row_["C11"].ToString() + "'");
                        if (rowK.Length != 0)
                            foreach (DataRow r in rowK)
                                if (dm_.T.Tables["KOBETU6"].Select("VIEWIDX = " + r["C1"].ToString() + " AND C1052 <> 0 ").Length != 0)
                                    return true;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Returns true when the form's selection is empty or has at least one true entry: [] and
        /// [false, true] give true, while [false, false] gives false. The cast follows the same
        /// flag-and-ID test as IsRange.
        /// </summary>
        private bool IsPrintHantei(string ID_)
        {
            bool ret = false;

            if (this.DataManager["KKIHON_T_1_1_7"].I == 0 || ID_ != "GENHYO_18") {
                ret = ((bool[])this.RangeItems[ID_]).Length == 0;
                foreach (bool b in (bool[])this.RangeItems[ID_]) {
                    if (b == true) {
                        ret = true; break;
                    }
                }
            } else {
                ret = ((HoteiPrintHakushiDialog.RangeData)this.RangeItems[ID_]).IsSelect.Count == 0;
                foreach (bool b in ((HoteiPrintHakushiDialog.RangeData)this.RangeItems[ID_]).IsSelect) {
                    if (b == true) {
                        ret = true; break;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// 印刷処理の前の警告メッセージ
        /// </summary>
        /// <returns></returns>
        protected override bool MessageShowCautionPrint()
        {
            // When there is no main form, or the main form reports that no pre-print caution is
            // needed, printing goes ahead without any further checks.
            if (this.formMainBase == null || !this.formMainBase.MessageShowCautionPrePrint())
                return true;

            // 0636:（利活用システム）管理メニューの「個人番号付番データ事前処理」が「完了」ボタンから進んでいない場合、
            //       ・給与支払報告書印刷（地方公共団体向け）	
            this.DataManager.myHash.Clear();
            // The three lists are emptied here, so any entries present after the loop were added
            // during this check.
            this.DataManager.ListAuthorityErr.Clear();
            this.DataManager.ListNotExistMynumber.Clear();

            foreach (DataGridViewRow dr in this.handDataGridView1.Rows) {
                // Rows are chosen the same way GetPrintOutDocument chooses them: visible, with a
                // visible, enabled and checked 提出用 cell.
                if (dr.Visible == false || dr.Cells[CELL_TEISYUTSU].GetType() != typeof(DataGridViewDisableCheckBoxCell)) continue;
                DataGridViewDisableCheckBoxCell dc = (DataGridViewDisableCheckBoxCell)dr.Cells[CELL_TEISYUTSU];
                if (!(dc.Visible && dc.EnabledCell && dc.Value != null && (bool)dc.Value)) continue;
                //印刷範囲判定
                string STRID = dr.Cells[dr.Cells.Count - 1].Value.ToString();
                // The ID is read from the last cell, which is CELL_ID with the current five
                // columns. Forms whose selection has no true entry are skipped.
                if (RangeItems.ContainsKey(STRID) && !IsPrintHantei(STRID)) continue;


                bool[] isSelect;
                string[] TargetTeisei;

                if (this.DataManager["KKIHON_T_1_1_7"].I == 0 || STRID != "GENHYO_18") {
                    isSelect = (bool[])RangeItems[STRID];
                    TargetTeisei = null;
                } else {
                    isSelect = ((HoteiPrintHakushiDialog.RangeData)RangeItems[STRID]).IsSelect.ToArray();
                    TargetTeisei = ((HoteiPrintHakushiDialog.RangeData)RangeItems[STRID]).TargetTeisei.ToArray();
                }

                // The main form is asked about each checked form, given its ID, title and
                // selection (RangeData forms also pass their target list). An empty answer means
                // no caution for that form, and the next row is checked.
                string ret = this.formMainBase.MessageShowCautionPrint(STRID, dr.Cells[1].Value.ToString(), isSelect, TargetTeisei);
                if (ret == "") continue;

                //印刷可能判定
                if (this.DataManager["X_Cloud"].I == 0) {
                    // With X_Cloud at 0, the first non-empty answer decides the whole check:
                    // M160Yes, M168Yes, M219Yes and M219No allow printing, any other answer
                    // cancels it, and later rows are not asked.
                    if (ret.Equals("M160Yes") || ret.Equals("M168Yes") || ret.Equals("M219Yes") || ret.Equals("M219No")) { //回答　はい
                        return true;
                    } else {//回答　いいえ
                        return false;
                    }
                } else if (this.DataManager["X_Cloud"].I == 1) {
                    // With X_Cloud at 1, only M187Cancel or M221No cancel; any other non-empty
                    // answer stops asking about later rows and falls through to the list checks
                    // below. With any other X_Cloud value, every row is asked and the result is
                    // true.
                    if (ret.Equals("M187Cancel") || ret.Equals("M221No")) {
                        return false; //回答　いいえ
                    }
                    break;
                }
            }

            if (this.DataManager["X_Cloud"].I == 1) {
                // Each non-empty list gets its own DialogMyNumberErr, first with
                // authorityType.Report and then with authorityType.Intput; any answer other than
                // Yes cancels printing.
                if (this.DataManager.ListAuthorityErr.Count > 0) {
                    using (Lambda.MyNumberAPI.DialogMyNumberErr dlg = new Lambda.MyNumberAPI.DialogMyNumberErr(this.DataManager, authorityType.Report)) {
                        dlg.MessageMan = this.MessageMan;
                        if (dlg.ShowDialog() != DialogResult.Yes)
                            return false; //回答　いいえ
                    }
                }
                if (this.DataManager.ListNotExistMynumber.Count > 0) {
                    using (Lambda.MyNumberAPI.DialogMyNumberErr dlg = new Lambda.MyNumberAPI.DialogMyNumberErr(this.DataManager, authorityType.Intput)) {
                        dlg.MessageMan = this.MessageMan;
                        if (dlg.ShowDialog() != DialogResult.Yes)
                            return false; //回答　いいえ
                    }
                }
            }

            return true;
        }

        #region グリッドビューコントロールイベント

        private void handDataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row arrive with row index -1 and are ignored.
            if (e.RowIndex == -1)
                return;

            HandDataGridView grid_ = (HandDataGridView)sender;
            // 範囲指定　処理
            if (grid_.Rows[e.RowIndex].Cells[e.ColumnIndex].GetType() ==
                typeof(DataGridViewDisableButtonCell) &&
                (grid_.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewDisableButtonCell).EnabledCell == true)
            {
                // Only an enabled range button opens the range dialog; the cursor is restored even
                // if the dialog throws.
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    // The ID is taken from the cell as it stands now, so it may be an _M or
                    // SOKATU_3 alias; the dialog title is the 様式 and 帳票名 cells joined by a space.
                    string id = (string)(grid_.Rows[e.RowIndex].Cells[4] as
                                            DataGridViewTextBoxCell).Value;
                    string title = (string)(grid_.Rows[e.RowIndex].Cells[0] as
                                                DataGridViewTextBoxCell).Value;
                    title += " " + (string)(grid_.Rows[e.RowIndex].Cells[1] as
                                                DataGridViewTextBoxCell).Value;
                    this.RangeButtonClick(id, title);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }

        }

        /// <summary>
        /// Opens the range dialog that matches the entry type in RangeItems and replaces the entry
        /// only when the user confirms with OK; cancelling keeps the previous selection. The
        /// replacement is stored under the active ID only, and the alias key picks it up when the
        /// color or layout radios copy entries across.
        /// </summary>
        private void RangeButtonClick(string ID_, string title_)
        {
            if (this.DataManager["KKIHON_T_1_1_7"].I == 0 || ID_ != "GENHYO_18") {
                using (HoteiPrintRangeDialog2 RangeDlg = new HoteiPrintRangeDialog2(this.DataManager,
                                                ID_,
                                                title_,
                                                PrintAction.PrintToPrinter,
                                                dicPrintRangeDetailSetting[ID_])) {
                    RangeDlg.RangeItems = (bool[])RangeItems[ID_];

                    if (RangeDlg.ShowDialog() == DialogResult.OK) {
                        RangeItems[ID_] = RangeDlg.RangeItems;
                    }
                }
            } else {
                using (HoteiPrintRangeDialogTeisei RangeDlg = new HoteiPrintRangeDialogTeisei(this.DataManager,
                                                ID_,
                                                title_,
                                                PrintAction.PrintToPrinter,
                                                dicPrintRangeDetailSetting[ID_])) {
                    RangeDlg.RangeData = (HoteiPrintHakushiDialog.RangeData)RangeItems[ID_];
                    // The Teisei dialog receives both the full RangeData and its IsSelect flags as
                    // an array.
                    RangeDlg.RangeItems = RangeDlg.RangeData.IsSelect.ToArray();

                    if (RangeDlg.ShowDialog() == DialogResult.OK) {
                        RangeItems[ID_] = RangeDlg.RangeData;
                    }
                }
            }
        }
        #endregion

        #region 印刷処理イベント

        /// <summary>
        /// 印刷実行
        /// </summary>
        protected override int OnPrintOut()
        {
            // Returns -2 when no checked form yields anything to draw, -1 when printing was
            // aborted, and 0 when it finished.
            int ret = -2;
            HandDocument printOutDocument = GetPrintOutDocument(this.handDataGridView1);
            printOutDocument.PrintMode = PrintMode.MAGNIFICATION_HYOU_N;// 倍率72%

            try
            {
                if (printOutDocument.DrawClassList.Count > 0)
                {
                    printOutDocument.DocumentName = "源泉徴収票／総括表・A5印刷";
                    printOutDocument.PrinterSettings.PrinterName = this.Printer.PrinterName;
                    printOutDocument.PrinterSettings = this.Printer.PrinterSettings;
                    printOutDocument.PrintableRect = this.Printer.PrintableRect;

                    //印刷処理
                    printOutDocument.Print();
                    ret = printOutDocument.IsAbort ? -1 : 0;

                    // Only after a successful print with IsCheckOff set are the 提出用 checks cleared
                    // through SetChecked, which leaves hidden or disabled cells unchanged.
                    if (ret != -1)
                    {
                        //チェックを外す設定の場合、チェックを外す
                        if (base.IsCheckOff)
                        {
                            foreach (DataGridViewRow dr in this.handDataGridView1.Rows)
                            {
                                SetChecked(dr, CELL_TEISYUTSU, false);
                            }

                            this.handDataGridView1.Tag = null;
                        }
                    }
                }
            }
            finally
            {
                //印刷ドキュメント削除
                printOutDocument.Dispose();
            }

            return ret;
        }

        private void SetChecked(DataGridViewRow row_, int cellNo_, bool checked_)
        {
            // Changes the value only for a visible, enabled checkbox cell; other cells are skipped
            // without error.
            if (row_.Cells[cellNo_].GetType() == typeof(DataGridViewDisableCheckBoxCell) &&
                (row_.Cells[cellNo_] as DataGridViewDisableCheckBoxCell).VisibleCell &&
                (row_.Cells[cellNo_] as DataGridViewDisableCheckBoxCell).EnabledCell)
            {
                row_.Cells[cellNo_].Value = checked_;
            }
        }

        // 印刷用ドキュメントの制作
        private HandDocument GetPrintOutDocument(HandDataGridView GridView_)
        {
            // Collects, in grid order and into one document, the draw classes of every visible row
            // whose 提出用 cell is visible, enabled and checked.
            HandDocument htDoc = new HandDocument();

            foreach (DataGridViewRow dr in GridView_.Rows) {
                if (dr.Visible == false || dr.Cells[CELL_TEISYUTSU].GetType() != typeof(DataGridViewDisableCheckBoxCell)) continue;
                DataGridViewDisableCheckBoxCell dc = (DataGridViewDisableCheckBoxCell)dr.Cells[CELL_TEISYUTSU];

                if (!(dc.Visible && dc.EnabledCell && dc.Value != null && (bool)dc.Value)) continue;
                int targetFlags = 0;

                bool iroFlg = false;
                // IDs other than SOKATU_3 that contain no "_M", such as GENHYO_17_C or GENHYO_19,
                // print in color with flag 1. GENHYO_17_M, SOKATU_1_M and SOKATU_3 print with flag
                // 4 and IsColor false.
                string ID_ = dr.Cells[CELL_ID].Value.ToString();
                //灰色決定
                if (ID_ != "SOKATU_3" && ID_.IndexOf("_M") == -1) {
                    targetFlags |= 1;
                    iroFlg = true;
                } else {
                    targetFlags |= 4;
                }

                if (targetFlags == 0) continue;

                // A form with a selection prints only when IsPrintHantei finds something to print,
                // and it receives its record selection through SetSelectedItems. A form without an
                // entry prints with no selection applied.
                if (RangeItems.ContainsKey(ID_) == true) {
                    //印刷範囲判定
                    if (IsPrintHantei(ID_)) {
                        // IsColor is set only on the first draw class of the form.
                        PrintClass pClass_ = LoadPrintClass(ID_);
                        SetSelectedItems(pClass_, ID_);
                        pClass_.TargetFlags = targetFlags;
                        (pClass_.DrawClasses[0] as DrawClass).IsColor = iroFlg;

                        htDoc.DrawClassList.AddRange(pClass_.DrawClasses);
                    }
                } else {
                    PrintClass pClass_ = this.LoadPrintClass(ID_);
                    pClass_.TargetFlags = targetFlags;
                    (pClass_.DrawClasses[0] as DrawClass).IsColor = iroFlg;
                    htDoc.DrawClassList.AddRange(pClass_.DrawClasses);
                }
            }

            return htDoc;
        }

        /// <summary>
        /// 印字設定を保存するイベント
        /// </summary>
        protected override void SaveInjiSettei()
        {
            // The inji settings are saved through SetteiSave by this override, by
            // SavePrintSettings and by the close button.
            this.injiControl1.SetteiSave(base.DataManager);
        }

        private PrintClass LoadPrintClass(string ID_)
        {
            PrintRangeDetailSetting detailSetting;
            // A non-null detail setting supplies the two sort flags; forms without one, including
            // those stored as null, get false for both.
            if (dicPrintRangeDetailSetting.TryGetValue(ID_, out detailSetting) && detailSetting != null)
            {
                return PrintHotei.Load(ID_, this.DataManager, false, detailSetting.IsSortSyozoku, detailSetting.IsSortSityo);
            }
            else
                return PrintHotei.Load(ID_, this.DataManager, false, false, false);
        }
        #endregion

        private void buttonHelp_Click_1(object sender, EventArgs e)
        {
            HoteiHelp.HelpMain(base.Name, 0, 1);
        }

        private void PrintHakushiA5Dialog_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    // Escape closes the dialog with OK, and F1 opens the same help page as the
                    // help button.
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                    break;

                case Keys.F1:
                    // 特有のヘルプを表示する
                    HoteiHelp.HelpMain(base.Name, 0, 1);
                    break;

                default:
                    break;
            }
        }


        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.injiControl1.SetteiSave(base.DataManager);
        }

        //TAB移動処理
        private void handDataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Tab:
                    // Tab leaves the grid instead of moving between cells, wrapping at the ends.
                    // Only a plain Shift modifier moves backward, so Ctrl+Shift+Tab moves forward.
                    if (e.Modifiers.Equals(System.Windows.Forms.Keys.Shift))
                    {
                        this.SelectNextControl((Control)sender, false, true, true, true);
                    }
                    else
                    {
                        this.SelectNextControl((Control)sender, true, true, true, true);
                    }
                    e.Handled = true;
                    break;
            }
        }

        /// <summary>
        /// Returns the printer's first A5 paper size whatever size is passed in; only a printer
        /// without A5 keeps paperSize_.
        /// </summary>
        protected override PaperSize GetPrinterPaperSize(PaperSize paperSize_, PrinterManager printer_)
        {
            PaperKind kind = PaperKind.A5;
            foreach (PaperSize ps in printer_.PrinterSettings.PaperSizes)
            {
                if (ps.Kind == kind)
                {
                    return ps;
                }
            }
            return paperSize_;
        }

        protected override void SavePrintSettings()
        {
            // 印刷プロパティ設定を保存する
            this.injiControl1.SetteiSave(base.DataManager);
        }

        /// <summary>
        /// Handles both checking and clearing of radioButtonGenhyoColor1, so it runs on every color
        /// switch. After the withholding-slip and summary IDs are rewritten, and only in the
        /// SOKATU_1 layout, the previously active summary key's selection is copied to the newly
        /// active one; for example, switching to monochrome copies SOKATU_1_C into SOKATU_1_M. In
        /// the SOKATU_3 layout no summary copy is made.
        /// </summary>
        private void radioButtonGenhyoColor1_CheckedChanged(object sender, EventArgs e)
        {
            ChangeGenhyoColorID();
            ChangeSokatuID();
            try
            {
                if (this.injiControl1.injiSetteiSokatsu.radioButtonJUNANAGOU_1.Checked)
                {
                    if (this.radioButtonGenhyoColor1.Checked)
                    {
                        this.handDataGridView1[CELL_ID, dicIdRowIndex["SOKATU_1_C"]].Value = "SOKATU_1_C";
                        RangeItems["SOKATU_1_C"] = RangeItems["SOKATU_1_M"];
                        dicPrintRangeDetailSetting["SOKATU_1_C"] = dicPrintRangeDetailSetting["SOKATU_1_M"];
                    }
                    else
                    {
                        this.handDataGridView1[CELL_ID, dicIdRowIndex["SOKATU_1_C"]].Value = "SOKATU_1_M";
                        RangeItems["SOKATU_1_M"] = RangeItems["SOKATU_1_C"];
                        dicPrintRangeDetailSetting["SOKATU_1_M"] = dicPrintRangeDetailSetting["SOKATU_1_C"];
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Points the withholding-slip row at GENHYO_17_C or GENHYO_17_M according to the color
        /// radio, and copies the selection and detail setting from the other key into it, so a
        /// range chosen before the switch stays in effect. Errors, such as a missing GENHYO_17_C
        /// row, are ignored.
        /// </summary>
        private void ChangeGenhyoColorID()
        {
            try
            {
                if (this.radioButtonGenhyoColor1.Checked)
                {
                    this.handDataGridView1[CELL_ID, dicIdRowIndex["GENHYO_17_C"]].Value = "GENHYO_17_C";
                    RangeItems["GENHYO_17_C"] = RangeItems["GENHYO_17_M"];
                    dicPrintRangeDetailSetting["GENHYO_17_C"] = dicPrintRangeDetailSetting["GENHYO_17_M"];
                }
                else
                {
                    this.handDataGridView1[CELL_ID, dicIdRowIndex["GENHYO_17_C"]].Value = "GENHYO_17_M";
                    RangeItems["GENHYO_17_M"] = RangeItems["GENHYO_17_C"];
                    dicPrintRangeDetailSetting["GENHYO_17_M"] = dicPrintRangeDetailSetting["GENHYO_17_C"];
                }
            }
            catch { }
        }

        private void SetSelectedItems(PrintClass Pc_, string ID_)
        {
            // Passes the print class either the bool[] selection or, for a RangeData, its flags,
            // VIEWIDX values and targets; the test must match the one in IsRange.
            if (this.DataManager["KKIHON_T_1_1_7"].I == 0 || ID_ != "GENHYO_18") {
                Pc_.SetSelectedItems((bool[])this.RangeItems[ID_]);
            } else {
                HoteiPrintHakushiDialog.RangeData Rd_ = (HoteiPrintHakushiDialog.RangeData)this.RangeItems[ID_];
                Pc_.SetSelectedItems(Rd_.IsSelect, Rd_.ViewIDX, Rd_.TargetTeisei);
            }
        }

    }
}
