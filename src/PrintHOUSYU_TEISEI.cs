/*
 * Builds the print jobs for one payment-statement type from HOUSYU1 rows. The outer class turns a
 * single row number, an array of selection flags or hand-entry lists into draw objects held in
 * drawClasses. The nested draw class chooses which HOUSYU1 rows it prints, going through KJUKYU1
 * when that table has a matching view index. It registers three handlers with its base class: one
 * for field layout and visibility, one zero-amount test and one for red coloring. It also
 * overrides the personal-number hook, which leaves the number as it is, hides it or masks it,
 * depending on the set-grouping setting and the print counters.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using static Hand.Fendevio.Lambda.Print.DrawClass;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hotei37
{
  internal class PrintHOUSYU_TEISEI : Hand.Fendevio.Lambda.Print.PrintClass
  {
    public PrintHOUSYU_TEISEI(string id_, Hand.Fendevio.Lambda.DataManager dm_)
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
      // Setting ViewIndex runs SetViewIndex at once, so the rows for item_ are chosen here, before
      // the object is added.
      var item = new DrawHOUSYU_TEISEI(ID, "HoteiPrn37.dll", DataManager);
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
      // An empty flag array does not print nothing; it falls through to a single draw object for
      // view index 1.
      if (items_.Length != 0)
      {
        // items is indexed in step with items_, so the flag at position idx selects the idx-th
        // sorted row; items needs at least items_.Length entries.
        var items = HoteiUtility.GetSortHOUSYU(DataManager);
        System.Data.DataTable housyu_table = new System.Data.DataTable();
        // Copy followed by Rows.Clear leaves an empty table with HOUSYU1's columns, so the copied
        // ItemArray values line up with the new rows.
        housyu_table = DataManager.T.Tables["HOUSYU1"].Copy();
        housyu_table.Rows.Clear();

        for (int idx = 0; idx < items_.Length; idx++)
        {
          // Example: flags {false, true, true} copy sorted rows 1 and 2 into housyu_table, in that
          // order.
          if (items_[idx])
          {
            System.Data.DataRow dr = housyu_table.NewRow();
            dr.ItemArray = items[idx].ItemArray;
            housyu_table.Rows.Add(dr);
          }
        }

        // idx is passed by ref, so SetDrawClass may move it forward; one draw object can then take
        // more than one row, and the loop continues after them.
        for (int idx = 0; idx < housyu_table.Rows.Count; idx++)
        {
          var item = new DrawHOUSYU_TEISEI(ID, "HoteiPrn37.dll", DataManager);
          drawClasses.Add(ShiharaiTyosyoDrawClass.SetDrawClass(item, housyu_table, ref idx));
        }
      }
      else
      {
        var item = new DrawHOUSYU_TEISEI(ID, "HoteiPrn37.dll", DataManager);
        item.ViewIndex = 1;
        drawClasses.Add(item);
      }
    }

    //手書き用(支払調書印刷選択行分) HoteiForm37.csから呼んでいます
    public override void SetSelectedItems(System.Collections.Generic.List<bool> SelectItems_,
        System.Collections.Generic.List<int> ViewIdx_,
        System.Collections.Generic.List<string> TargetTeisei_
        )
    {
      // Hand-entry selection is left entirely to the base class.
      base.SetSelectedItems(
          SelectItems_,
          ViewIdx_,
          TargetTeisei_
          );
    }//HoteiForm37.csから

    /// <summary>
    /// Draw object for one statement; its four DataRows slots supply the field data, and the
    /// registered handlers change text, font, visibility and color per field.
    /// </summary>
    private class DrawHOUSYU_TEISEI : ShiharaiTyosyoDrawClass
    {
      /// <summary>
      /// Each time the action is set, DocumentNameForLog is recomputed as DocumentName with the
      /// （前回提出分） marker removed.
      /// </summary>
      public override System.Drawing.Printing.PrintAction PrintAction { get { return printAction; } set { printAction = value; this.DocumentNameForLog = this.DocumentName.Replace("（前回提出分）", ""); } }
      /// <summary>
      /// Write-only; assigning a value runs SetViewIndex immediately.
      /// </summary>
      public int ViewIndex { set { SetViewIndex(value); } }

      public DrawHOUSYU_TEISEI(string id_, string printdll_, Hand.Fendevio.Lambda.DataManager dm_)
        : base(id_, printdll_, dm_)
      {
        //項目判定を呼び出すメソッドを組み込む
        onJudgeJyoken += new judgeJyoken(JyokenPrint);
        //金額の0判定を行うメソッドを組み込む
        onJyokenZero += new JyokenZero(Zero);
        //任意所に赤の金額印字を行うメソッドを組み込む
        onInjiColor += new InjiColor(Inji);
      }

      public void SetViewIndex(int value_)
      {
        // MaxPageNo becomes 1 only when KJUKYU1 has at least one record; otherwise the inherited
        // value stays.
        int kjukyu1_cnt = PrintUtility.RecordCount(DataManager.T.Tables["KJUKYU1"], string.Empty);
        if (this.DataManager != null && kjukyu1_cnt > 0)
          this.MaxPageNo = 1;

        //提出する択分のレコードのみ取得していく
        System.Data.DataRow[] stackses = DataManager.T.Tables["KJUKYU1"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");

        //行数分の配列を作成する
        DataRows = new System.Data.DataRow[4][];
        // When KJUKYU1 has a row for this view index, the C1 of the first match names the HOUSYU1
        // view index. Example: value_ 5 finds a KJUKYU1 row whose C1 is 2, so HOUSYU1 rows with
        // VIEWIDX 2 are used.
        if (stackses.Length != 0)
        {
          //取得したレコードのC1列に記載されている条件を元に、必要とされるHOUSYU1のレコードを取得する
          DataRows[0] = DataManager.T.Tables["HOUSYU1"].Select("VIEWIDX = " + stackses[0]["C1"].ToString(), "VIEWIDX");
          // All four slots point to the same array, so positions 1 to 4 read the same rows.
          DataRows[1] = DataRows[0];
          DataRows[2] = DataRows[0];
          DataRows[3] = DataRows[0];
        }
        else
        {
          // With no KJUKYU1 match, value_ itself is used as the HOUSYU1 view index.
          DataRows[0] = DataManager.T.Tables["HOUSYU1"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
          DataRows[1] = DataRows[0];
          DataRows[2] = DataRows[0];
          DataRows[3] = DataRows[0];
        }

      }

      #region 項目印刷条件を変更するメソッド

      /// <summary>
      /// The first switch matches the full field name and the second matches 要素３, so one field can
      /// be changed by both.
      /// </summary>
      private void JyokenPrint(ref Hand.Fendevio.Lambda.Print.OutRecClass outrec_, Hand.Fendevio.Lambda.DataManager dm_, int recno_)
      {
        switch (outrec_.FieldName.ToString())
        {
          case "X_NENBUN":
            // A year value of 1 prints as 元 in a 3.5 font, raised 0.2 units.
            if (dm_["X_NENBUN"].I == 1)
            {
              outrec_.Text[0] = "元";
              outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 3.5f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
              outrec_.Range = new System.Drawing.RectangleF(outrec_.Range.X, outrec_.Range.Y - 0.2f, outrec_.Range.Width, outrec_.Range.Height);
            }
            break;
          case "X_TYOSYUGIMUSYAADR":
            // The byte size picks the font. Up to 60 bytes gives size 3 at stretch 1.0, 61 to 70
            // gives 2.6 at 1.1, and longer text keeps the form's own font and stretch.
            int byte_cnt = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
            if (byte_cnt <= 60) //60byteまで対応 
            {
              outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 3, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
              outrec_.Stretch = 1.0f;
            }
            else if (byte_cnt <= 70)
            {
              outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.6f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
              outrec_.Stretch = 1.1f;
            }
            break;
        }

        switch (outrec_.FieldName.要素３)
        {
          case "101":
            // The field is shown only when KKIHON_T_1_1_7 is nonzero and the text is 1 or 3, and
            // it then reads 無効分; every other case hides it.
            if (dm_["KKIHON_T_1_1_7"].I != 0 && (outrec_.Text[0] == "1" || outrec_.Text[0] == "3"))
            {
              outrec_.Text[0] = "無効分";
            }
            else
            {
              outrec_.IsPrint = false;
            }
            break;
          case "204":
            // Same byte-size rule as the address field above.
            int byte_cnt_ = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
            if (byte_cnt_ <= 60) //60byteまで対応 
            {
              outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 3, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
              outrec_.Stretch = 1.0f;
            }
            else if (byte_cnt_ <= 70)
            {
              outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.6f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
              outrec_.Stretch = 1.1f;
            }
            break;
          case "205":
            Row rw = new Row();
            Cell cl = new Cell();
            // If LimitInputCheckStr with a MaxInt of 34 returns the text unchanged, size 3.0 is
            // used; any difference selects 2.5.
            cl.MaxInt = 34;

            if (outrec_.Text[0] == rw.LimitInputCheckStr(cl, outrec_.Text[0]))	// 文字サイズ調整処理
            {
              outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 3.0f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
            }
            else
            {
              outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.5f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
            }
            break;
        }
      }

      #endregion

      /// <summary>
      /// 金額のゼロ判定を行います
      /// </summary>
      /// <param name="fieldname_">印字する項目名</param>
      /// <param name="dm_">データマネージャー</param>
      /// <param name="recno_">レコード番号</param>
      /// <returns>true:印字を行う false:印字を行わない</returns>
      private bool Zero(Hand.Fendevio.Lambda.Print.FieldNameClass fieldname_, Hand.Fendevio.Lambda.DataManager dm_, int recno_)
      {
        // Only the six listed fields can return true, and only when their source amount is
        // nonzero; every other field returns false.
        switch (fieldname_.要素３)
        {
          case "216":
          case "226":
          case "236":
          case "246":
          case "256":
          case "266":
            // Example: 要素１ 1 and 要素３ 226 read column C224 of DataRows[0][recno_]. The value must
            // cast to decimal, and 要素１ must parse to 1 to 4 to stay within the four slots.
            if ((decimal)DataRows[int.Parse(fieldname_.要素１) - 1][recno_][string.Format("C2{0}4", fieldname_.要素３.Substring(1, 1))] != 0)
              return true;
            else
              return false;
          default:
            return false;
        }
      }

      /// <summary>
      /// 赤で印字を行いたいデータに赤印字を行います
      /// </summary>
      /// <param name="outrec_">印字データセット</param>
      private void Inji(ref OutRecClass outrec_)
      {
        // Red is applied to C107 at all four positions and to C101 at positions 1 and 3, and only
        // when the text is not empty.
        string fieldName = outrec_.FieldName.ToString();
        switch (fieldName)
        {
          case @"HOUSYU_D_1_C107":
          case @"HOUSYU_D_2_C107":
          case @"HOUSYU_D_3_C107":
          case @"HOUSYU_D_4_C107":
          case @"HOUSYU_D_1_C101":
          case @"HOUSYU_D_3_C101":
            if (outrec_.Text[0] != "")
              outrec_.Color = System.Drawing.Color.Red;
            break;
        }
      }

      protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
      {
        // A true result leaves outrec_ untouched; only false reaches the checks further down that
        // show, hide or mask the number.
        bool isNopPrint = true;//「1組ごと制御をしない」設定なら正

        //1組制御をする場合の、マスキング印字するかしないかの判定
        if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi == (int)HoteiConstDefine.PrintHitokumiOption.BeforeCheck)
        {

          // BeforeCheck compares PRINT15 with a limit set by the group size in 個別判定要素: 3 for ２枚１組,
          // 2 for ３枚１組, 1 for ４枚１組 and 4 otherwise. Example: PRINT15 of 2 with ２枚１組 gives true and
          // nothing changes; with ４枚１組 it gives false.
          if (outrec_.Jyoken.個別判定要素.IndexOf("２枚１組") != -1)
            isNopPrint = DataManager[HoteiUtility.PRINT15].I < 3;//１組２名
          else if (outrec_.Jyoken.個別判定要素.IndexOf("３枚１組") != -1)
            isNopPrint = DataManager[HoteiUtility.PRINT15].I < 2;//１組３名
          else if (outrec_.Jyoken.個別判定要素.IndexOf("４枚１組") != -1)
            isNopPrint = DataManager[HoteiUtility.PRINT15].I < 1;//１組４名
          else isNopPrint = DataManager[HoteiUtility.PRINT15].I < 4;//上記以外

        }
        else if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi == (int)HoteiConstDefine.PrintHitokumiOption.AfterCheck)
        {
          // AfterCheck uses PRINT16 instead, with a limit of 1 for two- and four-per-set records
          // and 2 for the rest.
          if (outrec_.Jyoken.個別判定要素.IndexOf("２枚１組") != -1 || outrec_.Jyoken.個別判定要素.IndexOf("４枚１組") != -1) //１組２名または1組４名
            isNopPrint = DataManager[HoteiUtility.PRINT16].I < 1;//個人番号の印字枚数が１枚未満ならTRUE前回支払は1組1名なので設定のあるなしにかかわらず1組2名がISくる
          else
            isNopPrint = DataManager[HoteiUtility.PRINT16].I < 2;//上記以外

        }
        else
        {
          // Any other setting tests only whether PRINT17 is below 1.
          isNopPrint = DataManager[HoteiUtility.PRINT17].I < 1;//個人番号の印字枚数が１枚未満ならTRUE  
        }

        if (!isNopPrint)// 1組ごと制御設定が、２枚以上、あるいは、１組２人チェックの場合
        {

          // The order matters. The recipient test comes first and needs PRINT21 of 1 and exactly
          // 13 characters once half- and full-width spaces are removed. The payer test with
          // PRINT22 of 1 comes next. Anything else is hidden when PRINT18 is 0, or otherwise has
          // every digit replaced, so 1234 becomes ****.
          if (outrec_.Jyoken.個別判定要素.IndexOf("支払受者") != -1 && DataManager[HoteiUtility.PRINT21].I == 1 && outrec_.Text[0].Replace(" ", "").Replace("　", "").Length == 13)//「個人番号を印字するのが支払受者の場合」、かつ、文字列の長さが13桁ならTRUE
            outrec_.IsPrint = true;
          else if (outrec_.Jyoken.個別判定要素.IndexOf("支払者") != -1 && DataManager[HoteiUtility.PRINT22].I == 1)//「個人番号を印字するのが支払者の場合」
            outrec_.IsPrint = true;
          else
          {
            if (DataManager[HoteiUtility.PRINT18].I == 0)//設定が「印字しない」ならFALSE
              outrec_.IsPrint = false;
            else//それ以外なら数字を*で印字する
              outrec_.Text[0] = System.Text.RegularExpressions.Regex.Replace(
                  outrec_.Text[0], @"[0-9]", "*");
          }
        }
      }
    }
  }
}
