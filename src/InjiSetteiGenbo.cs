/*
 * Shows three groups of radio buttons for the withholding ledger print options and maps them to
 * and from integer codes in the shared HoteiSetting.PrintOption, reached through the ConfigManager
 * instance. SetteiLoad stores the parent InjiControl and checks buttons from the stored codes.
 * SetteiSave writes the codes back and copies the config into user data. The birth-date choice is
 * synced both ways: ChangeSeinengappi sets it from outside, and the first button's handler reports
 * it to the parent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// 印刷設定[源泉徴収簿]UserControl実装クラス
    /// </summary>
    public partial class InjiSetteiGenbo : UserControl
    {
        //==============================================================
        //------------------------------
        // メンバ変数
        //------------------------------
        //==============================================================
        /// <summary>印刷設定画面画面</summary>
        private InjiControl injiControl;

        //==============================================================
        //------------------------------
        // C#固有自動生成コード
        //------------------------------
        //==============================================================
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InjiSetteiGenbo()
        {
            InitializeComponent();

            // The group boxes have transparent backgrounds, so they show this color.
            this.BackColor = System.Drawing.SystemColors.Control;
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="injiControl_">印刷設定画面画面</param>
        public void SetteiLoad(InjiControl injiControl_)
        {
            try
            {
                // Stored before any button is checked, so when loading checks a SEINENGAPPI
                // button, the CheckedChanged handler can already forward the value to injiControl.
                injiControl = injiControl_;

                MahoujinCommon2.HoteiSetting hoteiSeting = Lambda.ConfigManager.GetInstance().Setting.HoteiSetting;

                // Any nonzero code selects the second button; for example, both 1 and 5 select it.
                if (hoteiSeting.PrintOption.GensenTokushin == 0)
                {
                    radioButtonGENSENTOKUSHIN_1.Checked = true;
                }
                else
                {
                    radioButtonGENSENTOKUSHIN_2.Checked = true;
                }
                // Codes 0 and 1 select the first two buttons; any other value, including a
                // negative one, selects "無し".
                if (hoteiSeting.PrintOption.SeiriNumber == 0)
                {
                    radioButtonSEIRINUMBER_1.Checked = true;
                }
                else if (hoteiSeting.PrintOption.SeiriNumber == 1)
                {
                    radioButtonSEIRINUMBER_2.Checked = true;
                }
                else
                {
                    radioButtonSEIRINUMBER_3.Checked = true;
                }
                if (hoteiSeting.PrintOption.Seinengappi == 0)
                {
                    radioButtonSEINENGAPPI_1.Checked = true;
                }
                else
                {
                    radioButtonSEINENGAPPI_2.Checked = true;
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Nothing is written when D.IsReadOnly, so the shared setting keeps its current values.
        /// </summary>
        public void SetteiSave(Hand.Fendevio.Lambda.DataManager D)
        {
            try
            {
                if (!D.IsReadOnly) 
                {
                    MahoujinCommon2.HoteiSetting hoteiSetting = Hand.Fendevio.Lambda.ConfigManager.GetInstance().Setting.HoteiSetting;

                    // Only 0 or 1 is written, so a stored 5 becomes 1 after a load and save.
                    hoteiSetting.PrintOption.GensenTokushin = radioButtonGENSENTOKUSHIN_1.Checked ? 0 : 1;
                    if (radioButtonSEIRINUMBER_1.Checked)
                    {
                        hoteiSetting.PrintOption.SeiriNumber = 0;
                    }
                    else if (radioButtonSEIRINUMBER_2.Checked)
                    {
                        hoteiSetting.PrintOption.SeiriNumber = 1;
                    }
                    else
                    {
                        hoteiSetting.PrintOption.SeiriNumber = 2;
                    }

                    hoteiSetting.PrintOption.Seinengappi = radioButtonSEINENGAPPI_1.Checked ? 0 : 1;

                    // Runs after all three codes are set, so user data gets them together.
                    HoteiUtility.SetConfigToUserData(D);
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Checking either button changes the first button's state, which raises its handler and
        /// reports the value back to injiControl.
        /// </summary>
        public void ChangeSeinengappi(int value_)
        {
            if (value_ == 0)
            {
                this.radioButtonSEINENGAPPI_1.Checked = true;
            }
            else
            {
                this.radioButtonSEINENGAPPI_2.Checked = true;
            }
        }

        private void radioButtonSEINENGAPPI_1_CheckedChanged(object sender, EventArgs e)
        {
            // Skips events raised before SetteiLoad has stored the parent.
            if (injiControl != null)
            {
                injiControl.ChangeSeinengappi(this.radioButtonSEINENGAPPI_1.Checked ? 0 : 1);
            }
        }

    }
}
