/*
 * Grid variant whose duplicate check records numbers rather than row indexes, and flags a number
 * when a repeat is not the same person under linked keys. Each repeat is compared with the first
 * row that held the number, using name without spaces, Key, SubKey and ViewIndex. Every row
 * carrying a flagged number is then marked "重複" unless it shows "番号誤り". The message flag follows
 * whether the active cell's text is flagged.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using DataObjects.Utilities;
using Hand.Fendevio.Lambda.MyNumberInput;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.Hotei37
{
	/// <summary>
	/// クラス概要  ：マイナンバー入力TBL
	/// 修  正  内  ：新規作成
	/// </summary>
	public class MynumberGridKSYAIN :MynumberGrid
	{
		///<summary>
		/// 必須の設計者変数です。
		///</summary>
		private IContainer components = null;
		/// <summary>
		/// クラス名              ：MynumberGridKSYAIN
		/// 機能概要              ：コンストラクタ
		/// 引数  
		/// 戻り値  
		/// 作成年月日            ：H30.09.11
		/// 修正年月日            ：H30.09.11
		/// </summary>
		public MynumberGridKSYAIN()
			: base()
		{
			//
			// この呼び出しは、Windows.Forms フォーム デザイナで必要とされます。
			//
			InitializeComponent();
			//
		}
		
		/// <summary >
		/// クラス名              ：MynumberGridKSYAIN
		/// メソッド名            ：SetDoubleCheck
		/// メソッド概要          ：グリッド内の重複チェック
		/// 作成年月日            ：H30.09.11
		/// 引数  : 
		/// 戻り値：
		/// </summary>
		public override void SetDoubleCheck()
		{
			// Maps each number to the index of the first row holding it, stored as text and parsed
			// back with Convert.ToInt32.
			Dictionary<string, string> doubleDic = new Dictionary<string, string>();
			// A number is added at most once, and later repeats of a flagged number are not
			// examined again.
			List<string> dubleIndex = new List<string>();
			NameValueCollection errNVDubleCheck = new NameValueCollection();

			string toCheckValue = "";

			if (IsDoubleCheck == false)
				return;

			try
			{
				for (int rowIndex = 0; rowIndex < this.Uds.Rows.Count; rowIndex++)
				{
					toCheckValue = ((UltraGridRow)(this.Rows[rowIndex])).GetCellValue("Number").ToString();
					if (toCheckValue != "")
					{
						if (doubleDic.ContainsKey(toCheckValue))
						{
							if (dubleIndex.IndexOf(toCheckValue)==-1)
							{
								int didx = Convert.ToInt32(doubleDic[toCheckValue]);
								//同番号で氏名が違う場合は重複
								string mdshimei = ((UltraGridRow)(this.Rows[didx])).GetCellValue("shimei").ToString();
								mdshimei = mdshimei.Replace("　", "").Replace(" ", "");
								string eashimei = ((UltraGridRow)(this.Rows[rowIndex])).GetCellValue("shimei").ToString();
								eashimei = eashimei.Replace("　", "").Replace(" ", "");
								// A different name under the same number is a duplicate whatever
								// the keys are.
								if (mdshimei != eashimei)
								{
									dubleIndex.Add(toCheckValue);
									continue;
								}

								//受給者番号重複でも本人の配偶者なら重複ではない
								string num_Mother = ((UltraGridRow)(this.Rows[didx])).GetCellValue("ViewIndex").ToString();
								string key_Mother = ((UltraGridRow)(this.Rows[didx])).GetCellValue("Key").ToString();
								string subkey_Mother = ((UltraGridRow)(this.Rows[didx])).GetCellValue("SubKey").ToString();
								string num_Spouse = ((UltraGridRow)(this.Rows[rowIndex])).GetCellValue("ViewIndex").ToString();
								string key_Spouse = ((UltraGridRow)(this.Rows[rowIndex])).GetCellValue("Key").ToString();
								string subkey_Spouse = ((UltraGridRow)(this.Rows[rowIndex])).GetCellValue("SubKey").ToString();
								// Not a duplicate when exactly one row has a SubKey and it differs
								// from the other row's Key. Example: first row Key "5" with no
								// SubKey; a repeat with SubKey "7" is skipped, while a repeat with
								// SubKey "5" fails this test and goes on to the ViewIndex test.
								if ((subkey_Mother != "" && subkey_Spouse == "" && subkey_Mother != key_Spouse) || (subkey_Mother == "" && subkey_Spouse != "" && key_Mother != subkey_Spouse))
								{
									continue;
								}
								else
								{
									// With differing SubKeys, a row with ViewIndex "12" paired
									// with a row that has a SubKey is not a duplicate. Every other
									// case is flagged.
									if (subkey_Mother != subkey_Spouse && ((num_Mother == "12" && subkey_Spouse != "") || (num_Spouse == "12" && subkey_Mother != "")))
									{
										continue;
									}
									else
									{
										dubleIndex.Add(toCheckValue);
									}
								}
							}
						}
						else
							doubleDic.Add(toCheckValue, rowIndex.ToString());
					}
				}

				//重複エラー表示/非表示へ
				for (int rowIndex = 0; rowIndex < this.Uds.Rows.Count; rowIndex++)
				{
					toCheckValue = ((UltraGridRow)(this.Rows[rowIndex])).GetCellValue("Number").ToString();
					if (toCheckValue != "")
					{
						switch (((UltraGridRow)(this.Rows[rowIndex])).GetCellValue("Bikou").ToString())
						{
							case "番号誤り":
								continue;
							default:
								// The lookup is by number, so the first row holding a flagged
								// number is marked as well as its repeats.
								if (dubleIndex.IndexOf(toCheckValue) == -1)
								{
									((UltraGridRow)(this.Rows[rowIndex])).Cells["Bikou"].Value = "";
									continue;
								}
								break;
						}
						((UltraGridRow)(this.Rows[rowIndex])).Cells["Bikou"].Value = "重複";
					}
				}

				// With no active cell the message flag keeps its previous value.
				if (this.ActiveCell != null)
				{
					this.IsShowMessageDoubleCheck = !(dubleIndex.IndexOf(this.ActiveCell.Text)==-1);
				}
			}
			catch
			{  }

		}


		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナ生成コード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
		
	}
}
