/*
 * Shows the list-printing options shared by all office data as paired radio buttons and moves them
 * to and from the global HoteiSetting.PrintOption. SetteiLoad fills the buttons from the settings.
 * SetteiSave writes each pair back as 0 or 1 and then persists the configuration through the given
 * DataManager.
 */
using System.Windows.Forms;
using Hand.Fendevio.MahoujinCommon2;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37 {
    public partial class InjiSetteiIchiran : UserControl {
        /// <summary>
        /// The designer makes the group boxes transparent, so the control-colored background set
        /// after InitializeComponent shows through them.
        /// </summary>
        public InjiSetteiIchiran() {
            InitializeComponent();

            // 画面レイアウト設定
            this.BackColor = System.Drawing.SystemColors.Control;
        }

        /// <summary>
        /// A stored value of 0 selects the first button of its pair and any other value selects the
        /// second. A value such as 5 therefore loads as the second option and is later saved back
        /// as 1. Any exception is swallowed, and buttons already set stay as they are.
        /// </summary>
        public void SetteiLoad() {
            try {
                HoteiSetting hoteiSetting = ConfigManager.GetInstance().Setting.HoteiSetting;
                // 印刷対象
                if( hoteiSetting.PrintOption.ItiranPrintTarget == 0 ) {
                    this.radioButtonICHIRAN_1.Checked = true;
                }
                else {
                    this.radioButtonICHIRAN_2.Checked = true;
                }
                // 社員情報一覧表印刷順序
                if( hoteiSetting.PrintOption.SyainPrintSort == 0 ) {
                    this.radioButtonSYAIN_PRINTSORT_1.Checked = true;
                }
                else {
                    this.radioButtonSYAIN_PRINTSORT_2.Checked = true;
                }
                // 退職所得
                if( hoteiSetting.PrintOption.TaishokuIchiran == 0 ) {
                    this.radioButtonTAISHOKUICHIRAN_1.Checked = true;
                }
                else {
                    this.radioButtonTAISHOKUICHIRAN_2.Checked = true;
                }
                // 支払明細
                if( hoteiSetting.PrintOption.ShiharaigotoIchiran == 0 ) {
                    this.radioButtonSHIHARAIGOTOICHIRAN_1.Checked = true;
                }
                else {
                    this.radioButtonSHIHARAIGOTOICHIRAN_2.Checked = true;
                }

            }
            catch {
            }
        }

        /// <summary>
        /// Nothing happens when D is read-only, and the in-memory settings stay unchanged as well.
        /// A checked first button stores 0, otherwise 1, and exceptions are swallowed.
        /// </summary>
        public void SetteiSave( DataManager D ) {
            try {
                // 読み取り専用では処理しない
                if( !D.IsReadOnly ) {
                    HoteiSetting hoteiSetting = ConfigManager.GetInstance().Setting.HoteiSetting;
                    // 印刷対象
                    hoteiSetting.PrintOption.ItiranPrintTarget = this.radioButtonICHIRAN_1.Checked ? 0 : 1;
                    // 社員情報一覧表印刷順序
                    hoteiSetting.PrintOption.SyainPrintSort = this.radioButtonSYAIN_PRINTSORT_1.Checked ? 0 : 1;
                    // 退職所得
                    hoteiSetting.PrintOption.TaishokuIchiran = this.radioButtonTAISHOKUICHIRAN_1.Checked ? 0 : 1;
                    // 支払明細
                    hoteiSetting.PrintOption.ShiharaigotoIchiran = this.radioButtonSHIHARAIGOTOICHIRAN_1.Checked ? 0 : 1;

                    // データベースへ保存
                    HoteiUtility.SetConfigToUserData( D );
                }
            }
            catch {
            }
        }
    }
}
