/*
 * Builds the print jobs for a second payment-statement type from SIYORY1 rows. The outer class
 * turns a row number, selection flags or hand-entry lists into draw objects held in drawClasses.
 * The nested draw class loads the rows for one view index and rewrites fields as they are drawn.
 * Its constructor registers a layout and visibility handler and a red-coloring handler; no
 * zero-amount handler is registered. The personal-number override leaves, hides or masks the
 * number, depending on the set-grouping setting and the print counters.
 */
using System.Data;
using System.Drawing.Printing;
using System.Text.RegularExpressions;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using static Hand.Fendevio.Lambda.Print.DrawClass;
using System.Collections.Generic;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hotei37
{
  internal class PrintSIYORY_TEISEI : Hand.Fendevio.Lambda.Print.PrintClass
  {
    public PrintSIYORY_TEISEI(string id_, Hand.Fendevio.Lambda.DataManager dm_)
      : base(id_, dm_)
    {
    }

    /// <summary>
    /// 支払調書印刷選択行分
    /// </summary>
    /// <param name="item_">印刷対象の行番号</param>
    /// <see cref="Hand.Mahoujin.Hotei37.HoteiForm37"/>
    public override void SetSelectedItems(int item_)
    {
      // Setting ViewIndex loads the rows for item_ at once.
      var item = new DrawSIYORY_TEISEI(ID, "HoteiPrn37.dll", DataManager);
      item.ViewIndex = item_;
      drawClasses.Add(item);
    }

    /// <summary>
    /// 支払調書印刷選択行分
    /// </summary>
    /// <param name="items_">印刷対象の行のBool型入りの配列</param>
    /// <see cref="Hand.Mahoujin.Hotei37.HoteiForm37"/>
    public override void SetSelectedItems(bool[] items_)
    {
      // An empty flag array prints view index 1 rather than nothing.
      if (items_.Length != 0)
      {
        // GetPrintData receives the flags and the SIYORY1 table, and the loop below walks the
        // table it returns.
        DataTable dt = ShiharaiTyosyoDrawClass.GetPrintData(items_, DataManager.T.Tables["SIYORY1"]);

        // idx is passed by ref, so SetDrawClass may advance it; one draw object can then cover
        // several rows, and the loop resumes after them.
        for (int idx = 0; idx < dt.Rows.Count; idx++)
        {
          var item = new DrawSIYORY_TEISEI(ID, "HoteiPrn37.dll", DataManager);
          drawClasses.Add(ShiharaiTyosyoDrawClass.SetDrawClass(item, dt, ref idx));
        }
      }
      else
      {
        var item = new DrawSIYORY_TEISEI(ID, "HoteiPrn37.dll", DataManager);
        item.ViewIndex = 1;
        drawClasses.Add(item);
      }
    }


    //手書き用(支払調書印刷選択行分) HoteiForm37.csから呼んでいます
    public override void SetSelectedItems(
        List<bool> SelectItems_,
        List<int> ViewIdx_,
        List<string> TargetTeisei_
        )
    {
      // Hand-entry selection is handled wholly by the base class.
      base.SetSelectedItems(
          SelectItems_,
          ViewIdx_,
          TargetTeisei_
          );
    }//HoteiForm37.csから

    /// <summary>
    /// Draw object for one statement; the four DataRows slots supply field data, and the handlers
    /// adjust each field's text, font, visibility and color.
    /// </summary>
    private class DrawSIYORY_TEISEI : ShiharaiTyosyoDrawClass
    {
      /// <summary>
      /// Each time the action is set, DocumentNameForLog is rebuilt as DocumentName without the
      /// （前回提出分） marker.
      /// </summary>
      public override PrintAction PrintAction { get { return printAction; } set { printAction = value; this.DocumentNameForLog = this.DocumentName.Replace("（前回提出分）", ""); } }
      /// <summary>
      /// Write-only; assigning a value runs SetViewIndex at once.
      /// </summary>
      public int ViewIndex { set { SetViewIndex(value); } }

      public DrawSIYORY_TEISEI(string id_, string printdll_, DataManager dm_)
        : base(id_, printdll_, dm_)
      {
        //項目判定を呼び出すメソッドを組み込む
        onJudgeJyoken += new judgeJyoken(JyokenPrint);
        //任意所に赤の金額印字を行うメソッドを組み込む
        onInjiColor += new InjiColor(Inji);
      }

      /// <summary>
      /// Rows come straight from SIYORY1 by VIEWIDX, and all four slots share the same array, so
      /// every position reads the same rows.
      /// </summary>
      private void SetViewIndex(int value_)
      {
        // MaxPageNo becomes 1 only when SIYORY1 has records; otherwise the inherited value stays.
        int siyory1_cnt = PrintUtility.RecordCount(DataManager.T.Tables["SIYORY1"], string.Empty);
        if (this.DataManager != null && siyory1_cnt > 0)
          this.MaxPageNo = 1;

        //行数分の配列を作成する
        DataRows = new DataRow[4][];
        DataRows[0] = DataManager.T.Tables["SIYORY1"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
        DataRows[1] = DataRows[0];
        DataRows[2] = DataRows[0];
        DataRows[3] = DataRows[0];
      }

      #region 項目印刷条件を変更するメソッド

      /// <summary>
      /// The switch matches full field names, and the 要素３ check after it runs for every field, so
      /// both can change the same record.
      /// </summary>
      private void JyokenPrint(ref Hand.Fendevio.Lambda.Print.OutRecClass outrec_, Hand.Fendevio.Lambda.DataManager dm_, int recno_)
      {
        switch (outrec_.FieldName.ToString())
        {
          case @"SIYORY_D_1_C122":
          case @"SIYORY_D_1_C132":
          case @"SIYORY_D_1_C142":
          case @"SIYORY_D_1_C152":
          case @"SIYORY_D_1_C162":
          case @"SIYORY_D_2_C122":
          case @"SIYORY_D_2_C132":
          case @"SIYORY_D_2_C142":
          case @"SIYORY_D_2_C152":
          case @"SIYORY_D_2_C162":
          case @"SIYORY_D_3_C122":
          case @"SIYORY_D_3_C132":
          case @"SIYORY_D_3_C142":
          case @"SIYORY_D_3_C152":
          case @"SIYORY_D_3_C162":
          case @"SIYORY_D_4_C122":
          case @"SIYORY_D_4_C132":
          case @"SIYORY_D_4_C142":
          case @"SIYORY_D_4_C152":
          case @"SIYORY_D_4_C162":
            // Text that arrives in several pieces is joined into one element with no separator, so
            // {12, 34} becomes {1234}.
            if (outrec_.Text.Length > 1)
            {
              outrec_.Text = new string[] { string.Join(string.Empty, outrec_.Text) };
            }
            break;
          case @"SIYORY_D_1_C115":
          case @"SIYORY_D_2_C115":
          case @"SIYORY_D_3_C115":
          case @"SIYORY_D_4_C115":
            Row rw = new Row();
            Cell cl = new Cell();
            cl.MaxInt = 34;

            float size;
            float stretch;

            // The size and stretch are chosen first and applied once: 3.0 and 1.0 if
            // LimitInputCheckStr with a MaxInt of 34 returns the text unchanged, otherwise 2.3 and
            // 1.2.
            if (outrec_.Text[0] == rw.LimitInputCheckStr(cl, outrec_.Text[0]))	// 文字サイズ調整処理
            {
              size = 3.0f;
              stretch = 1.0f;
            }
            else
            {
              size = 2.3f;
              stretch = 1.2f;
            }

            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, size, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
            outrec_.Stretch = stretch;
            break;
          case @"X_NENBUN":
            // A year value of 1 prints as 元 at size 3.6, raised 0.2 units.
            if (dm_["X_NENBUN"].I == 1)
            {
              outrec_.Text[0] = "元";
              outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 3.6f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
              outrec_.Range = new System.Drawing.RectangleF(outrec_.Range.X, outrec_.Range.Y - 0.2f, outrec_.Range.Width, outrec_.Range.Height);
            }
            break;
          case @"SIYORY_D_1_C114":
          case @"SIYORY_D_2_C114":
          case @"SIYORY_D_3_C114":
          case @"SIYORY_D_4_C114":
          case "X_TYOSYUGIMUSYAADR":
            // Up to 60 bytes gives size 3 at stretch 1.0, 61 to 70 gives 2.6 at 1.1, and longer
            // text keeps the form's settings.
            int byte_cnt = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
            if (byte_cnt <= 60) //60byteまで対応 
            {
              outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 3f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
              outrec_.Stretch = 1.0f;
            }
            else if (byte_cnt <= 70)
            {
              outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.6f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
              outrec_.Stretch = 1.1f;
            }
            break;
          case @"SIYORY_D_1_C181":
          case @"SIYORY_D_2_C181":
          case @"SIYORY_D_3_C181":
          case @"SIYORY_D_4_C181":
            // Text of 48 bytes or fewer gets stretch 1.5. In every case the text is then split by
            // mbStrSplit at 48, and Text becomes the array that call returns.
            if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 48)
            {
              outrec_.Stretch = 1.5f;
            }
            outrec_.Text = HoteiUtility.mbStrSplit(outrec_.Text[0], 48);
            break;
        }

        // Fields whose 要素３ is 17 read 無効分 only when KKIHON_T_1_1_7 is nonzero and the text is 1 or
        // 3; otherwise they are hidden.
        if (outrec_.FieldName.要素３ == "17")
        {
          if (dm_["KKIHON_T_1_1_7"].I != 0 && (outrec_.Text[0] == "1" || outrec_.Text[0] == "3"))
          {
            outrec_.Text[0] = "無効分";
          }
          else
          {
            outrec_.IsPrint = false;
          }
        }
      }

      #endregion

      /// <summary>
      /// 赤で印字を行いたいデータに赤印字を行います
      /// </summary>
      /// <param name="outrec_">印字データセット</param>
      private void Inji(ref OutRecClass outrec_)
      {
        // Red is applied to C19 at all four positions and to C17 at positions 1 and 3, and only
        // when the text is not empty.
        string fieldName = outrec_.FieldName.ToString();
        switch (fieldName)
        {
          case @"SIYORY_D_1_C19":
          case @"SIYORY_D_2_C19":
          case @"SIYORY_D_3_C19":
          case @"SIYORY_D_4_C19":
          case @"SIYORY_D_1_C17":
          case @"SIYORY_D_3_C17":
            if (outrec_.Text[0] != "")
              outrec_.Color = System.Drawing.Color.Red;
            break;
        }
      }
      protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
      {
        // A true result leaves the record as it is; only false goes on to the checks that show,
        // hide or mask the number.
        bool isPrint = true;

        //1組制御をする場合の、マスキング印字するかしないかの判定
        if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi == (int)HoteiConstDefine.PrintHitokumiOption.BeforeCheck)
        {
          // BeforeCheck compares PRINT15 with 3 for ２枚１組, 2 for ３枚１組, 1 for ４枚１組 and 4 otherwise.
          // Example: PRINT15 of 3 with ２枚１組 gives false, so the checks below apply.
          if (outrec_.Jyoken.個別判定要素.IndexOf("２枚１組") != -1)
            isPrint = DataManager[HoteiUtility.PRINT15].I < 3;
          else if (outrec_.Jyoken.個別判定要素.IndexOf("３枚１組") != -1)
            isPrint = DataManager[HoteiUtility.PRINT15].I < 2;
          else if (outrec_.Jyoken.個別判定要素.IndexOf("４枚１組") != -1)
            isPrint = DataManager[HoteiUtility.PRINT15].I < 1;
          else
            isPrint = DataManager[HoteiUtility.PRINT15].I < 4;
        }
        else if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi == (int)HoteiConstDefine.PrintHitokumiOption.AfterCheck)
        {
          // AfterCheck compares PRINT16 with 1 for two- and four-per-set records and with 2 for
          // the rest.
          if (outrec_.Jyoken.個別判定要素.IndexOf("２枚１組") != -1 || outrec_.Jyoken.個別判定要素.IndexOf("４枚１組") != -1)   //１組２名または1組４名
            isPrint = DataManager[HoteiUtility.PRINT16].I < 1;

          //前回支払は1組1名なので設定のあるなしにかかわらず1組2名がISくる
          else
            isPrint = DataManager[HoteiUtility.PRINT16].I < 2;
        }
        else
        {
          // Any other setting tests only whether PRINT17 is below 1.
          isPrint = DataManager[HoteiUtility.PRINT17].I < 1;
        }

        // The recipient is checked first: it needs PRINT21 set to Print and 13 characters once
        // half- and full-width spaces are removed. The payer is checked next, with PRINT22 set to
        // Print. Anything else is hidden when PRINT18 is NoPrint, or otherwise has each digit
        // replaced with *.
        if (isPrint == false)
        {
          // 1組ごと制御設定が、２枚以上、あるいは、１組２人チェックの場合
          if (outrec_.Jyoken.個別判定要素.IndexOf("支払受者") != -1
              && DataManager[HoteiUtility.PRINT21].I == (int)HoteiConstDefine.KojinbangoPrint.Print
              && outrec_.Text[0].Replace(" ", "").Replace("　", "").Length == 13)
          {
            outrec_.IsPrint = true;
          }
          // 「個人番号を印字するのが支払者の場合」
          else if (outrec_.Jyoken.個別判定要素.IndexOf("支払者") != -1 &&
              DataManager[HoteiUtility.PRINT22].I == (int)HoteiConstDefine.KojinbangoPrint.Print)
          {
            outrec_.IsPrint = true;
          }
          else
          {
            if (DataManager[HoteiUtility.PRINT18].I == (int)HoteiConstDefine.KojinbangoPrint.NoPrint)
            {
              //設定が「印字しない」
              outrec_.IsPrint = false;
            }
            else
            {
              //それ以外なら数字を*で印字する
              outrec_.Text[0] = Regex.Replace(
                  outrec_.Text[0], @"[0-9]", "*");
            }
          }
        }
      }
    }
  }
}
