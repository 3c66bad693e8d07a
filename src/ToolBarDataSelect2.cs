/*
 * Toolbar whose two working buttons pass clicks to the MDI form given to Initialize, cast to
 * Table_GOTRAN_0. Initialize must run before any click, because the handlers read the stored form
 * reference. Each handler wraps its call in HoteiUtility.StartButtonClick and EndButtonClick.
 */
namespace Hand.Fendevio.Hotei37
{
    using System;
    using Lambda = Hand.Fendevio.Lambda;
    using System.Windows.Forms;
    using System.Drawing;

    public partial class ToolBarDataSelect2 : UserControl
    {
        /// <summary>
        /// Set only by Initialize and null until then, so a click before that throws inside the try
        /// and the form method is never reached.
        /// </summary>
        private Lambda.FormMDIBase MDI;

        public ToolBarDataSelect2()
        {
            InitializeComponent();
        }
        public void Initialize(Lambda.FormMDIBase mdi_)
        {
            this.MDI = mdi_;

            // Positions are adjusted only when the MDI form's horizontal DPI is not 96; at 96 the
            // designer positions are kept.
            if (Graphics.FromHwnd(((Form)mdi_).Handle).DpiX!=96)
            {
                this.SuspendLayout();

                // Only X goes through AdjustDPI with the form's handle; Y keeps its designer
                // value.
                this.buttonItininbetu.Location = new System.Drawing.Point(Lambda.Utility.AdjustDPI(((Form)mdi_).Handle, this.buttonItininbetu.Location.X), this.buttonItininbetu.Location.Y);

                this.buttonSort.Location = new System.Drawing.Point(Lambda.Utility.AdjustDPI(((Form)mdi_).Handle, this.buttonSort.Location.X), this.buttonSort.Location.Y);

                this.buttonKJUKYU.Location = new System.Drawing.Point(Lambda.Utility.AdjustDPI(((Form)mdi_).Handle, this.buttonKJUKYU.Location.X), this.buttonKJUKYU.Location.Y);
                this.buttonHOUSYU.Location = new System.Drawing.Point(Lambda.Utility.AdjustDPI(((Form)mdi_).Handle, this.buttonHOUSYU.Location.X), this.buttonHOUSYU.Location.Y);

                this.ResumeLayout();
            }
        }

        private void buttonItininbetu_Click(object sender, System.EventArgs e)
        {
            try
            {
                // sender must be the clicked Button, because it is cast here and again for
                // EndButtonClick, which runs after the try even when the form call throws.
                HoteiUtility.StartButtonClick((Button)sender);
                ((Table_GOTRAN_0)this.MDI).ItininBetuNyuryoku();
            }
            catch { }

            HoteiUtility.EndButtonClick((Button)sender);
        }

        private void buttonSort_Click(object sender, System.EventArgs e)
        {
            try
            {
                HoteiUtility.StartButtonClick((Button)sender);
                ((Table_GOTRAN_0)this.MDI).Sort();
            }
            catch { }

            HoteiUtility.EndButtonClick((Button)sender);
        }
        private void buttonKJUKYU_Click(object sender, System.EventArgs e)
        {
        }

        private void buttonHOUSYU_Click(object sender, System.EventArgs e)
        {
        }
    }
}
