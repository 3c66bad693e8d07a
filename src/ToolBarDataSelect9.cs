/*
 * Toolbar user control for select screens with seven buttons: first, previous, next and last
 * record navigation, plus 使用料, 譲受 and あっせん actions. Initialize binds it to a FormMDIBaseHotei and
 * hooks that form's grid CellEnter event. Each cell entry then recomputes which navigation buttons
 * are enabled from the current row and a first/last row range. Every click handler wraps a call
 * into the bound form between HoteiUtility.StartButtonClick and EndButtonClick and swallows
 * exceptions, so Initialize must run before any button is used or the form field is still null.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// ツールバー統一 - 選択画面 9個 (Ａボタン付き)
    /// </summary>
    public class ToolBarDataSelect9 : UserControl
    {
        #region フォーム

        /// <summary>
        /// マルチドキュメントインターフェイス
        /// </summary>
        protected FormMDIBaseHotei MdiBaseHotei;
        #endregion

        #region デフォルトコンストラクタ

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public ToolBarDataSelect9()
        {
            InitializeComponent();
        }
        #endregion

        #region Initialize

        /// <summary>
        /// Initialize関数
        /// </summary>
        public virtual void Initialize(FormMDIBaseHotei mdi_)
        {
            // Each call adds another CellEnter subscription, so calling Initialize twice on the
            // same form runs the handler twice per cell entry.
            MdiBaseHotei = mdi_;
            MdiBaseHotei.dataGridView1.CellEnter += new DataGridViewCellEventHandler(dataGridView1_CellEnter);
        }
        #endregion

        #region FocusEvent(Enable)

        /// <summary>
        /// 終端レコードを超えてカーソル移動
        /// されないよう各ボタンEnable / Disable
        /// </summary>
        protected virtual void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int firstIndex, lastIndex;
                // The bounds default to the whole grid: for RowCount 5 they are 0 and 4.
                switch (MdiBaseHotei.Name)
                {
                    case "KFUDOU_KIHON":
                        // Only a form named KFUDOU_KIHON with its refine-clear state active
                        // supplies its own FirstIndex and LastIndex. A form with that name that is
                        // not a Table_KFUDOU throws InvalidCastException, which the catch
                        // swallows.
                        if (((Table_KFUDOU)MdiBaseHotei).IsEnabledButtonResetRefine)        // 絞込みクリア可能状態
                        {
                            firstIndex = ((Table_KFUDOU)MdiBaseHotei).FirstIndex;
                            lastIndex = ((Table_KFUDOU)MdiBaseHotei).LastIndex;
                        }
                        else
                        {
                            firstIndex = 0;
                            lastIndex = MdiBaseHotei.dataGridView1.RowCount - 1;
                        }
                        break;
                    default:
                        firstIndex = 0;
                        lastIndex = MdiBaseHotei.dataGridView1.RowCount - 1;
                        break;
                }
                // A null CurrentCell throws here; the catch swallows it and all four buttons keep
                // their previous state.
                int nowIndx = MdiBaseHotei.dataGridView1.CurrentCell.RowIndex;
                // With at most one row, or a range of a single row, all four buttons are disabled.
                bool isNotReset = (MdiBaseHotei.dataGridView1.RowCount <= 1) || (firstIndex == lastIndex);
                bool isEnabledPrev = !isNotReset && (nowIndx != firstIndex);
                // Example with bounds 0 and 4: row 0 disables First and Prev and enables Next and
                // Last, row 4 does the reverse, and row 2 enables all four. Prev tests only
                // inequality, so any row other than firstIndex enables it.
                bool isEnabledNext = !isNotReset && (nowIndx < lastIndex);

                buttonFirst.Enabled = isEnabledPrev;
                buttonPrev.Enabled = isEnabledPrev;

                buttonNext.Enabled = isEnabledNext;
                buttonLast.Enabled = isEnabledNext;
            }
            catch
            {
            }
        }
        #endregion

        #region 選択画面６個時ボタンイベント

        /// <summary>
        /// 最初ボタン
        /// </summary>
        public void buttonFirst_Click(object sender, System.EventArgs e)
        {
            try
            {
                // An early return skips EndButtonClick, which sits after the try block rather than
                // in a finally. Errors from the form call are swallowed, and EndButtonClick still
                // runs after them.
                if (buttonFirst.Visible == false) { return; }

                HoteiUtility.StartButtonClick(buttonFirst);
                MdiBaseHotei.ToolBarExecuteFirst(sender, e);
            }
            catch
            {
            }
            HoteiUtility.EndButtonClick(buttonFirst);
        }

        /// <summary>
        /// 前へボタン
        /// </summary>
        public void buttonPrev_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (buttonPrev.Visible == false) { return; }

                HoteiUtility.StartButtonClick(buttonPrev);
                MdiBaseHotei.ToolBarExecutePrev(sender, e);
            }
            catch
            {
            }
            HoteiUtility.EndButtonClick(buttonPrev);
        }

        /// <summary>
        /// 次へボタン
        /// </summary>
        public void buttonNext_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (buttonNext.Visible == false) { return; }

                HoteiUtility.StartButtonClick(buttonNext);
                MdiBaseHotei.ToolBarExecuteNext(sender, e);
            }
            catch
            {
            }
            HoteiUtility.EndButtonClick(buttonNext);
        }

        /// <summary>
        /// 最後ボタン
        /// </summary>
        public void buttonLast_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (buttonLast.Visible == false) { return; }

                HoteiUtility.StartButtonClick(buttonLast);
                MdiBaseHotei.ToolBarExecuteLast(sender, e);
            }
            catch
            {
            }
            HoteiUtility.EndButtonClick(buttonLast);
        }
        #endregion

        #region 選択画面 最大9個目ボタンイベント

        /// <summary>
        /// Unlike the navigation handlers, the three action handlers call the form without checking
        /// Visible first.
        /// </summary>
        private void buttonSIYORY_Click(object sender, System.EventArgs e)
        {
            try
            {
                HoteiUtility.StartButtonClick(buttonSIYORY);
                MdiBaseHotei.ToolBarExecuteSIYORY(sender, e);
            }
            catch
            {
            }
            HoteiUtility.EndButtonClick(buttonSIYORY);
        }

        private void buttonYZRIUK_Click(object sender, System.EventArgs e)
        {
            try
            {
                HoteiUtility.StartButtonClick(buttonYZRIUK);
                MdiBaseHotei.ToolBarExecuteYZRIUK(sender, e);
            }
            catch
            {
            }
            HoteiUtility.EndButtonClick(buttonYZRIUK);
        }

        private void buttonASSENN_Click(object sender, System.EventArgs e)
        {
            try
            {
                HoteiUtility.StartButtonClick(buttonASSENN);
                MdiBaseHotei.ToolBarExecuteASSENN(sender, e);
            }
            catch
            {
            }
            HoteiUtility.EndButtonClick(buttonASSENN);
        }

        #endregion

        #region ゲッター/セッター

        /// <summary>次へボタン</summary>
        public Button buttonNext;
        /// <summary>最後-テーブル移動ボタン</summary>
        public Button buttonLast;
        /// <summary>前へボタン</summary>
        public Button buttonPrev;
        /// <summary>最初-テーブル移動ボタン</summary>
        public Button buttonFirst;

        /// <summary>使用料ボタン</summary>
        public Button buttonSIYORY;
        /// <summary>譲受ボタン</summary>
        public Button buttonYZRIUK;
        /// <summary>あっせんボタン</summary>
        public Button buttonASSENN;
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
        /// Controls are added in reverse of their visual order. The shortcut keys in the button
        /// texts are labels only, since this class wires no key handling.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonNext = new System.Windows.Forms.Button();
            this.buttonLast = new System.Windows.Forms.Button();
            this.buttonPrev = new System.Windows.Forms.Button();
            this.buttonFirst = new System.Windows.Forms.Button();
            this.buttonSIYORY = new System.Windows.Forms.Button();
            this.buttonYZRIUK = new System.Windows.Forms.Button();
            this.buttonASSENN = new System.Windows.Forms.Button();
            this.SuspendLayout();

            this.buttonNext.AutoSize = true;
            this.buttonNext.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonNext.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonNext.Location = new System.Drawing.Point(134, 9);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(63, 34);
            this.buttonNext.TabIndex = 6;
            this.buttonNext.Text = "次へ\r\n(Ctrl+M)";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);

            this.buttonLast.AutoSize = true;
            this.buttonLast.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonLast.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonLast.Location = new System.Drawing.Point(199, 9);
            this.buttonLast.Name = "buttonLast";
            this.buttonLast.Size = new System.Drawing.Size(63, 34);
            this.buttonLast.TabIndex = 7;
            this.buttonLast.Text = "最後\r\n(Ctrl+R)";
            this.buttonLast.UseVisualStyleBackColor = true;
            this.buttonLast.Click += new System.EventHandler(this.buttonLast_Click);

            this.buttonPrev.AutoSize = true;
            this.buttonPrev.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonPrev.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonPrev.Location = new System.Drawing.Point(69, 9);
            this.buttonPrev.Name = "buttonPrev";
            this.buttonPrev.Size = new System.Drawing.Size(63, 34);
            this.buttonPrev.TabIndex = 5;
            this.buttonPrev.Text = "前へ\r\n(Ctrl+L)";
            this.buttonPrev.UseVisualStyleBackColor = true;
            this.buttonPrev.Click += new System.EventHandler(this.buttonPrev_Click);

            this.buttonFirst.AutoSize = true;
            this.buttonFirst.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonFirst.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonFirst.Location = new System.Drawing.Point(4, 9);
            this.buttonFirst.Name = "buttonFirst";
            this.buttonFirst.Size = new System.Drawing.Size(63, 34);
            this.buttonFirst.TabIndex = 4;
            this.buttonFirst.Text = "最初\r\n(Ctrl+K)";
            this.buttonFirst.UseVisualStyleBackColor = true;
            this.buttonFirst.Click += new System.EventHandler(this.buttonFirst_Click);

            this.buttonSIYORY.AutoSize = true;
            this.buttonSIYORY.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonSIYORY.Location = new System.Drawing.Point(334, 9);
            this.buttonSIYORY.Name = "buttonSIYORY";
            this.buttonSIYORY.Size = new System.Drawing.Size(63, 34);
            this.buttonSIYORY.TabIndex = 8;
            this.buttonSIYORY.Text = "使用料\r\n(Ctrl+I)";
            this.buttonSIYORY.UseVisualStyleBackColor = true;
            this.buttonSIYORY.Click += new System.EventHandler(this.buttonSIYORY_Click);

            this.buttonYZRIUK.AutoSize = true;
            this.buttonYZRIUK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonYZRIUK.Location = new System.Drawing.Point(399, 9);
            this.buttonYZRIUK.Name = "buttonYZRIUK";
            this.buttonYZRIUK.Size = new System.Drawing.Size(63, 34);
            this.buttonYZRIUK.TabIndex = 9;
            this.buttonYZRIUK.Text = "譲受け\r\n(Ctrl+Y)";
            this.buttonYZRIUK.UseVisualStyleBackColor = true;
            this.buttonYZRIUK.Click += new System.EventHandler(this.buttonYZRIUK_Click);

            this.buttonASSENN.AutoSize = true;
            this.buttonASSENN.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonASSENN.Location = new System.Drawing.Point(464, 9);
            this.buttonASSENN.Name = "buttonASSENN";
            this.buttonASSENN.Size = new System.Drawing.Size(63, 34);
            this.buttonASSENN.TabIndex = 10;
            this.buttonASSENN.Text = "あっせん\r\n(Ctrl+A)";
            this.buttonASSENN.UseVisualStyleBackColor = true;
            this.buttonASSENN.Click += new System.EventHandler(this.buttonASSENN_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.buttonASSENN);
            this.Controls.Add(this.buttonYZRIUK);
            this.Controls.Add(this.buttonSIYORY);
            this.Controls.Add(this.buttonNext);
            this.Controls.Add(this.buttonLast);
            this.Controls.Add(this.buttonPrev);
            this.Controls.Add(this.buttonFirst);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "ToolBarDataSelect9";
            this.Size = new System.Drawing.Size(712, 53);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
