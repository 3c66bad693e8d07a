/*
 * Edits one table's rows through a grid and a row list, with a toolbar that opens a search window
 * and another MDI form. The constructor binds the data manager, sets up the grid and toolbar, and
 * maps the submission columns. A combo box is tied to KFUDOU1 rows sorted by VIEWIDX, offset by
 * one: before calculation the chosen row's C1 is written into the active row's C1 or C2, and after
 * the combo loads a cell the stored value is mapped back to an index. The search window is kept to
 * one instance in _formKFUDOUSearch, cleared when it closes and closed when this form is
 * deactivated. D.InvokeEvent is switched off around data writes and restored afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hotei37
{
#region YZRIUK0
    /// <summary>
    /// アプリ：YZRIUK0
    /// </summary>
    public partial class Table_YZRIUK_0 : FormMDIBaseHotei, IHoteiGamen3
    {
        #region ■インスタンス

        public ToolBarDataSelect7 ToolBarDataSelect
        {
            get { return toolBarDataSelect71; }
        }
        /// <summary>
        /// Holds the open search window, or null when none is open, so that at most one is shown at
        /// a time.
        /// </summary>
        private FormKFUDOUSearch _formKFUDOUSearch = null;
        #endregion

        #region Windows フォーム デザイナで生成されたコード
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Ｆｏｒｍ初期処理
        //------------------------------------------
        //--- Ｆｏｒｍ初期処理 、Ｆｏｒｍ終了処理
        //------------------------------------------

        public Table_YZRIUK_0()
        {
            InitializeComponent();
        }

        public Table_YZRIUK_0(DataManager dataManager_)
        {
            InitializeComponent();
            // D must be set before grid setup, since the later steps read data through it.
            D = dataManager_;

            // グリッド設定
            InitializeHoteiGrid("YZRIUK1", "VIEWIDX", true, MDIType.Normal);

            // TeisyutuSettei receives its column mapping here: C16, C11, C15 and C98.
            InitializeYZRIUK(toolBarDataSelect71,TeisyutuSettei,this);

            toolBarDataSelect71.buttonKJUKYU.Click += new EventHandler(buttonKFUDOU_Click);

            this.dataGridView1.CellEnter+=new DataGridViewCellEventHandler(dataGridView1_CellEnter);   
        }

        public static void InitializeYZRIUK(ToolBarDataSelect7 toolbar_,TeisyutuKubunSettei settei_,FormMDIBaseHotei mdi_)
        {
            //Toolbar設定
            toolbar_.Initialize(mdi_);
            toolbar_.buttonAcceptance.Text = "検索" + Environment.NewLine + "(Ctrl+P)";
            toolbar_.buttonKJUKYU.Visible = true;
            // Moves the button 15 pixels right of its designed position and keeps its Y position.
            toolbar_.buttonKJUKYU.Location = new System.Drawing.Point(toolbar_.buttonKJUKYU.Location.X + 15, toolbar_.buttonKJUKYU.Location.Y); 

            settei_.TeisyutuKubun = "C16";
            settei_.JyukyusyaNo = "C11";
            settei_.Simei = "C15";
            settei_.Kingaku = "C98";
        }
        public void buttonKFUDOU_Click(object sender, EventArgs e)
        {
            // Ends editing in the current cell before the other form is shown.
            if (Row.Editor != null) (Row.Editor as IInputCompo).LeaveCell();
			
            (MdiParent as FormMain).MDIFormShow("KFUDOU","KIHON", "受給者(不動産)情報" );
        }
        #endregion
        #region 検索ボタン
        //--- 01/06/15 20:17:23 ボタンイベント--
        public override void ToolBarExecuteAcceptance(object sender, EventArgs e)
        {
                try
                {
                    if(Row.Editor!=null)(Row.Editor as IInputCompo).LeaveCell();
                    // Creates the window on first use; while it is open, a later press only brings
                    // it to the front.
                    if (_formKFUDOUSearch == null)
                    {
                        FormKFUDOUSearch _form = new FormKFUDOUSearch(this);
                        // The close handler resets the field, so the next press creates a fresh
                        // window.
                        _form.FormClosed+=new FormClosedEventHandler(_form_FormClosed);
                        _form.TopMost=false;
                        AddOwnedForm(_form);
                        _formKFUDOUSearch=_form;
                        _form.Show();
                    }
                    else
                    {
                        ((Form)_formKFUDOUSearch).Activate();
                    }                
                }
                catch { }
        }
        private void _form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Without this reset, the next search press would call Activate on a closed form.
            _formKFUDOUSearch = null;
        }
        #endregion

        private void Table_YZRIUK_0_Deactivate(object sender, EventArgs e)
        {
            // Closing the window raises FormClosed, which resets the field to null.
            if (_formKFUDOUSearch != null) ((Form)_formKFUDOUSearch).Close();
        }

        public override void SetDefaultValue()
        {
            base.SetDefaultValue();
            try
            {
                // With events off, writing the default does not raise data events. If the table
                // has no rows, Rows[-1] throws, the catch skips the write, and events are still
                // turned back on below.
                D.InvokeEvent=false;
                D.T.Tables[TableName].Rows[D.T.Tables[TableName].Rows.Count-1]["C16"]=1;
            }
            catch { }
            D.InvokeEvent = true;
        }

        #region ●再表示
        //------------- ADD START 13/02/08 ---------------
        public override void DBReDraw()
        {
            GridRedraw(false);
            SelectDataReDraw();
        }
        //--------------------------------------------------
        public override void SelectDataReDraw()
        {
            D.CreateInitDBRows(TableName, 1);
            // Shows only rows whose Column1 column equals Index, sorted by SortColumn. For
            // example, Index 3 gives the filter "<column> = 3".
            rowList1.meisai.DataRows = D.T.Tables[TableName].Select(Column1.ColumnName + " = " + Index, SortColumn);
        }
        #endregion
        #region ●項目設定
        protected override void SettingColumn()
        {
            base.SettingColumn();

            Column1.IsVisible = false;
            Column2.ColumnName = "C11";
            Column3.ColumnName = "C15";
            Column3.Width = HoteiUtility.JYUKYUSYAFUDOUSAN_SIMEI_SIZE;
        }
        #endregion
        #region 計算前変更抑止設定
        public void SetIsNoChangeBeforeCalc(bool isNoChangeBeforeCalc_)
        {
            laComboBox1.IsNoChangeBeforeCalc=isNoChangeBeforeCalc_;
        }
        #endregion
        #region 計算前処理
        //_計算前処理 =============================================
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            base.FormMDIBase_BeforeCalculate(e);

            D.InvokeEvent = false;

            try
            {
                switch (e.FNo)
                {
                    case "YZRIUK_D_1_C15":
                    case "YZRIUK_D_1_C92":
                        {
                            //------ ADD 2016/03/10 --------
                            string dg=(e.FNo=="YZRIUK_D_1_C15")?"C1":"C2";
                            int receiptNo=0;
                            int ocR=(int)GetActiveRow()[dg];
                            // Combo index 0 leaves receiptNo at 0, so a nonzero stored value is
                            // cleared to 0. A higher index k takes KFUDOU1 row k-1. For example,
                            // index 2 with that row's C1 = 5 and a stored 3 writes 5.
                            if (laComboBox1.SelectedIndex>0)
                            {
                                DataRow[] _rows=D.T.Tables["KFUDOU1"].Select("","VIEWIDX");
                                DataRow _row=GetActiveRow();
                                DataRow _row2=_rows[laComboBox1.SelectedIndex-1];
                                receiptNo=(int)_row2["C1"];
                                // When the stored value already matches, the switch is left and no
                                // write or redraw happens.
                                if (ocR==receiptNo) break;
                            }
                            if (ocR!=receiptNo)
                            {
                                // In a handled calculation, events are turned on before the write
                                // so it raises data events, and all MDI children are redrawn when
                                // the grandparent is a FormMainBase.
                                if (e.Handled)D.InvokeEvent=true;
                                GetActiveRow()[dg]=receiptNo;
                                if(e.Handled)
                                {
                                    if((Parent.Parent is FormMainBase)) 
                                        (Parent.Parent as FormMainBase).RedrawMDIChildren();
                                    else 
                                        ReDraw();
                                }
                            }
                        }
                        break;

                    default:
                        break;
                }
            }
            catch { }
            D.InvokeEvent = true;
        } // BeforeCalculate   =============================================
        #endregion

        #region コンボボックス値変更後処理
        public override void AfterComboBoxLoadCell()
        {
            base.AfterComboBoxLoadCell();
            try
            {
                string fldNo=laComboBox1.GetFldNo();
                switch ( fldNo)
                {
                    case "YZRIUK_D_1_C15":
                    case "YZRIUK_D_1_C92":
                        // Runs only for a multi-row Rows context. Otherwise the combo keeps its
                        // current selection.
                        if (!(Row is Rows)) break;
                        string dg=(fldNo=="YZRIUK_D_1_C15")?"C1":"C2";
                        DataRow[] _rows=D.T.Tables["KFUDOU1"].Select("","VIEWIDX");
                        int _count=_rows.Length;
                        int ocR=(int)GetActiveRow()[dg];
                        for (int i = 0; i < _count; i++)
                        {
                            // A row matches only when both its C1 equals the stored value and its
                            // C16 text equals the combo text. If no row matches, the index stays
                            // unchanged.
                            if ((int)_rows[i]["C1"] == ocR && laComboBox1.Text == _rows[i]["C16"].ToString())
                            {
                                // Adds 1 because combo index 0 has no KFUDOU1 row, the reverse of
                                // the -1 used before calculation.
                                laComboBox1.SelectedIndex = i + 1;
                                break;
                            }
                        }
                        break;

                    default:
                        break;
                }
            }
            catch { }
        }
        #endregion
        #region LEAVE系

        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Entering a grid cell sets the combo's pre-calculation no-change flag, but only when
            // CanCellEnter is true.
            if(CanCellEnter)laComboBox1.IsNoChangeBeforeCalc=true;
        }
        //▲ Enterイベント処理プライベートメソット ++++++++++++++++++++++++++++
        #endregion
    }
#endregion
}
