/*
 * Dialog for choosing which previous-month amounts to copy, with an "all" box that forces every
 * item on. Ticking checkBoxAll runs ControlEnabled, which gives all twelve item boxes the same
 * state and locks them while "all" is on. When D["X_NENBUN"].I is 7 or less, BeforeLoadFormSetting
 * shrinks the form by 30 pixels, and the Load handler hides the checkBox20 row and moves the rows
 * below it up by the same 30 pixels.
 */
using Hand.Fendevio.Lambda;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Hotei37
{
    public class FormCopyLastMonth1 : FormDialogBaseHotei
    {
        /// <summary>
        /// Read only for its "X_NENBUN" entry, which picks between the full layout and the
        /// shortened one.
        /// </summary>
        private DataManager D;

        private GroupBox groupBox1;

        private Label label2;

        private Label label1;

        private CheckBox checkBoxAll;

        public CheckBox checkBox6;

        public CheckBox checkBox5;

        public CheckBox checkBox7;

        public CheckBox checkBox11;

        public CheckBox checkBox12;

        public CheckBox checkBox13;

        public CheckBox checkBox16;

        public CheckBox checkBox1;

        public CheckBox checkBox2;

        public CheckBox checkBox4;

        public CheckBox checkBox19;

        public CheckBox checkBox20;

        private IContainer components = null;

        public FormCopyLastMonth1(DataManager D_)
        {
            this.InitializeComponent();
            this.buttonHelp.Visible = false;
            this.D = D_;
        }

        /// <summary>
        /// The form starts at 400x612. When X_NENBUN is 7 or less, the height becomes 582, which is
        /// the 30 pixels freed by hiding checkBox20, and MinimumSize and Size are set directly
        /// before both go through Utility.
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();
            Size minimumSize = new Size(400, 612);
            if (!(this.D["X_NENBUN"].I > 7))
            {
                minimumSize = new Size(400, 582);
                base.MinimumSize = minimumSize;
                base.Size = minimumSize;
            }
            Utility.FormMinimumSizeChange(this, minimumSize);
            Utility.FormSizeChange(this, minimumSize);
        }

        /// <summary>
        /// Wired to checkBoxAll in InitializeComponent, so it follows the "all" box, not checkBox1.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            this.ControlEnabled(this.checkBoxAll.Checked);
        }

        /// <summary>
        /// Checking "all" ticks and disables every item. Unchecking it clears and re-enables them,
        /// so choices made before "all" was ticked are not restored.
        /// </summary>
        private void ControlEnabled(bool isAll_)
        {
            this.checkBox1.Checked = isAll_;
            this.checkBox1.Enabled = !isAll_;
            this.checkBox2.Checked = isAll_;
            this.checkBox2.Enabled = !isAll_;
            this.checkBox4.Checked = isAll_;
            this.checkBox4.Enabled = !isAll_;
            this.checkBox19.Checked = isAll_;
            this.checkBox19.Enabled = !isAll_;
            this.checkBox20.Checked = isAll_;
            this.checkBox20.Enabled = !isAll_;
            this.checkBox5.Checked = isAll_;
            this.checkBox5.Enabled = !isAll_;
            this.checkBox6.Checked = isAll_;
            this.checkBox6.Enabled = !isAll_;
            this.checkBox7.Checked = isAll_;
            this.checkBox7.Enabled = !isAll_;
            this.checkBox11.Checked = isAll_;
            this.checkBox11.Enabled = !isAll_;
            this.checkBox12.Checked = isAll_;
            this.checkBox12.Enabled = !isAll_;
            this.checkBox13.Checked = isAll_;
            this.checkBox13.Enabled = !isAll_;
            this.checkBox16.Checked = isAll_;
            this.checkBox16.Enabled = !isAll_;
        }

        private void FormCopyLastMonth1_Load(object sender, EventArgs e)
        {
            if (!(this.D["X_NENBUN"].I > 7))
            {
                this.checkBox20.Visible = false;
                // Each row below checkBox20 moves up one 30-pixel step, e.g. checkBox5 from y 162
                // to 132, the slot checkBox20 had. The group box shrinks by the same amount.
                this.checkBox5.Top -= 30;
                this.checkBox6.Top -= 30;
                this.checkBox7.Top -= 30;
                this.checkBox11.Top -= 30;
                this.checkBox12.Top -= 30;
                this.checkBox13.Top -= 30;
                this.checkBox16.Top -= 30;
                this.groupBox1.Height -= 30;
            }
        }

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
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.Default);
            this.groupBox1 = new GroupBox();
            this.checkBox16 = new CheckBox();
            this.checkBox13 = new CheckBox();
            this.checkBox12 = new CheckBox();
            this.checkBox11 = new CheckBox();
            this.checkBox7 = new CheckBox();
            this.checkBox6 = new CheckBox();
            this.checkBox5 = new CheckBox();
            this.checkBox20 = new CheckBox();
            this.checkBox19 = new CheckBox();
            this.checkBox4 = new CheckBox();
            this.checkBox2 = new CheckBox();
            this.checkBox1 = new CheckBox();
            this.checkBoxAll = new CheckBox();
            this.label2 = new Label();
            this.label1 = new Label();
            ((ISupportInitialize)this.ultraGroupBox1).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((ISupportInitialize)this.ultraGroupBox7).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.ultraGroupBox1.Controls.Add(this.groupBox1);
            this.ultraGroupBox1.Controls.Add(this.checkBoxAll);
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Controls.Add(this.label1);
            this.ultraGroupBox1.Size = new Size(384, 485);
            this.ultraGroupBox1.TabIndex = 1;
            this.buttonCancel.Anchor = (AnchorStyles.Top | AnchorStyles.Left);
            this.buttonCancel.Location = new Point(268, 12);
            this.buttonOK.Anchor = (AnchorStyles.Top | AnchorStyles.Left);
            this.buttonOK.Location = new Point(157, 12);
            ultraToolTipInfo.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo);
            this.titleLabel.Size = new Size(384, 38);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = "前月分をコピー";
            this.ultraGroupBox7.Location = new Point(0, 523);
            this.ultraGroupBox7.Size = new Size(384, 50);
            this.ultraGroupBox7.TabIndex = 2;
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.checkBox16);
            this.groupBox1.Controls.Add(this.checkBox13);
            this.groupBox1.Controls.Add(this.checkBox12);
            this.groupBox1.Controls.Add(this.checkBox11);
            this.groupBox1.Controls.Add(this.checkBox7);
            this.groupBox1.Controls.Add(this.checkBox6);
            this.groupBox1.Controls.Add(this.checkBox5);
            this.groupBox1.Controls.Add(this.checkBox20);
            this.groupBox1.Controls.Add(this.checkBox19);
            this.groupBox1.Controls.Add(this.checkBox4);
            this.groupBox1.Controls.Add(this.checkBox2);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Location = new Point(70, 97);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(244, 377);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.checkBox16.AutoSize = true;
            this.checkBox16.Location = new Point(28, 342);
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.Size = new Size(80, 24);
            this.checkBox16.TabIndex = 11;
            this.checkBox16.Text = "扶養者数";
            this.checkBox16.UseVisualStyleBackColor = true;
            this.checkBox13.AutoSize = true;
            this.checkBox13.Location = new Point(28, 312);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Size = new Size(106, 24);
            this.checkBox13.TabIndex = 10;
            this.checkBox13.Text = "その他控除額";
            this.checkBox13.UseVisualStyleBackColor = true;
            this.checkBox12.AutoSize = true;
            this.checkBox12.Location = new Point(28, 282);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new Size(67, 24);
            this.checkBox12.TabIndex = 9;
            this.checkBox12.Text = "住民税";
            this.checkBox12.UseVisualStyleBackColor = true;
            this.checkBox11.AutoSize = true;
            this.checkBox11.Location = new Point(28, 252);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new Size(67, 24);
            this.checkBox11.TabIndex = 8;
            this.checkBox11.Text = "所得税";
            this.checkBox11.UseVisualStyleBackColor = true;
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new Point(28, 222);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new Size(67, 24);
            this.checkBox7.TabIndex = 7;
            this.checkBox7.Text = "その他";
            this.checkBox7.UseVisualStyleBackColor = true;
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new Point(28, 192);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new Size(80, 24);
            this.checkBox6.TabIndex = 6;
            this.checkBox6.Text = "雇用保険";
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new Point(28, 162);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new Size(80, 24);
            this.checkBox5.TabIndex = 5;
            this.checkBox5.Text = "厚生年金";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox20.AutoSize = true;
            this.checkBox20.Location = new Point(28, 132);
            this.checkBox20.Name = "checkBox20";
            this.checkBox20.Size = new Size(106, 24);
            this.checkBox20.TabIndex = 4;
            this.checkBox20.Text = "子育て支援金";
            this.checkBox20.UseVisualStyleBackColor = true;
            this.checkBox19.AutoSize = true;
            this.checkBox19.Location = new Point(28, 102);
            this.checkBox19.Name = "checkBox19";
            this.checkBox19.Size = new Size(80, 24);
            this.checkBox19.TabIndex = 3;
            this.checkBox19.Text = "介護保険";
            this.checkBox19.UseVisualStyleBackColor = true;
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new Point(28, 74);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new Size(80, 24);
            this.checkBox4.TabIndex = 2;
            this.checkBox4.Text = "健康保険";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new Point(28, 44);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new Size(93, 24);
            this.checkBox2.TabIndex = 1;
            this.checkBox2.Text = "内非課税分";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new Point(28, 16);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(93, 24);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "総支給金額";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBoxAll.AutoSize = true;
            this.checkBoxAll.BackColor = Color.Transparent;
            this.checkBoxAll.Location = new Point(54, 71);
            this.checkBoxAll.Name = "checkBoxAll";
            this.checkBoxAll.Size = new Size(67, 24);
            this.checkBoxAll.TabIndex = 2;
            this.checkBoxAll.Text = "すべて";
            this.checkBoxAll.UseVisualStyleBackColor = false;
            this.checkBoxAll.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(50, 45);
            this.label2.Name = "label2";
            this.label2.Size = new Size(217, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "コピーする項目を選んでください。";
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(28, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(230, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "全員の前月分の給料等をコピーします";
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.ClientSize = new Size(384, 573);
            this.MaximumSize = new Size(400, 612);
            this.MinimumSize = new Size(400, 612);
            base.Name = "FormCopyLastMonth1";
            this.Text = "前月分をコピー";
            base.Load += new EventHandler(this.FormCopyLastMonth1_Load);
            ((ISupportInitialize)this.ultraGroupBox1).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((ISupportInitialize)this.ultraGroupBox7).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
