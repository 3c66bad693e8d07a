/*
 * Lets the user pick which rows to print. Rows are shown either in the inherited checked list box
 * of names or in a three-column checkbox ListView. The caller fills the ListView by assigning
 * StringItemsKubun with string arrays. The OK button then copies each row's checked state into
 * RangeItems by position. The mouse, focus and key handlers share _isItemSelected and _leaveIdx so
 * that selection and checking stay consistent. The horizontal scroll bar is hidden again on Shown,
 * Resize and Layout.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using Infragistics.Win.Misc;
#pragma warning disable 108

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// 印刷範囲指定画面 給与支払報告書専用
    /// </summary>
    public class PrintRangeDialog : HandPrintRangeDialog
    {
        private UltraButton buttonCancel_kubun;
        private UltraButton buttonOK_kubun;
        private UltraGroupBox ultraGroupBox8;

        /// <summary>
        /// Called from ShowScrollBarExec on the ListView handle; failures are swallowed there.
        /// </summary>
        [DllImport("user32", EntryPoint = "ShowScrollBar")]
        public static extern int ShowScrollBar(IntPtr handle, int wBar, int bShow);
        /// <summary>
        /// Used only by the mouse-wheel handler, whose result is treated as the top visible row
        /// index.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        private ListView listViewPrintArea;
        private ColumnHeader columnSyain;
        private ColumnHeader columnKubun;
        private ColumnHeader columnBiko;
        protected Panel panel1;
        private UltraButton buttonSelect_Genhyo;
        private UltraButton buttonSelect_Teisyutsu;
        /// <summary>
        /// Set on MouseDown only when the press lands where HitTest reports None while a row is
        /// selected; MouseUp reads it to decide whether to toggle the focused row.
        /// </summary>
        private bool _isItemSelected = false;
        /// <summary>
        /// Index of the row selected when the ListView last lost focus, or -1 if none has been
        /// recorded; Enter uses it to restore selection.
        /// </summary>
        private int _leaveIdx = -1;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintRangeDialog()
        {
            // Builds only the designer layout, so ID stays unset and the ListView with its sample
            // rows remains visible.
            this.InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id_">帳票識別子</param>
        /// <param name="IsTeisei_">訂正の可否</param>
        public PrintRangeDialog(string id_, bool IsTeisei_)
        {
            this.ID = id_;
            InitializeComponent();

            // The ListView layout is set first, but the switch below replaces it in both branches.
            this.listBoxNames.Visible = false;
            this.listViewPrintArea.Visible = true;
            this.ultraGroupBox7.Visible = false;
            this.ultraGroupBox8.Visible = true;
            this.MinimumSize = new Size(620, 470);

            // Both branches show the list box and hide the ListView; KMESAI and TMESAI differ only
            // in a minimum height of 490 instead of 470.
            switch (this.ID)
            {
                case "KMESAI":
                case "TMESAI":
                    this.listBoxNames.Visible = true;
                    this.listViewPrintArea.Visible = false;
                    this.ultraGroupBox7.Visible = true;
                    this.ultraGroupBox8.Visible = false;
                    this.MinimumSize = new Size(400, 490);
                    break;
                default:
                    this.listBoxNames.Visible = true;
                    this.listViewPrintArea.Visible = false;
                    this.ultraGroupBox7.Visible = true;
                    this.ultraGroupBox8.Visible = false;
                    this.MinimumSize = new Size(400, 470);
                    break;
            }
        }

        /// <summary>
        /// 印刷範囲選択画面のロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintRangeDialog_Load(object sender, EventArgs e)
        {
            // Adds the accelerator suffix. "選択解除" becomes "選択解除(&A)", and any other text becomes
            // "全選択(&A)", which is the exact string buttonChecked_Click compares against.
            buttonChecked.Text = buttonChecked.Text == "選択解除" ? "選択解除(&A)" : "全選択(&A)";
        }

        private void PrintRangeDialog_Shown(object sender, EventArgs e)
        {
            this.ShowScrollBarExec();
        }
        /// <summary>
        /// Mirrors the constructor's size choice per ID, setting both the minimum size and the
        /// current size through Utility.
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            switch (this.ID)
            {
                case "KMESAI":
                case "TMESAI":
                    Utility.FormMinimumSizeChange(this, new Size(400, 490));
                    Utility.FormSizeChange(this, new Size(400, 490));
                    break;
                default:
                    Utility.FormMinimumSizeChange(this, new Size(400, 470));
                    Utility.FormSizeChange(this, new Size(400, 470));
                    break;
            }
        }


        /// <summary>
        /// Acts on listBoxNames, not the ListView. With text "全選択(&amp;A)" and 3 items, all 3 are
        /// checked and the text flips to "選択解除(&amp;A)"; any other text unchecks them all.
        /// </summary>
        protected override void buttonChecked_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                bool IsAll = buttonChecked.Text == "全選択(&A)";
                for (int i = 0; i < this.listBoxNames.Items.Count; i++)
                {
                    this.listBoxNames.SetItemChecked(i, IsAll);
                }
                buttonChecked.Text = IsAll ? "選択解除(&A)" : "全選択(&A)";
            }
            finally
            {
                // Restored in finally so the wait cursor is cleared even if checking an item
                // throws.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Clears every row, including the designer sample rows, and adds one row per element. Each
        /// element must be a string[] or the foreach cast throws. Index 0 becomes the item text and
        /// the rest become subitems, which the selection buttons read as columns 1 and 2.
        /// </summary>
        public ArrayList StringItemsKubun
        {
            set
            {
                listViewPrintArea.Items.Clear();
                foreach (string[] v in value)
                {
                    this.listViewPrintArea.Items.Add(new System.Windows.Forms.ListViewItem(v));
                }
            }
        }

        private void listViewPrintArea_Layout(object sender, LayoutEventArgs e)
        {
            this.ShowScrollBarExec();
        }

        private void PrintRangeDialog_Resize(object sender, EventArgs e)
        {
            this.ShowScrollBarExec();
        }
        /// <summary>
        /// スクロールバーを非表示にして再表示する
        /// </summary>
        private void ShowScrollBarExec()
        {
            try
            {
                // Any exception from the native call is ignored, and the ListView is refreshed
                // either way.
                ShowScrollBar(listViewPrintArea.Handle, 0, 0);
            }
            catch
            { }
            listViewPrintArea.Refresh();
        }
        /// <summary>
        /// 明細書、支払報告書出力対象
        /// </summary>
        private void buttonOK_kubun_Click(object sender, EventArgs e)
        {
            // Writes by row position, so RangeItems must have at least as many slots as there are
            // rows. The button's DialogResult is OK, so the dialog closes after this runs.
            for (int i = 0; i < listViewPrintArea.Items.Count; i++)
            {
                this.RangeItems[i] = listViewPrintArea.Items[i].Checked;
            }
        }

        private void listViewPrintArea_MouseWheel(object sender, MouseEventArgs e)
        {
            try
            {
                // If the returned top index is at or past the item count, the wheel event is
                // marked handled and no further scrolling happens. A failed call or a failed cast
                // is swallowed.
                int TopIndex = SendMessage(listViewPrintArea.Handle, 0x1028, 0, 0);
                if (listViewPrintArea.Items.Count <= TopIndex)
                    (e as HandledMouseEventArgs).Handled = true;
            }
            catch
            { }
        }

        private void listViewPrintArea_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Left and Right arrows are consumed; all other keys keep the control's default
                // behaviour.
                case Keys.Left:
                case Keys.Right:
                    e.Handled = true;
                    break;
                default:
                    break;
            }
        }

        private void listViewPrintArea_MouseClick(object sender, MouseEventArgs e)
        {
            ListView lv = sender as ListView;

            if (e.Button == MouseButtons.Left)
            {
                ListViewHitTestInfo info = (sender as ListView).HitTest(e.Location);
                // A left click on the row text toggles its check. A click on the checkbox only
                // selects and focuses the row, and the toggle itself is left to the control.
                if (info.Location == ListViewHitTestLocations.Label)
                {
                    info.Item.Checked = !(info.Item.Checked);
                }
                else if (info.Location == ListViewHitTestLocations.StateImage)
                {
                    info.Item.Selected = true;
                    info.Item.Focused = true;
                }
            }
        }

        private void listViewPrintArea_MouseDown(object sender, MouseEventArgs e)
        {
            ListView lv = sender as ListView;

            _isItemSelected = false;
            // Records the state only for presses on an area that hit-tests as None.
            if (lv.HitTest(e.Location).Location == ListViewHitTestLocations.None)
            {
                if (lv.SelectedItems.Count > 0)
                {
                    _isItemSelected = true;
                }
            }
        }

        private void listViewPrintArea_MouseUp(object sender, MouseEventArgs e)
        {
            ListView lv = sender as ListView;

            if (lv.HitTest(e.Location).Location == ListViewHitTestLocations.None)
            {
                if (_isItemSelected)
                {
                    // Assumes FocusedItem is non-null whenever _isItemSelected is true. A left
                    // release toggles the check and a right release only reselects the row.
                    lv.FocusedItem.Selected = true;
                    if (e.Button == MouseButtons.Left)
                    {
                        lv.FocusedItem.Checked = !(lv.FocusedItem.Checked);
                    }
                }
            }
        }

        private void listViewPrintArea_Leave(object sender, EventArgs e)
        {
            ListView lv = sender as ListView;

            if (lv.SelectedItems.Count > 0)
            {
                _leaveIdx = lv.SelectedItems[0].Index;
                // Paints the selected row in highlight colours so it stays visible after focus
                // moves away.
                lv.SelectedItems[0].BackColor = SystemColors.Highlight;
                lv.SelectedItems[0].ForeColor = SystemColors.HighlightText;
            }
        }

        private void listViewPrintArea_Enter(object sender, EventArgs e)
        {
            ListView lv = sender as ListView;

            if (_leaveIdx != -1)
            {
                lv.Items[_leaveIdx].Selected = true;
                lv.Items[_leaveIdx].Focused = true;
                // Color.Empty returns the row to the ListView's default colours after the Leave
                // painting.
                lv.Items[_leaveIdx].BackColor = Color.Empty;
                lv.Items[_leaveIdx].ForeColor = Color.Empty;
            }
        }

        private void listViewPrintArea_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Left)
            {
                ListViewHitTestInfo info = (sender as ListView).HitTest(e.Location);
                if (info.Location == ListViewHitTestLocations.StateImage)
                {
                    // A double-click on the checkbox flips Checked once more.
                    info.Item.Checked = !(info.Item.Checked);
                }
            }
        }

        private void buttonSelect_Genhyo_Click(object sender, EventArgs e)
        {
            // With no rows, buttonChecked's text is left unchanged.
            if (listViewPrintArea.Items.Count < 1) return;
            bool check = false;
            foreach (ListViewItem item in listViewPrintArea.Items)
            {
                // Checks only rows whose third column is empty. The three designer sample rows all
                // have text there, so none are checked and the button reads "全選択(&A)".
                if (item.SubItems[2].Text == string.Empty)
                { item.Checked = true; }
                else
                { item.Checked = false; }
                if (item.Checked) check = true;
            }
            // Sets the text so that the next buttonChecked click clears if any row is checked, and
            // selects all otherwise.
            this.buttonChecked.Text = check ? "選択解除(&A)" : "全選択(&A)";
        }

        private void buttonSelect_Teisyutsu_Click(object sender, EventArgs e)
        {
            if (listViewPrintArea.Items.Count < 1) return;
            bool check = false;
            foreach (ListViewItem item in listViewPrintArea.Items)
            {
                // A row is checked only when its second column is exactly "提出" and its third
                // column is empty. This button starts hidden in the designer.
                if (item.SubItems[1].Text == "提出"
                    && item.SubItems[2].Text == string.Empty)
                { item.Checked = true; }
                else
                { item.Checked = false; }
                if (item.Checked) check = true;
            }
            this.buttonChecked.Text = check ? "選択解除(&A)" : "全選択(&A)";
        }

        #region コンポーネントデザイナで生成されたコード
        System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// Creates three sample rows that StringItemsKubun replaces. The SetChildIndex calls at the
        /// end fix the docking order of the ListView, panel1 and ultraGroupBox8.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "社員１２３４５６",
            "甲欄",
            "退職"}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "社員ＡＢＣＤＥＦ",
            "甲欄(年調なし)",
            "配偶者登録あり"}, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "社員",
            "乙欄",
            "退職"}, -1);
            this.buttonCancel_kubun = new Infragistics.Win.Misc.UltraButton();
            this.buttonOK_kubun = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox8 = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonSelect_Teisyutsu = new Infragistics.Win.Misc.UltraButton();
            this.buttonSelect_Genhyo = new Infragistics.Win.Misc.UltraButton();
            this.listViewPrintArea = new System.Windows.Forms.ListView();
            this.columnSyain = new System.Windows.Forms.ColumnHeader();
            this.columnKubun = new System.Windows.Forms.ColumnHeader();
            this.columnBiko = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).BeginInit();
            this.ultraGroupBox8.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(419, 10);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(534, 10);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 78);
            this.panel2.Size = new System.Drawing.Size(651, 40);
            this.panel2.Visible = false;
            // 
            // buttonChecked
            // 
            this.buttonChecked.Location = new System.Drawing.Point(542, 5);
            this.buttonChecked.Text = "全選択";
            // 
            // labelLetter
            // 
            this.labelLetter.Size = new System.Drawing.Size(538, 30);
            // 
            // labelTitle
            // 
            this.labelTitle.Size = new System.Drawing.Size(651, 38);
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.Location = new System.Drawing.Point(0, 331);
            this.ultraGroupBox7.Size = new System.Drawing.Size(651, 50);
            // 
            // listBoxNames
            // 
            this.listBoxNames.Location = new System.Drawing.Point(0, 118);
            this.listBoxNames.Size = new System.Drawing.Size(651, 208);
            // 
            // buttonCancel_kubun
            // 
            this.buttonCancel_kubun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel_kubun.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel_kubun.Location = new System.Drawing.Point(534, 11);
            this.buttonCancel_kubun.Margin = new System.Windows.Forms.Padding(0);
            this.buttonCancel_kubun.Name = "buttonCancel_kubun";
            this.buttonCancel_kubun.Size = new System.Drawing.Size(105, 30);
            this.buttonCancel_kubun.TabIndex = 1;
            this.buttonCancel_kubun.Text = "キャンセル";
            // 
            // buttonOK_kubun
            // 
            this.buttonOK_kubun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK_kubun.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK_kubun.Location = new System.Drawing.Point(419, 11);
            this.buttonOK_kubun.Margin = new System.Windows.Forms.Padding(0);
            this.buttonOK_kubun.Name = "buttonOK_kubun";
            this.buttonOK_kubun.Size = new System.Drawing.Size(105, 30);
            this.buttonOK_kubun.TabIndex = 0;
            this.buttonOK_kubun.Text = "&OK";
            this.buttonOK_kubun.Click += new System.EventHandler(this.buttonOK_kubun_Click);
            // 
            // ultraGroupBox8
            // 
            this.ultraGroupBox8.Controls.Add(this.buttonSelect_Teisyutsu);
            this.ultraGroupBox8.Controls.Add(this.buttonSelect_Genhyo);
            this.ultraGroupBox8.Controls.Add(this.buttonOK_kubun);
            this.ultraGroupBox8.Controls.Add(this.buttonCancel_kubun);
            this.ultraGroupBox8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox8.Location = new System.Drawing.Point(0, 381);
            this.ultraGroupBox8.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBox8.Name = "ultraGroupBox8";
            this.ultraGroupBox8.Size = new System.Drawing.Size(651, 50);
            this.ultraGroupBox8.TabIndex = 0;
            this.ultraGroupBox8.UseAppStyling = false;
            // 
            // buttonSelect_Teisyutsu
            // 
            this.buttonSelect_Teisyutsu.Location = new System.Drawing.Point(132, 10);
            this.buttonSelect_Teisyutsu.Margin = new System.Windows.Forms.Padding(0);
            this.buttonSelect_Teisyutsu.Name = "buttonSelect_Teisyutsu";
            this.buttonSelect_Teisyutsu.Size = new System.Drawing.Size(111, 30);
            this.buttonSelect_Teisyutsu.TabIndex = 4;
            this.buttonSelect_Teisyutsu.Text = "提出者のみ選択";
            this.buttonSelect_Teisyutsu.Visible = false;
            this.buttonSelect_Teisyutsu.Click += new System.EventHandler(this.buttonSelect_Teisyutsu_Click);
            // 
            // buttonSelect_Genhyo
            // 
            this.buttonSelect_Genhyo.Location = new System.Drawing.Point(13, 11);
            this.buttonSelect_Genhyo.Margin = new System.Windows.Forms.Padding(0);
            this.buttonSelect_Genhyo.Name = "buttonSelect_Genhyo";
            this.buttonSelect_Genhyo.Size = new System.Drawing.Size(111, 30);
            this.buttonSelect_Genhyo.TabIndex = 3;
            this.buttonSelect_Genhyo.Text = "在籍者のみ選択";
            this.buttonSelect_Genhyo.Click += new System.EventHandler(this.buttonSelect_Genhyo_Click);
            // 
            // listViewPrintArea
            // 
            this.listViewPrintArea.CheckBoxes = true;
            this.listViewPrintArea.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnSyain,
            this.columnKubun,
            this.columnBiko});
            this.listViewPrintArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewPrintArea.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.listViewPrintArea.FullRowSelect = true;
            this.listViewPrintArea.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            listViewItem1.StateImageIndex = 0;
            listViewItem2.StateImageIndex = 0;
            listViewItem3.StateImageIndex = 0;
            this.listViewPrintArea.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3});
            this.listViewPrintArea.Location = new System.Drawing.Point(0, 78);
            this.listViewPrintArea.MultiSelect = false;
            this.listViewPrintArea.Name = "listViewPrintArea";
            this.listViewPrintArea.Size = new System.Drawing.Size(651, 303);
            this.listViewPrintArea.TabIndex = 5;
            this.listViewPrintArea.UseCompatibleStateImageBehavior = false;
            this.listViewPrintArea.View = System.Windows.Forms.View.Details;
            this.listViewPrintArea.Enter += new System.EventHandler(this.listViewPrintArea_Enter);
            this.listViewPrintArea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewPrintArea_KeyDown);
            this.listViewPrintArea.Layout += new System.Windows.Forms.LayoutEventHandler(this.listViewPrintArea_Layout);
            this.listViewPrintArea.Leave += new System.EventHandler(this.listViewPrintArea_Leave);
            this.listViewPrintArea.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listViewPrintArea_MouseClick);
            this.listViewPrintArea.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewPrintArea_MouseDoubleClick);
            this.listViewPrintArea.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listViewPrintArea_MouseDown);
            this.listViewPrintArea.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listViewPrintArea_MouseUp);
            this.listViewPrintArea.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.listViewPrintArea_MouseWheel);
            // 
            // columnSyain
            // 
            this.columnSyain.Width = 400;
            // 
            // columnKubun
            // 
            this.columnKubun.Width = 148;
            // 
            // columnBiko
            // 
            this.columnBiko.Width = 2000;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.panel1.Controls.Add(this.labelLetter);
            this.panel1.Controls.Add(this.buttonChecked);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 38);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Size = new System.Drawing.Size(651, 40);
            this.panel1.TabIndex = 2;
            // 
            // PrintRangeDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(651, 431);
            this.Controls.Add(this.listViewPrintArea);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ultraGroupBox8);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MinimumSize = new System.Drawing.Size(620, 470);
            this.Name = "PrintRangeDialog";
            this.Load += new System.EventHandler(this.PrintRangeDialog_Load);
            this.Shown += new System.EventHandler(this.PrintRangeDialog_Shown);
            this.Resize += new System.EventHandler(this.PrintRangeDialog_Resize);
            this.Controls.SetChildIndex(this.labelTitle, 0);
            this.Controls.SetChildIndex(this.ultraGroupBox8, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.listViewPrintArea, 0);
            this.Controls.SetChildIndex(this.ultraGroupBox7, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.listBoxNames, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).EndInit();
            this.ultraGroupBox8.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
