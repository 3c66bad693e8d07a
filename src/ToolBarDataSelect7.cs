/*
 * Extends the one-button select toolbar with a Delete button placed ahead of the inherited List,
 * submission and other buttons, which are shifted to the right. InitializeComponent records each
 * moved button's designer location, and Initialize later reuses those records to rescale the X
 * positions when the screen is not at 96 DPI. The grid's CellEnter handler runs the base logic
 * first, then enables Delete only for editable data with more than one row. The Delete click hands
 * off to the form's ToolBarExecuteDelete.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// ツールバー統一 - 選択画面用 (７ボタン付き)
    /// </summary>
    public class ToolBarDataSelect7 : ToolBarDataSelect1
    {
        #region DesignerScaleFactor

        /// <summary>
        /// Designer-time positions captured at the end of InitializeComponent. Initialize scales
        /// from these rather than from the live Location, so the result always rests on the
        /// designer values.
        /// </summary>
        private System.Drawing.Point buttonDelLocation,
                                     buttonListLocation,
                                     buttonTeisyutuLocation,
                                     buttonAcceptanceLocation,
                                     buttonKJUKYULocation,
                                     buttonGOTRANLocation;
        #endregion

        /// <summary>削除ボタン</summary>
        public Button buttonDel;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public ToolBarDataSelect7()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初期化（表示位置 - Windows XP テーマ厳密適応）
        /// </summary>
        /// <param name="mdi_">マルチドキュメントインターフェイス</param>
        public override void Initialize(FormMDIBaseHotei mdi_)
        {
            base.Initialize(mdi_);

            // Only X goes through AdjustDPI; Y keeps its designer value, and at exactly 96 DPI the
            // designer layout is left as is.
            if (Graphics.FromHwnd(mdi_.Handle).DpiX != 96)
            {
                this.SuspendLayout();

                buttonDel.Location = new Point(Lambda.Utility.AdjustDPI(mdi_.Handle, buttonDelLocation.X), buttonDelLocation.Y);
                buttonList.Location = new Point(Lambda.Utility.AdjustDPI(mdi_.Handle, buttonListLocation.X), buttonListLocation.Y);
                buttonTeisyutu.Location = new Point(Lambda.Utility.AdjustDPI(mdi_.Handle, buttonTeisyutuLocation.X), buttonTeisyutuLocation.Y);
                buttonAcceptance.Location = new Point(Lambda.Utility.AdjustDPI(mdi_.Handle, buttonAcceptanceLocation.X), buttonAcceptanceLocation.Y);
                buttonKJUKYU.Location = new Point(Lambda.Utility.AdjustDPI(mdi_.Handle, buttonKJUKYULocation.X), buttonKJUKYULocation.Y);
                buttonGOTRAN.Location = new Point(Lambda.Utility.AdjustDPI(mdi_.Handle, buttonGOTRANLocation.X), buttonGOTRANLocation.Y);

                this.ResumeLayout();
            }
        }

        /// <summary>
        /// Enable制御（BASE拡張）
        /// </summary>
        protected override void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                base.dataGridView1_CellEnter(sender, e);

                if (MdiBaseHotei.D.IsReadOnly)
                {
                    buttonDel.Enabled = false;
                }
                else
                {
                    // Example: a grid with 1 row disables Delete and one with 3 rows enables it.
                    // Any exception here, including one from the base handler, is swallowed and
                    // leaves the previous state.
                    buttonDel.Enabled = (MdiBaseHotei.dataGridView1.Rows.Count > 1);
                }
            }
            catch
            {
            }
        }

        #region イベント - 削除ボタン
        /// <summary>
        /// 削除ボタン Event - Ctrl+D
        /// </summary>
        public void buttonDel_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Returning here also skips EndButtonClick below, because it sits after the try
                // block rather than in a finally; it runs only once the click has passed this
                // check.
                if (buttonDel.Visible == false || buttonDel.Enabled == false) { return; }

                HoteiUtility.StartButtonClick(buttonNew);
                MdiBaseHotei.ToolBarExecuteDelete(sender, e);
            }
            catch
            {
            }
            HoteiUtility.EndButtonClick(buttonNew);
        }
        #endregion

        #region Code Generate

        private IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The last SetChildIndex(…, 0) call wins, so buttonDel ends up at the front of the
        /// z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonDel = new System.Windows.Forms.Button();
            this.SuspendLayout();

            this.buttonDel.AutoSize = true;
            this.buttonDel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonDel.Location = new System.Drawing.Point(334, 9);
            this.buttonDel.Name = "buttonDel";
            this.buttonDel.Size = new System.Drawing.Size(63, 34);
            this.buttonDel.TabIndex = 5;
            this.buttonDel.Text = "削除\r\n(Ctrl+D)";
            this.buttonDel.UseVisualStyleBackColor = true;
            this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);

            this.buttonList.Location = new System.Drawing.Point(399, 9);
            this.buttonList.TabIndex = 6;
            this.buttonTeisyutu.Location = new System.Drawing.Point(476, 9);
            this.buttonTeisyutu.TabIndex = 7;
            this.buttonAcceptance.Location = new System.Drawing.Point(541, 9);
            this.buttonAcceptance.TabIndex = 8;
            this.buttonKJUKYU.Location = new System.Drawing.Point(606, 9);
            this.buttonKJUKYU.TabIndex = 9;
            this.buttonGOTRAN.Location = new System.Drawing.Point(683, 9);
            this.buttonGOTRAN.TabIndex = 10;

            #region DesignerScaleFactor

            this.buttonDelLocation = this.buttonDel.Location;
            this.buttonListLocation = this.buttonList.Location;
            this.buttonTeisyutuLocation = this.buttonTeisyutu.Location;
            this.buttonAcceptanceLocation = this.buttonAcceptance.Location;
            this.buttonKJUKYULocation = this.buttonKJUKYU.Location;
            this.buttonGOTRANLocation = this.buttonGOTRAN.Location;
            #endregion

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonDel);
            this.Name = "ToolBarDataSelect7";
            this.Size = new System.Drawing.Size(782, 53);

            this.Controls.SetChildIndex(this.buttonFirst, 0);
            this.Controls.SetChildIndex(this.buttonPrev, 0);
            this.Controls.SetChildIndex(this.buttonNew, 0);
            this.Controls.SetChildIndex(this.buttonLast, 0);
            this.Controls.SetChildIndex(this.buttonNext, 0);
            this.Controls.SetChildIndex(this.buttonList, 0);
            this.Controls.SetChildIndex(this.buttonAcceptance, 0);
            this.Controls.SetChildIndex(this.buttonTeisyutu, 0);
            this.Controls.SetChildIndex(this.buttonKJUKYU, 0);
            this.Controls.SetChildIndex(this.buttonGOTRAN, 0);
            this.Controls.SetChildIndex(this.buttonDel, 0);

            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
