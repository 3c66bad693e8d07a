/*
 * A name-list range dialog built on HandPrintRangeDialog that enables the check-all button once
 * items are supplied and makes that button toggle every list entry.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Hand.Fendevio.Hotei37.Print
{
    using Lambda.Print;

    public partial class HoteiPrintRangeDialogAtena : HandPrintRangeDialog
    {

        public ArrayList StringItems
        {
            set
            {
                base.StringItems = value;
                this.buttonChecked.Enabled = true;
            }
        }


        #region メソッド(public, protected)

        // ----- コンストラクタ -----

        public HoteiPrintRangeDialogAtena()
        {
            //デザイン用コンストラクタ
            InitializeComponent();
        }

        // ----- 画面制御 -----

        protected override void buttonChecked_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The label decides the direction. 全選択(&A) checks every item and flips the label
                // to 選択解除(&A); any other text unchecks all and flips it back. The comparison
                // relies on Load having appended (&A).
                bool check = (this.buttonChecked.Text == "全選択(&A)") ? true : false;
                for (int i = 0; i < this.listBoxNames.Items.Count; i++)
                {
                    this.listBoxNames.SetItemChecked(i, check);
                }
                this.buttonChecked.Text = (check) ? "選択解除(&A)" : "全選択(&A)";
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }
        #endregion

        private void HoteiPrintRangeDialogAtena_Load(object sender, EventArgs e)
        {
            // Appends the access-key suffix that buttonChecked_Click compares against.
            this.buttonChecked.Text += "(&A)";
        }

    }
}
