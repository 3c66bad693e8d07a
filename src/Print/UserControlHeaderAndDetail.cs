/*
 * Header variant that adds a condition button. The button opens FormSyainPrintDetailSetting
 * modally over the same grid, with the dialog's DataManager, PrintRangeDetailSetting and print
 * action.
 */
using System;
using System.Windows.Forms;

using Infragistics.Win.UltraWinListView;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hotei37.Print
{
    // 【人別印刷設定】を持つヘッダ
    public partial class UserControlHeaderAndDetail : UserControlHeader
    {

        //// 内部プロパティ
        // データマネージャ
        private DataManager dataManager = null;
        // 印刷条件
        private PrintRangeDetailSetting printRangeDetailSetting = null;



        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dgvTarget_">参照するデータグリッド</param>
        /// <param name="printAction_">印刷／出力処理</param>
        /// <param name="dataManager_">データマネージャ</param>
        /// <param name="printRangeDetailSetting_ ">印刷条件</param>
        public UserControlHeaderAndDetail(HoteiDataGridView dgvTarget_, System.Drawing.Printing.PrintAction printAction_, DataManager dataManager_, PrintRangeDetailSetting printRangeDetailSetting_) : base(dgvTarget_, printAction_)
        {
            // The base constructor has already stored the grid and print action and adjusted the
            // prompt; this call adds the detail button.
            InitializeComponent();
            this.dataManager = dataManager_;
            this.printRangeDetailSetting = printRangeDetailSetting_;
        }



        /// <summary>
        /// 人別印刷設定
        /// </summary>
        private void ultraButtonDetail_Click(object sender, EventArgs e)
        {

            // The same PrintRangeDetailSetting instance the dialog holds is passed in, and the
            // form is disposed when the modal call returns.
            using (FormSyainPrintDetailSetting f = new FormSyainPrintDetailSetting(this.dataManager, this.dgvTarget, this.printRangeDetailSetting, this.printAction))
            {
                f.ShowDialog(this);
            }

        }

    }

}
