/*
 * Grid for entering numbers in which IsNumberErrKobetu checks one row's Number by length and check
 * digit, and SetDoubleCheck scans every row for the same number under a different Key. Both
 * methods write the same Bikou cell. SetDoubleCheck keeps an existing "番号誤り" mark, so a
 * check-digit error outranks a duplicate mark.
 */
using System;
using System.Collections.Generic;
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
	public class MynumberGridHotei : Hand.Fendevio.Lambda.MyNumberInput.MynumberGrid
	{
		///<summary>
		/// 必須の設計者変数です。
		///</summary>
		private IContainer components = null;
		/// <summary>
		/// クラス名              ：MynumberGridHotei
		/// 機能概要              ：コンストラクタ
		/// 引数  
		/// 戻り値  
		/// 作成年月日            ：H30.09.11
		/// 修正年月日            ：H30.09.11
		/// </summary>
		public MynumberGridHotei()
			: base()
		{
			//
			// この呼び出しは、Windows.Forms フォーム デザイナで必要とされます。
			//
			InitializeComponent();
			//
		}

		/// <summary >
		/// クラス名              ：MynumberGridHotei
		/// メソッド名            ：IsNumberErrKobetu
		/// メソッド機能概要      ：マイナンバーの値チェックをする
		/// 作成年月日            ：H30.09.11
		/// 修正年月日            ：H30.09.11
		///                       ：
		/// 引数  : gridRow       ：行(Delegate もしくは参照が必要)
		/// 戻り値：               
		/// </summary>
		public override void IsNumberErrKobetu(UltraGridRow gridRow_)
		{
			bool errFlg = false;

			//チェック関係
			int intType = 0;
			//チェックマーク記入ありなしに指定
			if (((UltraGridRow)(gridRow_)).Cells["Number"].Text.Length == 13)
			{
				// A 13-character entry is checked with true and a 12-character one with false. The
				// type written back to intType is not used afterwards.
				if (CheckDigit.CheckNumber(((UltraGridRow)(gridRow_)).Cells["Number"].Text, true, ref intType) != CheckDigit.CheckNumberErrCode.OK)
				{
					errFlg = true;
				}
			}
			else if (((UltraGridRow)(gridRow_)).Cells["Number"].Text.Length == 12)
			{
				if (CheckDigit.CheckNumber(((UltraGridRow)(gridRow_)).Cells["Number"].Text, false, ref intType) != CheckDigit.CheckNumberErrCode.OK)
				{
					errFlg = true;
				}
			}
			else
			{
				// Any other length, including an empty cell, counts as an error. A valid number
				// clears Bikou, which also removes an earlier "重複" mark until SetDoubleCheck runs
				// again.
				errFlg = true;
			}

			((UltraGridRow)(gridRow_)).Cells["Bikou"].Value = errFlg ? "番号誤り" : string.Empty;
		}

		/// <summary >
		/// クラス名              ：MynumberGridHotei
		/// メソッド名            ：SetDoubleCheck
		/// メソッド概要          ：グリッド内の重複チェック
		/// 作成年月日            ：H30.09.11
		/// 引数  : 
		/// 戻り値：
		/// </summary>
		public override void SetDoubleCheck()
		{
			List<int> dubleIndex = new List<int>();
			int mainRowIndex = -1;
			int subRowIndex = -1;

			if (IsDoubleCheck == false)
				return;

			try
			{
				for (int rowIndex = 0; rowIndex < this.Uds.Rows.Count; rowIndex++)
				{
					// Reset for each row. mainRowIndex is set when another row has the same number
					// and the same Key, and subRowIndex is set when one has the same number and a
					// different Key.
					mainRowIndex = -1;
					subRowIndex = -1;

					for (int jRowIndex = 0; jRowIndex < this.Uds.Rows.Count; jRowIndex++)
					{
						if (rowIndex != jRowIndex && ((UltraGridRow)(this.Rows[rowIndex])).GetCellValue("Number").ToString() != string.Empty && ((UltraGridRow)(this.Rows[rowIndex])).GetCellValue("Number").ToString() == ((UltraGridRow)(this.Rows[jRowIndex])).GetCellValue("Number").ToString())
						{
							if (((UltraGridRow)(this.Rows[rowIndex])).GetCellValue("Key").ToString() == ((UltraGridRow)(this.Rows[jRowIndex])).GetCellValue("Key").ToString())
							{
								mainRowIndex = rowIndex;
							}
							else
							{
								subRowIndex = rowIndex;
							}
						}
					}

					// A row is a duplicate only if none of its matches shares its Key. Example: A
					// and B with Key 1 and C with Key 2 hold one number. A and B each match a
					// same-Key row and stay unmarked, while C matches only rows of another Key and
					// is added.
					if (mainRowIndex < 0 && subRowIndex > -1)
						dubleIndex.Add(rowIndex);
				}

				//重複エラー表示/非表示へ
				for (int rowIndex = 0; rowIndex < this.Uds.Rows.Count; rowIndex++)
				{
					// Rows with an empty Number are skipped, so their Bikou keeps its old text.
					if (((UltraGridRow)(this.Rows[rowIndex])).GetCellValue("Number").ToString() != "")
					{
						switch (((UltraGridRow)(this.Rows[rowIndex])).GetCellValue("Bikou").ToString())
						{
							case "番号誤り":
								continue;
							default:
								// Rows not in the list have an old duplicate mark cleared; rows in
								// the list fall through to receive "重複".
								if (dubleIndex.IndexOf(rowIndex) == -1)
								{
									((UltraGridRow)(this.Rows[rowIndex])).Cells["Bikou"].Value = "";
									continue;
								}
								break;
						}
						((UltraGridRow)(this.Rows[rowIndex])).Cells["Bikou"].Value = "重複";
					}
				}

				// Reached only when both loops finish; the empty catch ends the method without
				// resetting this flag.
				this.IsShowMessageDoubleCheck = false;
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
