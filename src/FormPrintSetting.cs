/*
 * A print-settings dialog that hosts one InjiControl and routes the settings held by a
 * Lambda.DataManager through it. On Load the control gets the dialog's color style and then reads
 * the settings from D. OK writes them back to D, while any other way of closing saves nothing. On
 * Shown the form adjusts its size and opens the control on the tab picked by the ID string.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Lambda = Hand.Fendevio.Lambda;
using Mahou = Hand.Fendevio;

namespace Hand.Fendevio.Hotei37
{
  public class FormPrintSetting : FormDialogBaseHotei
  {
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Leaves D and ID null, so Load and OK pass null to the control, and Shown falls to the
    /// default tab.
    /// </summary>
    public FormPrintSetting()
    {
      InitializeComponent();
    }

    public FormPrintSetting
      (Lambda.DataManager D_)
    {
      InitializeComponent();
      this.D = D_;
    }

    public FormPrintSetting
      (Lambda.DataManager D_, string ID_)
    {
      InitializeComponent();
      this.D = D_;
      this.ID = ID_;

      // Must follow InitializeComponent, which anchors both buttons Top|Left; only this
      // constructor pins them to the bottom-right corner.
      this.buttonOK.Anchor = this.buttonCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
    }

    protected override void BeforeLoadFormSetting()
    {
      base.BeforeLoadFormSetting();

      // 700x640 is the same minimum the designer code sets, so the form opens at exactly its
      // minimum size.
      Lambda.Utility.FormMinimumSizeChange(this, new System.Drawing.Size(700, 640));
      Lambda.Utility.FormSizeChange(this, new System.Drawing.Size(700, 640));
    }

    private readonly Lambda.DataManager D;

    private readonly string ID;

    #region イベント処理

    private void FormPrintSetting_Load(object sender, EventArgs e)
    {
      // The color style is applied before the settings are loaded into the control.
      this.injiControl1.SetColorStyle(InjiControl.InjiForm.印字設定ダイアログ);

      this.injiControl1.SetteiLoad(this.D);
    }

    private void buttonOK_Click(object sender, EventArgs e)
    {
      // Only OK persists the edits; this handler is the sole caller of SetteiSave.
      this.injiControl1.SetteiSave(this.D);
    }

    #endregion

    private void FormPrintSetting_Shown(object sender, EventArgs e)
    {
      // Sizing runs before the tab switch, so the chosen tab opens on the adjusted layout.
      Hand.Fendevio.FendevioCommon2.CommonUtility.FormSizeAdjust(this);

      // The ID is matched case-sensitively. For example, "KOBETU_3" opens 源泉徴収簿 and "GHAITO_92"
      // opens 合計表. A null or unlisted ID hits default, giving the same 支払調書 tab as "TAISYK".
      switch (this.ID)
      {
        case "KOBETU_1":
        case "KOBETU_3":
        case "KOBETU_5":
        case "KGENBO":
          this.injiControl1.ChangeTab(InjiControl.InjiTabKey.源泉徴収簿);
          break;
        case "KOBETU_2":
        case "KOBETU":
        case "SHUYOU":
        case "GENHYO_15":
        case "GENHYO_16":
        case "GENHYO_16_C":
        case "GENHYO_21":
          this.injiControl1.ChangeTab(InjiControl.InjiTabKey.扶養控除等);
          break;
        case "SKISOH":
        case "KOBETU_8":
          this.injiControl1.ChangeTab(InjiControl.InjiTabKey.基礎控除等);
          break;
        case "KOBETU_4":
        case "SHOKEN":
          this.injiControl1.ChangeTab(InjiControl.InjiTabKey.保険料控除);
          break;
        case "KOBETU_6":
        case "KOBETU_7":
        case "GENHYO_20":
        case "GENHYO_14_Teisei":
          this.injiControl1.ChangeTab(InjiControl.InjiTabKey.源泉徴収票);
          break;
        case "SOKATU":
          this.injiControl1.ChangeTab(InjiControl.InjiTabKey.総括表);
          break;
        case "TAISYK":
          this.injiControl1.ChangeTab(InjiControl.InjiTabKey.支払調書);
          break;
        case "NIPPAN":
        case "NNOTOK":
          this.injiControl1.ChangeTab(InjiControl.InjiTabKey.納付書);
          break;
        case "KSYAIN":
        case "TUKIRN":
        case "NENNRN":
        case "NENNTU":
        case "TAISRN":
        case "HOUSRN":
        case "SIYORN":
        case "YUZRRN":
        case "ASENRN":
        case "HKYJRN":
        case "HKSIRN":
        case "HITORN":
        case "GOTRAN":
          this.injiControl1.ChangeTab(InjiControl.InjiTabKey.一覧表);
          break;
        case "GHOTEI":
        case "GHOTEI_1":
        case "GHOTEI_2":
        case "GHOTEI_3":
        case "GHOTEI_4":
        case "GHOTEI_C":
        case "GHOTEI_C1":
        case "GHOTEI_C2":
        case "GHOTEI_C3":
        case "GHOTEI_C4":
        case "GHAITO":
        case "GHAITO_90":
        case "GHAITO_91":
        case "GHAITO_92":
        case "GHAITO_93":
        case "GHAITO_94":
        case "GHKYJU":
        case "GHKYJU_1":
        case "GHKYJU_2":
        case "GHKYJU_3":
        case "GHKYJU_4":
        case "GHFUDO":
        case "GHFUDO_1":
        case "GHFUDO_2":
        case "GHFUDO_3":
        case "GHFUDO_4":
          this.injiControl1.ChangeTab(InjiControl.InjiTabKey.合計表);
          break;
        case "TNONYU":
          this.injiControl1.ChangeTab(InjiControl.InjiTabKey.マイナンバー);
          break;
        default:
          this.injiControl1.ChangeTab(InjiControl.InjiTabKey.支払調書);
          break;
      }
    }

    #region コンポーネントデザイナで生成されたコード 

    /// <summary>
    /// Disposes designer components only on explicit disposal, then lets the base form release its
    /// own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.Default);
      this.injiControl1 = new Hand.Fendevio.Hotei37.InjiControl();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
      this.ultraGroupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
      this.ultraGroupBox7.SuspendLayout();
      this.SuspendLayout();
      // 
      // ultraGroupBox1
      // 
      this.ultraGroupBox1.Controls.Add(this.injiControl1);
      this.ultraGroupBox1.Size = new System.Drawing.Size(684, 513);
      // 
      // buttonCancel
      // 
      this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
      this.buttonCancel.Location = new System.Drawing.Point(518, 10);
      // 
      // buttonOK
      // 
      this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
      this.buttonOK.Location = new System.Drawing.Point(407, 10);
      this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
      // 
      // buttonHelp
      // 
      ultraToolTipInfo1.ToolTipText = "ヘルプを表示します";
      ultraToolTipInfo1.ToolTipTitle = "ヘルプ";
      this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo1);
      // 
      // titleLabel
      // 
      this.titleLabel.Size = new System.Drawing.Size(684, 38);
      this.titleLabel.Text = "印字設定";
      // 
      // ultraGroupBox7
      // 
      this.ultraGroupBox7.Location = new System.Drawing.Point(0, 551);
      this.ultraGroupBox7.Size = new System.Drawing.Size(684, 50);
      // 
      // injiControl1
      // 
      this.injiControl1.AutoScroll = true;
      this.injiControl1.BackColor = System.Drawing.SystemColors.Control;
      this.injiControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.injiControl1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.injiControl1.Location = new System.Drawing.Point(1, 0);
      this.injiControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.injiControl1.Name = "injiControl1";
      this.injiControl1.Size = new System.Drawing.Size(682, 512);
      this.injiControl1.TabIndex = 0;
      // 
      // FormPrintSetting
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.ClientSize = new System.Drawing.Size(684, 601);
      this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.MinimumSize = new System.Drawing.Size(700, 640);
      this.Name = "FormPrintSetting";
      this.Text = "印字設定";
      this.Load += new System.EventHandler(this.FormPrintSetting_Load);
      this.Shown += new System.EventHandler(this.FormPrintSetting_Shown);
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
      this.ultraGroupBox1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
      this.ultraGroupBox7.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    /// <summary>
    /// Declared here because InitializeComponent creates it; the base dialog supplies the other
    /// controls.
    /// </summary>
    private InjiControl injiControl1;
    #endregion
  }
}
