// The page-turn toolbar of the payment-record detail screen (Table_GOTRAN_1), which the first commit
// names and does not hold: previous / next page buttons and the page label, laid out like the
// other ToolBarDataSelect bars.
namespace Hand.Fendevio.Hotei37
{
    using System;
    using System.Windows.Forms;
    using Lambda = Hand.Fendevio.Lambda;

    public partial class ToolBarDataSelect6 : UserControl
    {
        private Lambda.FormMDIBase MDI;
        public Button buttonPrev;
        public Button buttonNext;
        public Label label1;

        public ToolBarDataSelect6()
        {
            this.buttonPrev = new Button { Location = new System.Drawing.Point(6, 7), Size = new System.Drawing.Size(90, 22), Text = "前へ", TabStop = false };
            this.label1 = new Label { Location = new System.Drawing.Point(102, 11), AutoSize = true, Text = "" };
            this.buttonNext = new Button { Location = new System.Drawing.Point(160, 7), Size = new System.Drawing.Size(90, 22), Text = "次へ", TabStop = false };
            this.buttonPrev.Click += (s, e) => { if (MDI != null) MDI.PagePrev(); };
            this.buttonNext.Click += (s, e) => { if (MDI != null) MDI.PageNext(); };
            this.Controls.AddRange(new Control[] { this.buttonPrev, this.label1, this.buttonNext });
            this.Size = new System.Drawing.Size(260, 36);
        }

        public void Initialize(Lambda.FormMDIBase mdi_)
        {
            this.MDI = mdi_;
        }
    }
}
