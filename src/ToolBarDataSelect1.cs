/*
 * Provides a row of navigation and action buttons for an MDI form and keeps the navigation
 * buttons' enabled state in step with the form's grid. Initialize must be called after
 * construction. It stores the form, subscribes to the grid's CellEnter event and, when the
 * display's horizontal DPI is not 96, rescales the buttons' X positions. Each time a cell is
 * entered, the handler works out the first and last navigable rows and enables First/Prev and
 * Next/Last to match. Each Click handler brackets a call into the stored form between
 * HoteiUtility.StartButtonClick and HoteiUtility.EndButtonClick.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37
{
	/// <summary>
	/// 最初／前へ／次へ／最後／新規／データ一覧
	/// </summary>
	public class ToolBarDataSelect1 : UserControl
	{
		/// <summary>
		/// Set only by Initialize. A click before Initialize throws on the null reference inside
		/// the try block, and that exception is swallowed.
		/// </summary>
		protected FormMDIBaseHotei MdiBaseHotei;

		public System.Windows.Forms.Button buttonFirst;
		public System.Windows.Forms.Button buttonPrev;
		public System.Windows.Forms.Button buttonNew;
		public System.Windows.Forms.Button buttonLast;
		public System.Windows.Forms.Button buttonNext;
		public System.Windows.Forms.Button buttonList;
		public System.Windows.Forms.Button buttonAcceptance;
		public System.Windows.Forms.Button buttonTeisyutu;
		public System.Windows.Forms.Button buttonKJUKYU;
		public System.Windows.Forms.Button buttonGOTRAN;
		public System.Windows.Forms.Button buttonTNONYU;

		private System.ComponentModel.IContainer components = null;

		public ToolBarDataSelect1()
		{
			InitializeComponent();
		}

		public virtual void Initialize(FormMDIBaseHotei mdi_)
		{
			// mdi 格納
			MdiBaseHotei = mdi_;

			// Each call to Initialize adds another subscription, so calling it twice makes the
			// handler run twice for every cell entry.
			MdiBaseHotei.dataGridView1.CellEnter +=new DataGridViewCellEventHandler(dataGridView1_CellEnter);

			// Only X coordinates are passed through Utility.AdjustDPI. Y values stay as designed,
			// so only the horizontal placement of the buttons changes.
			if (Graphics.FromHwnd(mdi_.Handle).DpiX != 96)
			{
				// Layout is suspended so that the ten moves below are applied in one pass at
				// ResumeLayout.
				this.SuspendLayout();

				buttonFirst.Location = new Point(Utility.AdjustDPI(mdi_.Handle, buttonFirst.Location.X), buttonFirst.Location.Y);
				buttonPrev.Location  = new Point(Utility.AdjustDPI(mdi_.Handle, buttonPrev.Location.X),  buttonPrev.Location.Y);
				buttonNext.Location  = new Point(Utility.AdjustDPI(mdi_.Handle,  buttonNext.Location.X), buttonNext.Location.Y);
				buttonLast.Location  = new Point(Utility.AdjustDPI(mdi_.Handle,  buttonLast.Location.X), buttonLast.Location.Y);
				buttonNew.Location   = new Point(Utility.AdjustDPI(mdi_.Handle,  buttonNew.Location.X),  buttonNew.Location.Y);
				buttonList.Location  = new Point(Utility.AdjustDPI(mdi_.Handle,  buttonList.Location.X), buttonList.Location.Y);
				buttonTeisyutu.Location  = new Point(Utility.AdjustDPI(mdi_.Handle,  buttonTeisyutu.Location.X), buttonTeisyutu.Location.Y);
				buttonAcceptance.Location  = new Point(Utility.AdjustDPI(mdi_.Handle,  buttonAcceptance.Location.X), buttonAcceptance.Location.Y);

				buttonKJUKYU.Location = new Point(Utility.AdjustDPI(mdi_.Handle, buttonKJUKYU.Location.X), buttonKJUKYU.Location.Y);

				buttonGOTRAN.Location = new Point(Utility.AdjustDPI(mdi_.Handle, buttonGOTRAN.Location.X), buttonGOTRAN.Location.Y);

				this.ResumeLayout();
			}
		}

		/// <summary>
		/// Recomputes which navigation buttons are usable for the row just entered. For the two
		/// named forms, when IsEnabledButtonResetRefine is true, the range comes from the form's
		/// FirstIndex and LastIndex. Otherwise the range spans the whole grid, from 0 to RowCount -
		/// 1.
		/// </summary>
		protected virtual void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				int first, last;

				// The form's Name selects how the range is found. The as-casts give null if a form
				// with that name is not of the matching type, and the resulting exception is
				// caught below.
				switch(MdiBaseHotei.Name)
				{
					case "KSYAIN_KIHON":
						if ((MdiBaseHotei as Table_KSYAIN).IsEnabledButtonResetRefine)
						{
							first  = (MdiBaseHotei as Table_KSYAIN).FirstIndex;
							last   = (MdiBaseHotei as Table_KSYAIN).LastIndex;
						}
						else
						{
							first  = 0;
							last = MdiBaseHotei.dataGridView1.RowCount - 1;
						}
						break;
                    case "KJUKYU_KIHON":
                        if ((MdiBaseHotei as Table_KJUKYU).IsEnabledButtonResetRefine)
                        {
                            first  = (MdiBaseHotei as Table_KJUKYU).FirstIndex;
                            last   = (MdiBaseHotei as Table_KJUKYU).LastIndex;
                        }
                        else
                        {
                            first  = 0;
                            last = MdiBaseHotei.dataGridView1.RowCount - 1;
                        }
                        break;
					default:
						first  = 0;
						last = MdiBaseHotei.dataGridView1.RowCount - 1;
						break;
				}

				int row = MdiBaseHotei.dataGridView1.CurrentCell.RowIndex;

				// Example: with first 0, last 4 and row 0, Prev and First are off while Next and
				// Last are on; at row 4 it is the reverse. With one row, or with first equal to
				// last, all four are disabled. Prev uses row != first, while Next uses row < last.
				bool condSkip  = (MdiBaseHotei.dataGridView1.RowCount <= 1 || first == last);
				bool condBefor = (!condSkip && row != first);
				bool condNext  = (!condSkip && row < last);
    
				buttonFirst.Enabled = condBefor;
				buttonPrev.Enabled  = condBefor;
				buttonNext.Enabled = condNext;
				buttonLast.Enabled = condNext;

				// This handler only ever disables buttonNew; it never sets it back to enabled.
				if (MdiBaseHotei.D.IsReadOnly)
					buttonNew.Enabled = false;
			}
			catch {}
		}

		public void buttonFirst_Click(object sender, System.EventArgs e)
		{
			try
			{
				// A hidden button returns before StartButtonClick, so EndButtonClick is skipped as
				// well. Otherwise EndButtonClick runs even when the form's method throws, because
				// the empty catch swallows the exception.
				if (!buttonFirst.Visible) return;

				HoteiUtility.StartButtonClick(buttonFirst);
				MdiBaseHotei.ToolBarExecuteFirst(sender, e);
			}
			catch {}

			HoteiUtility.EndButtonClick(buttonFirst);
		}
		
		public void buttonPrev_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (!buttonPrev.Visible) return;

				HoteiUtility.StartButtonClick(buttonPrev);
				MdiBaseHotei.ToolBarExecutePrev(sender, e);
			}
			catch {}

			HoteiUtility.EndButtonClick(buttonPrev);
		}

		public void buttonNext_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (!buttonNext.Visible) return;

				HoteiUtility.StartButtonClick(buttonNext);
				MdiBaseHotei.ToolBarExecuteNext(sender, e);
			}
			catch {}

			HoteiUtility.EndButtonClick(buttonNext);
		}
		
		public void buttonLast_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (!buttonLast.Visible) return;

				HoteiUtility.StartButtonClick(buttonLast);
				MdiBaseHotei.ToolBarExecuteLast(sender, e);
			}
			catch {}

			HoteiUtility.EndButtonClick(buttonLast);
		}

		public void buttonNew_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (!buttonNew.Visible) return;

				HoteiUtility.StartButtonClick(buttonNew);
				MdiBaseHotei.ToolBarExecuteNew(sender, e);
			}
			catch {}

			HoteiUtility.EndButtonClick(buttonNew);
		}
		
		public void buttonList_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (!buttonList.Visible) return;

				HoteiUtility.StartButtonClick(buttonList);
				MdiBaseHotei.ToolBarExecuteList(sender, e);
			}
			catch {}

			HoteiUtility.EndButtonClick(buttonList);
		}

        public void buttonAcceptance_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Unlike the other handlers, this one also returns when the button is disabled,
                // which covers direct calls to this public method.
                if (!buttonAcceptance.Visible ||
                    !buttonAcceptance.Enabled) return;

                HoteiUtility.StartButtonClick(buttonAcceptance);
                MdiBaseHotei.ToolBarExecuteAcceptance(sender, e);
            }
            catch { }

            HoteiUtility.EndButtonClick(buttonAcceptance);
        }

        public void buttonTeisyutu_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (!buttonTeisyutu.Visible) return;

                HoteiUtility.StartButtonClick(buttonTeisyutu);
                MdiBaseHotei.ToolBarExecuteTeisyutuKubun(sender, e);
            }
            catch { }

            HoteiUtility.EndButtonClick(buttonTeisyutu);
        }

        public void buttonKJUKYU_Click(object sender, System.EventArgs e)
        {
        }
        public void buttonGOTRAN_Click(object sender, System.EventArgs e)
        {
        }
        public void buttonTNONYU_Click(object sender, System.EventArgs e)
        {
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are disposed only when called with disposing true, not from
			// finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.buttonFirst = new System.Windows.Forms.Button();
			this.buttonPrev = new System.Windows.Forms.Button();
			this.buttonNew = new System.Windows.Forms.Button();
			this.buttonLast = new System.Windows.Forms.Button();
			this.buttonNext = new System.Windows.Forms.Button();
			this.buttonList = new System.Windows.Forms.Button();
			this.buttonAcceptance = new System.Windows.Forms.Button();
			this.buttonTeisyutu = new System.Windows.Forms.Button();
			this.buttonKJUKYU = new System.Windows.Forms.Button();
			this.buttonGOTRAN = new System.Windows.Forms.Button();
			this.buttonTNONYU = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// buttonFirst
			// 
			this.buttonFirst.AutoSize = true;
			this.buttonFirst.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.buttonFirst.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.buttonFirst.Location = new System.Drawing.Point(4, 9);
			this.buttonFirst.Name = "buttonFirst";
			this.buttonFirst.Size = new System.Drawing.Size(63, 34);
			this.buttonFirst.TabIndex = 0;
			this.buttonFirst.Text = "最初\r\n(Ctrl+K)";
			this.buttonFirst.UseVisualStyleBackColor = true;
			this.buttonFirst.Click += new System.EventHandler(this.buttonFirst_Click);
			// 
			// buttonPrev
			// 
			this.buttonPrev.AutoSize = true;
			this.buttonPrev.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.buttonPrev.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.buttonPrev.Location = new System.Drawing.Point(69, 9);
			this.buttonPrev.Name = "buttonPrev";
			this.buttonPrev.Size = new System.Drawing.Size(63, 34);
			this.buttonPrev.TabIndex = 1;
			this.buttonPrev.Text = "前へ\r\n(Ctrl+L)";
			this.buttonPrev.UseVisualStyleBackColor = true;
			this.buttonPrev.Click += new System.EventHandler(this.buttonPrev_Click);
			// 
			// buttonNew
			// 
			this.buttonNew.AutoSize = true;
			this.buttonNew.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.buttonNew.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.buttonNew.Location = new System.Drawing.Point(269, 9);
			this.buttonNew.Name = "buttonNew";
			this.buttonNew.Size = new System.Drawing.Size(63, 34);
			this.buttonNew.TabIndex = 4;
			this.buttonNew.Text = "新規\r\n(Ctrl+F)";
			this.buttonNew.UseVisualStyleBackColor = true;
			this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
			// 
			// buttonLast
			// 
			this.buttonLast.AutoSize = true;
			this.buttonLast.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.buttonLast.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.buttonLast.Location = new System.Drawing.Point(199, 9);
			this.buttonLast.Name = "buttonLast";
			this.buttonLast.Size = new System.Drawing.Size(63, 34);
			this.buttonLast.TabIndex = 3;
			this.buttonLast.Text = "最後\r\n(Ctrl+R)";
			this.buttonLast.UseVisualStyleBackColor = true;
			this.buttonLast.Click += new System.EventHandler(this.buttonLast_Click);
			// 
			// buttonNext
			// 
			this.buttonNext.AutoSize = true;
			this.buttonNext.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.buttonNext.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.buttonNext.Location = new System.Drawing.Point(134, 9);
			this.buttonNext.Name = "buttonNext";
			this.buttonNext.Size = new System.Drawing.Size(63, 34);
			this.buttonNext.TabIndex = 2;
			this.buttonNext.Text = "次へ\r\n(Ctrl+M)";
			this.buttonNext.UseVisualStyleBackColor = true;
			this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
			// 
			// buttonList
			// 
			this.buttonList.AutoSize = true;
			this.buttonList.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.buttonList.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.buttonList.Location = new System.Drawing.Point(334, 9);
			this.buttonList.Name = "buttonList";
			this.buttonList.Size = new System.Drawing.Size(75, 34);
			this.buttonList.TabIndex = 5;
			this.buttonList.Text = "データ一覧\r\n(Ctrl+I)";
			this.buttonList.UseVisualStyleBackColor = true;
			this.buttonList.Click += new System.EventHandler(this.buttonList_Click);
			// 
			// buttonAcceptance
			// 
			this.buttonAcceptance.AutoSize = true;
			this.buttonAcceptance.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.buttonAcceptance.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.buttonAcceptance.Location = new System.Drawing.Point(476, 9);
			this.buttonAcceptance.Name = "buttonAcceptance";
			this.buttonAcceptance.Size = new System.Drawing.Size(63, 34);
			this.buttonAcceptance.TabIndex = 7;
			this.buttonAcceptance.Text = "受入\r\n(Ctrl+E)";
			this.buttonAcceptance.UseVisualStyleBackColor = true;
			this.buttonAcceptance.Click += new System.EventHandler(this.buttonAcceptance_Click);
			// 
			// buttonTeisyutu
			// 
			this.buttonTeisyutu.AutoSize = true;
			this.buttonTeisyutu.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.buttonTeisyutu.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.buttonTeisyutu.Location = new System.Drawing.Point(411, 9);
			this.buttonTeisyutu.Name = "buttonTeisyutu";
			this.buttonTeisyutu.Size = new System.Drawing.Size(63, 34);
			this.buttonTeisyutu.TabIndex = 6;
			this.buttonTeisyutu.Text = "提出区分\r\n(Ctrl+G)";
			this.buttonTeisyutu.UseVisualStyleBackColor = true;
			this.buttonTeisyutu.Click += new System.EventHandler(this.buttonTeisyutu_Click);
			// 
            // buttonKJUKYU
			// 
			this.buttonKJUKYU.AutoSize = true;
			this.buttonKJUKYU.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.buttonKJUKYU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.buttonKJUKYU.Location = new System.Drawing.Point(541, 9);
			this.buttonKJUKYU.Name = "buttonKJUKYU";
			this.buttonKJUKYU.Size = new System.Drawing.Size(75, 34);
			this.buttonKJUKYU.TabIndex = 8;
			this.buttonKJUKYU.Text = "受給者情報\r\n(Ctrl+E)";
			this.buttonKJUKYU.UseVisualStyleBackColor = true;
            this.buttonKJUKYU.Visible = false;
			this.buttonKJUKYU.Click += new System.EventHandler(this.buttonKJUKYU_Click);
			// 
			// buttonGOTRAN
			// 
			this.buttonGOTRAN.AutoSize = true;
			this.buttonGOTRAN.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.buttonGOTRAN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.buttonGOTRAN.Location = new System.Drawing.Point(618, 9);
			this.buttonGOTRAN.Name = "buttonGOTRAN";
			this.buttonGOTRAN.Size = new System.Drawing.Size(75, 34);
			this.buttonGOTRAN.TabIndex = 9;
			this.buttonGOTRAN.Text = "支払毎入力\r\n(Ctrl+B)";
			this.buttonGOTRAN.UseVisualStyleBackColor = true;
            this.buttonGOTRAN.Visible = false;
			this.buttonGOTRAN.Click += new System.EventHandler(this.buttonGOTRAN_Click);
			// 
			// buttonTNONYU
			// 
			this.buttonTNONYU.AutoSize = true;
			this.buttonTNONYU.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.buttonTNONYU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.buttonTNONYU.Location = new System.Drawing.Point(699, 9);
			this.buttonTNONYU.Name = "buttonTNONYU";
			this.buttonTNONYU.Size = new System.Drawing.Size(75, 34);
			this.buttonTNONYU.TabIndex = 10;
			this.buttonTNONYU.Text = "納入申告書\r\n(Ctrl+B)";
			this.buttonTNONYU.UseVisualStyleBackColor = true;
            this.buttonTNONYU.Visible = false;
			this.buttonTNONYU.Click += new System.EventHandler(this.buttonTNONYU_Click);
			// 
			// ToolBarDataSelect1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.buttonTNONYU);
			this.Controls.Add(this.buttonGOTRAN);
			this.Controls.Add(this.buttonKJUKYU);
			this.Controls.Add(this.buttonTeisyutu);
			this.Controls.Add(this.buttonAcceptance);
			this.Controls.Add(this.buttonList);
			this.Controls.Add(this.buttonNext);
			this.Controls.Add(this.buttonLast);
			this.Controls.Add(this.buttonNew);
			this.Controls.Add(this.buttonPrev);
			this.Controls.Add(this.buttonFirst);
			this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.Name = "ToolBarDataSelect1";
			this.Size = new System.Drawing.Size(794, 53);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
    }
}
