/*
 * Three panels fill a print-range grid of employees, one panel per form. Each ShowInitialPanel
 * adds display columns to the inherited dgvTarget. It then walks the rows returned by
 * HoteiUtility.GetSortKOBETU with key "6", joins each one to its KSYAIN1 and KOBETU2 rows, and
 * writes one grid row per employee. Grid row i takes its selection value from the dialog's
 * RangeItems[i], so the two sequences stay aligned by position. A hidden default-check value is
 * worked out per row from flag and amount columns, with a different rule when the dialog's
 * IsTeisei is set. Which extra columns appear depends on IsTeisei, IseLTAX and the dialog ID.
 */
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections.Generic;

using Hand.Fendevio.Common;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hotei37.Print
{
	public class UserControlGENHYO14 : UserControlBase
	{
		/// <summary>
		/// Column objects built in InitializeComponent; ShowInitialPanel does not use these fields
		/// but addresses cells in dgvTarget by the same names (SelectCheck, DefaultCheck,
		/// IsTeisyutsu, VIEWIDX), so those names must exist as columns of that grid.
		/// </summary>
		private DataGridViewDisableCheckBoxColumn SelectCheck;
		private DataGridViewCheckBoxColumn DefaultCheck;
		private DataGridViewCheckBoxColumn IsTeisyutsu;
		private DataGridViewTextBoxColumn VIEWIDX;
		private DataGridViewTextBoxColumn Column1;
		private DataGridViewTextBoxColumn Column2;
		private DataGridViewTextBoxColumn Column3;
		private DataGridViewTextBoxColumn Column4;
		private DataGridViewTextBoxColumn Column5;
		private System.ComponentModel.IContainer components = null;

		public UserControlGENHYO14()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Hands the owning dialog to the base; ShowInitialPanel later reads IsTeisei and
		/// RangeItems through the inherited hoteiPrintRangeDialog2 member.
		/// </summary>
		public UserControlGENHYO14( HoteiPrintRangeDialog2 hoteiPrintRangeDialog2_ )
			: base( hoteiPrintRangeDialog2_ )
		{
			InitializeComponent();
		}

		public override void ShowInitialPanel()
		{
			// Display columns are appended in this order, so 社員No. through 税務署提出 appear left to
			// right after any columns the grid already has; Column6 exists only here, not among
			// the designer fields.
			this.dgvTarget.Columns.AddRange( new DataGridViewColumn [] {
				new DataGridViewTextBoxColumn() {
					DefaultCellStyle = new DataGridViewCellStyle() {
						Alignment = DataGridViewContentAlignment.MiddleRight },
					HeaderText = "社員No.",
					MinimumWidth = 20,
					Name = "Column1",
					ReadOnly = true,
					SortMode = DataGridViewColumnSortMode.NotSortable,
					Width = 80 },
				new DataGridViewTextBoxColumn() {
					HeaderText = "所属",
					MinimumWidth = 20,
					Name = "Column2",
					ReadOnly = true,
					SortMode = DataGridViewColumnSortMode.NotSortable,
					Width = 120 },
				new DataGridViewTextBoxColumn() {
					HeaderText = "氏名",
					MinimumWidth = 20,
					Name = "Column3",
					ReadOnly = true,
					SortMode = DataGridViewColumnSortMode.NotSortable,
					Width = 220 },
				new DataGridViewTextBoxColumn() {
					HeaderText = "年調区分",
					MinimumWidth = 20,
					Name = "Column4",
					ReadOnly = true,
					SortMode = DataGridViewColumnSortMode.NotSortable,
					Width = 110 },
				new DataGridViewTextBoxColumn() {
					DefaultCellStyle = new DataGridViewCellStyle() {
						Alignment = DataGridViewContentAlignment.MiddleCenter },
					HeaderText = "退職",
					MinimumWidth = 20,
					Name = "Column5",
					ReadOnly = true,
					SortMode = DataGridViewColumnSortMode.NotSortable,
					Width = 50 },
				new DataGridViewTextBoxColumn() {
					DefaultCellStyle = new DataGridViewCellStyle() {
						Alignment = DataGridViewContentAlignment.MiddleCenter },
					HeaderText = "税務署提出",
					MinimumWidth = 20,
					Name = "Column6",
					ReadOnly = true,
					SortMode = DataGridViewColumnSortMode.NotSortable,
					Width = 83 } } );

			foreach( DataRow drv in HoteiUtility.GetSortKOBETU( this.dataManager, "6" ) )
			{
				// Joins the sorted row to its employee row by C1 and then to its KOBETU2 row by
				// VIEWIDX; the [0] index throws IndexOutOfRangeException when either Select finds
				// no match, and only the first match is used when several exist.
				DataRow drKSYAIN1 = this.dataManager.T.Tables[ "KSYAIN1" ].Select( string.Format( "C1 = {0}", drv[ "VIEWIDX" ] ) ) [ 0 ];
				DataRow drKOBETU2 = this.dataManager.T.Tables[ "KOBETU2" ].Select( string.Format( "VIEWIDX = {0}", drKSYAIN1[ "C1" ] ) ) [ 0 ];

				// The new row's index doubles as the position in RangeItems below, so RangeItems
				// must hold at least as many entries as GetSortKOBETU returns rows.
				int index = this.dgvTarget.Rows.Add();
				DataGridViewRow dgvr = this.dgvTarget.Rows[ index ];

				dgvr.Cells[ "VIEWIDX" ].Value = drKSYAIN1[ "VIEWIDX" ];
				dgvr.Cells[ "Column1" ].Value = drKSYAIN1[ "C11" ].ToString();
				dgvr.Cells[ "Column2" ].Value = drKSYAIN1[ "C12" ];
                dgvr.Cells[ "Column3" ].Value = drKSYAIN1[ "C14" ];
                // The text under 年調区分 is whatever HoteiUtility.GetNentyoKubun returns for the
                // string form of the KOBETU2 row's C401.
                dgvr.Cells[ "Column4" ].Value = HoteiUtility.GetNentyoKubun( drKOBETU2[ "C401" ].ToString() );
                // C1107 comes from the sorted row itself, not the employee row; ToString turns
                // DBNull into an empty string rather than throwing.
                dgvr.Cells[ "Column5" ].Value = drv["C1107"].ToString();
                // Unboxing with (byte) requires C1062 to hold exactly a byte, and DBNull or
                // another numeric type throws InvalidCastException; a value of 0 shows ○, anything
                // else leaves the cell blank.
                dgvr.Cells[ "Column6" ].Value = ( byte ) drv[ "C1062" ] == 0 ? "○" : "";
				dgvr.Cells[ "SelectCheck" ].Value = hoteiPrintRangeDialog2.RangeItems[ index ];

				// Without IsTeisei, a row is a default only when C1062 is 0 and at least one of
				// C1066 or C1088 is non-zero: C1062=0, C1066=0, C1088=1500 gives true, while
				// C1062=1 gives false whatever the amounts.
				if( this.hoteiPrintRangeDialog2.IsTeisei == false )
				{
					dgvr.Cells[ "DefaultCheck" ].Value = ( byte ) drv[ "C1062" ] == 0 &&
						( ( decimal ) drv[ "C1066" ] != 0M || ( decimal ) drv[ "C1088" ] != 0M );
				}
				else
				{
					// With IsTeisei the default depends only on C1051 being exactly 1; the amount
					// columns are ignored.
					dgvr.Cells[ "DefaultCheck" ].Value = ( byte ) drv[ "C1051" ] == 1;
				}
				// Every row starts with the hidden 提出 flag cleared.
				dgvr.Cells[ "IsTeisyutsu" ].Value = false;
			}
		}

		/// <summary>
		/// Disposes the component container only on explicit disposal, then always lets the base
		/// release its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Creates and configures the column objects and sets DPI-based scaling at a 96-dpi base
		/// with the メイリオ font; SuspendLayout and ResumeLayout(false) batch these property changes
		/// without forcing an immediate layout pass.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			this.SelectCheck = new DataGridViewDisableCheckBoxColumn();
			this.DefaultCheck = new DataGridViewCheckBoxColumn();
			this.IsTeisyutsu = new DataGridViewCheckBoxColumn();
			this.VIEWIDX = new DataGridViewTextBoxColumn();
			this.Column1 = new DataGridViewTextBoxColumn();
			this.Column2 = new DataGridViewTextBoxColumn();
			this.Column3 = new DataGridViewTextBoxColumn();
			this.Column4 = new DataGridViewTextBoxColumn();
			this.Column5 = new DataGridViewTextBoxColumn();
			this.SuspendLayout();
			//
			// SelectCheck
			//
			this.SelectCheck.HeaderText = "";
			this.SelectCheck.Name = "SelectCheck";
			this.SelectCheck.ReadOnly = true;
			this.SelectCheck.Resizable = DataGridViewTriState.False;
			this.SelectCheck.Width = 40;
			//
			// DefaultCheck
			//
			this.DefaultCheck.HeaderText = "デフォルト";
			this.DefaultCheck.Name = "DefaultCheck";
			this.DefaultCheck.ReadOnly = true;
			this.DefaultCheck.Resizable = DataGridViewTriState.True;
			this.DefaultCheck.SortMode = DataGridViewColumnSortMode.Automatic;
			this.DefaultCheck.Visible = false;
			//
			// IsTeisyutsu
			//
			this.IsTeisyutsu.HeaderText = "提出";
			this.IsTeisyutsu.Name = "IsTeisyutsu";
			this.IsTeisyutsu.ReadOnly = true;
			this.IsTeisyutsu.Visible = false;
			//
			// VIEWIDX
			//
			this.VIEWIDX.HeaderText = "VIEWIDX";
			this.VIEWIDX.Name = "VIEWIDX";
			this.VIEWIDX.ReadOnly = true;
			this.VIEWIDX.Visible = false;
			//
			// Column1
			//
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.Column1.DefaultCellStyle = dataGridViewCellStyle1;
			this.Column1.HeaderText = "社員No.";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column1.Width = 80;
			//
			// Column2
			//
			this.Column2.HeaderText = "氏名";
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			this.Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column2.Width = 220;
			//
			// Column3
			//
			this.Column3.HeaderText = "所属";
			this.Column3.Name = "Column3";
			this.Column3.ReadOnly = true;
			this.Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column3.Width = 120;
			//
			// Column4
			//
			this.Column4.HeaderText = "年調区分";
			this.Column4.Name = "Column4";
			this.Column4.ReadOnly = true;
			this.Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column4.Width = 110;
			//
			// Column5
			//
			this.Column5.HeaderText = "退職";
			this.Column5.Name = "Column5";
			this.Column5.ReadOnly = true;
			this.Column5.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column5.Width = 50;
			//
			// UserControlGENHYO14
			//
			this.AutoScaleDimensions = new SizeF( 96F, 96F );
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.Font = new Font( "メイリオ", 9.75F );
			this.Name = "UserControlGENHYO14";
			this.ResumeLayout( false );
		}
	}
//=========================================================================================================
	public class UserControlGENHYO20 : UserControlBase
	{
		private DataGridViewDisableCheckBoxColumn SelectCheck;
		private DataGridViewCheckBoxColumn DefaultCheck;
		private DataGridViewCheckBoxColumn IsTeisyutsu;
		private DataGridViewTextBoxColumn VIEWIDX;
		private DataGridViewTextBoxColumn Column1;
		private DataGridViewTextBoxColumn Column2;
		private DataGridViewTextBoxColumn Column3;
		private DataGridViewTextBoxColumn Column4;
		private DataGridViewTextBoxColumn Column5;
		private System.ComponentModel.IContainer components = null;

		public UserControlGENHYO20()
		{
			InitializeComponent();
		}

		public UserControlGENHYO20( HoteiPrintRangeDialog2 hoteiPrintRangeDialog2_ )
			: base( hoteiPrintRangeDialog2_ )
		{
			InitializeComponent();
		}

		public override void ShowInitialPanel()
		{
			// Column0 is added before AddRange only under IsTeisei, so it becomes the leftmost of
			// these display columns; the row loop checks the same flag before writing Column0, and
			// the two checks must stay in step or the cell lookup by name fails.
			if( hoteiPrintRangeDialog2.IsTeisei )
			{
				this.dgvTarget.Columns.Add( new DataGridViewTextBoxColumn() {
					DefaultCellStyle = new DataGridViewCellStyle() {
						Alignment = DataGridViewContentAlignment.MiddleCenter },
					HeaderText = "市町村異動区分",
					MinimumWidth = 20,
					Name = "Column0",
					ReadOnly = true,
					SortMode = DataGridViewColumnSortMode.NotSortable,
					Width = 125 } );
			}
			this.dgvTarget.Columns.AddRange( new DataGridViewColumn[] {
				new DataGridViewTextBoxColumn() {
					DefaultCellStyle = new DataGridViewCellStyle() {
						Alignment = DataGridViewContentAlignment.MiddleRight },
					HeaderText = "社員No.",
					MinimumWidth = 20,
					Name = "Column1",
					ReadOnly = true,
					SortMode = DataGridViewColumnSortMode.NotSortable,
					Width = 80 },
				new DataGridViewTextBoxColumn() {
					HeaderText = "所属",
					MinimumWidth = 20,
					Name = "Column2",
					ReadOnly = true,
					SortMode = DataGridViewColumnSortMode.NotSortable,
					Width = 120 },
				new DataGridViewTextBoxColumn() {
					HeaderText = "氏名",
					MinimumWidth = 20,
					Name = "Column3",
					ReadOnly = true,
					SortMode = DataGridViewColumnSortMode.NotSortable,
					Width = 220 },
				new DataGridViewTextBoxColumn() {
					HeaderText = "年調区分",
					MinimumWidth = 20,
					Name = "Column4",
					ReadOnly = true,
					SortMode = DataGridViewColumnSortMode.NotSortable,
					Width = 110 },
				new DataGridViewTextBoxColumn() {
					DefaultCellStyle = new DataGridViewCellStyle() {
						Alignment = DataGridViewContentAlignment.MiddleCenter },
					HeaderText = "退職",
					MinimumWidth = 20,
					Name = "Column5",
					ReadOnly = true,
					SortMode = DataGridViewColumnSortMode.NotSortable,
					Width = 50 },
				new DataGridViewTextBoxColumn() {
					HeaderText = "提出市町村",
					MinimumWidth = 20,
					Name = "Column6",
					ReadOnly = true,
					SortMode = DataGridViewColumnSortMode.NotSortable,
					Width = 147 }} );

			// With IseLTAX, an eLTAX column is appended after 提出市町村 and the owning dialog's Name
			// gains the suffix _eLTAX; the dialog object keeps that suffix after this panel, and
			// each run of this method appends it again.
			if( hoteiPrintRangeDialog2.IseLTAX )
			{
				this.dgvTarget.Columns.Add( new DataGridViewTextBoxColumn() {
					DefaultCellStyle = new DataGridViewCellStyle() {
						Alignment = DataGridViewContentAlignment.MiddleCenter },
					HeaderText = "eLTAX",
					MinimumWidth = 20,
					Name = "Column7",
					ReadOnly = true,
					SortMode = DataGridViewColumnSortMode.NotSortable,
					Width = 56 } );

				hoteiPrintRangeDialog2.Name += "_eLTAX";
			}

			foreach( DataRow drv in HoteiUtility.GetSortKOBETU( this.dataManager, "6" ) )
			{
				DataRow drKSYAIN1 = this.dataManager.T.Tables[ "KSYAIN1" ].Select( string.Format( "C1 = {0}", drv[ "VIEWIDX" ] ) ) [ 0 ];
				DataRow drKOBETU2 = this.dataManager.T.Tables[ "KOBETU2" ].Select( string.Format( "VIEWIDX = {0}", drKSYAIN1[ "C1" ] ) ) [ 0 ];

				int index = this.dgvTarget.Rows.Add();
				DataGridViewRow dgvr = this.dgvTarget.Rows[ index ];

				dgvr.Cells[ "VIEWIDX" ].Value = drKSYAIN1[ "VIEWIDX" ];
				if( hoteiPrintRangeDialog2.IsTeisei )
				{
					// C1052 equal to 1 shows 異動あり; the same flag decides DefaultCheck under
					// IsTeisei below.
					dgvr.Cells[ "Column0" ].Value = ( byte ) drv[ "C1052" ] == 1 ? "異動あり" : "";
				}
				dgvr.Cells[ "Column1" ].Value = drKSYAIN1[ "C11" ].ToString();
				dgvr.Cells[ "Column2" ].Value = drKSYAIN1[ "C12" ];
                dgvr.Cells[ "Column3" ].Value = drKSYAIN1[ "C14" ];
                dgvr.Cells[ "Column4" ].Value = HoteiUtility.GetNentyoKubun( drKOBETU2[ "C401" ].ToString() );
                dgvr.Cells[ "Column5" ].Value = drv["C1107"].ToString();
                // Column6 here holds 提出市町村 from the employee row's C19, unlike the ○ mark the
                // GENHYO14 panel writes under the same name.
                dgvr.Cells[ "Column6" ].Value = drKSYAIN1[ "C19" ];
				if( hoteiPrintRangeDialog2.IseLTAX )
				{
					// The (string) cast throws InvalidCastException if C22 holds DBNull; any
					// non-empty string shows ○.
					dgvr.Cells[ "Column7" ].Value = !string.IsNullOrEmpty( ( string ) drKSYAIN1[ "C22" ] ) ? "○" : "";
				}
				dgvr.Cells[ "SelectCheck" ].Value = hoteiPrintRangeDialog2.RangeItems[ index ];

				// Outside IsTeisei the default is any non-zero C1066 or C1088, with no C1062
				// condition here: C1066=0 and C1088=0 gives false, and either amount non-zero
				// gives true.
				if( this.hoteiPrintRangeDialog2.IsTeisei == false )
				{
					dgvr.Cells[ "DefaultCheck" ].Value =
						( decimal ) drv[ "C1066" ] != 0M || ( decimal ) drv[ "C1088" ] != 0M;
				}
				else
				{
					dgvr.Cells[ "DefaultCheck" ].Value = ( byte ) drv[ "C1052" ] == 1;
				}
				dgvr.Cells[ "IsTeisyutsu" ].Value = false;
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Same column setup as the GENHYO14 panel; only the control Name differs.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			this.SelectCheck = new DataGridViewDisableCheckBoxColumn();
			this.DefaultCheck = new DataGridViewCheckBoxColumn();
			this.IsTeisyutsu = new DataGridViewCheckBoxColumn();
			this.VIEWIDX = new DataGridViewTextBoxColumn();
			this.Column1 = new DataGridViewTextBoxColumn();
			this.Column2 = new DataGridViewTextBoxColumn();
			this.Column3 = new DataGridViewTextBoxColumn();
			this.Column4 = new DataGridViewTextBoxColumn();
			this.Column5 = new DataGridViewTextBoxColumn();
			this.SuspendLayout();
			//
			// SelectCheck
			//
			this.SelectCheck.HeaderText = "";
			this.SelectCheck.Name = "SelectCheck";
			this.SelectCheck.ReadOnly = true;
			this.SelectCheck.Resizable = DataGridViewTriState.False;
			this.SelectCheck.Width = 40;
			//
			// DefaultCheck
			//
			this.DefaultCheck.HeaderText = "デフォルト";
			this.DefaultCheck.Name = "DefaultCheck";
			this.DefaultCheck.ReadOnly = true;
			this.DefaultCheck.Resizable = DataGridViewTriState.True;
			this.DefaultCheck.SortMode = DataGridViewColumnSortMode.Automatic;
			this.DefaultCheck.Visible = false;
			//
			// IsTeisyutsu
			//
			this.IsTeisyutsu.HeaderText = "提出";
			this.IsTeisyutsu.Name = "IsTeisyutsu";
			this.IsTeisyutsu.ReadOnly = true;
			this.IsTeisyutsu.Visible = false;
			//
			// VIEWIDX
			//
			this.VIEWIDX.HeaderText = "VIEWIDX";
			this.VIEWIDX.Name = "VIEWIDX";
			this.VIEWIDX.ReadOnly = true;
			this.VIEWIDX.Visible = false;
			//
			// Column1
			//
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.Column1.DefaultCellStyle = dataGridViewCellStyle1;
			this.Column1.HeaderText = "社員No.";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column1.Width = 80;
			//
			// Column2
			//
			this.Column2.HeaderText = "氏名";
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			this.Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column2.Width = 220;
			//
			// Column3
			//
			this.Column3.HeaderText = "所属";
			this.Column3.Name = "Column3";
			this.Column3.ReadOnly = true;
			this.Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column3.Width = 120;
			//
			// Column4
			//
			this.Column4.HeaderText = "年調区分";
			this.Column4.Name = "Column4";
			this.Column4.ReadOnly = true;
			this.Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column4.Width = 110;
			//
			// Column5
			//
			this.Column5.HeaderText = "退職";
			this.Column5.Name = "Column5";
			this.Column5.ReadOnly = true;
			this.Column5.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column5.Width = 50;
			//
			// UserControlGENHYO20
			//
			this.AutoScaleDimensions = new SizeF( 96F, 96F );
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.Font = new Font( "メイリオ", 9.75F );
			this.Name = "UserControlGENHYO20";
			this.ResumeLayout( false );
		}
	}
//=========================================================================================================
	public class UserControlGENHYO15 : UserControlBase
	{
		private DataGridViewDisableCheckBoxColumn SelectCheck;
		private DataGridViewCheckBoxColumn DefaultCheck;
		private DataGridViewCheckBoxColumn IsTeisyutsu;
		private DataGridViewTextBoxColumn VIEWIDX;
		private DataGridViewTextBoxColumn Column1;
		private DataGridViewTextBoxColumn Column2;
		private DataGridViewTextBoxColumn Column3;
		private DataGridViewTextBoxColumn Column4;
		private DataGridViewTextBoxColumn Column5;
		private System.ComponentModel.IContainer components = null;

		public UserControlGENHYO15()
		{
			InitializeComponent();
		}

		public UserControlGENHYO15( HoteiPrintRangeDialog2 hoteiPrintRangeDialog2_ )
			: base( hoteiPrintRangeDialog2_ )
		{
			InitializeComponent();
		}

		public override void ShowInitialPanel()
		{
			// Column0 appears only for IsTeisei with an ID other than GENHYO_15_PDF; for example,
			// IsTeisei true with ID GENHYO_15_PDF gives no Column0.
			if( hoteiPrintRangeDialog2.IsTeisei == true && hoteiPrintRangeDialog2.ID != "GENHYO_15_PDF" )
			{
				this.dgvTarget.Columns.Add( new DataGridViewTextBoxColumn() {
					DefaultCellStyle = new DataGridViewCellStyle() {
						Alignment = DataGridViewContentAlignment.MiddleCenter },
					HeaderText = "市町村異動区分",
					MinimumWidth = 20,
					Name = "Column0",
					ReadOnly = true,
					SortMode = DataGridViewColumnSortMode.NotSortable,
					Width = 125 } );
			}
			this.dgvTarget.Columns.AddRange( new DataGridViewColumn[] {
				new DataGridViewTextBoxColumn() {
					DefaultCellStyle = new DataGridViewCellStyle() {
						Alignment = DataGridViewContentAlignment.MiddleRight },
					HeaderText = "社員No.",
					MinimumWidth = 20,
					Name = "Column1",
					ReadOnly = true,
					SortMode = DataGridViewColumnSortMode.NotSortable,
					Width = 80 },
				new DataGridViewTextBoxColumn() {
					HeaderText = "所属",
					MinimumWidth = 20,
					Name = "Column2",
					ReadOnly = true,
					SortMode = DataGridViewColumnSortMode.NotSortable,
					Width = 120 },
				new DataGridViewTextBoxColumn() {
					HeaderText = "氏名",
					MinimumWidth = 20,
					Name = "Column3",
					ReadOnly = true,
					SortMode = DataGridViewColumnSortMode.NotSortable,
					Width = 220 },
				new DataGridViewTextBoxColumn() {
					HeaderText = "年調区分",
					MinimumWidth = 20,
					Name = "Column4",
					ReadOnly = true,
					SortMode = DataGridViewColumnSortMode.NotSortable,
					Width = 110 },
				new DataGridViewTextBoxColumn() {
					DefaultCellStyle = new DataGridViewCellStyle() {
						Alignment = DataGridViewContentAlignment.MiddleCenter },
					HeaderText = "退職",
					MinimumWidth = 20,
					Name = "Column5",
					ReadOnly = true,
					SortMode = DataGridViewColumnSortMode.NotSortable,
					Width = 50 } } );

			foreach( DataRow drv in HoteiUtility.GetSortKOBETU( this.dataManager, "6" ) )
			{
				DataRow drKSYAIN1 = this.dataManager.T.Tables[ "KSYAIN1" ].Select( string.Format( "C1 = {0}", drv[ "VIEWIDX" ] ) ) [ 0 ];
				DataRow drKOBETU2 = this.dataManager.T.Tables[ "KOBETU2" ].Select( string.Format( "VIEWIDX = {0}", drKSYAIN1[ "C1" ] ) ) [ 0 ];

				int index = this.dgvTarget.Rows.Add();
				DataGridViewRow dgvr = this.dgvTarget.Rows[ index ];

				dgvr.Cells[ "VIEWIDX" ].Value = drKSYAIN1[ "VIEWIDX" ];
				// Repeats the header condition exactly, so Column0 is written only on grids where
				// it was created.
				if( hoteiPrintRangeDialog2.IsTeisei == true && hoteiPrintRangeDialog2.ID != "GENHYO_15_PDF" )
				{
					dgvr.Cells[ "Column0" ].Value = ( byte ) drv[ "C1052" ] == 1 ? "異動あり" : "";
				}
				dgvr.Cells[ "Column1" ].Value = drKSYAIN1[ "C11" ].ToString();
				dgvr.Cells[ "Column2" ].Value = drKSYAIN1[ "C12" ];
                dgvr.Cells[ "Column3" ].Value = drKSYAIN1[ "C14" ];
                dgvr.Cells[ "Column4" ].Value = HoteiUtility.GetNentyoKubun( drKOBETU2[ "C401" ].ToString() );
                dgvr.Cells[ "Column5" ].Value = drv["C1107"].ToString();
                dgvr.Cells[ "SelectCheck" ].Value = hoteiPrintRangeDialog2.RangeItems[ index ];
				// This condition is the exact negation of the Column0 check, so rows that show
				// Column0 use C1052 for their default, and every other case uses the C1066/C1088
				// amount rule, including GENHYO_15_PDF under IsTeisei.
				if( hoteiPrintRangeDialog2.IsTeisei == false || hoteiPrintRangeDialog2.ID == "GENHYO_15_PDF" )
				{
					dgvr.Cells[ "DefaultCheck" ].Value =
						( decimal ) drv[ "C1066" ] != 0M || ( decimal ) drv[ "C1088" ] != 0M;
				}
				else
				{
					dgvr.Cells[ "DefaultCheck" ].Value = ( byte ) drv[ "C1052" ] == 1;
				}
				dgvr.Cells[ "IsTeisyutsu" ].Value = false;
			}

			// DisableBlankName is called only when the dialog prints to a file, and it is given
			// Column3, which carries the 氏名 header in the layout built above; it runs after the
			// loop, so it sees every filled row.
			if( this.hoteiPrintRangeDialog2.PrintAction == PrintAction.PrintToFile )
			{
				this.DisableBlankName( "Column3" );
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Same column setup as the other panels; only the control Name differs.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			this.SelectCheck = new DataGridViewDisableCheckBoxColumn();
			this.DefaultCheck = new DataGridViewCheckBoxColumn();
			this.IsTeisyutsu = new DataGridViewCheckBoxColumn();
			this.VIEWIDX = new DataGridViewTextBoxColumn();
			this.Column1 = new DataGridViewTextBoxColumn();
			this.Column2 = new DataGridViewTextBoxColumn();
			this.Column3 = new DataGridViewTextBoxColumn();
			this.Column4 = new DataGridViewTextBoxColumn();
			this.Column5 = new DataGridViewTextBoxColumn();
			this.SuspendLayout();
			//
			// SelectCheck
			//
			this.SelectCheck.HeaderText = "";
			this.SelectCheck.Name = "SelectCheck";
			this.SelectCheck.ReadOnly = true;
			this.SelectCheck.Resizable = DataGridViewTriState.False;
			this.SelectCheck.Width = 40;
			//
			// DefaultCheck
			//
			this.DefaultCheck.HeaderText = "デフォルト";
			this.DefaultCheck.Name = "DefaultCheck";
			this.DefaultCheck.ReadOnly = true;
			this.DefaultCheck.Resizable = DataGridViewTriState.True;
			this.DefaultCheck.SortMode = DataGridViewColumnSortMode.Automatic;
			this.DefaultCheck.Visible = false;
			//
			// IsTeisyutsu
			//
			this.IsTeisyutsu.HeaderText = "提出";
			this.IsTeisyutsu.Name = "IsTeisyutsu";
			this.IsTeisyutsu.ReadOnly = true;
			this.IsTeisyutsu.Visible = false;
			//
			// VIEWIDX
			//
			this.VIEWIDX.HeaderText = "VIEWIDX";
			this.VIEWIDX.Name = "VIEWIDX";
			this.VIEWIDX.ReadOnly = true;
			this.VIEWIDX.Visible = false;
			//
			// Column1
			//
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.Column1.DefaultCellStyle = dataGridViewCellStyle1;
			this.Column1.HeaderText = "社員No.";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column1.Width = 80;
			//
			// Column2
			//
			this.Column2.HeaderText = "氏名";
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			this.Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column2.Width = 220;
			//
			// Column3
			//
			this.Column3.HeaderText = "所属";
			this.Column3.Name = "Column3";
			this.Column3.ReadOnly = true;
			this.Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column3.Width = 120;
			//
			// Column4
			//
			this.Column4.HeaderText = "年調区分";
			this.Column4.Name = "Column4";
			this.Column4.ReadOnly = true;
			this.Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column4.Width = 110;
			//
			// Column5
			//
			this.Column5.HeaderText = "退職";
			this.Column5.Name = "Column5";
			this.Column5.ReadOnly = true;
			this.Column5.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column5.Width = 50;
			//
			// UserControlGENHYO15
			//
			this.AutoScaleDimensions = new SizeF( 96F, 96F );
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.Font = new Font( "メイリオ", 9.75F );
			this.Name = "UserControlGENHYO15";
			this.ResumeLayout( false );
		}
	}
}
