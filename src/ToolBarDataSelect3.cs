/*
 * Navigation toolbar tied to a FormMDIBaseHotei. Initialize stores the form, hooks its grid's
 * CellEnter event and rescales positions when the DPI is not 96. Whenever the grid's current cell
 * changes, First/Prev and Next/Last are enabled or disabled from the row index. Each button
 * handler passes its click to the matching ToolBarExecute method on the form, wrapped in
 * HoteiUtility.StartButtonClick and EndButtonClick.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Hotei37
{
    public partial class ToolBarDataSelect3 : UserControl
    {
        #region utility functions
        /// <summary>
        /// Call once per instance, because each call adds another CellEnter subscription on the
        /// form's dataGridView1. The given form replaces the FormMDIBaseHotei created when the
        /// field is initialised.
        /// </summary>
        public void Initialize(FormMDIBaseHotei mdi_)
        {
            this.MdiBaseHotei = mdi_;

            this.MdiBaseHotei.dataGridView1.CellEnter += new DataGridViewCellEventHandler(this.dataGridView1_CellEnter);

            if (Graphics.FromHwnd(((Form)mdi_).Handle).DpiX!=96)
            {
                this.SuspendLayout();

                // Only X goes through AdjustDPI with the form's handle; Y keeps its designer
                // value.
                this.buttonFirst.Location = new System.Drawing.Point(Lambda.Utility.AdjustDPI(((Form)mdi_).Handle, this.buttonFirst.Location.X), this.buttonFirst.Location.Y);
                this.buttonPrev.Location = new System.Drawing.Point(Lambda.Utility.AdjustDPI(((Form)mdi_).Handle, this.buttonPrev.Location.X), this.buttonPrev.Location.Y);
                this.comboBoxKobetu.Location = new System.Drawing.Point(Lambda.Utility.AdjustDPI(((Form)mdi_).Handle, this.comboBoxKobetu.Location.X), this.comboBoxKobetu.Location.Y);
                // The combo box has a fixed size while the buttons are AutoSize, so it also has
                // its width scaled.
                this.comboBoxKobetu.Width = Lambda.Utility.AdjustDPI(((Form)mdi_).Handle, this.comboBoxKobetu.Width);
                this.buttonNext.Location = new System.Drawing.Point(Lambda.Utility.AdjustDPI(((Form)mdi_).Handle, this.buttonNext.Location.X), this.buttonNext.Location.Y);
                this.buttonLast.Location = new System.Drawing.Point(Lambda.Utility.AdjustDPI(((Form)mdi_).Handle, this.buttonLast.Location.X), this.buttonLast.Location.Y);
                this.buttonList.Location = new System.Drawing.Point(Lambda.Utility.AdjustDPI(((Form)mdi_).Handle, this.buttonList.Location.X), this.buttonList.Location.Y);
                this.buttonTeisyutu.Location = new System.Drawing.Point(Lambda.Utility.AdjustDPI(((Form)mdi_).Handle, this.buttonTeisyutu.Location.X), this.buttonTeisyutu.Location.Y);
                this.buttonSerach.Location = new System.Drawing.Point(Lambda.Utility.AdjustDPI(((Form)mdi_).Handle, this.buttonSerach.Location.X), this.buttonSerach.Location.Y);
                this.buttonSyain.Location = new System.Drawing.Point(Lambda.Utility.AdjustDPI(((Form)mdi_).Handle, this.buttonSyain.Location.X), this.buttonSyain.Location.Y);

                this.ResumeLayout();
            }
        }
        #endregion
        public ToolBarDataSelect3(){ InitializeComponent(); }
        #region private events

        #region ToolBar
        /// <summary>
        /// With RowCount 5, row 0 disables First/Prev and enables Next/Last, row 2 enables all
        /// four, and row 4 disables Next/Last. A RowCount of 0 or 1 disables all four.
        /// </summary>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception, such as a null CurrentCell, leaves the buttons in their previous
            // state.
            try{
                int row = this.MdiBaseHotei.dataGridView1.CurrentCell.RowIndex;

                bool nulldata = this.MdiBaseHotei.dataGridView1.RowCount <= 1;
                // isFirst is true when a row exists before the current one, so moving back is
                // possible.
                bool isFirst = !nulldata && row != 0;
                // isLast is true when a row follows the current one, so moving forward is
                // possible.
                bool isLast = !nulldata && row < this.MdiBaseHotei.dataGridView1.RowCount - 1;

                this.buttonFirst.Enabled = isFirst;
                this.buttonPrev.Enabled = isFirst;
                this.buttonNext.Enabled = isLast;
                this.buttonLast.Enabled = isLast;
            }catch{}
        }

        /// <summary>
        /// The button field, not sender, goes to Start/EndButtonClick, so this works whatever
        /// sender a caller passes; sender and e are forwarded unchanged to the form.
        /// </summary>
        public void buttonFirst_Click(object sender, EventArgs e)
        {
            try
            {
                // A hidden button returns before StartButtonClick and so also skips
                // EndButtonClick, which keeps the two calls paired.
                if(!this.buttonFirst.Visible)return;

                HoteiUtility.StartButtonClick((Button)buttonFirst);
                this.MdiBaseHotei.ToolBarExecuteFirst(sender, e);
            }
            catch{}

            // Runs after the try even if ToolBarExecuteFirst throws, because the catch discards
            // the exception.
            HoteiUtility.EndButtonClick((Button)buttonFirst);
        }
        /// <summary>
        /// Follows the same pattern as buttonFirst_Click but forwards to ToolBarExecutePrev.
        /// </summary>
        public void buttonPrev_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.buttonPrev.Visible) return;

                HoteiUtility.StartButtonClick((Button)buttonPrev);
                this.MdiBaseHotei.ToolBarExecutePrev(sender, e);
            }
            catch { }

            HoteiUtility.EndButtonClick((Button)buttonPrev);
        }
        /// <summary>
        /// Follows the same pattern, forwarding to ToolBarExecuteNext.
        /// </summary>
        public void buttonNext_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.buttonNext.Visible) return;

                HoteiUtility.StartButtonClick((Button)buttonNext);
                this.MdiBaseHotei.ToolBarExecuteNext(sender, e);
            }
            catch { }

            HoteiUtility.EndButtonClick((Button)buttonNext);
        }
        public void buttonLast_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.buttonLast.Visible) return;

                HoteiUtility.StartButtonClick((Button)buttonLast);
                this.MdiBaseHotei.ToolBarExecuteLast(sender, e);
            }
            catch { }

            HoteiUtility.EndButtonClick((Button)buttonLast);
        }
        public void buttonList_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.buttonList.Visible) return;

                HoteiUtility.StartButtonClick((Button)buttonList);
                this.MdiBaseHotei.ToolBarExecuteList(sender, e);
            }
            catch { }

            HoteiUtility.EndButtonClick((Button)buttonList);
        }

        /// <summary>
        /// Follows the same pattern, forwarding to ToolBarExecuteEmployeeSerch.
        /// </summary>
        public void buttonSerach_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.buttonSerach.Visible) return;

                HoteiUtility.StartButtonClick((Button)buttonSerach);
                this.MdiBaseHotei.ToolBarExecuteEmployeeSerch(sender, e);
            }
            catch { }

            HoteiUtility.EndButtonClick((Button)buttonSerach);
        }

        /// <summary>
        /// Follows the same pattern, forwarding to ToolBarExecuteTeisyutuKubun.
        /// </summary>
        public void buttonTeisyutu_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.buttonTeisyutu.Visible) return;

                HoteiUtility.StartButtonClick((Button)buttonTeisyutu);
                this.MdiBaseHotei.ToolBarExecuteTeisyutuKubun(sender, e);
            }
            catch { }

            HoteiUtility.EndButtonClick((Button)buttonTeisyutu);
        }

        public void buttonSyain_Click(object sender, EventArgs e)
        {
         
        }
        #endregion

        #endregion
    }
}
