/*
 * Four-item variant of the previous-month copy dialog, where checkBox1 is the "all" box. Its
 * CheckedChanged handler passes its state to ControlEnabled, which ticks and disables checkBox2 to
 * checkBox5 when it is on, and clears and re-enables them when it is off. The form is held at a
 * fixed 400x400, matching the MinimumSize and MaximumSize set in InitializeComponent.
 */
using Hand.Fendevio.Lambda;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Hotei37
{
    public class FormCopyLastMonth2 : FormDialogBaseHotei
    {
        private DataManager D;

        private GroupBox groupBox1;

        private Label label2;

        private Label label1;

        /// <summary>
        /// checkBox1 sits outside groupBox1 and acts as the "all" switch. checkBox2 to checkBox5
        /// are the selectable items inside the group.
        /// </summary>
        public CheckBox checkBox1;

        public CheckBox checkBox5;

        public CheckBox checkBox4;

        public CheckBox checkBox3;

        public CheckBox checkBox2;

        private IContainer components = null;

        public FormCopyLastMonth2(DataManager D_)
        {
            this.InitializeComponent();
            this.buttonHelp.Visible = false;
            this.D = D_;
        }

        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();
            Utility.FormMinimumSizeChange(this, new Size(400, 400));
            Utility.FormSizeChange(this, new Size(400, 400));
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            this.ControlEnabled(this.checkBox1.Checked);
        }

        /// <summary>
        /// Turning "all" off clears every item rather than restoring earlier picks.
        /// </summary>
        private void ControlEnabled(bool isAll_)
        {
            this.checkBox2.Checked = isAll_;
            this.checkBox2.Enabled = !isAll_;
            this.checkBox3.Checked = isAll_;
            this.checkBox3.Enabled = !isAll_;
            this.checkBox4.Checked = isAll_;
            this.checkBox4.Enabled = !isAll_;
            this.checkBox5.Checked = isAll_;
            this.checkBox5.Enabled = !isAll_;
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
            this.label1 = new Label();
            this.label2 = new Label();
            this.checkBox1 = new CheckBox();
            this.groupBox1 = new GroupBox();
            this.checkBox5 = new CheckBox();
            this.checkBox4 = new CheckBox();
            this.checkBox3 = new CheckBox();
            this.checkBox2 = new CheckBox();
            ((ISupportInitialize)this.ultraGroupBox1).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((ISupportInitialize)this.ultraGroupBox7).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.ultraGroupBox1.Controls.Add(this.groupBox1);
            this.ultraGroupBox1.Controls.Add(this.checkBox1);
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Controls.Add(this.label1);
            this.ultraGroupBox1.Size = new Size(384, 273);
            this.ultraGroupBox1.TabIndex = 1;
            this.buttonCancel.Anchor = (AnchorStyles.Top | AnchorStyles.Left);
            this.buttonCancel.Location = new Point(267, 12);
            this.buttonOK.Anchor = (AnchorStyles.Top | AnchorStyles.Left);
            this.buttonOK.Location = new Point(156, 12);
            ultraToolTipInfo.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo);
            this.titleLabel.Size = new Size(384, 38);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = "前月分をコピー";
            this.ultraGroupBox7.Location = new Point(0, 311);
            this.ultraGroupBox7.Size = new Size(384, 50);
            this.ultraGroupBox7.TabIndex = 2;
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(30, 13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(230, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "全員の前月分の給料等をコピーします";
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(52, 43);
            this.label2.Name = "label2";
            this.label2.Size = new Size(217, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "コピーする項目を選んでください。";
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = Color.Transparent;
            this.checkBox1.Location = new Point(56, 73);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(67, 24);
            this.checkBox1.TabIndex = 2;
            this.checkBox1.Text = "すべて";
            this.checkBox1.UseVisualStyleBackColor = false;
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.checkBox5);
            this.groupBox1.Controls.Add(this.checkBox4);
            this.groupBox1.Controls.Add(this.checkBox3);
            this.groupBox1.Controls.Add(this.checkBox2);
            this.groupBox1.Location = new Point(70, 99);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(244, 170);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new Point(28, 142);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new Size(80, 24);
            this.checkBox5.TabIndex = 3;
            this.checkBox5.Text = "算出税額";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new Point(28, 102);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new Size(80, 24);
            this.checkBox4.TabIndex = 2;
            this.checkBox4.Text = "扶養者数";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new Point(28, 62);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new Size(106, 24);
            this.checkBox3.TabIndex = 1;
            this.checkBox3.Text = "社会保険料等";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new Point(28, 22);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new Size(93, 24);
            this.checkBox2.TabIndex = 0;
            this.checkBox2.Text = "総支給金額";
            this.checkBox2.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.ClientSize = new Size(384, 361);
            this.MaximumSize = new Size(400, 400);
            this.MinimumSize = new Size(400, 400);
            base.Name = "FormCopyLastMonth2";
            this.Text = "前月分をコピー";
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
