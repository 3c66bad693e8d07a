/*
 * Implements a search dialog over the employee rows shown in the parent MDI form's grid. The user
 * picks a search item from comboBox1, whose list the constructor extends depending on values in
 * MDI.D, and types a condition for the text items. Serch picks the column or related parent row
 * for that item, and Compare applies the item's matching rule. The next and previous buttons walk
 * visible grid rows starting from the current row and can wrap around after a confirmation
 * message; the refine button instead hides every row that does not match. Each button handler
 * builds table relations with SetRelations before searching and clears them in a finally block,
 * while the selected item, the condition and the window location are stored on the FormMain parent
 * at closing and restored on load.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// 社員検索フォーム
    /// </summary>
    public partial class FormEmployeeSerch : FormDialogBaseHotei
    {
        /// <summary>
        /// 親フォーム
        /// </summary>
        private FormMDIBaseHotei MDI;

        /// <summary>
        /// データ行
        /// </summary>
        private System.Data.DataRow[] Rows;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public FormEmployeeSerch()
        {
            // This constructor only builds the designer layout and leaves MDI null, and the
            // constructor below, the search handlers and Load all read MDI.
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="MDI_">親フォーム</param>
        public FormEmployeeSerch( FormMDIBaseHotei MDI_ )
        {
            InitializeComponent();

            // MDI has to be assigned before the checks below, which read MDI.D and MDI.Name.
            MDI = MDI_;

            // ボタンのアンカーを変更する
            buttonOK.Anchor = buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            //年調／月額の判別し、きりかえ理由(符号)コンボの文言を変更する
            if( MDI.D[ "KKIHON_T_1_1_21" ].I == 0 )
            {
                // The designer list holds 24 items, so these two land at indexes 24 and 25. Load
                // restores the saved selection by position, so the index an item gets depends on
                // which of these conditions held.
                comboBox1.Items.Add( "取込用ID入力なし" );
                comboBox1.Items.Add( "前回取込日時なし" );
            }

            // The item is added only when MDI.D["X_NENBUN"].I is 7 or less. It lands at index 26
            // after the two items above, or at index 24 without them.
            if (MDI.D["X_NENBUN"].I <= 7)
            {
                comboBox1.Items.Add("改正前の制度適用者");
            }

            // Only a parent named "KSYAIN_KIHON" keeps the refine button visible;
            // buttonRefine_Click casts MDI to Table_KSYAIN.
            switch( MDI.Name )
            {
                case "KSYAIN_KIHON":

                    //絞込表示用ボタンを表示する
                    buttonRefine.Visible = true;

                    break;

                default:

                    //絞込表示用ボタンは非表示とする
                    buttonRefine.Visible = false;

                    //絞込表示用ボタンを隠した分、位置を左にずらす

                    //「社員No.」
                    label1.Location = new System.Drawing.Point( label1.Location.X - 18, label1.Location.Y );

                    //「検索項目」
                    label2.Location = new System.Drawing.Point( label2.Location.X - 43, label2.Location.Y );

                    //「検索項目」表示用コンボボックス
                    comboBox1.Location = new System.Drawing.Point( comboBox1.Location.X - 43, comboBox1.Location.Y );

                    //「検索条件」
                    label3.Location = new System.Drawing.Point( label3.Location.X - 43, label3.Location.Y );

                    //「検索条件」入力ボックス
                    dialogTextBox1.Location = new System.Drawing.Point( dialogTextBox1.Location.X - 43, dialogTextBox1.Location.Y );

                    //絞込表示用ボタンを隠した分、サイズを縮める

                    this.MinimumSize = new System.Drawing.Size( this.MinimumSize.Width - 111, 275 );
                    // The 111-pixel reduction equals the hidden button's width of 105 plus the
                    // 6-pixel gap between its right edge (x=168) and buttonPrev (x=174).
                    this.MaximumSize = new System.Drawing.Size( this.MaximumSize.Width - 111, 275 );
                    this.Size = new System.Drawing.Size( this.Size.Width - 111, 275 );

                    break;
            }

            // 社員画面で検索
            Rows = MDI.D.T.Tables["KSYAIN1"].Select( "", "VIEWIDX" );
        }

        /// <summary>
        /// 設定を読み込む前
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();

            // Minimum, maximum and current size are set to the same value, so the dialog keeps one
            // fixed size: 527 wide with the refine button or 406 without it, and 275 high in both
            // cases.
            Hand.Fendevio.Lambda.Utility.FormMinimumSizeChange( this, new System.Drawing.Size( (string)MDI.Name == "KSYAIN_KIHON" ? 527 : 406, 275 ) );
            Hand.Fendevio.Lambda.Utility.FormMaximumSizeChange( this, new System.Drawing.Size( (string)MDI.Name == "KSYAIN_KIHON" ? 527 : 406, 275 ) );
            Hand.Fendevio.Lambda.Utility.FormSizeChange( this, new System.Drawing.Size( (string)MDI.Name == "KSYAIN_KIHON" ? 527 : 406, 275 ) );
        }
        
        /// <summary>
        /// 「検索項目」表示用コンボボックス・選択内容が変更されたとき
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベントデータを格納しているクラス</param>
        private void comboBox1_SelectedIndexChanged( object sender, EventArgs e )
        {
            // 検索条件入力ボックスの初期化
            dialogTextBox1.IsNum = false;
            
            // Cases are matched on the display text, so these strings must equal the combo items
            // exactly. IsNum is reset above so that moving from a numeric item to a text item
            // drops the numeric limit.
            switch( comboBox1.Text )
            {
                case "社員No.":
                case "郵便番号":

                    // 検索条件を数値データに制限する
                    dialogTextBox1.IsNum = true;

                    // 検索条件を入力可能にする
                    dialogTextBox1.Enabled = true;
                    
                    break;

                // For these flag items Compare never reads the typed condition, so the box is
                // emptied and disabled.
                case "特別徴収":
                case "普通徴収":
                case "甲欄（年調無し）該当":
                case "乙欄該当":
                case "当年度入社":
                case "退職者":
                case "前職分給与あり":
                case "源泉徴収票提出する":
                case "配偶者控除あり":
                case "配偶者特別控除あり":
                case "特定親族特別控除あり":
                case "所得金額調整控除あり":
                case "国民年金保険料あり":
                case "住宅控除可能額あり":
                case "翌年還付金額あり":
                case "取込用ID入力なし":
                case "前回取込日時なし":
                case "改正前の制度適用者":

                    // 検索条件に固定文言を表示する（該当者に対しては、空白文字）
                    dialogTextBox1.Text = "";

                    // 検索条件を入力不可にする
                    dialogTextBox1.Enabled = false;

                    break;

                // Items with free text, such as 所属, 氏名 and 普通徴収の切替理由(符号), fall here and keep the
                // box enabled.
                default:

                    // 検索条件を入力可能にする
                    dialogTextBox1.Enabled = true;

                    break;
            }
        }
        
        /// <summary>
        /// 検索を行う
        /// </summary>
        /// <param name="_index">データ行のインデックス</param>
        /// <returns>検索対象</returns>
        private bool Serch( int _index )
        {
            // Serch reads the item's column from Rows[_index], or from a parent row reached
            // through a relation built by SetRelations, and Compare decides the result. Any
            // exception, such as a missing parent row or a failed cast, is swallowed. Every case
            // sets ret only from a Compare result, and the later checks under 前職分給与あり run only
            // while ret is false, so an exception always yields false.
            bool ret = false;   // 「検索結果を返す」

            try
            {
                switch (comboBox1.Text)
                {
                    case "社員No.":
                        // _index is a grid row index, so Rows must hold the same rows in the same
                        // VIEWIDX order as the grid.
                        ret = Compare(Rows[_index]["C11"].ToString());
                        break;
                    case "所属":
                        ret = Compare(Rows[_index]["C12"].ToString());
                        break;
                    case "フリガナ":
                        ret = Compare(Rows[_index]["C13"].ToString());
                        break;
                    case "氏名":
                        ret = Compare(Rows[_index]["C14"].ToString());
                        break;
                    case "役職名":
                        ret = Compare(Rows[_index]["C15"].ToString());
                        break;
                    case "郵便番号":
                        // The postal code is stored in two columns joined without a separator: for
                        // example "123" and "4567" give "1234567". Compare ignores symbols, so a
                        // condition of "123-4567" matches it too.
                        ret = Compare(Rows[_index]["C16"].ToString() + Rows[_index]["C17"].ToString());
                        break;
                    case "住所":
                        // Line breaks are removed so that a condition can match text that spans a
                        // line break in the stored address.
                        ret = Compare(Rows[_index]["C18"].ToString().Replace("\r","").Replace("\n",""));
                        break;
                    case "提出市町村":
                        ret = Compare(Rows[_index]["C19"].ToString());
                        break;
                    case "特別徴収":
                        // Both collection items pass C23. Compare then accepts "0" for 特別徴収 and
                        // "1" for 普通徴収.
                        ret = Compare(Rows[_index]["C23"].ToString());
                        break;
                    case "普通徴収":
                        ret = Compare(Rows[_index]["C23"].ToString());
                        break;
                    case "普通徴収の切替理由(符号)":
                        // The unboxing cast needs C23 to hold a Byte; DBNull or any other type
                        // throws and ends in the catch as false. Rows whose C23 is not 1 never
                        // match, whatever the condition.
                        ret = ((Byte)Rows[_index]["C23"] == 1) ? Compare(Rows[_index]["C39"].ToString()) : false;    // 普通徴収対象者 且つ 入力マスターの普通徴収の切替理由(符号)入力
                        break;
                    case "甲欄（年調無し）該当":
                        //入力雑則テーブルより取得
                        ret = Compare(Rows[_index].GetParentRow("R_KOBETU2")["C401"].ToString());
                        break;
                    case "乙欄該当":
                        //入力雑則テーブルより取得
                        ret = Compare(Rows[_index].GetParentRow("R_KOBETU2")["C401"].ToString());
                        break;
                    case "当年度入社":
                        // C32 is passed as the era character and C25 as the year text.
                        ret = Compare(Rows[_index]["C32"].ToString(), Rows[_index]["C25"].ToString());
                        break;
                    case "退職者":
                        //入力雑則テーブルより取得
                        ret = Compare(Rows[_index].GetParentRow("R_KOBETU6")["C1107"].ToString());
                        break;
                    case "前職分給与あり":
                        //入力個別その１テーブルより取得
                        ret = Compare(Rows[_index].GetParentRow("R_KOBETU1")["C326"].ToString());
                        // The three columns are checked in turn, and the first one that is not "0"
                        // makes the row match.
                        if (!ret) ret = Compare(Rows[_index].GetParentRow("R_KOBETU1")["C327"].ToString());
                        if (!ret) ret = Compare(Rows[_index].GetParentRow("R_KOBETU1")["C328"].ToString());
                        break;
                    case "源泉徴収票提出する":
                        //入力雑則テーブルより取得
                        ret = Compare(Rows[_index].GetParentRow("R_KOBETU6")["C1062"].ToString());
                        break;
                    case "配偶者控除あり":
                    case "配偶者特別控除あり":
                        //入力雑則テーブルより取得
                        ret = Compare(Rows[_index].GetParentRow("R_KOBETU6")["C1071"].ToString(), Rows[_index].GetParentRow("R_KOBETU6")["C1076"].ToString());
                        break;
                    case "特定親族特別控除あり":
                        //入力雑則テーブルより取得
                        ret = Compare(Rows[_index].GetParentRow("R_KOBETU6")["C1338"].ToString());
                        break;
                    case "所得金額調整控除あり":
                        //入力雑則テーブルより取得
                        ret = Compare(Rows[_index].GetParentRow("R_KOBETU6")["C1315"].ToString());
                        break;
                    case "国民年金保険料あり":
                        //入力雑則テーブルより取得
                        ret = Compare(Rows[_index].GetParentRow("R_KOBETU6")["C1118"].ToString());
                        break;
                    case "住宅控除可能額あり":
                        //入力雑則テーブルより取得
                        ret = Compare(Rows[_index].GetParentRow("R_KOBETU6")["C1178"].ToString());
                        break;
                    case "翌年還付金額あり":
                        //入力雑則テーブルより取得
                        ret = Compare(Rows[_index].GetParentRow("R_KOBETU5")["C1029"].ToString());
                        break;
                    case "取込用ID入力なし":
                        ret = Compare(Rows[_index]["C42"].ToString());
                        break;
                    case "前回取込日時なし":
                        ret = Compare(Rows[_index]["C44"].ToString());
                        break;
                    case "改正前の制度適用者":
                        ret = Compare(Rows[_index].GetParentRow("R_KOBETU2")["C1924"].ToString());
                        break;
                }
            }
            catch { }

            return ret;
        }

        /// <summary>
        /// 引数を比較する
        /// </summary>
        /// <param name="value_">比較対象</param>
        /// <param name="value2_">比較対象2</param>
        /// <returns>比較結果</returns>
        private bool Compare( string value_, string value2_ = "" )
        {
            // Compare's switch repeats the item names used in Serch. value2_ is used only by items
            // that Serch calls with two arguments. An item missing from this switch would return
            // false.
            CompareInfo ci = CultureInfo.CurrentCulture.CompareInfo;
            bool ret = false;
            int year;

            switch( comboBox1.Text )
            {
                case "社員No.":
                case "所属":
                case "フリガナ":
                case "氏名":
                case "役職名":
                case "住所":
                case "提出市町村":
                case "普通徴収の切替理由(符号)":
                    // Trim is applied only to this test, so a condition of spaces only counts as
                    // empty and takes the else branch.
                    if( dialogTextBox1.Text.Trim() != String.Empty )
                    {
                        string _value_ = value_;
                        string _dialogTextBox1_Text = dialogTextBox1.Text;

                        try
                        {
                            // 0x411 is passed as StrConv's locale ID argument. If either
                            // conversion throws, the catch keeps whatever has been set so far, and
                            // the IgnoreWidth option below still lets half-width and full-width
                            // forms match.
                            _value_ = Microsoft.VisualBasic.Strings.StrConv( value_, Microsoft.VisualBasic.VbStrConv.Wide, 0x411 ); // 全角へ変換
                            _dialogTextBox1_Text = Microsoft.VisualBasic.Strings.StrConv( dialogTextBox1.Text, Microsoft.VisualBasic.VbStrConv.Wide, 0x411 ); // 全角へ変換
                        }
                        catch
                        {
                        }

                        // This is a substring test, not equality: for example "12" matches a value
                        // of "0123". IgnoreCase makes "abc" match "ABC".
                        if( ci.IndexOf( _value_, _dialogTextBox1_Text, CompareOptions.IgnoreCase | CompareOptions.IgnoreWidth ) != -1 )
                        { ret = true; }
                    }
                    else
                    {
                        // With an empty condition the search finds rows without a value: "0" for
                        // 社員No. and "" for the other text items.
                        ret = (value_ == ((comboBox1.Text == "社員No.")?"0":""));
                    }
                    break;
                case "郵便番号":
                    if (dialogTextBox1.Text.Trim() != String.Empty)
                    {
                        // No width conversion is done here. IgnoreSymbols lets hyphens or spaces
                        // in either string be skipped, so "1234567" and "123-4567" match each
                        // other.
                        if (ci.IndexOf(value_, dialogTextBox1.Text, CompareOptions.IgnoreCase | CompareOptions.IgnoreSymbols | CompareOptions.IgnoreWidth) != -1)
                        { ret = true; }
                    }
                    else
                    {
                        // An empty condition finds rows whose joined postal code is "", which
                        // includes rows where both columns are DBNull, since DBNull.ToString()
                        // returns "".
                        ret = value_ == "";
                    }

                    break;
                case "特別徴収":
                    if (value_ == "0") ret = true;
                    break;
                case "普通徴収":
                    if (value_ == "1") ret = true;
                    break;
                case "甲欄（年調無し）該当":
                    if (value_ == "1") ret = true;
                    break;
                case "乙欄該当":
                    if (value_ == "2") ret = true;
                    break;
                case "当年度入社":
                    if (Int32.TryParse(value2_, out year))
                    {
                        // && binds tighter than ||, so there are two alternatives. For example,
                        // with X_NENBUN at 5, era "平" with year 35 or era "令" with year 5 matches.
                        // A year that does not parse as an integer gives false.
                        if ( value_ == "平" && year == MDI.D["X_NENBUN"].I + 30 ||
                             value_ == "令" && year == MDI.D["X_NENBUN"].I )
                        {
                            ret = true;
                        }
                    }
                    break;
                case "退職者":
                    if (value_ == "○")  ret = true;
                    break;
                case "前職分給与あり":
                    // The test is only against "0", so an empty value, including a DBNull column,
                    // also counts as a match here and in the other "not 0" items below.
                    if (value_ != "0")  ret = true;
                    break;
                case "源泉徴収票提出する":
                    if (value_ == "0")  ret = true;
                    break;
                case "配偶者控除あり":
                    // 配偶者控除あり needs C1071 to be "○", and 配偶者特別控除あり needs it to be anything else.
                    // Both need C1076 to be other than "0".
                    if( (value_ == "○") && (value2_ != "0") )  ret = true;
                    break;
                case "配偶者特別控除あり":
                    if( (value_ != "○") && (value2_ != "0") )  ret = true;
                    break;
                case "特定親族特別控除あり":
                    if (value_ != "0")  ret = true;
                    break;
                case "所得金額調整控除あり":
                    if (value_ != "0")
                    {
                        ret = true;
                    }
                    break;
                case "国民年金保険料あり":
                    if (value_ != "0")  ret = true;
                    break;
                case "住宅控除可能額あり":
                    if (value_ != "0")  ret = true;
                    break;
                case "翌年還付金額あり":
                    if (value_ != "0")  ret = true;
                    break;
                case "取込用ID入力なし":
                    // DBNull.ToString() returns "", so a null column counts as having no entry for
                    // both import items.
                    if( value_ == "" )  ret = true;
                    break;
                case "前回取込日時なし":
                    if( value_ == "" )  ret = true;
                    break;
                case "改正前の制度適用者":
                    if (value_ == "1") ret = true;
                    break;
            }
            return ret;
        }
        
        /// <summary>
        /// テーブル間のリレーションを設定
        /// </summary>
        private void SetRelations()
        {
            // Clear removes every relation on MDI.D.T, not only these four. Without it a second
            // click would add names that already exist, and DataRelationCollection rejects
            // duplicate names.
            MDI.D.T.Relations.Clear();
            // Each relation makes KSYAIN1.C1 the child of a KOBETU table's VIEWIDX.
            // createConstraints is false, so no unique or foreign-key constraints are added to the
            // tables.
            MDI.D.T.Relations.Add("R_KOBETU1", MDI.D.T.Tables["KOBETU1"].Columns["VIEWIDX"], MDI.D.T.Tables["KSYAIN1"].Columns["C1"], false);
            MDI.D.T.Relations.Add("R_KOBETU2", MDI.D.T.Tables["KOBETU2"].Columns["VIEWIDX"], MDI.D.T.Tables["KSYAIN1"].Columns["C1"], false);
            MDI.D.T.Relations.Add("R_KOBETU5", MDI.D.T.Tables["KOBETU5"].Columns["VIEWIDX"], MDI.D.T.Tables["KSYAIN1"].Columns["C1"], false);
            MDI.D.T.Relations.Add("R_KOBETU6", MDI.D.T.Tables["KOBETU6"].Columns["VIEWIDX"], MDI.D.T.Tables["KSYAIN1"].Columns["C1"], false);
        }
        
        
        /// <summary>
        /// 「前へ検索」ボタンがクリックされたとき
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベントデータを格納しているクラス</param>
        private void buttonPrev_Click( object sender, EventArgs e )
        {
            // Nothing is done without a selected item, and this return comes before any relations
            // are set.
            if( comboBox1.Text == "" ) return;

            SetRelations();
            try
            {
                // 処理対象データ
                Rows = MDI.D.T.Tables["KSYAIN1"].Select( "", "VIEWIDX" );

                // The scan starts one row above the current row and moves up, skipping rows hidden
                // by an earlier refine.
                for( int i = MDI.dataGridView1.CurrentRow.Index - 1 ; i >= 0 ; i-- )
                {
                    // 非表示行は対象外
                    if( !MDI.dataGridView1.Rows[i].Visible ) continue;

                    // 該当する社員が見つかった場合
                    if( Serch( i ) )
                    {
                        // 対象データの再描画
                        MDI.SelectReDraw( (int)Rows[i]["VIEWIDX"] );

                        // このフォームをアクティブ状態にする
                        this.Activate();
                        MDI.D.T.Relations.Clear();
                        return;
                    }
                }

                // 見つからなかった場合、検索を続行するか確認する
                while( MDI.D.MessageManKobetu.MessageShow( "HOTEI002" ) == "Yes" )
                {
                    // Each "Yes" rescans from the last row to the first, this time including the
                    // current row and the rows below it. If nothing matches, the prompt shows
                    // again, so the loop ends only on a match or on any answer other than "Yes".
                    for( int x = MDI.dataGridView1.RowCount - 1 ; x >= 0 ; x-- )
                    {
                        // 非表示行は対象外
                        if( !MDI.dataGridView1.Rows[x].Visible ) continue;

                        // 該当する社員が見つかった場合
                        if( Serch( x ) )
                        {
                            // 対象データの再描画
                            MDI.SelectReDraw( (int)Rows[x]["VIEWIDX"] );

                            // このフォームをアクティブ状態にする
                            this.Activate();
                            MDI.D.T.Relations.Clear();
                            return;
                        }
                    }
                }
            }
            catch ( Exception ex )
            {
                // Any exception in the search, for example when there is no current row, is
                // reported here, and the finally block still clears the relations.
                HoteiUtility.DebugMessageShow( ex.ToString() );
            }
            finally
            {
                MDI.D.T.Relations.Clear();
            }
        }
        
        /// <summary>
        /// 「次へ検索」ボタンがクリックされたとき
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベントデータを格納しているクラス</param>
        private void buttonOK_Click( object sender, EventArgs e )
        {
            if (comboBox1.Text == "") return;
            SetRelations();
            try
            {
                // 処理対象データ
                Rows = MDI.D.T.Tables["KSYAIN1"].Select("", "VIEWIDX");

                // The loop bound comes from Rows while grid rows are indexed with i, which relies
                // on both having the same count.
                for ( int i = MDI.dataGridView1.CurrentRow.Index + 1 ; i < Rows.Length ; i++ )
                {
                    // 非表示行は対象外
                    if ( !MDI.dataGridView1.Rows[i].Visible ) continue;

                    // 該当する社員が見つかった場合
                    if( Serch(i) )
                    {
                        // 対象データの再描画
                        MDI.SelectReDraw( (int)Rows[i]["VIEWIDX"] );

                        // このフォームをアクティブ状態にする
                        this.Activate();
                        MDI.D.T.Relations.Clear();
                        return;
                    }
                }

                // 見つからなかった場合、検索を続行するか確認する
                while (MDI.D.MessageManKobetu.MessageShow("HOTEI003") == "Yes")
                {
                    // The wrap-around pass starts from the first row and includes the current row.
                    for (int x = 0; x < Rows.Length; x++)
                    {
                        // 非表示行は対象外
                        if (!MDI.dataGridView1.Rows[x].Visible) continue;

                        // 該当する社員が見つかった場合
                        if (Serch(x))
                        {
                            // 対象データの再描画
                            MDI.SelectReDraw((int)Rows[x]["VIEWIDX"]);

                            // このフォームをアクティブ状態にする
                            this.Activate();
                            MDI.D.T.Relations.Clear();
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                HoteiUtility.DebugMessageShow(ex.ToString());
            }
            finally
            {
                MDI.D.T.Relations.Clear();
            }
        }



        /// <summary>
        /// 「絞込表示」ボタンがクリックされたとき
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベントデータを格納しているクラス</param>
        private void buttonRefine_Click( object sender, System.EventArgs e )
        {
            if( comboBox1.Text == "" ) return;
            
            SetRelations();
            try
            {
                // 処理対象データ
                Rows = MDI.D.T.Tables["KSYAIN1"].Select( "", "VIEWIDX" );

                // first stays -1 when no row matches, which selects the else branch below.
                int first = -1;
                // The current row and column are read before any row is hidden, since hiding rows
                // can change or clear the grid's current cell.
                int before = MDI.dataGridView1.CurrentCell.RowIndex;    // 絞込結果が０件の時の為に現在行を記録しておく。
                int column = MDI.dataGridView1.CurrentCell.ColumnIndex; // 絞込対応で、行変更しても列位置はそのままになるように、列位置を記録しておく。

                for( int i = 0 ; i < Rows.Length ; i++ )
                {
                    // Every row is evaluated, including rows hidden earlier, so a new refine
                    // starts again from the full list instead of narrowing the last result.
                    if (Serch(i))
                    {
                        MDI.dataGridView1.Rows[i].Visible = true;   // 検索条件に合致した場合は表示する（社員画面）
                        
                        if (first == -1) {
                            // FirstIndex is set only on the first match, while LastIndex is
                            // overwritten on every match: for matches at rows 2, 5 and 9 they end
                            // as 2 and 9.
                            first = i;
                            ((Table_KSYAIN)MDI).FirstIndex = i; //改色条件とする最初の対象行のインデックスを記録しておく。
                        }
                        
                        ((Table_KSYAIN)MDI).LastIndex = i;  //改色条件とする最終の対象行のインデックスを記録しておく。
                    }
                    else
                    {
                        MDI.dataGridView1.Rows[i].Visible = false;  // 検索条件に合致しない場合は隠す（社員画面）
                    }
                }

                if ( first != -1)   //検索条件に合致する行があった時。
                {
                    ((Table_KSYAIN)MDI).EnabledButtonRefine(true);

                    // A cell is assigned only when hiding rows left the grid with no current cell;
                    // otherwise the existing current cell is kept.
                    if ( MDI.dataGridView1.CurrentCell == null )
                    {
                        MDI.dataGridView1.CurrentCell = MDI.dataGridView1[column, first];       //絞込結果の先頭行を選択行とする。
                    }

                    // The first match is redrawn using its VIEWIDX, even if the grid's current
                    // cell stays on another visible row.
                    MDI.SelectReDraw( (int)Rows[first]["VIEWIDX"] );  //対象データの再描画

                    this.Activate();                    //このフォームをアクティブ状態にする
                }
                else                                //検索条件に合致する行がなかった時。
                { 
                    ((Table_KSYAIN)MDI).EnabledButtonRefine(false);

                    if ( MDI.dataGridView1.CurrentCell == null )
                    {
                        MDI.dataGridView1.CurrentCell = MDI.dataGridView1[column, before];      //絞込結果が無い場合は絞り込む前の選択行とする。
                    }
                    // When nothing matches, every row has been hidden, and the row that was
                    // current before the refine is redrawn before the message is shown.
                    MDI.SelectReDraw( (int)Rows[before]["VIEWIDX"] ); //対象データの再描画
                    MDI.D.MessageManKobetu.MessageShow("HOTEI062");
                }
            }
            catch ( Exception ex )
            {
                HoteiUtility.DebugMessageShow( ex.ToString() );
            }
            finally
            {
                MDI.D.T.Relations.Clear();
            }
        }



        /// <summary>
        /// 「閉じる」ボタンがクリックされたとき
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベントデータを格納しているクラス</param>
        private void buttonCancel_Click( object sender, EventArgs e )
        {
            // Closing raises FormClosing, which saves the dialog's state for the next time it
            // opens.
            this.Close();
        }
        
        /// <summary>
        /// このフォームが閉じたとき
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベントデータを格納しているクラス</param>
        private void FormEmployeeSerch_FormClosing( object sender, FormClosingEventArgs e )
        {
            try
            {
                // The saved location, item index and condition live on FormMain, so they outlast
                // this dialog instance. Any exception here is swallowed, so a failed save does not
                // stop the close.
                FormMain m = MDI.MdiParentForm as FormMain;
                m.EmployeeSerchLocation     = new System.Drawing.Point( this.DesktopLocation.X, this.DesktopLocation.Y );
                m.EmployeeSerchItem         = comboBox1.SelectedIndex;
                m.EmployeeSerchJyoken       = dialogTextBox1.Text;
            }
            catch { }
        }
        
        /// <summary>
        /// フォームが初めて表示される直前
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベントデータを格納しているクラス</param>
        private void FormEmployeeSerch_Load( object sender, EventArgs e )
        {
            try
            {
                FormMain m = MDI.MdiParentForm as FormMain;
                // On the first opening the dialog is placed at the bottom-right of MDI.MdiParent,
                // and the flag is then cleared so later openings reuse the location saved at
                // closing.
                if ( m.IsFirstEmployeeSerch )
                {
                    this.StartPosition = FormStartPosition.Manual;
                    System.Windows.Forms.Form parent = MDI.MdiParent;
                    // For example, a parent at (100, 50) sized 1200×800 and a 527×275 dialog give
                    // (773, 575). Negative results are clamped to 0.
                    int left = parent.DesktopLocation.X + parent.Width - this.Width;
                    int top  = parent.DesktopLocation.Y + parent.Height - this.Height;
                    this.DesktopLocation = new System.Drawing.Point( ( left > 0 ) ? left : 0, ( top > 0 ) ? top : 0 );

                    m.IsFirstEmployeeSerch = false;
                }
                else
                {
                    System.Drawing.Point point = m.EmployeeSerchLocation;
                    this.DesktopLocation = new System.Drawing.Point( point.X, point.Y );
                }

                Hand.Fendevio.FendevioCommon2.CommonUtility.FormLocationAdjust( this );

                //年調／月額の判別し、きりかえ理由(符号)コンボの文言を変更する
                if (MDI.D["KKIHON_T_1_1_21"].I == 1)
                {
                    // The extra items are added only when this value is 0, so here the list can be
                    // shorter than when the index was saved. An index past the end clears both the
                    // selection and the condition.
                    if (comboBox1.Items.Count <= m.EmployeeSerchItem)
                    {
                        comboBox1.SelectedIndex = -1;
                        dialogTextBox1.Text = "";
                    }
                    else
                    {
                        comboBox1.SelectedIndex = m.EmployeeSerchItem;
                        dialogTextBox1.Text = m.EmployeeSerchJyoken;
                    }
                }
                else
                {
                    // The index is set before the text, so SelectedIndexChanged runs first and the
                    // saved condition is written after it.
                    comboBox1.SelectedIndex = m.EmployeeSerchItem;
                    dialogTextBox1.Text = m.EmployeeSerchJyoken;
                }

            }
            catch { }
        }
    }
}
