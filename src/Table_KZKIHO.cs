/*
 * An MDI child screen for one table row of tax-accountant engagement fields, bound to a
 * DataManager held in D. A fixed label at column 0, row 2 of row1 reads 事務所名 or 税理士法人名 depending
 * on X_ZEIRISHIKBN. ChangeZeirihiType sets that label from the DataManager constructor, after
 * X_ZEIRISHIKBN is recalculated, and after a successful copy from the master; the fixed-cell
 * override sets the same label whenever the base form rebuilds fixed cells. Two buttons move data
 * between D and the tax-accountant master through FormZeirishiMaster, and the Shown handler
 * rescales those buttons for non-96 DPI.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Hotei37;
using Hand.Fendevio.FendevioCommon2;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// 申請書作成支援ＭＤＩ子画面３７：「電子申告の税理士業務関与情報テーブル（KZKIHO_TBL）」画面
    /// </summary>
    public class Table_KZKIHO : Hand.Fendevio.Lambda.FormMDIBase
    {
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
        protected Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup1;
        protected Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton1;
        protected Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton2;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
        private Button btnSave;
        private Button btnCopy;
        private Row row1;
        /// <summary>
        /// Passed to both FormZeirishiMaster calls; it stays null unless a caller sets
        /// MessageManagerLambda.
        /// </summary>
        private MessageManager messageManagerLambda = null;
        private System.ComponentModel.IContainer components = null;
        public Table_KZKIHO()
        {
            InitializeComponent();
        }
        /// <summary>
        /// ■Ｈｏｔｅｉ３７：マウスジェスチャーで全画面から単独画面を開きたい時に呼び出される
        /// </summary>
        /// <param name="dataManager_"></param>
        public Table_KZKIHO(DataManager dataManager_)
        {
            InitializeComponent();
            // D must be set before ChangeZeirihiType, which reads X_ZEIRISHIKBN from it; the
            // parameterless constructor sets neither.
            this.D = dataManager_;
            //■０：事務所　１：税理士法人
            ChangeZeirihiType();
        }
        public MessageManager MessageManagerLambda
        {
            get { return messageManagerLambda; }
            set { messageManagerLambda = value; }
        }
        /// <summary>
        /// ■画面の表示サイズが１２０％の場合、幅を調整する
        /// </summary>
        public override void DPISizeChange()
        {
            base.DPISizeChange();
            // Widens the row by the base adjustment rounded up; for example, an AdjustmentWidth of
            // 2 adds ceil(5.0) = 5 pixels.
            this.row1.Width += (int)Math.Ceiling(2.5f * ControlsManager.GetInstance().AdjustmentWidth);
        }
        public override void FormMDIBase_CalculatedCell(string fno_)
        {
            base.FormMDIBase_CalculatedCell(fno_);
            try
            {
                switch (fno_)
                {
                    // Only a recalculation of the office/corporation switch relabels the row;
                    // other fields fall through unchanged.
                    case "X_ZEIRISHIKBN":
                        //■０：事務所　１：税理士法人
                        ChangeZeirihiType();
                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown as a debug message rather than propagated out of the
                // calculation callback.
                HoteiUtility.DebugMessageShow(ex.ToString());
            }
        }

        protected virtual void ChangeZeirihiType()
        {
            if (D["X_ZEIRISHIKBN"].C == 0)
            {
                //■０：個人
                foreach (FixedCell o in row1.FixedCells)
                {
                    // Matches the name label by its grid position, not its text, so the first cell
                    // at (0,2) is the only one touched before the loop breaks.
                    if (o.Location.X == 0 && o.Location.Y == 2)
                    {
                        // Swaps only from the other wording, so repeated calls with the same value
                        // leave the text as it is.
                        if (o.Text == "税理士法人名")
                            o.Text = "事務所名";
                        row1.Refresh();
                        break;
                    }
                }
            }
            else
            {
                //■１：それ以外
                foreach (FixedCell o in row1.FixedCells)
                {
                    if (o.Location.X == 0 && o.Location.Y == 2)
                    {
                        if (o.Text == "事務所名")
                            o.Text = "税理士法人名";
                        row1.Refresh();
                        break;
                    }
                }
            }
        }
        private void Table_KZKIHO_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                // The label and screen are refreshed only when the master dialog returns OK; any
                // exception in the copy path is swallowed.
                if (FormZeirishiMaster.MasterToDataManager(this.D, MessageManagerLambda) == System.Windows.Forms.DialogResult.OK)
                {
                    //マスターからデータマネージャへ転記する
                    ChangeZeirihiType();
                    ReDraw();
                    // The grandparent is the main window only when hosted normally; then every
                    // open child is redrawn so other screens show the copied values.
                    if (this.Parent.Parent is FormMainBase)
                        (this.Parent.Parent as FormMainBase).RedrawMDIChildren();
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            //データマネージャからマスターへ転記
            FormZeirishiMaster.DataManagerToMaster(this.D, MessageManagerLambda, this.row1);
        }
        /// <summary>
        /// ■データの読み込み完了。（ユーザー定義）
        /// </summary>
        public override void DBReDraw()
        {
            base.DBReDraw();
        }

        private void Table_KZKIHO_Shown(object sender, EventArgs e)
        {
            //■１２０％対応
            try
            {
                float dpi_ = ControlsManager.GetInstance().DPI;
                // At 96 DPI the designer sizes are kept.
                if (dpi_ != 96)
                {
                    this.btnSave.Width = (int)((163 * dpi_) / 96f);
                    // Right-aligns the save button at the scaled 443: at 120 DPI the width is
                    // (int)203.75 = 203 and the X is 553 − 203 = 350.
                    this.btnSave.Location = new Point((int)((443 * dpi_) / 96f) - btnSave.Width, btnSave.Location.Y);
                    this.btnCopy.Width = (int)((163 * dpi_) / 96f);
                    // Places copy just left of save with a scaled 2-pixel gap: at 120 DPI, 350 − 2
                    // − 203 = 145.
                    this.btnCopy.Location = new Point(btnSave.Location.X - (int)((2 * dpi_) / 96f) - btnCopy.Width, btnCopy.Location.Y);
                }
            }
            catch { }
            //■カーソル初期フィールドがX_ZEIRISHIKBNの場合（電申）
            if (this.GetActiveFldNo() == "X_ZEIRISHIKBN")
            {
                //■カーソル移動
                this.MoveFieldNo("X_ZEIRISHIKBN");
            }
        }
        /// <summary>
        /// ■索引行を変更する（ユーザー定義）
        /// </summary>
        /// <param name="fixedCell_"></param>
        /// <param name="rowNum_"></param>
        protected override void FormMDIBase_ChangeFixedCell(Rows row_, FixedCell fixedCell_, int rowNum_)
        {
            //税理士名（個人　or　法人）
            if (fixedCell_.Location.X == 0 && fixedCell_.Location.Y == 2)
                fixedCell_.Text = D["X_ZEIRISHIKBN"].I == 0 ? "事務所名" : "税理士法人名";
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// row1's 13 cells and 18 fixed cells come from the form's resources; DefaultFieldNo makes
        /// X_ZEIRISHIKBN the initial field checked in the Shown handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources_ = new System.ComponentModel.ComponentResourceManager(typeof(Table_KZKIHO));
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
            this.laRadioGroup1 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton1 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton2 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCopy = new System.Windows.Forms.Button();
            this.laRadioGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DummyScrollControl
            // 
            this.DummyScrollControl.Location = new System.Drawing.Point(0, 48);
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(317, 147);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(91, 20);
            this.laTextBox1.TabIndex = 1;
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Yellow2;
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources_.GetObject("row1.Cells"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources_.GetObject("row1.Cells1"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources_.GetObject("row1.Cells2"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources_.GetObject("row1.Cells3"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources_.GetObject("row1.Cells4"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources_.GetObject("row1.Cells5"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources_.GetObject("row1.Cells6"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources_.GetObject("row1.Cells7"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources_.GetObject("row1.Cells8"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources_.GetObject("row1.Cells9"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources_.GetObject("row1.Cells10"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources_.GetObject("row1.Cells11"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources_.GetObject("row1.Cells12"))));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources_.GetObject("row1.FixedCells"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources_.GetObject("row1.FixedCells1"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources_.GetObject("row1.FixedCells2"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources_.GetObject("row1.FixedCells3"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources_.GetObject("row1.FixedCells4"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources_.GetObject("row1.FixedCells5"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources_.GetObject("row1.FixedCells6"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources_.GetObject("row1.FixedCells7"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources_.GetObject("row1.FixedCells8"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources_.GetObject("row1.FixedCells9"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources_.GetObject("row1.FixedCells10"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources_.GetObject("row1.FixedCells11"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources_.GetObject("row1.FixedCells12"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources_.GetObject("row1.FixedCells13"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources_.GetObject("row1.FixedCells14"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources_.GetObject("row1.FixedCells15"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources_.GetObject("row1.FixedCells16"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources_.GetObject("row1.FixedCells17"))));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(1, 38);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources_.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(472, 190);
            this.row1.TabIndex = 0;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // laRadioGroup1
            // 
            this.laRadioGroup1.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup1.Cell = null;
            this.laRadioGroup1.Controls.Add(this.laRadioButton1);
            this.laRadioGroup1.Controls.Add(this.laRadioButton2);
            this.laRadioGroup1.CurrentRecordNum = 0;
            this.laRadioGroup1.DataItem = null;
            this.laRadioGroup1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup1.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup1.IsDBFirstSetting = true;
            this.laRadioGroup1.Location = new System.Drawing.Point(1, 38);
            this.laRadioGroup1.Name = "laRadioGroup1";
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
            this.laRadioGroup1.Size = new System.Drawing.Size(439, 21);
            this.laRadioGroup1.TabIndex = 0;
            // 
            // laRadioButton1
            // 
            this.laRadioButton1.Location = new System.Drawing.Point(23, -2);
            this.laRadioButton1.Name = "laRadioButton1";
            this.laRadioButton1.Size = new System.Drawing.Size(104, 24);
            this.laRadioButton1.TabIndex = 0;
            this.laRadioButton1.Text = "税理士";
            this.laRadioButton1.UseVisualStyleBackColor = true;
            // 
            // laRadioButton2
            // 
            this.laRadioButton2.Location = new System.Drawing.Point(149, -2);
            this.laRadioButton2.Name = "laRadioButton2";
            this.laRadioButton2.Size = new System.Drawing.Size(145, 24);
            this.laRadioButton2.TabIndex = 1;
            this.laRadioButton2.TabStop = true;
            this.laRadioButton2.Text = "税理士法人";
            this.laRadioButton2.UseVisualStyleBackColor = true;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(133, 110);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSave.Location = new System.Drawing.Point(280, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(163, 25);
            this.btnSave.TabIndex = 16;
            this.btnSave.Text = "税理士マスターへ登録";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCopy.Location = new System.Drawing.Point(115, 6);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(163, 25);
            this.btnCopy.TabIndex = 15;
            this.btnCopy.Text = "税理士マスターから転記";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // Table_KZKIHO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(486, 241);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.laRadioGroup1);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.row1);
            this.DefaultFieldNo = "X_ZEIRISHIKBN";
            this.Name = "Table_KZKIHO";
            this.Shown += new System.EventHandler(this.Table_KZKIHO_Shown);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laRadioGroup1, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.Controls.SetChildIndex(this.btnCopy, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.laRadioGroup1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
