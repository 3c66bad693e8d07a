/*
 * Drives one of three conversion screens chosen by ConvertType. The constructor sets the form
 * name, title and flags for that type. Load sets the Open tool's caption and adds filter details
 * to the first system filter item. For 変換, the radio button re-runs the deselection and SetFilter
 * whenever it changes. Before processing, the base calls BeforeCheckHotei. For 繰越 it compares each
 * selected data item with every listed item and may stop the run after a warning dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.MahoujinCommon2;
using Hand.Fendevio.MahoujinLog;
using Hand.Fendevio.Lambda;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace Hand.Fendevio.Hotei37
{
	/// <summary>
	/// 法定調書等の昨年度データを変換する時に使用するフォーム
	/// </summary>
	public class FormConvert : Hand.Fendevio.Lambda.FormOpenBase
	{
		#region メンバ変数
		/// <summary>
		/// The parameterless constructor keeps this default. The typed constructor overwrites it,
		/// and later handlers branch on it.
		/// </summary>
		ConvertType _type = ConvertType.変換;
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FormConvert() : base ()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			// 検索設定呼出し
			this.SearchFormShow = new Hand.Fendevio.Lambda.FormOpenBase.InvokeSearchFormShow(SearchFormShowProcCall);

			// オプション設定呼出し
			this.OptionFormShow = new Hand.Fendevio.Lambda.FormOpenBase.InvokeOptionFormShow(OptionFormShowProcCall);
		}
		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="type_"></param>
		public FormConvert(ConvertType type_) : base ()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			// 検索設定呼出し
			this.SearchFormShow = new Hand.Fendevio.Lambda.FormOpenBase.InvokeSearchFormShow(SearchFormShowProcCall);

			// オプション設定呼出し
			this.OptionFormShow = new Hand.Fendevio.Lambda.FormOpenBase.InvokeOptionFormShow(OptionFormShowProcCall);


			// 変換種別
			_type = type_;
			// InitializeComponent has already set the Text and IsShowOldBanData, so the case
			// chosen here overrides them. The Name set here is the key passed to
			// HoteiHelp.HelpMain.
			switch(_type)
			{
				case ConvertType.変換: // フォルダからの取込み
					this.Name = "FormConvert0";
					this.Text = "前年度データの読込";
					this.IsOldWorkDirectory = false;
					this.userControlDataList1.panelHoteiConvert.Visible = true;
					this.userControlDataList1.radioButton1.Checked = true;
					// Only 変換 subscribes to the radio button, so the other types never reach
					// radioButton_CheckedChanged through it.
					this.userControlDataList1.radioButton1.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
					break;
				case ConvertType.繰越: // 繰越
					this.Name = "FormConvert1";
					this.Text = "データの繰越";
					this.IsOldWorkDirectory = false;
					break;
				case ConvertType.訂正: // 訂正分作成
					this.Name = "FormConvert3";
					this.Text = "訂正データの作成";

					// 過去のデータを表示するかどうか。
					this.IsShowOldBanData = false;
					this.IsOldWorkDirectory = false;
					break;
			}

			HoteiUtility.SetHoteiDataList(userControlDataList1, true);

			if (this.IsOldWorkDirectory)
			{
				// When IsOldWorkDirectory is true, the SinkokuKind and Memo items are switched
				// off, and SearchFormShowProcCall also hides the last-write-time panel.
				this.userControlDataList1.SinkokuKind.IsUse = false;
				this.userControlDataList1.Memo.IsUse = false;
			}
		}
		#endregion

		#region フォルダからの取込みラジオボタンが変わった時の処理
		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void radioButton_CheckedChanged (object sender, EventArgs e)
		{
			// 選択解除
			if (_type == ConvertType.変換)
			{
				// BeginUpdate and EndUpdate batch the deselection into one redraw. The loop walks
				// from the last index down, so rows leaving Selected.Rows as they are deselected
				// do not shift the indices still to be visited.
				this.userControlDataList1.ultraGridDataList.BeginUpdate();
				for (int i = this.userControlDataList1.ultraGridDataList.Selected.Rows.Count - 1; i >= 0; i--)
				{
					UltraGridRow row = this.userControlDataList1.ultraGridDataList.Selected.Rows[i];
					row.Selected = false;
				}
				// Clearing ActiveRow leaves no row current, so SelectDatas is empty and the Open
				// enable check that follows disables the tool.
				this.userControlDataList1.ultraGridDataList.ActiveRow = null;
				this.userControlDataList1.ultraGridDataList.EndUpdate();
			}

			// フィルター設定
			SetFilter();

			// 取込みボタン
			if (this.ultraToolbarsManager1.Tools["Open"].SharedProps.Visible)
				this.ultraToolbarsManager1.Tools["Open"].SharedProps.Enabled = (this.userControlDataList1.SelectDatas.Count > 0);
		}

		#region フィルター設定
		/// <summary>
		/// 
		/// </summary>
		public void SetFilter()
		{
			// Only FilterItems[0] is edited, and nothing happens when there are no filter items.
			// Any exception is swallowed, which can leave the details partly changed.
			try
			{
				if (0 < this.userControlDataList1.SystemFilter.FilterItems.Count)
				{
					// 基本設定画面で設定した検索条件(年分)があれば削除する。
					for (int i = 0; i < this.userControlDataList1.SystemFilter.FilterItems[0].FilterDetails.Count; i++)
					{
						// Only the first X_NENBUN detail is removed, and the loop then stops so
						// the removal cannot disturb the index. Each call removes at most one
						// detail and adds at most one, so repeated calls do not pile them up.
						if (this.userControlDataList1.SystemFilter.FilterItems[0].FilterDetails[i].ITTagName == "X_NENBUN")
						{
							this.userControlDataList1.SystemFilter.FilterItems[0].FilterDetails.Remove(this.userControlDataList1.SystemFilter.FilterItems[0].FilterDetails[i]);
							break;
						}
					}

					// 昨年分以外の時は絞込み条件。
					if (this.userControlDataList1.radioButton1.Checked)
					{
						// The detail is added only while radioButton1 is checked, so unchecking it
						// leaves the list with no X_NENBUN condition.
						FilterDetail nenbun = new FilterDetail();
						nenbun.Enabled = true;
						nenbun.DataType = FilterDataType.String;
						nenbun.FilterType = StringFilterType.String_Full;
						nenbun.ITTagName = "X_NENBUN";
						// int.Parse("37") - 30 gives 7, so the detail requires X_NENBUN to equal
						// "7" exactly (String_Full).
						nenbun.CheckString = (int.Parse("37") - 30).ToString();
						this.userControlDataList1.SystemFilter.FilterItems[0].FilterDetails.Add(nenbun);
					}

					// The item is re-selected so the edited details take effect, then the list is
					// redrawn.
					this.userControlDataList1.SystemFilter.Select(this.userControlDataList1.SystemFilter.FilterItems[0]);
					this.userControlDataList1.Redraw();
				}
			}
			catch {}
		}
		#endregion

		#endregion

		#region 「変換する」フォームOpen時の処理
		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FormConvert_Load(object sender, EventArgs e)
		{
			try
			{
				this.userControlDataList1.MultiSelect = true;
				this.userControlDataList1.PropertyPanelVisible = true;

				switch (_type)
				{
					case ConvertType.変換: // 前年データ変換
						this.ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "データ読込開始(&O)";
						this.ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText = "前年度データを読込みます";

						// For 変換, two details are added once at load: X_Ban must fully match "36",
						// and X_SOSINKUBUN is compared to "1" using String_First rather than
						// String_Full.
						if (0 < this.userControlDataList1.SystemFilter.FilterItems.Count)
						{
							FilterDetail nenbun = new FilterDetail();
							nenbun.Enabled = true;
							nenbun.DataType = FilterDataType.String;
							nenbun.FilterType = StringFilterType.String_Full;
							nenbun.ITTagName = "X_Ban";
							nenbun.CheckString = "36";
							this.userControlDataList1.SystemFilter.FilterItems[0].FilterDetails.Add(nenbun);

							// フィルタ設定
							FilterDetail fd = new FilterDetail();
							fd.Enabled = true;
							fd.DataType = FilterDataType.String;
							fd.FilterType = StringFilterType.String_First;
							fd.ITTagName = "X_SOSINKUBUN";
							fd.CheckString = "1";
							this.userControlDataList1.SystemFilter.FilterItems[0].FilterDetails.Add(fd);
							this.userControlDataList1.SystemFilter.Select(this.userControlDataList1.SystemFilter.FilterItems[0]);
						}

						// SetFilter runs last. The constructor checked radioButton1, so the
						// X_NENBUN detail is normally present when the form first appears.
						SetFilter();

						break;

					case ConvertType.繰越: // データの繰越
						this.ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "データ繰越開始(&O)";
						this.ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText = "データを繰越します";

						// 繰越 and 訂正 index FilterItems[0] without a count check. If it is empty,
						// the exception is swallowed, and the Open caption set just above stays in
						// place.
						this.userControlDataList1.SystemFilter.Select(this.userControlDataList1.SystemFilter.FilterItems[0]);
						break;

					case ConvertType.訂正: // 訂正データの作成
						this.ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "データ作成開始(&O)";
						this.ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText = "訂正データを作成します";

						this.userControlDataList1.SystemFilter.Select(this.userControlDataList1.SystemFilter.FilterItems[0]);
						break;
				}
			}
			catch (Exception)
			{
			}
		}
		#endregion

		#region 「検索設定」呼出し
		/// <summary>
		/// 
		/// </summary>
		private void SearchFormShowProcCall()
		{
			// 検索設定
			using (FormSearch frm = new FormSearch (this.IsOldWorkDirectory) )
			{
				// 作業時調整ファイルを指定する場合は非表示
				if (this.IsOldWorkDirectory)
				{
					// The using block disposes the search form once base.SearchFormShowProc
					// returns.
					frm.panel_LastWriteTime.Visible = false;
				}

				// 検索設定画面を表示
				base.SearchFormShowProc(frm);
			}
		}
		#endregion

		#region  「オプション」呼出し
		/// <summary>
		/// 
		/// </summary>
		private void OptionFormShowProcCall()
		{
			// オプション設定
			using (FormOptionSetting frm = new FormOptionSetting())
			{
				// オプション設定画面を表示
				base.OptionFormShowProc(frm);
			}
		}
		#endregion

		#region ウインドウツール クリック
		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
		{
			// The help key is handled here, and every key, including help, is still forwarded to
			// the base handler.
			switch (e.Tool.Key)
			{
				case "ヘルプ":	// ヘルプ
					HoteiHelp.HelpMain(base.Name, 0, 1);
					break;
			}

			base.ultraToolbarsManager1_ToolClick(sender, e);
		}
		#endregion

		#region データ一覧プレビュー処理
		/// <summary>
		/// 
		/// </summary>
		/// <param name="_dataSet"></param>
		protected override void DataListPreview(DataSet _dataSet)
		{
			try
			{
				// The base calls this override with the list data; it previews it as the DATLST
				// layout and turns any failure into an error dialog.
				PrintHotei ph = new PrintHotei(_dataSet, this.MessageMan);

				// データ一覧プレビュー
				ph.Preview ("DATLST", -1, null);
			}
			catch (Exception ex)
			{
				LambdaException le = new LambdaException("プレビューエラー" + System.Environment.NewLine +
					"データ一覧プレビューでエラーが発生しました", ex);
				MessageManager.SimpleMessageShow("プレビューエラー", le.Message, le.GetExceptionDetailString(), "FormKurikoshi－DataListPreview", MessageIconType.Error);
			}
		}
		#endregion

		#region キー処理
		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FormConvert_KeyDown(object sender, KeyEventArgs e)
		{
			// F1 opens the same help topic as the toolbar's help tool.
			if (Keys.F1 == e.KeyCode)
				HoteiHelp.HelpMain(base.Name, 0, 1);
		}
		#endregion

		#region ITエレメント取得
		/// <summary>
		/// 
		/// </summary>
		/// <param name="md_"></param>
		/// <param name="fieldName_"></param>
		/// <returns></returns>
		private string GetITitem(MahoujinData md_, string fieldName_)
		{
			// Returns "" when the key is missing or the lookup or cast throws. Callers compare
			// against "", and int.Parse("") throws.
			string rValue = "";
			try
			{
				if (md_.ItItems.ContainsKey(fieldName_))
				{
					rValue = (string)md_.ItItems[fieldName_];
				}
			}
			catch {}
			return rValue;
		}
		#endregion

		#region データ詳細情報の生成
		/// <summary>
		/// 
		/// </summary>
		/// <param name="md_">帳票データ</param>
		/// <returns></returns>
		private string CreateDataDetail(MahoujinData md_)
		{
			string rValue = "";
			try
			{
				rValue = "版：" + CommonUtility.GetBanShortString(md_.ItItem("X_Ban"),
					ProductType.Hotei) + "\u3000提出区分：" + (md_.ItItem("X_SOSINKUBUN") == "0" ? "新規分" : "訂正分") +
					"\u3000最終更新日時：" + md_.LastWriteTime;
			}
			catch {}
			return rValue;
		}
		#endregion

		#region 変換処理前のチェック (true の場合は処理中断)
		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		protected override bool BeforeCheckHotei()
		{
			string errMessage = "";
			// Holds three warning categories for the current selected item: errSt[0] for a higher
			// 版, errSt[1] for a 訂正分 of the same 版, and errSt[2] for a newer write time.
			string[] errSt = new string[3];

			MahoujinData mdBase = null;
			MahoujinData mdWork = null;
			
			string keyCorpName = "";
			string keyAtesakiName = "";
			string keyNendo = "";
			int keyBan = 0;
			string keySosinKubun = "";
			DateTime dtBase;

			// A true result stops processing. It stays false for 変換 and 訂正, and for 繰越 when
			// nothing matches or the user answers OK.
			bool rcValue = false;

			try
			{
				// 繰越の場合は、同じデータ、しかも番号の大きいものがある場合は警告
				if (this._type == ConvertType.繰越)
				{
					foreach (string id in this.userControlDataList1.SelectDatas)
					{
						mdBase = GetMahoujinData(id);
						if (mdBase == null)
						{
							continue;
						}

						errSt[0] = "";
						errSt[1] = "";
						errSt[2] = "";

						keyCorpName = GetITitem(mdBase, "X_Number");
						keyAtesakiName = MahoujinLogCommon.RemoveAttentionString(GetITitem(mdBase, "X_TYOSYUGIMUSYANM"));
						keyNendo = GetITitem(mdBase, "X_NENBUN");
						// These parses sit outside the inner try. A non-numeric X_Ban or an
						// unparsable LastWriteTime on a selected item jumps to the outer catch, so
						// no warning is shown and false is returned.
						keyBan = int.Parse(GetITitem(mdBase, "X_Ban"));
						keySosinKubun = GetITitem(mdBase, "X_SOSINKUBUN");
						dtBase = DateTime.Parse(mdBase.LastWriteTime);

						// The list includes other selected items, and only the item itself is
						// skipped. A failure inside one comparison is swallowed, and that item is
						// passed over.
						foreach (string id2 in this.userControlDataList1.Datas)
						{
							try
							{
								if (id == id2)
								{
									continue;
								}

								mdWork = GetMahoujinData(id2);
								if (mdWork == null)
								{
									continue;
								}

								// Items match when X_Number and X_NENBUN are equal and the payer
								// names agree after attention text and half- and full-width spaces
								// are removed.
								if (keyCorpName == GetITitem(mdWork, "X_Number") &&
								keyAtesakiName.Replace(" ", "").Replace("\u3000", "") == MahoujinLogCommon.RemoveAttentionString(GetITitem(mdWork, "X_TYOSYUGIMUSYANM")).Replace(" ", "").Replace("\u3000", "") &&
								keyNendo == GetITitem(mdWork, "X_NENBUN"))
								{
									// The branches have a priority order. Once errSt[0] has text,
									// later matches can only add to it. errSt[1] grows only while
									// [0] is empty, and errSt[2] only while both are empty.
									if (keyBan < int.Parse(GetITitem(mdWork, "X_Ban")))
									{
										if (errSt[0] == "")
											errSt[0] = "\u3000\u3000⇒フォルダ内に上記よりも「版」の新しいデータがあります。";
										errSt[0] += System.Environment.NewLine;
										errSt[0] += "\u3000\u3000\u3000〇" + CreateDataDetail(mdWork);
									}
									else if (errSt[0] == "" && keyBan == int.Parse(GetITitem(mdWork, "X_Ban")) && 
										keySosinKubun == "0" && GetITitem(mdWork, "X_SOSINKUBUN") == "1")
									{
										if (errSt[1] == "")
											errSt[1] = "\u3000\u3000⇒フォルダ内に「訂正分」のデータがあります。";
										errSt[1] += System.Environment.NewLine;
										errSt[1] += "\u3000\u3000\u3000〇" + CreateDataDetail(mdWork);
									}
									else if (errSt[0] == "" && errSt[1] == "" &&
										keyBan == int.Parse(GetITitem(mdWork, "X_Ban")) && keySosinKubun == GetITitem(mdWork, "X_SOSINKUBUN") &&
										dtBase < DateTime.Parse(mdWork.LastWriteTime))
									{
										if (errSt[2] == "")
											errSt[2] = "\u3000\u3000⇒フォルダ内に上記よりも「最終更新日時」の新しいデータがあります。";
										errSt[2] += System.Environment.NewLine;
										errSt[2] += "\u3000\u3000\u3000〇" + CreateDataDetail(mdWork);
									}
								}
							}
							catch {}
						}

						// Only the first non-empty category is reported. For example, if an early
						// match filled errSt[1] and a later one filled errSt[0], only errSt[0]
						// appears.
						foreach (string es in errSt)
						{
							if (es != "")
							{
								if (errMessage != "")
									errMessage += System.Environment.NewLine;
								errMessage += "■\u3000" + keyCorpName + (keyCorpName != "" ? "\u3000" : "") + keyAtesakiName + "\u3000" + 
									"(年分：" + LambdaMainProperty.JigyoNendoFormatedString(mdBase) + ")";
								errMessage += System.Environment.NewLine;
								errMessage += "\u3000 【現在選択中のデータ】\u3000" + CreateDataDetail(mdBase);
								errMessage += System.Environment.NewLine;
								errMessage += es;
								break;
							}
						}
					}

					if (errMessage != "")
					{
						// Detail display is forced on for the HOTEI158 dialog and then restored to
						// its earlier setting. Any answer other than "OK" stops processing.
						bool bsExpanded = this.DataManager.MessageManKobetu.IsDetailMessageDisp;
						this.DataManager.MessageManKobetu.IsDetailMessageDisp = true;
						if (this.DataManager.MessageManKobetu.MessageShow("HOTEI158", new string[] { errMessage }) != "OK")
							rcValue = true;
						this.DataManager.MessageManKobetu.IsDetailMessageDisp = bsExpanded;
					}

				}
			}
			catch
			{}

			return rcValue;
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The Text and IsShowOldBanData set here are defaults that the typed constructor overrides
		/// after this call.
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			this.SuspendLayout();
			//
			// ultraToolbarsManager1
			//
			this.ultraToolbarsManager1.MenuSettings.ForceSerialization = true;
			this.ultraToolbarsManager1.ToolbarSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
			//
			// userControlDataList1
			//
			this.userControlDataList1.MultiSelect = true;
			this.userControlDataList1.Size = new System.Drawing.Size(756, 585);
			//
			// userControlFolderTree
			//
			this.userControlFolderTree.Size = new System.Drawing.Size(223, 551);
			//
			// FormConvert
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(984, 673);
			this.IsShowOldBanData = true;
			this.Name = "FormConvert";
			this.Text = "データの繰越";
			this.Load += new System.EventHandler(this.FormConvert_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormConvert_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
