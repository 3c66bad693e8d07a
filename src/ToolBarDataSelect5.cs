/*
 * Toolbar whose Close and Preview buttons call End and Preview on the MDI form given to
 * Initialize, cast to Table_GOTRAN_1. The label and combo box are only repositioned here.
 */
namespace Hand.Fendevio.Hotei37
{
    using System;
    using Lambda = Hand.Fendevio.Lambda;
    using System.Windows.Forms;
    using System.Drawing;

    public partial class ToolBarDataSelect5 : UserControl
    {
        /// <summary>
        /// Null until Initialize runs, so a click before then throws inside the try and End or
        /// Preview is not reached.
        /// </summary>
        private Lambda.FormMDIBase MDI;
        public ToolBarDataSelect5()
        {
            InitializeComponent();
        }
        public void Initialize(Lambda.FormMDIBase mdi_)
        {
            this.MDI = mdi_;

            // At 96 DPI the designer layout is kept. Otherwise each X position and the combo box
            // width go through AdjustDPI, and Y positions stay the same.
            if (Graphics.FromHwnd(((Form)mdi_).Handle).DpiX!=96)
            {
                this.SuspendLayout();

                this.buttonClose.Location = new System.Drawing.Point(Lambda.Utility.AdjustDPI(((Form)mdi_).Handle, this.buttonClose.Location.X), this.buttonClose.Location.Y);
                this.buttonPreview.Location = new System.Drawing.Point(Lambda.Utility.AdjustDPI(((Form)mdi_).Handle, this.buttonPreview.Location.X), this.buttonPreview.Location.Y);
                this.labelShiharai.Location = new System.Drawing.Point(Lambda.Utility.AdjustDPI(((Form)mdi_).Handle, this.labelShiharai.Location.X), this.labelShiharai.Location.Y);
                this.comboBox1.Location = new System.Drawing.Point(Lambda.Utility.AdjustDPI(((Form)mdi_).Handle, this.comboBox1.Location.X), this.comboBox1.Location.Y);
                this.comboBox1.Width = Lambda.Utility.AdjustDPI(((Form)mdi_).Handle, this.comboBox1.Width);
                this.ResumeLayout();
            }
        }

        private void buttonClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                // sender must be a Button, because it is cast here and again for EndButtonClick,
                // which runs after the try even when End throws.
                HoteiUtility.StartButtonClick((Button)sender);
                ((Table_GOTRAN_1)this.MDI).End();
            }
            catch { }

            HoteiUtility.EndButtonClick((Button)sender);
        }

        private void buttonPreview_Click(object sender, System.EventArgs e)
        {
            try
            {
                HoteiUtility.StartButtonClick((Button)sender);
                ((Table_GOTRAN_1)this.MDI).Preview();
            }
            catch { }

            HoteiUtility.EndButtonClick((Button)sender);
        }
    }
}
