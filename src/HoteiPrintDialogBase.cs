/*
 * Base print dialog that subclasses extend by overriding OnPrintOut, OnGetTestDocument,
 * MessageShowCautionPrint, SaveInjiSettei and onCheck. Assigning PrintMode does the setup: it
 * creates the PrinterManager, fills the printer combo box, and passes the mode to the
 * page-setting, header/footer and OCR-option controls. The Print button checks the printer, saves
 * settings, applies the copy count and calls OnPrintOut in a loop, then restores the printer's
 * copy and collate values. Closing with OK saves the printer and the settings, and turns the
 * result into Cancel unless the shared IsChange flag was set. When a printer step fails,
 * DefaultPrinter switches to the system default printer, or closes the dialog with Abort if it
 * cannot.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hotei37 {
  public class HoteiPrintDialogBase : FormBase {
    #region プロパティ

    /// <summary>
    /// The setter copies the manager's MessageMan into the base form only when the value is
    /// non-null, so assigning null keeps the previous MessageMan. GetCaption reads
    /// DataManager.Product in the FS modes, so this must be set before the adjust button is used in
    /// those modes.
    /// </summary>
    public DataManager DataManager {
      get { return dataManager; }
      set {
        dataManager = value;

        if (dataManager != null) {
          base.MessageMan = dataManager.MessageMan;
        }
      }
    }

    /// <summary>
    /// Write-only; the value goes straight to the header/footer control.
    /// </summary>
    public bool IsZeirishi {
      set { this.HeaderFooter.IsZeirishi = value; }
    }

    /// <summary>
    /// Assigning the mode runs the whole setup in SetPrintMode, not just a field store. Assign it
    /// before the dialog is shown, because the Shown handler branches on it and every printer
    /// handler uses the PrinterManager created there.
    /// </summary>
    public PrintMode PrintMode {
      get {
        return this.pmPrintMode;
      }
      set {
        this.SetPrintMode(value);
      }
    }

    /// <summary>
    /// SetPrintMode replaces this with a new PrinterManager each time the mode is assigned.
    /// </summary>
    public PrinterManager Printer {
      get {
        return this.pmPrinter;
      }
      set {
        this.pmPrinter = value;
      }
    }

    /// <summary>
    /// <para>FormMainBase 200916</para>
    /// </summary>
    public FormMainBase FormMainBase {
      get { return this.formMainBase; }
      set { this.formMainBase = value; }
    }

    /// <summary>
    /// <para>帳票印刷用プロパティ</para>
    /// </summary>
    protected string PRINTDATADLL {
      get { return printDataDll; }
      set { printDataDll = value; }
    }
    /// <summary>
    /// <para>帳票印刷のチェックボックスの状態取得(印刷ループ用)</para>
    /// </summary>
    protected bool IsCheckOff {
      // The print loop sets this to true only on its last pass, so OnPrintOut can tell the final
      // copy apart. For example, three copies in unit mode give false, false, true.
      get { return isCheckOff; }
      set { isCheckOff = value; }
    }
    #endregion

    #region メンバ変数
    /// <summary>
    /// <para>FormMainBase 200916</para>
    /// </summary>
    protected FormMainBase formMainBase = null;

    /// <summary>
    /// <para>帳票印刷用チェックフラグ</para>
    /// </summary>
    private bool isCheckOff = false;
    private DataManager dataManager;

    /// <summary>
    /// <para>ページ設定から変更した場合の判定フラグ</para>
    /// </summary>
    private bool IsChange = false;
    #endregion

    #region 変数
    /// <summary>
    /// <para>PrnMode</para>
    /// </summary>
    private PrintMode pmPrintMode;
    /// <summary>
    /// <para>Printer</para>
    /// </summary>
    private PrinterManager pmPrinter;
    /// <summary>
    /// <para>PrintDataDll</para>
    /// </summary>
    private string printDataDll;
    #endregion

    #region コンポーネント
    protected Infragistics.Win.UltraWinTabControl.UltraTabControl tabPrint;
    private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
    private System.ComponentModel.IContainer components = null;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageLayout;
    /// <summary>
    /// Saved by SaveConfigValue only when its own IsChange is set, like HeaderFooter and OCROption.
    /// </summary>
    private HandPageSettings PageSettings;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageOption;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageHeaderFooter;
    protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPagePrint;
    protected Infragistics.Win.Misc.UltraButton buttonPrintOut;
    protected Panel panel3;
    private Panel panel2;
    private Infragistics.Win.UltraWinTabControl.UltraTabControl tabPrintList;
    private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage3;
    protected Infragistics.Win.Misc.UltraButton buttonClose;
    private HandOCROption OCROption;
    private Infragistics.Win.Misc.UltraGroupBox groupBoxButtons;
    protected Infragistics.Win.Misc.UltraButton buttonAllSelect;
    /// <summary>
    /// Public so that callers can reach the header/footer control directly; IsZeirishi also writes
    /// through to it.
    /// </summary>
    public HandHeaderFooter HeaderFooter;
    #endregion
		
    #region コンストラクタ・デストラクタ

    /// <summary>
    /// The tooltips are attached after InitializeComponent because the controls do not exist until
    /// then. Whether tooltips show at all comes from the ConfigManager singleton's setting.
    /// </summary>
    public HoteiPrintDialogBase()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

      base.SetTooltip(this.buttonAdjust, "印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください", "印字位置調整");
      base.SetTooltip(this.comboBoxPrinters, "使用するプリンタを選択してください", "使用するプリンタ");
      base.SetTooltip(this.buttonProperty, "プリンタの設定を行います", "プリンタプロパティ");

      base.SetTooltip(this.buttonHelp, "ヘルプを表示します", "ヘルプ");
      base.SetTooltip(this.buttonAllSelect, "入力のある全ての帳票を選択します", "全選択");

      base.SetTooltipEnable(Hand.Fendevio.Lambda.ConfigManager.GetInstance().Setting.IsTooltipShow);
    }
    #endregion

    #region メソッド

    /// <summary>
    /// <para>印刷モードから印刷部や印刷位置を設定します</para>
    /// <para>Printer,Layout,Header,Footer,Option</para>
    /// </summary>
    private void SetPrintMode(PrintMode value_) {
      // The form is disabled while the printer list and settings load. The inner finally
      // re-enables and activates it even if PrinterManager or a control throws, and the outer
      // catch rethrows so the caller still sees the failure.
      try {
        base.Enabled = false;
        try { 
          this.pmPrintMode = value_;

          this.Printer = new PrinterManager(value_);

          // Installed printer names are appended to whatever the combo box already holds; the
          // existing items are not cleared first.
          foreach (System.String Printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters) {
            this.comboBoxPrinters.Items.Add(Printer);
          }

          // Setting Text on the drop-down list selects the item whose name matches the saved
          // printer. Tag then records the resulting SelectedIndex.
          this.comboBoxPrinters.Text = this.Printer.PrinterName;

          this.labelStatus.Text = this.Printer.PrinterStatus;
          this.labelName.Text = this.Printer.PrinterDriver;
          this.labelPort.Text = this.Printer.PrinterPort;

          this.comboBoxPrinters.Tag = this.comboBoxPrinters.SelectedIndex;

          // The mode reaches the three settings controls only after the printer is set up, and it
          // is read back through the property that was just stored.
          this.PageSettings.PrintMode = this.PrintMode;
          this.HeaderFooter.PrintMode = this.PrintMode;
          this.OCROption.PrintMode = this.PrintMode;
        } finally {
          base.Enabled = true;
          base.Activate();
        }
      } catch {
        throw;
      }
    }
    #endregion
    #region イベント

    private void HandPrintDialogBase_Load(object sender, EventArgs e) {

    }

    /// <summary>
    /// The Print tab is always the tab selected on first display. For TEST, CENTER and FHOKIN the
    /// adjust button is hidden and the labels move up to fill its space. The status label goes 20
    /// px below the combo box: with the combo at Y=8 and height 28, that is Y=56. The name label
    /// goes halfway between the status and port labels.
    /// </summary>
    private void HandPrintDialogBase_Shown(object sender, EventArgs e) {
      this.tabPrint.SelectedTab = this.tabPagePrint.Tab;

      switch (this.PrintMode) {
        case PrintMode.TEST:
        case PrintMode.CENTER:
        case PrintMode.FHOKIN:
          this.buttonAdjust.Visible = false;

          this.labelStatus.Location = new Point(this.labelStatus.Location.X, this.comboBoxPrinters.Location.Y + this.comboBoxPrinters.Size.Height + 20);
          this.labelName.Location = new Point(this.labelName.Location.X, this.labelStatus.Location.Y + (labelPort.Location.Y - labelStatus.Location.Y) / 2);
          break;
        default:
          this.buttonAdjust.Visible = true;
          break;
      }
      // The designer starts the form with a wait cursor; it is cleared here once loading is shown.
      this.Cursor = Cursors.Default;

      base.Activate();
      this.buttonPrintOut.Select();

    }

    /// <summary>
    /// Only an OK close saves anything. The close button carries DialogResult.OK and is also the
    /// CancelButton, so Esc saves as well. After saving, the result becomes Cancel unless something
    /// changed, which tells the caller whether settings were altered. If saving throws, message M73
    /// is shown and the result stays OK.
    /// </summary>
    private void HandPrintDialogBase_FormClosing(object sender, FormClosingEventArgs e) {
      if (this.DialogResult.Equals(DialogResult.OK)) {
        this.Cursor = Cursors.WaitCursor;
        try {

          this.Printer.Save(this.comboBoxPrinters.Text);

          this.SaveConfigValue();

          this.DialogResult = (IsChange) ? DialogResult.OK : DialogResult.Cancel;
        } catch {
          base.MessageMan.MessageShow("M73");
        }
      }
    }

    private void buttonClose_Click(object sender, EventArgs e) {
    }

    /// <summary>
    /// <para>基本設定を保存する</para>
    /// <para>PageSettings,HeaderFooter,OCROption</para>
    /// </summary>
    private void SaveConfigValue() {
      // Each settings control is saved only if it reports its own change. Any save raises the
      // form's IsChange flag; this method never lowers it.
      if (this.PageSettings.IsChange) {
        this.PageSettings.Save();
        this.IsChange = true;
      }

      if (this.HeaderFooter.IsChange) {
        this.HeaderFooter.Save();
        this.IsChange = true;
      }

      if (this.OCROption.IsChange) {
        this.OCROption.Save();
        this.IsChange = true;
      }
    }

    /// <summary>
    /// Looks for the system default printer among the listed names. If it is found, Printer and the
    /// three labels switch to it. If it is not listed, or any step throws, the dialog closes with
    /// DialogResult.Abort. The printer handlers call this as their recovery path.
    /// </summary>
    private void DefaultPrinter() {
      try {
        System.Drawing.Printing.PrinterSettings settings = new System.Drawing.Printing.PrinterSettings();

        foreach (string printer in this.comboBoxPrinters.Items) {
          if (printer.Equals(settings.PrinterName)) {
            this.Printer.PrinterName = settings.PrinterName;
            this.comboBoxPrinters.Text = settings.PrinterName;
            this.labelStatus.Text = this.Printer.PrinterStatus;
            this.labelName.Text = this.Printer.PrinterDriver;
            this.labelPort.Text = this.Printer.PrinterPort;

            return;
          }
        }

        throw new Exception("デフォルトプリンタがありません。");
      } catch {
        this.DialogResult = DialogResult.Abort;
        this.Close();
      }
    }

    /// <summary>
    /// Nothing happens when the same printer is chosen again. Paper size, orientation and source
    /// are captured before PrinterName changes and written back afterwards, so the user's page
    /// choices carry over to the new printer. An invalid printer or any failure shows M74 and falls
    /// back to the default printer.
    /// </summary>
    private void comboBoxPrinters_SelectionChangeCommitted(object sender, EventArgs e) {
      this.Cursor = Cursors.WaitCursor;
      try {
        string printer = this.comboBoxPrinters.Items[this.comboBoxPrinters.SelectedIndex].ToString();
        if (this.Printer.PrinterName != printer) {
          try {
            if (this.Printer.IsValid(printer)) {
              System.Drawing.Printing.PaperSize paperSize = this.Printer.PrinterSettings.DefaultPageSettings.PaperSize;
              bool landscape = this.Printer.PrinterSettings.DefaultPageSettings.Landscape;
              System.Drawing.Printing.PaperSource paperSource = this.Printer.PrinterSettings.DefaultPageSettings.PaperSource;

              this.Printer.PrinterName = printer;
              this.labelStatus.Text = this.Printer.PrinterStatus;
              this.labelName.Text = this.Printer.PrinterDriver;
              this.labelPort.Text = this.Printer.PrinterPort;
              this.comboBoxPrinters.Tag = this.comboBoxPrinters.SelectedIndex;

              this.Printer.PrinterSettings.DefaultPageSettings.PaperSize = paperSize;
              this.Printer.PrinterSettings.DefaultPageSettings.Landscape = landscape;
              this.Printer.PrinterSettings.DefaultPageSettings.PaperSource = paperSource;

              this.IsChange = true;
            } else {
              throw new Exception("プリンタ無効");
            }
          } catch {
            base.MessageMan.MessageShow("M74");
            this.DefaultPrinter();
          }
        }
      } finally {
        this.Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// A true result from ShowProperty counts as a change. A failure shows M74 and falls back to
    /// the default printer.
    /// </summary>
    private void buttonProperty_Click(object sender, EventArgs e) {
      this.Cursor = Cursors.WaitCursor;
      try {
        try {
          if (this.Printer.ShowProperty(base.Handle, comboBoxPrinters.Text)) {
            this.IsChange = true;
          }
        } catch {
          base.MessageMan.MessageShow("M74");
          this.DefaultPrinter();
        }
      } finally {
        this.Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// The printer is checked first. Settings are saved before the test document is built, so the
    /// alignment print uses the current values, and the copy count is forced to 1. FSNOT_OLD uses
    /// the A3 adjust dialog, with a caption taken from the document name. Every other mode uses the
    /// standard dialog, driven by the document's first draw class.
    /// </summary>
    private void buttonAdjust_Click(object sender, EventArgs e) {
      try {
        if (this.Printer.IsValid(comboBoxPrinters.Text)) {
          this.SaveConfigValue();

          this.Printer.Copies = (short)1;
          switch (this.PrintMode) {
            case PrintMode.FSNOT_OLD:
              using (HandPrinterAdjustOldA3Dialog Caution = new HandPrinterAdjustOldA3Dialog()) {
                Caution.Printer = this.Printer;
                Caution.MessageMan = base.MessageMan;
                Caution.Document = this.OnGetTestDocument();
                Caution.Caption = this.GetCaption(Caution.Document.DocumentName);
                if (Caution.ShowDialog() == DialogResult.OK) {
                  this.IsChange = true;
                }
              }
              break;
            default:
              using (HandPrinterAdjustOldDialog Caution = new HandPrinterAdjustOldDialog()) {
                Caution.Printer = this.Printer;
                Caution.MessageMan = base.MessageMan;
                Caution.Document = (HandDocument)this.OnGetTestDocument();
                // The caption comes from the first draw class's ID. That class is marked as a test
                // for the duration of the dialog and unmarked afterwards. Its TargetFlags is 8 for
                // FS and FSNOT, and 1 for every other mode that reaches here.
                Caution.Caption = this.GetCaption(((DrawClass)Caution.Document.DrawClassList[0]).ID);

                ((DrawClass)Caution.Document.DrawClassList[0]).IsTest = true;

                ((DrawClass)Caution.Document.DrawClassList[0]).TargetFlags =
                  (this.PrintMode == PrintMode.FS
                    || this.PrintMode == PrintMode.FSNOT)
                    ? 8
                    : 1;
                if (Caution.ShowDialog() == DialogResult.OK) {
                  this.IsChange = true;
                }
                ((DrawClass)Caution.Document.DrawClassList[0]).IsTest = false;
              }
              break;
          }
        } else {
          throw new Exception("プリンタ無効");
        }
      } catch {
        base.MessageMan.MessageShow("M74");
        this.DefaultPrinter();
      }
    }

    /// <summary>
    /// Only FS, FSNOT and FSNOT_OLD produce a caption; every other mode returns an empty string.
    /// For SHINKOKU in FS or FSNOT, known form IDs map to fixed captions and any other ID gives
    /// "計算書". For FSNOT_OLD the document name is searched instead; for example, a name containing
    /// "不動産" gives "青色決算書\n不動産用". Products other than KBN, GOUKEI and SHINKOKU get "申告書".
    /// </summary>
    private string GetCaption(string ID_) {
      string strCaption = string.Empty;
      switch (this.PrintMode) {
        case PrintMode.FS:
        case PrintMode.FSNOT:
        case PrintMode.FSNOT_OLD:
          switch (this.DataManager.Product) {
            case Hand.Fendevio.FendevioCommon2.ProductType.KBN:
              strCaption = "概況書\n表面";
              break;
            case Hand.Fendevio.FendevioCommon2.ProductType.GOUKEI:
              strCaption = "合計表";
              break;
            case Hand.Fendevio.FendevioCommon2.ProductType.SHINKOKU:
              switch (this.PrintMode) {
                case PrintMode.FS:
                case PrintMode.FSNOT:
                  switch (ID_) {
                    case "KOP001": strCaption = "申告書\n第一表A"; break;
                    case "KOP011": strCaption = "申告書\n第一表B"; break;
                    case "KOA211": strCaption = "青色決算書\n一般用一頁"; break;
                    case "KOA241": strCaption = "青色決算書\n農業用一頁"; break;
                    case "KOA221": strCaption = "青色決算書\n不動産用一頁"; break;
                    case "KOA111": strCaption = "収支内訳書\n一般用一頁"; break;
                    case "KOA121": strCaption = "収支内訳書\n農業用一頁"; break;
                    case "KOA131": strCaption = "収支内訳書\n不動産用一頁"; break;
                    case "KOB131":
                    default: strCaption = "計算書"; break;
                  }
                  break;
                default:
                  if (ID_.IndexOf("農業") != -1) {
                    strCaption = "青色決算書\n農業用";
                  } else if (ID_.IndexOf("不動産") != -1) {
                    strCaption = "青色決算書\n不動産用";
                  } else {
                    strCaption = "青色決算書\n一般用";
                  }
                  break;
              }
              break;
            default:
              strCaption = "申告書";
              break;
          }
          break;
      }

      return strCaption;
    }

    /// <summary>
    /// <para>印刷前の注意メッセージ</para>
    /// </summary>
    protected virtual bool MessageShowCautionPrint() {
      // Returning false ends printing before the copy settings are touched, so nothing needs
      // restoring.
      return true;
    }

    /// <summary>
    /// <para>印字設定を保存する</para>
    /// </summary>
    protected virtual void SaveInjiSettei() {
      
    }

    /// <summary>
    /// The form is disabled for the whole job and re-enabled in finally, which also moves focus to
    /// the close button. An invalid printer or any exception shows M75 and falls back to the
    /// default printer.
    /// </summary>
    private void buttonPrintOut_Click(object sender, EventArgs e) {
      this.Cursor = Cursors.WaitCursor;
      base.Enabled = false;
      try {
        try {
          if (this.Printer.IsValid(this.comboBoxPrinters.Text)) {
            this.SaveInjiSettei();

            //警告メッセージ
            if (!this.MessageShowCautionPrint()) return;

            // The driver's copies and collate values are saved here and put back after the loop.
            short copies = this.Printer.PrinterSettings.Copies;
            bool collate = this.Printer.PrinterSettings.Collate;

            int OutCopies = 1;

            // In unit mode the driver prints one copy and OnPrintOut is called once per requested
            // copy. Otherwise OnPrintOut is called once and the driver prints every copy. For
            // example, 3 copies in unit mode means three calls with Copies=1; with unit mode off
            // it means one call with Copies=3. The editor limits the value to 1–9999.
            if (this.checkBoxUnit.Checked) {
              this.Printer.PrinterSettings.Copies = 1;
              OutCopies = Convert.ToInt32(this.numericUpDownCopies.Value);
            } else {
              this.Printer.PrinterSettings.Copies = Convert.ToInt16(this.numericUpDownCopies.Value);
            }

            this.Printer.PrinterSettings.Collate = false;

            this.SaveConfigValue();

            // The loop stops at the first result other than PRINT_OK. PRINT_ABORT shows M91 and
            // PRINT_NONE shows M92; any other non-OK code stops the loop without a message.
            for (int ii = 0; ii < OutCopies; ii++) {
              this.IsCheckOff = (ii + 1 == OutCopies);
              int PRINT_ERROR = this.OnPrintOut();
              switch (PRINT_ERROR) {
                case PRINT_OK:
                  break;
                case PRINT_ABORT:
                  base.MessageMan.MessageShow("M91");
                  break;
                case PRINT_NONE:
                  base.MessageMan.MessageShow("M92");
                  break;
              }
              if (PRINT_ERROR != PRINT_OK) {
                break;
              }
            }
            this.Printer.PrinterSettings.Collate = collate;
            this.Printer.PrinterSettings.Copies = copies;
          } else {
            throw new Exception("プリンタ無効");
          }
        } catch {
          base.MessageMan.MessageShow("M75");
          this.DefaultPrinter();
        }
      } finally {
        base.Enabled = true;
        base.Select();
        this.buttonClose.Select();
        this.Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// Result codes that OnPrintOut returns to the print loop.
    /// </summary>
    public const int PRINT_ABORT = -1;
    public const int PRINT_NONE = -2;
    public const int PRINT_OK = 0;


    /// <summary>
    /// <para>印刷する際はこのメソッドをoverrideする</para>
    /// </summary>
    protected virtual int OnPrintOut() {
      // The base does nothing and reports success; subclasses override this to do the printing.
      return PRINT_OK;
    }

    /// <summary>
    /// <para>印字位置調整で印刷するドキュメントを作成する</para>
    /// </summary>
    protected virtual System.Drawing.Printing.PrintDocument OnGetTestDocument() {
      // The base only shows a notice and returns null; subclasses must override this to supply the
      // alignment document.
      MessageBox.Show("OnGetTestDocument()を実装してください。", "印字調整用ドキュメント作成", MessageBoxButtons.OK, MessageBoxIcon.Information);

      return null;
    }

    /// <summary>
    /// <para>プリンタが存在するか調べる</para>
    /// </summary>
    protected bool PrinterIsValid() {
      // Checks the printer named in the combo box, not necessarily the name stored in Printer.
      if (this.Printer.IsValid(this.comboBoxPrinters.Text)) {
        return true;
      } else {
        return false;
      }
    }

    private void tabPrint_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e) {
      // The Print button is visible only while the Print tab is selected.
      this.buttonPrintOut.Visible = this.tabPrint.SelectedTab == this.tabPagePrint.Tab;
    }
    #endregion
		#region マルチ、部単位
    private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.Panel panel6;
    private Infragistics.Win.Misc.UltraLabel labelPort;
    private Infragistics.Win.Misc.UltraLabel labelName;
    private Infragistics.Win.Misc.UltraLabel labelStatus;
    private System.Windows.Forms.Panel panel5;
    private Infragistics.Win.Misc.UltraLabel labelPortTitle;
    private Infragistics.Win.Misc.UltraLabel labelNameTitle;
    private Infragistics.Win.Misc.UltraLabel labelStatusTitle;
    protected System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.ComboBox comboBoxPrinters;
    private Infragistics.Win.Misc.UltraButton buttonProperty;
    private Infragistics.Win.Misc.UltraButton buttonAdjust;
    protected Infragistics.Win.Misc.UltraGroupBox groupBoxCopies;
    private Lambda.Print.HandNumericEditor numericUpDownCopies;
    private System.Windows.Forms.PictureBox pictureBoxCopies;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkBoxUnit;
    private Infragistics.Win.Misc.UltraLabel ultraLabel5;
    protected Infragistics.Win.Misc.UltraButton buttonHelp;
    #endregion

    #region 部単位のイベント

    private void checkBoxUnit_CheckedChanged(object sender, EventArgs e) {
      // The old image is disposed before it is replaced. copy1 stands for unit printing and copy2
      // for non-unit printing, matching the designer's initial Checked=true with copy1.
      this.pictureBoxCopies.Image.Dispose();

      if (this.checkBoxUnit.Checked) {
        this.pictureBoxCopies.Image = global::Hand.Fendevio.Hotei37.Properties.Resources.copy1;
      } else {
        this.pictureBoxCopies.Image = global::Hand.Fendevio.Hotei37.Properties.Resources.copy2;
      }
    }

    protected void buttonHelp_Click(object sender, EventArgs e) {
    }

    #endregion

    private void numericUpDownCopies_Leave(object sender, EventArgs e) {
    }

    #region 帳票印刷用
    /// <summary>
    /// <para>チェックボックスのオプションイベント</para>
    /// </summary>
    public virtual void onCheck(bool Check_) {
    }

    private System.Windows.Forms.CheckBox checkBox1;
    private void checkBox1_CheckedChanged(object sender, EventArgs e) {
      // Forwards every toggle of the option check box to the virtual onCheck hook.
      this.onCheck(this.checkBox1.Checked);
    }

    /// <summary>
    /// <para>チェックボックスのオン／オフ表示設定</para>
    /// </summary>
    protected void CheckBoxVisible(bool Flg_) {
      // This and the wrappers below let subclasses show the shared check box and set its text and
      // state; it is defined in the base form.
      this.checkBox1.Visible = Flg_;
    }

    /// <summary>
    /// <para>チェックボックスのチェック</para>
    /// </summary>
    protected void IsCheck(bool IsCheck_) {
      this.checkBox1.Checked = IsCheck_;
    }

    /// <summary>
    /// <para>チェックボックスのオン／オフ</para>
    /// </summary>
    protected Boolean IsChecked() {
      return this.checkBox1.Checked;
    }

    /// <summary>
    /// <para>チェックボックスの文字</para>
    /// </summary>
    protected void CheckBoxText(string text_) {
      this.checkBox1.Text = text_;
    }
		#endregion

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer's component container only on explicit disposal, then lets the
			// base form release the rest.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
      Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HoteiPrintDialogBase));
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
      Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      this.tabPagePrint = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.panel3 = new System.Windows.Forms.Panel();
      this.panel2 = new System.Windows.Forms.Panel();
      this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
      this.panel4 = new System.Windows.Forms.Panel();
      this.panel6 = new System.Windows.Forms.Panel();
      this.labelPort = new Infragistics.Win.Misc.UltraLabel();
      this.labelName = new Infragistics.Win.Misc.UltraLabel();
      this.labelStatus = new Infragistics.Win.Misc.UltraLabel();
      this.panel5 = new System.Windows.Forms.Panel();
      this.labelPortTitle = new Infragistics.Win.Misc.UltraLabel();
      this.labelNameTitle = new Infragistics.Win.Misc.UltraLabel();
      this.labelStatusTitle = new Infragistics.Win.Misc.UltraLabel();
      this.panel1 = new System.Windows.Forms.Panel();
      this.comboBoxPrinters = new System.Windows.Forms.ComboBox();
      this.buttonProperty = new Infragistics.Win.Misc.UltraButton();
      this.buttonAdjust = new Infragistics.Win.Misc.UltraButton();
      this.groupBoxCopies = new Infragistics.Win.Misc.UltraGroupBox();
      this.numericUpDownCopies = new Hand.Fendevio.Lambda.Print.HandNumericEditor();
      this.pictureBoxCopies = new System.Windows.Forms.PictureBox();
      this.checkBoxUnit = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
      this.tabPageLayout = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.PageSettings = new Hand.Fendevio.Lambda.Print.HandPageSettings();
      this.tabPageHeaderFooter = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.HeaderFooter = new Hand.Fendevio.Lambda.Print.HandHeaderFooter();
      this.tabPageOption = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.OCROption = new Hand.Fendevio.Lambda.Print.HandOCROption();
      this.tabPrint = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
      this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
      this.buttonPrintOut = new Infragistics.Win.Misc.UltraButton();
      this.buttonClose = new Infragistics.Win.Misc.UltraButton();
      this.tabPrintList = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
      this.ultraTabSharedControlsPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
      this.groupBoxButtons = new Infragistics.Win.Misc.UltraGroupBox();
      this.checkBox1 = new System.Windows.Forms.CheckBox();
      this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
      this.buttonAllSelect = new Infragistics.Win.Misc.UltraButton();
      this.tabPagePrint.SuspendLayout();
      this.panel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
      this.ultraGroupBox2.SuspendLayout();
      this.panel4.SuspendLayout();
      this.panel6.SuspendLayout();
      this.panel5.SuspendLayout();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).BeginInit();
      this.groupBoxCopies.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCopies)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCopies)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxUnit)).BeginInit();
      this.tabPageLayout.SuspendLayout();
      this.tabPageHeaderFooter.SuspendLayout();
      this.tabPageOption.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).BeginInit();
      this.tabPrint.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tabPrintList)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupBoxButtons)).BeginInit();
      this.groupBoxButtons.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabPagePrint
      // 
      this.tabPagePrint.Controls.Add(this.panel3);
      this.tabPagePrint.Controls.Add(this.panel2);
      this.tabPagePrint.Location = new System.Drawing.Point(141, 1);
      this.tabPagePrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.tabPagePrint.Name = "tabPagePrint";
      this.tabPagePrint.Padding = new System.Windows.Forms.Padding(2);
      this.tabPagePrint.Size = new System.Drawing.Size(622, 491);
      // 
      // panel3
      // 
      this.panel3.BackColor = System.Drawing.Color.Transparent;
      this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel3.Location = new System.Drawing.Point(2, 197);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(618, 292);
      this.panel3.TabIndex = 1;
      // 
      // panel2
      // 
      this.panel2.BackColor = System.Drawing.Color.Transparent;
      this.panel2.Controls.Add(this.ultraGroupBox2);
      this.panel2.Controls.Add(this.groupBoxCopies);
      this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel2.Location = new System.Drawing.Point(2, 2);
      this.panel2.Name = "panel2";
      this.panel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
      this.panel2.Size = new System.Drawing.Size(618, 195);
      this.panel2.TabIndex = 0;
      // 
      // ultraGroupBox2
      // 
      this.ultraGroupBox2.Controls.Add(this.panel4);
      this.ultraGroupBox2.Controls.Add(this.panel1);
      this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
      appearance84.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(80)))), ((int)(((byte)(230)))));
      this.ultraGroupBox2.HeaderAppearance = appearance84;
      this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
      this.ultraGroupBox2.Name = "ultraGroupBox2";
      this.ultraGroupBox2.Size = new System.Drawing.Size(465, 191);
      this.ultraGroupBox2.TabIndex = 2;
      this.ultraGroupBox2.Text = "使用するプリンタ";
      this.ultraGroupBox2.UseAppStyling = false;
      // 
      // panel4
      // 
      this.panel4.BackColor = System.Drawing.Color.Transparent;
      this.panel4.Controls.Add(this.panel6);
      this.panel4.Controls.Add(this.panel5);
      this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel4.Location = new System.Drawing.Point(3, 98);
      this.panel4.Name = "panel4";
      this.panel4.Padding = new System.Windows.Forms.Padding(5, 2, 0, 0);
      this.panel4.Size = new System.Drawing.Size(459, 90);
      this.panel4.TabIndex = 7;
      // 
      // panel6
      // 
      this.panel6.BackColor = System.Drawing.Color.Transparent;
      this.panel6.Controls.Add(this.labelPort);
      this.panel6.Controls.Add(this.labelName);
      this.panel6.Controls.Add(this.labelStatus);
      this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel6.Location = new System.Drawing.Point(54, 2);
      this.panel6.Name = "panel6";
      this.panel6.Size = new System.Drawing.Size(405, 88);
      this.panel6.TabIndex = 9;
      // 
      // labelPort
      // 
      appearance8.BackColor = System.Drawing.Color.Transparent;
      this.labelPort.Appearance = appearance8;
      this.labelPort.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelPort.Location = new System.Drawing.Point(0, 44);
      this.labelPort.Name = "labelPort";
      this.labelPort.Size = new System.Drawing.Size(405, 44);
      this.labelPort.TabIndex = 5;
      this.labelPort.Text = "あああああああああああああああああああああああああああああああああああああああああああああああ";
      this.labelPort.UseAppStyling = false;
      // 
      // labelName
      // 
      appearance11.BackColor = System.Drawing.Color.Transparent;
      this.labelName.Appearance = appearance11;
      this.labelName.Dock = System.Windows.Forms.DockStyle.Top;
      this.labelName.Location = new System.Drawing.Point(0, 22);
      this.labelName.Name = "labelName";
      this.labelName.Size = new System.Drawing.Size(405, 22);
      this.labelName.TabIndex = 4;
      this.labelName.Text = "種類　 ：";
      this.labelName.UseAppStyling = false;
      // 
      // labelStatus
      // 
      appearance9.BackColor = System.Drawing.Color.Transparent;
      this.labelStatus.Appearance = appearance9;
      this.labelStatus.Dock = System.Windows.Forms.DockStyle.Top;
      this.labelStatus.Location = new System.Drawing.Point(0, 0);
      this.labelStatus.Name = "labelStatus";
      this.labelStatus.Size = new System.Drawing.Size(405, 22);
      this.labelStatus.TabIndex = 3;
      this.labelStatus.Text = "状態　 ： ";
      this.labelStatus.UseAppStyling = false;
      // 
      // panel5
      // 
      this.panel5.BackColor = System.Drawing.Color.Transparent;
      this.panel5.Controls.Add(this.labelPortTitle);
      this.panel5.Controls.Add(this.labelNameTitle);
      this.panel5.Controls.Add(this.labelStatusTitle);
      this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
      this.panel5.Location = new System.Drawing.Point(5, 2);
      this.panel5.Name = "panel5";
      this.panel5.Size = new System.Drawing.Size(49, 88);
      this.panel5.TabIndex = 8;
      // 
      // labelPortTitle
      // 
      appearance5.BackColor = System.Drawing.Color.Transparent;
      this.labelPortTitle.Appearance = appearance5;
      this.labelPortTitle.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelPortTitle.Location = new System.Drawing.Point(0, 44);
      this.labelPortTitle.Name = "labelPortTitle";
      this.labelPortTitle.Size = new System.Drawing.Size(49, 44);
      this.labelPortTitle.TabIndex = 5;
      this.labelPortTitle.Text = "場所：";
      this.labelPortTitle.UseAppStyling = false;
      // 
      // labelNameTitle
      // 
      appearance6.BackColor = System.Drawing.Color.Transparent;
      this.labelNameTitle.Appearance = appearance6;
      this.labelNameTitle.Dock = System.Windows.Forms.DockStyle.Top;
      this.labelNameTitle.Location = new System.Drawing.Point(0, 22);
      this.labelNameTitle.Name = "labelNameTitle";
      this.labelNameTitle.Size = new System.Drawing.Size(49, 22);
      this.labelNameTitle.TabIndex = 4;
      this.labelNameTitle.Text = "種類：";
      this.labelNameTitle.UseAppStyling = false;
      // 
      // labelStatusTitle
      // 
      appearance7.BackColor = System.Drawing.Color.Transparent;
      this.labelStatusTitle.Appearance = appearance7;
      this.labelStatusTitle.Dock = System.Windows.Forms.DockStyle.Top;
      this.labelStatusTitle.Location = new System.Drawing.Point(0, 0);
      this.labelStatusTitle.Name = "labelStatusTitle";
      this.labelStatusTitle.Size = new System.Drawing.Size(49, 22);
      this.labelStatusTitle.TabIndex = 3;
      this.labelStatusTitle.Text = "状態：";
      this.labelStatusTitle.UseAppStyling = false;
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.Color.Transparent;
      this.panel1.Controls.Add(this.comboBoxPrinters);
      this.panel1.Controls.Add(this.buttonProperty);
      this.panel1.Controls.Add(this.buttonAdjust);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel1.Location = new System.Drawing.Point(3, 24);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(459, 74);
      this.panel1.TabIndex = 6;
      // 
      // comboBoxPrinters
      // 
      this.comboBoxPrinters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.comboBoxPrinters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxPrinters.FormattingEnabled = true;
      this.comboBoxPrinters.Location = new System.Drawing.Point(7, 8);
      this.comboBoxPrinters.Margin = new System.Windows.Forms.Padding(4);
      this.comboBoxPrinters.Name = "comboBoxPrinters";
      this.comboBoxPrinters.Size = new System.Drawing.Size(337, 28);
      this.comboBoxPrinters.TabIndex = 0;
      this.comboBoxPrinters.SelectionChangeCommitted += new System.EventHandler(this.comboBoxPrinters_SelectionChangeCommitted);
      // 
      // buttonProperty
      // 
      this.buttonProperty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonProperty.Location = new System.Drawing.Point(348, 7);
      this.buttonProperty.Margin = new System.Windows.Forms.Padding(0);
      this.buttonProperty.Name = "buttonProperty";
      this.buttonProperty.Size = new System.Drawing.Size(105, 30);
      this.buttonProperty.TabIndex = 1;
      this.buttonProperty.Text = "プロパティ(&R)...";
      this.buttonProperty.Click += new System.EventHandler(this.buttonProperty_Click);
      // 
      // buttonAdjust
      // 
      this.buttonAdjust.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonAdjust.Location = new System.Drawing.Point(7, 40);
      this.buttonAdjust.Margin = new System.Windows.Forms.Padding(4);
      this.buttonAdjust.Name = "buttonAdjust";
      this.buttonAdjust.Size = new System.Drawing.Size(336, 30);
      this.buttonAdjust.TabIndex = 2;
      this.buttonAdjust.Text = "プリンタの印字位置を調整する";
      this.buttonAdjust.Click += new System.EventHandler(this.buttonAdjust_Click);
      // 
      // groupBoxCopies
      // 
      this.groupBoxCopies.Controls.Add(this.numericUpDownCopies);
      this.groupBoxCopies.Controls.Add(this.pictureBoxCopies);
      this.groupBoxCopies.Controls.Add(this.checkBoxUnit);
      this.groupBoxCopies.Controls.Add(this.ultraLabel5);
      this.groupBoxCopies.Dock = System.Windows.Forms.DockStyle.Right;
      appearance59.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(80)))), ((int)(((byte)(230)))));
      this.groupBoxCopies.HeaderAppearance = appearance59;
      this.groupBoxCopies.Location = new System.Drawing.Point(465, 0);
      this.groupBoxCopies.Name = "groupBoxCopies";
      this.groupBoxCopies.Size = new System.Drawing.Size(153, 191);
      this.groupBoxCopies.TabIndex = 3;
      this.groupBoxCopies.Text = "印刷部数";
      this.groupBoxCopies.UseAppStyling = false;
      // 
      // numericUpDownCopies
      // 
      this.numericUpDownCopies.AlwaysInEditMode = true;
      this.numericUpDownCopies.FormatString = "";
      this.numericUpDownCopies.ImeMode = System.Windows.Forms.ImeMode.Off;
      this.numericUpDownCopies.Location = new System.Drawing.Point(75, 30);
      this.numericUpDownCopies.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
      this.numericUpDownCopies.MaskInput = "nnnn";
      this.numericUpDownCopies.MaxValue = 9999;
      this.numericUpDownCopies.MinValue = 1;
      this.numericUpDownCopies.Name = "numericUpDownCopies";
      this.numericUpDownCopies.NullText = "1";
      this.numericUpDownCopies.PromptChar = ' ';
      this.numericUpDownCopies.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.numericUpDownCopies.Size = new System.Drawing.Size(70, 29);
      this.numericUpDownCopies.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
      this.numericUpDownCopies.TabIndex = 1;
      this.numericUpDownCopies.Tag = "";
      this.numericUpDownCopies.UseAppStyling = false;
      this.numericUpDownCopies.Value = "1";
      this.numericUpDownCopies.Leave += new System.EventHandler(this.numericUpDownCopies_Leave);
      // 
      // pictureBoxCopies
      // 
      this.pictureBoxCopies.Image = global::Hand.Fendevio.Hotei37.Properties.Resources.copy1;
      this.pictureBoxCopies.Location = new System.Drawing.Point(19, 93);
      this.pictureBoxCopies.Name = "pictureBoxCopies";
      this.pictureBoxCopies.Size = new System.Drawing.Size(126, 69);
      this.pictureBoxCopies.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBoxCopies.TabIndex = 18;
      this.pictureBoxCopies.TabStop = false;
      // 
      // checkBoxUnit
      // 
      appearance10.BackColor = System.Drawing.Color.Transparent;
      this.checkBoxUnit.Appearance = appearance10;
      this.checkBoxUnit.BackColor = System.Drawing.Color.Transparent;
      this.checkBoxUnit.BackColorInternal = System.Drawing.Color.Transparent;
      this.checkBoxUnit.Checked = true;
      this.checkBoxUnit.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBoxUnit.Location = new System.Drawing.Point(12, 66);
      this.checkBoxUnit.Name = "checkBoxUnit";
      this.checkBoxUnit.Size = new System.Drawing.Size(141, 20);
      this.checkBoxUnit.TabIndex = 2;
      this.checkBoxUnit.Text = "部単位で印刷";
      this.checkBoxUnit.UseAppStyling = false;
      this.checkBoxUnit.CheckedChanged += new System.EventHandler(this.checkBoxUnit_CheckedChanged);
      // 
      // ultraLabel5
      // 
      appearance2.BackColor = System.Drawing.Color.Transparent;
      this.ultraLabel5.Appearance = appearance2;
      this.ultraLabel5.AutoSize = true;
      this.ultraLabel5.Location = new System.Drawing.Point(9, 32);
      this.ultraLabel5.Name = "ultraLabel5";
      this.ultraLabel5.Size = new System.Drawing.Size(32, 22);
      this.ultraLabel5.TabIndex = 0;
      this.ultraLabel5.Text = "部数";
      this.ultraLabel5.UseAppStyling = false;
      // 
      // tabPageLayout
      // 
      this.tabPageLayout.Controls.Add(this.PageSettings);
      this.tabPageLayout.Location = new System.Drawing.Point(-10000, -10000);
      this.tabPageLayout.Name = "tabPageLayout";
      this.tabPageLayout.Size = new System.Drawing.Size(622, 491);
      // 
      // PageSettings
      // 
      this.PageSettings.BackColor = System.Drawing.Color.Transparent;
      this.PageSettings.Dock = System.Windows.Forms.DockStyle.Fill;
      this.PageSettings.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.PageSettings.Location = new System.Drawing.Point(0, 0);
      this.PageSettings.Margin = new System.Windows.Forms.Padding(0);
      this.PageSettings.Name = "PageSettings";
      this.PageSettings.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
      this.PageSettings.PageLocation = ((System.Drawing.PointF)(resources.GetObject("PageSettings.PageLocation")));
      this.PageSettings.PageScale = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.PageSettings.PrintMode = Hand.Fendevio.Lambda.Print.PrintMode.TEST;
      this.PageSettings.Size = new System.Drawing.Size(622, 491);
      this.PageSettings.TabIndex = 0;
      // 
      // tabPageHeaderFooter
      // 
      this.tabPageHeaderFooter.Controls.Add(this.HeaderFooter);
      this.tabPageHeaderFooter.Location = new System.Drawing.Point(-10000, -10000);
      this.tabPageHeaderFooter.Name = "tabPageHeaderFooter";
      this.tabPageHeaderFooter.Size = new System.Drawing.Size(622, 491);
      // 
      // HeaderFooter
      // 
      this.HeaderFooter.BackColor = System.Drawing.Color.Transparent;
      this.HeaderFooter.Dock = System.Windows.Forms.DockStyle.Fill;
      this.HeaderFooter.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.HeaderFooter.FooterAlign = System.Drawing.StringAlignment.Far;
      this.HeaderFooter.FooterText = "";
      this.HeaderFooter.HeaderAlign = System.Drawing.StringAlignment.Far;
      this.HeaderFooter.HeaderText = "";
      this.HeaderFooter.IsFooter = false;
      this.HeaderFooter.IsHeader = false;
      this.HeaderFooter.IsZeirishi = true;
      this.HeaderFooter.Location = new System.Drawing.Point(0, 0);
      this.HeaderFooter.Margin = new System.Windows.Forms.Padding(4);
      this.HeaderFooter.Name = "HeaderFooter";
      this.HeaderFooter.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
      this.HeaderFooter.Size = new System.Drawing.Size(622, 491);
      this.HeaderFooter.TabIndex = 0;
      // 
      // tabPageOption
      // 
      this.tabPageOption.Controls.Add(this.OCROption);
      this.tabPageOption.Location = new System.Drawing.Point(-10000, -10000);
      this.tabPageOption.Name = "tabPageOption";
      this.tabPageOption.Size = new System.Drawing.Size(622, 491);
      // 
      // OCROption
      // 
      this.OCROption.BackColor = System.Drawing.Color.Transparent;
      this.OCROption.Dock = System.Windows.Forms.DockStyle.Fill;
      this.OCROption.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.OCROption.Location = new System.Drawing.Point(0, 0);
      this.OCROption.Margin = new System.Windows.Forms.Padding(4);
      this.OCROption.Name = "OCROption";
      this.OCROption.OcrFontName = "OCR-B 申告書【＋,－】";
      this.OCROption.OcrMinusSign = "△";
      this.OCROption.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
      this.OCROption.PrintMode = Hand.Fendevio.Lambda.Print.PrintMode.FS;
      this.OCROption.Size = new System.Drawing.Size(622, 491);
      this.OCROption.TabIndex = 0;
      // 
      // tabPrint
      // 
      this.tabPrint.Controls.Add(this.ultraTabSharedControlsPage1);
      this.tabPrint.Controls.Add(this.tabPagePrint);
      this.tabPrint.Controls.Add(this.tabPageLayout);
      this.tabPrint.Controls.Add(this.tabPageOption);
      this.tabPrint.Controls.Add(this.tabPageHeaderFooter);
      this.tabPrint.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabPrint.Location = new System.Drawing.Point(0, 0);
      this.tabPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.tabPrint.Name = "tabPrint";
      this.tabPrint.SharedControlsPage = this.ultraTabSharedControlsPage1;
      this.tabPrint.Size = new System.Drawing.Size(764, 493);
      this.tabPrint.TabIndex = 1;
      this.tabPrint.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
      this.tabPrint.TabPadding = new System.Drawing.Size(5, 1);
      appearance14.BackColor = System.Drawing.Color.Navy;
      appearance14.FontData.BoldAsString = "True";
      appearance14.ForeColor = System.Drawing.Color.White;
      ultraTab1.ActiveAppearance = appearance14;
      ultraTab1.TabPage = this.tabPagePrint;
      ultraTab1.Text = "印刷   ";
      appearance85.BackColor = System.Drawing.Color.Navy;
      appearance85.FontData.BoldAsString = "True";
      appearance85.ForeColor = System.Drawing.Color.White;
      ultraTab3.ActiveAppearance = appearance85;
      ultraTab3.TabPage = this.tabPageLayout;
      ultraTab3.Text = "ページ設定";
      appearance75.BackColor = System.Drawing.Color.Navy;
      appearance75.FontData.BoldAsString = "True";
      appearance75.ForeColor = System.Drawing.Color.White;
      ultraTab4.ActiveAppearance = appearance75;
      ultraTab4.TabPage = this.tabPageHeaderFooter;
      ultraTab4.Text = "ヘッダー／フッター";
      appearance87.BackColor = System.Drawing.Color.Navy;
      appearance87.FontData.BoldAsString = "True";
      appearance87.ForeColor = System.Drawing.Color.White;
      ultraTab5.ActiveAppearance = appearance87;
      ultraTab5.TabPage = this.tabPageOption;
      ultraTab5.Text = "オプション";
      this.tabPrint.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab3,
            ultraTab4,
            ultraTab5});
      this.tabPrint.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.Horizontal;
      this.tabPrint.UseAppStyling = false;
      this.tabPrint.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
      this.tabPrint.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabPrint_SelectedTabChanged);
      // 
      // ultraTabSharedControlsPage1
      // 
      this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
      this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(622, 491);
      // 
      // buttonPrintOut
      // 
      this.buttonPrintOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonPrintOut.Location = new System.Drawing.Point(536, 10);
      this.buttonPrintOut.Margin = new System.Windows.Forms.Padding(5);
      this.buttonPrintOut.Name = "buttonPrintOut";
      this.buttonPrintOut.Size = new System.Drawing.Size(105, 30);
      this.buttonPrintOut.TabIndex = 1;
      this.buttonPrintOut.Text = "印刷(&P)";
      this.buttonPrintOut.Click += new System.EventHandler(this.buttonPrintOut_Click);
      // 
      // buttonClose
      // 
      this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.buttonClose.Location = new System.Drawing.Point(651, 10);
      this.buttonClose.Margin = new System.Windows.Forms.Padding(5);
      this.buttonClose.Name = "buttonClose";
      this.buttonClose.Size = new System.Drawing.Size(105, 30);
      this.buttonClose.TabIndex = 2;
      this.buttonClose.Text = "閉じる(&C)";
      this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
      // 
      // tabPrintList
      // 
      this.tabPrintList.Location = new System.Drawing.Point(0, 0);
      this.tabPrintList.Name = "tabPrintList";
      this.tabPrintList.SharedControlsPage = this.ultraTabSharedControlsPage3;
      this.tabPrintList.Size = new System.Drawing.Size(200, 100);
      this.tabPrintList.TabIndex = 0;
      // 
      // ultraTabSharedControlsPage3
      // 
      this.ultraTabSharedControlsPage3.Location = new System.Drawing.Point(1, 20);
      this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
      this.ultraTabSharedControlsPage3.Size = new System.Drawing.Size(196, 77);
      // 
      // groupBoxButtons
      // 
      this.groupBoxButtons.Controls.Add(this.checkBox1);
      this.groupBoxButtons.Controls.Add(this.buttonHelp);
      this.groupBoxButtons.Controls.Add(this.buttonAllSelect);
      this.groupBoxButtons.Controls.Add(this.buttonPrintOut);
      this.groupBoxButtons.Controls.Add(this.buttonClose);
      this.groupBoxButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.groupBoxButtons.Location = new System.Drawing.Point(0, 493);
      this.groupBoxButtons.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
      this.groupBoxButtons.Name = "groupBoxButtons";
      this.groupBoxButtons.Size = new System.Drawing.Size(764, 50);
      this.groupBoxButtons.TabIndex = 0;
      this.groupBoxButtons.UseAppStyling = false;
      // 
      // checkBox1
      // 
      this.checkBox1.AutoSize = true;
      this.checkBox1.Location = new System.Drawing.Point(75, 14);
      this.checkBox1.Name = "checkBox1";
      this.checkBox1.Size = new System.Drawing.Size(314, 24);
      this.checkBox1.TabIndex = 4;
      this.checkBox1.Text = "異動があった法定調書とその合計表のみ表示する";
      this.checkBox1.UseVisualStyleBackColor = true;
      this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
      // 
      // buttonHelp
      // 
      appearance86.ImageBackground = global::Hand.Fendevio.Hotei37.Properties.Resources.help2;
      this.buttonHelp.Appearance = appearance86;
      this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
      appearance13.ImageBackground = global::Hand.Fendevio.Hotei37.Properties.Resources.helpHot;
      this.buttonHelp.HotTrackAppearance = appearance13;
      this.buttonHelp.Location = new System.Drawing.Point(12, 7);
      this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
      this.buttonHelp.Name = "buttonHelp";
      this.buttonHelp.ShapeImage = global::Hand.Fendevio.Hotei37.Properties.Resources.help2;
      this.buttonHelp.Size = new System.Drawing.Size(37, 37);
      this.buttonHelp.TabIndex = 3;
      this.buttonHelp.UseAppStyling = false;
      this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
      this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
      this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
      // 
      // buttonAllSelect
      // 
      this.buttonAllSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonAllSelect.Location = new System.Drawing.Point(421, 10);
      this.buttonAllSelect.Margin = new System.Windows.Forms.Padding(5);
      this.buttonAllSelect.Name = "buttonAllSelect";
      this.buttonAllSelect.Size = new System.Drawing.Size(105, 30);
      this.buttonAllSelect.TabIndex = 0;
      this.buttonAllSelect.Text = "全選択(&A)";
      this.buttonAllSelect.Visible = false;
      // 
      // HoteiPrintDialogBase
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.CancelButton = this.buttonClose;
      this.ClientSize = new System.Drawing.Size(764, 543);
      this.Controls.Add(this.tabPrint);
      this.Controls.Add(this.groupBoxButtons);
      this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
      this.IsAddProductNameInTitle = true;
      this.MinimumSize = new System.Drawing.Size(620, 420);
      this.Name = "HoteiPrintDialogBase";
      this.Text = "PrintFormBase";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HandPrintDialogBase_FormClosing);
      this.Shown += new System.EventHandler(this.HandPrintDialogBase_Shown);
      this.tabPagePrint.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
      this.ultraGroupBox2.ResumeLayout(false);
      this.panel4.ResumeLayout(false);
      this.panel6.ResumeLayout(false);
      this.panel5.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
      this.groupBoxCopies.ResumeLayout(false);
      this.groupBoxCopies.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCopies)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCopies)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxUnit)).EndInit();
      this.tabPageLayout.ResumeLayout(false);
      this.tabPageHeaderFooter.ResumeLayout(false);
      this.tabPageOption.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
      this.tabPrint.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.tabPrintList)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupBoxButtons)).EndInit();
      this.groupBoxButtons.ResumeLayout(false);
      this.groupBoxButtons.PerformLayout();
      this.ResumeLayout(false);

    }
		#endregion
		#endregion
	}
}
