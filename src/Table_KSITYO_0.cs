/*
 * Drives an MDI entry screen over the KSITYO1 table, where each row's serial number in C1 is the
 * key that ties rows in KSYAIN1, TAISYK1, TSYKEI1 and TNONYU1 to it through their C2 column. Three
 * row lists show the record picked in the grid, and side buttons add, delete, bulk-delete and
 * reorder rows. Adding numbers the new row and grows TSYKEI1 and TNONYU1; before a row is deleted
 * its tied rows are unlinked or deleted; moving a row moves its tied rows the same way.
 * Calculation hooks clear dependent fields, push name changes into the tied tables and warn about
 * duplicate names. Most writes set D.InvokeEvent to false around them so they raise no calculation
 * events. The static helpers take the DataManager as a parameter.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using DB = Hand.Fendevio.Hotei37.DB;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hotei37
{
	/// <summary>
	/// Table_KSITYO_0 の概要の説明です
	/// </summary>
	public class Table_KSITYO_0 : FormMDIBaseHotei, IHoteiGamen1
	{
		//====================================================================================
		// コードの記述の順番
		// 1.コンストラクタ
		// 2.共通処理
		// 3.オーバーライド処理
		// 4.デリゲートメソッド
		//
		// 1～3の処理の順番は、継承順
		//  例：（グリッドがあるばあいの順番）
		//      FormMDIBase:FormMDIBaseHotei:FormHoteiGrid
		//
		// 1～3のフォーマット
		// グループ名
		//
		// #################################
		// メソッド名
		// #################################
		// --------------------------------------------------
		// [メソッド名のサブタイトル]
		// --------------------------------------------------
		//   
		// ｺﾒﾝﾄ（「何をするか」であって、「どの様にするか」は記述しない。
		//        どのようにするかはロジックコードを見れば分かることであり、
		//        記述はメンテナンス性の低下を引き起こす。
		//        （うまく説明できないときは、ロジックが複雑すぎるということ。
		//          ロジックは簡潔に！！）
		//        また、コメントは極力短く、余計な修飾語は付けない。
		//        何故なら、開発者全員が読み手となるからであり、
		//        文章を読んで理解するのに時間がかかるのは、工数の無駄である。
		//        単語の羅列で十分な場合もある。）
		//====================================================================================

		//########################################################################
		// 定義
		//########################################################################

    // 左領域
    private Hand.Fendevio.Lambda.Controls.RowList rowList1;

    // 右領域
    private Hand.Fendevio.Lambda.Controls.RowList rowList2;
    private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
    private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
    
    /// <summary>
    /// Side buttons. DPISizeChange lines these up with buttonBulkDeletion at one X, and every click
    /// handler ends with ChangeButtonEnabled to reset their Enabled state.
    /// </summary>
    private System.Windows.Forms.Button buttonDown;
    private System.Windows.Forms.Button buttonUp;
    private System.Windows.Forms.Button buttonDelete;
    private System.Windows.Forms.Button buttonAdd;

    // ツールバー
    private ToolBarDataSelect1 toolBarDataSelect11;
    /// <summary>
    /// Radio group holding laRadioButton3 and laRadioButton4, labelled one sheet and two sheets in
    /// InitializeComponent.
    /// </summary>
    private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup2;
    private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton3;
    private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton4;
    /// <summary>
    /// Third row list. SelectDataReDraw gives it the same row array as rowList1, and cursor
    /// movement links its C67 field with C18 in rowList2.
    /// </summary>
    private RowList rowList3;
    private Button buttonBulkDeletion;
    /// <summary>
    /// Exposes the toolbar that InitializeKSITYO configures.
    /// </summary>
    public ToolBarDataSelect1 ToolBarDataSelect { get { return this.toolBarDataSelect11 ; } }

    /// <summary>
    /// 必要なデザイナ変数です。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

		//########################################################################
		// コンストラクタ
		//########################################################################

    /// <summary>
    /// Table_KSITYO_0 のコンストラクタ
    /// </summary>
    public Table_KSITYO_0()
    {
      // Designer-only path: no DataManager is set, so none of the grid or toolbar set-up from the
      // other constructor runs.
      InitializeComponent();
    }

    /// <summary>
    /// Table_KSITYO_0 のコンストラクタ
    /// </summary>
    /// <param name="dataManager_">データマネージャー</param>
		public Table_KSITYO_0(DataManager dataManager_)
		{
			InitializeComponent();
      // D is assigned before the grid and toolbar set-up, because InitializeKSITYO reads and seeds
      // the KSITYO1 table through it.
      D = dataManager_;

      // 画面の初期化
      InitializeHoteiGrid("KSITYO1", "VIEWIDX", false, MDIType.Normal);

      InitializeKSITYO(toolBarDataSelect11, D, this);
		}

		//########################################################################
		// オーバーライド処理
		//########################################################################

		/// <summary>
		/// DPIサイズ変更時
		/// </summary>
		public override void DPISizeChange()
		{
			// Lets the base rescale first, then places the side buttons 10 pixels right of
			// rowList1's scaled right edge. With rowList1 at X 3 and width 402 that gives X 415.
			// Only X changes; each button keeps its own Y.
			base.DPISizeChange();

			//右ボタン
			buttonAdd.Location = new Point(this.rowList1.Location.X + this.rowList1.Width + 10, buttonAdd.Location.Y);
			buttonDelete.Location = new Point(buttonAdd.Location.X, buttonDelete.Location.Y);
      buttonBulkDeletion.Location = new Point(buttonAdd.Location.X, this.buttonBulkDeletion.Location.Y);
			buttonUp.Location = new Point(buttonAdd.Location.X, buttonUp.Location.Y);
			buttonDown.Location = new Point(buttonAdd.Location.X, buttonDown.Location.Y);
		}

    //########################################################################
    // 共通処理
    //########################################################################
    /// <summary>
    /// 総括表画面を初期化する
    /// </summary>
    /// <param name="toolbar_">ツールバー</param>
    /// <param name="D">データマネージャー</param>
    /// <param name="mdi_">画面</param>
    public static void InitializeKSITYO( ToolBarDataSelect1 toolbar_ , DataManager D , FormMDIBaseHotei mdi_ )
    {
      //ツールバーの初期化
      toolbar_.Initialize(mdi_);

      //新規ボタンを非表示にする
      toolbar_.buttonNew.Visible = false;
      //全件ボタンを非表示にする
      toolbar_.buttonList.Visible = false;
      //照会ボタンを非表示にする
      toolbar_.buttonAcceptance.Visible = false;
      //提出ボタンのテキストを変える
      toolbar_.buttonTeisyutu.Text = "総括表" + Environment.NewLine + "(Ctrl+E)";

      //総括表画面で、空行の場合のみ、トランザクションを生成する
      int idxKSITYO = D.T.Tables.IndexOf("KSITYO1");
      // Seeds data only when KSITYO1 has no rows: one row each in KSITYO1, TSYKEI1 and TNONYU1,
      // all given serial 1 so the C2 of the TSYKEI1 and TNONYU1 rows points at the KSITYO1 row's
      // C1. AfterButtonDelete calls this method again, so deleting the last row reseeds a fresh
      // set.
      if ( D.T.Tables[idxKSITYO].Rows.Count == 0 )
      {
        // 総括表
        D.CreateInitDBRows(idxKSITYO, 1);

        // TSYKEIシート
        int idxTSYKEI = D.T.Tables.IndexOf("TSYKEI1");
        D.CreateInitDBRows(idxTSYKEI, 1);

        // TNONYUシート
        int idxTNONYU = D.T.Tables.IndexOf("TNONYU1");
        D.CreateInitDBRows(idxTNONYU, 1);

        //計算イベントを発生させない
        D.InvokeEvent = false;
        // Events stay off while the serials are written. Any exception is swallowed, and events
        // are switched back on either way.
        try
        {
          // 通し番号を設定
          D.T.Tables[idxKSITYO].Rows[0]["C1"] = 1;

          // 通し番号の設定
          D.T.Tables[idxTSYKEI].Rows[0]["C2"] = 1;

          // 通し番号を設定
          D.T.Tables[idxTNONYU].Rows[0]["C2"] = 1;

        }
        catch { }

        //計算イベントを発生させる
        D.InvokeEvent = true;
      }
    }

    /// <summary>
    /// 通し番号を採番する
    /// </summary>
    /// <param name="D"></param>
    public static void Saiban( DataManager D )
    {
      // 総括表のテーブルを取得
      System.Data.DataRow[] rowsAll = D.T.Tables["KSITYO1"].Select("", "C1");
      // 総括表の使用済み行を取得
      System.Data.DataRow[] rowsUsed = D.T.Tables["KSITYO1"].Select("C1 <> 0", "C1");

      // rowsAll is every KSITYO1 row sorted by C1, so rows still holding 0 come before numbered
      // ones. rowsUsed holds only the numbered rows and is what GetUnUsedNo chooses a number
      // against.
      int length = rowsAll.Length;

      // 通し番号
      int tusiban = 0;

      // 総括表
      for (int i = 0; i < length; i++)
      {
        // Only the first row whose C1 is 0 gets numbered, and the (int) cast needs C1 to hold an
        // int. If no row holds 0, tusiban stays 0 and the rows added below keep C2 at 0.
        if ((int)rowsAll[i]["C1"] == 0)
        {
          // 未使用の通し番号を検索
          tusiban = HoteiUtility.GetUnUsedNo(rowsUsed, "C1");
          rowsAll[i]["C1"] = tusiban;

          // 抜けたので終わり
          break;
        }
      }

      // TSYKEIシート
      int idxTSYKEI = D.T.Tables.IndexOf("TSYKEI1");
      // Asks for a row count one above the current count. It then takes the first row, in Select
      // order, whose C2 is 0 and gives it the new serial, tying it to the KSITYO1 row. TNONYU1
      // gets the same treatment below.
      D.CreateInitDBRows(idxTSYKEI, D.T.Tables[idxTSYKEI].Rows.Count + 1);
      //後からセルに値を設定します
      D.T.Tables[idxTSYKEI].Select("C2 = 0")[0]["C2"] = tusiban;

      // TNONYUシート
      int idxTNONYU = D.T.Tables.IndexOf("TNONYU1");
      D.CreateInitDBRows(idxTNONYU, D.T.Tables[idxTNONYU].Rows.Count + 1);
      //後からセルに値を設定します
      D.T.Tables[idxTNONYU].Select("C2 = 0")[0]["C2"] = tusiban;
    }

    /// <summary>
    /// 計算前の処理
    /// </summary>
    /// <param name="e"></param>
    public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
    {
      // Runs after the base hook. Both calls below key on e.FNo, and the active row's C1 serial is
      // the key passed for the tied tables.
      base.FormMDIBase_BeforeCalculate(e);

      // 表示している行を取得
      DataRow row = GetActiveRow();
      //##################################################
      // 正方向
      //##################################################
      // 入力に連動して項目を消去する
      Relation_elTax( e , row ) ;

      // 他画面の市町村名を変更
      RelationChangeSityouSonMei( D , row["C1"].ToString() , e , this );
    }

    /// <summary>
    /// 入力に連動して項目を消去する
    /// </summary>
    private void Relation_elTax( CalcEventArgs e_ , DataRow row_ )
    {
      // Field numbers have the form KSITYO_D_1_<column>. Changing C16 clears C17, C18, C19 and
      // C20; changing C17 clears only C18 and C20; any other field passes through untouched.
      string fno = e_.FNo ;
      switch ( fno )
      {
        case "KSITYO_D_1_C16":
        case "KSITYO_D_1_C17":  //摘要
          {
            // BeginEdit and EndEdit batch the writes to the row while events are off. An exception
            // skips EndEdit, but InvokeEvent is still restored after the catch.
            try
            {
              // 計算イベントを発生させない。
              D.InvokeEvent = false;

              // 編集を開始
              row_.BeginEdit();

              if (e_.FNo == "KSITYO_D_1_C16")
              {
                // C17を消去する。
                row_["C17"] = "";
                // C19を消去する。
                row_["C19"] = "";
              }
                // 摘要コードを消去する。
              row_["C18"] = "";
                // C20を消去する。
              row_["C20"] = "";

              row_.EndEdit();

            }
            catch { }

            // 計算イベントを発生させる。
              D.InvokeEvent = true;

            break;

          }
        default:
          {
            break;
          }
      }

    }

    /// <summary>
    /// 市町村名が変更された
    /// </summary>
    /// <param name="e_"></param>
    public static void RelationChangeSityouSonMei(DataManager D, string key_ , CalcEventArgs e_ , FormMDIBase mdi_ )
    {
      // key_ is the KSITYO1 serial (C1) and is pasted unquoted into Select filters on C2, so it
      // must be numeric text. Only a change to C11 does anything; other field numbers just switch
      // InvokeEvent off and on.
      try
      {
        //計算イベントを発生させない
        D.InvokeEvent = false;

        // 別画面
        DataRow[] rows;
        switch ( e_.FNo )
        {
          case "KSITYO_D_1_C11":   //市町村名
            {
              // 従業員マスタを取得する
              rows = D.T.Tables["KSYAIN1"].Select("C2 = " + key_);
              // For KSYAIN1 rows tied by C2, a non-empty value is copied into their C19. An empty
              // value asks HOTEI027: any answer other than "OK" marks the event handled and
              // redraws the screen, while "OK" unlinks every tied row by setting C2 to 0 and
              // clearing C19.
              if (rows.Length > 0)
              {
                // 市町村名を空欄としたか
                if (string.IsNullOrEmpty(e_.Value))
                {
                  // 関連を解除するかを問い合わせ
                  if (D.MessageManKobetu.MessageShow("HOTEI027") != "OK")
                  {
                    // 計算イベント抑止
                    e_.Handled = true;
                    // 再描写
                    mdi_.ReDraw();
                  }
                  else
                  {
                    //市町村名を空欄にしたなら、関連を解除する

                    // 従業員ｶｰﾄﾞが纏めて消えるという挙動になってしまうが、
                    // 使い方によって、仕方ないと要望を受けた。
                    foreach (DB.KSYAIN1Row r in rows)
                    {
                      r.BeginEdit();
                      r.C2 = 0;
                      // 市町村名（表記のみ）
                      r.C19 = "";
                      r.EndEdit();
                    }
                  }
                }
                else
                {
                  // 市町村名を更新してるだけ
                  foreach (DB.KSYAIN1Row r in rows)
                  {
                    r.C19 = e_.Value;
                  }
                }
              }

              //扶養控除の関連を変更する
              rows = D.T.Tables["TAISYK1"].Select("C2 = " + key_);
              // For TAISYK1 rows tied by C2, an empty value unlinks them and clears C301 to C303.
              // Otherwise C301 gets the new value, and C302 and C303 are copied from the KSITYO1
              // row's C17 and C18. That KSITYO1 row must exist for key_, or the [0] index throws
              // into the catch below.
              if (rows.Length > 0)
              {
                // 市町村名を空欄としたか
                if (string.IsNullOrEmpty(e_.Value))
                {
                  //市町村名を空欄にしたなら、関連を無くす
                  foreach (DB.TAISYK1Row r in rows)
                  {
                    r.BeginEdit();
                    r.C2 = 0;
                    r.C301 = "";
                    r.C302 = "";
                    r.C303 = "";
                    r.EndEdit();
                  }
                }
                else
                {
                  DB.KSITYO1Row rowKSITYO = (DB.KSITYO1Row)D.T.Tables["KSITYO1"].Select("C1 = " + key_)[0];

                  // 市町村名を更新してるだけ
                  foreach (DB.TAISYK1Row r in rows)
                  {
                    r.BeginEdit();
                    r.C301 = e_.Value;
                    r.C302 = rowKSITYO.C17;
                    r.C303 = rowKSITYO.C18;
                    r.EndEdit();
                  }
                }
              }

              break;
            }
          default:
            {
              break;
            }
        }

      }
      catch (System.Exception ex)
      {
        // Exceptions are shown through DebugMessageShow, and InvokeEvent is restored after the
        // catch in every case.
        HoteiUtility.DebugMessageShow(ex.ToString());
      }

      //計算イベントを発生させる
      D.InvokeEvent = true;
    }

    /// <summary>
    /// 市町村が削除された
    /// </summary>
    /// <param name="key_"></param>
    public static void RelationDeleteSityouSonMei(DataManager D , string key_)
    {
      // Runs before a KSITYO1 row is deleted. KSYAIN1 and TAISYK1 rows tied to key_ are unlinked
      // (C2 set to 0, text fields cleared). The TSYKEI1 and TNONYU1 rows tied to it, which
      // InitializeKSITYO and Saiban create one of per KSITYO1 row, are deleted.
      try
      {
        // 別画面
        DataRow[] rows;

        //計算イベントを発生させない
        D.InvokeEvent = false;

        // 従業員マスタを取得する
        int idxKSYAIN1 = D.T.Tables.IndexOf("KSYAIN1");
        rows = D.T.Tables[idxKSYAIN1].Select("C2 = " + key_);
        if (rows.Length > 0)
        {
          //市町村を削除したなら、関連を無くす
          foreach (DB.KSYAIN1Row r in rows)
          {
            r.BeginEdit();
            r.C2 = 0;
            r.C19 = "";
            r.C21 = "";
            r.C22 = "";
            r.EndEdit();
          }
        }

        //扶養控除の関連を無くす
        rows = D.T.Tables["TAISYK1"].Select("C2 = " + key_);
        if (rows.Length > 0)
        {
          //市町村を削除したなら、関連を無くす
          foreach ( DB.TAISYK1Row r in rows)
          {
            r.BeginEdit();
            r.C2 = 0;
            r.C301 = "";
            r.C302 = "";
            r.C303 = "";
            r.EndEdit();
          }
        }

        //削除した行に紐づくTSYKEI1、TNONYU1を削除する
        rows = D.T.Tables["TSYKEI1"].Select("C2 = " + key_);
        if (rows.Length > 0)
        {
          // Deletes go through D.DBRowEdit with DBEditType.Delete, the same call
          // RelationMoveSityouSonMei uses with move types.
          for ( int i = 0; i < rows.Length; i++ )
          {
            D.DBRowEdit(rows[i], DBEditType.Delete);
          }
        }
        rows = D.T.Tables["TNONYU1"].Select("C2 = " + key_);
        if (rows.Length > 0)
        {
          for ( int i = 0; i < rows.Length; i++ )
          {
            D.DBRowEdit(rows[i], DBEditType.Delete);
          }
        }

      }
      catch (System.Exception ex)
      {
        HoteiUtility.DebugMessageShow(ex.ToString());
      }

      //計算イベントを発生させる
      D.InvokeEvent = true;
    }

    /// <summary>
    /// 関連する行を連動して移動させる
    /// </summary>
    /// <param name="ksityo_"></param>
    public static void RelationMoveSityouSonMei(DataManager D_, FormMain formMain_ , DB.KSITYO1Row ksityo_ , DBEditType dbEditType_ )
    {
      // Finds the TSYKEI1 row and the TNONYU1 row whose C2 equals the moved row's C1 and applies
      // the same DBEditType to each, so their order follows KSITYO1. If either row is missing, [0]
      // throws to the caller's catch.
      DataRow rowTSYKEI1 = D_.T.Tables["TSYKEI1"].Select(string.Format("C2 = {0}", ksityo_.C1))[0];
      D_.DBRowEdit(rowTSYKEI1, dbEditType_);

      //TNONYUを連動して移動させる＋TNONYUを再描写
      DataRow rowTNONYU1 = D_.T.Tables["TNONYU1"].Select(string.Format("C2 = {0}", ksityo_.C1))[0];
      D_.DBRowEdit(rowTNONYU1, dbEditType_);

      // The TNONYU form is redrawn only when SearchChildForm finds it.
      Table_TNONYU tableTNONYU = (Table_TNONYU)formMain_.SearchChildForm("TNONYU_TYOSYO");
      if (tableTNONYU != null)
      {
        tableTNONYU.ReDraw();
      }
    }

		/// <summary>
		/// セル計算後の処理
		/// </summary>
		public override void FormMDIBase_CalculatedCell(string fno_)
		{
			base.FormMDIBase_CalculatedCell(fno_);

            // The duplicate-name check is called for every calculated cell; DuplicateSityosonMei
            // itself acts only on C11 and C17.
            DuplicateSityosonMei( D , GetActiveRow() , fno_ );

      // 摘要を変えた（再計算）時に、摘要コードを変える
      switch (fno_)
      {
        // After C17 is recalculated, C18 gets the value at [2,1] of D["KSITYO_D_1_C18"].L for the
        // active row. The KSITYO calculation is then forced and the screen redrawn so dependent
        // cells pick up the new C18.
        case "KSITYO_D_1_C17":	// 摘要
          {
            // 摘要コードをコピーする
            // 数式テーブルが無理でした。
            GetActiveRow()["C18"] = D["KSITYO_D_1_C18"].L[GetActiveRow()][2,1];

            //この行に対して、計算式を実現します。
            D.ForcedInvokeCalculate("KSITYO");

            //再描写
            ReDraw();

            break;
          }
        default:
          {
            break;
          }
      }

      // The main form's menu list is refreshed after every calculated cell, whatever the field.
      FormMain formMain = (FormMain)this.MdiParent;
      formMain.SetMenuList("TYOSYO", "支払調書");
		}

    /// <summary>
    /// 同一市町村名のデータが２つ以上となるケースをアラームする
    /// </summary>
    /// <param name="fno_"></param>
    public static void DuplicateSityosonMei(DataManager D , DataRow row_, string fno_)
    {
      try
      {
        switch (fno_)
        {
          // 市町村名
          case "KSITYO_D_1_C11":
          case "KSITYO_D_1_C17":        // 摘要
            {
              // Split('_')[3] turns the field number into its column, so "KSITYO_D_1_C17" gives
              // "C17". For C11 both strings hold the same value. The check runs only when both the
              // column and C11 are non-empty.
              string mynoJyusintiken = row_[fno_.Split('_')[3]].ToString();
              string sityousonMei = row_["C11"].ToString();

              if ((mynoJyusintiken != "")
                && (sityousonMei != ""))
              {
                // Single quotes are doubled for the filter expression, so a name a'b becomes
                // 'a''b'. The match count includes the current row, so more than one match means
                // another row shares the name and HOTEI055 is shown. Exceptions are swallowed.
                DataRow[] rows = D.T.Tables["KSITYO1"].Select("C11 = '" + sityousonMei.Replace("'", "''") + "'");
                if (rows.Length > 1)
                {
                  D.MessageManKobetu.MessageShow("HOTEI055");
                }
              }
              break;
            }
          default:
            {
              break;
            }
        }

      }
      catch { }
    }


    /// <summary>
    /// 画面を再表示する
    /// </summary>
    public override void DBReDraw()
    {
      // グリッドの再表示
      GridRedraw(false);

      // 選択されているデータの再表示
      SelectDataReDraw();

    }

    /// <summary>
    /// 選択されているデータを再表示する
    /// </summary>
    public override void SelectDataReDraw()
    {
      // 右と左と上下領域
      rowList1.meisai.DataRows = D.T.Tables[TableName].Select(Column1.ColumnName + " = " + Index, SortColumn);
      // All three row lists share one array of the rows whose Column1 equals Index, so the three
      // regions show and edit the same record.
      rowList2.meisai.DataRows = rowList1.meisai.DataRows;
      rowList3.meisai.DataRows = rowList1.meisai.DataRows;

      // ボタン制御を行う
      ChangeButtonEnabled();
    }

    /// <summary>
    /// 項目（カラム）定義情報をセットする
    /// </summary>
    protected override void SettingColumn()
    {
      // 基底クラスの処理
      base.SettingColumn() ;

      // 表示しないカラム名
      Column2.IsVisible = false;  // ｶﾞｲ

      // 市町村名
      Column3.ColumnName = "C11";
      // Column3 shows C11 at width HoteiUtility.SITYOUSON_SIMEI_SIZE, and Column2 is hidden.
      Column3.Width      = HoteiUtility.SITYOUSON_SIMEI_SIZE;   // ｼｼ
    }

    /// <summary>
    /// 指定したフィールド番号から、あるべきカーソル移動を行う
    /// </summary>
    /// <param name="e_">イベントﾃﾞｰﾀ</param>
    public override void FormMDIBase_MovingCell(MoveEventArgs e_)
    {

      // 右側領域
      try
      {
        // どのセルから来たか
        switch (e_.FNo)
        {
          //---------------------------------------------------
          // C15　⇔　C16
          //---------------------------------------------------

          // C15からC16
          case "KSITYO_D_1_C15":
            {
              // 2方向
              // 行頭行末のタブ移動とリターン移動
              if (((e_.KeyEventArgs.Shift == false) && (e_.KeyEventArgs.KeyCode == Keys.Tab))
                || ((e_.KeyEventArgs.Shift == false) && (e_.KeyEventArgs.KeyCode == Keys.Enter))
                   || (e_.KeyEventArgs.KeyCode == Keys.Down))
              {
                // A forward move from C15 in rowList1 jumps to C16 in rowList2. Forward means Tab
                // or Enter without Shift, or Down. Setting Handled stops the base row-wise move at
                // the end.
                this.MoveFieldNo(rowList2, "KSITYO_D_1_C16", true);
                e_.Handled = true;
                break;
              }
              break;
            }

          // C16からC15
          case "KSITYO_D_1_C16":
            {
              // 1方向
              // 行頭行末のタブ移動とリターン移動
              if (((e_.KeyEventArgs.Shift == true) && (e_.KeyEventArgs.KeyCode == Keys.Tab))
                || ((e_.KeyEventArgs.Shift == true) && (e_.KeyEventArgs.KeyCode == Keys.Enter))
                   || (e_.KeyEventArgs.KeyCode == Keys.Up))
              {
                // A backward move from C16 returns to C15 in rowList1. Backward means Shift+Tab,
                // Shift+Enter or Up.
                this.MoveFieldNo(rowList1, "KSITYO_D_1_C15", true);
                e_.Handled = true;
                break;
              }
                break;
            }
          //---------------------------------------------------
          // C18　⇔　C67
          //---------------------------------------------------
          // C18からC67
          case "KSITYO_D_1_C18":
            {
              // 3方向
              // 行頭行末のタブ移動とリターン移動
              if (((e_.KeyEventArgs.Shift == false) && (e_.KeyEventArgs.KeyCode == Keys.Tab))
                || ((e_.KeyEventArgs.Shift == false) && (e_.KeyEventArgs.KeyCode == Keys.Enter))
                   || (e_.KeyEventArgs.KeyCode == Keys.Down))
              {
                // A forward move from C18 in rowList2 goes to C67 in rowList3.
                this.MoveFieldNo(rowList3, "KSITYO_D_1_C67", true);
                e_.Handled = true;
                break;
              }

              break;
            }
          // C67からC18
          case "KSITYO_D_1_C67":
            {
              // 2方向
              // 行頭行末のタブ移動とリターン移動
              if (((e_.KeyEventArgs.Shift == true) && (e_.KeyEventArgs.KeyCode == Keys.Tab))
                || ((e_.KeyEventArgs.Shift == true) && (e_.KeyEventArgs.KeyCode == Keys.Enter))
                   || (e_.KeyEventArgs.KeyCode == Keys.Up))
              {
                // A backward move from C67 returns to C18 in rowList2. Any key not matched in this
                // switch leaves Handled false and falls through to the base handler.
                this.MoveFieldNo(rowList2, "KSITYO_D_1_C18", true);
                e_.Handled = true;
                break;
              }
              break;
            }
          default:
            {
              break;
            }
        }
      }
      catch { }

      // 行ごとのカーソル移動
      if (e_.Handled == false)
        base.FormMDIBase_MovingCell(e_);

    }

		//########################################################################
		// ボタン系処理
		//########################################################################

		/// <summary>
		/// ボタンの有効/無効を制御する
		/// </summary>
		private void ChangeButtonEnabled()
		{
			try
			{
        // 読取専用なら、ボタンを無効にする。
				if ( this.D.IsReadOnly )
				{
					// Read-only data disables all five buttons.
					this.buttonAdd.Enabled = false;
          this.buttonDelete.Enabled = false;
          this.buttonBulkDeletion.Enabled = false;
					this.buttonUp.Enabled = false;
					this.buttonDown.Enabled = false;
				}
				else
				{
					// With no current cell the buttons keep their previous state.
					if ( this.dataGridView1.CurrentCell != null )
					{
						// Example with 3 grid rows and the cursor on index 2: delete and up are
						// enabled, and down is disabled because 2 < 2 is false. A single row
						// disables delete, and so bulk delete too; bulk delete also needs
						// KKIHON_T_1_1_7 to be 0.
						int rowidx = this.dataGridView1.CurrentCell.RowIndex;
            // データが1件しかないなら削除できないようにする
            this.buttonDelete.Enabled = 1 < this.dataGridView1.Rows.Count;
            // KKIHON_T_1_1_7が0の時のみ一括削除ボタンを押せるようにする
            this.buttonBulkDeletion.Enabled = this.buttonDelete.Enabled && ( 0 == this.D["KKIHON_T_1_1_7"].I );
            this.buttonUp.Enabled = 0 < rowidx;
            this.buttonDown.Enabled = rowidx < this.dataGridView1.Rows.Count-1;
          }
				}
			}
			catch {}
		}

    /// <summary>
    /// 新規ボタンイベント
    /// </summary>
    private void buttonAdd_Click(object sender, System.EventArgs e)
    {
      // StartButtonClick and EndButtonClick bracket the handler. EndButtonClick and the button
      // refresh sit outside the try, so they run even when adding fails. Saiban runs after
      // ToolBarExecuteNew, numbering the new KSITYO1 row and adding its TSYKEI1 and TNONYU1 rows.
      try
      {
        // 同時ボタン押下不許可処理
        HoteiUtility.StartButtonClick(sender as Button);

        // 新規追加
        this.ToolBarExecuteNew(sender, e );

        Saiban(this.D);
      }
      catch ( System.Exception ex )
      {
        HoteiUtility.DebugMessageShow( ex.ToString() );
      }

      // 同時ボタン押下不許可処理
      HoteiUtility.EndButtonClick(sender as Button);
      ChangeButtonEnabled();
    }

    /// <summary>
    /// ボタンを押下した時の処理
    /// 削除する前
    /// </summary>
    public override void BeforeButtonDelete( DataRow row_ , DataManager D_ )
    {
      // The base receives the form's own D rather than D_. Tied rows are handled here, while the
      // KSITYO1 row and its C1 can still be read.
      base.BeforeButtonDelete(row_, this.D);

      // 市町村を削除した時の処理
      RelationDeleteSityouSonMei(this.D , row_["C1"].ToString() );

      // 行が削除されたので、関連する画面を再描写する。
      DelegateProcess delegateProcess = new DelegateProcess(RedrawRelationTable);
      // Control.Invoke runs RedrawRelationTable synchronously on the form's UI thread.
      this.Invoke(delegateProcess);
    }

    /// <summary>
    /// 起動条件を満たしていれば、扶養控除申し立て書再描写処理
    /// </summary>
    private void RedrawRelationTable()
    {
      FormMain formMain = (FormMain)this.MdiParent;

      // Acts only when X_NENBUN is above 7. KKIHON_T_1_1_7 of 0 selects a Table_TAISYK_2 form and
      // any other value a Table_TAISYK_3 form, both looked up under "TAISYK_TYOSYO", and the form
      // is redrawn only if found.
      if (D["X_NENBUN"].I > 7)
      {
        if (D["KKIHON_T_1_1_7"].I == 0)
        {
          Table_TAISYK_2 tableTAISYK2 = (Table_TAISYK_2)formMain.SearchChildForm("TAISYK_TYOSYO");
          if (tableTAISYK2 != null)
          {
            tableTAISYK2.ReDraw();
          }
        }
        else
        {
          Table_TAISYK_3 tableTAISYK3 = (Table_TAISYK_3)formMain.SearchChildForm("TAISYK_TYOSYO");
          if (tableTAISYK3 != null)
          {
            tableTAISYK3.ReDraw();
          }
        }
      }
    }
    /// <summary>
    /// 削除ボタンのイベント
    /// </summary>
    private void buttonDelete_Click(object sender, System.EventArgs e)
    {
      // ButtonDelete runs the base deletion; the TNONYU form, if found, is then redrawn and its
      // view row changed. Exceptions are swallowed, and the button release, button state and menu
      // list still update.
      try
      {
        // 同時ボタン押下不許可処理
        HoteiUtility.StartButtonClick(sender as Button);

        // 削除
        ButtonDelete();

        //TNONYUを再描写する
        FormMain formMain = (FormMain)this.MdiParent;
        Table_TNONYU tableTNONYU = (Table_TNONYU)formMain.SearchChildForm("TNONYU_TYOSYO");
        if (tableTNONYU != null)
        {
          tableTNONYU.ReDraw();
          tableTNONYU.ChangeViewRow();
        }
      }
      catch {}

      // 同時ボタン押下不許可処理
      HoteiUtility.EndButtonClick(sender as Button);

      ChangeButtonEnabled();

      FormMain tFormMain = (FormMain)this.MdiParent;
      tFormMain.SetMenuList("TYOSYO", "支払調書");
    }

    /// <summary>
    /// 削除ボタンの一括削除のイベント
    /// </summary>
    public void buttonBulkDeletion_Click( object sender , System.EventArgs e )
    {
      // Any cell being edited is committed with LeaveCell before FormKSITYODelete opens as a modal
      // dialog, so the dialog sees current values. The using block disposes the dialog once it
      // closes.
      try
      {
        // 同時ボタン押下不許可処理
        HoteiUtility.StartButtonClick( sender as Button );
        // セル編集毎の該当行更新を強制する
        // ＤＢの更新
        if ( this.Row.Editor != null ) ( this.Row.Editor as IInputCompo ).LeaveCell();

        using (FormKSITYODelete formKSITYODelete = new FormKSITYODelete(this))
        {
          // ダイアログ表示
          formKSITYODelete.ShowDialog(this);
        }
      }
      catch { }

      // 同時ボタン押下不許可処理
      HoteiUtility.EndButtonClick( sender as Button );

      ChangeButtonEnabled();

      FormMain tFormMain = (FormMain)this.MdiParent;
      tFormMain.SetMenuList("TYOSYO", "支払調書");
    }

    /// <summary>
    /// ボタンを押下した時の処理
    /// 行を削除した後
    /// </summary>
    public override void AfterButtonDelete()
    {
      // Re-runs the toolbar and seed set-up, which adds a fresh serial-1 row set when the delete
      // left KSITYO1 empty, and then refreshes the TNONYU form.
      InitializeKSITYO(this.toolBarDataSelect11, D, this);

      FormMain formMain = (FormMain)this.MdiParent;
      Table_TNONYU tableTNONYU = (Table_TNONYU)formMain.SearchChildForm("TNONYU_TYOSYO");
      if (tableTNONYU != null)
      {
        tableTNONYU.ReDraw();
        tableTNONYU.ChangeViewRow();
      }
    }

    /// <summary>
    /// 上へ移動ボタンイベント
    /// </summary>
    private void buttonUp_Click(object sender, System.EventArgs e)
    {
      // ButtonUp moves the row first. The active row afterwards is cast to KSITYO1Row, and its C1
      // locates the tied TSYKEI1 and TNONYU1 rows, which are moved with UpFront.
      try
      {
        // 同時ボタン押下不許可処理
        HoteiUtility.StartButtonClick(sender as Button);

        // 上へ移動
        ButtonUp();

        //関連する行を連動して移動させる
        RelationMoveSityouSonMei(this.D, (FormMain)this.MdiParent, (DB.KSITYO1Row)this.GetActiveRow(), DBEditType.UpFront);
      }
      catch { }
      // 同時ボタン押下不許可処理
      HoteiUtility.EndButtonClick(sender as Button);

      ChangeButtonEnabled();
    }

    /// <summary>
    /// 下へ移動ボタンイベント
    /// </summary>
    private void buttonDown_Click(object sender, System.EventArgs e)
    {
      // Same as buttonUp_Click, except the tied rows move with DownBack.
      try
      {
        // 同時ボタン押下不許可処理
        HoteiUtility.StartButtonClick(sender as Button);

        // 下へ移動
        ButtonDown();

        //関連する行を連動して移動させる
        RelationMoveSityouSonMei(this.D,(FormMain)this.MdiParent, (DB.KSITYO1Row)this.GetActiveRow(), DBEditType.DownBack);
      }
      catch { }
      // 同時ボタン押下不許可処理
      HoteiUtility.EndButtonClick(sender as Button);
      ChangeButtonEnabled();
    }
		//########################################################################
		// 他プログラム呼び出し処理
		//########################################################################

		/// <summary>
		/// ロード時の処理
		/// </summary>
		private void Table_KSITYO_0_Load(object sender, System.EventArgs e)
		{
      // On load, the main form's menu list is switched to the NENTYO set.
      FormMain formMain = (FormMain)this.MdiParent;
      formMain.SetMenuList("NENTYO", "年末調整");
    }

    /// <summary>
    /// 行追加ボタンを押下した際に、デフォルト値を設定する
    /// </summary>
    public override void SetDefaultValue()
    {
      // Base defaults are set first, then C67 of the last KSITYO1 row is set to 0.
      base.SetDefaultValue();
      KSITYO_SetDefaultValue( this.D );
    }

    /// <summary>
    /// 第37回新給与16年度対応 給与支払報告総括表の年末調整区分にデフォルト値で0をセットする
    /// </summary>
    /// <param name="D_"></param>
    public static void KSITYO_SetDefaultValue(DataManager D_ )
    {
      // デフォルト値を設定する
      try
      {
        // Writes 0 to C67 of the last KSITYO1 row, so the new row must be last. With no rows the
        // index is -1, the exception is swallowed, and events are switched back on.
        D_.InvokeEvent = false;
        D_.T.Tables["KSITYO1"].Rows[D_.T.Tables["KSITYO1"].Rows.Count - 1]["C67"]	= 0;////年末調整区分
      }
      catch {}
      D_.InvokeEvent = true;
    }

		/// <summary>
		/// 提出ボタン押下時
		/// </summary>
		public override void ToolBarExecuteTeisyutuKubun(object sender, System.EventArgs e)
		{
			// ＤＢの更新
			if (this.Row.Editor != null)
				(this.Row.Editor as IInputCompo).LeaveCell();

			//総括表画面を表示する
			FormMain formMain = (FormMain)this.MdiParent;
			// The cell being edited is committed above, then the main form opens the SOKATU
			// screen.
			formMain.MDIFormShow("SOKATU","NENTYO","給与支払報告書(総括表)" );
		}

    /// <summary>
    /// セルに入った時のイベント
    /// </summary>
    /// <param name="sender"></param>
    public override void FormMDIBase_EnterCell(object sender)
    {
      base.FormMDIBase_EnterCell(sender);

      // 使用するサイズ
      float zoomFactor = ControlsManager.GetInstance().DPI;
      // rowList2 widens while C18 has focus and narrows otherwise, with widths scaled from 96 DPI.
      // At 144 DPI, 940 becomes 1410 and 625 becomes 937.5, which Math.Round rounds to 938.
      switch (GetActiveFldNo())
      {
        // 摘要コード
        case "KSITYO_D_1_C18":
          rowList2.Width = (int)Math.Round(Convert.ToDouble(940 * zoomFactor / 96));
          break;
        default:
          rowList2.Width = (int)Math.Round(Convert.ToDouble(625 * zoomFactor / 96));
          break;
      }
    }

    /// <summary>
    /// 入力欄のサイズが変更された。
    /// </summary>
    /// <param name="e"></param>
    public override void FormMDIBase_InputAreaSizeChange(SizeChangeEventArgs e)
    {
      switch (e.FNo)
      {
        // 摘要コード
        case "KSITYO_D_1_C18":
          // C18's input area is 102 times AdjustmentWidth, rounded, and Handled skips the base
          // sizing. Every other field gets the base sizing.
          e.Width = (int)Math.Round(102 * ControlsManager.GetInstance().AdjustmentWidth);
          e.Handled = true;
          break;
        default:
          base.FormMDIBase_InputAreaSizeChange(e);
          break;
      }
    }

		/// <summary> 
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are disposed only when disposing is true; the base then releases
			// the rest.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナ生成コード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KSITYO_0));
      this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
      this.rowList2 = new Hand.Fendevio.Lambda.Controls.RowList();
      this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
      this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
      this.buttonDown = new System.Windows.Forms.Button();
      this.buttonUp = new System.Windows.Forms.Button();
      this.buttonDelete = new System.Windows.Forms.Button();
      this.buttonAdd = new System.Windows.Forms.Button();
      this.toolBarDataSelect11 = new Hand.Fendevio.Hotei37.ToolBarDataSelect1();
      this.laRadioGroup2 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
      this.laRadioButton3 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
      this.laRadioButton4 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
      this.rowList3 = new Hand.Fendevio.Lambda.Controls.RowList();
      this.buttonBulkDeletion = new System.Windows.Forms.Button();
      this.splitContainer1.Panel2.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      this.panel1.SuspendLayout();
      this.laRadioGroup2.SuspendLayout();
      this.SuspendLayout();
      // 
      // splitContainer1
      // 
      this.splitContainer1.Location = new System.Drawing.Point(0, 57);
      // 
      // splitContainer1.Panel2
      // 
      this.splitContainer1.Panel2.Controls.Add(this.laRadioGroup2);
      this.splitContainer1.Panel2.Controls.Add(this.rowList3);
      this.splitContainer1.Panel2.Controls.Add(this.buttonDown);
      this.splitContainer1.Panel2.Controls.Add(this.buttonUp);
      this.splitContainer1.Panel2.Controls.Add(this.buttonBulkDeletion);
      this.splitContainer1.Panel2.Controls.Add(this.buttonDelete);
      this.splitContainer1.Panel2.Controls.Add(this.buttonAdd);
      this.splitContainer1.Panel2.Controls.Add(this.laComboBox1);
      this.splitContainer1.Panel2.Controls.Add(this.laTextBox1);
      this.splitContainer1.Panel2.Controls.Add(this.rowList2);
      this.splitContainer1.Panel2.Controls.Add(this.rowList1);
      this.splitContainer1.Size = new System.Drawing.Size(829, 392);
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.toolBarDataSelect11);
      this.panel1.Size = new System.Drawing.Size(829, 57);
      // 
      // rowList1
      // 
      this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
      this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
      this.rowList1.ColumnCursorHeight = 0;
      this.rowList1.CurrentRowNum = 0;
      this.rowList1.DataRows = null;
      this.rowList1.DesignRowCount = 1;
      this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.rowList1.FooterHeight = 1;
      this.rowList1.FooterWidth = 402;
      this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.StandardWide;
      this.rowList1.HeaderHeight = 1;
      this.rowList1.HeaderWidth = 402;
      this.rowList1.Location = new System.Drawing.Point(3, 3);
      this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
      this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
      this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
      this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
      this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
      this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
      this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
      this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
      this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
      this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
      this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))));
      this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))));
      this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))));
      this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))));
      this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8"))));
      this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells9"))));
      this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells10"))));
      this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells11"))));
      this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells12"))));
      this.rowList1.Name = "rowList1";
      this.rowList1.RowCursorWidth = 0;
      this.rowList1.ShowColumnCursor = false;
      this.rowList1.ShowRowCursor = false;
      this.rowList1.Size = new System.Drawing.Size(402, 165);
      this.rowList1.TabIndex = 0;
      this.rowList1.Text = "rowList1";
      // 
      // rowList2
      // 
      this.rowList2.AlternatingRowColor = System.Drawing.Color.White;
      this.rowList2.BackColor = System.Drawing.SystemColors.HotTrack;
      this.rowList2.ColumnCursorHeight = 0;
      this.rowList2.CurrentRowNum = 0;
      this.rowList2.DataRows = null;
      this.rowList2.DesignRowCount = 1;
      this.rowList2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.rowList2.FooterHeight = 1;
      this.rowList2.FooterWidth = 625;
      this.rowList2.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.StandardWide;
      this.rowList2.HeaderHeight = 1;
      this.rowList2.HeaderWidth = 625;
      this.rowList2.Location = new System.Drawing.Point(3, 170);
      this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells"))));
      this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells1"))));
      this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells2"))));
      this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells"))));
      this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells1"))));
      this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells2"))));
      this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells3"))));
      this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells4"))));
      this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells5"))));
      this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells6"))));
      this.rowList2.Name = "rowList2";
      this.rowList2.RowCursorWidth = 0;
      this.rowList2.ShowColumnCursor = false;
      this.rowList2.ShowRowCursor = false;
      this.rowList2.Size = new System.Drawing.Size(625, 105);
      this.rowList2.TabIndex = 1;
      this.rowList2.Text = "rowList2";
      // 
      // laTextBox1
      // 
      this.laTextBox1.Cell = null;
      this.laTextBox1.CurrentRecordNum = 0;
      this.laTextBox1.DataItem = null;
      this.laTextBox1.IsInput = false;
      this.laTextBox1.Location = new System.Drawing.Point(528, 56);
      this.laTextBox1.Name = "laTextBox1";
      this.laTextBox1.Size = new System.Drawing.Size(100, 20);
      this.laTextBox1.TabIndex = 2;
      // 
      // laComboBox1
      // 
      this.laComboBox1.Cell = null;
      this.laComboBox1.CurrentRecordNum = 0;
      this.laComboBox1.DataItem = null;
      this.laComboBox1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.laComboBox1.ForeColor = System.Drawing.Color.Black;
      this.laComboBox1.FormattingEnabled = true;
      this.laComboBox1.IntegralHeight = false;
      this.laComboBox1.IsInput = false;
      this.laComboBox1.IsNoChangeBeforeCalc = false;
      this.laComboBox1.Location = new System.Drawing.Point(242, 181);
      this.laComboBox1.MaxDropDownItems = 30;
      this.laComboBox1.Name = "laComboBox1";
      this.laComboBox1.Size = new System.Drawing.Size(121, 20);
      this.laComboBox1.TabIndex = 3;
      this.laComboBox1.Visible = false;
      // 
      // buttonDown
      // 
      this.buttonDown.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.buttonDown.Location = new System.Drawing.Point(429, 128);
      this.buttonDown.Name = "buttonDown";
      this.buttonDown.Size = new System.Drawing.Size(89, 24);
      this.buttonDown.TabIndex = 8;
      this.buttonDown.Text = "下へ移動(&B)";
      this.buttonDown.UseVisualStyleBackColor = true;
      this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
      // 
      // buttonUp
      // 
      this.buttonUp.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.buttonUp.Location = new System.Drawing.Point(429, 98);
      this.buttonUp.Name = "buttonUp";
      this.buttonUp.Size = new System.Drawing.Size(89, 24);
      this.buttonUp.TabIndex = 7;
      this.buttonUp.Text = "上へ移動(&U)";
      this.buttonUp.UseVisualStyleBackColor = true;
      this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
      // 
      // buttonDelete
      // 
      this.buttonDelete.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.buttonDelete.Location = new System.Drawing.Point(429, 38);
      this.buttonDelete.Name = "buttonDelete";
      this.buttonDelete.Size = new System.Drawing.Size(89, 24);
      this.buttonDelete.TabIndex = 5;
      this.buttonDelete.Text = "削除(&D)";
      this.buttonDelete.UseVisualStyleBackColor = true;
      this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
      // 
      // buttonAdd
      // 
      this.buttonAdd.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.buttonAdd.Location = new System.Drawing.Point(429, 8);
      this.buttonAdd.Name = "buttonAdd";
      this.buttonAdd.Size = new System.Drawing.Size(89, 24);
      this.buttonAdd.TabIndex = 4;
      this.buttonAdd.Text = "新規(&I)";
      this.buttonAdd.UseVisualStyleBackColor = true;
      this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
      // 
      // toolBarDataSelect11
      // 
      this.toolBarDataSelect11.Dock = System.Windows.Forms.DockStyle.Fill;
      this.toolBarDataSelect11.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.toolBarDataSelect11.Location = new System.Drawing.Point(0, 0);
      this.toolBarDataSelect11.Name = "toolBarDataSelect11";
      this.toolBarDataSelect11.Size = new System.Drawing.Size(829, 57);
      this.toolBarDataSelect11.TabIndex = 0;
      // 
      // laRadioGroup2
      // 
      this.laRadioGroup2.BackColor = System.Drawing.Color.LightGray;
      this.laRadioGroup2.Cell = null;
      this.laRadioGroup2.Controls.Add(this.laRadioButton3);
      this.laRadioGroup2.Controls.Add(this.laRadioButton4);
      this.laRadioGroup2.CurrentRecordNum = 0;
      this.laRadioGroup2.DataItem = null;
      this.laRadioGroup2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.laRadioGroup2.ForeColor = System.Drawing.Color.Black;
      this.laRadioGroup2.IsDBFirstSetting = true;
      this.laRadioGroup2.Location = new System.Drawing.Point(14, 300);
      this.laRadioGroup2.Name = "laRadioGroup2";
      this.laRadioGroup2.RadioButton.Add(this.laRadioButton3);
      this.laRadioGroup2.RadioButton.Add(this.laRadioButton4);
      this.laRadioGroup2.Size = new System.Drawing.Size(229, 19);
      this.laRadioGroup2.TabIndex = 23;
      // 
      // laRadioButton3
      // 
      this.laRadioButton3.Location = new System.Drawing.Point(6, -2);
      this.laRadioButton3.Name = "laRadioButton3";
      this.laRadioButton3.Size = new System.Drawing.Size(65, 24);
      this.laRadioButton3.TabIndex = 0;
      this.laRadioButton3.TabStop = true;
      this.laRadioButton3.Text = "１枚";
      this.laRadioButton3.UseVisualStyleBackColor = true;
      // 
      // laRadioButton4
      // 
      this.laRadioButton4.Location = new System.Drawing.Point(118, -2);
      this.laRadioButton4.Name = "laRadioButton4";
      this.laRadioButton4.Size = new System.Drawing.Size(65, 24);
      this.laRadioButton4.TabIndex = 1;
      this.laRadioButton4.TabStop = true;
      this.laRadioButton4.Text = "２枚";
      this.laRadioButton4.UseVisualStyleBackColor = true;
      // 
      // rowList3
      // 
      this.rowList3.AlternatingRowColor = System.Drawing.Color.White;
      this.rowList3.BackColor = System.Drawing.SystemColors.HotTrack;
      this.rowList3.ColumnCursorHeight = 0;
      this.rowList3.CurrentRowNum = 0;
      this.rowList3.DataRows = null;
      this.rowList3.DesignRowCount = 1;
      this.rowList3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.rowList3.FooterHeight = 1;
      this.rowList3.FooterWidth = 625;
      this.rowList3.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.StandardWide;
      this.rowList3.HeaderHeight = 1;
      this.rowList3.HeaderWidth = 625;
      this.rowList3.Location = new System.Drawing.Point(3, 278);
      this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells"))));
      this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells"))));
      this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells1"))));
      this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells2"))));
      this.rowList3.Name = "rowList3";
      this.rowList3.RowCursorWidth = 0;
      this.rowList3.ShowColumnCursor = false;
      this.rowList3.ShowRowCursor = false;
      this.rowList3.Size = new System.Drawing.Size(625, 100);
      this.rowList3.TabIndex = 21;
      this.rowList3.Text = "rowList3";
      // 
      // buttonBulkDeletion
      // 
      this.buttonBulkDeletion.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.buttonBulkDeletion.Location = new System.Drawing.Point(429, 68);
      this.buttonBulkDeletion.Name = "buttonBulkDeletion";
      this.buttonBulkDeletion.Size = new System.Drawing.Size(89, 24);
      this.buttonBulkDeletion.TabIndex = 6;
      this.buttonBulkDeletion.Text = "一括削除(&X)";
      this.buttonBulkDeletion.UseVisualStyleBackColor = true;
      this.buttonBulkDeletion.Click += new System.EventHandler(this.buttonBulkDeletion_Click);
      // 
      // Table_KSITYO_0
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
      this.ClientSize = new System.Drawing.Size(829, 449);
      this.DefaultFieldNo = "KSITYO_D_1_C11";
      this.Name = "Table_KSITYO_0";
      this.Load += new System.EventHandler(this.Table_KSITYO_0_Load);
      this.splitContainer1.Panel2.ResumeLayout(false);
      this.splitContainer1.Panel2.PerformLayout();
      this.splitContainer1.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.laRadioGroup2.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
		#endregion

    //####################################################################
    //デリゲートメソッド
    //#################################
    //スレッド同期デリゲート関連画面再描画
    private delegate void DelegateProcess();
    //#################################
    //####################################################################



	}
}
