/*
 * Runs a multi-page wizard that reads a CSV or tab-separated text file through a TextImportManager
 * and then offers to save the import pattern that was used. Sixteen page controls are created once
 * and docked into panelCenter. The PageNO setter shows one of them through SetVisibleControl,
 * which also relabels the buttons, the message bar and the five step labels. The page order
 * depends on the manager's ImportType: salary and bonus data add a file-format page and a per-type
 * file page before the pattern page, and per-payment input has its own first and fourth pages.
 * Next runs CheckInputData for the current page, which validates it and primes the following page;
 * from page 6 it jumps to one of the finish pages 7 to 10, depending on whether the pattern is new
 * or changed. The cancel button saves according to the finish page shown and then closes.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.MahoujinCommon2;
using Hand.Fendevio.MahoujinShared37;

namespace Hand.Fendevio.Hotei37
{
	/// <summary>
	/// テキストファイルの読込
	/// </summary>
	public class FormTextIO3 : Hand.Fendevio.Lambda.FormBase
	{
		/// <summary>
		/// Page controls for the wizard. Each is created once in the parameterised constructor,
		/// parented to panelCenter and docked to fill it, so only their Visible flags decide which
		/// page the user sees.
		/// </summary>
		private UserControl1 userControl1;
		private UserControl2 userControl2;
		private UserControl2_2 userControl2_2;
		private UserControl3 userControl3;
		private UserControl4 userControl4;
		private UserControl5 userControl5;
		private UserControl6 userControl6;
		private UserControl7 userControl7;
		private UserControl7_1 userControl7_1;
		private UserControl7_2 userControl7_2;
		private UserControl7_3 userControl7_3;
		private UserControl8 userControl8;
		private UserControl9 userControl9;
		private UserControl10 userControl10;
		private UserControl11 userControl11;
		private UserControl12 userControl12;
		/// <summary>
		/// Passed in by the constructor and only used to call RedrawMDIChildren after the page 6
		/// checks succeed.
		/// </summary>
		FormMain mainForm;
		/// <summary>
		/// Never added to the form's controls. On pages 7 to 10 it becomes the form's CancelButton,
		/// so Escape no longer reaches buttonCancel_Click and its saving logic.
		/// </summary>
		System.Windows.Forms.Button dummyButton;

		/// <summary>
		/// Set by the constructor, which reads it to build the import manager; Save2 writes the
		/// chosen pattern number for each import type into it.
		/// </summary>
		public Hand.Fendevio.Lambda.DataManager D;
		public Hand.Fendevio.MahoujinCommon2.MessageManager M;

		/// <summary>インポート処理管理クラス</summary>
		public TextImportManager textImportManager;

		private System.Windows.Forms.ImageList imageList1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.Misc.UltraButton buttonCancel;
		private Infragistics.Win.Misc.UltraButton buttonNext;
		private Infragistics.Win.Misc.UltraButton buttonBack;
		protected Infragistics.Win.Misc.UltraButton buttonHelp;
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabelMessage;
		private System.Windows.Forms.Panel panelCenter;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		private System.Windows.Forms.PictureBox pictureBox4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private System.Windows.Forms.PictureBox pictureBox3;
		private Infragistics.Win.Misc.UltraButton ultraButton1;

		/// <summary>ページ番号</summary>
		private short PageNO
		{
			get { return pageNo;	}
			set
			{
				// Every assignment, including PageNO++ and PageNO--, keeps the old page in
				// beforePageNo and redraws the wizard at once, so assigning this property is the
				// navigation step itself. The value is not range-checked here.
				beforePageNo = pageNo;
				pageNo = value;
				SetVisibleControl(pageNo);
			}
		}

		/// <summary>
		/// Bounds used by the Back and Next handlers. Back works only strictly between them (pages
		/// 2 to 8), and Next only advances while the page is below 9. Page 10 lies above MAX_PAGENO
		/// and is reached only by the direct assignment in buttonNext_Click.
		/// </summary>
		private short MIN_PAGENO = 1;
		private short MAX_PAGENO = 9;
		/// <summary>
		/// Written by the PageNO setter. The initial value 1 matches the first page shown by the
		/// constructor.
		/// </summary>
		private short beforePageNo = 1;
		private short pageNo = 1;

		/// <summary>
		/// 新規登録時に選択したパターン番号を外部から取得する場合は使用する
		/// </summary>
		public int NewSaveimportPattern
		{
			// GetNewSavePattern reads this to pick the settings slot to save into, and Save2 uses
			// it to replace a pattern number of 0. Its current value is also passed to the
			// ShowInitialPanel calls of userControl7_1 and userControl7_3.
			get { return newSaveimportPattern;}
			set { newSaveimportPattern = value;}
		}

		/// <summary>
		/// 新規登録時に選択したパターン番号
		/// </summary>
		private int newSaveimportPattern = 0;

		private bool _isCalc = false;

		/// <summary>インポート形式の確認ボタンを呼び出しているかどうかを取得する</summary>
		public bool IsCalc
		{
			get { return _isCalc;}
			set { _isCalc = value;}
		}

		/// <summary>
		/// フィールドマッピング前の段階でインポートエラーが発生したかどうか
		/// </summary>
		private bool _isImportErrorFirst = false;
		/// <summary>フィールドマッピング前の段階でインポートエラーが発生したかどうか
		/// </summary>
		public bool IsImportErrorFirst
		{
			// CheckInputData resets this to false on page 6 and may set it to true there. When
			// true, page 7 is titled as a pattern save page instead of an import-complete page.
			get { return _isImportErrorFirst;}
			set { _isImportErrorFirst = value;}
		}

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Initializes a new instance of the FormTextIO3 class.
		/// </summary>
		public FormTextIO3()
		{
			// Only builds the designer layout. The page controls, textImportManager, D and M stay
			// null, so the wizard logic depends on the other constructor.
			InitializeComponent();
		}

		/// <summary>
		/// Initializes a new instance of the FormTextIO3 class.
		/// </summary>
		/// <param name="inputType_"></param>
		/// <param name="D_"></param>
		/// <param name="M_"></param>
		/// <param name="form_"></param>
		public FormTextIO3(TextImportManager.InputType inputType_, DataManager	D_, MessageManager M_, FormMain	form_)
		{
			InitializeComponent();

			this.mainForm = form_;
			this.D = D_;
			this.M = M_;
			// The manager takes two integers read from D, the second cast to SamePersonJudgeType.
			// For some import types, Save2 later writes SamePersonJudge back under the same
			// TSAMEPERSONJUDGE key.
			this.textImportManager = new TextImportManager(D["KKIHON_T_1_1_21"].I, (TextImportManager.SamePersonJudgeType)D[TextImportManager.TSAMEPERSONJUDGE].I);
			// ImportType must be set before SetVisibleControl(1) below, because every page choice
			// and step title branches on it.
			this.textImportManager.ImportType = inputType_;

			// These fields are still null after InitializeComponent, so each block runs once and
			// creates its page with a reference to this form.
			if(this.userControl1 == null)
			{
				this.userControl1 = new UserControl1(this);
				this.userControl1.Dock = System.Windows.Forms.DockStyle.Fill;
				this.userControl1.Parent = this.panelCenter;
			}

			if(this.userControl2 == null)
			{
				this.userControl2 = new UserControl2(this);
				this.userControl2.Dock = System.Windows.Forms.DockStyle.Fill;
				this.userControl2.Parent = this.panelCenter;
			}
			if(this.userControl2_2 == null)
			{
				this.userControl2_2 = new UserControl2_2(this);
				this.userControl2_2.Dock = System.Windows.Forms.DockStyle.Fill;
				this.userControl2_2.Parent = this.panelCenter;
			}
			if(this.userControl3 == null)
			{
				this.userControl3 = new UserControl3(this);
				this.userControl3.Dock = System.Windows.Forms.DockStyle.Fill;
				this.userControl3.Parent = this.panelCenter;
			}
			if(this.userControl4 == null)
			{
				this.userControl4 = new UserControl4(this);
				this.userControl4.Dock = System.Windows.Forms.DockStyle.Fill;
				this.userControl4.Parent = this.panelCenter;
			}
			if(this.userControl5 == null)
			{
				this.userControl5 = new UserControl5(this);
				this.userControl5.Dock = System.Windows.Forms.DockStyle.Fill;
				this.userControl5.Parent = this.panelCenter;
			}
			if(this.userControl6 == null)
			{
				this.userControl6 = new UserControl6(this);
				this.userControl6.Dock = System.Windows.Forms.DockStyle.Fill;
				this.userControl6.Parent = this.panelCenter;
			}
			if(this.userControl7 == null)
			{
				// userControl7, the page shown for an unchanged pattern, is the only page created
				// without a reference to this form.
				this.userControl7 = new UserControl7();
				this.userControl7.Dock = System.Windows.Forms.DockStyle.Fill;
				this.userControl7.Parent = this.panelCenter;
			}
			if(this.userControl7_1 == null)
			{
				this.userControl7_1 = new UserControl7_1(this);
				this.userControl7_1.Dock = System.Windows.Forms.DockStyle.Fill;
				this.userControl7_1.Parent = this.panelCenter;
			}
			if(this.userControl7_2 == null)
			{
				this.userControl7_2 = new UserControl7_2(this);
				this.userControl7_2.Dock = System.Windows.Forms.DockStyle.Fill;
				this.userControl7_2.Parent = this.panelCenter;
			}
			if(this.userControl7_3 == null)
			{
				this.userControl7_3 = new UserControl7_3(this);
				this.userControl7_3.Dock = System.Windows.Forms.DockStyle.Fill;
				this.userControl7_3.Parent = this.panelCenter;
			}
			if(this.userControl8 == null)
			{
				this.userControl8 = new UserControl8(this);
				this.userControl8.Dock = System.Windows.Forms.DockStyle.Fill;
				this.userControl8.Parent = this.panelCenter;
			}
			if(this.userControl9 == null)
			{
				this.userControl9 = new UserControl9(this);
				this.userControl9.Dock = System.Windows.Forms.DockStyle.Fill;
				this.userControl9.Parent = this.panelCenter;
			}
			if(this.userControl10 == null)
			{
				this.userControl10 = new UserControl10(this);
				this.userControl10.Dock = System.Windows.Forms.DockStyle.Fill;
				this.userControl10.Parent = this.panelCenter;
			}

			if(this.userControl11 == null)
			{
				this.userControl11 = new UserControl11(this);
				this.userControl11.Dock = System.Windows.Forms.DockStyle.Fill;
				this.userControl11.Parent = this.panelCenter;
			}

			if(this.userControl12 == null)
			{
				this.userControl12 = new UserControl12(this);
				this.userControl12.Dock = System.Windows.Forms.DockStyle.Fill;
				this.userControl12.Parent = this.panelCenter;
			}

			//ツールヒント追加
			base.SetTooltip((Control)userControl1.radioButton1, "CSV形式（カンマ区切り）のファイルを読込みます", "CSV形式");
			base.SetTooltip((Control)userControl1.radioButton2, "テキスト形式（タブ区切り）のファイルを読込みます", "テキスト形式");

			base.SetTooltip((Control)userControl10.radioButton1, "CSV形式（カンマ区切り）のファイルを読込みます", "CSV形式");
			base.SetTooltip((Control)userControl10.radioButton2, "テキスト形式（タブ区切り）のファイルを読込みます", "テキスト形式");

			base.SetTooltip((Control)userControl11.radioButton1, "CSV形式（カンマ区切り）のファイルを読込みます", "CSV形式");
			base.SetTooltip((Control)userControl11.radioButton2, "テキスト形式（タブ区切り）のファイルを読込みます", "テキスト形式");

			base.SetTooltip((Control)this.buttonCancel, "画面を閉じます", "キャンセル");
			base.SetTooltip((Control)this.buttonNext, "次のステップへ進みます", "次へ");
			base.SetTooltip((Control)this.buttonBack, "１つ前のステップに戻ります", "戻る");
			base.SetTooltip((Control)this.buttonHelp, "ヘルプを表示します", "ヘルプ");
			base.SetTooltip((Control)this.ultraButton1, "登録されているインポート形式の内容を確認できます", "形式の確認");
			// Tooltip display as a whole follows the shared configuration setting, applied after
			// all tooltips above are registered.
			base.SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
			// Called directly rather than through PageNO, so beforePageNo keeps its initial value;
			// pageNo is already 1.
			this.SetVisibleControl(1);

			// The click handler closes the form without saving. SetVisibleControl decides when
			// this button becomes the CancelButton.
			this.dummyButton = new System.Windows.Forms.Button();
			this.dummyButton.Click += new System.EventHandler(this.dummyButton_Click);
		}

		private void dummyButton_Click(object sender, System.EventArgs e)
		{
			// Closes without calling Save or Save2, unlike buttonCancel_Click.
			this.Close();
		}

		/// <summary>
		///  画面デザイン読込前の状態の時の処理を実行する
		/// </summary>
		protected override void BeforeLoadFormSetting()
		{
			//最小サイズを変更
			base.BeforeLoadFormSetting();
			// Minimum and current size are both set to 780 by 610, the same minimum the designer
			// sets.
			Utility.FormMinimumSizeChange(this,new Size(780, 610));
			Utility.FormSizeChange(this, new Size(780, 610));

		}

		/// <summary>
		/// Shows the page for pageNo_ and adapts the surrounding controls: the message bar text,
		/// the Next caption and tooltip, whether Back and the format-check button ultraButton1 are
		/// visible, and the default buttons. The PageNO setter calls it, and the constructor calls
		/// it once. Exceptions are swallowed, so a failure leaves a partly updated screen rather
		/// than an error.
		/// </summary>
		private void SetVisibleControl(short pageNo_)
		{
			try
			{
				// All sixteen pages are hidden first, so each case only shows its own page. A page
				// number outside 1 to 10 therefore leaves the centre panel empty.
				this.userControl7_3.Visible
				
				= this.userControl7_2.Visible
				
				= this.userControl7_1.Visible
				
				= this.userControl1.Visible
				
				= this.userControl2.Visible
				= this.userControl2_2.Visible
				= this.userControl3.Visible
				= this.userControl4.Visible
				= this.userControl5.Visible
				= this.userControl6.Visible
				= this.userControl7.Visible
				= this.userControl8.Visible
				= this.userControl9.Visible

				= this.userControl10.Visible

				= this.userControl11.Visible

				= this.userControl12.Visible

				= false;

				//ステップラベルの色を変更
				this.StepLabelColorSet(pageNo_);

				// Each case fetches this for the button whose tooltip that page rewrites: Next on
				// pages 1 to 6, Cancel on pages 7 to 10.
				Infragistics.Win.UltraWinToolTip.UltraToolTipInfo  ti;

				switch(pageNo_)
				{
					case 1:
						// Page 1 differs by type. Salary and bonus data show userControl10 (file
						// format), per-payment input shows userControl11, and every other type
						// shows userControl1.
						if(this.textImportManager.ImportType == TextImportManager.InputType.給与データ 
							|| this.textImportManager.ImportType == TextImportManager.InputType.賞与データ)
						{
							ultraLabelMessage.Text = "　　"  + "ファイル形式の選択";
							buttonNext.Text = "次へ(&N)";
						    
							ti = this.ultraToolTipManagerBase.GetUltraToolTip((Control)this.buttonNext);
							ti.ToolTipTitle = "次へ";
							ti.ToolTipText = "次のステップへ進みます";

							buttonBack.Hide();
							this.ultraButton1.Hide();

							userControl10.Visible = true;
							userControl10.Focus();

							userControl10.ShowInitialPanel();
						}
						else if(this.textImportManager.ImportType == TextImportManager.InputType.支払毎入力)
						{
							ultraLabelMessage.Text = "　　"  + "インポートファイルの指定";
							buttonNext.Text = "次へ(&N)";
						    
							ti = this.ultraToolTipManagerBase.GetUltraToolTip((Control)this.buttonNext);
							ti.ToolTipTitle = "次へ";
							ti.ToolTipText = "次のステップへ進みます";

							buttonBack.Hide();
							this.ultraButton1.Hide();

							userControl11.Visible = true;
							userControl11.Focus();

							userControl11.ShowInitialPanel();
						}
						else
						{
							ultraLabelMessage.Text = "　　"  + "インポートファイルの指定";
							buttonNext.Text = "次へ(&N)";
						    
							ti = this.ultraToolTipManagerBase.GetUltraToolTip((Control)this.buttonNext);
							ti.ToolTipTitle = "次へ";
							ti.ToolTipText = "次のステップへ進みます";

							buttonBack.Hide();
							this.ultraButton1.Hide();

							userControl1.Visible = true;
							userControl1.Focus();

							userControl1.ShowInitialPanel();
						}
						break;
					case 2:
						// For salary and bonus, page 2 is the file page for that type
						// (userControl8 or userControl9). Other types go straight to pattern
						// selection on userControl2, where the format-check button is shown.
						if(this.textImportManager.ImportType == TextImportManager.InputType.給与データ
							|| this.textImportManager.ImportType == TextImportManager.InputType.賞与データ)
						{
							ultraLabelMessage.Text = "　　"  + "インポートファイルの指定";
							buttonNext.Text = "次へ(&N)";
						    
							ti = this.ultraToolTipManagerBase.GetUltraToolTip((Control)this.buttonNext);
							ti.ToolTipTitle = "次へ";
							ti.ToolTipText = "次のステップへ進みます";

							buttonBack.Show();
							this.ultraButton1.Hide();

							if(this.textImportManager.ImportType == TextImportManager.InputType.給与データ)
							{
								userControl8.Visible = true;
								userControl8.Focus();
								
								userControl8.ShowInitialPanel();
							}
							else
							{
								userControl9.Visible = true;
								userControl9.Focus();
								
								userControl9.ShowInitialPanel();
							}
						}
						else
						{
							ultraLabelMessage.Text = "　　"  +  "インポート形式の選択";
							buttonNext.Text = "次へ(&N)";
						    
							ti = this.ultraToolTipManagerBase.GetUltraToolTip((Control)this.buttonNext);
							ti.ToolTipTitle = "次へ";
							ti.ToolTipText = "次のステップへ進みます";

							buttonBack.Show();
							this.ultraButton1.Show();

							userControl2.Visible = true;
							userControl2.Focus();

							userControl2.ShowInitialPanel();

							//パターンEDIT画面に再度遷移したときは必ず値を初期化する
							userControl6.IsFirstTransition = true;
						}
						break;
					case 3:
						// Salary and bonus reach pattern selection one page later, on
						// userControl2_2. The other types are already at the heading-row page,
						// userControl4.
						if(this.textImportManager.ImportType == TextImportManager.InputType.給与データ
							|| this.textImportManager.ImportType == TextImportManager.InputType.賞与データ)
						{
							ultraLabelMessage.Text = "　　"  +  "インポート形式の選択";
							buttonNext.Text = "次へ(&N)";
						    
							ti = this.ultraToolTipManagerBase.GetUltraToolTip((Control)this.buttonNext);
							ti.ToolTipTitle = "次へ";
							ti.ToolTipText = "次のステップへ進みます";

							buttonBack.Show();
							this.ultraButton1.Show();

							userControl2_2.Visible = true;
							userControl2_2.Focus();

							userControl2_2.ShowInitialPanel();

							//パターンEDIT画面に再度遷移したときは必ず値を初期化する
							userControl6.IsFirstTransition = true;
						}
						else
						{
							ultraLabelMessage.Text = "　　"  +  "見出し行の指定";
							buttonNext.Text = "次へ(&N)";

							ti = this.ultraToolTipManagerBase.GetUltraToolTip((Control)this.buttonNext);
							ti.ToolTipTitle = "次へ";
							ti.ToolTipText = "次のステップへ進みます";

							buttonBack.Show();
							this.ultraButton1.Hide();

							userControl4.Visible = true;
							userControl4.Focus();

							userControl4.ShowInitialPanel();
						}
						break;
					case 4:
						// Salary and bonus reach the heading-row page here. Per-payment input
						// shows userControl12 and the remaining types show userControl3, both
						// under the input-format caption.
						if(this.textImportManager.ImportType == TextImportManager.InputType.給与データ
							|| this.textImportManager.ImportType == TextImportManager.InputType.賞与データ)
						{
							ultraLabelMessage.Text = "　　"  + "見出し行の指定";
							buttonNext.Text = "次へ(&N)";
						    
							ti = this.ultraToolTipManagerBase.GetUltraToolTip((Control)this.buttonNext);
							ti.ToolTipTitle = "次へ";
							ti.ToolTipText = "次のステップへ進みます";

							buttonBack.Show();
							this.ultraButton1.Hide();

							userControl4.Visible = true;
							userControl4.Focus();

							userControl4.ShowInitialPanel();
						}
						else if(this.textImportManager.ImportType == TextImportManager.InputType.支払毎入力)
						{
							ultraLabelMessage.Text = "　　"  +  "入力形式の選択";
							buttonNext.Text = "次へ(&N)";
						    
							ti = this.ultraToolTipManagerBase.GetUltraToolTip((Control)this.buttonNext);
							ti.ToolTipTitle = "次へ";
							ti.ToolTipText = "次のステップへ進みます";

							buttonBack.Show();
							this.ultraButton1.Hide();

							userControl12.Visible = true;
							userControl12.Focus();

							userControl12.ShowInitialPanel();
						}
						else
						{
							ultraLabelMessage.Text = "　　"  +  "入力形式の選択";
							buttonNext.Text = "次へ(&N)";
						    
							ti = this.ultraToolTipManagerBase.GetUltraToolTip((Control)this.buttonNext);
							ti.ToolTipTitle = "次へ";
							ti.ToolTipText = "次のステップへ進みます";

							buttonBack.Show();
							this.ultraButton1.Hide();

							userControl3.Visible = true;
							userControl3.Focus();

							userControl3.ShowInitialPanel();
						}
						break;
					// From page 5 on, every import type shares the same pages: userControl6 here
					// and userControl5 on page 6.
					case 5:
						ultraLabelMessage.Text = "　　"  +  "データ範囲の指定";
						buttonNext.Text = "次へ(&N)";
				    
						ti = this.ultraToolTipManagerBase.GetUltraToolTip((Control)this.buttonNext);
						ti.ToolTipTitle = "次へ";
						ti.ToolTipText = "次のステップへ進みます";

						buttonBack.Show();
						this.ultraButton1.Hide();

						userControl6.Visible = true;
						userControl6.Focus();

						userControl6.ShowInitialPanel();

						break;
					// Last input page. Next is relabelled as the start button, because leaving
					// this page goes through the final checks in CheckInputData and on to a finish
					// page.
					case 6:
						ultraLabelMessage.Text = "　　" + "項目の割り当て";
						buttonNext.Text = "開始(&S)";
				    
						ti = this.ultraToolTipManagerBase.GetUltraToolTip((Control)this.buttonNext);
						ti.ToolTipTitle = "開始";
						ti.ToolTipText = "読込を開始します";

						buttonBack.Show();
						this.ultraButton1.Hide();

						userControl5.Visible = true;
						userControl5.Focus();

						userControl5.ShowInitialPanel();

						break;
					// Page 7 follows a new pattern (InputPatern 0), and its header depends on
					// whether the page 6 check failed. Pages 7 to 10 hide Next and Back, so only
					// Cancel, now labelled as finish, leads on.
					case 7:
						if(this._isImportErrorFirst)
						{
							ultraLabelMessage.Text = "　　" + "インポート形式の保存";
						}
						else
						{
							ultraLabelMessage.Text = "　　" + "インポート完了";
						}
						this.buttonCancel.Text = "終了(&X)";

						ti = this.ultraToolTipManagerBase.GetUltraToolTip((Control)this.buttonCancel);
						ti.ToolTipTitle = "終了";
						ti.ToolTipText = "インポートを終了します";

						this.buttonNext.Hide();
						this.buttonBack.Hide();

						this.userControl7_1.Visible = true;
						this.userControl7_1.Focus();

						// Enter now triggers buttonCancel, which saves for this page and closes,
						// while Escape goes to dummyButton.
						this.AcceptButton = buttonCancel;
						this.CancelButton = dummyButton;

						break;
					// Page 8 is reached for types other than salary and bonus when a stored
					// pattern was changed. The radioButton1 of userControl7_2 later decides in
					// buttonCancel_Click whether that pattern is overwritten.
					case 8:
						ultraLabelMessage.Text = "　　" + "インポート完了";
						this.buttonCancel.Text = "終了(&X)";

						ti = this.ultraToolTipManagerBase.GetUltraToolTip((Control)this.buttonCancel);
						ti.ToolTipTitle = "終了";
						ti.ToolTipText = "インポートを終了します";

						this.buttonNext.Hide();
						this.buttonBack.Hide();

						this.userControl7_2.Visible = true;
						this.userControl7_2.Focus();

						this.AcceptButton = buttonCancel;
						this.CancelButton = dummyButton;

						break;
					// Page 9 is reached when a stored pattern was used unchanged. It also hides
					// the format-check button, and the finish button only stores the pattern
					// number through Save2.
					case 9:
						ultraLabelMessage.Text = "　　" + "インポート完了";
						this.buttonCancel.Text = "終了(&X)";

						ti = this.ultraToolTipManagerBase.GetUltraToolTip((Control)this.buttonCancel);
						ti.ToolTipTitle = "終了";
						ti.ToolTipText = "インポートを終了します";

						this.buttonNext.Hide();
						this.buttonBack.Hide();
						this.ultraButton1.Hide();

						this.userControl7.Visible = true;
						this.userControl7.Focus();

						this.AcceptButton = buttonCancel;
						this.CancelButton = dummyButton;

						break;
					// Page 10 replaces page 8 for salary and bonus data. userControl7_3 offers
					// overwrite, no save, or saving to a new slot.
					case 10:
						ultraLabelMessage.Text = "　　" + "インポート完了";
						this.buttonCancel.Text = "終了(&X)";

						ti = this.ultraToolTipManagerBase.GetUltraToolTip((Control)this.buttonCancel);
						ti.ToolTipTitle = "終了";
						ti.ToolTipText = "インポートを終了します";

						this.buttonNext.Hide();
						this.buttonBack.Hide();

						this.userControl7_3.Visible = true;
						this.userControl7_3.Focus();

						this.AcceptButton = buttonCancel;
						this.CancelButton = dummyButton;

						break;
				}
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Highlights one of five step labels in green and fills all five with titles from
		/// GetTitle, sliding the window of titles as the page number grows. All labels are first
		/// reset to grey so only one stays highlighted.
		/// </summary>
		private void StepLabelColorSet(int pageNo_)
		{
			try
			{
				//色をデフォルトに戻す
				this.ultraLabel1.Appearance.BackColor = Color.DimGray;
				this.ultraLabel1.Appearance.BackColor2 = Color.Silver;
				this.ultraLabel1.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
		
				this.ultraLabel2.Appearance.BackColor = Color.DimGray;
				this.ultraLabel2.Appearance.BackColor2 = Color.Silver;
				this.ultraLabel2.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
		
				this.ultraLabel3.Appearance.BackColor = Color.DimGray;
				this.ultraLabel3.Appearance.BackColor2 = Color.Silver;
				this.ultraLabel3.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
		
				this.ultraLabel4.Appearance.BackColor = Color.DimGray;
				this.ultraLabel4.Appearance.BackColor2 = Color.Silver;
				this.ultraLabel4.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
		
				this.ultraLabel5.Appearance.BackColor = Color.DimGray;
				this.ultraLabel5.Appearance.BackColor2 = Color.Silver;
				this.ultraLabel5.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;

				switch(pageNo_)
				{
					case 1:
						//色を設定
						this.ultraLabel1.Appearance.BackColor = Color.ForestGreen;
						this.ultraLabel1.Appearance.BackColor2 = Color.Lime;
						this.ultraLabel1.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;

						//文字列を変更
						this.ultraLabel1.Text = this.GetTitle(1);
						this.ultraLabel2.Text = this.GetTitle(2);
						this.ultraLabel3.Text = this.GetTitle(3);
						this.ultraLabel4.Text = this.GetTitle(4);
						this.ultraLabel5.Text = this.GetTitle(5);

						break;
					case 2:
						//色を設定
						this.ultraLabel2.Appearance.BackColor = Color.ForestGreen;
						this.ultraLabel2.Appearance.BackColor2 = Color.Lime;
						this.ultraLabel2.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;

						//文字列を変更
						this.ultraLabel1.Text = this.GetTitle(1);
						this.ultraLabel2.Text = this.GetTitle(2);
						this.ultraLabel3.Text = this.GetTitle(3);
						this.ultraLabel4.Text = this.GetTitle(4);
						this.ultraLabel5.Text = this.GetTitle(5);

						break;
					// For pages 3 to 5 the middle label is current and shows titles pageNo_-2 to
					// pageNo_+2. For page 4 that is titles 2, 3, 4, 5 and 6, with ultraLabel3 on
					// title 4.
					case 3:
					case 4:
					case 5:
						//色を設定
						this.ultraLabel3.Appearance.BackColor = Color.ForestGreen;
						this.ultraLabel3.Appearance.BackColor2 = Color.Lime;
						this.ultraLabel3.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;

						//文字列を変更
						this.ultraLabel1.Text = this.GetTitle(pageNo_ - 2);
						this.ultraLabel2.Text = this.GetTitle(pageNo_ - 1);
						this.ultraLabel3.Text = this.GetTitle(pageNo_);
						this.ultraLabel4.Text = this.GetTitle(pageNo_ + 1);
						this.ultraLabel5.Text = this.GetTitle(pageNo_ + 2);
						
						break;
					// The window stops moving here: titles 3 to 7, with ultraLabel4 current.
					case 6:
						//色を設定
						this.ultraLabel4.Appearance.BackColor = Color.ForestGreen;
						this.ultraLabel4.Appearance.BackColor2 = Color.Lime;
						this.ultraLabel4.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;

						//文字列を変更
						this.ultraLabel1.Text = this.GetTitle(3);
						this.ultraLabel2.Text = this.GetTitle(4);
						this.ultraLabel3.Text = this.GetTitle(5);
						this.ultraLabel4.Text = this.GetTitle(6);
						this.ultraLabel5.Text = this.GetTitle(7);

						break;
					// Every finish page highlights the last label after titles 3 to 6. GetTitle
					// returns the same completion text for pages 7 to 10.
					case 7:
					case 8:
					case 9:
					case 10:
						//色を設定
						this.ultraLabel5.Appearance.BackColor = Color.ForestGreen;
						this.ultraLabel5.Appearance.BackColor2 = Color.Lime;
						this.ultraLabel5.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;

						//文字列を変更
						this.ultraLabel1.Text = this.GetTitle(3);
						this.ultraLabel2.Text = this.GetTitle(4);
						this.ultraLabel3.Text = this.GetTitle(5);
						this.ultraLabel4.Text = this.GetTitle(6);
						this.ultraLabel5.Text = this.GetTitle(pageNo_);
					
						break;
				}
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Returns the two-line step title for a page number. Titles for pages 1 to 4 follow the
		/// same type-dependent order as SetVisibleControl, and any number outside 1 to 10 gives an
		/// empty string.
		/// </summary>
		private string GetTitle(int pageNo_)
		{
			string	ret = "";

			switch(pageNo_)
			{
				case 1:
					if(this.textImportManager.ImportType == TextImportManager.InputType.給与データ 
						|| this.textImportManager.ImportType == TextImportManager.InputType.賞与データ)
					{
						ret = "ファイル" + Environment.NewLine + "形式の選択";
					}
					else
					{
						ret = "ファイル" + Environment.NewLine + "の指定";
					}
					break;
				case 2:
					if(this.textImportManager.ImportType == TextImportManager.InputType.給与データ 
						|| this.textImportManager.ImportType == TextImportManager.InputType.賞与データ)
					{
						ret = "ファイル" + Environment.NewLine + "の指定";
					}
					else
					{
						ret = "インポート" + Environment.NewLine + "形式の選択";
					}
					break;
				case 3:
					if(this.textImportManager.ImportType == TextImportManager.InputType.給与データ
						|| this.textImportManager.ImportType == TextImportManager.InputType.賞与データ)
					{
						ret = "インポート" + Environment.NewLine + "形式の選択";
					}
					else
					{
						ret = "見出し行" + Environment.NewLine + "の指定";
					}
					break;
				case 4:
					if(this.textImportManager.ImportType == TextImportManager.InputType.給与データ
						|| this.textImportManager.ImportType == TextImportManager.InputType.賞与データ)
					{
						ret = "見出し行" + Environment.NewLine + "の指定";
					}
					else
					{
						ret = "入力形式" + Environment.NewLine + "の選択";
					}
					break;
				case 5:
					ret = "データ範囲" + Environment.NewLine + "の指定";
					break;
				case 6:
					ret = "項目の" + Environment.NewLine + "割り当て";
					break;
				case 7:
				case 8:
				case 9:
				case 10:
					ret = "インポート" + Environment.NewLine + "完了";
					break;
			}

			return	ret;
		}

		/// <summary>
		/// Validates the page being left and prepares the next one by calling its ShowInitialPanel;
		/// returns true only when Next may advance. SetVisibleControl calls the next page's
		/// ShowInitialPanel again once PageNO changes. On page 6 it runs userControl5's mapping and
		/// input checks. Any exception returns false, so the wizard stays on the current page.
		/// </summary>
		private bool CheckInputData(short pagelNo_)
		{
			try
			{
				switch(pagelNo_)
				{
					// Mirrors the page 1 branches of SetVisibleControl: each type's first page is
					// checked, then the next page for that type is prepared.
					case 1:
						if(this.textImportManager.ImportType == TextImportManager.InputType.給与データ 
							|| this.textImportManager.ImportType == TextImportManager.InputType.賞与データ)
						{
							if(this.userControl10.CheckInputData())
							{
								if(textImportManager.ImportType == TextImportManager.InputType.給与データ)
								{
									this.userControl8.ShowInitialPanel();
								}
								else
								{
									this.userControl9.ShowInitialPanel();
								}

								return true;
							}	
						}
						else if(this.textImportManager.ImportType == TextImportManager.InputType.支払毎入力)
						{
							if(this.userControl11.CheckInputData())
							{
								this.userControl2.ShowInitialPanel();
								// The format-check button follows GetIsKeishikiButton of the
								// pattern page just prepared.
								this.ultraButton1.Enabled = this.userControl2.GetIsKeishikiButton();
								return true;
							}
						}
						else
						{
							if(this.userControl1.CheckInputData())
							{
								this.userControl2.ShowInitialPanel();
								this.ultraButton1.Enabled = this.userControl2.GetIsKeishikiButton();
								return true;
							}
						}
						return false;
					// Salary and bonus leave their file page for userControl2_2. Other types leave
					// userControl2 and prepare the heading-row page.
					case 2:
						if(this.textImportManager.ImportType == TextImportManager.InputType.給与データ)
						{
							if(this.userControl8.CheckInputData())
							{
								this.userControl2_2.ShowInitialPanel();
								this.ultraButton1.Enabled = this.userControl2_2.GetIsKeishikiButton();
								return true;
							}
						}
						else if(this.textImportManager.ImportType == TextImportManager.InputType.賞与データ)
						{
							if(this.userControl9.CheckInputData())
							{
								this.userControl2_2.ShowInitialPanel();
								this.ultraButton1.Enabled = this.userControl2_2.GetIsKeishikiButton();
								return true;
							}
						}
						else
						{
							if(this.userControl2.CheckInputData())
							{
								this.userControl4.ShowInitialPanel();
								return true;
							}
						}
						return false;
					// Salary and bonus leave the pattern page for the heading-row page; other
					// types leave the heading-row page for userControl3.
					case 3:
						if(this.textImportManager.ImportType == TextImportManager.InputType.給与データ
							|| this.textImportManager.ImportType == TextImportManager.InputType.賞与データ)
						{
							if(this.userControl2_2.CheckInputData())
							{
								this.userControl4.ShowInitialPanel();
								return true;
							}
						}
						else
						{
							if(this.userControl4.CheckInputData())
							{
								this.userControl3.ShowInitialPanel();
								return true;
							}
						}
						return false;
					// The three page-4 variants all lead to the data-range page, userControl6.
					case 4:
						if(this.textImportManager.ImportType == TextImportManager.InputType.給与データ
							|| this.textImportManager.ImportType == TextImportManager.InputType.賞与データ)
						{
							if(this.userControl4.CheckInputData())
							{
								this.userControl6.ShowInitialPanel();
								return true;
							}
						}
						else if(this.textImportManager.ImportType == TextImportManager.InputType.支払毎入力)
						{
							if(this.userControl12.CheckInputData())
							{
								this.userControl6.ShowInitialPanel();
								return true;
							}
						}
						else
						{
							if(this.userControl3.CheckInputData())
							{
								this.userControl6.ShowInitialPanel();
								return true;
							}
						}
						return false;
					case 5:
						if(this.userControl6.CheckInputData())
						{
							this.userControl5.ShowInitialPanel();
							return true;
						}
						return false;
					// Final page: clears the early-error flag, then requires both CheckKeyMapping
					// and CheckInputData of userControl5 to pass.
					case 6:
						this.buttonNext.Focus();//エラーの場合にメッセージが実行されるので、textEditor1のleaveイベントが２回発生するのを抑制する
						this._isImportErrorFirst = false;
						if(this.userControl5.CheckKeyMapping())
						{
							if(this.userControl5.CheckInputData())
							{
								// After a successful check, the main window's MDI children are
								// redrawn before a finish page is prepared.
								this.mainForm.RedrawMDIChildren();

								// InputPatern 0 means no stored pattern was picked, so
								// userControl7_1 is prepared to save one. Otherwise a finish page
								// is prepared only if IsChangePattern finds a difference, matching
								// the jump in buttonNext_Click.
								if(this.textImportManager.InputPatern == 0)
								{
									//新規登録
									this.userControl7_1.ShowInitialPanel(NewSaveimportPattern);
								}
								else
								{
									if(this.IsChangePattern())
									{
										if(this.textImportManager.ImportType == TextImportManager.InputType.給与データ 
											|| this.textImportManager.ImportType == TextImportManager.InputType.賞与データ)
										{
											this.userControl7_3.ShowInitialPanel(NewSaveimportPattern);
										}
										else
										{
											this.userControl7_2.ShowInitialPanel();
										}
									}
									else
									{
										//パターン変更なし
									}
								}

								return true;
							}
							else
							{
								// When the final check fails with a new pattern, the flag is set
								// and true is returned. Next still moves to page 7, whose header
								// then reads as a pattern save. With a stored pattern the form
								// closes instead.
								if(this.textImportManager.InputPatern == 0)
								{
									this._isImportErrorFirst = true;
									this.userControl7_1.ShowInitialPanel(NewSaveimportPattern);
									return true;
								}
								else
								{
									this.Close();
								}
							}
						}

						// Reached when CheckKeyMapping fails or after Close, so no page change
						// follows.
						return false;
					case 7:
						//終了
						return true;
					case 8:
						//終了
						return true;
					case 9:
						//終了
						return true;
					case 10:
						//終了
						return true;
					// Finish pages and unknown numbers always pass; buttonNext_Click still stops
					// at MAX_PAGENO.
					default:
						return true;
				}
			}
			catch(Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// ClearFileNames
		/// </summary>
		public void ClearFileNames()
		{
			// Clears file names on both the salary and the bonus file pages; errors are ignored.
			try
			{
				this.userControl8.ClearFileNames();
				this.userControl9.ClearFileNames();
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Picks the configuration slot that a new pattern is saved into, from ImportType and
		/// NewSaveimportPattern. Salary and bonus have six slots and the other listed types three.
		/// A number without a slot, such as 0, or 4 for 社員情報, yields a fresh empty
		/// HoteiImportPattern. For example, 賞与データ with NewSaveimportPattern 5 returns
		/// Setting.HoteiSetting.Syoyo5.
		/// </summary>
		private Hand.Fendevio.MahoujinCommon2.HoteiImportPattern GetNewSavePattern()
		{
			Hand.Fendevio.MahoujinCommon2.HoteiImportPattern ret_ = new Hand.Fendevio.MahoujinCommon2.HoteiImportPattern();
			try
			{
				switch(this.textImportManager.ImportType)
				{
					case TextImportManager.InputType.社員情報:
						// The number is matched as its decimal string, so 2 matches case "2".
						switch(NewSaveimportPattern.ToString())
						{
							case "1":
								ret_ = ConfigManager.GetInstance().Setting.HoteiSetting.Syain1;
								break;
							case "2":
								ret_ = ConfigManager.GetInstance().Setting.HoteiSetting.Syain2;
								break;
							case "3":
								ret_ = ConfigManager.GetInstance().Setting.HoteiSetting.Syain3;
								break;
							default:
								ret_ = new HoteiImportPattern();
								break;
						}
						break;
					case TextImportManager.InputType.市町村情報:
						switch(NewSaveimportPattern.ToString())
						{
							case "1":
								ret_ = ConfigManager.GetInstance().Setting.HoteiSetting.Sityou1;
								break;
							case "2":
								ret_ = ConfigManager.GetInstance().Setting.HoteiSetting.Sityou2;
								break;
							case "3":
								ret_ = ConfigManager.GetInstance().Setting.HoteiSetting.Sityou3;
								break;
							default:
								ret_ = new HoteiImportPattern();
								break;
						}
						break;
					case TextImportManager.InputType.受給者情報:
						switch(NewSaveimportPattern.ToString())
						{
							case "1":
								ret_ = ConfigManager.GetInstance().Setting.HoteiSetting.Jukyu1;
								break;
							case "2":
								ret_ = ConfigManager.GetInstance().Setting.HoteiSetting.Jukyu2;
								break;
							case "3":
								ret_ = ConfigManager.GetInstance().Setting.HoteiSetting.Jukyu3;
								break;
							default:
								ret_ = new HoteiImportPattern();
								break;
						}
						break;
					case TextImportManager.InputType.不動産情報:
						switch(NewSaveimportPattern.ToString())
						{
							case "1":
								ret_ = ConfigManager.GetInstance().Setting.HoteiSetting.Fudou1;
								break;
							case "2":
								ret_ = ConfigManager.GetInstance().Setting.HoteiSetting.Fudou2;
								break;
							case "3":
								ret_ = ConfigManager.GetInstance().Setting.HoteiSetting.Fudou3;
								break;
							default:
								ret_ = new HoteiImportPattern();
								break;
						}
						break;
					case TextImportManager.InputType.賞与データ:
						switch(NewSaveimportPattern.ToString())
						{
							case "1":
								ret_ = ConfigManager.GetInstance().Setting.HoteiSetting.Syoyo1;
								break;
							case "2":
								ret_ = ConfigManager.GetInstance().Setting.HoteiSetting.Syoyo2;
								break;
							case "3":
								ret_ = ConfigManager.GetInstance().Setting.HoteiSetting.Syoyo3;
								break;
							case "4":
								ret_ = ConfigManager.GetInstance().Setting.HoteiSetting.Syoyo4;
								break;
							case "5":
								ret_ = ConfigManager.GetInstance().Setting.HoteiSetting.Syoyo5;
								break;
							case "6":
								ret_ = ConfigManager.GetInstance().Setting.HoteiSetting.Syoyo6;
								break;
							default:
								ret_ = new HoteiImportPattern();
								break;
						}
						break;
					case TextImportManager.InputType.給与データ:
						switch(NewSaveimportPattern.ToString())
						{
							case "1":
								ret_ = ConfigManager.GetInstance().Setting.HoteiSetting.Kyuyo1;
								break;
							case "2":
								ret_ = ConfigManager.GetInstance().Setting.HoteiSetting.Kyuyo2;
								break;
							case "3":
								ret_ = ConfigManager.GetInstance().Setting.HoteiSetting.Kyuyo3;
								break;
							case "4":
								ret_ = ConfigManager.GetInstance().Setting.HoteiSetting.Kyuyo4;
								break;
							case "5":
								ret_ = ConfigManager.GetInstance().Setting.HoteiSetting.Kyuyo5;
								break;
							case "6":
								ret_ = ConfigManager.GetInstance().Setting.HoteiSetting.Kyuyo6;
								break;
							default:
								ret_ = new HoteiImportPattern();
								break;
						}
						break;
					case TextImportManager.InputType.支払毎入力:
						switch(NewSaveimportPattern.ToString())
						{
							case "1":
								ret_ = ConfigManager.GetInstance().Setting.HoteiSetting.Gotran1;
								break;
							case "2":
								ret_ = ConfigManager.GetInstance().Setting.HoteiSetting.Gotran2;
								break;
							case "3":
								ret_ = ConfigManager.GetInstance().Setting.HoteiSetting.Gotran3;
								break;
							default:
								ret_ = new HoteiImportPattern();
								break;
						}
						break;
				}
			}
			catch(Exception)
			{
			}
			// Any exception in the settings lookup is swallowed, and the value assigned so far,
			// initially a new empty pattern, is returned.
			return	ret_;
		}

		/// <summary>
		/// Check mapping change
		/// </summary>
		/// <returns></returns>
		private bool IsChangePattern()
		{
			// Compares the pattern stored in configuration (GetConfigImportPatern) with the one
			// the wizard has edited (ImportPatern) and returns true on any difference. It checks
			// the row indices, the listed field and flag settings, then each mapping item's Index,
			// ColumnIndex and ColumnName in order. For example, two patterns with three mapping
			// items that differ only in the second item's ColumnIndex give true.
			try
			{
				HoteiImportPattern beforeData = this.textImportManager.GetConfigImportPatern();
				HoteiImportPattern afterData = this.textImportManager.ImportPatern;
				
				// Item counts are compared here first, so the loop below only runs over lists of
				// equal length.
				if(beforeData.StartRowIndex ==  afterData.StartRowIndex
					&& beforeData.TitleRowIndex ==  afterData.TitleRowIndex
					&& beforeData.Shimei ==  afterData.Shimei
					&& beforeData.Furigana ==  afterData.Furigana
					&& beforeData.Address ==  afterData.Address
					&& beforeData.Yubin ==  afterData.Yubin
					&& beforeData.Date == afterData.Date
					&& beforeData.ConvertWareki == afterData.ConvertWareki
					&& beforeData.Date2 == afterData.Date2
					&& beforeData.IsGokeiRow == afterData.IsGokeiRow
					&& beforeData.MappingData.Items.Count == afterData.MappingData.Items.Count)
				{
					for(int i = 0 ; i < beforeData.MappingData.Items.Count; i++)
					{
						MappingItem item1 = (MappingItem)beforeData.MappingData.Items[i];
						if(afterData.MappingData.Items.Count > i)
						{
							MappingItem item2 = (MappingItem)afterData.MappingData.Items[i];
							if(item1.Index != item2.Index
								|| item1.ColumnIndex != item2.ColumnIndex
								|| item1.ColumnName != item2.ColumnName)
							{
								return true;
							}
						}
						else
						{
							return true;	
						}
					}
				}
				else
				{
					return true;
				}
				// All scalar fields and every mapping item matched.
				return false;
			}
			catch
			{
				//エラーは変更ありとして処理を行う
				return true;
			}
		}

		/// <summary>
		/// Passes the pattern to the manager's SaveConfig, then stores the pattern numbers with
		/// Save2. buttonCancel_Click passes null when overwriting and a slot from GetNewSavePattern
		/// for a new pattern. If SaveConfig throws, Save2 is skipped and the error is swallowed.
		/// </summary>
		private void Save(HoteiImportPattern importPattern_)
		{
			try
			{
				this.textImportManager.SaveConfig(importPattern_);
				this.Save2();
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Save
		/// </summary>
		private void Save2()
		{
			//選択したパターン情報を保存
			switch(this.textImportManager.ImportType)
			{
				// Each type writes InputPatern under its own key, and a value of 0 is replaced by
				// NewSaveimportPattern. For example, 市町村情報 with InputPatern 0 and
				// NewSaveimportPattern 2 leaves 2 under TSITYO.
				case TextImportManager.InputType.社員情報:
					D[TextImportManager.TSYAIN].I = this.textImportManager.InputPatern;

					//Inputパターン編集の新規登録では最初は0を指しているためパターン編集画面で選択したものを再度保存
					if(this.textImportManager.InputPatern==0 )D[TextImportManager.TSYAIN].I=this.NewSaveimportPattern;

					// 社員情報, 賞与データ and 給与データ also store SamePersonJudge under TSAMEPERSONJUDGE, the
					// key the constructor reads it back from.
					D[TextImportManager.TSAMEPERSONJUDGE].I = (int)this.textImportManager.SamePersonJudge;
					break;
				case TextImportManager.InputType.市町村情報:
					D[TextImportManager.TSITYO].I = this.textImportManager.InputPatern;

					//Inputパターン編集の新規登録では最初は0を指しているためパターン編集画面で選択したものを再度保存
					if(this.textImportManager.InputPatern==0 )D[TextImportManager.TSITYO].I=this.NewSaveimportPattern;

					break;
				case TextImportManager.InputType.受給者情報:
					D[TextImportManager.TJUKYU].I = this.textImportManager.InputPatern;

					//Inputパターン編集の新規登録では最初は0を指しているためパターン編集画面で選択したものを再度保存
					if(this.textImportManager.InputPatern==0 )D[TextImportManager.TJUKYU].I=this.NewSaveimportPattern;

					break;
				case TextImportManager.InputType.不動産情報:
					D[TextImportManager.TFUDOU].I = this.textImportManager.InputPatern;

					//Inputパターン編集の新規登録では最初は0を指しているためパターン編集画面で選択したものを再度保存
					if(this.textImportManager.InputPatern==0 )D[TextImportManager.TFUDOU].I=this.NewSaveimportPattern;

					break;
				case TextImportManager.InputType.賞与データ:
					D[TextImportManager.TSYOYO].I = this.textImportManager.InputPatern;

					//Inputパターン編集の新規登録では最初は0を指しているためパターン編集画面で選択したものを再度保存
					if(this.textImportManager.InputPatern==0 )D[TextImportManager.TSYOYO].I=this.NewSaveimportPattern;

					D[TextImportManager.TSAMEPERSONJUDGE].I = (int)this.textImportManager.SamePersonJudge;
					break;
				case TextImportManager.InputType.給与データ:
					D[TextImportManager.TKYUYO].I = this.textImportManager.InputPatern;

					//Inputパターン編集の新規登録では最初は0を指しているためパターン編集画面で選択したものを再度保存
					if(this.textImportManager.InputPatern==0 )D[TextImportManager.TKYUYO].I=this.NewSaveimportPattern;

					D[TextImportManager.TSAMEPERSONJUDGE].I = (int)this.textImportManager.SamePersonJudge;
					break;
				case TextImportManager.InputType.支払毎入力:
					// 支払毎入力 stores under GOTRAN; types not listed write nothing.
					D[TextImportManager.GOTRAN].I = this.textImportManager.InputPatern;

					//Inputパターン編集の新規登録では最初は0を指しているためパターン編集画面で選択したものを再度保存
					if(this.textImportManager.InputPatern==0 )D[TextImportManager.GOTRAN].I=this.NewSaveimportPattern;
					break;
			}
		}

		/// <summary>
		/// ボタン押下
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ultraButton1_Click(object sender, System.EventArgs e)
		{
			// Shows the stored pattern in a modal FormImportType, then adopts the list item that
			// was active when it closed. Salary and bonus use userControl2_2 and accept indexes 1
			// to 6; other types use userControl2 and indexes 1 to 3. Any other index, including 0,
			// keeps the current InputPatern. Exceptions are swallowed.
			try
			{
				if(this.textImportManager.ImportType == TextImportManager.InputType.給与データ
					|| this.textImportManager.ImportType == TextImportManager.InputType.賞与データ)
				{
					this.userControl2_2.SetSelectPattern();
					using(FormImportType  frm= new FormImportType(this.textImportManager, this.M, this.textImportManager.InputPatern))
					{
						frm.ShowDialog();
						// The index is matched as a string, and the pattern number set equals the
						// index, so index 2 sets InputPatern to 2.
						switch(frm.ListView_ImportItem.ActiveItem.Index.ToString())
						{
							case "1":
								this.textImportManager.InputPatern = 1;
								break;
							case "2":
								this.textImportManager.InputPatern = 2;
								break;
							case "3":
								this.textImportManager.InputPatern = 3;
								break;
							case "4":
								this.textImportManager.InputPatern = 4;
								break;
							case "5":
								this.textImportManager.InputPatern = 5;
								break;
							case "6":
								this.textImportManager.InputPatern = 6;
								break;
						}
						// The pattern page is redrawn for the pattern now selected, and the button
						// state is refreshed from it.
						this.userControl2_2.ShowInitialPanel();
						this.ultraButton1.Enabled = this.userControl2_2.GetIsKeishikiButton();
					}
				}
				else
				{
					this.userControl2.SetSelectPattern();
					using(FormImportType  frm= new FormImportType(this.textImportManager, this.M, this.textImportManager.InputPatern))
					{
						frm.ShowDialog();
						switch(frm.ListView_ImportItem.ActiveItem.Index.ToString())
						{
							case "1":
								this.textImportManager.InputPatern = 1;
								break;
							case "2":
								this.textImportManager.InputPatern = 2;
								break;
							case "3":
								this.textImportManager.InputPatern = 3;
								break;
						}
						this.userControl2.ShowInitialPanel();
						this.ultraButton1.Enabled = this.userControl2.GetIsKeishikiButton();
					}
				}
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// 戻るボタン
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonBack_Click(object sender, System.EventArgs e)
		{
			// Before going back, the visible page's check runs, as the existing note requires. Its
			// result is ignored, so invalid input never blocks going back. Back only acts on pages
			// 2 to 8.
			try
			{
				if(this.PageNO > MIN_PAGENO && this.PageNO < MAX_PAGENO)
				{
					//交代するページコントロールのCheckInputDataを実行する必要がある
					if(this.userControl3.Visible) this.userControl3.CheckInputData();
					if(this.userControl4.Visible) this.userControl4.CheckInputData();
					if(this.userControl5.Visible)
					{
					    // Focus moves to Back before userControl5's CheckInputDataBefore runs, as
					    // Next does on page 6 before its checks.
					    this.buttonBack.Focus();

						this.userControl5.CheckInputDataBefore();
					}
					if(this.userControl6.Visible) this.userControl6.CheckInputData();
					// Steps back exactly one page; for salary data on page 3 this returns to
					// userControl8.
					this.PageNO--;
				}
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// 次へボタン
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonNext_Click(object sender, System.EventArgs e)
		{
			// Advances only if CheckInputData passes for the current page. From page 6 it jumps
			// instead of stepping: InputPatern 0 goes to 7, a changed stored pattern goes to 10
			// for salary and bonus or 8 for other types, and an unchanged one goes to 9.
			// Exceptions are swallowed and the page stays.
			try
			{
				if(CheckInputData(this.PageNO))
				{
					if(PageNO < MAX_PAGENO)
					{
						if(this.PageNO == 6)
						{
							if(this.textImportManager.InputPatern == 0)
							{
								this.PageNO = 7;
							}
							else
							{
								//パターン編集が行われていない場合は終了させる
								if(this.IsChangePattern())
								{
									if(this.textImportManager.ImportType == TextImportManager.InputType.給与データ 
										|| this.textImportManager.ImportType == TextImportManager.InputType.賞与データ)
									{
										this.PageNO = 10;
									}
									else
									{
										this.PageNO = 8;
									}
								}
								else
								{
									this.PageNO = 9;
								}
							}
						}
						else
						{
							// Pages 1 to 5 simply step to the next page.
							this.PageNO++;
						}
					}
				}
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// 閉じるボタン
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			// Acts as the finish button on pages 7 to 10 and as cancel elsewhere. Finish pages
			// save as chosen, then the form always closes. If the page's CheckInputData fails, it
			// still closes but nothing is saved. Pages 1 to 6 close without saving.
			switch(this.PageNO)
			{
				// A new pattern goes into the slot chosen by NewSaveimportPattern, through
				// GetNewSavePattern.
				case 7:
					if(this.userControl7_1.CheckInputData())
					{
						this.Save(this.GetNewSavePattern());
					}
					break;
				// The radioButton1 of userControl7_2 chooses overwriting the stored pattern
				// through Save(null); otherwise only the pattern numbers are stored.
				case 8:
					if(this.userControl7_2.CheckInputData())
					{
						if(userControl7_2.radioButton1.Checked)
						{
							//パターンを上書き
							Save(null);
						}
						else
						{
							//新規登録
							Save2();
						}
					}
					break;
				// Unchanged pattern: only the pattern numbers are stored.
				case 9:
					Save2();
					break;
				// userControl7_3 offers three choices: overwrite with Save(null), no save (numbers
				// only), or a new slot as on page 7.
				case 10:
					if(this.userControl7_3.CheckInputData())
					{
						if(userControl7_3.radioButtonOverwrite.Checked)
						{
							//パターンを上書き
							this.Save(null);
						}
						else if(userControl7_3.radioButtonNotSave.Checked)
						{
							//新規登録しない
							Save2();
						}
						else
						{
							//新規登録
							this.Save(this.GetNewSavePattern());
						}
					}
					break;
			}

			this.Close();
		}

		/// <summary>
		/// F1ヘルプ対応
		/// </summary>
		private void FormTextIO2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			//ヘルプ
			if (e.KeyCode == Keys.F1)
			{
				// F1 reuses the help button handler, so both open the same help topic.
				this.buttonHelp_Click(sender, new System.EventArgs());
			}
		}

		/// <summary>
		/// ヘルプ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The help topic is chosen by the form name and the integer value of ImportType;
				// errors are ignored.
				HoteiHelp.HelpMain(this.Name, (int)this.textImportManager.ImportType, 1);
			}
			catch(Exception)
			{
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Releases the designer's component container, which owns imageList1.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

#region Windows Form Designer generated code
		/// <summary>
		/// Designer layout: the button bar is docked at the bottom, the step header and message bar
		/// at the top, and panelCenter fills the rest. panelCenter is added to Controls first, so
		/// it is docked last and takes the space left over. The constructor places the page
		/// controls into it; this method does not.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTextIO3));
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
			this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
			this.buttonNext = new Infragistics.Win.Misc.UltraButton();
			this.buttonBack = new Infragistics.Win.Misc.UltraButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelMessage = new Infragistics.Win.Misc.UltraLabel();
			this.panelCenter = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
			this.ultraGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "次へ.png");
			this.imageList1.Images.SetKeyName(1, "戻る.png");
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Style3D;
			this.ultraGroupBox1.Controls.Add(this.ultraButton1);
			this.ultraGroupBox1.Controls.Add(this.buttonHelp);
			this.ultraGroupBox1.Controls.Add(this.buttonCancel);
			this.ultraGroupBox1.Controls.Add(this.buttonNext);
			this.ultraGroupBox1.Controls.Add(this.buttonBack);
			this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraGroupBox1.Location = new System.Drawing.Point(0, 521);
			this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(764, 50);
			this.ultraGroupBox1.TabIndex = 2;
			// 
			// ultraButton1
			// 
			this.ultraButton1.AutoSize = true;
			this.ultraButton1.Location = new System.Drawing.Point(65, 10);
			this.ultraButton1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraButton1.Name = "ultraButton1";
			this.ultraButton1.Size = new System.Drawing.Size(103, 32);
			this.ultraButton1.TabIndex = 1;
			this.ultraButton1.Text = "形式の確認(&C)";
			this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
			// 
			// buttonHelp
			// 
			appearance20.ImageBackground = global::Hand.Fendevio.Hotei37.Properties.Resources.help2;
			this.buttonHelp.Appearance = appearance20;
			this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
			appearance12.ImageBackground = global::Hand.Fendevio.Hotei37.Properties.Resources.helpHot;
			this.buttonHelp.HotTrackAppearance = appearance12;
			this.buttonHelp.Location = new System.Drawing.Point(12, 8);
			this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.ShapeImage = global::Hand.Fendevio.Hotei37.Properties.Resources.help2;
			this.buttonHelp.ShowFocusRect = false;
			this.buttonHelp.ShowOutline = false;
			this.buttonHelp.Size = new System.Drawing.Size(37, 37);
			this.buttonHelp.TabIndex = 0;
			ultraToolTipInfo4.ToolTipText = "ヘルプを表示します";
			ultraToolTipInfo4.ToolTipTitle = "ヘルプ";
			this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo4);
			this.buttonHelp.UseAppStyling = false;
			this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(624, 10);
			this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(105, 30);
			this.buttonCancel.TabIndex = 4;
			this.buttonCancel.Text = "キャンセル";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonNext
			// 
			this.buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance14.Image = "次へ.png";
			appearance14.ImageHAlign = Infragistics.Win.HAlign.Right;
			this.buttonNext.Appearance = appearance14;
			this.buttonNext.ImageList = this.imageList1;
			this.buttonNext.ImageSize = new System.Drawing.Size(24, 24);
			this.buttonNext.Location = new System.Drawing.Point(492, 10);
			this.buttonNext.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonNext.Name = "buttonNext";
			this.buttonNext.Size = new System.Drawing.Size(105, 30);
			this.buttonNext.TabIndex = 3;
			this.buttonNext.Text = "次へ(&N)";
			this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
			// 
			// buttonBack
			// 
			this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance27.Image = "戻る.png";
			this.buttonBack.Appearance = appearance27;
			this.buttonBack.ImageList = this.imageList1;
			this.buttonBack.ImageSize = new System.Drawing.Size(24, 24);
			this.buttonBack.Location = new System.Drawing.Point(381, 10);
			this.buttonBack.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonBack.Name = "buttonBack";
			this.buttonBack.Size = new System.Drawing.Size(105, 30);
			this.buttonBack.TabIndex = 2;
			this.buttonBack.Text = "戻る(&B)";
			this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.ultraGroupBox2);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(764, 77);
			this.panel1.TabIndex = 3;
			// 
			// ultraGroupBox2
			// 
			appearance1.BackColor = System.Drawing.Color.Gainsboro;
			appearance1.BackColor2 = System.Drawing.Color.WhiteSmoke;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.DarkenLeft;
			this.ultraGroupBox2.Appearance = appearance1;
			this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Style3D;
			this.ultraGroupBox2.Controls.Add(this.ultraLabel5);
			this.ultraGroupBox2.Controls.Add(this.pictureBox3);
			this.ultraGroupBox2.Controls.Add(this.pictureBox4);
			this.ultraGroupBox2.Controls.Add(this.ultraLabel4);
			this.ultraGroupBox2.Controls.Add(this.pictureBox2);
			this.ultraGroupBox2.Controls.Add(this.pictureBox1);
			this.ultraGroupBox2.Controls.Add(this.ultraLabel3);
			this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
			this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
			this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
			this.ultraGroupBox2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraGroupBox2.Name = "ultraGroupBox2";
			this.ultraGroupBox2.Size = new System.Drawing.Size(764, 77);
			this.ultraGroupBox2.TabIndex = 15;
			// 
			// ultraLabel5
			// 
			appearance42.BackColor = System.Drawing.Color.ForestGreen;
			appearance42.BackColor2 = System.Drawing.Color.Lime;
			appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalTop;
			appearance42.FontData.SizeInPoints = 10F;
			appearance42.ForeColor = System.Drawing.Color.White;
			appearance42.TextHAlignAsString = "Center";
			appearance42.TextVAlignAsString = "Middle";
			this.ultraLabel5.Appearance = appearance42;
			this.ultraLabel5.BackColorInternal = System.Drawing.Color.White;
			this.ultraLabel5.Location = new System.Drawing.Point(641, 7);
			this.ultraLabel5.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(100, 57);
			this.ultraLabel5.TabIndex = 18;
			this.ultraLabel5.Tag = "";
			this.ultraLabel5.Text = "データ範囲の指定";
			// 
			// pictureBox3
			// 
			this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox3.ErrorImage = null;
			this.pictureBox3.Image = global::Hand.Fendevio.Hotei37.Properties.Resources.right;
			this.pictureBox3.Location = new System.Drawing.Point(597, 14);
			this.pictureBox3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(35, 45);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox3.TabIndex = 17;
			this.pictureBox3.TabStop = false;
			// 
			// pictureBox4
			// 
			this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox4.ErrorImage = null;
			this.pictureBox4.Image = global::Hand.Fendevio.Hotei37.Properties.Resources.right;
			this.pictureBox4.Location = new System.Drawing.Point(441, 14);
			this.pictureBox4.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(35, 45);
			this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox4.TabIndex = 16;
			this.pictureBox4.TabStop = false;
			// 
			// ultraLabel4
			// 
			appearance32.BackColor = System.Drawing.Color.ForestGreen;
			appearance32.BackColor2 = System.Drawing.Color.Lime;
			appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalTop;
			appearance32.FontData.SizeInPoints = 10F;
			appearance32.ForeColor = System.Drawing.Color.White;
			appearance32.TextHAlignAsString = "Center";
			appearance32.TextVAlignAsString = "Middle";
			this.ultraLabel4.Appearance = appearance32;
			this.ultraLabel4.BackColorInternal = System.Drawing.Color.White;
			this.ultraLabel4.Location = new System.Drawing.Point(488, 7);
			this.ultraLabel4.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(100, 57);
			this.ultraLabel4.TabIndex = 15;
			this.ultraLabel4.Tag = "";
			this.ultraLabel4.Text = "データ形式の選択";
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox2.ErrorImage = null;
			this.pictureBox2.Image = global::Hand.Fendevio.Hotei37.Properties.Resources.right;
			this.pictureBox2.Location = new System.Drawing.Point(284, 14);
			this.pictureBox2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(35, 45);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox2.TabIndex = 13;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.ErrorImage = null;
			this.pictureBox1.Image = global::Hand.Fendevio.Hotei37.Properties.Resources.right;
			this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
			this.pictureBox1.Location = new System.Drawing.Point(128, 14);
			this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(35, 45);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox1.TabIndex = 12;
			this.pictureBox1.TabStop = false;
			// 
			// ultraLabel3
			// 
			appearance52.BackColor = System.Drawing.Color.DimGray;
			appearance52.BackColor2 = System.Drawing.Color.Silver;
			appearance52.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalTop;
			appearance52.FontData.SizeInPoints = 10F;
			appearance52.ForeColor = System.Drawing.Color.White;
			appearance52.TextHAlignAsString = "Center";
			appearance52.TextVAlignAsString = "Middle";
			this.ultraLabel3.Appearance = appearance52;
			this.ultraLabel3.BackColorInternal = System.Drawing.Color.White;
			this.ultraLabel3.Location = new System.Drawing.Point(331, 7);
			this.ultraLabel3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(100, 57);
			this.ultraLabel3.TabIndex = 11;
			this.ultraLabel3.Tag = "";
			this.ultraLabel3.Text = "見出し行の指定";
			// 
			// ultraLabel1
			// 
			appearance46.BackColor = System.Drawing.Color.DimGray;
			appearance46.BackColor2 = System.Drawing.Color.Silver;
			appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalTop;
			appearance46.FontData.SizeInPoints = 10F;
			appearance46.ForeColor = System.Drawing.Color.White;
			appearance46.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			appearance46.TextHAlignAsString = "Center";
			appearance46.TextVAlignAsString = "Middle";
			this.ultraLabel1.Appearance = appearance46;
			this.ultraLabel1.BackColorInternal = System.Drawing.Color.White;
			this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.None;
			this.ultraLabel1.Location = new System.Drawing.Point(17, 7);
			this.ultraLabel1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(100, 57);
			this.ultraLabel1.TabIndex = 8;
			this.ultraLabel1.Text = "ファイルの指定";
			// 
			// ultraLabel2
			// 
			appearance50.BackColor = System.Drawing.Color.DimGray;
			appearance50.BackColor2 = System.Drawing.Color.Silver;
			appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalTop;
			appearance50.FontData.SizeInPoints = 10F;
			appearance50.ForeColor = System.Drawing.Color.White;
			appearance50.TextHAlignAsString = "Center";
			appearance50.TextVAlignAsString = "Middle";
			this.ultraLabel2.Appearance = appearance50;
			this.ultraLabel2.BackColorInternal = System.Drawing.Color.White;
			this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.None;
			this.ultraLabel2.Location = new System.Drawing.Point(174, 7);
			this.ultraLabel2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(100, 57);
			this.ultraLabel2.TabIndex = 9;
			this.ultraLabel2.Text = "インポート形式";
			// 
			// ultraLabelMessage
			// 
			appearance56.BackColor = System.Drawing.Color.Navy;
			appearance56.BackColor2 = System.Drawing.Color.MidnightBlue;
			appearance56.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop25;
			appearance56.FontData.BoldAsString = "False";
			appearance56.FontData.SizeInPoints = 14F;
			appearance56.ForeColor = System.Drawing.Color.White;
			appearance56.TextVAlignAsString = "Middle";
			this.ultraLabelMessage.Appearance = appearance56;
			this.ultraLabelMessage.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabelMessage.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ultraLabelMessage.Location = new System.Drawing.Point(0, 77);
			this.ultraLabelMessage.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraLabelMessage.Name = "ultraLabelMessage";
			this.ultraLabelMessage.Size = new System.Drawing.Size(764, 40);
			this.ultraLabelMessage.TabIndex = 18;
			this.ultraLabelMessage.Text = "インポートファイルの指定";
			this.ultraLabelMessage.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			// 
			// panelCenter
			// 
			this.panelCenter.AutoScroll = true;
			this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelCenter.Location = new System.Drawing.Point(0, 117);
			this.panelCenter.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.panelCenter.Name = "panelCenter";
			this.panelCenter.Size = new System.Drawing.Size(764, 404);
			this.panelCenter.TabIndex = 0;
			// 
			// FormTextIO3
			// 
			this.AcceptButton = this.buttonNext;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(764, 571);
			this.Controls.Add(this.panelCenter);
			this.Controls.Add(this.ultraLabelMessage);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.ultraGroupBox1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(780, 610);
			this.Name = "FormTextIO3";
			this.Text = "テキストファイルの読込";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormTextIO2_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ultraGroupBox1.PerformLayout();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
			this.ultraGroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}
#endregion
	}
}
