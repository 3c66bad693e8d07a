using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hotei37
{
	partial class Table_TAISYK_2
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_TAISYK_2));
			this.rowList_old = new Hand.Fendevio.Lambda.Controls.RowList();
			this.laTextBox_n = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laComboBox_n = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.rowList_new = new Hand.Fendevio.Lambda.Controls.RowList();
			this.laRadioGroup2_n = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
			this.laRadioButton3 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton4 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.panel_new = new System.Windows.Forms.Panel();
			this.laCheckBox6_n = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox5_n = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox3_n = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox4_n = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox2_n = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox1_n = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laRadioGroup3_n = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
			this.laRadioButton7 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton8 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.panel_old = new System.Windows.Forms.Panel();
			this.laTextBox_o = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laComboBox_o = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laRadioGroup1_o = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
			this.laRadioButton5 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton6 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.toolBarDataSelect71 = new Hand.Fendevio.Hotei37.ToolBarDataSelect7();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.laRadioGroup2_n.SuspendLayout();
			this.panel_new.SuspendLayout();
			this.laRadioGroup3_n.SuspendLayout();
			this.panel_old.SuspendLayout();
			this.laRadioGroup1_o.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Location = new System.Drawing.Point(0, 57);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.panel_new);
			this.splitContainer1.Panel2.Controls.Add(this.panel_old);
			this.splitContainer1.Size = new System.Drawing.Size(774, 1049);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.toolBarDataSelect71);
			this.panel1.Size = new System.Drawing.Size(774, 57);
			// 
			// rowList_old
			// 
			this.rowList_old.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList_old.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList_old.ColumnCursorHeight = 0;
			this.rowList_old.CurrentRowNum = 0;
			this.rowList_old.DataRows = null;
			this.rowList_old.DesignRowCount = 1;
			this.rowList_old.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList_old.FooterHeight = 1;
			this.rowList_old.FooterWidth = 492;
			this.rowList_old.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.格子無し;
			this.rowList_old.HeaderHeight = 1;
			this.rowList_old.HeaderWidth = 492;
			this.rowList_old.Location = new System.Drawing.Point(0, 0);
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells1"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells2"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells3"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells4"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells5"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells6"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells7"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells8"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells9"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells10"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells11"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells12"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells13"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells14"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells15"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells16"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells17"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells18"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells19"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells20"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells21"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells22"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells23"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells24"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells25"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells26"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells27"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells28"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells29"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells30"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells31"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells32"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells33"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells34"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells35"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells1"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells2"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells3"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells4"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells5"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells6"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells7"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells8"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells9"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells10"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells11"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells12"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells13"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells14"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells15"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells16"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells17"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells18"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells19"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells20"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells21"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells22"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells23"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells24"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells25"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells26"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells27"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells28"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells29"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells30"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells31"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells32"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells33"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells34"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells35"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells36"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells37"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells38"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells39"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells40"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells41"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells42"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells43"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells44"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells45"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells46"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells47"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells48"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells49"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells50"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells51"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells52"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells53"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells54"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells55"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells56"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells57"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells58"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells59"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells60"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells61"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells62"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells63"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells64"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells65"))));
			this.rowList_old.Name = "rowList_old";
			this.rowList_old.RowCursorWidth = 0;
			this.rowList_old.ShowColumnCursor = false;
			this.rowList_old.ShowRowCursor = false;
			this.rowList_old.Size = new System.Drawing.Size(492, 465);
			this.rowList_old.TabIndex = 0;
			this.rowList_old.Text = "rowList1";
			// 
			// laTextBox_n
			// 
			this.laTextBox_n.Cell = null;
			this.laTextBox_n.CurrentRecordNum = 0;
			this.laTextBox_n.DataItem = null;
			this.laTextBox_n.IsInput = false;
			this.laTextBox_n.Location = new System.Drawing.Point(311, 130);
			this.laTextBox_n.Name = "laTextBox_n";
			this.laTextBox_n.Size = new System.Drawing.Size(100, 20);
			this.laTextBox_n.TabIndex = 1;
			// 
			// laComboBox_n
			// 
			this.laComboBox_n.Cell = null;
			this.laComboBox_n.CurrentRecordNum = 0;
			this.laComboBox_n.DataItem = null;
			this.laComboBox_n.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laComboBox_n.ForeColor = System.Drawing.Color.Black;
			this.laComboBox_n.FormattingEnabled = true;
			this.laComboBox_n.IsInput = false;
			this.laComboBox_n.IsNoChangeBeforeCalc = false;
			this.laComboBox_n.Location = new System.Drawing.Point(432, 130);
			this.laComboBox_n.Name = "laComboBox_n";
			this.laComboBox_n.Size = new System.Drawing.Size(100, 20);
			this.laComboBox_n.TabIndex = 2;
			this.laComboBox_n.Visible = false;
			// 
			// rowList_new
			// 
			this.rowList_new.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList_new.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList_new.ColumnCursorHeight = 0;
			this.rowList_new.CurrentRowNum = 0;
			this.rowList_new.DataRows = null;
			this.rowList_new.DesignRowCount = 1;
			this.rowList_new.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList_new.FooterHeight = 1;
			this.rowList_new.FooterWidth = 575;
			this.rowList_new.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.格子無し;
			this.rowList_new.HeaderHeight = 1;
			this.rowList_new.HeaderWidth = 575;
			this.rowList_new.Location = new System.Drawing.Point(0, 0);
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells1"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells2"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells3"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells4"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells5"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells6"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells7"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells8"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells9"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells10"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells11"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells12"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells13"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells14"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells15"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells16"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells17"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells18"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells19"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells20"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells21"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells22"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells23"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells24"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells25"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells26"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells27"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells28"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells29"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells30"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells31"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells32"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells33"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells34"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells35"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells36"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells37"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells38"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells39"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells40"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells41"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells42"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells43"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells44"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells45"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells46"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells47"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells48"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells49"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells50"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells51"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells52"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells53"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells54"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells55"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells56"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells57"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells58"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells59"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells60"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells61"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells62"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells63"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells64"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells65"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells66"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells67"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells68"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells69"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells70"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells71"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells72"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells73"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells1"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells2"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells3"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells4"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells5"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells6"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells7"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells8"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells9"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells10"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells11"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells12"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells13"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells14"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells15"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells16"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells17"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells18"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells19"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells20"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells21"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells22"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells23"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells24"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells25"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells26"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells27"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells28"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells29"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells30"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells31"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells32"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells33"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells34"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells35"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells36"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells37"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells38"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells39"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells40"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells41"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells42"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells43"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells44"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells45"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells46"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells47"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells48"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells49"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells50"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells51"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells52"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells53"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells54"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells55"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells56"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells57"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells58"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells59"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells60"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells61"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells62"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells63"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells64"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells65"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells66"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells67"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells68"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells69"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells70"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells71"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells72"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells73"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells74"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells75"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells76"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells77"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells78"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells79"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells80"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells81"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells82"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells83"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells84"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells85"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells86"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells87"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells88"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells89"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells90"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells91"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells92"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells93"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells94"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells95"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells96"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells97"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells98"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells99"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells100"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells101"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells102"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells103"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells104"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells105"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells106"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells107"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells108"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells109"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells110"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells111"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells112"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells113"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells114"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells115"))));
			this.rowList_new.Name = "rowList_new";
			this.rowList_new.RowCursorWidth = 0;
			this.rowList_new.ShowColumnCursor = false;
			this.rowList_new.ShowRowCursor = false;
			this.rowList_new.Size = new System.Drawing.Size(575, 1027);
			this.rowList_new.TabIndex = 8;
			this.rowList_new.Text = "rowList2";
			// 
			// laRadioGroup2_n
			// 
			this.laRadioGroup2_n.BackColor = System.Drawing.Color.LightGray;
			this.laRadioGroup2_n.Cell = null;
			this.laRadioGroup2_n.Controls.Add(this.laRadioButton3);
			this.laRadioGroup2_n.Controls.Add(this.laRadioButton4);
			this.laRadioGroup2_n.CurrentRecordNum = 0;
			this.laRadioGroup2_n.DataItem = null;
			this.laRadioGroup2_n.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laRadioGroup2_n.ForeColor = System.Drawing.Color.Black;
			this.laRadioGroup2_n.IsDBFirstSetting = true;
			this.laRadioGroup2_n.Location = new System.Drawing.Point(114, 222);
			this.laRadioGroup2_n.Name = "laRadioGroup2_n";
			this.laRadioGroup2_n.RadioButton.Add(this.laRadioButton3);
			this.laRadioGroup2_n.RadioButton.Add(this.laRadioButton4);
			this.laRadioGroup2_n.Size = new System.Drawing.Size(367, 19);
			this.laRadioGroup2_n.TabIndex = 9;
			// 
			// laRadioButton3
			// 
			this.laRadioButton3.AutoSize = true;
			this.laRadioButton3.Location = new System.Drawing.Point(5, 1);
			this.laRadioButton3.Name = "laRadioButton3";
			this.laRadioButton3.Size = new System.Drawing.Size(39, 17);
			this.laRadioButton3.TabIndex = 0;
			this.laRadioButton3.TabStop = true;
			this.laRadioButton3.Text = "有";
			this.laRadioButton3.UseVisualStyleBackColor = true;
			// 
			// laRadioButton4
			// 
			this.laRadioButton4.AutoSize = true;
			this.laRadioButton4.Location = new System.Drawing.Point(100, 1);
			this.laRadioButton4.Name = "laRadioButton4";
			this.laRadioButton4.Size = new System.Drawing.Size(39, 17);
			this.laRadioButton4.TabIndex = 1;
			this.laRadioButton4.TabStop = true;
			this.laRadioButton4.Text = "無";
			this.laRadioButton4.UseVisualStyleBackColor = true;
			// 
			// panel_new
			// 
			this.panel_new.AutoScroll = true;
			this.panel_new.Controls.Add(this.laCheckBox6_n);
			this.panel_new.Controls.Add(this.laCheckBox5_n);
			this.panel_new.Controls.Add(this.laCheckBox3_n);
			this.panel_new.Controls.Add(this.laCheckBox4_n);
			this.panel_new.Controls.Add(this.laCheckBox2_n);
			this.panel_new.Controls.Add(this.laCheckBox1_n);
			this.panel_new.Controls.Add(this.laTextBox_n);
			this.panel_new.Controls.Add(this.laComboBox_n);
			this.panel_new.Controls.Add(this.laRadioGroup3_n);
			this.panel_new.Controls.Add(this.laRadioGroup2_n);
			this.panel_new.Controls.Add(this.rowList_new);
			this.panel_new.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_new.Location = new System.Drawing.Point(0, 0);
			this.panel_new.Name = "panel_new";
			this.panel_new.Size = new System.Drawing.Size(591, 1045);
			this.panel_new.TabIndex = 10;
			// 
			// laCheckBox6_n
			// 
			this.laCheckBox6_n.AutoSize = true;
			this.laCheckBox6_n.Cell = null;
			this.laCheckBox6_n.CurrentRecordNum = 0;
			this.laCheckBox6_n.DataItem = null;
			this.laCheckBox6_n.Location = new System.Drawing.Point(130, 323);
			this.laCheckBox6_n.Name = "laCheckBox6_n";
			this.laCheckBox6_n.Size = new System.Drawing.Size(425, 17);
			this.laCheckBox6_n.TabIndex = 19;
			this.laCheckBox6_n.Text = "この特別徴収票をeLTAX送信時に納入申告書に添付して提出する";
			this.laCheckBox6_n.UseVisualStyleBackColor = true;
			// 
			// laCheckBox5_n
			// 
			this.laCheckBox5_n.AutoSize = true;
			this.laCheckBox5_n.Cell = null;
			this.laCheckBox5_n.CurrentRecordNum = 0;
			this.laCheckBox5_n.DataItem = null;
			this.laCheckBox5_n.Location = new System.Drawing.Point(130, 303);
			this.laCheckBox5_n.Name = "laCheckBox5_n";
			this.laCheckBox5_n.Size = new System.Drawing.Size(432, 17);
			this.laCheckBox5_n.TabIndex = 18;
			this.laCheckBox5_n.Text = "特別徴収税額がない場合にも納入申告書に支払金額等を集計する";
			this.laCheckBox5_n.UseVisualStyleBackColor = true;
			// 
			// laCheckBox3_n
			// 
			this.laCheckBox3_n.AutoSize = true;
			this.laCheckBox3_n.Cell = null;
			this.laCheckBox3_n.CurrentRecordNum = 0;
			this.laCheckBox3_n.DataItem = null;
			this.laCheckBox3_n.Location = new System.Drawing.Point(114, 1005);
			this.laCheckBox3_n.Name = "laCheckBox3_n";
			this.laCheckBox3_n.Size = new System.Drawing.Size(418, 17);
			this.laCheckBox3_n.TabIndex = 17;
			this.laCheckBox3_n.Text = "翌年の納付書(納入申告書)へ集計するためデータを削除しない";
			this.laCheckBox3_n.UseVisualStyleBackColor = true;
			// 
			// laCheckBox4_n
			// 
			this.laCheckBox4_n.AutoSize = true;
			this.laCheckBox4_n.Cell = null;
			this.laCheckBox4_n.CurrentRecordNum = 0;
			this.laCheckBox4_n.DataItem = null;
			this.laCheckBox4_n.Location = new System.Drawing.Point(114, 984);
			this.laCheckBox4_n.Name = "laCheckBox4_n";
			this.laCheckBox4_n.Size = new System.Drawing.Size(418, 17);
			this.laCheckBox4_n.TabIndex = 16;
			this.laCheckBox4_n.Text = "前年分の退職所得のため、納付書(納入申告書)のみに集計する";
			this.laCheckBox4_n.UseVisualStyleBackColor = true;
			// 
			// laCheckBox2_n
			// 
			this.laCheckBox2_n.AutoSize = true;
			this.laCheckBox2_n.Cell = null;
			this.laCheckBox2_n.CurrentRecordNum = 0;
			this.laCheckBox2_n.DataItem = null;
			this.laCheckBox2_n.Location = new System.Drawing.Point(171, 944);
			this.laCheckBox2_n.Name = "laCheckBox2_n";
			this.laCheckBox2_n.Size = new System.Drawing.Size(68, 17);
			this.laCheckBox2_n.TabIndex = 11;
			this.laCheckBox2_n.Text = "重複有";
			this.laCheckBox2_n.UseVisualStyleBackColor = true;
			// 
			// laCheckBox1_n
			// 
			this.laCheckBox1_n.AutoSize = true;
			this.laCheckBox1_n.Cell = null;
			this.laCheckBox1_n.CurrentRecordNum = 0;
			this.laCheckBox1_n.DataItem = null;
			this.laCheckBox1_n.Location = new System.Drawing.Point(2, 882);
			this.laCheckBox1_n.Name = "laCheckBox1_n";
			this.laCheckBox1_n.Size = new System.Drawing.Size(544, 17);
			this.laCheckBox1_n.TabIndex = 10;
			this.laCheckBox1_n.Text = "その年中に一般又は短期退職手当等と特定役員退職手当等の両方が支給される場合";
			this.laCheckBox1_n.UseVisualStyleBackColor = true;
			// 
			// laRadioGroup3_n
			// 
			this.laRadioGroup3_n.BackColor = System.Drawing.Color.LightGray;
			this.laRadioGroup3_n.Cell = null;
			this.laRadioGroup3_n.Controls.Add(this.laRadioButton7);
			this.laRadioGroup3_n.Controls.Add(this.laRadioButton8);
			this.laRadioGroup3_n.CurrentRecordNum = 0;
			this.laRadioGroup3_n.DataItem = null;
			this.laRadioGroup3_n.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laRadioGroup3_n.ForeColor = System.Drawing.Color.Black;
			this.laRadioGroup3_n.IsDBFirstSetting = true;
			this.laRadioGroup3_n.Location = new System.Drawing.Point(114, 242);
			this.laRadioGroup3_n.Name = "laRadioGroup3_n";
			this.laRadioGroup3_n.RadioButton.Add(this.laRadioButton7);
			this.laRadioGroup3_n.RadioButton.Add(this.laRadioButton8);
			this.laRadioGroup3_n.Size = new System.Drawing.Size(367, 19);
			this.laRadioGroup3_n.TabIndex = 13;
			// 
			// laRadioButton7
			// 
			this.laRadioButton7.AutoSize = true;
			this.laRadioButton7.Location = new System.Drawing.Point(5, 1);
			this.laRadioButton7.Name = "laRadioButton7";
			this.laRadioButton7.Size = new System.Drawing.Size(81, 17);
			this.laRadioButton7.TabIndex = 0;
			this.laRadioButton7.TabStop = true;
			this.laRadioButton7.Text = "該当する";
			this.laRadioButton7.UseVisualStyleBackColor = true;
			// 
			// laRadioButton8
			// 
			this.laRadioButton8.AutoSize = true;
			this.laRadioButton8.Location = new System.Drawing.Point(100, 1);
			this.laRadioButton8.Name = "laRadioButton8";
			this.laRadioButton8.Size = new System.Drawing.Size(95, 17);
			this.laRadioButton8.TabIndex = 1;
			this.laRadioButton8.TabStop = true;
			this.laRadioButton8.Text = "該当しない";
			this.laRadioButton8.UseVisualStyleBackColor = true;
			// 
			// panel_old
			// 
			this.panel_old.AutoScroll = true;
			this.panel_old.Controls.Add(this.laTextBox_o);
			this.panel_old.Controls.Add(this.laComboBox_o);
			this.panel_old.Controls.Add(this.laRadioGroup1_o);
			this.panel_old.Controls.Add(this.rowList_old);
			this.panel_old.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_old.Location = new System.Drawing.Point(0, 0);
			this.panel_old.Name = "panel_old";
			this.panel_old.Size = new System.Drawing.Size(591, 1045);
			this.panel_old.TabIndex = 11;
			// 
			// laTextBox_o
			// 
			this.laTextBox_o.Cell = null;
			this.laTextBox_o.CurrentRecordNum = 0;
			this.laTextBox_o.DataItem = null;
			this.laTextBox_o.IsInput = false;
			this.laTextBox_o.Location = new System.Drawing.Point(207, 238);
			this.laTextBox_o.Name = "laTextBox_o";
			this.laTextBox_o.Size = new System.Drawing.Size(100, 20);
			this.laTextBox_o.TabIndex = 10;
			// 
			// laComboBox_o
			// 
			this.laComboBox_o.Cell = null;
			this.laComboBox_o.CurrentRecordNum = 0;
			this.laComboBox_o.DataItem = null;
			this.laComboBox_o.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laComboBox_o.ForeColor = System.Drawing.Color.Black;
			this.laComboBox_o.FormattingEnabled = true;
			this.laComboBox_o.IsInput = false;
			this.laComboBox_o.IsNoChangeBeforeCalc = false;
			this.laComboBox_o.Location = new System.Drawing.Point(207, 238);
			this.laComboBox_o.Name = "laComboBox_o";
			this.laComboBox_o.Size = new System.Drawing.Size(100, 20);
			this.laComboBox_o.TabIndex = 9;
			this.laComboBox_o.Visible = false;
			// 
			// laRadioGroup1_o
			// 
			this.laRadioGroup1_o.BackColor = System.Drawing.Color.LightGray;
			this.laRadioGroup1_o.Cell = null;
			this.laRadioGroup1_o.Controls.Add(this.laRadioButton5);
			this.laRadioGroup1_o.Controls.Add(this.laRadioButton6);
			this.laRadioGroup1_o.CurrentRecordNum = 0;
			this.laRadioGroup1_o.DataItem = null;
			this.laRadioGroup1_o.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laRadioGroup1_o.ForeColor = System.Drawing.Color.Black;
			this.laRadioGroup1_o.IsDBFirstSetting = true;
			this.laRadioGroup1_o.Location = new System.Drawing.Point(154, 240);
			this.laRadioGroup1_o.Name = "laRadioGroup1_o";
			this.laRadioGroup1_o.RadioButton.Add(this.laRadioButton5);
			this.laRadioGroup1_o.RadioButton.Add(this.laRadioButton6);
			this.laRadioGroup1_o.Size = new System.Drawing.Size(206, 17);
			this.laRadioGroup1_o.TabIndex = 8;
			// 
			// laRadioButton5
			// 
			this.laRadioButton5.AutoSize = true;
			this.laRadioButton5.Location = new System.Drawing.Point(3, 0);
			this.laRadioButton5.Name = "laRadioButton5";
			this.laRadioButton5.Size = new System.Drawing.Size(81, 17);
			this.laRadioButton5.TabIndex = 0;
			this.laRadioButton5.TabStop = true;
			this.laRadioButton5.Text = "提出する";
			this.laRadioButton5.UseVisualStyleBackColor = true;
			// 
			// laRadioButton6
			// 
			this.laRadioButton6.AutoSize = true;
			this.laRadioButton6.Location = new System.Drawing.Point(101, 0);
			this.laRadioButton6.Name = "laRadioButton6";
			this.laRadioButton6.Size = new System.Drawing.Size(95, 17);
			this.laRadioButton6.TabIndex = 1;
			this.laRadioButton6.TabStop = true;
			this.laRadioButton6.Text = "提出しない";
			this.laRadioButton6.UseVisualStyleBackColor = true;
			// 
			// toolBarDataSelect71
			// 
			this.toolBarDataSelect71.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolBarDataSelect71.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.toolBarDataSelect71.Location = new System.Drawing.Point(0, 0);
			this.toolBarDataSelect71.Name = "toolBarDataSelect71";
			this.toolBarDataSelect71.Size = new System.Drawing.Size(774, 57);
			this.toolBarDataSelect71.TabIndex = 0;
			// 
			// Table_TAISYK_2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(774, 1106);
			this.DefaultFieldNo = "TAISYK_D_1_C11";
			this.Name = "Table_TAISYK_2";
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.laRadioGroup2_n.ResumeLayout(false);
			this.laRadioGroup2_n.PerformLayout();
			this.panel_new.ResumeLayout(false);
			this.panel_new.PerformLayout();
			this.laRadioGroup3_n.ResumeLayout(false);
			this.laRadioGroup3_n.PerformLayout();
			this.panel_old.ResumeLayout(false);
			this.panel_old.PerformLayout();
			this.laRadioGroup1_o.ResumeLayout(false);
			this.laRadioGroup1_o.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private RowList rowList_old;
		private laComboBox laComboBox_n;
		private laTextBox laTextBox_n;
		private RowList rowList_new;
		private laRadioGroup laRadioGroup2_n;
		private laRadioButton laRadioButton3;
		private laRadioButton laRadioButton4;
		private System.Windows.Forms.Panel panel_old;
		private System.Windows.Forms.Panel panel_new;
		private laRadioGroup laRadioGroup1_o;
		private laRadioButton laRadioButton5;
		private laRadioButton laRadioButton6;
		private laTextBox laTextBox_o;
		private laComboBox laComboBox_o;
		private ToolBarDataSelect7 toolBarDataSelect71;
		private laCheckBox laCheckBox2_n;
		private laCheckBox laCheckBox1_n;
		private laRadioGroup laRadioGroup3_n;
		private laRadioButton laRadioButton7;
		private laRadioButton laRadioButton8;
		private laCheckBox laCheckBox4_n;
		private laCheckBox laCheckBox3_n;
		private laCheckBox laCheckBox6_n;
		private laCheckBox laCheckBox5_n;

	}
}
