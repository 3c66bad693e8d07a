/*
 * Shows a sort dialog for an MDI form's data set and rewrites the VIEWIDX column of one table so
 * its rows appear in the chosen order. The constructor picks the table mode (SYAIN, JUKYU or
 * FUDOU), fills the key list and sizes the form. OK then calls the matching Sort method, which
 * builds a sort string from the key and the ascending/descending radio buttons, selects the rows
 * in that order and numbers VIEWIDX from 1. For SYAIN, derived keys go through a temporary int
 * SORTKEY column, and rows can first be grouped by the 所属 list taken from a child dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Infragistics.Win.Misc;
using Utility = Hand.Fendevio.Lambda.Utility;

namespace Hand.Fendevio.Hotei37 {
  public class FormSort1 : FormDialogBaseHotei {
    // フォームの生成時のサイズ
    private Size DefaultWindowSize;

    private IContainer components;
    private GroupBox groupBox1;
    private GroupBox groupBox2;
    private RadioButton radioButton2;
    private RadioButton radioButton1;
    private ComboBox comboBox1;
    private Panel panel1;
    /// <summary>
    /// Owner whose data set (MDI.D) is read and renumbered; set only by the two-argument
    /// constructor.
    /// </summary>
    private FormMDIBaseHotei MDI;
    /// <summary>
    /// Chooses which Sort method the OK button calls and which key list the combo box shows.
    /// </summary>
    private SortID SortTableID = SortID.SYAIN;
    private Button buttonSyozokuSetting;
    private CheckBox checkBoxSyozoku;
    /// <summary>
    /// Starts empty so the 所属 grouping loop still has its trailing "" group before any list is
    /// loaded.
    /// </summary>
    private string[] SyozokuList = new string[0];


    /// <summary>コンストラクタ</summary>
    public FormSort1() {
      // Only builds the controls; the mode stays SYAIN and no MDI or 所属 dialog is attached.
      InitializeComponent();
    }


    /// <summary>コンストラクタ</summary>
    /// <param name="MDI_">MDI</param>
    public FormSort1(FormMDIBaseHotei MDI_, SortID ID_) {
      InitializeComponent();

      MDI = MDI_;

      SortTableID = ID_;

      // フォーム生成時のサイズからタイトルラベルの縦サイズを除外したものをメインフォーム変更時に再設定するサイズにする。
      DefaultWindowSize.Height -= this.titleLabel.Height;

      // ラジオボタン初期選択
      this.radioButton1.Checked = true;

      // 配置換えボタン類はアンカーを変更
      this.buttonOK.Anchor = this.buttonCancel.Anchor = AnchorStyles.Top | AnchorStyles.Left;

      // SYAIN keeps the designer's key list and shows the 所属 controls; the other modes replace the
      // combo items, hide those controls and give the form a different Name.
      switch ( ID_ ) {
        case SortID.SYAIN:
          this.DefaultWindowSize = new Size( 375, 320 );
          this.buttonSyozokuSetting.Visible = this.checkBoxSyozoku.Visible = true;
          break;
        case SortID.JUKYU:
          this.DefaultWindowSize = new Size( 315, 272 );
          this.buttonSyozokuSetting.Visible = this.checkBoxSyozoku.Visible = false;
          this.Name = "FormSort3";
          this.comboBox1.Items.Clear();
          this.comboBox1.Items.AddRange(
            new object[] { "受給者No.", "フリガナ", "支払毎入力の自動挿入項目(号)" } );
          break;
        case SortID.FUDOU:
          this.DefaultWindowSize = new Size( 315, 272 );
          this.buttonSyozokuSetting.Visible = this.checkBoxSyozoku.Visible = false;
          this.Name = "FormSort4";
          this.comboBox1.Items.Clear();
          this.comboBox1.Items.AddRange( new object[] { "受給者No.", "フリガナ" } );
          break;
      }

      // Using the mode's size as the minimum stops the user shrinking the dialog below its layout.
      MinimumSize = DefaultWindowSize;
      this.Size = DefaultWindowSize;

      // The 所属 dialog is built once here, and its current list is copied so grouping works without
      // opening it.
      FormSyozoku = new FormSort1Syozoku( this.MDI );
      SyozokuList = FormSyozoku.SyozokuList;
    }


    //テーブルに「SORTKEY」列を追加
    private void AddSortColumn( DataTable table_, string name_ ) {
      try {
        // Adds an int column only when no column of that name exists; any exception is swallowed.
        if ( table_.Columns.IndexOf( name_ ) == -1 )
          table_.Columns.Add( name_, typeof(int) );
      }
      catch {
      }
    }


    //テーブルから「SORTKEY」列を除去
    private void DelSortColumn( DataTable table_, string name_ ) {
      try {
        // Removes the column only if present, so a call without a matching AddSortColumn does
        // nothing.
        if ( table_.Columns.IndexOf( name_ ) != -1 )
          table_.Columns.Remove( name_ );
      }
      catch {
      }
    }


    protected override void BeforeLoadFormSetting() {
      base.BeforeLoadFormSetting();
      // Reapplies the mode's size after the base settings load, so the per-mode size and minimum
      // still hold.
      Utility.FormMinimumSizeChange( this, DefaultWindowSize );
      Utility.FormSizeChange( this, this.DefaultWindowSize );
    }


    //社員テーブルの振勤単位ソート
    private void SortKSYAIN() {
      // Runs when there is a key or when only 所属 grouping is wanted; the second case sorts by
      // VIEWIDX alone.
      if ( !string.IsNullOrEmpty( comboBox1.Text ) || checkBoxSyozoku.Checked ) {
        string SKEY = "SORTKEY";
        DataTable T = MDI.D.T.Tables["KSYAIN1"];

        try {
          string SQL = string.Empty;

          switch ( comboBox1.Text ) {
            case "社員No.":
              SQL = "C11";
              break;
            case "フリガナ":
              SQL = "C13";
              break;
            case "提出市町村":
              SQL = SKEY;
              AddSortColumn( T, SKEY );      //DataReader読込はイベントが走らないので「SORTKEY」列を手動生成
              // Clearing removes every relation in the data set, which keeps the name R_KSITYO1
              // free before it is added.
              MDI.D.T.Relations.Clear();
              MDI.D.T.Relations.Add( "R_KSITYO1", MDI.D.T.Tables["KSITYO1"].Columns["C1"], T.Columns["C2"],
                false );
              for ( int i = 0; i < T.Rows.Count; i++ ) {
                // A C2 of 0 or a code with no matching KSITYO1 row gets SORTKEY 0, so such rows
                // come first in ascending order.
                if ( (int)T.Rows[i]["C2"] != 0 && T.Rows[i].GetParentRow( "R_KSITYO1" ) != null )
                  T.Rows[i][SKEY] = T.Rows[i].GetParentRow( "R_KSITYO1" )["VIEWIDX"];
                else
                  T.Rows[i][SKEY] = 0;
              }
              break;
            case "入社年月日":
              SQL = SKEY;
              AddSortColumn( T, SKEY );      //DataReader読込はイベントが走らないので「SORTKEY」列を手動生成
              for ( int i = 0; i < T.Rows.Count; i++ ) {
                // Rows with no era or year 0 get 99999999 when ascending and 0 when descending, so
                // they land last either way.
                if ( T.Rows[i]["C32"].ToString() != "" && (int)T.Rows[i]["C25"] != 0 )
                  T.Rows[i][SKEY] = GetSeirekiNyusyaYMD( T.Rows[i]["C32"].ToString(),
                    (int)T.Rows[i]["C25"], (int)T.Rows[i]["C26"], (int)T.Rows[i]["C27"] );
                else
                  T.Rows[i][SKEY] = radioButton1.Checked ? 99999999 : 0;
              }
              break;
            default:
              break;
          }

          // For フリガナ and 降順 this yields "C13 DESC, VIEWIDX DESC"; the old VIEWIDX breaks ties
          // between equal keys.
          SQL = string.Format( "{0} {1}, VIEWIDX {1}", SQL, radioButton1.Checked ? "ASC" : "DESC" );
          // For 入社年月日 the tie-break on the old VIEWIDX stays ascending whichever direction is
          // chosen.
          if ( this.comboBox1.Text == "入社年月日" )
            SQL = string.Format( "{0} {1}, VIEWIDX ASC", SKEY, radioButton1.Checked ? "ASC" : "DESC" );
          if ( string.IsNullOrEmpty( this.comboBox1.Text ) )
            SQL = "VIEWIDX ASC";

          if ( !checkBoxSyozoku.Checked ) {
            // An empty filter selects every row in sort order, which is then numbered 1, 2, 3 and
            // so on.
            DataRow[] R = T.Select( "", SQL ); //VIEWIDX再設定
            for ( int i = 0; i < R.Length; i++ ) {
              R[i].BeginEdit();
              R[i]["VIEWIDX"] = i + 1;
              R[i].EndEdit();
            }
          } else {
            // The counter carries on across groups, so each listed 所属 gets the next block of
            // numbers.
            int i = 1;
            List<string> SL = new List<string>( this.SyozokuList );
            // The "" entry puts rows with an empty C12 after all listed 所属 groups.
            SL.Add( "" );
            foreach ( var SB in SL ) {
              // Doubling single quotes keeps a 所属 name that contains an apostrophe from breaking
              // the filter expression.
              DataRow[] R = T.Select( "C12 = '" + ( SB ?? "" ).Replace( "'", "''" ) + "'", SQL ); //VIEWIDX再設定
              for ( int j = 0; j < R.Length; j++ ) {
                R[j].BeginEdit();
                R[j]["VIEWIDX"] = i++;
                R[j].EndEdit();
              }
            }
          }
        }
        catch ( Exception e ) {
          HoteiUtility.DebugMessageShow( e.ToString() );
        }
        //ここまでで「SORTKEY」列制御は終了
        MDI.D.T.Relations.Clear();
        DelSortColumn( T, SKEY ); //後始末で「SORTKEY」列を除去
      }
    }


    /// <summary>
    /// Turns an era letter and year, month and day into a yyyymmdd integer: 令 with year 3, month 4
    /// and day 9 gives y = 3 + 18 + 2000 = 2021, the string "20210409" and the result 20210409.
    /// </summary>
    private int GetSeirekiNyusyaYMD( string gengo_, int yy_, int mm_, int dd_ ) {
      var r = 0;
      var y = 0;
      try {
        switch ( gengo_ ) {
          case "昭":
            y = yy_ + 25 + 1900;
            break;
          case "平":
            y = yy_ + 88 + 1900;
            break;
          case "令":
            y = yy_ + 18 + 2000;
            break;
        }
        // Month and day are padded to two digits so the numbers compare in date order.
        r = int.Parse( y.ToString() + mm_.ToString( "D2" ) + dd_.ToString( "D2" ) );
      }
      catch {
      }
      return r;
    }


    //受給者テーブルの振勤単位ソート
    private void SortKJUKYU() {
      if ( !string.IsNullOrEmpty( comboBox1.Text ) ) {
        DataTable T = MDI.D.T.Tables["KJUKYU1"];

        try {
          string SQL = string.Empty;

          switch ( comboBox1.Text ) {
            case "受給者No.":
              SQL = "C11";
              break;
            case "フリガナ":
              SQL = "C20";
              break;
            case "支払毎入力の自動挿入項目(号)":
              SQL = "C16";
              break;
            default:
              // An unrecognized key returns without renumbering anything.
              return;
          }

          SQL = string.Format( "{0} {1}, VIEWIDX {1}", SQL, radioButton1.Checked ? "ASC" : "DESC" );
          DataRow[] R = T.Select( "", SQL ); //VIEWIDX再設定
          for ( int i = 0; i < R.Length; i++ ) {
            R[i].BeginEdit();
            R[i]["VIEWIDX"] = i + 1;
            R[i].EndEdit();
          }
        }
        catch ( Exception e ) {
          HoteiUtility.DebugMessageShow( e.ToString() );
        }
      }
    }


    //扶養テーブルの振勤単位ソート
    private void SortKFUDOU() {
      if ( !string.IsNullOrEmpty( comboBox1.Text ) ) {
        DataTable T = MDI.D.T.Tables["KFUDOU1"];

        try {
          string SQL = string.Empty;

          switch ( comboBox1.Text ) {
            case "受給者No.":
              SQL = "C11";
              break;
            case "フリガナ":
              SQL = "C15";
              break;
            default:
              return;
          }

          SQL = string.Format( "{0} {1}, VIEWIDX {1}", SQL, radioButton1.Checked ? "ASC" : "DESC" );
          DataRow[] R = T.Select( "", SQL ); //VIEWIDX再設定
          for ( int i = 0; i < R.Length; i++ ) {
            R[i].BeginEdit();
            R[i]["VIEWIDX"] = i + 1;
            R[i].EndEdit();
          }
        }
        catch ( Exception e ) {
          HoteiUtility.DebugMessageShow( e.ToString() );
        }
      }
    }


    private void buttonOK_Click( object sender, EventArgs e ) {
      // On read-only data nothing is sorted and the dialog only closes.
      if ( !MDI.D.IsReadOnly ) {
        try {
          if ( string.IsNullOrEmpty( comboBox1.Text ) && !checkBoxSyozoku.Checked )
            Close();
          else {
            // Events are off while VIEWIDX is rewritten and are turned back on below, again after
            // the catch, so an exception does not leave them off.
            MDI.D.InvokeEvent = false;
            switch ( SortTableID ) {
              case SortID.SYAIN:
                SortKSYAIN();
                break;
              case SortID.JUKYU:
                SortKJUKYU();
                break;
              case SortID.FUDOU:
                SortKFUDOU();
                break;
              default:
                SortKJUKYU();
                break;
            }
            MDI.D.InvokeEvent = true;
            // Recalculation is forced with the first six characters of the MDI form's name, and
            // only after events are back on.
            MDI.D.ForcedInvokeCalculate( MDI.Name.Substring( 0, 6 ) );

            MDI.D.Modified = true;
            MDI.ReDraw();
            MDI.D.MessageManKobetu.MessageShow( "HOTEI004" );
            Close();
          }
        }
        catch ( Exception ex ) {
          HoteiUtility.DebugMessageShow( ex.ToString() );
        }
        MDI.D.InvokeEvent = true;
      }
      Close();
    }


    private void buttonCancel_Click( object sender, EventArgs e ) {
      Close();
    }

    private void buttonSyozokuSetting_Click( object sender, EventArgs e ) {
      try {
        HoteiUtility.StartButtonClick( sender as Button );

        // The list is replaced only on OK, and because the same dialog instance is reused, its
        // previous choices remain on the next open.
        if ( FormSyozoku.ShowDialog() == DialogResult.OK )
          SyozokuList = FormSyozoku.SyozokuList;
      }
      catch {
      }
      // Runs after any exception too, so the button always leaves its clicked state.
      HoteiUtility.EndButtonClick( sender as Button );
    }


    protected override void Dispose( bool disposing ) {
      if ( disposing && components != null )
        components.Dispose();
      base.Dispose( disposing );
    }


    /// <summary>
    /// Sets the SYAIN layout and key list; the constructor changes these for the other modes.
    /// </summary>
    private void InitializeComponent() {
      var ultraToolTipInfo929 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.buttonSyozokuSetting = new System.Windows.Forms.Button();
      this.checkBoxSyozoku = new System.Windows.Forms.CheckBox();
      this.comboBox1 = new System.Windows.Forms.ComboBox();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.radioButton2 = new System.Windows.Forms.RadioButton();
      this.radioButton1 = new System.Windows.Forms.RadioButton();
      this.panel1 = new System.Windows.Forms.Panel();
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
      this.ultraGroupBox1.Controls.Add(this.groupBox1);
      this.ultraGroupBox1.Controls.Add(this.panel1);
      this.ultraGroupBox1.Size = new System.Drawing.Size(359, 233);
      // 
      // buttonCancel
      // 
      this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
      this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.None;
      this.buttonCancel.Location = new System.Drawing.Point(248, 12);
      this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
      // 
      // buttonOK
      // 
      this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
      this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.None;
      this.buttonOK.Location = new System.Drawing.Point(137, 12);
      this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
      // 
      // buttonHelp
      // 
      ultraToolTipInfo929.ToolTipText = "ヘルプを表示します";
      ultraToolTipInfo929.ToolTipTitle = "ヘルプ";
      this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo929);
      // 
      // titleLabel
      // 
      this.titleLabel.Size = new System.Drawing.Size(359, 38);
      this.titleLabel.Text = "並べ替え";
      this.titleLabel.Visible = false;
      // 
      // ultraGroupBox7
      // 
      this.ultraGroupBox7.Location = new System.Drawing.Point(0, 271);
      this.ultraGroupBox7.Size = new System.Drawing.Size(359, 50);
      // 
      // groupBox1
      // 
      this.groupBox1.BackColor = System.Drawing.Color.Transparent;
      this.groupBox1.Controls.Add(this.buttonSyozokuSetting);
      this.groupBox1.Controls.Add(this.checkBoxSyozoku);
      this.groupBox1.Controls.Add(this.comboBox1);
      this.groupBox1.Controls.Add(this.groupBox2);
      this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBox1.Location = new System.Drawing.Point(1, 17);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(357, 215);
      this.groupBox1.TabIndex = 4;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "並べ替えする項目";
      // 
      // buttonSyozokuSetting
      // 
      this.buttonSyozokuSetting.Enabled = false;
      this.buttonSyozokuSetting.Location = new System.Drawing.Point(291, 176);
      this.buttonSyozokuSetting.Name = "buttonSyozokuSetting";
      this.buttonSyozokuSetting.Size = new System.Drawing.Size(55, 30);
      this.buttonSyozokuSetting.TabIndex = 3;
      this.buttonSyozokuSetting.Text = "設定";
      this.buttonSyozokuSetting.UseVisualStyleBackColor = true;
      this.buttonSyozokuSetting.Click += new System.EventHandler(this.buttonSyozokuSetting_Click);
      // 
      // checkBoxSyozoku
      // 
      this.checkBoxSyozoku.AutoSize = true;
      this.checkBoxSyozoku.Location = new System.Drawing.Point(36, 180);
      this.checkBoxSyozoku.Name = "checkBoxSyozoku";
      this.checkBoxSyozoku.Size = new System.Drawing.Size(249, 24);
      this.checkBoxSyozoku.TabIndex = 2;
      this.checkBoxSyozoku.Text = "最初に「所属」ごとの並べ替えを行う";
      this.checkBoxSyozoku.UseVisualStyleBackColor = true;
      this.checkBoxSyozoku.CheckedChanged += new System.EventHandler(this.checkBoxSyozoku_CheckedChanged);
      // 
      // comboBox1
      // 
      this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox1.FormattingEnabled = true;
      this.comboBox1.Items.AddRange(new object[] {
            "",
            "社員No.",
            "フリガナ",
            "提出市町村",
            "入社年月日"});
      this.comboBox1.Location = new System.Drawing.Point(36, 29);
      this.comboBox1.Name = "comboBox1";
      this.comboBox1.Size = new System.Drawing.Size(241, 28);
      this.comboBox1.TabIndex = 0;
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.radioButton2);
      this.groupBox2.Controls.Add(this.radioButton1);
      this.groupBox2.Location = new System.Drawing.Point(86, 60);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(141, 100);
      this.groupBox2.TabIndex = 1;
      this.groupBox2.TabStop = false;
      // 
      // radioButton2
      // 
      this.radioButton2.AutoSize = true;
      this.radioButton2.Location = new System.Drawing.Point(23, 54);
      this.radioButton2.Name = "radioButton2";
      this.radioButton2.Size = new System.Drawing.Size(53, 24);
      this.radioButton2.TabIndex = 1;
      this.radioButton2.TabStop = true;
      this.radioButton2.Text = "降順";
      this.radioButton2.UseVisualStyleBackColor = true;
      // 
      // radioButton1
      // 
      this.radioButton1.AutoSize = true;
      this.radioButton1.Location = new System.Drawing.Point(23, 22);
      this.radioButton1.Name = "radioButton1";
      this.radioButton1.Size = new System.Drawing.Size(53, 24);
      this.radioButton1.TabIndex = 0;
      this.radioButton1.TabStop = true;
      this.radioButton1.Text = "昇順";
      this.radioButton1.UseVisualStyleBackColor = true;
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.Color.Transparent;
      this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel1.Location = new System.Drawing.Point(1, 0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(357, 17);
      this.panel1.TabIndex = 5;
      // 
      // FormSort1
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.ClientSize = new System.Drawing.Size(359, 321);
      this.MinimumSize = new System.Drawing.Size(375, 360);
      this.Name = "FormSort1";
      this.Text = "並べ替え";
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
      this.ultraGroupBox1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
      this.ultraGroupBox7.ResumeLayout(false);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.ResumeLayout(false);
    }

    private FormSort1Syozoku FormSyozoku;

    private void checkBoxSyozoku_CheckedChanged( object sender, EventArgs e ) {
      // The 設定 button, disabled in the designer, is usable only while grouping by 所属 is checked.
      this.buttonSyozokuSetting.Enabled = this.checkBoxSyozoku.Checked;
    }

    public enum SortID {
      SYAIN,
      JUKYU,
      FUDOU
    }
  }
}
