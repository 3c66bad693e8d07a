/*
 * Turns a report id into a print class and opens the print-related dialogs: the preview, OCR,
 * blank-form, A5 blank-form, PDF and address dialogs. The instance Load chooses among three static
 * factories based on which source was supplied. A DataSet sends "CFMLST" to the four-argument
 * factory and any other id to the DataSet factory; without a DataSet, the DataManager factory is
 * used. Preview loads the print class and wraps its draw classes in a HandDocument. When a
 * DataManager is present, it clears that manager's per-run collections and asks FormMain to
 * confirm before showing the preview dialog. Each dialog method catches every exception and shows
 * it as message "M64" through MessageManager.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;

using Hand.Fendevio.MahoujinCommon2;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Hotei37.PDF;

namespace Hand.Fendevio.Hotei37
{
	/// <summary>
	/// Holds either a DataManager or a DataSet as its data source. It also holds a message manager
	/// and the flags and settings that Preview hands to the preview dialog. Which constructor is
	/// used decides the routing in the private Load and whether Preview runs its confirmation step.
	/// </summary>
	class PrintHotei
	{
		/// <summary>
		/// 印刷がアクティブであるか
		/// </summary>
		static bool isActived = false;
		/// <summary>
		/// 印刷がアクティブであるか
		/// </summary>
		public static bool IsActived
		{
			// The backing field is static, so this value is shared by every instance rather than
			// kept per object.
			get { return isActived; }
			set { isActived = value; }
		}

		/// <summary>
		/// データマネージャーです
		/// </summary>
		DataManager dataManager;
		/// <summary>
		/// データマネージャーです
		/// </summary>
		public DataManager DataManager
		{
			get { return dataManager; }
			set { dataManager = value; }
		}

		/// <summary>
		/// データセットマネージャーです
		/// </summary>
		System.Data.DataSet datasetManager;
		/// <summary>
		/// データセットマネージャーです
		/// </summary>
		public System.Data.DataSet DataSetManager
		{
			get { return datasetManager; }
			set { datasetManager = value; }
		}

		/// <summary>
		/// メッセージマネージャーです
		/// </summary>
		Hand.Fendevio.MahoujinCommon2.MessageManager messageManager;
		/// <summary>
		/// メッセージマネージャーです
		/// </summary>
		public Hand.Fendevio.MahoujinCommon2.MessageManager MessageManager
		{
			get
			{
				// Both data constructors set this; after the parameterless constructor it stays
				// null until assigned. Every catch block below calls MessageShow on it.
				return messageManager;
			}
			set { messageManager = value; }
		}
		/// <summary>
		/// メッセージマネージャー（個別配分
		/// </summary>
		Hand.Fendevio.MahoujinCommon2.MessageManager _messageManagerKobetu;
		/// <summary>
		/// メッセージマネージャー
		/// </summary>
		public Hand.Fendevio.MahoujinCommon2.MessageManager MessageManagerKobetu
		{
			// No constructor sets this, so it holds a value only after the setter is called.
			get { return _messageManagerKobetu; }
			set { _messageManagerKobetu = value; }
		}
		/// <summary>
		/// 世帯員一覧のボタン
		/// </summary>
		private bool _isSyoukeiButton = false;
		/// <summary>
		/// 印刷設定ボタン
		/// </summary>
		private bool _isInjiSetteiButton = false;
		/// <summary>
		/// 世帯員一覧印刷設定
		/// </summary>
		private InjiSetteiItemCFMLST _injiItemCFMLST = new InjiSetteiItemCFMLST();

		/// <summary>
		/// コンストラクタです
		/// </summary>
		public PrintHotei()
		{ }

		/// <summary>
		/// コンストラクタです
		/// </summary>
		/// <param name="dataManager_"></param>
		public PrintHotei(DataManager dataManager_)
		{
			// Reads MessageMan from the argument, so dataManager_ must not be null. DataSetManager
			// stays null, so the private Load always takes the DataManager factory for instances
			// built this way.
			this.DataManager = dataManager_;
			this.messageManager = dataManager_.MessageMan;
		}

		/// <summary>
		/// コンストラクタです
		/// </summary>
		/// <param name="datasetManager_"></param>
		public PrintHotei(System.Data.DataSet datasetManager_, Hand.Fendevio.MahoujinCommon2.MessageManager messageManager_)
		{
			// DataManager stays null here unless set later. Load then routes every id to the
			// DataSet factories, and Preview skips clearing and confirmation. For "CFMLST",
			// PrintCFMLST receives whatever DataManager the property holds at that time.
			this.DataSetManager = datasetManager_;
			this.messageManager = messageManager_;
		}

		public bool IsSyoukeiButton
		{
			get { return this._isSyoukeiButton; }
			set { this._isSyoukeiButton = value; }
		}
		public bool IsInjiSetteiButton
		{
			get { return this._isInjiSetteiButton; }
			set { this._isInjiSetteiButton = value; }
		}
		public InjiSetteiItemCFMLST InjiItemCFMLST
		{
			get { return this._injiItemCFMLST; }
			set { this._injiItemCFMLST = value; }
		}

		/// <summary>
		/// 印刷クラスをロードします
		/// </summary>
		/// <param name="id_"></param>
		/// <returns></returns>
		private PrintClass Load(string id_, bool PreviewFlg_)
		{
			// The DataSet takes precedence even if DataManager is also set. For example, with both
			// set, "KKIHON" goes to the two-argument DataSet factory and throws FormatException.
			if (this.DataSetManager != null)
			{
				if (id_ == "CFMLST")
				{
					return Load(id_, this.DataSetManager, this.DataManager, this.InjiItemCFMLST);
				}
				else
				{
					return Load(id_, this.DataSetManager);
				}
			}
			else
			{
				return Load(id_, this.DataManager, PreviewFlg_);
			}
		}

		/// <summary>
		/// 印刷クラスをロードします
		/// </summary>
		/// <param name="id_"></param>
		/// <returns></returns>
		public static PrintClass Load(string id_, DataManager dm_, bool PreviewFlg_, bool isSortSyozoku_ = false, bool isSortSityou_ = false)
		{
			// Many ids share one print class, and the id passed on is not always the requested
			// one. The two sort flags default to false and reach only the classes that take them.
			// Any id not listed throws FormatException.
			switch (id_)
			{
				case "KKIHON":
					return new PrintKKIHON(id_, dm_);
				case "KZDAIA":
					return new PrintKZDAIA(id_, dm_);
				case "KSITYO":
					// The requested id "KSITYO" is replaced by "STYORN", so PrintSTYORN never sees
					// the original id.
					return new PrintSTYORN("STYORN", dm_);
				case "KSYAIN":
					return new PrintKSYAIN(id_, dm_);
				case "KJUKYU":
					return new PrintKJUKYU(id_, dm_);
				case "KFUDOU":
					return new PrintKFUDOU(id_, dm_);
				case "KMESAI":
				case "KMESAI_1":
					return new PrintKMESAI(id_, dm_);
				case "TMESAI":
					return new PrintTMESAI(id_, dm_);
				case "KGENBO":
				case "KGENBO_3":
				case "KGENBO_4":
					return new PrintKGENBO(id_, dm_, PreviewFlg_, isSortSyozoku_, isSortSityou_);
				case "SHOKEN":
					return new PrintSHOKEN(id_, dm_, isSortSyozoku_);
				case "SKISOH":
				case "SKISOH_1":
				case "SKISOH_2":
					return new PrintSKISOH(id_, dm_, isSortSyozoku_);
				case "GENHYO_16_C":
					// The "_C" suffix is dropped before construction: "GENHYO_16_C" builds
					// PrintGENHYO with "GENHYO_16", the same id the plain case below passes.
					return new PrintGENHYO("GENHYO_16", dm_, PreviewFlg_, isSortSyozoku_, isSortSityou_);
				case "GENHYO_16_H_C":
					return new PrintGENHYO("GENHYO_16_H", dm_, PreviewFlg_, isSortSyozoku_, isSortSityou_);
				case "GENHYO_20_C":
					return new PrintGENHYO("GENHYO_20", dm_, PreviewFlg_, isSortSyozoku_, isSortSityou_);
				case "GENHYO_14":
				case "GENHYO_14_H":
				case "GENHYO_15":
				case "GENHYO_15_H":
				case "GENHYO_15_PDF":
				case "GENHYO_16":
				case "GENHYO_16_H":
				case "GENHYO_20":
					return new PrintGENHYO(id_, dm_, PreviewFlg_, isSortSyozoku_, isSortSityou_);
				case "GENHYO_17_M":
				case "GENHYO_17_C":
					// The "_M" and "_C" variants both become "GENHYO_17", so the two requests
					// produce identical print classes.
					return new PrintGENHYO_A5("GENHYO_17", dm_, isSortSyozoku_, isSortSityou_);
				case "GENHYO_18":
				case "GENHYO_19":
					return new PrintGENHYO_A5(id_, dm_, isSortSyozoku_, isSortSityou_);
				case "SOKATU":
				case "SOKATU_0":
				case "SOKATU_C":
				case "SOKATU_2":
					// The configured style overrides the requested id, and the setting is read
					// again on each call. Style 0 gives "SOKATU_0" and any other value gives
					// "SOKATU_2". For example, a request for "SOKATU_0" while the style is 1
					// builds "SOKATU_2".
					if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.SokatuPrintStyle == 0)
					{
						return new PrintSOKATU("SOKATU_0", dm_);
					}
					else
					{
						return new PrintSOKATU("SOKATU_2", dm_);
					}
				case "SOKATU_1_C":
				case "SOKATU_1_M":
				case "SOKATU_3":
					// Same rule for the second group: style 0 gives "SOKATU_1" and any other value
					// gives "SOKATU_3", whichever of the three ids was requested.
					if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.SokatuPrintStyle == 0)
					{
						return new PrintSOKATU("SOKATU_1", dm_);
					}
					else
					{
						return new PrintSOKATU("SOKATU_3", dm_);
					}
				case "SHUYOU":
				case "SHUYOU_2":
					return new PrintSHUYOU(id_, dm_, isSortSyozoku_);
				case "GOTRAN":
					return new PrintGOTRAN(id_, dm_);
				case "HITORI":
					return new PrintGOTRAN1(id_, dm_);
				case "ASSENN":
				case "ASSENN_2":
					return new PrintASSENN(id_, dm_, PreviewFlg_);
				case "HIKYJU":
				case "HIKYJU_2":
					return new PrintHIKYJU(id_, dm_, PreviewFlg_);
				case "HIFUDO":
				case "HIFUDO_2":
					return new PrintHIFUDO(id_, dm_, PreviewFlg_);
				case "YZRIUK":
				case "YZRIUK_2":
					return new PrintYZRIUK(id_, dm_, PreviewFlg_);
				case "SIYORY":
				case "SIYORY_2":
					return new PrintSIYORY(id_, dm_, PreviewFlg_);
				case "TAISYK_2":
				case "TAISYK_3":
				case "TAISYK_4":
				case "TAISYK_5":
				case "TAISYK_6":
				case "TAISYK_7":
				case "TAISYK_8":
				case "TAISYK_9":
					return new PrintTAISYK(id_, dm_, PreviewFlg_);
				case "HOUSYU":
				case "HOUSYU_2":
					return new PrintHOUSYU(id_, dm_, PreviewFlg_);
				case "TNONYU":
				case "TNONYU_1":
				case "TNONYU_2":
				case "TNONYU_3":
				case "TNONYU_4":
				case "TNONYU_5":
				case "TNONYU_6":
				case "TNONYU_7":
				case "TNONYU_8":
				case "TNONYU_9":
				case "TNONYU_10":
				case "TNONYU_11":
				case "TNONYU_12":
					return new PrintTNONYU(id_, dm_, PreviewFlg_);
				case "NIPPAN":
					return new PrintNIPPAN(id_, dm_);
				case "NNOTOK":
					return new PrintNNOTOK(id_, dm_);
				case "NHOSYU":
					return new PrintNHOSYU(id_, dm_);
				case "HAITOU":
				case "HAITOU_2":
					return new PrintHAITOU(id_, dm_, PreviewFlg_);
				case "NHAITO":
					return new PrintNHAITO(id_, dm_);
				case "SYAIRN":
					return new PrintSYAIRN(id_, dm_);
				case "STYORN":
				case "STYORN_2":
				case "STYORN_4":
					return new PrintSTYORN2(id_, dm_);
				case "NKANRI":
					return new PrintNKANRI(id_, dm_);
				case "TUKIRN":
					return new PrintTUKIRN(id_, dm_);
				case "NENNRN":
				case "NENNRN_2":
				case "NENNRN_3":
					return new PrintNENNRN(id_, dm_);
				case "NENNTU":
					return new PrintNENNTU(id_, dm_);
				case "TAISRN":
				case "TAISRN_1":
					return new PrintTAISRN(id_, dm_);
				case "HOUSRN":
					return new PrintHOUSRN(id_, dm_);
				case "SIYORN":
					return new PrintSIYORN(id_, dm_);
				case "YUZRRN":
					return new PrintYUZRRN(id_, dm_);
				case "ASENRN":
					return new PrintASENRN(id_, dm_);
				case "HKYJRN":
					return new PrintHKYJRN(id_, dm_);
				case "HKSIRN":
					return new PrintHKSIRN(id_, dm_);
				case "HITORN":
				case "HITORN_1":
					return new PrintHITORN(id_, dm_);
				case "NKANRI_1":
				case "NKANRI1":
					// Both spellings, with and without the underscore, are normalized to
					// "NKANRI_1".
					return new PrintNKANRI_1("NKANRI_1", dm_);
				case "GHKYJU":
				case "GHKYJU_1":
					// "GHKYJU" and "GHKYJU_1" both become "GHKYJU"; "_2" to "_4" below keep their
					// own id.
					return new PrintGHKYJU("GHKYJU", dm_);
				case "GHKYJU_2":
				case "GHKYJU_3":
				case "GHKYJU_4":
					return new PrintGHKYJU(id_, dm_);
				case "GHFUDO":
				case "GHFUDO_1":
					return new PrintGHFUDO("GHFUDO", dm_);
				case "GHFUDO_2":
				case "GHFUDO_3":
				case "GHFUDO_4":
					return new PrintGHFUDO(id_, dm_);
				case "GHAITO_90":
				case "GHAITO_91":
					// "GHAITO_91" has no form of its own and is built as "GHAITO_90".
					return new PrintGHAITO("GHAITO_90", dm_);
				case "GHAITO_92":
					return new PrintGHAITO("GHAITO_92", dm_);
				case "GHAITO_93":
					return new PrintGHAITO("GHAITO_93", dm_);
				case "GHAITO_94":
					return new PrintGHAITO("GHAITO_94", dm_);
				case "GHOTEI":
				case "GHOTEI_C":
				case "GHOTEI_1":
				case "GHOTEI_C1":
					// The "C" variants collapse onto the plain id with the same number:
					// "GHOTEI_C3" becomes "GHOTEI_3", and "GHOTEI_C1" and "GHOTEI_1" become
					// "GHOTEI".
					return new PrintGHOTEI("GHOTEI", dm_);
				case "GHOTEI_2":
				case "GHOTEI_C2":
					return new PrintGHOTEI("GHOTEI_2", dm_);
				case "GHOTEI_3":
				case "GHOTEI_C3":
					return new PrintGHOTEI("GHOTEI_3", dm_);
				case "GHOTEI_4":
				case "GHOTEI_C4":
					return new PrintGHOTEI("GHOTEI_4", dm_);
				case "GKYUYO":
					return new PrintGKYUYO(id_, dm_);
				case "ASSENN_1":
					return new PrintASSENN_TEISEI(id_, dm_);
				case "HIKYJU_1":
					return new PrintHIKYJU_TEISEI(id_, dm_);
				case "HIFUDO_1":
					return new PrintHIFUDO_TEISEI(id_, dm_);
				case "TAISYK_1":
				case "TAISYK_10":
					return new PrintTAISYK_TEISEI(id_, dm_);
				case "HOUSYU_1":
					return new PrintHOUSYU_TEISEI(id_, dm_);
				case "SIYORY_1":
					return new PrintSIYORY_TEISEI(id_, dm_);
				case "YZRIUK_1":
					return new PrintYZRIUK_TEISEI(id_, dm_);
				case "HAITOU_1":
					return new PrintHAITOU_TEISEI("HAITOU_1", dm_);
				case "GENHYO_14_Teisei":
					return new PrintGNEHYO_TEISEI(id_, dm_);
				default:
					// Thrown without a message. Preview catches it and reports it as "M64".
					throw new System.FormatException();
			}
		}

		/// <summary>
		/// 印刷クラスをロードします
		/// </summary>
		/// <param name="id_"></param>
		/// <returns></returns>
		public static PrintClass Load(string id_, System.Data.DataSet ds_)
		{
			// Accepts only "DATLST" and "LOGLST"; every other id throws FormatException.
			switch (id_)
			{
				case "DATLST":
					return new PrintDATLST(id_, ds_);
				case "LOGLST":
					return new PrintLOGLST(id_, ds_);
				default:
					throw new System.FormatException();
			}
		}

		/// <summary>
		/// 印刷クラスをロードします
		/// </summary>
		/// <param name="id_"></param>
		/// <returns></returns>
		public static PrintClass Load(string id_, System.Data.DataSet ds_, DataManager dm_, InjiSetteiItemCFMLST item_)
		{
			switch (id_)
			{
				// Accepts only "CFMLST". The private Load reaches this only when a DataSet is set.
				case "CFMLST":
					return new PrintCFMLST(id_, ds_, dm_, item_);
				default:
					throw new System.FormatException();
			}
		}

		/// <summary>
		/// OCR選択ダイアログを表示します
		/// </summary>
		/// <param name="formMain_"></param>
		public void OCR(FormMain formMain_)
		{
			try
			{
				// ShowDialog is modal, so the using block disposes the dialog only after the user
				// closes it.
				using (PrintOCRDialog printMenu = new PrintOCRDialog())
				{
					printMenu.DataManager = this.dataManager;
					printMenu.FormMainBase = formMain_;
					printMenu.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				// The exception is wrapped in LambdaException only to build its detail string,
				// which is passed as the single parameter of message "M64".
				this.MessageManager.MessageShow("M64", new string[] { new LambdaException("", ex).GetExceptionDetailString() });
			}
		}

		/// <summary>
		/// OCR審査対象選択ダイアログを表示します
		/// </summary>
		/// <param name="formMain_"></param>
		public void OCR_TEISEI(FormMain formMain_)
		{
			try
			{
				using (PrintOCRDialogTeisei printMenu = new PrintOCRDialogTeisei())
				{
					printMenu.DataManager = this.dataManager;
					printMenu.FormMainBase = formMain_;
					printMenu.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				this.MessageManager.MessageShow("M64", new string[] { new LambdaException("", ex).GetExceptionDetailString() });
			}
		}

		public void Hakushi(FormMain formMain_)
		{
			try
			{
				// 審査修正区分取得
				if (this.DataManager["KKIHON_T_1_1_7"].I == 0)
				{
					using (PrintHakushiDialog hakushiMenu = new PrintHakushiDialog())
					{
						hakushiMenu.DataManager = this.DataManager;
						hakushiMenu.FormMainBase = formMain_;
						hakushiMenu.ShowDialog();
					}
				}
				else
				{
					using (PrintHakushiDialogTeisei hakushiMenu = new PrintHakushiDialogTeisei())
					{
						hakushiMenu.DataManager = this.DataManager;
						hakushiMenu.FormMainBase = formMain_;
						hakushiMenu.ShowDialog();
					}
				}
			}
			catch (Exception ex)
			{
				this.MessageManager.MessageShow("M64", new string[] { new LambdaException("", ex).GetExceptionDetailString() });
			}
		}

		public void HakushiA5(FormMain formMain_)
		{
			try
			{
				using (PrintHakushiA5Dialog hakushiMenu = new PrintHakushiA5Dialog())
				{
					hakushiMenu.DataManager = this.DataManager;
					hakushiMenu.FormMainBase = formMain_;
					hakushiMenu.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				this.MessageManager.MessageShow("M64", new string[] { new LambdaException("", ex).GetExceptionDetailString() });
			}
		}

		public void PDF(FormMain formMain_)
		{
			try
			{
				// Unlike the other dialogs, this one receives the DataManager and form through its
				// constructor rather than through properties.
				using (HoteiPdfDialog pdf = new HoteiPdfDialog(this.DataManager, formMain_))
				{
					pdf.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				this.MessageManager.MessageShow("M64", new string[] { new LambdaException("", ex).GetExceptionDetailString() });
			}
		}

		/// <summary>
		/// 宛名作成ダイアログを表示します
		/// </summary>
		public void Atena()
		{
			try
			{
				using (PrintAtenaDialog adialog = new PrintAtenaDialog())
				{
					// This is the only dialog method that takes no FormMain and sets no
					// FormMainBase.
					adialog.DataManager = dataManager;
					adialog.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				MessageManager.MessageShow("M64", new string[] { new LambdaException("", ex).GetExceptionDetailString() });
			}
		}

		/// <summary>
		/// プレビューを表示します
		/// </summary>
		/// <param name="id_"></param>
		/// <param name="rowIndex_">基本台帳で選択されているrowindex</param>
		/// <returns></returns>
		public void Preview(string id_, int rowIndex_, FormMain formMain_)
		{
			try
			{
				// Passes true as the preview flag. Classes that accept the flag receive it; the
				// others ignore it.
				PrintClass printClass = Load(id_, true);

				// Matches the id as requested, not as remapped by Load. So "SOKATU" gets the row
				// selection, but "SOKATU_0" and "KMESAI_1" do not, even though each builds the
				// same class as a listed id.
				switch (id_)
				{
					case "KMESAI":
					case "TMESAI":
					case "KGENBO":
					case "SHUYOU":
					case "SHOKEN":
					case "SKISOH":
					case "GENHYO_20":
					case "HITORI":
					case "ASSENN":
					case "HIKYJU":
					case "HIFUDO":
					case "HAITOU":
					case "YZRIUK":
					case "SIYORY":
					case "TAISYK_2":
					case "TAISYK_6":
					case "TNONYU":
					case "HOUSYU":
					case "NIPPAN":
					case "NNOTOK":
					case "NHOSYU":
					case "SOKATU":
					case "GENHYO_14_Teisei":
					case "ASSENN_1":
					case "TAISYK_1":
					case "TAISYK_10":
					case "HIKYJU_1":
					case "HIFUDO_1":
					case "HAITOU_1":
					case "YZRIUK_1":
					case "SIYORY_1":
					case "HOUSYU_1":
						// Only the listed reports are limited to the row selected in the ledger;
						// every other report keeps whatever selection its class sets up.
						printClass.SetSelectedItems(rowIndex_);
						break;
				}

				var document = new HandDocument();
				// The document is set to print mode even though it is shown in a preview dialog.
				document.PrintMode = PrintMode.Print;
				document.DocumentName = printClass.DocumentName;
				document.DrawClassList.AddRange(printClass.DrawClasses);

				// Skipped when the instance was built from a DataSet: no collections are cleared
				// and no confirmation is asked. "CFMLST" also skips both even when a DataManager
				// exists.
				if (this.dataManager != null)
				{
					if (id_ != "CFMLST")
					{
						//Hashをここでclearしておく
						this.dataManager.myHash.Clear();
						this.dataManager.ListAuthorityErr.Clear();
						this.dataManager.ListNotExistMynumber.Clear();
						// A false result returns at once without showing the preview. The document
						// is already built by then, but it is simply dropped.
						if (!formMain_.MessageShowCautionPrintPreview(id_, document.DocumentName, rowIndex_, true, true))
						{
							return;
						}
					}
				}

				using (var preview = new PrintPreviewDialog())
				{
					// The id and row index go to the dialog as well as to the document. Option1
					// and Option2 carry the summary-button and print-setting-button flags, which
					// callers set beforehand through their properties.
					preview.ID = id_;
					preview.IsRowIndex = rowIndex_;
					preview.Document = document;
					preview.DataManager = this.DataManager;
					preview.MessageMan = this.MessageManager;
					preview.FormMainBase = formMain_;
					preview.Option1 = this.IsSyoukeiButton;
					preview.Option2 = this.IsInjiSetteiButton;
					preview.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				// Also catches the FormatException from Load for unknown ids, so a bad id shows
				// "M64" instead of propagating to the caller.
				MessageManager.MessageShow("M64", new string[] { new LambdaException("", ex).GetExceptionDetailString() });
			}
		}
	}
}
