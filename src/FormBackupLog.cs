/*
 * Shows the backup and restore log in the LOGLST grid and prints it. InitializeComponent defines
 * sixteen columns and wires the print button to ultraButton1_Click. HeaderInitialize adjusts those
 * columns after the base version has run. The click handler fills a new DataSet through the
 * inherited MakeDataSet and passes it to PrintHotei for a LOGLST preview.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Data;
using System.Data.OleDb;

using Infragistics.Win.UltraWinGrid;
using Hand.Fendevio.MahoujinCommon2;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37
{
	public class FormBackupLog : Hand.Fendevio.Lambda.FormBackupLogBase
	{
		private System.ComponentModel.IContainer components = null;

		///// <summary>
		///// コンストラクタ
		///// </summary>
		public FormBackupLog()
			: base()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

        protected override void HeaderInitialize()
        {
            base.HeaderInitialize();

            UltraGrid ug = this.LOGLSTUltraGrid;
            // Reverses two designer settings. KUBUN is hidden, and EXT1 is shown with the caption
            // from LambdaMainProperty and moved just after NAME; with NAME at position 7, EXT1
            // goes to 8.
            ug.DisplayLayout.Bands[0].Columns["KUBUN"].Hidden = true;
            ug.DisplayLayout.Bands[0].Columns["EXT1"].Hidden = false;
            ug.DisplayLayout.Bands[0].Columns["EXT1"].Header.Caption = LambdaMainProperty.SinkokuKindCaption;
            // 処理対象順を設定する。
            ug.DisplayLayout.Bands[0].Columns["EXT1"].Header.VisiblePosition = ug.DisplayLayout.Bands[0].Columns["NAME"].Header.VisiblePosition + 1;
        }

		private void ultraButton1_Click(object sender, EventArgs e)
		{
			// The finally block restores the cursor whether the preview succeeds or fails. Any
			// exception, including one from MakeDataSet, is shown as an error dialog.
			this.Cursor = Cursors.WaitCursor;

			try
			{
				DataSet ds = new DataSet();
				MakeDataSet(ds);

				PrintHotei ph = new PrintHotei(ds, this.MessageMan);

				// データ一覧プレビュー
				ph.Preview ("LOGLST", -1, null);
			}
			catch (Exception ex)
			{
				LambdaException le = new LambdaException("プレビューエラー" + System.Environment.NewLine +
					"データ一覧プレビューでエラーが発生しました", ex);
				MessageManager.SimpleMessageShow("プレビューエラー", le.Message, le.GetExceptionDetailString(), "FormBackupLog－DataListPreview", MessageIconType.Error);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}

		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("LOGLST", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SHUBETSU");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FILENAME");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SOURCE");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DESTINATION");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESULT");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NO");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NAME");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KUBUN");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NENDO");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DATETIME");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXT1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXT2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXT3");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXT4");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXT5");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VERSION");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			((System.ComponentModel.ISupportInitialize)(this.backupDB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LOGLSTUltraGrid)).BeginInit();
			this.SuspendLayout();
			//
			// buttonPrint
			//
			this.buttonPrint.Click += new System.EventHandler(this.ultraButton1_Click);
			//
			// LOGLSTUltraGrid
			//
			ultraGridColumn1.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			ultraGridColumn1.Header.Caption = "種別";
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Width = 65;
			ultraGridColumn2.Header.Caption = "ファイル名";
			ultraGridColumn2.Header.VisiblePosition = 2;
			ultraGridColumn2.Width = 74;
			ultraGridColumn3.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn3.Header.Caption = "バックアップ・リストア元フォルダ";
			ultraGridColumn3.Header.VisiblePosition = 3;
			ultraGridColumn3.Width = 300;
			ultraGridColumn4.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn4.Header.Caption = "バックアップ・リストア先フォルダ";
			ultraGridColumn4.Header.VisiblePosition = 4;
			ultraGridColumn4.Width = 300;
			ultraGridColumn5.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn5.Header.Caption = "結果";
			ultraGridColumn5.Header.VisiblePosition = 5;
			ultraGridColumn5.Width = 300;
			ultraGridColumn6.Header.Caption = "";
			ultraGridColumn6.Header.VisiblePosition = 6;
			ultraGridColumn6.Width = 64;
			ultraGridColumn7.Header.Caption = "法人名";
			ultraGridColumn7.Header.VisiblePosition = 7;
			ultraGridColumn7.Width = 64;
			ultraGridColumn8.Header.Caption = "申告区分";
			ultraGridColumn8.Header.VisiblePosition = 8;
			ultraGridColumn8.Width = 64;
			ultraGridColumn9.Header.Caption = "";
			ultraGridColumn9.Header.VisiblePosition = 9;
			ultraGridColumn9.Width = 64;
			ultraGridColumn10.Format = "G";
			ultraGridColumn10.Header.Caption = "日時";
			ultraGridColumn10.Header.VisiblePosition = 1;
			ultraGridColumn10.Width = 164;
			ultraGridColumn11.Header.VisiblePosition = 10;
			ultraGridColumn11.Hidden = true;
			ultraGridColumn11.Width = 64;
			ultraGridColumn12.Header.VisiblePosition = 11;
			ultraGridColumn12.Hidden = true;
			ultraGridColumn12.Width = 64;
			ultraGridColumn13.Header.VisiblePosition = 12;
			ultraGridColumn13.Hidden = true;
			ultraGridColumn13.Width = 64;
			ultraGridColumn14.Header.VisiblePosition = 13;
			ultraGridColumn14.Hidden = true;
			ultraGridColumn14.Width = 64;
			ultraGridColumn15.Header.VisiblePosition = 14;
			ultraGridColumn15.Hidden = true;
			ultraGridColumn15.Width = 64;
			ultraGridColumn16.Header.Caption = "バージョン";
			ultraGridColumn16.Header.VisiblePosition = 15;
			ultraGridColumn16.Width = 75;
			ultraGridBand1.Columns.AddRange(new object[] {
				ultraGridColumn1,
				ultraGridColumn2,
				ultraGridColumn3,
				ultraGridColumn4,
				ultraGridColumn5,
				ultraGridColumn6,
				ultraGridColumn7,
				ultraGridColumn8,
				ultraGridColumn9,
				ultraGridColumn10,
				ultraGridColumn11,
				ultraGridColumn12,
				ultraGridColumn13,
				ultraGridColumn14,
				ultraGridColumn15,
				ultraGridColumn16});
			this.LOGLSTUltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.LOGLSTUltraGrid.DisplayLayout.MaxColScrollRegions = 2;
			this.LOGLSTUltraGrid.DisplayLayout.MaxRowScrollRegions = 1;
			this.LOGLSTUltraGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.LOGLSTUltraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.LOGLSTUltraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			this.LOGLSTUltraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.LOGLSTUltraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.LOGLSTUltraGrid.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			this.LOGLSTUltraGrid.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Combo;
			this.LOGLSTUltraGrid.DisplayLayout.Override.FilterOperatorDropDownItems = Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.Default;
			this.LOGLSTUltraGrid.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
			this.LOGLSTUltraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
			appearance1.BackColor = System.Drawing.Color.Azure;
			this.LOGLSTUltraGrid.DisplayLayout.Override.RowAlternateAppearance = appearance1;
			this.LOGLSTUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.LOGLSTUltraGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.LOGLSTUltraGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.LOGLSTUltraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.LOGLSTUltraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			this.LOGLSTUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.LOGLSTUltraGrid.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			this.LOGLSTUltraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			//
			// FormBackupLog
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.ClientSize = new System.Drawing.Size(984, 663);
			this.Name = "FormBackupLog";
			((System.ComponentModel.ISupportInitialize)(this.backupDB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LOGLSTUltraGrid)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
