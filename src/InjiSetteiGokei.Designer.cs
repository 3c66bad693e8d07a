using System.Windows.Forms;

namespace Hand.Fendevio.Hotei37
{
	public partial class InjiSetteiGokei : UserControl
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBoxZEIRISHI = new System.Windows.Forms.GroupBox();
			this.radioButtonZEIRISHI_2 = new System.Windows.Forms.RadioButton();
			this.radioButtonZEIRISHI_1 = new System.Windows.Forms.RadioButton();
			this.groupBoxZEIRISHIJIMU = new System.Windows.Forms.GroupBox();
			this.radioButtonZEIRISHIJIMU_2 = new System.Windows.Forms.RadioButton();
			this.radioButtonZEIRISHIJIMU_1 = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBoxZEIRISHITEL = new System.Windows.Forms.GroupBox();
			this.radioButtonZEIRISHITEL_2 = new System.Windows.Forms.RadioButton();
			this.radioButtonZEIRISHITEL_1 = new System.Windows.Forms.RadioButton();
			this.groupBoxDAIHYOUSHA = new System.Windows.Forms.GroupBox();
			this.radioButtonDAIHYOUSHA_2 = new System.Windows.Forms.RadioButton();
			this.radioButtonDAIHYOUSHA_1 = new System.Windows.Forms.RadioButton();
			this.groupBoxDAIHYOUSHAKANA = new System.Windows.Forms.GroupBox();
			this.radioButtonDAIHYOUSHAKANA_2 = new System.Windows.Forms.RadioButton();
			this.radioButtonDAIHYOUSHAKANA_1 = new System.Windows.Forms.RadioButton();
			this.groupBoxZEIRISHI.SuspendLayout();
			this.groupBoxZEIRISHIJIMU.SuspendLayout();
			this.groupBoxZEIRISHITEL.SuspendLayout();
			this.groupBoxDAIHYOUSHA.SuspendLayout();
			this.groupBoxDAIHYOUSHAKANA.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxZEIRISHI
			// 
			this.groupBoxZEIRISHI.BackColor = System.Drawing.Color.Transparent;
			this.groupBoxZEIRISHI.Controls.Add(this.radioButtonZEIRISHI_2);
			this.groupBoxZEIRISHI.Controls.Add(this.radioButtonZEIRISHI_1);
			this.groupBoxZEIRISHI.Location = new System.Drawing.Point(14, 188);
			this.groupBoxZEIRISHI.Name = "groupBoxZEIRISHI";
			this.groupBoxZEIRISHI.Size = new System.Drawing.Size(397, 48);
			this.groupBoxZEIRISHI.TabIndex = 4;
			this.groupBoxZEIRISHI.TabStop = false;
			this.groupBoxZEIRISHI.Text = "税理士氏名（肩書・付記含む）の印字";
			// 
			// radioButtonZEIRISHI_2
			// 
			this.radioButtonZEIRISHI_2.AutoSize = true;
			this.radioButtonZEIRISHI_2.Location = new System.Drawing.Point(202, 18);
			this.radioButtonZEIRISHI_2.Name = "radioButtonZEIRISHI_2";
			this.radioButtonZEIRISHI_2.Size = new System.Drawing.Size(92, 24);
			this.radioButtonZEIRISHI_2.TabIndex = 1;
			this.radioButtonZEIRISHI_2.TabStop = true;
			this.radioButtonZEIRISHI_2.Text = "印字しない";
			this.radioButtonZEIRISHI_2.UseVisualStyleBackColor = true;
			// 
			// radioButtonZEIRISHI_1
			// 
			this.radioButtonZEIRISHI_1.AutoSize = true;
			this.radioButtonZEIRISHI_1.Location = new System.Drawing.Point(18, 18);
			this.radioButtonZEIRISHI_1.Name = "radioButtonZEIRISHI_1";
			this.radioButtonZEIRISHI_1.Size = new System.Drawing.Size(79, 24);
			this.radioButtonZEIRISHI_1.TabIndex = 0;
			this.radioButtonZEIRISHI_1.TabStop = true;
			this.radioButtonZEIRISHI_1.Text = "印字する";
			this.radioButtonZEIRISHI_1.UseVisualStyleBackColor = true;
			// 
			// groupBoxZEIRISHIJIMU
			// 
			this.groupBoxZEIRISHIJIMU.BackColor = System.Drawing.Color.Transparent;
			this.groupBoxZEIRISHIJIMU.Controls.Add(this.radioButtonZEIRISHIJIMU_2);
			this.groupBoxZEIRISHIJIMU.Controls.Add(this.radioButtonZEIRISHIJIMU_1);
			this.groupBoxZEIRISHIJIMU.Location = new System.Drawing.Point(14, 135);
			this.groupBoxZEIRISHIJIMU.Name = "groupBoxZEIRISHIJIMU";
			this.groupBoxZEIRISHIJIMU.Size = new System.Drawing.Size(397, 48);
			this.groupBoxZEIRISHIJIMU.TabIndex = 3;
			this.groupBoxZEIRISHIJIMU.TabStop = false;
			this.groupBoxZEIRISHIJIMU.Text = "事務所名又は税理士法人名の印字";
			// 
			// radioButtonZEIRISHIJIMU_2
			// 
			this.radioButtonZEIRISHIJIMU_2.AutoSize = true;
			this.radioButtonZEIRISHIJIMU_2.Location = new System.Drawing.Point(202, 18);
			this.radioButtonZEIRISHIJIMU_2.Name = "radioButtonZEIRISHIJIMU_2";
			this.radioButtonZEIRISHIJIMU_2.Size = new System.Drawing.Size(92, 24);
			this.radioButtonZEIRISHIJIMU_2.TabIndex = 1;
			this.radioButtonZEIRISHIJIMU_2.TabStop = true;
			this.radioButtonZEIRISHIJIMU_2.Text = "印字しない";
			this.radioButtonZEIRISHIJIMU_2.UseVisualStyleBackColor = true;
			// 
			// radioButtonZEIRISHIJIMU_1
			// 
			this.radioButtonZEIRISHIJIMU_1.AutoSize = true;
			this.radioButtonZEIRISHIJIMU_1.Location = new System.Drawing.Point(18, 18);
			this.radioButtonZEIRISHIJIMU_1.Name = "radioButtonZEIRISHIJIMU_1";
			this.radioButtonZEIRISHIJIMU_1.Size = new System.Drawing.Size(79, 24);
			this.radioButtonZEIRISHIJIMU_1.TabIndex = 0;
			this.radioButtonZEIRISHIJIMU_1.TabStop = true;
			this.radioButtonZEIRISHIJIMU_1.Text = "印字する";
			this.radioButtonZEIRISHIJIMU_1.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(14, 5);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(282, 20);
			this.label1.TabIndex = 0;
			this.label1.Text = "以下の印字設定は事業所データ毎の設定です。";
			// 
			// groupBoxZEIRISHITEL
			// 
			this.groupBoxZEIRISHITEL.BackColor = System.Drawing.Color.Transparent;
			this.groupBoxZEIRISHITEL.Controls.Add(this.radioButtonZEIRISHITEL_2);
			this.groupBoxZEIRISHITEL.Controls.Add(this.radioButtonZEIRISHITEL_1);
			this.groupBoxZEIRISHITEL.Location = new System.Drawing.Point(14, 241);
			this.groupBoxZEIRISHITEL.Name = "groupBoxZEIRISHITEL";
			this.groupBoxZEIRISHITEL.Size = new System.Drawing.Size(397, 48);
			this.groupBoxZEIRISHITEL.TabIndex = 5;
			this.groupBoxZEIRISHITEL.TabStop = false;
			this.groupBoxZEIRISHITEL.Text = "税理士電話番号の印字";
			// 
			// radioButtonZEIRISHITEL_2
			// 
			this.radioButtonZEIRISHITEL_2.AutoSize = true;
			this.radioButtonZEIRISHITEL_2.Location = new System.Drawing.Point(202, 18);
			this.radioButtonZEIRISHITEL_2.Name = "radioButtonZEIRISHITEL_2";
			this.radioButtonZEIRISHITEL_2.Size = new System.Drawing.Size(92, 24);
			this.radioButtonZEIRISHITEL_2.TabIndex = 1;
			this.radioButtonZEIRISHITEL_2.TabStop = true;
			this.radioButtonZEIRISHITEL_2.Text = "印字しない";
			this.radioButtonZEIRISHITEL_2.UseVisualStyleBackColor = true;
			// 
			// radioButtonZEIRISHITEL_1
			// 
			this.radioButtonZEIRISHITEL_1.AutoSize = true;
			this.radioButtonZEIRISHITEL_1.Location = new System.Drawing.Point(18, 18);
			this.radioButtonZEIRISHITEL_1.Name = "radioButtonZEIRISHITEL_1";
			this.radioButtonZEIRISHITEL_1.Size = new System.Drawing.Size(79, 24);
			this.radioButtonZEIRISHITEL_1.TabIndex = 0;
			this.radioButtonZEIRISHITEL_1.TabStop = true;
			this.radioButtonZEIRISHITEL_1.Text = "印字する";
			this.radioButtonZEIRISHITEL_1.UseVisualStyleBackColor = true;
			// 
			// groupBoxDAIHYOUSHA
			// 
			this.groupBoxDAIHYOUSHA.BackColor = System.Drawing.Color.Transparent;
			this.groupBoxDAIHYOUSHA.Controls.Add(this.radioButtonDAIHYOUSHA_2);
			this.groupBoxDAIHYOUSHA.Controls.Add(this.radioButtonDAIHYOUSHA_1);
			this.groupBoxDAIHYOUSHA.Location = new System.Drawing.Point(14, 82);
			this.groupBoxDAIHYOUSHA.Name = "groupBoxDAIHYOUSHA";
			this.groupBoxDAIHYOUSHA.Size = new System.Drawing.Size(397, 48);
			this.groupBoxDAIHYOUSHA.TabIndex = 2;
			this.groupBoxDAIHYOUSHA.TabStop = false;
			this.groupBoxDAIHYOUSHA.Text = "代表者氏名の印字";
			// 
			// radioButtonDAIHYOUSHA_2
			// 
			this.radioButtonDAIHYOUSHA_2.AutoSize = true;
			this.radioButtonDAIHYOUSHA_2.Location = new System.Drawing.Point(202, 18);
			this.radioButtonDAIHYOUSHA_2.Name = "radioButtonDAIHYOUSHA_2";
			this.radioButtonDAIHYOUSHA_2.Size = new System.Drawing.Size(92, 24);
			this.radioButtonDAIHYOUSHA_2.TabIndex = 1;
			this.radioButtonDAIHYOUSHA_2.TabStop = true;
			this.radioButtonDAIHYOUSHA_2.Text = "印字しない";
			this.radioButtonDAIHYOUSHA_2.UseVisualStyleBackColor = true;
			// 
			// radioButtonDAIHYOUSHA_1
			// 
			this.radioButtonDAIHYOUSHA_1.AutoSize = true;
			this.radioButtonDAIHYOUSHA_1.Location = new System.Drawing.Point(18, 18);
			this.radioButtonDAIHYOUSHA_1.Name = "radioButtonDAIHYOUSHA_1";
			this.radioButtonDAIHYOUSHA_1.Size = new System.Drawing.Size(79, 24);
			this.radioButtonDAIHYOUSHA_1.TabIndex = 0;
			this.radioButtonDAIHYOUSHA_1.TabStop = true;
			this.radioButtonDAIHYOUSHA_1.Text = "印字する";
			this.radioButtonDAIHYOUSHA_1.UseVisualStyleBackColor = true;
			// 
			// groupBoxDAIHYOUSHAKANA
			// 
			this.groupBoxDAIHYOUSHAKANA.BackColor = System.Drawing.Color.Transparent;
			this.groupBoxDAIHYOUSHAKANA.Controls.Add(this.radioButtonDAIHYOUSHAKANA_2);
			this.groupBoxDAIHYOUSHAKANA.Controls.Add(this.radioButtonDAIHYOUSHAKANA_1);
			this.groupBoxDAIHYOUSHAKANA.Location = new System.Drawing.Point(14, 29);
			this.groupBoxDAIHYOUSHAKANA.Name = "groupBoxDAIHYOUSHAKANA";
			this.groupBoxDAIHYOUSHAKANA.Size = new System.Drawing.Size(397, 48);
			this.groupBoxDAIHYOUSHAKANA.TabIndex = 1;
			this.groupBoxDAIHYOUSHAKANA.TabStop = false;
			this.groupBoxDAIHYOUSHAKANA.Text = "代表者氏名（フリガナ）の印字";
			// 
			// radioButtonDAIHYOUSHAKANA_2
			// 
			this.radioButtonDAIHYOUSHAKANA_2.AutoSize = true;
			this.radioButtonDAIHYOUSHAKANA_2.Location = new System.Drawing.Point(202, 18);
			this.radioButtonDAIHYOUSHAKANA_2.Name = "radioButtonDAIHYOUSHAKANA_2";
			this.radioButtonDAIHYOUSHAKANA_2.Size = new System.Drawing.Size(92, 24);
			this.radioButtonDAIHYOUSHAKANA_2.TabIndex = 1;
			this.radioButtonDAIHYOUSHAKANA_2.TabStop = true;
			this.radioButtonDAIHYOUSHAKANA_2.Text = "印字しない";
			this.radioButtonDAIHYOUSHAKANA_2.UseVisualStyleBackColor = true;
			// 
			// radioButtonDAIHYOUSHAKANA_1
			// 
			this.radioButtonDAIHYOUSHAKANA_1.AutoSize = true;
			this.radioButtonDAIHYOUSHAKANA_1.Location = new System.Drawing.Point(18, 18);
			this.radioButtonDAIHYOUSHAKANA_1.Name = "radioButtonDAIHYOUSHAKANA_1";
			this.radioButtonDAIHYOUSHAKANA_1.Size = new System.Drawing.Size(79, 24);
			this.radioButtonDAIHYOUSHAKANA_1.TabIndex = 0;
			this.radioButtonDAIHYOUSHAKANA_1.TabStop = true;
			this.radioButtonDAIHYOUSHAKANA_1.Text = "印字する";
			this.radioButtonDAIHYOUSHAKANA_1.UseVisualStyleBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.Controls.Add(this.groupBoxZEIRISHITEL);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.groupBoxDAIHYOUSHAKANA);
			this.Controls.Add(this.groupBoxDAIHYOUSHA);
			this.Controls.Add(this.groupBoxZEIRISHIJIMU);
			this.Controls.Add(this.groupBoxZEIRISHI);
			this.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Name = "InjiSetteiGokei";
			this.Size = new System.Drawing.Size(425, 471);
			this.groupBoxZEIRISHI.ResumeLayout(false);
			this.groupBoxZEIRISHI.PerformLayout();
			this.groupBoxZEIRISHIJIMU.ResumeLayout(false);
			this.groupBoxZEIRISHIJIMU.PerformLayout();
			this.groupBoxZEIRISHITEL.ResumeLayout(false);
			this.groupBoxZEIRISHITEL.PerformLayout();
			this.groupBoxDAIHYOUSHA.ResumeLayout(false);
			this.groupBoxDAIHYOUSHA.PerformLayout();
			this.groupBoxDAIHYOUSHAKANA.ResumeLayout(false);
			this.groupBoxDAIHYOUSHAKANA.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.Windows.Forms.GroupBox groupBoxZEIRISHI;
		private System.Windows.Forms.GroupBox groupBoxZEIRISHIJIMU;
		private System.Windows.Forms.RadioButton radioButtonZEIRISHI_2;
		private System.Windows.Forms.RadioButton radioButtonZEIRISHI_1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RadioButton radioButtonZEIRISHIJIMU_2;
		private System.Windows.Forms.RadioButton radioButtonZEIRISHIJIMU_1;
		private System.Windows.Forms.GroupBox groupBoxZEIRISHITEL;
		private System.Windows.Forms.RadioButton radioButtonZEIRISHITEL_2;
		private System.Windows.Forms.RadioButton radioButtonZEIRISHITEL_1;
		private System.Windows.Forms.GroupBox groupBoxDAIHYOUSHA;
		private System.Windows.Forms.RadioButton radioButtonDAIHYOUSHA_2;
		private System.Windows.Forms.RadioButton radioButtonDAIHYOUSHA_1;
		private System.Windows.Forms.GroupBox groupBoxDAIHYOUSHAKANA;
		private System.Windows.Forms.RadioButton radioButtonDAIHYOUSHAKANA_2;
		private System.Windows.Forms.RadioButton radioButtonDAIHYOUSHAKANA_1;
	}
		#endregion
}
