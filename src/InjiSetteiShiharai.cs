/*
 * Edits the payment-record print layout and the cut-guide option held in the global
 * HoteiSetting.PrintOption, and keeps the guide choice in step with an InjiControl. SetteiLoad
 * must run first to store that InjiControl. After that, each flip of the guide buttons is
 * forwarded to it, and ChangeGuid lets it push a value back. SetteiSave persists the choices
 * through a DataManager.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.MahoujinCommon2;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37 {
    public partial class InjiSetteiShiharai : UserControl {
        public InjiSetteiShiharai() {
            InitializeComponent();

            // 画面レイアウト設定
            this.BackColor = System.Drawing.SystemColors.Control;
        }

        public void SetteiLoad(InjiControl injiControl_) {
            try {
                // This is stored before the guide buttons are set below, so a loaded value that
                // changes the selection is already forwarded to injiControl.
                injiControl = injiControl_;

                HoteiSetting hoteiSetting = ConfigManager.GetInstance().Setting.HoteiSetting;
                // 支払調書の印刷方法
                switch( hoteiSetting.PrintOption.Hitokumi ) {
                    case 0: {
                        this.radioButton4MAI_1.Checked = true;
                        break;
                    }
                    case 1: {
                        this.radioButton4MAI_2.Checked = true;
                        break;
                    }
                    default: {
                        this.radioButton4MAI_3.Checked = true;
                        break;
                    }
                }
                // 切り離しガイドの印刷
                if( hoteiSetting.PrintOption.Guid == 0 ) {
                    this.radioButtonGUID_1.Checked = true;
                }
                else {
                    this.radioButtonGUID_2.Checked = true;
                }

            }
            catch {
            }
        }

        /// <summary>
        /// The whole save is skipped when D is read-only, and exceptions are swallowed. The layout
        /// is saved as 0, 1 or 2, the same encoding Get4MAIChecked returns.
        /// </summary>
        public void SetteiSave( DataManager D ) {
            try {
                // 読み取り専用では処理しない
                if( !D.IsReadOnly ) {
                    HoteiSetting hoteiSetting = ConfigManager.GetInstance().Setting.HoteiSetting;
                    // 支払調書の印刷方法
                    if( this.radioButton4MAI_1.Checked ) hoteiSetting.PrintOption.Hitokumi = 0;
                    else if( this.radioButton4MAI_2.Checked ) hoteiSetting.PrintOption.Hitokumi = 1;
                    else hoteiSetting.PrintOption.Hitokumi = 2;
                    // 切り離しガイドの印刷
                    hoteiSetting.PrintOption.Guid = this.radioButtonGUID_1.Checked ? 0 : 1;

                    // データベースへ保存
                    HoteiUtility.SetConfigToUserData( D );
                }
            }
            catch {
            }
        }

        /// <summary>
        /// 切り離しガイド印刷の値をセットする
        /// </summary>
        /// <param name="value_"></param>
        public void ChangeGuid( int value_ ) {
            // If this changes the selection, the CheckedChanged handler fires and reports the
            // value back to injiControl.
            if( value_ == 0 ) {
                this.radioButtonGUID_1.Checked = true;
            }
            else {
                this.radioButtonGUID_2.Checked = true;
            }
        }

        /// <summary>
        /// Checking either guide button unchecks the other, so this handler on the first button
        /// alone sees every change. Before SetteiLoad, injiControl is null and nothing is
        /// forwarded.
        /// </summary>
        private void radioButtonGUID_1_CheckedChanged( object sender, EventArgs e ) {
            this.injiControl?.ChangeGuid( this.radioButtonGUID_1.Checked ? 0 : 1 );
        }

        /// <summary>
        /// This reads the layout without touching the settings. It returns 0 when neither the
        /// second nor the third button is checked, including when no button is checked.
        /// </summary>
        public int Get4MAIChecked() {
            if( this.radioButton4MAI_2.Checked ) {
                return 1;
            }
            else if( this.radioButton4MAI_3.Checked ) {
                return 2;
            }
            else return 0;

        }
    }
}
