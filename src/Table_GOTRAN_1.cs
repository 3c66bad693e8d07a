/*
 * Provides an MDI entry screen over the GOTRAN1 table, where each row of ListData (key in column
 * 0, label in column 1) selects its own group of detail rows. The constructor tags blank rows with
 * each key and label, fills the toolbar combo with the labels and recalculates. DBReDraw then
 * shows only the rows whose C1 matches the selected key, ordered by VIEWIDX, and sums three
 * columns into totals. Cell-calculation events pull defaults from the KJUKYU1 row at the same
 * position as the selected entry, and append a row once the last shown row is edited. Key
 * handling, paging buttons, printing and saved window bounds sit on top of this.
 */
namespace Hand.Fendevio.Hotei37
{
   using System;
   using System.Data;
   using System.Drawing;
   using System.Windows.Forms;
   using Hand.Fendevio.Lambda;
   using Hand.Fendevio.Lambda.Controls;
   using static Hand.Fendevio.Hotei37.DB;
   using Infragistics.Win;
   using Infragistics.Win.UltraWinGrid;

   /// <summary>
   /// Hand.Fendevio.Hotei37共通帳票経過措置率用画面。
   /// </summary>
   public class Table_GOTRAN_1 : FormMDIBase
   {
      /// <summary>表示数。</summary>
      private string[,] ListData;
      /// <summary>
      /// Grid whose DataRows are replaced by DBReDraw with the filtered GOTRAN1 rows; Calculate and
      /// the last-row check in FormMDIBase_CalculatedCell both read those same rows.
      /// </summary>
      private RowList rowList1;
      private laTextBox laTextBox1;
      private laComboBox laComboBox1;
      private laTextBox laTextBox2;
      /// <summary>
      /// Toolbar that holds the entry combo whose SelectedIndex doubles as the row index into
      /// ListData and into the VIEWIDX-ordered KJUKYU1 rows, plus the close button used by the
      /// Escape key.
      /// </summary>
      public ToolBarDataSelect5 toolBarDataSelect51;
      /// <summary>
      /// Paging toolbar whose previous/next buttons and page label are rewritten by
      /// SetPageChangeState.
      /// </summary>
      public ToolBarDataSelect6 toolBarDataSelect61;
      public Panel panel3;
      public Panel panel1;
      /// <summary>
      /// Container of the paging toolbar; SetPageChangeState hides it whenever the page state
      /// reports no paging.
      /// </summary>
      public Panel panel2;
      /// <summary>
      /// Hidden at load time, so it is never visible at run time.
      /// </summary>
      private laCheckBox laCheckBox1;
      /// <summary>
      /// 明細レコードの編集状況を取得します。
      /// </summary>
      /// <value>明細レコードの編集状況</value>
      public bool IsSortInfo { get { return this.isSortInfo; } }
      /// <summary>
      /// 対象者のインデックスを設定します。
      /// </summary>
      /// <value>対象者のインデックス。</value>
      public int SelectedIndex
      {
         set
         {
            // Values at or beyond the item count are ignored and leave the current selection
            // unchanged.
            if (value < this.toolBarDataSelect51.comboBox1.Items.Count)
            {
               toolBarDataSelect51.comboBox1.SelectedIndex = value;
            }
         }
      }

      /// <summary>メイン画面を設定します。</summary>
      /// <value>メイン画面。</value>
      public FormMain MainForm { set { this.mainForm = value; } }

      /// <summary>明細情報の編集状況。</summary>
      private bool isSortInfo = false;
      /// <summary>メイン画面。</summary>
      FormMain mainForm = null;

      /// <summary>
      /// 必要なデザイナ変数です。
      /// </summary>
      private System.ComponentModel.IContainer components = null;


      /// <summary>
      /// Initializes a new instance of the Table_GOTRAN_1 class.
      /// </summary>
      public Table_GOTRAN_1()
      {
         // Only builds the controls; D and ListData stay unassigned and no events or rows are set
         // up, unlike the other constructor.
         this.InitializeComponent();
      }

      /// <summary>
      /// Initializes a new instance of the Table_GOTRAN_1 class.
      /// </summary>
      /// <param name="dataManager_">個人情報データ管理。</param>
      /// <param name="list_">表示数配列。</param>
      public Table_GOTRAN_1(DataManager dataManager_, string[,] list_)
      {
         this.InitializeComponent();
         this.D = dataManager_;
         // ListData is kept as given; its row order fixes the combo order and the KJUKYU1 row
         // paired with each entry.
         this.ListData = list_;

         this.toolBarDataSelect51.Initialize(this);
         // Subscribed before SetComboBox runs, so the handler is already attached when SetComboBox
         // selects the first item.
         this.toolBarDataSelect51.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
         this.toolBarDataSelect51.comboBox1.KeyDown += this.comboBox1_KeyDown;

         this.toolBarDataSelect61.Initialize(this);
         // Routes page-state changes from the base form into SetPageChangeState so the paging
         // toolbar stays in step.
         this.ChangePageState += new FormMDIBase.InvokeChangePageState(this.SetPageChangeState);

         // 特定パターンの入力チェック行を削除
         Table_GOTRAN_0.AdjustDelRows(false, this.D);
         // 入力可能行数分入力行を作成
         this.D.CreateInitDBRows("GOTRAN1", 20);
         // 入力可能行を作成
         this.AdjustAddRows();

         // 対象者コンボボックス設定
         this.SetComboBox();

         // 再計算
         bool b = D.Modified;
         // The Modified flag is captured before this forced recalculation and put back right
         // after, so whatever the recalculation does to it does not outlast the constructor.
         D.ForcedInvokeCalculate("GOTRAN");
         D.Modified = b;
      }

      /// <summary>
      /// 対象者が変更された時の処理。
      /// </summary>
      /// <param name="sender">対象者コンボボックス。</param>
      /// <param name="e">EventArgs。</param>
      private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
      {
         // Each change of entry puts the cursor back on C301 of the first row before the grid is
         // refiltered for the new key.
         this.MoveFieldNo("GOTRAN_D_1_C301", 0);
         this.ReDraw();
      }

      /// <summary>
      /// DPI対応
      /// </summary>
      public override void DPISizeChange()
      {
         base.DPISizeChange();
         try
         {
            // Below 120 DPI the layout is left unchanged. From 120 DPI up, the hidden scroll
            // control moves right by 50 × DPI/120 pixels; at 144 DPI that is Math.Round(60) = 60.
            // Any failure is swallowed.
            if (Graphics.FromHwnd(this.Handle).DpiX < 120)
               return;

            this.DummyScrollControl.Location = new Point(
               this.DummyScrollControl.Location.X + (int)Math.Round(50 * (Graphics.FromHwnd(this.Handle).DpiX / 120)),
               this.DummyScrollControl.Location.Y);
         }
         catch
         {
         }
      }

      /// <summary>
      /// ページ数の変更をtoolBarに反映させる。
      /// </summary>
      /// <param name="pageState_">ページの変更されたタイプ。</param>
      private void SetPageChangeState(PageState pageState_)
      {
         this.SuspendLayout();
         try
         {
            // Example: on page 1 of 3 the previous button is disabled, the next button is enabled
            // and the label reads "1/3"; both button captions carry MaxMeisaiCount.
            if (pageState_.IsPageChange)
            {
               // ページ切替を表示する
               this.panel2.Visible = true;
               // 戻る
               this.toolBarDataSelect61.buttonPrev.Text = string.Format("前の{0}件", pageState_.MaxMeisaiCount.ToString());
               this.toolBarDataSelect61.buttonPrev.Enabled = pageState_.CurrentPage > 1;
               // 次へ
               this.toolBarDataSelect61.buttonNext.Text = string.Format("次の{0}件", pageState_.MaxMeisaiCount.ToString());
               this.toolBarDataSelect61.buttonNext.Enabled = pageState_.CurrentPage < pageState_.MaxPage;
               // 現在ページ
               this.toolBarDataSelect61.label1.Text = string.Format("{0}/{1}", pageState_.CurrentPage.ToString(), pageState_.MaxPage.ToString());
            }
            else
            {
               // ページ切替を非表示にする
               this.panel2.Visible = false;
            }
         }
         finally
         {
            this.ResumeLayout();
         }
      }

      /// <summary>
      /// 表示数入力メニューを生成します。
      /// </summary>
      private void SetComboBox()
      {
         this.toolBarDataSelect51.comboBox1.Items.Clear();
         // Length counts every element of the two-dimensional array, so halving it yields the row
         // count only when there are exactly two columns; a 5×2 array gives 10 / 2 = 5.
         int iAllCount = this.ListData.Length / 2;
         for (int i = 0; i < iAllCount; i++)
         {
            this.toolBarDataSelect51.comboBox1.Items.Add(this.ListData[i, 1]);
         }
         // Requires at least one ListData row, since it always selects index 0.
         this.toolBarDataSelect51.comboBox1.SelectedIndex = 0;
      }

      /// <summary>
      /// 入力可能行を作成します。
      /// </summary>
      private void AdjustAddRows()
      {
         // 閲覧の場合は入力可能行の追加は無し
         if (this.D.IsReadOnly)
            return;

         // InvokeEvent is off for the whole loop. Because the outer catch does not rethrow, the
         // final line always turns it back on.
         this.D.InvokeEvent = false;
         try
         {
            // Resolved once so the index overload of CreateInitDBRows can be called on every pass.
            int iIDX = this.D.T.Tables.IndexOf("GOTRAN1");
            int iAllCount = this.ListData.Length / 2;
            DataTable dtbl = D.T.Tables[iIDX];
            DataRow dr;

            for (int i = 0; i < iAllCount; i++)
            {
               // Asks for one more row than the table now holds and then takes the last row. Each
               // ListData entry therefore gets one new row tagged with its key (C1) and label
               // (C303), added after the 20 initial rows made by the constructor.
               this.D.CreateInitDBRows(iIDX, dtbl.Rows.Count + 1);
               dr = dtbl.Rows[dtbl.Rows.Count - 1];
               try
               {
                  dr.BeginEdit();
                  dr["C1"] = this.ListData[i, 0];
                  dr["C303"] = this.ListData[i, 1];
               }
               catch (Exception e)
               {
                  HoteiUtility.DebugMessageShow(e.ToString());
               }
               // Runs even when the assignments failed, so the row never stays in edit mode.
               dr.EndEdit();
            }
         }
         catch (Exception e)
         {
            HoteiUtility.DebugMessageShow(e.ToString());
         }
         this.D.InvokeEvent = true;
      }

      /// <summary>
      /// 入力可能行を作成します。
      /// </summary>
      /// <param name="index_">追加位置のインデックス。</param>
      private void AdjustAddRows(int index_)
      {
         // 閲覧の場合は入力可能行の追加は無し
         if (this.D.IsReadOnly)
            return;

         // Single-entry variant used when typing reaches the last shown row. Its outer failure is
         // swallowed without a message, and InvokeEvent is still restored.
         this.D.InvokeEvent = false;
         try
         {
            DataTable dtbl = D.T.Tables["GOTRAN1"];

            // Grows the table by one row and fills the new last row with the key and label of
            // ListData[index_].
            this.D.CreateInitDBRows("GOTRAN1", dtbl.Rows.Count + 1);
            DataRow dr = dtbl.Rows[dtbl.Rows.Count - 1];
            try
            {
               dr.BeginEdit();
               dr["C1"] = this.ListData[index_, 0];
               dr["C303"] = this.ListData[index_, 1];
            }
            catch (Exception e)
            {
               HoteiUtility.DebugMessageShow(e.ToString());
            }
            dr.EndEdit();
         }
         catch
         {
         }
         this.D.InvokeEvent = true;
      }

      /// <summary>
      /// 再描画を行います。
      /// </summary>
      public override void DBReDraw()
      {
         // Builds an unquoted filter such as "C1 = 3" for key "3", so the keys are expected to be
         // numeric, as int.Parse in Preview also requires. The totals are recomputed right after
         // because the visible rows change.
         this.rowList1.meisai.DataRows = D.T.Tables["GOTRAN1"].Select("C1 = " + this.ListData[this.toolBarDataSelect51.comboBox1.SelectedIndex, 0], "VIEWIDX");

         // 再計算
         this.Calculate();
      }

      /// <summary>
      /// 前行再設定後に行に編集可能状態を再設定する
      /// </summary>
      /// <returns>行編集状態</returns>
      protected override RowEditState ChangeRowEditStateEx()
      {
         // Returns a freshly constructed RowEditState without changing any of its values.
         RowEditState rt = new RowEditState();

         return rt;
      }

      /// <summary>
      /// Tableの行を追加する
      /// </summary>
      /// <param name="index_">index_.</param>
      /// <param name="tableId_">tableId_.</param>
      /// <param name="fieldNo_">fieldNo_.</param>
      public override void RowAdd(int index_, string tableId_, string fieldNo_)
      {
      }

      /// <summary>セル演算終了時に呼び出されるイベント。
      /// セル演算により値がセットされたときセットされたセルのフィールド番号が引数でわたされる
      /// </summary>
      /// <param name="fno_">セットされたセルのフィールド番号</param>
      public override void FormMDIBase_CalculatedCell(string fno_)
      {
         // Events stay off while this handler writes into the active row, and are turned back on
         // after the catch whatever happens in the switch.
         this.D.InvokeEvent = false;
         try
         {
            // Once any calculated cell arrives, IsSortInfo reports true; nothing in this class
            // sets it back.
            this.isSortInfo = true;
            switch (fno_)
            {
               case "GOTRAN_D_1_C301":
                  {
                     // KJUKYU1 rows in VIEWIDX order are indexed by the combo position, so that
                     // table's order must match ListData's order.
                     DataRow[] drows = D.T.Tables["KJUKYU1"].Select("", "VIEWIDX");
                     DataRow drow = this.GetActiveRow();
                     // The unboxing cast needs C301 to hold an int. A zero value leaves the row
                     // untouched.
                     if ((int)drow["C301"] != 0)
                     {
                        DataRow dr = drows[this.toolBarDataSelect51.comboBox1.SelectedIndex];

                        drow.BeginEdit();
                        // 当回交付額
                        if (dr["C17"].ToString() != string.Empty && drow["C304"].ToString() == string.Empty && drow["C305"].ToString() == string.Empty)
                           drow["C305"] = dr["C17"];
                        // 保険者結合係数
                        if (dr["C18"].ToString() != string.Empty && drow["C304"].ToString() == string.Empty && drow["C306"].ToString() == string.Empty)
                           drow["C306"] = dr["C18"];
                        // 総合評価係数
                        if (dr["C19"].ToString() != string.Empty && drow["C304"].ToString() == string.Empty && drow["C307"].ToString() == string.Empty)
                           drow["C307"] = dr["C19"];
                        // 調整係数
                        drow["C313"] = dr["C26"];

                        if (dr["C16"].ToString() != string.Empty && drow["C304"].ToString() == string.Empty)
                           drow["C304"] = dr["C16"];

                        drow.EndEdit();

                        // 再計算
                        D.ForcedInvokeCalculate("GOTRAN");
                     }
                     break;
                  }
               // 交付額
               case "GOTRAN_D_1_C304":
                  // Entering C304 clears C306, so a value copied earlier does not remain beside a
                  // manually entered amount.
                  this.GetActiveRow()["C306"] = string.Empty;
                  break;
               default:
                  break;
            }
         }
         catch
         {
         }
         this.D.InvokeEvent = true;

         // 順番に入力していき、最後の行に入力を始めたら次の行を追加する
         if (base.GetAllActiveRowIndex() == this.rowList1.meisai.DataRows.Length - 1)
         {
            this.AdjustAddRows(this.toolBarDataSelect51.comboBox1.SelectedIndex);
         }

         // The base handler runs last, after the extra row is already present.
         base.FormMDIBase_CalculatedCell(fno_);
      }

      /// <summary>
      /// 計算結果を取得する
      /// </summary>
      private void Calculate()
      {
         // In read-only mode the flag is lifted so the totals can be written, and it is restored
         // in the finally block; an editable form is left as it is.
         bool rwMode = D.IsReadOnly;
         try
         {
            try
            {
               if (rwMode)
                  D.IsReadOnly = !(rwMode);

               decimal total1 = 0;
               decimal total2 = 0;
               decimal total3 = 0;
               // If DataRows is not a GOTRAN1Row array, drows is null, the loop throws, the
               // exception is swallowed and the totals keep their old values.
               GOTRAN1Row[] drows = this.rowList1.meisai.DataRows as GOTRAN1Row[];
               for (int i = 0; i < drows.Length; i++)
               {
                  total1 += drows[i].C309; // 全体憩いの場等の回数に応じた額
                  total2 += drows[i].C310; // 全体運動機能向上型等の回数に応じた額
                  total3 += drows[i].C312; // 全体基礎交付額
               }
               // Targets are not in column order: C309 goes to item 7, C310 to item 8 and C312 to
               // item 6.
               this.D["GOTRAN_T_1_1_7"].C = total1;
               this.D["GOTRAN_T_1_1_8"].C = total2;
               this.D["GOTRAN_T_1_1_6"].C = total3;
            }
            catch
            {
            }
         }
         finally
         {
            if (rwMode)
               D.IsReadOnly = rwMode;
         }
      }

      /// <summary>プレビューを実行する。</summary>
      public void Preview()
      {
         // When editing is allowed, the open cell editor is left first so its pending value is
         // committed before printing.
         if (!D.IsReadOnly)
         {
            if (this.Row.Editor != null)
               (this.Row.Editor as IInputCompo).LeaveCell();
         }

         // The static IsActived flag blocks a second preview while one is running, and the finally
         // block clears it even if the preview throws.
         if (PrintHotei.IsActived == false)
         {
            PrintHotei.IsActived = true;
            try
            {
               PrintHotei print = new PrintHotei(this.D);
               // The selected key must parse as an integer, otherwise int.Parse throws a
               // FormatException before the preview starts.
               print.Preview("HITORI", int.Parse(ListData[this.toolBarDataSelect51.comboBox1.SelectedIndex, 0]), this.mainForm);
            }
            finally
            {
               PrintHotei.IsActived = false;
            }
         }
      }

      /// <summary>終了を実行する。</summary>
      public void End()
      {
         this.Close();
      }

      /// <summary>
      /// 入力項目のサイズが変更された時に発生するイベント。
      /// 特定項目の幅を縮小する
      /// </summary>
      /// <param name="e">イベントに関するデータ。</param>
      public override void FormMDIBase_InputAreaSizeChange(SizeChangeEventArgs e)
      {
         // Only C304 and C306 get fixed widths, scaled by the global adjustment factor; every
         // other field keeps the base sizing.
         if (e.FNo == "GOTRAN_D_1_C304")
         {
            e.Width = (int)Math.Round(HoteiUtility.GO_LIST_SIZE * ControlsManager.GetInstance().AdjustmentWidth);
            e.Handled = true;
         }
         else if (e.FNo == "GOTRAN_D_1_C306")
         {
            e.Width = (int)Math.Round(HoteiUtility.NOFUCODE_LIST_SIZE * ControlsManager.GetInstance().AdjustmentWidth);
            e.Handled = true;
         }
         else
         {
            base.FormMDIBase_InputAreaSizeChange(e);
         }
      }

      /// <summary>
      /// セルの移動に合わせて呼び出されるメソッド。
      /// セル移動の移動（基本的にはEnterキーでの移動を想定）に対して発生するイベント。
      /// </summary>
      /// <param name="e_">セル移動に関する引数を含んでいるeventArgs</param>
      public override void FormMDIBase_MovingCell(MoveEventArgs e_)
      {
         try
         {
            switch (e_.FNo)
            {
               // 調整係数
               case "GOTRAN_D_1_C313":
                  // Equivalent to Tab or Enter without Shift. From C313, the last column, the
                  // cursor wraps to C301 of the next row, and the key is marked handled only when
                  // that row exists.
                  if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                  {
                     if (this.GetActiveRowIndex() + 1 < this.rowList1.meisai.RowsCount)
                     {
                        this.MoveFieldNo("GOTRAN_D_1_C301", this.GetActiveRowIndex() + 1);
                        e_.Handled = true;
                     }
                  }
                  break;
               default:
                  break;
            }
         }
         catch
         {
         }

         // On the last row, or for any other field, the base class performs the normal move.
         if (e_.Handled == false)
            base.FormMDIBase_MovingCell(e_);
      }

      /// <summary>
      /// フォームが表示されたとき呼ばれます。（初期表示時の位置、サイズ復元用）
      /// </summary>
      /// <param name="sender">sender</param>
      /// <param name="e">e</param>
      private void Table_GOTRAN_1_Shown(object sender, EventArgs e)
      {
         this.SuspendLayout();
         try
         {
            // Gives the entry combo focus first so the keyboard starts there.
            this.toolBarDataSelect51.comboBox1.Focus();
            this.SetContextMenuStrip(this.ContextMenuStrip);

            // 初期表示
            ConfigManager cm = ConfigManager.GetInstance();
            cm.Setting.LoadFormSetting(this, true);
            // Reset to Normal before the loop, so the saved bounds apply to a normal window; a
            // matching saved entry then restores its window state. Without a match the form stays
            // Normal.
            this.WindowState = FormWindowState.Normal;
            foreach (FormSettingItem item in cm.Setting.FormSettings)
            {
               if (item.FormName == this.Name)
               {
                  this.Bounds = new Rectangle(item.Location, item.Size);
                  this.WindowState = item.WindowState;
                  break;
               }
            }
            // 該当フィールドに移動
            this.MoveFieldNo("GOTRAN_D_1_C301", 0);
         }
         catch
         {
         }
         finally
         {
            this.ResumeLayout();
         }
      }

      /// <summary>
      /// Tab or Enter with no modifiers (KeyData must equal the key exactly) sends focus into the
      /// grid at the active field of row 0. Arrow keys, with or without modifiers, mark the key
      /// handled and rerun the selection-change handler with null event args.
      /// </summary>
      public void comboBox1_KeyDown(object sender, KeyEventArgs e)
      {
         try
         {
            // リストの選択表示を変更する処理
            if (e.KeyData == Keys.Tab
               || e.KeyData == Keys.Return)
            {
               // TabもしくはReturnの場合にフォーカスを移動させる
               this.MoveFieldNo(this.GetActiveFldNo(), 0);
            }
            else if (e.KeyCode == Keys.Down
               || e.KeyCode == Keys.Up
               || e.KeyCode == Keys.Left
               || e.KeyCode == Keys.Right)
            {
               e.Handled = true;
               this.comboBox1_SelectedIndexChanged(sender, null);
            }
         }
         catch
         {
         }
      }

      /// <summary>F8キー押下処理</summary>
      /// <param name="isShift_">シフトキー状態</param>
      protected override void F8KeyDown(bool isShift_)
      {
         // The base handling always runs first; the combo cycling below only applies while the
         // combo has focus.
         base.F8KeyDown(isShift_);
         try
         {
            // 対象者コンボボックスでF8キーを押す場合
            if (this.toolBarDataSelect51.comboBox1.Focused)
            {
               // 対象者コンボボックス
               DialogComboBox cboBx = this.toolBarDataSelect51.comboBox1;
               // Selection wraps at both ends: with three items, F8 at index 2 goes to 0, and
               // Shift+F8 at index 0 goes to 2.
               if (isShift_)
               {
                  // 上のアイテム
                  if (cboBx.SelectedIndex > 0)
                  {
                     cboBx.SelectedIndex--;
                  }
                  else
                  {
                     // 最後のアイテムへ移動
                     cboBx.SelectedIndex = cboBx.Items.Count - 1;
                  }
               }
               else
               {
                  // 下のアイテム
                  if (cboBx.SelectedIndex != cboBx.Items.Count - 1)
                  {
                     cboBx.SelectedIndex++;
                  }
                  else
                  {
                     // 先頭のアイテムへ移動
                     cboBx.SelectedIndex = 0;
                  }
               }
               cboBx.Focus();
            }
         }
         catch
         {
         }
      }

      /// <summary>
      /// フォーム閉じられた時呼ばれます。（位置とサイズを保存）
      /// </summary>
      /// <param name="sender">sender</param>
      /// <param name="e">e</param>
      private void Table_GOTRAN_1_FormClosed(object sender, FormClosedEventArgs e)
      {
         // After the base save, the matching entry gets the current bounds when the window is
         // Normal, or RestoreBounds when it is minimized or maximized, so the normal size is what
         // gets recorded.
         ConfigManager.GetInstance().Setting.SaveFormSetting(this);
         foreach (FormSettingItem item in ConfigManager.GetInstance().Setting.FormSettings)
         {
            if (item.FormName == this.Name)
            {
               if (this.WindowState == FormWindowState.Normal)
               {
                  item.Location = this.Bounds.Location;
                  item.Size = this.Bounds.Size;
               }
               else
               {
                  item.Location = this.RestoreBounds.Location;
                  item.Size = this.RestoreBounds.Size;
               }
               break;
            }
         }
      }

      /// <summary>
      /// Escape closes the form by clicking the toolbar close button, so it goes through the same
      /// path as a mouse click.
      /// </summary>
      private void Table_GOTRAN_1_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Escape)
         {
            // ESCキーは終了
            this.toolBarDataSelect51.buttonClose.PerformClick();
         }
      }

      private void Table_GOTRAN_1_Load(object sender, EventArgs e)
      {
         if (this.DesignMode == false)
         {
            // Both dimensions are scaled by the horizontal DPI relative to 96; at 144 DPI the
            // minimum becomes 1290 × 525.
            this.MinimumSize = new Size((int)(860f * Graphics.FromHwnd(this.Handle).DpiX / 96f),
                                        (int)(350f * Graphics.FromHwnd(this.Handle).DpiX / 96f));

            this.laCheckBox1.Visible = false;
         }
      }

      /// <summary> 
      /// 使用中のリソースをすべてクリーンアップします。
      /// </summary>
      /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定してください。</param>
      protected override void Dispose( bool disposing )
      {
         // Disposes the designer component container only for explicit disposal, then lets the
         // base form release its own resources.
         if( disposing && (components != null) )
         {
            components.Dispose();
         }
         base.Dispose( disposing );
      }

      #region Windows フォーム デザイナで生成されたコード

      /// <summary>
      /// デザイナ サポートに必要なメソッドです。
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_GOTRAN_1));
         this.panel1 = new Panel();
         this.toolBarDataSelect51 = new ToolBarDataSelect5();
         this.rowList1 = new RowList();
         this.laTextBox1 = new laTextBox();
         this.laComboBox1 = new laComboBox();
         this.laTextBox2 = new laTextBox();
         this.panel2 = new Panel();
         this.toolBarDataSelect61 = new ToolBarDataSelect6();
         this.panel3 = new Panel();
         this.laCheckBox1 = new laCheckBox();
         this.panel1.SuspendLayout();
         this.panel2.SuspendLayout();
         this.panel3.SuspendLayout();
         this.SuspendLayout();
         // 
         // DummyScrollControl
         // 
         this.DummyScrollControl.Visible = false;
         // 
         // panel1
         // 
         this.panel1.Controls.Add(this.toolBarDataSelect51);
         this.panel1.Dock = DockStyle.Top;
         this.panel1.Location = new Point(0, 46);
         this.panel1.Name = "panel1";
         this.panel1.Size = new Size(844, 46);
         this.panel1.TabIndex = 1;
         // 
         // toolBarDataSelect51
         // 
         this.toolBarDataSelect51.Dock = DockStyle.Fill;
         this.toolBarDataSelect51.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
         this.toolBarDataSelect51.Location = new Point(0, 0);
         this.toolBarDataSelect51.Name = "toolBarDataSelect51";
         this.toolBarDataSelect51.Size = new Size(844, 46);
         this.toolBarDataSelect51.TabIndex = 0;
         // 
         // rowList1
         // 
         this.rowList1.AlternatingRowColor = Color.Cornsilk;
         this.rowList1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
         this.rowList1.BackColor = SystemColors.HotTrack;
         this.rowList1.ColumnCursorHeight = 0;
         this.rowList1.CurrentRowNum = 0;
         this.rowList1.DataRows = null;
         this.rowList1.DesignRowCount = 20;
         this.rowList1.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
         this.rowList1.FooterCells.Add((Cell)resources.GetObject("rowList1.FooterCells"));
         this.rowList1.FooterCells.Add((Cell)resources.GetObject("rowList1.FooterCells1"));
         this.rowList1.FooterCells.Add((Cell)resources.GetObject("rowList1.FooterCells2"));
         this.rowList1.FooterFixedCells.Add((FixedCell)resources.GetObject("rowList1.FooterFixedCells"));
         this.rowList1.FooterHeight = 41;
         this.rowList1.FooterWidth = 820;
         this.rowList1.GridType = MeisaiType.Normal;
         this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells"));
         this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells1"));
         this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells2"));
         this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells3"));
         this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells4"));
         this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells5"));
         this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells6"));
         this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells7"));
         this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells8"));
         this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells9"));
         this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells10"));
         this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells11"));
         this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells12"));
         this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells13"));
         this.rowList1.HeaderHeight = 41;
         this.rowList1.HeaderWidth = 820;
         this.rowList1.Location = new Point(3, 6);
         this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells"));
         this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells1"));
         this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells2"));
         this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells3"));
         this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells4"));
         this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells5"));
         this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells6"));
         this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells7"));
         this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells8"));
         this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells9"));
         this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells10"));
         this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells11"));
         this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells"));
         this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells1"));
         this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells2"));
         this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells3"));
         this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells4"));
         this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells5"));
         this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells6"));
         this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells7"));
         this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells8"));
         this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells9"));
         this.rowList1.Name = "rowList1";
         this.rowList1.RowCursorWidth = 15;
         this.rowList1.ShowColumnCursor = false;
         this.rowList1.ShowRowCursor = true;
         this.rowList1.Size = new Size(835, 551);
         this.rowList1.TabIndex = 2;
         this.rowList1.Text = "rowList1";
         // 
         // laTextBox1
         // 
         this.laTextBox1.Cell = null;
         this.laTextBox1.CurrentRecordNum = 0;
         this.laTextBox1.DataItem = null;
         this.laTextBox1.IsInput = false;
         this.laTextBox1.Location = new Point(204, 170);
         this.laTextBox1.Name = "laTextBox1";
         this.laTextBox1.Size = new Size(100, 20);
         this.laTextBox1.TabIndex = 3;
         // 
         // laComboBox1
         // 
         this.laComboBox1.Cell = null;
         this.laComboBox1.CurrentRecordNum = 0;
         this.laComboBox1.DataItem = null;
         this.laComboBox1.FormattingEnabled = true;
         this.laComboBox1.IsInput = false;
         this.laComboBox1.IsNoChangeBeforeCalc = false;
         this.laComboBox1.Location = new Point(183, 219);
         this.laComboBox1.MaxDropDownItems = 9;
         this.laComboBox1.Name = "laComboBox1";
         this.laComboBox1.Size = new Size(121, 21);
         this.laComboBox1.TabIndex = 4;
         // 
         // laTextBox2
         // 
         this.laTextBox2.Cell = null;
         this.laTextBox2.CurrentRecordNum = 0;
         this.laTextBox2.DataItem = null;
         this.laTextBox2.IsInput = false;
         this.laTextBox2.Location = new Point(337, 91);
         this.laTextBox2.Name = "laTextBox2";
         this.laTextBox2.Size = new Size(100, 20);
         this.laTextBox2.TabIndex = 5;
         // 
         // panel2
         // 
         this.panel2.Controls.Add(this.toolBarDataSelect61);
         this.panel2.Dock = DockStyle.Top;
         this.panel2.Location = new Point(0, 0);
         this.panel2.Name = "panel2";
         this.panel2.Size = new Size(844, 46);
         this.panel2.TabIndex = 6;
         // 
         // toolBarDataSelect61
         // 
         this.toolBarDataSelect61.Dock = DockStyle.Fill;
         this.toolBarDataSelect61.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
         this.toolBarDataSelect61.Location = new Point(0, 0);
         this.toolBarDataSelect61.Name = "toolBarDataSelect61";
         this.toolBarDataSelect61.Size = new Size(844, 46);
         this.toolBarDataSelect61.TabIndex = 0;
         // 
         // panel3
         // 
         this.panel3.Controls.Add(this.laCheckBox1);
         this.panel3.Controls.Add(this.laTextBox2);
         this.panel3.Controls.Add(this.rowList1);
         this.panel3.Dock = DockStyle.Fill;
         this.panel3.Location = new Point(0, 92);
         this.panel3.Name = "panel3";
         this.panel3.Size = new Size(844, 569);
         this.panel3.TabIndex = 7;
         // 
         // laCheckBox1
         // 
         this.laCheckBox1.Cell = null;
         this.laCheckBox1.CurrentRecordNum = 0;
         this.laCheckBox1.DataItem = null;
         this.laCheckBox1.Location = new Point(776, 71);
         this.laCheckBox1.Name = "laCheckBox1";
         this.laCheckBox1.Size = new Size(15, 14);
         this.laCheckBox1.TabIndex = 6;
         this.laCheckBox1.UseVisualStyleBackColor = true;
         // 
         // Table_GOTRAN_1
         // 
         this.AutoScaleDimensions = new SizeF(7F, 13F);
         this.ClientSize = new Size(844, 661);
         this.Controls.Add(this.laComboBox1);
         this.Controls.Add(this.laTextBox1);
         this.Controls.Add(this.panel3);
         this.Controls.Add(this.panel1);
         this.Controls.Add(this.panel2);
         this.DefaultFieldNo = "GOTRAN_D_1_C301";
         this.MinimumSize = new Size(860, 350);
         this.Name = "Table_GOTRAN_1";
         this.ShowInTaskbar = false;
         this.FormClosed += new FormClosedEventHandler(this.Table_GOTRAN_1_FormClosed);
         this.Load += new EventHandler(this.Table_GOTRAN_1_Load);
         this.Shown += new EventHandler(this.Table_GOTRAN_1_Shown);
         this.KeyDown += new KeyEventHandler(this.Table_GOTRAN_1_KeyDown);
         this.Controls.SetChildIndex(this.panel2, 0);
         this.Controls.SetChildIndex(this.panel1, 0);
         this.Controls.SetChildIndex(this.DummyScrollControl, 0);
         this.Controls.SetChildIndex(this.panel3, 0);
         this.Controls.SetChildIndex(this.laTextBox1, 0);
         this.Controls.SetChildIndex(this.laComboBox1, 0);
         this.panel1.ResumeLayout(false);
         this.panel2.ResumeLayout(false);
         this.panel3.ResumeLayout(false);
         this.panel3.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      #endregion
   }
}
