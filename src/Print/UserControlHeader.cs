/*
 * Header strip above the selection grid that holds a select-all toggle. It keeps the grid and
 * print action it was given. The toggle sets the SelectCheck cell of every enabled row.
 * ShowInitialPanel picks the starting label from the owning HoteiPrintRangeDialog2's RangeItems.
 */
using System;
using System.Windows.Forms;

using Infragistics.Win.UltraWinListView;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hotei37.Print
{
    // ヘッダ
    public partial class UserControlHeader : UserControl
    {

        //// 内部プロパティ
        // 参照するデータグリッド
        protected HoteiDataGridView dgvTarget;
        // 印刷／出力処理
        protected System.Drawing.Printing.PrintAction printAction;



        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserControlHeader()
        {
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dgvTarget_">参照するデータグリッド</param>
        /// <param name="printAction_">印刷／出力処理</param>
        public UserControlHeader(HoteiDataGridView dgvTarget_, System.Drawing.Printing.PrintAction printAction_)
        {
            InitializeComponent();
            this.dgvTarget = dgvTarget_;
            this.printAction = printAction_;

            if (printAction_ != System.Drawing.Printing.PrintAction.PrintToFile)
            {
                // For printing rather than file output, the prompt says 印刷 instead of 出力.
                this.labelLetter.Text = this.labelLetter.Text.Replace("出力", "印刷");
            }
        }



        /// <summary>
        /// 初期画面表示
        /// </summary>
        public void ShowInitialPanel()
        {
            // The label starts as 選択解除(&A) if any RangeItems entry is true, otherwise 全選択(&A).
            // When the control is not inside a HoteiPrintRangeDialog2, it stays 全選択(&A).
            bool bCheck = false;
            HoteiPrintRangeDialog2 hotei = this.ParentForm as HoteiPrintRangeDialog2;
            if(hotei != null)
            {
                foreach (bool bItem in hotei.RangeItems)
                {
                    if (bItem)
                    {
                        bCheck = true;
                        break;
                    }
                }
            }

            this.buttonSelectAll.Text = bCheck ? "選択解除(&A)" : "全選択(&A)";

        }



        /// <summary>
        /// 全選択ボタン
        /// </summary>
        private void buttonSelectAll_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            DataGridViewCell before = null;
            try
            {
                // Clearing the current cell ends any edit in progress, so a checkbox being edited
                // also takes the new value. The cell is restored afterwards only if the grid had
                // focus.
                if (this.dgvTarget.Focused && this.dgvTarget.CurrentCell != null)
                {
                    before = this.dgvTarget.CurrentCell;
                    this.dgvTarget.CurrentCell = null;
                }

                this.dgvTarget.SuspendLayout();

                bool bCheck = this.buttonSelectAll.Text == "全選択(&A)";
                foreach (DataGridViewRow row in this.dgvTarget.Rows)
                {
                    // Rows whose SelectCheck cell is disabled keep their value, and the cast
                    // requires that column to use DataGridViewDisableCheckBoxCell.
                    if (((DataGridViewDisableCheckBoxCell)row.Cells["SelectCheck"]).EnabledCell)
                    {
                        row.Cells["SelectCheck"].Value = bCheck;
                    }
                }

                this.buttonSelectAll.Text = bCheck ? "選択解除(&A)" : "全選択(&A)";

                if (before != null)
                {
                    this.dgvTarget.Focus();
                    this.dgvTarget.CurrentCell = before;
                }

            }
            finally
            {
                // Runs even on failure, so grid layout and the cursor are always restored.
                this.dgvTarget.ResumeLayout();
                this.Cursor = Cursors.Default;
            }

        }

    }

}
