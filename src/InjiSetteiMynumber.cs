/*
 * A settings panel that moves stored integer print options between a DataManager and its radio
 * buttons and combo boxes. SetteiLoad copies values into the controls and enables one of three
 * combo boxes by the configured Hitokumi value. SetteiSave writes back only changed values,
 * marking the data modified. SetteiHitokumi re-applies the enabling rule from a passed value.
 */
using System.Windows.Forms;

using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.MahoujinCommon2;

namespace Hand.Fendevio.Hotei37 {
	/// <summary>
	/// 印刷設定マイナンバー制御クラス
	/// </summary>
	public partial class InjiSetteiMynumber : UserControl {
		#region 初期化

		//**************************************************
		// コンストラクタ
		//**************************************************
		public InjiSetteiMynumber() {
			this.InitializeComponent();
			this.BackColor = System.Drawing.SystemColors.Control;
		}
		#endregion 初期化
                #region データの読込と保存
		/// <summary>
		/// データの読込
		/// </summary>
		/// <param name="D">データ管理クラス</param>
		public void SetteiLoad(DataManager D) {
			// Any exception ends the load silently, so the controls after the failing step keep
			// whatever state they had.
			try {
				// Stored values 0, 1 and 2 check the first, second and third button; any other
				// value matches no case and leaves the group unchanged.
				switch(D[HoteiUtility.PRINT12].I) {
					case 0: radioButtonMASKGENSEN_1.Checked = true; break;
					case 1: radioButtonMASKGENSEN_2.Checked = true; break;
					case 2: radioButtonMASKGENSEN_3.Checked = true; break;
				}
				switch(D[HoteiUtility.PRINT13].I) {
					case 0: radioButtonMASKFUYOSHIHARAI_1.Checked = true; break;
					case 1: radioButtonMASKFUYOSHIHARAI_2.Checked = true; break;
					case 2: radioButtonMASKFUYOSHIHARAI_3.Checked = true; break;
				}
				switch(D[HoteiUtility.PRINT14].I) {
					case 0: radioButtonMASKFUYOSHAIN_1.Checked = true; break;
					case 1: radioButtonMASKFUYOSHAIN_2.Checked = true; break;
					case 2: radioButtonMASKFUYOSHAIN_3.Checked = true; break;
				}
				// Hitokumi 0 enables only the four-sheet combo, 1 only the two-sheet, 2 only the
				// one-sheet; any other value disables all three.
				HoteiSetting S = ConfigManager.GetInstance().Setting.HoteiSetting;

				// The stored value is used directly as the index. An index past the item count
				// throws, and the catch then skips every later setting.
				comboBoxHAITOU4INJI.SelectedIndex = D[HoteiUtility.PRINT15].I;
				comboBoxHAITOU4INJI.Enabled       = S.PrintOption.Hitokumi == 0;
				label6.Enabled                    = S.PrintOption.Hitokumi == 0;
				comboBoxHAITOU2INJI.SelectedIndex = D[HoteiUtility.PRINT16].I;
				comboBoxHAITOU2INJI.Enabled       = S.PrintOption.Hitokumi == 1;
				label7.Enabled                    = S.PrintOption.Hitokumi == 1;
				comboBoxHAITOU1INJI.SelectedIndex = D[HoteiUtility.PRINT17].I;
				comboBoxHAITOU1INJI.Enabled       = S.PrintOption.Hitokumi == 2;
				label8.Enabled                    = S.PrintOption.Hitokumi == 2;

				// These settings have two options, so only 0 and 1 select a button.
				switch(D[HoteiUtility.PRINT18].I) {
					case 0: radioButtonMASKHAITOU_1.Checked = true; break;
					case 1: radioButtonMASKHAITOU_2.Checked = true; break;
				}

				switch(D[HoteiUtility.PRINT21].I) {
					case 0: radioButtonMASKHAITOU_SHIHARAIUKE_1.Checked = true; break;
					case 1: radioButtonMASKHAITOU_SHIHARAIUKE_2.Checked = true; break;
				}

				switch(D[HoteiUtility.PRINT22].I) {
					case 0: radioButtonMASKHAITOU_SHIHARAI_1.Checked = true; break;
					case 1: radioButtonMASKHAITOU_SHIHARAI_2.Checked = true; break;
				}
			} catch {
			}
		}

		/// <summary>
		/// データの保存
		/// </summary>
		/// <param name="D">データ管理クラス</param>
		public void SetteiSave(DataManager D) {
			try {
				// Read-only data is never written.
				if(D.IsReadOnly == false) {
					// The first button encodes 0 and the second 1. Anything else gives 2, so a
					// group with no checked button saves 2.
					int n = radioButtonMASKGENSEN_1.Checked ? 0 : (radioButtonMASKGENSEN_2.Checked ? 1 : 2);
					// Comparing before assigning means Modified turns true only when a value
					// really differs.
					if(D[HoteiUtility.PRINT12].I != n) {
						D[HoteiUtility.PRINT12].I = n;
						D.Modified = true;
					}
					n = radioButtonMASKFUYOSHIHARAI_1.Checked ? 0 : (radioButtonMASKFUYOSHIHARAI_2.Checked ? 1 : 2);
					if(D[HoteiUtility.PRINT13].I != n) {
						D[HoteiUtility.PRINT13].I = n;
						D.Modified = true;
					}
					n = radioButtonMASKFUYOSHAIN_1.Checked ? 0 : (radioButtonMASKFUYOSHAIN_2.Checked ? 1 : 2);
					if(D[HoteiUtility.PRINT14].I != n) {
						D[HoteiUtility.PRINT14].I = n;
						D.Modified = true;
					}
					// The index is stored as is, so a combo with no selection saves -1.
					if(D[HoteiUtility.PRINT15].I != comboBoxHAITOU4INJI.SelectedIndex) {
						D[HoteiUtility.PRINT15].I = comboBoxHAITOU4INJI.SelectedIndex;
						D.Modified = true;
					}
					if(D[HoteiUtility.PRINT16].I != comboBoxHAITOU2INJI.SelectedIndex) {
						D[HoteiUtility.PRINT16].I = comboBoxHAITOU2INJI.SelectedIndex;
						D.Modified = true;
					}
					if(D[HoteiUtility.PRINT17].I != comboBoxHAITOU1INJI.SelectedIndex) {
						D[HoteiUtility.PRINT17].I = comboBoxHAITOU1INJI.SelectedIndex;
						D.Modified = true;
					}
					// Any state other than the first button checked saves 1.
					n = radioButtonMASKHAITOU_1.Checked ? 0 : 1;
					if(D[HoteiUtility.PRINT18].I != n) {
						D[HoteiUtility.PRINT18].I = n;
						D.Modified = true;
					}
					n = radioButtonMASKHAITOU_SHIHARAIUKE_1.Checked ? 0 : 1;
					if(D[HoteiUtility.PRINT21].I != n) {
						D[HoteiUtility.PRINT21].I = n;
						D.Modified = true;
					}
					n = radioButtonMASKHAITOU_SHIHARAI_1.Checked ? 0 : 1;
					if(D[HoteiUtility.PRINT22].I != n) {
						D[HoteiUtility.PRINT22].I = n;
						D.Modified = true;
					}
				}
			} catch {
			}
		}

		/// <summary>
		/// Applies the same enabling rule as SetteiLoad, using the argument instead of the
		/// configuration. It changes no selections.
		/// </summary>
		public void SetteiHitokumi(int value) {
			comboBoxHAITOU4INJI.Enabled = value == 0;
			label6.Enabled              = value == 0;
			comboBoxHAITOU2INJI.Enabled = value == 1;
			label7.Enabled              = value == 1;
			comboBoxHAITOU1INJI.Enabled = value == 2;
			label8.Enabled              = value == 2;
		}
		#endregion データの読込と保存
	}
}
