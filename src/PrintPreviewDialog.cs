/*
 * A print preview dialog built on HandPreviewDialog that adds a subtotal-settings button, a
 * print-settings button and its own print button. On Load it stores the current print-setting
 * values for the report ID in injiSetteiArray. When the print-settings form closes with OK,
 * CheckModifiedMynumberInjiSettei compares that stored copy with the live DataManager values,
 * passes the result to a caution message, and stores the new values. Settings changes rebuild the
 * document's DrawClassList, through PrintDocumentRefresh or, for CFMLST, from a copy of the first
 * draw class's data set, and then redraw the preview. DataManager must be assigned before the
 * dialog loads, because Load reads it for most IDs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Hand.Fendevio.Lambda;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Print;
using System.Drawing.Printing;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// HandPreviewDialog を使用した印刷プレビュー画面
    /// </summary>
    public class PrintPreviewDialog
        : Hand.Fendevio.Lambda.Print.HandPreviewDialog
    {
        #region 変数
        /// <summary>
        /// データマネージャーをKEYにしたDATASETを管理するクラス
        /// </summary>
        private DataManager dataManager;

        /// <summary>
        /// 選択した行のインデックス
        /// </summary>
        private int rowIndex;

        /// <summary>
        /// 扶養控除等申告書をKEYにして印刷可能かを格納するディクショナリー
        /// </summary>
        private Dictionary<string, bool> fuyoKojoInjiMnDic;

        /// <summary>
        /// Copy of the print-setting values taken by GetInjiSettei. Its layout depends on the ID:
        /// empty for DATLST/LOGLST, two entries for SHUYOU/SKISOH, five for the HOUSYU group (index
        /// 2 holds the Hitokumi value at the time of the copy), and one entry otherwise. It is
        /// passed by ref so the check can replace it.
        /// </summary>
        private int[] injiSetteiArray;
        #endregion

        #region プロパティ
        /// <summary>
        /// DataManager
        /// </summary>
        public DataManager DataManager
        {
            get { return this.dataManager; }
            set { this.dataManager = value; }
        }

        /// <summary>
        /// 印刷オプション1ボタンを表示するか
        /// </summary>
        public bool Option1
        {
            set
            {
                this.ButtonPrintOption1.Visible = value;
                this.ButtonPrintOption1.Enabled = value;
            }
        }

        /// <summary>
        /// 印刷オプション2ボタンを表示するか
        /// </summary>
        public bool Option2
        {
            set
            {
                this.ButtonPrintOption2.Visible = value;
                this.ButtonPrintOption2.Enabled = value;
            }
        }
        
        /// <summary>
        /// IsRowIndex
        /// </summary>
        public int IsRowIndex
        {
            get { return this.rowIndex; }
            set { this.rowIndex = value; }
        }
        #endregion
        #region フィールド
        /// <summary>
        /// Settings used by the CFMLST print-setting form. They persist between openings of that
        /// form and are passed to PrintHotei.Load when the document is rebuilt.
        /// </summary>
        InjiSetteiItemCFMLST injiItem = new InjiSetteiItemCFMLST();
        #endregion
        #region コンストラクター
        public PrintPreviewDialog()
        {
            // Runs first so the Load handler is hooked and the inherited controls are initialised
            // before the buttons are wired below.
            this.InitializeComponent();

            this.ButtonPrintOut.Click += new EventHandler(this.ButtonPrintOut_Click);

            this.ButtonPrintOption1.Click += new EventHandler(this.ButtonPrintOption1_Click);
            // Default captions; for CFMLST, Load later replaces the Option2 caption and tooltip.
            this.ButtonPrintOption1.ToolTipText = "小計の設定をします";
            this.ButtonPrintOption1.Text = "小計の設定(&L)";

            this.ButtonPrintOption2.Click += new EventHandler(this.ButtonPrintOption2_Click);
            this.ButtonPrintOption2.ToolTipText = "印字設定をします";
            this.ButtonPrintOption2.Text = "印字設定(&Q)";
        }
        #endregion
        #region イベントハンドラー
        /// <summary>
        /// 小計の設定ボタンを押した時
        /// 小計の設定ショートカットキー「L」
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonPrintOption1_Click(object sender, EventArgs e)
        {
            bool ret = false;

            // The subtotal form works directly on DataManager, so on OK the data it changed is
            // already in place for the rebuild below.
            using (FormSubTotalSettei fp = new FormSubTotalSettei(this.DataManager))
            {
                ret = (fp.ShowDialog() == DialogResult.OK);
            }

            if (ret)
            {
                // The draw classes are rebuilt before InvalidatePreview, so the redraw uses the
                // new subtotal settings rather than the old pages.
                this.PrintDocumentRefresh();
                this.PreviewControl.InvalidatePreview();
            }
        }

        /// <summary>
        /// 印字設定ボタンを押した時
        /// 印字設定ショートカットキー「Q」
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonPrintOption2_Click(object sender, EventArgs e)
        {
            bool result = false;

            #region フォーム表示
            // Any ID other than CFMLST goes through the general print-setting form; CFMLST uses
            // its own form and a separate rebuild path below.
            if( base.ID != "CFMLST")
            {
                using (FormPrintSetting f = new FormPrintSetting(this.DataManager, this.ID))
                {
                    result = (f.ShowDialog() == DialogResult.OK);
                }
                if (result)
                {
                    // #30292 支払報告書の出力対象者の名簿を表示すると、扶養控除の印字オプション１の宛名選択の設定の不具合
                    if (this.ID.StartsWith("SHUYOU"))
                    {
                        // A false flag means PRINT13 was 2 when the dialog loaded. If it is no
                        // longer 2, the three DataManager collections are cleared and the flag is
                        // set to true, so the clearing happens at most once per key for each
                        // dialog instance.
                        if (false == this.fuyoKojoInjiMnDic[HoteiUtility.PRINT13])
                        {
                            if (this.DataManager[HoteiUtility.PRINT13].I != 2)
                            {
                                //Dataの行が取得できないのでDataExistsチェックが機能しない。
                                this.DataManager.myHash.Clear();
                                this.DataManager.ListAuthorityErr.Clear();
                                this.DataManager.ListNotExistMynumber.Clear();

                                this.fuyoKojoInjiMnDic[HoteiUtility.PRINT13] = true;
                            }
                        }
                        // Same one-time clearing as above, tracked separately for PRINT14.
                        if (false == this.fuyoKojoInjiMnDic[HoteiUtility.PRINT14])
                        {
                            if (this.DataManager[HoteiUtility.PRINT14].I != 2)
                            {
                                //Dataの行が取得できないのでDataExistsチェックが機能しない。
                                this.DataManager.myHash.Clear();
                                this.DataManager.ListAuthorityErr.Clear();
                                this.DataManager.ListNotExistMynumber.Clear();
                                this.fuyoKojoInjiMnDic[HoteiUtility.PRINT14] = true;
                            }
                        }
                    }

                    // The change check is evaluated as an argument, so the stored copy is
                    // refreshed before the message runs. If the message returns false, the dialog
                    // closes and neither the rebuild nor the redraw happens.
                    if (!formMainBase.MessageShowCautionPrintPreview
                            (this.ID, ((PrintDocument)this.Document).DocumentName, this.IsRowIndex, false,
                            this.CheckModifiedMynumberInjiSettei(this.ID, ref this.injiSetteiArray)))
                    {
                        this.Close();
                        return;
                    }

                    // 再表示の必要性がある帳票か
                    List<string> reHyoji = new List<string>() {
                                            "KGENBO", "KGENBO_3",
                                            "SHUYOU", "SOKATU", "SOKATU_1", "SOKATU_2", "SOKATU_3",
                                            "KSYAIN", "GOTRAN","TUKIRN", "NENNRN", "NENNTU",
                                            "TAISRN","HOUSRN","SIYORN","YUZRRN","ASENRN","HKYJRN","HITORN","HKSIRN",
                                        };
                    // Only these IDs rebuild their draw classes after a settings change; other IDs
                    // only redraw the existing ones.
                    if (reHyoji.Contains(this.ID))
                    {
                        this.PrintDocumentRefresh();
                    }

                    // The preview is redrawn for every ID after an OK, whether or not a rebuild
                    // took place.
                    this.PreviewControl.InvalidatePreview();
                }

            }
            #endregion
            #region CFMLST用印字設定処理
            else
            {
                // The form is given the shared injiItem and the DataManager.
                using (FormPrintSettingCFMLST f = new FormPrintSettingCFMLST(injiItem, this.dataManager))
                {
                    result = (f.ShowDialog() == DialogResult.OK);
                    // The four values are copied back inside the using block, so they are read
                    // before the form is disposed. They are copied even when the form was
                    // cancelled.
                    this.injiItem.InjiTarget = f.InjiItem.InjiTarget;
                    this.injiItem.IsDuplicateError = f.InjiItem.IsDuplicateError;
                    this.injiItem.IsNumberError = f.InjiItem.IsNumberError;
                    this.injiItem.IsPrintMynumber = f.InjiItem.IsPrintMynumber;
                }

                // Before the list is cleared, the data set is copied from the first draw class,
                // because clearing removes the only reference to it. This requires at least one
                // entry in DrawClassList, and that entry must be a DrawClass.
                if (result == true)
                {
                    //ここでDrawClassのDataSetを復元させてから再作成。
                    var ds = ((DrawClass)this.Document.DrawClassList[0])
                        .DataSetManager.Copy();
                    this.Document.DrawClassList.Clear();

                    // The new draw classes are built from the copied data set with the current
                    // injiItem, so the new print settings take effect without reloading the data.
                    var printClass = PrintHotei.Load(this.ID, ds, this.dataManager, injiItem);
                    this.Document.DrawClassList.AddRange(printClass.DrawClasses);

                    this.PreviewControl.InvalidatePreview();
                }
            }
            #endregion
        }

        /// <summary>
        /// 画面Loadイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintPreviewDialog_Load(object sender, EventArgs e)
        {
            // For CFMLST only the caption and tooltip change. The flag dictionary and the stored
            // settings copy are not created for that ID, because its settings path never uses
            // them.
            if ("CFMLST" == this.ID)
            {
                this.ButtonPrintOption2.ToolTipText = "印刷の設定をします";
                this.ButtonPrintOption2.Text = "印刷の設定(&L)";
            }
            else
            {
                this.fuyoKojoInjiMnDic = new Dictionary<string, bool>();

                // #30292 支払報告書の出力対象者の名簿を表示すると、扶養控除の印字オプション１の宛名選択の設定の不具合
                if(this.ID.StartsWith("SHUYOU"))
                {
                    // Each entry is true when the value is not 2. For example, if PRINT13 is 2 at
                    // load, its entry is false, and a later change to 1 triggers the one-time
                    // clearing in the Option2 handler.
                    this.fuyoKojoInjiMnDic.Add(HoteiUtility.PRINT13, (this.DataManager[HoteiUtility.PRINT13].I != 2));
                    this.fuyoKojoInjiMnDic.Add(HoteiUtility.PRINT14, (this.DataManager[HoteiUtility.PRINT14].I != 2));
                }
                // Initial copy that the first settings change will be compared against.
                this.injiSetteiArray = this.GetInjiSettei(base.ID);
            }
        }
        /// <summary>
        /// 印刷ボタンを押した時
        /// 印刷ショートカットキー「P」
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ButtonPrintOut_Click(object sender, EventArgs e)
        {
            // The wait cursor and the disabled button stop a second click while the dialog is
            // open; the finally block restores both, even on failure.
            this.Cursor = Cursors.WaitCursor;
            this.ButtonPrintOut.Enabled = false;

            try
            {
                // The print dialog receives the same document, data, current page and selected
                // row, so it prints what is being previewed.
                using (PrintKobetsuDialog ppd = new PrintKobetsuDialog())
                {
                    ppd.ID = this.ID;
                    ppd.Document = this.Document;
                    ppd.DataManager = this.DataManager;
                    ppd.MessageMan = this.MessageMan;
                    ppd.CurrentPageNo = this.CurrentPageNo;
                    ppd.RowIndex = this.IsRowIndex;

                    // OKを押したら印刷
                    if (ppd.ShowDialog() == DialogResult.OK)
                    {
                        // The returned printer is adopted only if its name is valid. Its settings
                        // and printable area are then copied onto the document, and the preview is
                        // redrawn so the page layout follows the new printer.
                        if (ppd.Printer.IsValid(ppd.Printer.PrinterName))
                        {
                            this.Printer = ppd.Printer;
                            ((PrintDocument)this.Document).PrinterSettings = ppd.Printer.PrinterSettings;
                            this.Document.PrintableRect = ppd.Printer.PrintableRect;

                            this.PreviewControl.InvalidatePreview();
                        }
                    }
                }
            }
            catch
            {
                //プリンタが指定されていない場合の処理
                MessageMan.MessageShow("M64");
            }
            finally
            {
                // Runs on every path, including the catch, so the button and cursor are never left
                // in the busy state.
                this.ButtonPrintOut.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Throws away the current draw classes and rebuilds them from DataManager with
        /// PrintHotei.Load. For the listed IDs it then restores the selected row from IsRowIndex,
        /// so a rebuilt preview keeps showing the chosen entry. These IDs are a subset of those
        /// that the Option2 handler rebuilds.
        /// </summary>
        private void PrintDocumentRefresh()
        {
            this.Document.DrawClassList.Clear();

            var printClass = PrintHotei.Load(this.ID,
                this.DataManager, true, false, false);

            // 再表示の場合に選択してる行で表示するように。
            var csID = new List<string>(){ "KGENBO", "KGENBO_3",
                    "SHUYOU","SOKATU","SOKATU_1","SOKATU_2","SOKATU_3" };
            if ( csID.Contains(this.ID))
            {
                printClass.SetSelectedItems(this.IsRowIndex);
            }
            this.Document.DrawClassList.AddRange(printClass.DrawClasses);
        }

        /// <summary>
        /// Returns true when the stored copy differs from the current DataManager values. The
        /// stored copy must have the layout GetInjiSettei produces for the same ID. Whatever the
        /// result, the stored copy is replaced at the end, so each call compares against the values
        /// seen at the previous call.
        /// </summary>
        private bool CheckModifiedMynumberInjiSettei(string id_, ref int[] injiSettei_)
        {
            bool ret;
            switch (id_)
            {
                // These IDs have no stored values and never report a change.
                case "DATLST":
                case "LOGLST":
                    ret = false;
                    break;
                case "SHUYOU":
                case "SKISOH":
                    ret = ((injiSettei_[0] != this.DataManager[HoteiUtility.PRINT13].I)
                        || (injiSettei_[1] != this.DataManager[HoteiUtility.PRINT14].I));
                    break;
                case "SHOKEN":
                    ret = (injiSettei_[0] != this.DataManager[HoteiUtility.PRINT13].I);
                    break;
                case "HOUSYU":
                case "HOUSYU_1":
                case "SIYORY":
                case "SIYORY_1":
                case "YZRIUK":
                case "YZRIUK_1":
                case "ASSENN":
                case "ASSENN_1":
                case "HIKYJU":
                case "HIKYJU_1":
                case "HIFUDO":
                case "HIFUDO_1":
                case "HAITOU":
                case "HAITOU_1":
                    // Hitokumi comes from the global configuration, not from DataManager. It
                    // decides which of PRINT15, PRINT16 or PRINT17 corresponds to index 0 of the
                    // stored copy.
                    int hitokumi = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi;
                    // Hitokumi is unchanged since the stored copy was taken, so the values are
                    // compared one to one. Index 0 is compared with the key selected by Hitokumi,
                    // and indexes 1, 3 and 4 with PRINT18, PRINT21 and PRINT22.
                    if (hitokumi == injiSettei_[2])
                    {
                        switch (hitokumi)
                        {
                            case 0:
                                ret = (injiSettei_[0] != this.DataManager[HoteiUtility.PRINT15].I)
                                    || (((injiSettei_[1] != this.DataManager[HoteiUtility.PRINT18].I)
                                    || (injiSettei_[3] != this.DataManager[HoteiUtility.PRINT21].I))
                                    || (injiSettei_[4] != this.DataManager[HoteiUtility.PRINT22].I));
                                break;
                            case 1:
                                ret = (injiSettei_[0] != this.DataManager[HoteiUtility.PRINT16].I)
                                    || (((injiSettei_[1] != this.DataManager[HoteiUtility.PRINT18].I)
                                    || (injiSettei_[3] != this.DataManager[HoteiUtility.PRINT21].I))
                                    || (injiSettei_[4] != this.DataManager[HoteiUtility.PRINT22].I));
                                break;
                            case 2:
                                ret = (injiSettei_[0] != this.DataManager[HoteiUtility.PRINT17].I)
                                    || (((injiSettei_[1] != this.DataManager[HoteiUtility.PRINT18].I)
                                    || (injiSettei_[3] != this.DataManager[HoteiUtility.PRINT21].I))
                                    || (injiSettei_[4] != this.DataManager[HoteiUtility.PRINT22].I));
                                break;
                            default:
                                ret = false;
                                break;
                        }
                    }
                    else  // 切り替えチェック
                    {
                        bool ret2;
                        switch (injiSettei_[2])  // 切り替える前
                        {
                            case 0:
                                ret2 = (injiSettei_[0] != 4 || (injiSettei_[1] != 0
                                    || injiSettei_[3] != 0) || injiSettei_[4] != 0);
                                break;
                            case 1:
                                ret2 = (injiSettei_[0] != 2 || (injiSettei_[1] != 0
                                    || injiSettei_[3] != 0) || injiSettei_[4] != 0);
                                break;
                            case 2:
                                ret2 = (injiSettei_[0] != 1 || (injiSettei_[1] != 0
                                    || injiSettei_[3] != 0) || injiSettei_[4] != 0);
                                break;
                            default:
                                ret2 = false;
                                break;
                        }
                        // The result is true only when the old copy matched its fixed values and
                        // the current values differ from the fixed values for the new Hitokumi.
                        // Example: old copy {4,0,0,0,0}, Hitokumi now 1 and PRINT16 is 3, so ret2
                        // is false and the result is true. If the old copy had index 0 equal to 3,
                        // ret2 would be true and the result false.
                        switch (hitokumi)  // 切り替えた後
                        {
                            case 0:
                                ret = ((this.DataManager[HoteiUtility.PRINT15].I != 4) || 
                                    ((this.DataManager[HoteiUtility.PRINT18].I != 0)
                                    || (this.DataManager[HoteiUtility.PRINT21].I != 0)
                                    || (this.DataManager[HoteiUtility.PRINT22].I != 0)))
                                    && !ret2; 
                                break;
                            case 1:
                                ret = ((this.DataManager[HoteiUtility.PRINT16].I != 2) ||
                                    ((this.DataManager[HoteiUtility.PRINT18].I != 0) 
                                    || (this.DataManager[HoteiUtility.PRINT21].I != 0)
                                    || (this.DataManager[HoteiUtility.PRINT22].I != 0)))
                                    && !ret2;
                                break;
                            case 2:
                                ret = ((this.DataManager[HoteiUtility.PRINT17].I != 1) ||
                                    ((this.DataManager[HoteiUtility.PRINT18].I != 0) 
                                    || (this.DataManager[HoteiUtility.PRINT21].I != 0)
                                    || (this.DataManager[HoteiUtility.PRINT22].I != 0)))
                                    && !ret2;
                                break;
                            default:
                                // For a Hitokumi outside 0–2, the result is simply whether the old
                                // copy differed from its fixed values.
                                ret = ret2;
                                break;
                        }
                    }
                    break;
                default:
                    // Any other ID compares only PRINT12.
                    ret = (injiSettei_[0] != this.DataManager[HoteiUtility.PRINT12].I);
                    break;
            }

            // Stores the current values so the next OK compares against the settings just
            // confirmed.
            injiSettei_ = this.GetInjiSettei(this.ID);

            return ret;
        }

        /// <summary>
        /// Builds the copy of the current print-setting values for an ID.
        /// CheckModifiedMynumberInjiSettei reads this copy by index, so the order of entries here
        /// must stay in step with it.
        /// </summary>
        private int[] GetInjiSettei(string id_)
        {
            int[] ret;
            switch (id_)
            {
                case "DATLST":
                case "LOGLST":
                    ret = new int[0];
                    break;
                case "SHUYOU":
                case "SKISOH":
                    ret = new int[] { this.DataManager[HoteiUtility.PRINT13].I,
                        this.DataManager[HoteiUtility.PRINT14].I };
                    break;
                case "SHOKEN":
                    ret = new int[] { this.DataManager[HoteiUtility.PRINT13].I };
                    break;
                case "HOUSYU":
                case "HOUSYU_1":
                case "SIYORY":
                case "SIYORY_1":
                case "YZRIUK":
                case "YZRIUK_1":
                case "ASSENN":
                case "ASSENN_1":
                case "HIKYJU":
                case "HIKYJU_1":
                case "HIFUDO":
                case "HIFUDO_1":
                case "HAITOU":
                case "HAITOU_1":
                    int hitokumi = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi;
                    switch (hitokumi)
                    {
                        case 0:
                            // Order is fixed: the Hitokumi-selected key, PRINT18, Hitokumi itself,
                            // PRINT21, PRINT22. Keeping Hitokumi at index 2 is what lets the check
                            // detect that it has changed.
                            ret = new int[] { this.DataManager[HoteiUtility.PRINT15].I,
                                this.DataManager[HoteiUtility.PRINT18].I, hitokumi,
                                this.DataManager[HoteiUtility.PRINT21].I, this.DataManager[HoteiUtility.PRINT22].I };
                            break;
                        case 1:
                            ret = new int[] { this.DataManager[HoteiUtility.PRINT16].I,
                                    this.DataManager[HoteiUtility.PRINT18].I, hitokumi,
                                    this.DataManager[HoteiUtility.PRINT21].I, this.DataManager[HoteiUtility.PRINT22].I };
                            break;
                        case 2:
                            ret = new int[] { this.DataManager[HoteiUtility.PRINT17].I,
                                    this.DataManager[HoteiUtility.PRINT18].I, hitokumi,
                                    this.DataManager[HoteiUtility.PRINT21].I, this.DataManager[HoteiUtility.PRINT22].I  };
                            break;
                        default:
                            // A Hitokumi outside 0–2 produces a null copy rather than an array.
                            ret = null;
                            break;
                    }
                    break;
                default:
                    ret = new int[] { this.DataManager[HoteiUtility.PRINT12].I };
                    break;
            }
            
            return ret;
        }
        #endregion

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// Disposes the designer container before the base class releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// Shows one page at a time (one column, one row), keeps the dialog above other windows,
        /// and hooks the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.PreviewControl)).BeginInit();
            this.SuspendLayout();
            // 
            // PreviewControl
            // 
            this.PreviewControl.Settings.Columns = 1;
            this.PreviewControl.Settings.Rows = 1;
            this.PreviewControl.Settings.ScrollMode = Infragistics.Win.UltraWinScrollBar.ScrollMode.ScrollItems;
            this.PreviewControl.Size = new System.Drawing.Size(561, 449);
            // 
            // PrintPreviewDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(764, 543);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "PrintPreviewDialog";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.PrintPreviewDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PreviewControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion	// Windows フォーム デザイナで生成されたコード

        #endregion	// Windows フォーム デザイナで生成されたコード
    }
}
