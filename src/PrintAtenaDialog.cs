/*
 * A print dialog for address printing (あて名印刷) on envelopes or on 12- or 24-face label sheets, for
 * one of five record categories chosen by radio button. On Load, each category's table is read in
 * VIEWIDX order and turned into a bool array with one flag per row, kept in RangeItems under the
 * category ID. The range buttons let the user edit that array in a selection dialog. OnPrintOut
 * passes the flags and table to DrawATENA (one envelope page per selected row) or to
 * DrawATENA_Label (rows packed onto label sheets). The honorific, paper type and sheet type are
 * written back to ConfigManager whenever they change. The four position-adjust radio/editor pairs
 * form a signed offset that is stored in PrinterConfig when the form closes and before printing.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Hotei37.Print;

namespace Hand.Fendevio.Hotei37
{
	public class PrintAtenaDialog : HandPrintDialogBase
	{
		#region アプリケーション固有の変数

		/// <summary>
		/// These five strings do several jobs at once: they are the category radio buttons' Text,
		/// the range buttons' Tag, the keys of RangeItems and DBTableName, and the IDs the draw
		/// classes switch on. They must stay identical across all of these uses.
		/// </summary>
		private const string ID_SHICHOSON = "市町村";
		private const string ID_HOUSYU = "報酬・料金";
		private const string ID_SIYOU = "不動産の使用料等";
		private const string ID_YUZURIUKE = "不動産等の譲受け対価";
		private const string ID_ASSEN = "不動産等のあっせん手数料";

		/// <summary>
		/// Holds category ID → bool[] with one flag per table row, in VIEWIDX order, where true
		/// means print that row. It is filled in Load, replaced by buttonRange_Click on OK, and
		/// read by OnPrintOut.
		/// </summary>
		private Hashtable RangeItems;
		/// <summary>
		/// Holds category ID → name of the table in DataManager.T. It is filled in Load just before
		/// each table is read.
		/// </summary>
		private Hashtable DBTableName;
		/// <summary>
		/// Returns the Text of the checked category radio button, which equals one of the ID
		/// constants and so works directly as a key. If no button is checked it returns "".
		/// </summary>
		private string Target { get { 
			if( radioButtonShi.Checked ) return radioButtonShi.Text;
			else if( radioButtonHousyu.Checked ) return radioButtonHousyu.Text;
			else if( radioButtonSiyou.Checked ) return radioButtonSiyou.Text;
			else if( radioButtonYuzuriuke.Checked ) return radioButtonYuzuriuke.Text;
			else if( radioButtonAssen.Checked ) return radioButtonAssen.Text; else return ""; } }
		private DataManager dataManager;
		/// <summary>
		/// Besides storing the manager, this hands its MessageMan to the base dialog. It has to be
		/// set before Load runs, because Load reads DataManager.T.
		/// </summary>
		public DataManager DataManager { get { return dataManager; } set { dataManager = value; base.MessageMan = dataManager.MessageMan; } }

		#region 位置調整
		/// <summary>
		/// The offset is signed: negative X means left, positive X right, negative Y up, positive Y
		/// down. The magnitudes live in the four editors.
		/// </summary>
		public PointF PageLocation
		{
			get
			{
				return GetLocaiton();
			}
			set
			{
				SetLocation( value );
			}
		}

		/// <summary>
		/// The sign of each component picks which radio button to check, and the absolute value
		/// goes into its editor. For example, (-2.5, 3) checks Left with 2.5 and Bottom with 3.
		/// Checking the button fires its CheckedChanged handler, which enables the editor. A zero
		/// component leaves that pair unchanged.
		/// </summary>
		private void SetLocation( PointF location_ )
		{
			if( location_.X < 0 )
			{
				this.radioButtonLeft.Checked = true;
				this.EditLeft.Value = Math.Abs( location_.X );
			}
			else if( location_.X > 0 )
			{
				this.radioButtonRight.Checked = true;
				this.EditRight.Value = location_.X;
			}

			if( location_.Y < 0 )
			{
				this.radioButtonTop.Checked = true;
				this.EditTop.Value = Math.Abs( location_.Y );
			}
			else if( location_.Y > 0 )
			{
				this.radioButtonBottom.Checked = true;
				this.EditBottom.Value = location_.Y;
			}
		}

		/// <summary>
		/// This is the inverse of SetLocation. For example, Top checked with 1.5 gives y = -1.5. If
		/// neither button of a pair is checked, that component is 0.
		/// </summary>
		private PointF GetLocaiton()
		{
			float x = 0;
			if( this.radioButtonLeft.Checked )
			{
                // The editor value goes through a string. If parsing fails, the ternary gives 0;
                // otherwise the sign is applied.
                x = float.TryParse(this.EditLeft.Value.ToString(), out x) ? -x : 0;
			}
			else if( this.radioButtonRight.Checked )
			{
                x = float.TryParse(this.EditRight.Value.ToString(), out x) ? x : 0;
			}

			float y = 0;
			if( this.radioButtonTop.Checked )
			{
                y = float.TryParse(this.EditTop.Value.ToString(), out y) ? -y : 0;
			}
			else if( this.radioButtonBottom.Checked )
			{
                y = float.TryParse(this.EditBottom.Value.ToString(), out y) ? y : 0;
			}

			return new PointF( x, y );
		}
		#endregion

		#endregion

		#region コンストラクタ、初期化、終了時の処理
		public PrintAtenaDialog()
		{
			InitializeComponent();
			base.PrintMode = PrintMode.Portrait;
		}

		/// <summary>
		/// Sets the minimum size to 700x570 and the size to 780x570, both directly and through the
		/// Utility helpers. It also adapts the tab padding and the printer combo width.
		/// </summary>
		protected override void BeforeLoadFormSetting()
		{
			base.BeforeLoadFormSetting();

			#region フォーム、コントロールサイズの調整
			this.MinimumSize = new Size( 700, 570 );
			this.Size = new Size( 780, 570 );

			Utility.FormMinimumSizeChange( this, new Size( 700, 570 ) );
			Utility.FormSizeChange( this, new Size( 780, 570 ) );

			float dpix = Graphics.FromHwnd(this.Handle).DpiX;
			// The tab padding of -20 is scaled from 96 dpi. At 144 dpi this gives (int)(-20 × 144
			// / 96) = -30.
			this.tabPrint.TabPadding = new Size(0, (int)(-20.0f * dpix / 96));
			// Finds buttonProperty among the printer panel's controls and sets the combo so it
			// ends 6 pixels to its left. If the button is absent, the width is unchanged.
			foreach( Control c in this.panelPrinter.Controls )
			{
				if( c.Name != "buttonProperty" ) continue;

				this.comboBoxPrinters.Width = c.Left - this.comboBoxPrinters.Left - 6;
				break;
			}


			#endregion
		}

		/// <summary>
		/// For each category, the DBTableName entry is added first and then used to fetch that
		/// table's rows sorted by VIEWIDX. Each row gets an initial flag from the category's own
		/// test, so each bool array's length and order match the rows that buttonRange_Click and
		/// the draw classes later read.
		/// </summary>
		private void PrintAtenaDialog_Load( object sender, EventArgs e )
		{
			RangeItems = new Hashtable();
			DBTableName = new Hashtable();
			DBTableName.Add(ID_SHICHOSON, "KSITYO1");
			bool[] tempBool;
			DataRow[] TempRow = DataManager.T.Tables[(string)DBTableName[ID_SHICHOSON]].Select("","VIEWIDX");
			tempBool = new bool[TempRow.Length];
			for( int i = 0; i < tempBool.Length; i++ )
			{
				// A 市町村 row starts selected only when its C18 is empty. The range list marks the
				// other rows with "eLTAX".
				tempBool[i] = TempRow[i]["C18"].ToString() == "";
			}

			RangeItems.Add(ID_SHICHOSON,tempBool);
			DBTableName.Add(ID_HOUSYU,"KJUKYU1");
			TempRow = DataManager.T.Tables[(string)DBTableName[ID_HOUSYU]].Select("","VIEWIDX");
			tempBool = new bool[TempRow.Length];
			for( int i = 0; i < tempBool.Length; i++ )
			{
				// C1 is cast to int and used as the VIEWIDX to look up in HOUSYU1.
				tempBool[i] = CheckHOUSYU((int)TempRow[i]["C1"]);
			}
			RangeItems.Add(ID_HOUSYU,tempBool);
			DBTableName.Add(ID_SIYOU,"SIYORY1");
			TempRow = DataManager.T.Tables[(string)DBTableName[ID_SIYOU]].Select("","VIEWIDX");
			tempBool = new bool[TempRow.Length];
			for( int i = 0; i < tempBool.Length; i++ )
			{
				tempBool[i] = CheckSIYOU((DB.SIYORY1Row)TempRow[i]);
			}
			RangeItems.Add(ID_SIYOU,tempBool);
			DBTableName.Add(ID_YUZURIUKE,"YZRIUK1");
			TempRow = DataManager.T.Tables[(string)DBTableName[ID_YUZURIUKE]].Select("","VIEWIDX");
			tempBool = new bool[TempRow.Length];
			for( int i = 0; i < tempBool.Length; i++ )
			{
				tempBool[i] = CheckYUZURIUKE((DB.YZRIUK1Row)TempRow[i]);
			}
			RangeItems.Add(ID_YUZURIUKE,tempBool);
			DBTableName.Add(ID_ASSEN,"ASSENN1");
			TempRow = DataManager.T.Tables[(string)DBTableName[ID_ASSEN]].Select("","VIEWIDX");
			tempBool = new bool[TempRow.Length];
			for( int i = 0; i < tempBool.Length; i++ )
			{
				tempBool[i] = CheckASSEN((DB.ASSENN1Row)TempRow[i]);
			}
			RangeItems.Add(ID_ASSEN,tempBool);

			// Keisyo values 1, 2 and 3 map to 御中, 殿 and 様; any other value selects 無し. Checking a
			// button fires the Keisyo handlers, which write the value back.
			switch( ConfigManager.GetInstance().Setting.HoteiSetting.Keisyo.ToString() )
			{
				case "1":
					radioButtonOntyu.Checked = true;
					break;
				case "2":
					radioButtonTono.Checked = true;
					break;
				case "3":
					radioButtonSama.Checked = true;
					break;
				default:
					radioButtonNashi.Checked = true;
					break;
			}

            // PrintType 0 selects envelope and 1 selects label. Setting these fires
            // radioButtonHuutou_CheckedChanged, which runs DefaultAdjust and clears the position
            // offsets.
            radioButtonHuutou.Checked = ConfigManager.GetInstance().Setting.HoteiSetting.PrintType == 0;
            radioButtonLabel.Checked = ConfigManager.GetInstance().Setting.HoteiSetting.PrintType == 1;
            // LabelMaisu 0 selects the 12-face sheet and 1 the 24-face sheet. The change handlers
            // reset the start face's maximum and set it back to 1.
            radioButton12men.Checked = ConfigManager.GetInstance().Setting.HoteiSetting.LabelMaisu == 0;
			radioButton24men.Checked = ConfigManager.GetInstance().Setting.HoteiSetting.LabelMaisu == 1;

			PrinterConfig p = new PrinterConfig( PrintMode.Portrait );

			// The stored offset is applied only after the paper-type radios are set. Otherwise the
			// DefaultAdjust call triggered by those radios would zero it again.
			this.PageLocation = p.PageLocation;

			this.SetTooltip( this.radioButtonHuutou, "「封筒」にあて名を印刷します", "封筒" );
            this.SetTooltip( this.radioButtonLabel, "12面／24面の「ラベル用紙」にあて名を印刷します", "ラベル用紙" );
            this.SetTooltip( this.radioButton12men, "12面（42.3×86.4mm／1面）のラベルシールに印刷を行います", "12面" );
            this.SetTooltip( this.radioButton24men, "24面（33.9×70.0mm／1面）のラベルシールに印刷を行います", "24面" );
            this.SetTooltip( this.handNumericEditorMime, "1枚目のラベルシールのどの面から印刷を行うのか指定してください", "面から印刷" );

			this.SetTooltip( this.radioButtonTop, "印字位置調整を行います" + Environment.NewLine +"印刷時に印字位置がずれてしまう場合にご使用ください", "位置調整");
			this.SetTooltip( this.radioButtonBottom, "印字位置調整を行います" + Environment.NewLine +"印刷時に印字位置がずれてしまう場合にご使用ください", "位置調整");
			this.SetTooltip( this.radioButtonLeft, "印字位置調整を行います" + Environment.NewLine +"印刷時に印字位置がずれてしまう場合にご使用ください", "位置調整");
			this.SetTooltip( this.radioButtonRight, "印字位置調整を行います" + Environment.NewLine +"印刷時に印字位置がずれてしまう場合にご使用ください", "位置調整");

			this.SetTooltip( this.radioButtonNashi, "あて先の氏名に付す「敬称」を選択してください", "敬称");
			this.SetTooltip( this.radioButtonOntyu, "あて先の氏名に付す「敬称」を選択してください", "敬称");
			this.SetTooltip( this.radioButtonTono, "あて先の氏名に付す「敬称」を選択してください", "敬称");
			this.SetTooltip( this.radioButtonSama, "あて先の氏名に付す「敬称」を選択してください", "敬称");

			this.ultraToolTipManagerBase.Enabled = Lambda.ConfigManager.GetInstance().Setting.IsTooltipShow;

            // Brings the label group's enabled state into line with the paper type loaded above.
            // The start face is then reset to 1.
            LabelPrintEnableControl();
			this.handNumericEditorMime.Value = 1;
		}

		/// <summary>
		/// Returns true when HOUSYU1 has a row with this VIEWIDX in which at least one of C115,
		/// C125, C135, C145, C155 or C165 is non-zero. viewidx_ is formatted straight into the
		/// filter text.
		/// </summary>
		private bool CheckHOUSYU(int viewidx_)
		{
			DataRow[] TempRow = DataManager.T.Tables["HOUSYU1"].Select( string.Format("VIEWIDX = {0} AND (C115 <> 0 OR C125 <> 0 OR C135 <> 0 OR C145 <> 0 OR C155 <> 0 OR C165 <> 0)", viewidx_), "VIEWIDX");
			return TempRow.Length != 0;
		}

		/// <summary>
		/// Returns true when any of C25, C35, C45, C55 or C65 is non-zero. The same rule decides
		/// the initial flag and the "支払なし" mark in the range list.
		/// </summary>
		private bool CheckSIYOU(DB.SIYORY1Row row_)
		{
			return (row_.C25 != 0 || row_.C35 != 0 || row_.C45 != 0 || row_.C55 != 0 || row_.C65 != 0 );
		}

		/// <summary>
		/// Returns true when C30, C50 or C70 is non-zero.
		/// </summary>
		private bool CheckYUZURIUKE(DB.YZRIUK1Row row_)
		{
			return (row_.C30 != 0 || row_.C50 != 0 || row_.C70 != 0 );
		}

		/// <summary>
		/// Returns true when C26 or C36 is non-zero.
		/// </summary>
		private bool CheckASSEN(DB.ASSENN1Row row_)
		{
			return (row_.C26 != 0 || row_.C36 != 0);
		}

		private void PrintAtenaDialog_Shown( object sender, EventArgs e )
		{
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		private void PrintAtenaDialog_FormClosing(Object sender, FormClosingEventArgs e)
		{
			SavePageLocation();
		}

		/// <summary>
		/// Writes the offset to PrinterConfig only when it differs from the stored one, so an
		/// unchanged offset causes no save. It is called on FormClosing and again before each
		/// print.
		/// </summary>
		private void SavePageLocation()
		{
			PrinterConfig p = new PrinterConfig(PrintMode.Portrait);
			if (this.PageLocation != p.PageLocation)
			{
				p.PageLocation = this.PageLocation;
				p.Save();
			}
		}

		#endregion

		#region イベントハンドラ
		private void PrintAtenaDialog_KeyDown(object sender, KeyEventArgs e)
		{
            // F1 routes to the same handler as the help button.
            if (Keys.F1 == e.KeyCode) this.buttonHelp_Click_1(sender, e);
		}
        private void buttonHelp_Click_1( object sender, EventArgs e )
        {
            try
            {
                // Any exception from the help call is swallowed, so the dialog stays open.
                HoteiHelp.HelpMain(this.Name, 0, 1);
            }
            catch
            { }
        }

		/// <summary>
		/// The second argument of SelectNextControl is the forward flag. Enter alone therefore
		/// moves forward, and Shift+Enter moves backward. Marking the event handled stops the radio
		/// button from processing the key further.
		/// </summary>
		private void radioButton_KeyDown(object sender, KeyEventArgs e)
		{
			switch( e.KeyCode )
			{
				case Keys.Enter:
					bool reverse = !(Keys.Shift == e.Modifiers);
					this.SelectNextControl(this.ActiveControl,reverse,true,true,true);
					e.Handled = true;
					break;
			}
		}

		/// <summary>
		/// The editor and its mm label are usable only while this direction is checked. Unchecking
		/// zeroes the editor, so an old value does not come back when the button is checked again.
		/// </summary>
		private void radioButtonTop_CheckedChanged( object sender, EventArgs e )
		{
			RadioButton r = (RadioButton)sender;
			this.EditTop.Enabled = this.labelTop.Enabled = r.Checked;
			if( !this.EditTop.Enabled ) this.EditTop.Value = 0.0;
			ChangeTabStop( r );
		}

		private void radioButtonBottom_CheckedChanged( object sender, EventArgs e )
		{
			RadioButton r = (RadioButton)sender;
			this.EditBottom.Enabled = this.labelBottom.Enabled = r.Checked;
			if( !this.EditBottom.Enabled ) this.EditBottom.Value = 0.0;
			ChangeTabStop( r );
		}

		private void radioButtonLeft_CheckedChanged( object sender, EventArgs e )
		{
			RadioButton r = (RadioButton)sender;
			this.EditLeft.Enabled = this.labelLeft.Enabled = r.Checked;
			if( !this.EditLeft.Enabled ) this.EditLeft.Value = 0.0;
			ChangeTabStop( r );
		}

		private void radioButtonRight_CheckedChanged( object sender, EventArgs e )
		{
			RadioButton r = (RadioButton)sender;
			this.EditRight.Enabled = this.labelRight.Enabled = r.Checked;
			if( !this.EditRight.Enabled ) this.EditRight.Value = 0.0;
			ChangeTabStop( r );
		}

		// ラジオボタンを選択時
		private void radioButtonShi_CheckedChanged(object sender, EventArgs e)
		{
			// フラグによりボタンの有効、無効
			this.buttonRangeShi.Enabled = ((RadioButton)sender).Checked;
		}

		/// <summary>
		/// Only the checked category's range button is enabled. Each switch fires this handler for
		/// both the old and the new button.
		/// </summary>
		private void radioButtonHousyu_CheckedChanged(object sender, EventArgs e)
		{
			// フラグによりボタンの有効、無効
			this.buttonRangeHousyu.Enabled = ((RadioButton)sender).Checked;
		}

		private void radioButtonSiyou_CheckedChanged(object sender, EventArgs e)
		{
			// フラグによりボタンの有効、無効
			this.buttonRangeSiyou.Enabled = ((RadioButton)sender).Checked;
		}

		private void radioButtonYuzuriuke_CheckedChanged(object sender, EventArgs e)
		{
			// フラグによりボタンの有効、無効
			this.buttonRangeYuzuriuke.Enabled = ((RadioButton)sender).Checked;
		}

		private void radioButtonAssen_CheckedChanged(object sender, EventArgs e)
		{
			// フラグによりボタンの有効、無効
			this.buttonRangeAssen.Enabled = ((RadioButton)sender).Checked;
		}


		//--------------------------------------------
		// 印字位置調整系
		//--------------------------------------------
		#region DefaultAdjust デフォルトに戻す
		// デフォルトに戻す
		private void DefaultAdjust()
		{
			try
			{
				// 左右、上下のチェック、値を外す
				this.radioButtonTop.Checked = false;
				this.radioButtonBottom.Checked = false;
				this.radioButtonLeft.Checked = false;
				this.radioButtonRight.Checked = false;
				this.EditTop.Value = 0.0;
				this.EditBottom.Value = 0.0;
				this.EditLeft.Value = 0.0;
				this.EditRight.Value = 0.0;
				this.radioButtonTop.TabStop = this.radioButtonLeft.TabStop = true;
			}
			catch
			{
			}
		}

		#endregion

		/// <summary>
		/// Only Huutou has this handler wired, but a switch in either direction changes Huutou's
		/// Checked state and so reaches it. Every paper-type change clears the position offsets.
		/// </summary>
		private void radioButtonHuutou_CheckedChanged(object sender, EventArgs e)
		{
            LabelPrintEnableControl();

            if (this.radioButtonHuutou.Checked) ConfigManager.GetInstance().Setting.HoteiSetting.PrintType = 0;
            if (this.radioButtonLabel.Checked) ConfigManager.GetInstance().Setting.HoteiSetting.PrintType = 1;

            DefaultAdjust();
        }

        /// <summary>
        /// Both sheet buttons run this logic, so one switch resets the start face twice and writes
        /// LabelMaisu twice. The result is the same either way.
        /// </summary>
        private void radioButton12men_CheckedChanged(object sender, EventArgs e)
        {
            this.MimeMaxControl();

			if( this.radioButton12men.Checked ) ConfigManager.GetInstance().Setting.HoteiSetting.LabelMaisu = 0;
			if( this.radioButton24men.Checked ) ConfigManager.GetInstance().Setting.HoteiSetting.LabelMaisu = 1;
        }

        private void radioButton24men_CheckedChanged(object sender, EventArgs e)
        {
            this.MimeMaxControl();

			if( this.radioButton12men.Checked ) ConfigManager.GetInstance().Setting.HoteiSetting.LabelMaisu = 0;
			if( this.radioButton24men.Checked ) ConfigManager.GetInstance().Setting.HoteiSetting.LabelMaisu = 1;
		}

        /// <summary>
        /// The label settings group is enabled only when label paper is chosen.
        /// </summary>
        private void LabelPrintEnableControl()
        {
            if (this.radioButtonHuutou.Checked)
            {
                this.ultraGroupBoxLabelPrint.Enabled = false;
            }
            else
            {
                this.ultraGroupBoxLabelPrint.Enabled = true;
            }
        }

        /// <summary>
        /// The start face's maximum is 12 or 24 to match the sheet. The value is reset to 1, so a
        /// start of 20 chosen on a 24-face sheet cannot remain above the new maximum of 12.
        /// </summary>
        private void MimeMaxControl()
        {
            if (this.radioButton12men.Checked)
            {
                this.handNumericEditorMime.MaxValue = 12;
            }
            else
            {
                this.handNumericEditorMime.MaxValue = 24;
            }
            this.handNumericEditorMime.Value = 1;
        }

		/// <summary>
		/// Among the RadioButton siblings in the same parent, only the sender keeps TabStop, and
		/// only while it is checked. Unchecking leaves all of them without TabStop. Editors and
		/// labels in the same group are not touched.
		/// </summary>
		private void ChangeTabStop( RadioButton radioButton )
		{
			foreach ( Control c in radioButton.Parent.Controls )
			{
				if( c as System.Windows.Forms.RadioButton != null )
				{
					//チェックを行います
					c.TabStop = radioButton.Checked && c == radioButton;
				}
			}
		}

		/// <summary>
		/// The clicked button's Tag gives the category ID. A display list is built in the same row
		/// order as the RangeItems array, and the array is handed to the selection dialog. The
		/// result replaces the stored array only on OK.
		/// </summary>
		private void buttonRange_Click(object sender, EventArgs e)
		{
            using(HoteiPrintRangeDialogAtena range = new HoteiPrintRangeDialogAtena())
            {
                range.IsMinimumSizeChange = true;
                range.CustomMinimumSize = new System.Drawing.Size(490,470);

                range.ID = ((System.Windows.Forms.Control)sender).Tag.ToString();
                switch( range.ID )
                {
                    case ID_SHICHOSON:
                    case ID_HOUSYU:
                    case ID_SIYOU:
                    case ID_YUZURIUKE:
                    case ID_ASSEN:
                        range.Title = string.Format("{0} あて名印刷", range.ID );
                        break;
                    default:
                        range.Title = "あて名印刷";
                        break;
                }
                range.Letter = string.Format("印刷する{0}を選択してください。", range.ID);

                // items and rows both come from the same table sorted by VIEWIDX, so entry index_
                // of one matches entry index_ of the other.
                bool[] items = (bool[])RangeItems[range.ID];
                ArrayList strTemp = new ArrayList();

                // データベースのテーブル読込
                DataTable dt = DataManager.T.Tables[DBTableName[range.ID].ToString()];
                DataRow[] rows = dt.Select("","VIEWIDX");

                // 入力対象のデータがないならリストはEnabled=Falseにしとく
                range.listBoxNames.Enabled = items.Length != 0;

                for (int index_ = 0; index_ < items.Length; index_++)
                {
                    switch( range.ID )
                    {
                        case ID_SHICHOSON:
                            // A 市町村 row with C18 set is shown with its C11 padded by SetHalfSpace
                            // to 20 and an "eLTAX" suffix. The continue here has the same effect
                            // as break.
                            if( rows[index_]["C18"].ToString() != "" )
                            {
                                strTemp.Add(PrintHakushiDialog.SetHalfSpace(rows[index_]["C11"].ToString(), 20 ) + "   eLTAX");
                                continue;
                            }
                            strTemp.Add(rows[index_]["C11"]);
                            break;
                        case ID_HOUSYU:
                            // For the other four categories the row's check is run again, and rows
                            // that fail it get C15 padded to 44 plus "支払なし". Rows that pass show
                            // C15 alone.
                            if( CheckHOUSYU((int)rows[index_]["C1"]) )
                            {
                                strTemp.Add(rows[index_]["C15"]);
                                break;
                            }
                            strTemp.Add(PrintHakushiDialog.SetHalfSpace(rows[index_]["C15"].ToString(), 44 ) + "   支払なし");
                            break;
                        case ID_SIYOU:
                            if( CheckSIYOU((DB.SIYORY1Row)rows[index_]) )
                            {
                                strTemp.Add(rows[index_]["C15"]);
                                break;
                            }
                            strTemp.Add(PrintHakushiDialog.SetHalfSpace(rows[index_]["C15"].ToString(), 44 ) + "   支払なし");
                            break;
                        case ID_YUZURIUKE:
                            if( CheckYUZURIUKE((DB.YZRIUK1Row)rows[index_]) )
                            {
                                strTemp.Add(rows[index_]["C15"]);
                                break;
                            }
                            strTemp.Add(PrintHakushiDialog.SetHalfSpace(rows[index_]["C15"].ToString(), 44 ) + "   支払なし");
                            break;
                        case ID_ASSEN:
                            if( CheckASSEN((DB.ASSENN1Row)rows[index_]) )
                            {
                                strTemp.Add(rows[index_]["C15"]);
                                break;
                            }
                            strTemp.Add(PrintHakushiDialog.SetHalfSpace(rows[index_]["C15"].ToString(), 44 ) + "   支払なし");
                            break;
                        default:
                            strTemp.Add(rows[index_]["C15"]);
                            break;
                    }
                }

                range.RangeItems = items;
                range.StringItems = (ArrayList)strTemp;
                strTemp.Clear();
                // Cancelling keeps the previous selection for this category.
                if( range.ShowDialog() == DialogResult.OK )
                {
                    // 設定した値を配列変数に退避
                    RangeItems[range.ID] = range.RangeItems;
                }
            }

		}

		#endregion

		#region 印刷処理
		/// <summary>
		/// Returns -2 when no row is flagged for the current Target, -1 when the document reports
		/// an abort, and 0 otherwise.
		/// </summary>
		protected override int OnPrintOut()
		{
			bool blnData = false;
			foreach( bool b in (bool[])RangeItems[this.Target] )
			{
				if( b ) blnData = true;
			}
			// 入力データがあるか
			if (blnData)
			{
                SavePageLocation();
                // 印刷処理
                using (HandDocument doc = new HandDocument())
                {
                    doc.PrintMode = PrintMode.Portrait;; // 縦印刷指定
                    // Builds the job name from the category and the dialog title, for example
                    // "市町村（あて名印刷）".
                    doc.DocumentName = string.Format("{0}（{1}）", Target, Text ); //印刷ジョブメッセージタイトル

                    // The printer name, settings and paper and printable rectangles all come from
                    // the base dialog's Printer.
                    doc.PrinterSettings.PrinterName = Printer.PrinterName; // プリンタプロパティの情報をアプリケーションで取得し、セットする。
                    doc.PrinterSettings = Printer.PrinterSettings;
                    doc.PaperRect = Printer.PaperRect;
                    doc.PrintableRect = Printer.PrintableRect;

                    if( radioButtonHuutou.Checked )
                    {
                        // On the envelope path, setting ID adds the draw item, setting
                        // SelectedViewIdx copies the flags and sets one page per selected row, and
                        // setting DataTable loads the rows.
                        DrawATENA atena = new DrawATENA();
                        atena.ID = Target;

                        // 敬称
                        if(radioButtonNashi.Checked)atena.Keisyo = "";
                        // Each honorific carries a leading space, so it is separated from the name
                        // it is appended to.
                        if(radioButtonOntyu.Checked)atena.Keisyo = " 御中";
                        if(radioButtonTono.Checked)atena.Keisyo = " 殿";
                        if(radioButtonSama.Checked)atena.Keisyo = " 様";

                        atena.SelectedViewIdx = (bool[])RangeItems[atena.ID];
                        atena.DataTable = DataManager.T.Tables[(string)DBTableName[atena.ID]];
                        atena.TargetFlags = 1;
                        doc.DrawClassList.Add( atena );
                    }
                    else
                    {
                        // The form name passed is "ATHENA_0" for the 12-face sheet and "ATHENA_1"
                        // for the 24-face sheet.
                        DrawATENA_Label atena = new DrawATENA_Label(radioButton12men.Checked ? "ATHENA_0" : "ATHENA_1", "HoteiPrn37.dll", DataManager );

						// StartIndex and LabelPrintCount have to be set before SetPrintData,
						// because that method uses both for the blank padding rows and the page
						// count.
						atena.StartIndex = int.Parse(handNumericEditorMime.Value.ToString());
						atena.LabelPrintCount = radioButton12men.Checked ? 12 : 24;

						atena.ID = Target;
                        // 敬称
                        if(radioButtonNashi.Checked)atena.Keisyo = "";
                        if(radioButtonOntyu.Checked)atena.Keisyo = " 御中";
                        if(radioButtonTono.Checked)atena.Keisyo = " 殿";
                        if(radioButtonSama.Checked)atena.Keisyo = " 様";

                        atena.SetPrintData((bool[])RangeItems[atena.ID], DataManager.T.Tables[(string)DBTableName[atena.ID]]);
                        atena.TargetFlags = 1;
                        doc.DrawClassList.Add( atena );
                    }

                    // ページの印刷ﾍﾟｰｼﾞ範囲は「全て」にする。(bug 4791対応)
                    doc.DefaultPageSettings.PrinterSettings.PrintRange = PrintRange.AllPages;
                    doc.Print();

                    return doc.IsAbort ? -1 : 0;
                }
			}
			else return -2;
		}

		private void radioButtonNashi_CheckedChanged(object sender, System.EventArgs e)
		{
			// All four honorific handlers hold the same code. Whichever button ends up checked
			// writes 0 to 3 into HoteiSetting.Keisyo, which Load reads back.
			if( this.radioButtonNashi.Checked ) ConfigManager.GetInstance().Setting.HoteiSetting.Keisyo = 0;
			if( this.radioButtonOntyu.Checked ) ConfigManager.GetInstance().Setting.HoteiSetting.Keisyo = 1;
			if( this.radioButtonTono.Checked ) ConfigManager.GetInstance().Setting.HoteiSetting.Keisyo = 2;
			if( this.radioButtonSama.Checked ) ConfigManager.GetInstance().Setting.HoteiSetting.Keisyo = 3;
		}

		private void radioButtonOntyu_CheckedChanged(object sender, System.EventArgs e)
		{
			if( this.radioButtonNashi.Checked ) ConfigManager.GetInstance().Setting.HoteiSetting.Keisyo = 0;
			if( this.radioButtonOntyu.Checked ) ConfigManager.GetInstance().Setting.HoteiSetting.Keisyo = 1;
			if( this.radioButtonTono.Checked ) ConfigManager.GetInstance().Setting.HoteiSetting.Keisyo = 2;
			if( this.radioButtonSama.Checked ) ConfigManager.GetInstance().Setting.HoteiSetting.Keisyo = 3;
		}

		private void radioButtonTono_CheckedChanged(object sender, System.EventArgs e)
		{
			if( this.radioButtonNashi.Checked ) ConfigManager.GetInstance().Setting.HoteiSetting.Keisyo = 0;
			if( this.radioButtonOntyu.Checked ) ConfigManager.GetInstance().Setting.HoteiSetting.Keisyo = 1;
			if( this.radioButtonTono.Checked ) ConfigManager.GetInstance().Setting.HoteiSetting.Keisyo = 2;
			if( this.radioButtonSama.Checked ) ConfigManager.GetInstance().Setting.HoteiSetting.Keisyo = 3;
		}

		private void radioButtonSama_CheckedChanged(object sender, System.EventArgs e)
		{
			if( this.radioButtonNashi.Checked ) ConfigManager.GetInstance().Setting.HoteiSetting.Keisyo = 0;
			if( this.radioButtonOntyu.Checked ) ConfigManager.GetInstance().Setting.HoteiSetting.Keisyo = 1;
			if( this.radioButtonTono.Checked ) ConfigManager.GetInstance().Setting.HoteiSetting.Keisyo = 2;
			if( this.radioButtonSama.Checked ) ConfigManager.GetInstance().Setting.HoteiSetting.Keisyo = 3;
		}

		#endregion

		#region Designer generated code
		private System.ComponentModel.IContainer components = null;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxLR;
		private System.Windows.Forms.Label labelRight;
		private System.Windows.Forms.RadioButton radioButtonRight;
		private System.Windows.Forms.Label labelLeft;
		private System.Windows.Forms.RadioButton radioButtonLeft;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxTB;
		private System.Windows.Forms.Label labelBottom;
		private System.Windows.Forms.RadioButton radioButtonBottom;
		private System.Windows.Forms.Label labelTop;
		private System.Windows.Forms.RadioButton radioButtonTop;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
		private System.Windows.Forms.RadioButton radioButtonHousyu;
		protected Infragistics.Win.Misc.UltraButton buttonRangeHousyu;
		private System.Windows.Forms.RadioButton radioButtonShi;
		protected Infragistics.Win.Misc.UltraButton buttonRangeShi;
		private HandNumericEditor EditRight;
		private HandNumericEditor EditLeft;
		private HandNumericEditor EditBottom;
		private HandNumericEditor EditTop;
		private System.Windows.Forms.RadioButton radioButtonAssen;
		protected Infragistics.Win.Misc.UltraButton buttonRangeAssen;
		private System.Windows.Forms.RadioButton radioButtonYuzuriuke;
		protected Infragistics.Win.Misc.UltraButton buttonRangeYuzuriuke;
		private System.Windows.Forms.RadioButton radioButtonSiyou;
		protected Infragistics.Win.Misc.UltraButton buttonRangeSiyou;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private System.Windows.Forms.RadioButton radioButtonSama;
		private System.Windows.Forms.RadioButton radioButtonTono;
		private System.Windows.Forms.RadioButton radioButtonOntyu;
		private System.Windows.Forms.RadioButton radioButtonNashi;
		private System.Windows.Forms.Panel panel7;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxLabelPrint;
		private HandNumericEditor handNumericEditorMime;
		private System.Windows.Forms.RadioButton radioButton24men;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.RadioButton radioButton12men;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
		private System.Windows.Forms.RadioButton radioButtonLabel;
		private System.Windows.Forms.RadioButton radioButtonHuutou;

		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The category, honorific, paper and sheet defaults (市町村, 無し, 封筒, 12面) are checked here.
		/// Shi's Checked is set before its handler is attached, so buttonRangeShi is the one range
		/// button left enabled at start.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo13 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある全ての帳票を選択します", Infragistics.Win.ToolTipImage.Default, "全選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo14 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.True);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo15 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある控用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "控用選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo16 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある提出用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "提出用選択", Infragistics.Win.DefaultableBoolean.True);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo17 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("使用するプリンタを選択してください", Infragistics.Win.ToolTipImage.Default, "使用するプリンタ", Infragistics.Win.DefaultableBoolean.True);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo18 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください", Infragistics.Win.ToolTipImage.Default, "印字位置調整", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxLR = new Infragistics.Win.Misc.UltraGroupBox();
            this.EditRight = new HandNumericEditor();
            this.EditLeft = new HandNumericEditor();
            this.labelRight = new System.Windows.Forms.Label();
            this.radioButtonRight = new System.Windows.Forms.RadioButton();
            this.labelLeft = new System.Windows.Forms.Label();
            this.radioButtonLeft = new System.Windows.Forms.RadioButton();
            this.ultraGroupBoxTB = new Infragistics.Win.Misc.UltraGroupBox();
            this.EditBottom = new HandNumericEditor();
            this.EditTop = new HandNumericEditor();
            this.labelBottom = new System.Windows.Forms.Label();
            this.radioButtonBottom = new System.Windows.Forms.RadioButton();
            this.labelTop = new System.Windows.Forms.Label();
            this.radioButtonTop = new System.Windows.Forms.RadioButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.radioButtonAssen = new System.Windows.Forms.RadioButton();
            this.buttonRangeAssen = new Infragistics.Win.Misc.UltraButton();
            this.radioButtonYuzuriuke = new System.Windows.Forms.RadioButton();
            this.buttonRangeYuzuriuke = new Infragistics.Win.Misc.UltraButton();
            this.radioButtonSiyou = new System.Windows.Forms.RadioButton();
            this.buttonRangeSiyou = new Infragistics.Win.Misc.UltraButton();
            this.radioButtonHousyu = new System.Windows.Forms.RadioButton();
            this.buttonRangeHousyu = new Infragistics.Win.Misc.UltraButton();
            this.radioButtonShi = new System.Windows.Forms.RadioButton();
            this.buttonRangeShi = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.radioButtonSama = new System.Windows.Forms.RadioButton();
            this.radioButtonTono = new System.Windows.Forms.RadioButton();
            this.radioButtonOntyu = new System.Windows.Forms.RadioButton();
            this.radioButtonNashi = new System.Windows.Forms.RadioButton();
            this.panel7 = new System.Windows.Forms.Panel();
            this.ultraGroupBoxLabelPrint = new Infragistics.Win.Misc.UltraGroupBox();
            this.handNumericEditorMime = new HandNumericEditor();
            this.radioButton24men = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.radioButton12men = new System.Windows.Forms.RadioButton();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.radioButtonLabel = new System.Windows.Forms.RadioButton();
            this.radioButtonHuutou = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).BeginInit();
            this.tabPrint.SuspendLayout();
            this.tabPagePrint.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).BeginInit();
            this.panelPrinter.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLR)).BeginInit();
            this.ultraGroupBoxLR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EditRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTB)).BeginInit();
            this.ultraGroupBoxTB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EditBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLabelPrint)).BeginInit();
            this.ultraGroupBoxLabelPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.handNumericEditorMime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPrint
            // 
            this.tabPrint.InterRowSpacing = new Infragistics.Win.DefaultableInteger(-20);
            this.tabPrint.InterTabSpacing = new Infragistics.Win.DefaultableInteger(0);
            this.tabPrint.Margin = new System.Windows.Forms.Padding(0);
            this.tabPrint.MaxVisibleTabRows = 1;
            this.tabPrint.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.Default;
            this.tabPrint.TabPadding = new System.Drawing.Size(0, -20);
            this.tabPrint.TabPageMargins.Bottom = 0;
            this.tabPrint.TabPageMargins.Left = 0;
            this.tabPrint.TabPageMargins.Right = 0;
            this.tabPrint.TabPageMargins.Top = 0;
            this.tabPrint.TabStop = false;
            // 
            // tabPagePrint
            // 
            this.tabPagePrint.Location = new System.Drawing.Point(1, 1);
            this.tabPagePrint.Size = new System.Drawing.Size(762, 491);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ultraGroupBox1);
            this.panel3.Controls.Add(this.ultraGroupBox4);
            this.panel3.Controls.Add(this.panel7);
            this.panel3.Controls.Add(this.ultraGroupBox3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(2, 160);
            this.panel3.Size = new System.Drawing.Size(758, 310);
            // 
            // groupBoxCopies
            // 
            this.groupBoxCopies.Location = new System.Drawing.Point(605, 0);
            this.groupBoxCopies.Size = new System.Drawing.Size(153, 154);
            this.groupBoxCopies.Visible = false;
            // 
            // HeaderFooter
            // 
            this.HeaderFooter.Size = new System.Drawing.Size(762, 491);
            // 
            // buttonHikaeSelect
            // 
            this.buttonHikaeSelect.Location = new System.Drawing.Point(-1329, 10);
            // 
            // buttonAllSelect
            // 
            ultraToolTipInfo13.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo13.ToolTipText = "入力のある全ての帳票を選択します";
            ultraToolTipInfo13.ToolTipTitle = "全選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAllSelect, ultraToolTipInfo13);
            // 
            // buttonHelp
            // 
            ultraToolTipInfo14.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo14.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo14.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo14);
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click_1);
            // 
            // buttonHikaeSelect
            // 
            ultraToolTipInfo15.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo15.ToolTipText = "入力のある控用の帳票を選択します";
            ultraToolTipInfo15.ToolTipTitle = "控用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHikaeSelect, ultraToolTipInfo15);
            // 
            // buttonTeishutsuSelect
            // 
            ultraToolTipInfo16.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo16.ToolTipText = "入力のある提出用の帳票を選択します";
            ultraToolTipInfo16.ToolTipTitle = "提出用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonTeishutsuSelect, ultraToolTipInfo16);
            // 
            // panelPrinter
            // 
            this.panelPrinter.Size = new System.Drawing.Size(599, 43);
            // 
            // panel2
            // 
            this.panel2.Size = new System.Drawing.Size(758, 158);
            // 
            // comboBoxPrinters
            // 
            this.comboBoxPrinters.Size = new System.Drawing.Size(472, 28);
            ultraToolTipInfo17.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo17.ToolTipText = "使用するプリンタを選択してください";
            ultraToolTipInfo17.ToolTipTitle = "使用するプリンタ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.comboBoxPrinters, ultraToolTipInfo17);
            // 
            // buttonAdjust
            // 
            this.buttonAdjust.Size = new System.Drawing.Size(476, 30);
            ultraToolTipInfo18.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo18.ToolTipText = "印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください";
            ultraToolTipInfo18.ToolTipTitle = "印字位置調整";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAdjust, ultraToolTipInfo18);
            // 
            // ultraGroupBoxLR
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBoxLR.Appearance = appearance3;
            this.ultraGroupBoxLR.Controls.Add(this.EditRight);
            this.ultraGroupBoxLR.Controls.Add(this.EditLeft);
            this.ultraGroupBoxLR.Controls.Add(this.labelRight);
            this.ultraGroupBoxLR.Controls.Add(this.radioButtonRight);
            this.ultraGroupBoxLR.Controls.Add(this.labelLeft);
            this.ultraGroupBoxLR.Controls.Add(this.radioButtonLeft);
            this.ultraGroupBoxLR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxLR.Location = new System.Drawing.Point(440, 0);
            this.ultraGroupBoxLR.Margin = new System.Windows.Forms.Padding(2);
            this.ultraGroupBoxLR.Name = "ultraGroupBoxLR";
            this.ultraGroupBoxLR.Size = new System.Drawing.Size(318, 94);
            this.ultraGroupBoxLR.TabIndex = 2;
            this.ultraGroupBoxLR.Text = "左右位置調整";
            this.ultraGroupBoxLR.UseAppStyling = false;
            // 
            // EditRight
            // 
            this.EditRight.AlwaysInEditMode = true;
            this.EditRight.Enabled = false;
            this.EditRight.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.EditRight.Location = new System.Drawing.Point(112, 58);
            this.EditRight.Margin = new System.Windows.Forms.Padding(4);
            this.EditRight.MaskInput = "{double:3.1}";
            this.EditRight.MaxValue = 150;
            this.EditRight.MinValue = 0;
            this.EditRight.Name = "EditRight";
            this.EditRight.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.EditRight.PromptChar = ' ';
            this.EditRight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EditRight.Size = new System.Drawing.Size(76, 29);
            this.EditRight.TabIndex = 3;
            this.EditRight.UseAppStyling = false;
            // 
            // EditLeft
            // 
            this.EditLeft.AlwaysInEditMode = true;
            this.EditLeft.Enabled = false;
            this.EditLeft.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.EditLeft.Location = new System.Drawing.Point(112, 24);
            this.EditLeft.Margin = new System.Windows.Forms.Padding(4);
            this.EditLeft.MaskInput = "{double:3.1}";
            this.EditLeft.MaxValue = 150;
            this.EditLeft.MinValue = 0;
            this.EditLeft.Name = "EditLeft";
            this.EditLeft.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.EditLeft.PromptChar = ' ';
            this.EditLeft.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EditLeft.Size = new System.Drawing.Size(76, 29);
            this.EditLeft.TabIndex = 2;
            this.EditLeft.UseAppStyling = false;
            // 
            // labelRight
            // 
            this.labelRight.AutoSize = true;
            this.labelRight.Enabled = false;
            this.labelRight.Location = new System.Drawing.Point(197, 62);
            this.labelRight.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelRight.Name = "labelRight";
            this.labelRight.Size = new System.Drawing.Size(33, 20);
            this.labelRight.TabIndex = 5;
            this.labelRight.Text = "mm";
            // 
            // radioButtonRight
            // 
            this.radioButtonRight.AutoSize = true;
            this.radioButtonRight.Location = new System.Drawing.Point(33, 60);
            this.radioButtonRight.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonRight.Name = "radioButtonRight";
            this.radioButtonRight.Size = new System.Drawing.Size(53, 24);
            this.radioButtonRight.TabIndex = 1;
            this.radioButtonRight.TabStop = true;
            this.radioButtonRight.Text = "右へ";
            this.radioButtonRight.UseVisualStyleBackColor = true;
            this.radioButtonRight.CheckedChanged += new System.EventHandler(this.radioButtonRight_CheckedChanged);
            this.radioButtonRight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radioButton_KeyDown);
            // 
            // labelLeft
            // 
            this.labelLeft.AutoSize = true;
            this.labelLeft.Enabled = false;
            this.labelLeft.Location = new System.Drawing.Point(197, 28);
            this.labelLeft.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLeft.Name = "labelLeft";
            this.labelLeft.Size = new System.Drawing.Size(33, 20);
            this.labelLeft.TabIndex = 2;
            this.labelLeft.Text = "mm";
            // 
            // radioButtonLeft
            // 
            this.radioButtonLeft.AutoSize = true;
            this.radioButtonLeft.Location = new System.Drawing.Point(33, 26);
            this.radioButtonLeft.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonLeft.Name = "radioButtonLeft";
            this.radioButtonLeft.Size = new System.Drawing.Size(53, 24);
            this.radioButtonLeft.TabIndex = 0;
            this.radioButtonLeft.TabStop = true;
            this.radioButtonLeft.Text = "左へ";
            this.radioButtonLeft.UseVisualStyleBackColor = true;
            this.radioButtonLeft.CheckedChanged += new System.EventHandler(this.radioButtonLeft_CheckedChanged);
            this.radioButtonLeft.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radioButton_KeyDown);
            // 
            // ultraGroupBoxTB
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBoxTB.Appearance = appearance4;
            this.ultraGroupBoxTB.Controls.Add(this.EditBottom);
            this.ultraGroupBoxTB.Controls.Add(this.EditTop);
            this.ultraGroupBoxTB.Controls.Add(this.labelBottom);
            this.ultraGroupBoxTB.Controls.Add(this.radioButtonBottom);
            this.ultraGroupBoxTB.Controls.Add(this.labelTop);
            this.ultraGroupBoxTB.Controls.Add(this.radioButtonTop);
            this.ultraGroupBoxTB.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraGroupBoxTB.Location = new System.Drawing.Point(202, 0);
            this.ultraGroupBoxTB.Margin = new System.Windows.Forms.Padding(2);
            this.ultraGroupBoxTB.Name = "ultraGroupBoxTB";
            this.ultraGroupBoxTB.Size = new System.Drawing.Size(238, 94);
            this.ultraGroupBoxTB.TabIndex = 1;
            this.ultraGroupBoxTB.Text = "上下位置調整";
            this.ultraGroupBoxTB.UseAppStyling = false;
            // 
            // EditBottom
            // 
            this.EditBottom.AlwaysInEditMode = true;
            this.EditBottom.Enabled = false;
            this.EditBottom.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.EditBottom.Location = new System.Drawing.Point(112, 58);
            this.EditBottom.Margin = new System.Windows.Forms.Padding(4);
            this.EditBottom.MaskInput = "{double:3.1}";
            this.EditBottom.MaxValue = 150;
            this.EditBottom.MinValue = 0;
            this.EditBottom.Name = "EditBottom";
            this.EditBottom.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.EditBottom.PromptChar = ' ';
            this.EditBottom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EditBottom.Size = new System.Drawing.Size(76, 29);
            this.EditBottom.TabIndex = 3;
            this.EditBottom.UseAppStyling = false;
            // 
            // EditTop
            // 
            this.EditTop.AlwaysInEditMode = true;
            this.EditTop.Enabled = false;
            this.EditTop.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.EditTop.Location = new System.Drawing.Point(112, 24);
            this.EditTop.Margin = new System.Windows.Forms.Padding(4);
            this.EditTop.MaskInput = "{double:3.1}";
            this.EditTop.MaxValue = 150;
            this.EditTop.MinValue = 0;
            this.EditTop.Name = "EditTop";
            this.EditTop.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.EditTop.PromptChar = ' ';
            this.EditTop.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EditTop.Size = new System.Drawing.Size(76, 29);
            this.EditTop.TabIndex = 2;
            this.EditTop.UseAppStyling = false;
            // 
            // labelBottom
            // 
            this.labelBottom.AutoSize = true;
            this.labelBottom.Enabled = false;
            this.labelBottom.Location = new System.Drawing.Point(196, 62);
            this.labelBottom.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBottom.Name = "labelBottom";
            this.labelBottom.Size = new System.Drawing.Size(33, 20);
            this.labelBottom.TabIndex = 5;
            this.labelBottom.Text = "mm";
            // 
            // radioButtonBottom
            // 
            this.radioButtonBottom.AutoSize = true;
            this.radioButtonBottom.Location = new System.Drawing.Point(33, 60);
            this.radioButtonBottom.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonBottom.Name = "radioButtonBottom";
            this.radioButtonBottom.Size = new System.Drawing.Size(53, 24);
            this.radioButtonBottom.TabIndex = 1;
            this.radioButtonBottom.TabStop = true;
            this.radioButtonBottom.Text = "下へ";
            this.radioButtonBottom.UseVisualStyleBackColor = true;
            this.radioButtonBottom.CheckedChanged += new System.EventHandler(this.radioButtonBottom_CheckedChanged);
            this.radioButtonBottom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radioButton_KeyDown);
            // 
            // labelTop
            // 
            this.labelTop.AutoSize = true;
            this.labelTop.Enabled = false;
            this.labelTop.Location = new System.Drawing.Point(196, 28);
            this.labelTop.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTop.Name = "labelTop";
            this.labelTop.Size = new System.Drawing.Size(33, 20);
            this.labelTop.TabIndex = 2;
            this.labelTop.Text = "mm";
            // 
            // radioButtonTop
            // 
            this.radioButtonTop.AutoSize = true;
            this.radioButtonTop.Location = new System.Drawing.Point(33, 26);
            this.radioButtonTop.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonTop.Name = "radioButtonTop";
            this.radioButtonTop.Size = new System.Drawing.Size(53, 24);
            this.radioButtonTop.TabIndex = 0;
            this.radioButtonTop.TabStop = true;
            this.radioButtonTop.Text = "上へ";
            this.radioButtonTop.UseVisualStyleBackColor = true;
            this.radioButtonTop.CheckedChanged += new System.EventHandler(this.radioButtonTop_CheckedChanged);
            this.radioButtonTop.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radioButton_KeyDown);
            // 
            // ultraGroupBox4
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox4.Appearance = appearance5;
            this.ultraGroupBox4.Controls.Add(this.radioButtonAssen);
            this.ultraGroupBox4.Controls.Add(this.buttonRangeAssen);
            this.ultraGroupBox4.Controls.Add(this.radioButtonYuzuriuke);
            this.ultraGroupBox4.Controls.Add(this.buttonRangeYuzuriuke);
            this.ultraGroupBox4.Controls.Add(this.radioButtonSiyou);
            this.ultraGroupBox4.Controls.Add(this.buttonRangeSiyou);
            this.ultraGroupBox4.Controls.Add(this.radioButtonHousyu);
            this.ultraGroupBox4.Controls.Add(this.buttonRangeHousyu);
            this.ultraGroupBox4.Controls.Add(this.radioButtonShi);
            this.ultraGroupBox4.Controls.Add(this.buttonRangeShi);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 140);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(758, 119);
            this.ultraGroupBox4.TabIndex = 2;
            this.ultraGroupBox4.Text = "印刷対象";
            this.ultraGroupBox4.UseAppStyling = false;
            // 
            // radioButtonAssen
            // 
            this.radioButtonAssen.AutoSize = true;
            this.radioButtonAssen.Location = new System.Drawing.Point(33, 87);
            this.radioButtonAssen.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonAssen.Name = "radioButtonAssen";
            this.radioButtonAssen.Size = new System.Drawing.Size(183, 24);
            this.radioButtonAssen.TabIndex = 8;
            this.radioButtonAssen.Text = ID_ASSEN;
            this.radioButtonAssen.UseVisualStyleBackColor = true;
            this.radioButtonAssen.CheckedChanged += new System.EventHandler(this.radioButtonAssen_CheckedChanged);
            // 
            // buttonRangeAssen
            // 
            this.buttonRangeAssen.Enabled = false;
            this.buttonRangeAssen.Location = new System.Drawing.Point(230, 84);
            this.buttonRangeAssen.Margin = new System.Windows.Forms.Padding(0);
            this.buttonRangeAssen.Name = "buttonRangeAssen";
            this.buttonRangeAssen.Size = new System.Drawing.Size(105, 30);
            this.buttonRangeAssen.TabIndex = 9;
            this.buttonRangeAssen.Tag = ID_ASSEN;
            this.buttonRangeAssen.Text = "範囲指定(&S)...";
            this.buttonRangeAssen.Click += new System.EventHandler(this.buttonRange_Click);
            // 
            // radioButtonYuzuriuke
            // 
            this.radioButtonYuzuriuke.AutoSize = true;
            this.radioButtonYuzuriuke.Location = new System.Drawing.Point(364, 54);
            this.radioButtonYuzuriuke.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonYuzuriuke.Name = "radioButtonYuzuriuke";
            this.radioButtonYuzuriuke.Size = new System.Drawing.Size(157, 24);
            this.radioButtonYuzuriuke.TabIndex = 6;
            this.radioButtonYuzuriuke.Text = ID_YUZURIUKE;
            this.radioButtonYuzuriuke.UseVisualStyleBackColor = true;
            this.radioButtonYuzuriuke.CheckedChanged += new System.EventHandler(this.radioButtonYuzuriuke_CheckedChanged);
            // 
            // buttonRangeYuzuriuke
            // 
            this.buttonRangeYuzuriuke.Enabled = false;
            this.buttonRangeYuzuriuke.Location = new System.Drawing.Point(537, 51);
            this.buttonRangeYuzuriuke.Margin = new System.Windows.Forms.Padding(0);
            this.buttonRangeYuzuriuke.Name = "buttonRangeYuzuriuke";
            this.buttonRangeYuzuriuke.Size = new System.Drawing.Size(105, 30);
            this.buttonRangeYuzuriuke.TabIndex = 7;
            this.buttonRangeYuzuriuke.Tag = ID_YUZURIUKE;
            this.buttonRangeYuzuriuke.Text = "範囲指定(&S)...";
            this.buttonRangeYuzuriuke.Click += new System.EventHandler(this.buttonRange_Click);
            // 
            // radioButtonSiyou
            // 
            this.radioButtonSiyou.AutoSize = true;
            this.radioButtonSiyou.Location = new System.Drawing.Point(33, 54);
            this.radioButtonSiyou.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonSiyou.Name = "radioButtonSiyou";
            this.radioButtonSiyou.Size = new System.Drawing.Size(131, 24);
            this.radioButtonSiyou.TabIndex = 4;
            this.radioButtonSiyou.Text = ID_SIYOU;
            this.radioButtonSiyou.UseVisualStyleBackColor = true;
            this.radioButtonSiyou.CheckedChanged += new System.EventHandler(this.radioButtonSiyou_CheckedChanged);
            // 
            // buttonRangeSiyou
            // 
            this.buttonRangeSiyou.Enabled = false;
            this.buttonRangeSiyou.Location = new System.Drawing.Point(230, 51);
            this.buttonRangeSiyou.Margin = new System.Windows.Forms.Padding(0);
            this.buttonRangeSiyou.Name = "buttonRangeSiyou";
            this.buttonRangeSiyou.Size = new System.Drawing.Size(105, 30);
            this.buttonRangeSiyou.TabIndex = 5;
            this.buttonRangeSiyou.Tag = ID_SIYOU;
            this.buttonRangeSiyou.Text = "範囲指定(&S)...";
            this.buttonRangeSiyou.Click += new System.EventHandler(this.buttonRange_Click);
            // 
            // radioButtonHousyu
            // 
            this.radioButtonHousyu.AutoSize = true;
            this.radioButtonHousyu.Location = new System.Drawing.Point(364, 22);
            this.radioButtonHousyu.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonHousyu.Name = "radioButtonHousyu";
            this.radioButtonHousyu.Size = new System.Drawing.Size(92, 24);
            this.radioButtonHousyu.TabIndex = 2;
            this.radioButtonHousyu.Text = ID_HOUSYU;
            this.radioButtonHousyu.UseVisualStyleBackColor = true;
            this.radioButtonHousyu.CheckedChanged += new System.EventHandler(this.radioButtonHousyu_CheckedChanged);
            // 
            // buttonRangeHousyu
            // 
            this.buttonRangeHousyu.Enabled = false;
            this.buttonRangeHousyu.Location = new System.Drawing.Point(537, 18);
            this.buttonRangeHousyu.Margin = new System.Windows.Forms.Padding(0);
            this.buttonRangeHousyu.Name = "buttonRangeHousyu";
            this.buttonRangeHousyu.Size = new System.Drawing.Size(105, 30);
            this.buttonRangeHousyu.TabIndex = 3;
            this.buttonRangeHousyu.Tag = ID_HOUSYU;
            this.buttonRangeHousyu.Text = "範囲指定(&S)...";
            this.buttonRangeHousyu.Click += new System.EventHandler(this.buttonRange_Click);
            // 
            // radioButtonShi
            // 
            this.radioButtonShi.AutoSize = true;
            this.radioButtonShi.Checked = true;
            this.radioButtonShi.Location = new System.Drawing.Point(33, 22);
            this.radioButtonShi.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonShi.Name = "radioButtonShi";
            this.radioButtonShi.Size = new System.Drawing.Size(66, 24);
            this.radioButtonShi.TabIndex = 0;
            this.radioButtonShi.TabStop = true;
            this.radioButtonShi.Text = ID_SHICHOSON;
            this.radioButtonShi.UseVisualStyleBackColor = true;
            this.radioButtonShi.CheckedChanged += new System.EventHandler(this.radioButtonShi_CheckedChanged);
            // 
            // buttonRangeShi
            // 
            this.buttonRangeShi.Location = new System.Drawing.Point(230, 18);
            this.buttonRangeShi.Margin = new System.Windows.Forms.Padding(0);
            this.buttonRangeShi.Name = "buttonRangeShi";
            this.buttonRangeShi.Size = new System.Drawing.Size(105, 30);
            this.buttonRangeShi.TabIndex = 1;
            this.buttonRangeShi.Tag = ID_SHICHOSON;
            this.buttonRangeShi.Text = "範囲指定(&S)...";
            this.buttonRangeShi.Click += new System.EventHandler(this.buttonRange_Click);
            // 
            // ultraGroupBox1
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance6;
            this.ultraGroupBox1.Controls.Add(this.radioButtonSama);
            this.ultraGroupBox1.Controls.Add(this.radioButtonTono);
            this.ultraGroupBox1.Controls.Add(this.radioButtonOntyu);
            this.ultraGroupBox1.Controls.Add(this.radioButtonNashi);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 259);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(758, 46);
            this.ultraGroupBox1.TabIndex = 3;
            this.ultraGroupBox1.Text = "敬称";
            this.ultraGroupBox1.UseAppStyling = false;
            // 
            // radioButtonSama
            // 
            this.radioButtonSama.AutoSize = true;
            this.radioButtonSama.Location = new System.Drawing.Point(321, 20);
            this.radioButtonSama.Name = "radioButtonSama";
            this.radioButtonSama.Size = new System.Drawing.Size(40, 24);
            this.radioButtonSama.TabIndex = 3;
            this.radioButtonSama.Text = "様";
            this.radioButtonSama.UseVisualStyleBackColor = true;
            this.radioButtonSama.CheckedChanged += new System.EventHandler(this.radioButtonSama_CheckedChanged);
            // 
            // radioButtonTono
            // 
            this.radioButtonTono.AutoSize = true;
            this.radioButtonTono.Location = new System.Drawing.Point(223, 20);
            this.radioButtonTono.Name = "radioButtonTono";
            this.radioButtonTono.Size = new System.Drawing.Size(40, 24);
            this.radioButtonTono.TabIndex = 2;
            this.radioButtonTono.Text = "殿";
            this.radioButtonTono.UseVisualStyleBackColor = true;
            this.radioButtonTono.CheckedChanged += new System.EventHandler(this.radioButtonTono_CheckedChanged);
            // 
            // radioButtonOntyu
            // 
            this.radioButtonOntyu.AutoSize = true;
            this.radioButtonOntyu.Location = new System.Drawing.Point(127, 20);
            this.radioButtonOntyu.Name = "radioButtonOntyu";
            this.radioButtonOntyu.Size = new System.Drawing.Size(53, 24);
            this.radioButtonOntyu.TabIndex = 1;
            this.radioButtonOntyu.Text = "御中";
            this.radioButtonOntyu.UseVisualStyleBackColor = true;
            this.radioButtonOntyu.CheckedChanged += new System.EventHandler(this.radioButtonOntyu_CheckedChanged);
            // 
            // radioButtonNashi
            // 
            this.radioButtonNashi.AutoSize = true;
            this.radioButtonNashi.Checked = true;
            this.radioButtonNashi.Location = new System.Drawing.Point(33, 20);
            this.radioButtonNashi.Name = "radioButtonNashi";
            this.radioButtonNashi.Size = new System.Drawing.Size(53, 24);
            this.radioButtonNashi.TabIndex = 0;
            this.radioButtonNashi.TabStop = true;
            this.radioButtonNashi.Text = "無し";
            this.radioButtonNashi.UseVisualStyleBackColor = true;
            this.radioButtonNashi.CheckedChanged += new System.EventHandler(this.radioButtonNashi_CheckedChanged);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.ultraGroupBoxLR);
            this.panel7.Controls.Add(this.ultraGroupBoxTB);
            this.panel7.Controls.Add(this.ultraGroupBoxLabelPrint);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 46);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(758, 94);
            this.panel7.TabIndex = 1;
            // 
            // ultraGroupBoxLabelPrint
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBoxLabelPrint.Appearance = appearance7;
            this.ultraGroupBoxLabelPrint.Controls.Add(this.handNumericEditorMime);
            this.ultraGroupBoxLabelPrint.Controls.Add(this.radioButton24men);
            this.ultraGroupBoxLabelPrint.Controls.Add(this.label2);
            this.ultraGroupBoxLabelPrint.Controls.Add(this.radioButton12men);
            this.ultraGroupBoxLabelPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraGroupBoxLabelPrint.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBoxLabelPrint.Margin = new System.Windows.Forms.Padding(2);
            this.ultraGroupBoxLabelPrint.Name = "ultraGroupBoxLabelPrint";
            this.ultraGroupBoxLabelPrint.Size = new System.Drawing.Size(202, 94);
            this.ultraGroupBoxLabelPrint.TabIndex = 0;
            this.ultraGroupBoxLabelPrint.Text = "ラベル印刷";
            this.ultraGroupBoxLabelPrint.UseAppStyling = false;
            // 
            // handNumericEditorMime
            // 
            this.handNumericEditorMime.AlwaysInEditMode = true;
            this.handNumericEditorMime.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.handNumericEditorMime.Location = new System.Drawing.Point(33, 55);
            this.handNumericEditorMime.Margin = new System.Windows.Forms.Padding(4);
            this.handNumericEditorMime.MaskInput = "nnnn";
            this.handNumericEditorMime.MaxValue = 12;
            this.handNumericEditorMime.MinValue = (double)1;
            this.handNumericEditorMime.Name = "handNumericEditorMime";
            this.handNumericEditorMime.PromptChar = ' ';
            this.handNumericEditorMime.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.handNumericEditorMime.Size = new System.Drawing.Size(56, 29);
            this.handNumericEditorMime.TabIndex = 2;
            this.handNumericEditorMime.UseAppStyling = false;
            this.handNumericEditorMime.Value = 1;
            // 
            // radioButton24men
            // 
            this.radioButton24men.AutoSize = true;
            this.radioButton24men.Location = new System.Drawing.Point(111, 26);
            this.radioButton24men.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton24men.Name = "radioButton24men";
            this.radioButton24men.Size = new System.Drawing.Size(56, 24);
            this.radioButton24men.TabIndex = 1;
            this.radioButton24men.Text = "24面";
            this.radioButton24men.UseVisualStyleBackColor = true;
            this.radioButton24men.CheckedChanged += new System.EventHandler(this.radioButton24men_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(97, 60);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "面から印刷";
            // 
            // radioButton12men
            // 
            this.radioButton12men.AutoSize = true;
            this.radioButton12men.Checked = true;
            this.radioButton12men.Location = new System.Drawing.Point(33, 26);
            this.radioButton12men.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton12men.Name = "radioButton12men";
            this.radioButton12men.Size = new System.Drawing.Size(56, 24);
            this.radioButton12men.TabIndex = 0;
            this.radioButton12men.TabStop = true;
            this.radioButton12men.Text = "12面";
            this.radioButton12men.UseVisualStyleBackColor = true;
            this.radioButton12men.CheckedChanged += new System.EventHandler(this.radioButton12men_CheckedChanged);
            // 
            // ultraGroupBox3
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox3.Appearance = appearance2;
            this.ultraGroupBox3.Controls.Add(this.radioButtonLabel);
            this.ultraGroupBox3.Controls.Add(this.radioButtonHuutou);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(758, 46);
            this.ultraGroupBox3.TabIndex = 0;
            this.ultraGroupBox3.Text = "印刷用紙";
            this.ultraGroupBox3.UseAppStyling = false;
            // 
            // radioButtonLabel
            // 
            this.radioButtonLabel.AutoSize = true;
            this.radioButtonLabel.Location = new System.Drawing.Point(127, 20);
            this.radioButtonLabel.Name = "radioButtonLabel";
            this.radioButtonLabel.Size = new System.Drawing.Size(92, 24);
            this.radioButtonLabel.TabIndex = 1;
            this.radioButtonLabel.Text = "ラベル用紙";
            this.radioButtonLabel.UseVisualStyleBackColor = true;
            // 
            // radioButtonHuutou
            // 
            this.radioButtonHuutou.AutoSize = true;
            this.radioButtonHuutou.Checked = true;
            this.radioButtonHuutou.Location = new System.Drawing.Point(33, 20);
            this.radioButtonHuutou.Name = "radioButtonHuutou";
            this.radioButtonHuutou.Size = new System.Drawing.Size(53, 24);
            this.radioButtonHuutou.TabIndex = 0;
            this.radioButtonHuutou.TabStop = true;
            this.radioButtonHuutou.Text = "封筒";
            this.radioButtonHuutou.UseVisualStyleBackColor = true;
            this.radioButtonHuutou.CheckedChanged += new System.EventHandler(this.radioButtonHuutou_CheckedChanged);
            // 
            // PrintAtenaDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(764, 543);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "PrintAtenaDialog";
            this.Text = "あて名印刷";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PrintAtenaDialog_FormClosing);
            this.Load += new System.EventHandler(this.PrintAtenaDialog_Load);
            this.Shown += new System.EventHandler(this.PrintAtenaDialog_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintAtenaDialog_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
            this.tabPrint.ResumeLayout(false);
            this.tabPagePrint.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
            this.panelPrinter.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLR)).EndInit();
            this.ultraGroupBoxLR.ResumeLayout(false);
            this.ultraGroupBoxLR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EditRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTB)).EndInit();
            this.ultraGroupBoxTB.ResumeLayout(false);
            this.ultraGroupBoxTB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EditBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLabelPrint)).EndInit();
            this.ultraGroupBoxLabelPrint.ResumeLayout(false);
            this.ultraGroupBoxLabelPrint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.handNumericEditorMime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		#region あて名ラベル印刷クラス

        /// <summary>
        /// Packs the selected rows into a flat list of labels, preceded by blank slots so that
        /// printing starts at the chosen face. JokenPrint then maps each field on a page to an
        /// entry in that list.
        /// </summary>
        private class DrawATENA_Label : DrawClass
        {
			private string keisyo;
			public string Keisyo
			{
				get
				{ return this.keisyo; }
				set
				{ this.keisyo = value; }
			}

			/// <summary>
			/// Values of zero or less are stored as 1.
			/// </summary>
			private int startIndex = 1;
			public int StartIndex
			{ 
				get
				{
					return this.startIndex;
				}
				set
				{
					this.startIndex = (value > 0) ? value : 1;
				}
			}

			private int labelPrintCount = 12;
			public int LabelPrintCount
			{
				get
				{
					return this.labelPrintCount;
				}
				set
				{
					this.labelPrintCount = value;
				}
			}

			/// <summary>
			/// Registers JokenPrint as the callback for conditional fields.
			/// </summary>
			public DrawATENA_Label(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += new judgeJyoken(JokenPrint);
            }

            /// <summary>
            /// Adds a print row with a 1-based VIEWIDX. C12 to C15 are copied from the source row,
            /// or set to "" for a padding row, in which case dataRow_ is not read.
            /// </summary>
            private void SetTableNewRow(DataTable printTable_, DataRow dataRow_, int index_, bool isEmpty_)
            {
                DataRow row = printTable_.NewRow();
                row.BeginEdit();
                row["VIEWIDX"] = index_;

				if( isEmpty_ )
				{
					row["C12"] = "";
					row["C13"] = "";
					row["C14"] = "";
					row["C15"] = "";
				}
				else
				{
					row["C12"] = dataRow_["C12"].ToString();
					row["C13"] = dataRow_["C13"].ToString();
					row["C14"] = dataRow_["C14"].ToString();
					row["C15"] = dataRow_["C15"].ToString();
				}
                row.EndEdit();
                printTable_.Rows.Add(row);
            }

            /// <summary>
            /// Example: on a 12-face sheet with StartIndex 3 and 20 selected rows, two blank rows
            /// are added first and 20 data rows follow, giving 22 rows and MaxPageNo = (22 + 11) /
            /// 12 = 2.
            /// </summary>
            public void SetPrintData(bool[] items_, DataTable table_)
            {
                // Atena用テーブル
                DataTable atenaTable = new DataTable();
                atenaTable.Columns.Add("VIEWIDX",typeof(int));
                atenaTable.Columns.Add("C12",typeof(string));
                atenaTable.Columns.Add("C13",typeof(string));
                atenaTable.Columns.Add("C14",typeof(string));
                atenaTable.Columns.Add("C15",typeof(string));

                int index = 0;

				// 開始位置が１以外の場合はダミーデータを作成
				for( int i = 1; i < this.StartIndex; i++ )
				{
					index++;
					SetTableNewRow( atenaTable, null, index, true );
				}

				DataRow[] rows = table_.Select("","VIEWIDX");
                for (int i = 0; i < rows.Length; i++)
                {
                    // items_ is indexed by position in the VIEWIDX-sorted rows, so it must have at
                    // least rows.Length entries in the same order.
                    if (items_[i])
                    {
                        index++;
                        SetTableNewRow(atenaTable, rows[i], index, false);
                    }
                }
				this.DataRows = new DataRow[1][];
				this.DataRows[0] = atenaTable.Select("","VIEWIDX");
				// Ceiling division: a partly filled last sheet still counts as a page.
				this.MaxPageNo = ( this.DataRows[0].Length + (LabelPrintCount - 1) ) / LabelPrintCount;
            }

            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
				// 個別判定要素 gives the field's 1-based face on the sheet. On page 2, face 5 of a
				// 12-face sheet gives idx = 4 + 12 = 16. Faces past the data, or before the start
				// face, print as empty.
				int idx = (int.Parse(outrec_.Jyoken.個別判定要素) - 1) + (this.CurPageNo-1) * LabelPrintCount;
				if( idx >= this.DataRows[0].Length || idx < this.StartIndex - 1 )
				{
					outrec_.Text[0] = string.Empty;
					return;
				}

                switch (outrec_.FieldName.ToString())
                {
                    case "Athena_Yubin":
                        // C12 is padded with three spaces and cut to three characters, so "123"
                        // with C13 "4567" gives "〒123－4567". A null C12 becomes three spaces.
                        outrec_.Text[0] = string.Format("〒{0}－{1}",
                            (this.DataRows[0][idx]["C12"]?.ToString() + "   ").Substring(0,3),
                            this.DataRows[0][idx]["C13"]);
						// For 不動産の使用料等, 不動産等の譲受け対価 and 不動産等のあっせん手数料, the field is moved left by
						// 3.5 on 12-face sheets and by 2.5 on 24-face sheets.
						if( this.ID == PrintAtenaDialog.ID_SIYOU || this.ID == PrintAtenaDialog.ID_YUZURIUKE || this.ID == PrintAtenaDialog.ID_ASSEN )
						{
							if( this.labelPrintCount == 12 )
								outrec_.Range = new RectangleF(outrec_.Range.X - 3.5f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
							else
								outrec_.Range = new RectangleF(outrec_.Range.X - 2.5f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
						}
                        break;
                    case "Athena_Address":
						// 市町村 rows take the address from C15. The other categories take it from
						// C14, reformatted by Utility.ConvertMultiLineData with 2 and 41.
						if( this.ID == PrintAtenaDialog.ID_SHICHOSON )
						{
	                        outrec_.Text[0] = string.Format("{0}", this.DataRows[0][idx]["C15"]);
						}
						else
						{
							outrec_.Text[0] = Utility.ConvertMultiLineData(this.DataRows[0][idx]["C14"].ToString(),2,41);
							if( this.ID == PrintAtenaDialog.ID_SIYOU || this.ID == PrintAtenaDialog.ID_YUZURIUKE || this.ID == PrintAtenaDialog.ID_ASSEN )
							{
								if( this.labelPrintCount == 12 )
									outrec_.Range = new RectangleF(outrec_.Range.X - 3.5f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
								else
									outrec_.Range = new RectangleF(outrec_.Range.X - 2.5f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
							}
						}
                        break;
                    case "Athena_Name":
						// 市町村 prints C14 plus the honorific as the name. The other categories
						// print C15.
						if( this.ID == PrintAtenaDialog.ID_SHICHOSON )
						{
							outrec_.Text[0] = string.Format("{0}", this.DataRows[0][idx]["C14"]?.ToString() + Keisyo);
						}
						else if( this.ID == PrintAtenaDialog.ID_HOUSYU )
						{
							// For 報酬・料金, a name of more than 30 by GetStringByteSize drops to size
							// 3.1 on 12-face sheets or 2.4 on 24-face sheets.
							if( HoteiUtility.GetStringByteSize( this.DataRows[0][idx]["C15"].ToString() ) > 30 )
							{
								if( this.LabelPrintCount == 12 )
								{
									outrec_.Font = new Font(outrec_.Font.FontFamily,3.1f);
								}
								else
								{
									outrec_.Font = new Font(outrec_.Font.FontFamily,2.4f);
								}
							}
							outrec_.Text[0] = string.Format("{0}", this.DataRows[0][idx]["C15"]?.ToString() + Keisyo);
						}
						else
						{
							// For the remaining three categories the font shrinks in two steps: 31
							// to 40 gives 3.4 or 2.6, and over 40 gives 3.1 or 2.4. The name field
							// is always moved left by 3.5 or 2.5.
							int siz = HoteiUtility.GetStringByteSize( this.DataRows[0][idx]["C15"].ToString() );
							if( this.LabelPrintCount == 12 )
							{
								if( siz > 30 && siz <= 40 )
								{
									outrec_.Font = new Font(outrec_.Font.FontFamily,3.4f);
								}
								else if( siz > 40 )
								{
									outrec_.Font = new Font(outrec_.Font.FontFamily,3.1f);
								}
								outrec_.Range = new RectangleF(outrec_.Range.X - 3.5f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
							}
							else
							{
								if( siz > 30 && siz <= 40 )
								{
									outrec_.Font = new Font(outrec_.Font.FontFamily,2.6f);
								}
								else if( siz > 40 )
								{
									outrec_.Font = new Font(outrec_.Font.FontFamily,2.4f);
								}
								outrec_.Range = new RectangleF(outrec_.Range.X - 2.5f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
							}
							outrec_.Text[0] = string.Format("{0}", this.DataRows[0][idx]["C15"]?.ToString() + Keisyo);
						}
						break;
                    default:
                        break;
                }
            }
        }
		#endregion

		#region あて名印刷 Bin
		/// <summary>
		/// Prints one envelope page per selected row. Each page asks GetDataRowNo for the next
		/// flagged row, and JokenPrint fills a three-line block (postal code, address, name)
		/// centred on the page.
		/// </summary>
		private class DrawATENA : DrawClass
		{
			private string id;
			/// <summary>
			/// Setting ID also adds one draw item whose field name is "&lt;ID&gt;". JokenPrint
			/// strips the brackets to switch on the category, so each assignment adds another item.
			/// </summary>
			public string ID
			{
				get
				{ return this.id; }
				set
				{ SetID( value ); }
			}

			private bool[] selectedViewIdx;
			public bool[] SelectedViewIdx
			{
				get
				{ return this.selectedViewIdx; }
				set
				{ SetSelectedViewIdx( value ); }
			}

			private string keisyo;
			public string Keisyo
			{
				get
				{ return this.keisyo; }
				set
				{ this.keisyo = value; }
			}

			public DataTable DataTable
			{
				set
				{ SetDatatable( value ); }
			}

			public DrawATENA()
			{
				this.onDataRowNo += new DataRowNo(GetDataRowNo);
				this.onJudgeJyoken += new judgeJyoken(JokenPrint);
			}

			private void SetID( string value_ )
			{
				id = value_;
				OutRecClass rec = new OutRecClass();
				rec.Code = DrawCode.CWrtJyu;
				rec.Font = new Font("ＭＳ 明朝", 4.0f, FontStyle.Regular, GraphicsUnit.Millimeter);
				rec.Position.Alignment = StringAlignment.Near;
				rec.Position.LineAlignment = StringAlignment.Near;
				rec.Target.提出用 = true;
				rec.Jyoken.条件あり = true;
				rec.FieldName = new FieldNameClass("<" + value_ + ">");
				this.DrawItems.Add( rec.ToString() );
			}

			private void SetSelectedViewIdx( bool[] items_ )
			{
				// Copies the flags into a new array, so GetDataRowNo's clearing does not alter the
				// dialog's RangeItems. MaxPageNo becomes the number of true entries.
				this.selectedViewIdx = new bool[items_.Length];
				int cnt = 0;
				for( int i = 0; i < this.selectedViewIdx.Length; i++ )
				{
					this.selectedViewIdx[i] = items_[i];
					if( this.selectedViewIdx[i] ) cnt++;
				}
				this.MaxPageNo = cnt;
			}

			private void SetDatatable( DataTable value_ )
			{
				// ユーザー(住所).用紙ｻｲｽﾞ「封筒」
				this.DataRows = new DataRow[1][];
				// The rows are kept in VIEWIDX order, matching the positions of the selection
				// flags.
				this.DataRows[0] = value_.Select( "", "VIEWIDX");
			}

			/// <summary>
			/// Returns the 1-based position of the next flagged row and clears that flag, so each
			/// call moves on. With flags [false, true, true] the calls return 2 and then 3. When no
			/// flag is left it returns 1.
			/// </summary>
			private int GetDataRowNo()
			{
				for( int i = 0; i < this.SelectedViewIdx.Length ; i++ )
				{
					if( this.SelectedViewIdx[i] )
					{
						this.SelectedViewIdx[i] = false;
						return i + 1;
					}
				}
				return 1;
			}

			private void JokenPrint(ref Lambda.Print.OutRecClass outrec_,DataManager dm_, int recno_)
			{
				// The printable width and height are multiplied by 0.254, the factor from
				// hundredths of an inch to millimetres, and a 75 by 20 block is centred. A width
				// of 827 gives (210.058 - 75) / 2 ≈ 67.5.
				outrec_.Range = new RectangleF( ( this.PrintableRect.Width * 0.254f - 75.0f) / 2.0f,( this.PrintableRect.Height * 0.254f - 20.0f )/2.0f, 0.0f, 0.0f);
				switch (outrec_.FieldName.ToString().TrimStart('<').TrimEnd('>'))
				{
					// 市町村 prints C15 as the address and C14 as the name. The other four categories
					// print C14 through ConvertMultiLineData as the address and C15 as the name,
					// each followed by the honorific.
					case PrintAtenaDialog.ID_SHICHOSON:
						outrec_.Text = new string[3];
						outrec_.Text[0] = string.Format("〒{0}－{1}",
							(this.DataRows[0][recno_]["C12"]?.ToString() + "   ").Substring(0,3),
							this.DataRows[0][recno_]["C13"]);
						outrec_.Text[1] = string.Format("{0}", this.DataRows[0][recno_]["C15"]);
						outrec_.Text[2] = string.Format("{0}", this.DataRows[0][recno_]["C14"]?.ToString() + Keisyo);
						break;
					case PrintAtenaDialog.ID_HOUSYU:
					case PrintAtenaDialog.ID_SIYOU:
					case PrintAtenaDialog.ID_YUZURIUKE:
					case PrintAtenaDialog.ID_ASSEN:
						outrec_.Text = new string[3];
						outrec_.Text[0] = string.Format("〒{0}－{1}",
							(this.DataRows[0][recno_]["C12"]?.ToString() + "   ").Substring(0,3),
							this.DataRows[0][recno_]["C13"]);
						outrec_.Text[1] = Utility.ConvertMultiLineData(this.DataRows[0][recno_]["C14"].ToString(),2,41);
						outrec_.Text[2] = string.Format("{0}", this.DataRows[0][recno_]["C15"]?.ToString() + Keisyo);
						break;
					default:
						break;
				}
			}
		}
		#endregion
	}
}
