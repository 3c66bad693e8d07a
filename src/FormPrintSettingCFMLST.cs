/*
 * Edits an InjiSetteiItemCFMLST print setting in a dialog. On Load its target mode, error filters,
 * masking flag and report list are copied into the controls, and only buttonOK_Click writes them
 * back. The report checkboxes in groupBox2 are kept in step with checkBoxAll by two CheckedChanged
 * handlers that trigger each other through the Checked setter. Reports are identified by each
 * checkbox's Text wrapped in single quotes, so saved lists match only while those labels stay the
 * same.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37
{
    public class FormPrintSettingCFMLST : FormDialogBaseHotei
    {
        private DataManager D;
        /// <summary>
        /// Read in Load and written only by buttonOK_Click, so cancelling leaves it untouched. Load
        /// dereferences it, so it must not be null.
        /// </summary>
        private InjiSetteiItemCFMLST injiItem;
        #region アクセサ
        public InjiSetteiItemCFMLST InjiItem
        {
            get { return injiItem; }
            set { this.injiItem = value; }
        }
        #endregion
        #region private makeup
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkPrint;
        private System.Windows.Forms.RadioButton rdButtonError;
        private System.Windows.Forms.RadioButton rdButtonBlank;
        private System.Windows.Forms.RadioButton rdButtonAll;
        private System.Windows.Forms.CheckBox chkNumError;
        private System.Windows.Forms.CheckBox chkDuplicateError;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBoxHaitou;
        private System.Windows.Forms.CheckBox checkBoxHikyoju;
        private System.Windows.Forms.CheckBox checkBoxFudou;
        private System.Windows.Forms.CheckBox checkBoxHoushu;
        private System.Windows.Forms.CheckBox checkBoxTaishoku;
        private System.Windows.Forms.CheckBox checkBoxShain;
        private System.Windows.Forms.CheckBox checkBoxKihon;
        private System.Windows.Forms.CheckBox checkBoxAll;
        private System.Windows.Forms.CheckBox checkBoxHikyojuShiyouryou;
        #endregion /*  -End- private makeup for purpose */
        #region コンポーネント
        private System.ComponentModel.IContainer components = null;
        #endregion /* コンポーネント */

        #region コンストラクタ（使用推奨）
        public FormPrintSettingCFMLST(InjiSetteiItemCFMLST item_, DataManager D_)
            : base()
        {
            InitializeComponent();

            injiItem = item_;
            this.D = D_;
        }
        #endregion

        protected override void BeforeLoadFormSetting()
        {
            Utility.FormMinimumSizeChange(this, new Size(500, 518));

            #region フォームのサイズ設定
            Utility.FormSizeChange(this, new Size(500, 518));
            #endregion
        }

        private void FormPrintSettingCFMLST_Load(object sender, EventArgs e)
        {
            // Any value other than 1 or 2, including 0, selects "all". Checking rdButtonError here
            // also runs rdButtonError_CheckedChanged.
            switch (injiItem.InjiTarget)
            {
                case 1: rdButtonBlank.Checked = true; break;
                case 2: rdButtonError.Checked = true; break;
                default: rdButtonAll.Checked = true; break;
            }

            // The duplicate and number-error filters only make sense in error mode (2).
            // rdButtonError_CheckedChanged keeps them in step later.
            chkDuplicateError.Enabled = injiItem.InjiTarget == 2;
            chkDuplicateError.Checked = injiItem.IsDuplicateError;

            chkNumError.Enabled = injiItem.InjiTarget == 2;
            chkNumError.Checked = injiItem.IsNumberError;

            // The checkbox has the inverse meaning: ticked means IsPrintMynumber is false.
            chkPrint.Checked = !injiItem.IsPrintMynumber;

            // This must run before checkBoxSetteiInjiItem. If it is set to false, its handler
            // clears every item box, and the saved list then re-ticks the right ones.
            checkBoxAll.Checked = injiItem.IsCheckBoxAll;

            checkBoxSetteiInjiItem();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (checkBoxIsSelect().Count == 0)
            {
                // Detail display is switched off only for this message, then restored to its
                // earlier value.
                bool org = D.MessageManKobetu.IsDetailMessageDisp;
                D.MessageManKobetu.IsDetailMessageDisp = false;
                D.MessageManKobetu.MessageShow("HOTEI066");
                D.MessageManKobetu.IsDetailMessageDisp = org;
                // Resetting DialogResult keeps the OK click from closing the dialog, so the user
                // can fix the selection.
                this.DialogResult = DialogResult.None;
                return;
            }
            
            // Inverse of the mapping in Load: all → 0, blank → 1, error → 2.
            injiItem.InjiTarget = (rdButtonAll.Checked ? 0 : (rdButtonBlank.Checked ? 1 : 2));
            injiItem.IsDuplicateError = chkDuplicateError.Checked;
            injiItem.IsNumberError = chkNumError.Checked;
            injiItem.IsPrintMynumber = !chkPrint.Checked;
            injiItem.IsCheckBoxAll = checkBoxAll.Checked;
            injiItem.InjiTyohyoList = checkBoxIsSelect();
        }

        private void rdButtonError_CheckedChanged(object sender, EventArgs e)
        {
            chkDuplicateError.Enabled = rdButtonError.Checked;
            chkNumError.Enabled = rdButtonError.Checked;
        }

        private void checkBoxAll_CheckedChanged(object sender, EventArgs e)
        {
            // isOne ends true only when every item box is already ticked.
            bool isOne = true;
            foreach (Control cc in this.groupBox2.Controls)
            {
                if (cc is CheckBox && cc.Name != "checkBoxAll")
                {
                    if (!(cc as CheckBox).Checked)
                    {
                        isOne = false;
                        break;
                    }
                }
            }

            // Unticking select-all with all items ticked clears them all. If it was unticked
            // because one item was unticked (isOne false), every box keeps its own state. Ticking
            // it always ticks all items.
            foreach (Control cc in this.groupBox2.Controls)
            {
                if (cc is CheckBox && cc.Name != "checkBoxAll")
                {
                    (cc as CheckBox).Checked = checkBoxAll.Checked || (isOne == false && (cc as CheckBox).Checked==true);
                }
            }
        }

        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // A tick completes the set only when every other item is ticked, and then select-all
            // is ticked.
            if ((sender as CheckBox).Checked == true)
            {
                if (checkBoxAll.Checked == true)
                    return;

                foreach (Control cc in this.groupBox2.Controls)
                {
                    if (cc is CheckBox && cc.Name != "checkBoxAll" && cc.Name != (sender as CheckBox).Name)
                    {
                        if ((cc as CheckBox).Checked == false)
                            return;
                    }
                }

                checkBoxAll.Checked = true;
            }
            else
            {
                // Select-all is cleared only on the first untick from a full set. Unticks caused
                // by checkBoxAll_CheckedChanged arrive with select-all already off and return
                // here.
                if (checkBoxAll.Checked == false)
                    return;

                foreach (Control cc in this.groupBox2.Controls)
                {
                    if (cc is CheckBox && cc.Name != "checkBoxAll" && cc.Name != (sender as CheckBox).Name)
                    {
                        if ((cc as CheckBox).Checked == false)
                            return;
                    }
                }

                checkBoxAll.Checked = false;
            }
        }

        /// <summary>
        /// Collects the quoted Text of each ticked item box in groupBox2.Controls order. For
        /// example, only 基本情報 ticked gives a single entry, '基本情報' with its quotes. No ticks gives
        /// an empty list.
        /// </summary>
        private List<string> checkBoxIsSelect()
        {
            List<string> rtn = new List<string>();
            foreach (Control cc in this.groupBox2.Controls)
            {
                if (cc is CheckBox && cc.Name != "checkBoxAll")
                {
                    if ((cc as CheckBox).Checked == true)
                    {
                        rtn.Add("'" + cc.Text + "'");
                    }
                }
            }

            return rtn;
        }

        private void checkBoxSetteiInjiItem()
        {
            foreach (Control cc in this.groupBox2.Controls)
            {
                if (cc is CheckBox && cc.Name != "checkBoxAll")
                {
                    // A null list ticks every item box. An empty list unticks them all.
                    if (injiItem.InjiTyohyoList == null)
                    {
                        (cc as CheckBox).Checked = true;
                    }
                    else
                    {
                        (cc as CheckBox).Checked = (injiItem.InjiTyohyoList.Contains("'" + cc.Text + "'") ? true : false);
                    }
                }
            }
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
        /// Builds the layout and places groupBox2, groupBox1 and chkPrint in ultraGroupBox1. It
        /// also wires every handler before Load runs. All item boxes, checkBoxAll and both error
        /// filters start ticked.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkNumError = new System.Windows.Forms.CheckBox();
            this.chkDuplicateError = new System.Windows.Forms.CheckBox();
            this.rdButtonError = new System.Windows.Forms.RadioButton();
            this.rdButtonBlank = new System.Windows.Forms.RadioButton();
            this.rdButtonAll = new System.Windows.Forms.RadioButton();
            this.chkPrint = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBoxHikyojuShiyouryou = new System.Windows.Forms.CheckBox();
            this.checkBoxHaitou = new System.Windows.Forms.CheckBox();
            this.checkBoxHikyoju = new System.Windows.Forms.CheckBox();
            this.checkBoxFudou = new System.Windows.Forms.CheckBox();
            this.checkBoxHoushu = new System.Windows.Forms.CheckBox();
            this.checkBoxTaishoku = new System.Windows.Forms.CheckBox();
            this.checkBoxShain = new System.Windows.Forms.CheckBox();
            this.checkBoxKihon = new System.Windows.Forms.CheckBox();
            this.checkBoxAll = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.groupBox2);
            this.ultraGroupBox1.Controls.Add(this.groupBox1);
            this.ultraGroupBox1.Controls.Add(this.chkPrint);
            this.ultraGroupBox1.Size = new System.Drawing.Size(484, 391);
            this.ultraGroupBox1.TabIndex = 1;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(366, 12);
            this.buttonCancel.TabIndex = 16;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(255, 12);
            this.buttonOK.TabIndex = 15;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonHelp
            // 
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.Default);
            ultraToolTipInfo1.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo1.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo1);
            this.buttonHelp.Visible = false;
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(484, 38);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = "印刷の設定";
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.Location = new System.Drawing.Point(0, 429);
            this.ultraGroupBox7.Size = new System.Drawing.Size(484, 50);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.chkNumError);
            this.groupBox1.Controls.Add(this.chkDuplicateError);
            this.groupBox1.Controls.Add(this.rdButtonError);
            this.groupBox1.Controls.Add(this.rdButtonBlank);
            this.groupBox1.Controls.Add(this.rdButtonAll);
            this.groupBox1.Location = new System.Drawing.Point(12, 193);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(459, 146);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "対象者を選択して下さい。";
            // 
            // chkNumError
            // 
            this.chkNumError.AutoSize = true;
            this.chkNumError.Checked = true;
            this.chkNumError.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNumError.Location = new System.Drawing.Point(274, 104);
            this.chkNumError.Name = "chkNumError";
            this.chkNumError.Size = new System.Drawing.Size(80, 24);
            this.chkNumError.TabIndex = 5;
            this.chkNumError.Text = "番号誤り";
            this.chkNumError.UseVisualStyleBackColor = true;
            // 
            // chkDuplicateError
            // 
            this.chkDuplicateError.AutoSize = true;
            this.chkDuplicateError.Checked = true;
            this.chkDuplicateError.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDuplicateError.Location = new System.Drawing.Point(214, 104);
            this.chkDuplicateError.Name = "chkDuplicateError";
            this.chkDuplicateError.Size = new System.Drawing.Size(54, 24);
            this.chkDuplicateError.TabIndex = 4;
            this.chkDuplicateError.Text = "重複";
            this.chkDuplicateError.UseVisualStyleBackColor = true;
            // 
            // rdButtonError
            // 
            this.rdButtonError.AutoSize = true;
            this.rdButtonError.Location = new System.Drawing.Point(24, 104);
            this.rdButtonError.Name = "rdButtonError";
            this.rdButtonError.Size = new System.Drawing.Size(352, 24);
            this.rdButtonError.TabIndex = 2;
            this.rdButtonError.Text = "エラーが出ている者のみ（\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000）";
            this.rdButtonError.UseVisualStyleBackColor = true;
            this.rdButtonError.CheckedChanged += new System.EventHandler(this.rdButtonError_CheckedChanged);
            // 
            // rdButtonBlank
            // 
            this.rdButtonBlank.AutoSize = true;
            this.rdButtonBlank.Location = new System.Drawing.Point(24, 68);
            this.rdButtonBlank.Name = "rdButtonBlank";
            this.rdButtonBlank.Size = new System.Drawing.Size(209, 24);
            this.rdButtonBlank.TabIndex = 1;
            this.rdButtonBlank.Text = "番号が登録されていない者のみ";
            this.rdButtonBlank.UseVisualStyleBackColor = true;
            // 
            // rdButtonAll
            // 
            this.rdButtonAll.AutoSize = true;
            this.rdButtonAll.Checked = true;
            this.rdButtonAll.Location = new System.Drawing.Point(24, 32);
            this.rdButtonAll.Name = "rdButtonAll";
            this.rdButtonAll.Size = new System.Drawing.Size(92, 24);
            this.rdButtonAll.TabIndex = 8;
            this.rdButtonAll.TabStop = true;
            this.rdButtonAll.Text = "すべての者";
            this.rdButtonAll.UseVisualStyleBackColor = true;
            // 
            // chkPrint
            // 
            this.chkPrint.AutoSize = true;
            this.chkPrint.BackColor = System.Drawing.Color.Transparent;
            this.chkPrint.Location = new System.Drawing.Point(36, 354);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.Size = new System.Drawing.Size(274, 24);
            this.chkPrint.TabIndex = 13;
            this.chkPrint.Text = "個人(法人)番号をアスタリスクで印刷する";
            this.chkPrint.UseVisualStyleBackColor = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.checkBoxHikyojuShiyouryou);
            this.groupBox2.Controls.Add(this.checkBoxHaitou);
            this.groupBox2.Controls.Add(this.checkBoxHikyoju);
            this.groupBox2.Controls.Add(this.checkBoxFudou);
            this.groupBox2.Controls.Add(this.checkBoxHoushu);
            this.groupBox2.Controls.Add(this.checkBoxTaishoku);
            this.groupBox2.Controls.Add(this.checkBoxShain);
            this.groupBox2.Controls.Add(this.checkBoxKihon);
            this.groupBox2.Controls.Add(this.checkBoxAll);
            this.groupBox2.Location = new System.Drawing.Point(12, 14);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(459, 165);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "印刷するものを選択して下さい。（\u3000\u3000\u3000\u3000\u3000\u3000）";
            // 
            // checkBoxHikyojuShiyouryou
            // 
            this.checkBoxHikyojuShiyouryou.AutoSize = true;
            this.checkBoxHikyojuShiyouryou.Checked = true;
            this.checkBoxHikyojuShiyouryou.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxHikyojuShiyouryou.Location = new System.Drawing.Point(226, 92);
            this.checkBoxHikyojuShiyouryou.Name = "checkBoxHikyojuShiyouryou";
            this.checkBoxHikyojuShiyouryou.Size = new System.Drawing.Size(145, 24);
            this.checkBoxHikyojuShiyouryou.TabIndex = 7;
            this.checkBoxHikyojuShiyouryou.Text = "非居住者（使用料）";
            this.checkBoxHikyojuShiyouryou.UseVisualStyleBackColor = true;
            this.checkBoxHikyojuShiyouryou.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxHaitou
            // 
            this.checkBoxHaitou.AutoSize = true;
            this.checkBoxHaitou.Checked = true;
            this.checkBoxHaitou.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxHaitou.Location = new System.Drawing.Point(226, 123);
            this.checkBoxHaitou.Name = "checkBoxHaitou";
            this.checkBoxHaitou.Size = new System.Drawing.Size(67, 24);
            this.checkBoxHaitou.TabIndex = 8;
            this.checkBoxHaitou.Text = "配当等";
            this.checkBoxHaitou.UseVisualStyleBackColor = true;
            this.checkBoxHaitou.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxHikyoju
            // 
            this.checkBoxHikyoju.AutoSize = true;
            this.checkBoxHikyoju.Checked = true;
            this.checkBoxHikyoju.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxHikyoju.Location = new System.Drawing.Point(226, 61);
            this.checkBoxHikyoju.Name = "checkBoxHikyoju";
            this.checkBoxHikyoju.Size = new System.Drawing.Size(145, 24);
            this.checkBoxHikyoju.TabIndex = 6;
            this.checkBoxHikyoju.Text = "非居住者（給与等）";
            this.checkBoxHikyoju.UseVisualStyleBackColor = true;
            this.checkBoxHikyoju.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxFudou
            // 
            this.checkBoxFudou.AutoSize = true;
            this.checkBoxFudou.Checked = true;
            this.checkBoxFudou.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxFudou.Location = new System.Drawing.Point(226, 30);
            this.checkBoxFudou.Name = "checkBoxFudou";
            this.checkBoxFudou.Size = new System.Drawing.Size(67, 24);
            this.checkBoxFudou.TabIndex = 5;
            this.checkBoxFudou.Text = "不動産";
            this.checkBoxFudou.UseVisualStyleBackColor = true;
            this.checkBoxFudou.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxHoushu
            // 
            this.checkBoxHoushu.AutoSize = true;
            this.checkBoxHoushu.Checked = true;
            this.checkBoxHoushu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxHoushu.Location = new System.Drawing.Point(24, 123);
            this.checkBoxHoushu.Name = "checkBoxHoushu";
            this.checkBoxHoushu.Size = new System.Drawing.Size(93, 24);
            this.checkBoxHoushu.TabIndex = 4;
            this.checkBoxHoushu.Text = "報酬料金等";
            this.checkBoxHoushu.UseVisualStyleBackColor = true;
            this.checkBoxHoushu.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxTaishoku
            // 
            this.checkBoxTaishoku.AutoSize = true;
            this.checkBoxTaishoku.Checked = true;
            this.checkBoxTaishoku.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTaishoku.Location = new System.Drawing.Point(24, 92);
            this.checkBoxTaishoku.Name = "checkBoxTaishoku";
            this.checkBoxTaishoku.Size = new System.Drawing.Size(80, 24);
            this.checkBoxTaishoku.TabIndex = 3;
            this.checkBoxTaishoku.Text = "退職所得";
            this.checkBoxTaishoku.UseVisualStyleBackColor = true;
            this.checkBoxTaishoku.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxShain
            // 
            this.checkBoxShain.AutoSize = true;
            this.checkBoxShain.Checked = true;
            this.checkBoxShain.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxShain.Location = new System.Drawing.Point(24, 61);
            this.checkBoxShain.Name = "checkBoxShain";
            this.checkBoxShain.Size = new System.Drawing.Size(80, 24);
            this.checkBoxShain.TabIndex = 2;
            this.checkBoxShain.Text = "社員情報";
            this.checkBoxShain.UseVisualStyleBackColor = true;
            this.checkBoxShain.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxKihon
            // 
            this.checkBoxKihon.AutoSize = true;
            this.checkBoxKihon.Checked = true;
            this.checkBoxKihon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxKihon.Location = new System.Drawing.Point(24, 30);
            this.checkBoxKihon.Name = "checkBoxKihon";
            this.checkBoxKihon.Size = new System.Drawing.Size(80, 24);
            this.checkBoxKihon.TabIndex = 1;
            this.checkBoxKihon.Text = "基本情報";
            this.checkBoxKihon.UseVisualStyleBackColor = true;
            this.checkBoxKihon.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxAll
            // 
            this.checkBoxAll.AutoSize = true;
            this.checkBoxAll.Checked = true;
            this.checkBoxAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAll.Location = new System.Drawing.Point(226, -1);
            this.checkBoxAll.Name = "checkBoxAll";
            this.checkBoxAll.Size = new System.Drawing.Size(67, 24);
            this.checkBoxAll.TabIndex = 0;
            this.checkBoxAll.Text = "全選択";
            this.checkBoxAll.UseVisualStyleBackColor = true;
            this.checkBoxAll.CheckedChanged += new System.EventHandler(this.checkBoxAll_CheckedChanged);
            // 
            // FormPrintSettingCFMLST
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(484, 479);
            this.MinimumSize = new System.Drawing.Size(431, 357);
            this.Name = "FormPrintSettingCFMLST";
            this.Text = "印刷の設定";
            this.Load += new System.EventHandler(this.FormPrintSettingCFMLST_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
