/*
 * Lays out Japanese text inside a rectangle on a PDFsharp XGraphics surface, with vertical and
 * horizontal alignment, optional greedy word wrapping and rotation. DrawString wraps and aligns
 * vertically, then passes lines through DrawStringInternal and DrawLine. DrawLine splits each line
 * with GetTextItems into TextItem runs, each carrying its own font. The runs are then placed by
 * the left, center, right or justify routine and drawn by DrawTextItem. DrawNumberString is a
 * separate path that places each character of a number string itself. Every width goes through the
 * padded MeasureString helper so that trailing spaces are counted.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace Hand.Fendevio.Hotei37.PDF
{
  /// <summary>
  /// 横方向のテキスト
  /// </summary>
  class HorizontalText
  {
    /// <summary>
    /// 半角文字箇所とそれ以外で文字サイズが異なる、日本語の文字列を描画します。
    /// </summary>
    /// <param name="gfx"></param>
    /// <param name="texts">描画対象の文章</param>
    /// <param name="xFont"></param>
    /// <param name="xBrush"></param>
    /// <param name="xRect"></param>
    /// <param name="verticalAlignment"></param>
    /// <param name="horizontalAlignment"></param>
    /// <param name="isWordBreak"></param>
    /// <param name="rotate">描画の傾き</param>
    /// <param name="isOcr">OCR用文字列を埋め込みかどうか</param>
    public static void DrawString(XGraphics gfx, string[] texts, XFont xFont, XBrush xBrush, XRect xRect, TextHorizontalAlignment horizontalAlignment, TextVerticalAlignment verticalAlignment, Boolean isWordBreak, Double rotate, Boolean isOcr)
    {
      // Word wrapping is allowed only for a single left-aligned text with a positive width and no
      // embedded '\n'; any other combination throws ArgumentException.
      if (isWordBreak == true)
      {
        if (!(xRect.Width > 0 && horizontalAlignment == TextHorizontalAlignment.Left && texts.Length == 1 && texts[0].IndexOf('\n') < 0))
        {
          throw new ArgumentException("isWordBreak は 'True' に設定されていますが、無効です。");
        }

        StringBuilder removedNewLinesInText = new StringBuilder();
        StringBuilder textElements = new StringBuilder();

        // Greedy wrap: before adding each run, the current line plus that run is measured, and a
        // '\n' is inserted whenever the total would exceed the rectangle width.
        foreach (TextItem textItem in GetTextItems(texts[0], xFont, horizontalAlignment))
        {
          if (MeasureString(gfx, String.Format("{0}{1}", textElements, textItem.Text), xFont).Width > xRect.Width)
          {
            removedNewLinesInText.Append('\n');
            textElements.Length = 0;
          }
          textElements.Append(textItem.Text);
          removedNewLinesInText.Append(textItem.Text);
        }

        // The wrapped text is split back into lines. The width is zeroed because left alignment
        // never reads it, and vertical Justify becomes Top because the line count now comes from
        // wrapping.
        texts = removedNewLinesInText.ToString().Split('\n');
        xRect.Width = 0;
        if (verticalAlignment == TextVerticalAlignment.Justify)
        {
          verticalAlignment = TextVerticalAlignment.Top;
        }
      }

      Double lineHeight = gfx.GetLineHeight(xFont);

      Double y = xRect.Y;

      Double lineSpacing;
      // Example: height 100, line height 12 and 3 lines give Bottom y += 64, Middle y += 32, and
      // Justify lineSpacing = 64 / 2 = 32 with y unchanged.
      switch (verticalAlignment)
      {
        case TextVerticalAlignment.Bottom:
          y += xRect.Height - (lineHeight * texts.Length);
          lineSpacing = 0;
          break;

        case TextVerticalAlignment.Middle:
          y += (xRect.Height - (lineHeight * texts.Length)) / 2;
          lineSpacing = 0;
          break;

        case TextVerticalAlignment.Justify:
          y += 0;
          lineSpacing = (xRect.Height - (lineHeight * texts.Length)) / (texts.Length - 1);
          break;

        //上詰め
        default:
          y += 0;
          lineSpacing = 0;
          break;
      }

      //描画の傾きを指定している場合は部分的に描画したキャンパスを回転させて作ったフォームに描画する
      //ただし揃え位置が「均等割付」の場合は回転を反映させない
      //であるのは、均等割付は「字単位の両端揃え」であるので、通常の回転を加えた場合と体裁ズレを起こし、実情に合わないから
      if (rotate != 0 && horizontalAlignment != TextHorizontalAlignment.Justify)
      {
        // The offset is scaled by the current transform's M11 and M22 and appended before the
        // rotation, so the text is drawn at (0,0) and turns about its own top-left corner. Restore
        // in finally undoes both transforms even if drawing throws.
        XGraphicsState state = gfx.Save();
        
        try
        {
          Double theta = gfx.Transform.M11;
          Double omega = gfx.Transform.M22;

          gfx.TranslateTransform(xRect.X * theta, y * omega, XMatrixOrder.Append);
          gfx.RotateTransform(rotate, XMatrixOrder.Append);

          DrawStringInternal(gfx, texts, xFont, xBrush, new XRect(0, 0, xRect.Width, xRect.Height), horizontalAlignment, rotate, lineSpacing, isOcr);
        }
        finally
        {
          gfx.Restore(state);
        }
      }
      else
      {
        DrawStringInternal(gfx, texts, xFont, xBrush, new XRect(xRect.X, y, xRect.Width, xRect.Height), horizontalAlignment, rotate, lineSpacing, isOcr);
      }
    }

    /// <summary>
    /// 数字を文字ごとに描画します。
    /// </summary>
    /// <param name="gfx"></param>
    /// <param name="text"></param>
    /// <param name="xFont"></param>
    /// <param name="xBrush"></param>
    /// <param name="xRect"></param>
    /// <param name="horizontalAlignment"></param>
    /// <param name="verticalAlignment"></param>
    /// <param name="isOcr">OCR用文字列を埋め込みかどうか</param>
    public static void DrawNumberString(XGraphics gfx, String text, XFont xFont, XBrush xBrush, XRect xRect, TextHorizontalAlignment horizontalAlignment, TextVerticalAlignment verticalAlignment, Boolean isOcr)
    {
      // Same vertical placement as DrawString, but for exactly one line of height lineHeight.
      Double lineHeight = gfx.GetLineHeight(xFont);
      Double y = xRect.Y;
      switch (verticalAlignment)
      {
        case TextVerticalAlignment.Bottom:
          y += xRect.Height - lineHeight;
          break;

        case TextVerticalAlignment.Middle:
          y += (xRect.Height - lineHeight) / 2;
          break;

        //じょうづめ
        default:
          y += 0;
          break;
      }

      //ＯＣＲ用文字列出力指定で左右方向の均等割り付けで前後にスペースを埋める場合、文字列を半角に戻す
      string restoredText;
      if(isOcr && horizontalAlignment == TextHorizontalAlignment.Justify)
      {
        // Maps full-width digits to ASCII by code point offset, e.g. '３' (65299) becomes 48 + 3 =
        // '3'. The string length is unchanged.
        restoredText = Regex.Replace(text, "[０-９]", m => ((Char)(48 + (m.Value[0] - 65296))).ToString());
      }
      else
      {
        restoredText = text;
      }

      XSize size  = MeasureString(gfx,restoredText,xFont);
      Double x = xRect.X;

      //左右方向の揃え位置と文字間隔を決定
      Double gap;
      switch(horizontalAlignment)
      {
        //中央揃え
        case TextHorizontalAlignment.Center:
          x += (xRect.Width - size.Width)/2;
          gap = 0;
          break;

        //右詰め
        case TextHorizontalAlignment.Right:
          x += (xRect.Width - size.Width);
          gap = 0;
          break;

        //均等割り付け
        case TextHorizontalAlignment.Justify:
          // Justify leaves x at the left edge and spreads the spare width over the gaps between
          // characters, e.g. width 100, text width 40 and 5 characters give a gap of 15.
          gap = (xRect.Width - MeasureString(gfx, restoredText, xFont).Width) / (text.Length - 1);
          break;

        //左詰め
        default:
          gap = 0;
          break;
      }

      foreach (Char c in restoredText)
      {
        string s = c.ToString();

        // A '-' is drawn as "△" in a font at half the size. The advance below still uses the width
        // of '-' in the original font.
        if (s == "-")
        {
          string temp = "△";
          XFont t = PdfSharpCompat.CreateFont(xFont.FontFamily.Name, xFont.Size / 2, xFont.Style, xFont.PdfOptions, 2);
          gfx.DrawString(temp, t, xBrush, x, y, XStringFormats.TopLeft);
        }
        else
        {
          gfx.DrawString(s, xFont, xBrush, x, y, XStringFormats.TopLeft);
        }

        x += MeasureString(gfx, s, xFont).Width + gap;
      }
    }

    /// <summary>
    /// Pairs a run of text with the font used both to draw and to measure it.
    /// </summary>
    class TextItem
    {
      public TextItem(String textElement, XFont xFont)
      {
        Text = textElement;
        XFont = xFont;
      }

      public String Text { get; }
      public XFont XFont { get; }
    }

    static List<TextItem> GetTextItems(String text, XFont xFont, TextHorizontalAlignment horizontalAlignment)
    {
      // True when the text has at least two characters and every character after the first is
      // ASCII or half-width katakana. Only when this is false are digit runs merged below.
      Boolean isHarfWidth = Regex.IsMatch(text, "^.[\x00-\x7F｡-ﾟ]+$");

      List<TextItem> textItems = new List<TextItem>();
      StringBuilder textElementsInHarfWidth = new StringBuilder();

      TextItem textItem;
      XFont newXFont = null; ;

      for (int i = 0; i < text.Length; i++)
      {
        // Control characters, including '\n' and '\r', are dropped unless the alignment is
        // Justify.
        if (horizontalAlignment != TextHorizontalAlignment.Justify && text[i] < ' ') { continue; }
        
        String textElement = GetNextTextElement(text, ref i, horizontalAlignment);
        newXFont = xFont;

        // A two-character element is a surrogate pair. A glyph index of zero means the font has no
        // glyph for it, so the four listed font families switch to a fallback family, passing the
        // reciprocal of the source font's horizontal scaling.
        if (textElement.Length == 2 && xFont.CharCodeToGlyphIndex(textElement[0], textElement[1]) == '\0')
        {
          switch (xFont.FontFamily.Name)
          {
            case "ＭＳ Ｐ明朝":
            case "ＭＳ Ｐゴシック":
              newXFont = PdfSharpCompat.CreateFont("PMingLiU-ExtB", xFont.Size, xFont.Style, xFont.PdfOptions, 1.0 / xFont.HorizontalScaling);
              break;
          case "ＭＳ 明朝":
          case "ＭＳ ゴシック":
              newXFont = PdfSharpCompat.CreateFont("MingLiU-ExtB", xFont.Size, xFont.Style, xFont.PdfOptions, 1.0 / xFont.HorizontalScaling);
              break;
          default:
            break;
          }
        }
        if (!isHarfWidth)
        {
          // Consecutive single digits, '.' and '-' are buffered so that, e.g., "第12.5号" yields the
          // runs 第, 12.5 and 号. The buffered run is flushed with the base font as soon as a
          // non-numeric element arrives.
          if (Regex.IsMatch(textElement, "^[0-9.-]$"))
          {
            textElementsInHarfWidth.Append(textElement);
            continue;
          }

          if (textElementsInHarfWidth.Length > 0)
          {
            textItem = new TextItem(textElementsInHarfWidth.ToString(), xFont);
            textItems.Add(textItem);
            textElementsInHarfWidth.Length = 0;
          }
        }

        textItem = new TextItem(textElement, newXFont);
        textItems.Add(textItem);
      }

      // A numeric run at the end of the text is flushed here, using the font chosen for the last
      // element.
      if (textElementsInHarfWidth.Length > 0)
      {
        textItem = new TextItem(textElementsInHarfWidth.ToString(), newXFont);
        textItems.Add(textItem);
      }

      return textItems;
    }

    /// <summary>
    /// 次の文字列をテキストから抜き取ります
    /// </summary>
    /// <param name="text"></param>
    /// <param name="index"></param>
    /// <param name="horizontalAlignment"></param>
    /// <returns></returns>
    static String GetNextTextElement(String text, ref Int32 index, TextHorizontalAlignment horizontalAlignment)
    {
      String textElement;
          // Outside Justify, a valid high/low surrogate pair becomes one element. The
          // pre-increment moves index onto the low half, so the caller's loop increment skips past
          // both halves.
          if (horizontalAlignment != TextHorizontalAlignment.Justify && Char.IsHighSurrogate(text[index]) && index + 1 < text.Length && Char.IsLowSurrogate(text[index + 1]))
          {
            textElement = String.Format("{0}{1}", text[index], text[++index]);
          }
          else
          {
            textElement = String.Format("{0}", text[index]);
          }

      return textElement;
    }

    /// <summary>
    /// 描画
    /// </summary>
    /// <param name="gfx"></param>
    /// <param name="texts"></param>
    /// <param name="xFont"></param>
    /// <param name="xBrush"></param>
    /// <param name="xRect"></param>
    /// <param name="verticalAlignment"></param>
    /// <param name="horizontalAlignment"></param>
    /// <param name="lineSpacing"></param>
    /// <param name="isOcr">OCR用文字列を埋め込みかどうか</param>
    static void DrawStringInternal(XGraphics gfx, String[] texts, XFont xFont, XBrush xBrush, XRect xRect, TextHorizontalAlignment horizontalAlignment, Double rotate, Double lineSpacing, Boolean isOcr)
    {
      Double lineHeight = gfx.GetLineHeight(xFont);

      Double y = xRect.Y;

      // Under Justify, or when an entry has no '\n', the entry is drawn as one line. Otherwise its
      // parts go on successive line heights from the same y, while y still advances only once per
      // entry.
      foreach (String text in texts)
      {
        if (horizontalAlignment != TextHorizontalAlignment.Justify && text.IndexOf('\n') >= 0)
        {
          Double recordY = y;

          foreach (String splitText in text.Split('\n'))
          {
            DrawLine(gfx, splitText, xFont, xBrush, xRect.X, recordY, xRect.Width, horizontalAlignment, rotate, isOcr);
            recordY += lineHeight;
          }
        }
        else
        {
          DrawLine(gfx, text, xFont, xBrush, xRect.X, y, xRect.Width, horizontalAlignment, rotate, isOcr);
        }

        y += lineHeight + lineSpacing;
      }
    }

    static void DrawLine(XGraphics gfx, String text, XFont xFont, XBrush xBrush, Double x, Double y, Double width, TextHorizontalAlignment horizontalAlignment, Double rotate, Boolean isOcr)
    {
      // Trailing half-width and full-width spaces are trimmed except under Justify, where they
      // take part in the spacing.
      String temp = horizontalAlignment == TextHorizontalAlignment.Justify ? text : text.TrimEnd(' ', '　');

      //ＯＣＲ用文字列出力指定で左右方向の均等割り付けで前後にスペースを埋める場合、文字列を半角に戻す
      string temp2;
      if(isOcr && horizontalAlignment == TextHorizontalAlignment.Justify)
      {
        temp2 = Regex.Replace(temp, "[０-９]", m => ((Char)(48 + (m.Value[0] - 65296))).ToString());
      }
      else
      {
        temp2 = temp;
      }

      // If the text has no drawable runs, for example it is empty or only control characters,
      // nothing is drawn.
      List<TextItem> textItems = GetTextItems(temp2, xFont, horizontalAlignment);
      if (textItems.Count == 0) { return; }

      switch (horizontalAlignment)
      {
        case TextHorizontalAlignment.Right:
          DrawStringRight(gfx, textItems, xBrush, x, y, width);
          break;

        case TextHorizontalAlignment.Center:
          DrawStringCenter(gfx, textItems, xBrush, x, y, width);
          break;

        case TextHorizontalAlignment.Justify:
          // Justify receives the untrimmed original text so that its pattern checks see the line
          // as given.
          DrawStringJustify(gfx, text, textItems, xBrush, x, y, width, rotate);
          break;

        default:
          DrawStringLeft(gfx, textItems, xBrush, x, y);
          break;
      }
    }

    /// <summary>
    /// Runs are drawn side by side, each advancing by its own padded width in its own font.
    /// </summary>
    static void DrawStringLeft(XGraphics gfx, List<TextItem> textItems, XBrush xBrush, Double x, Double y)
    {
      Double left = 0;
      foreach (TextItem textItem in textItems)
      {
        DrawTextItem(gfx, textItem, xBrush, x + left, y);
        left += MeasureString(gfx, textItem.Text, textItem.XFont).Width;
      }
    }

    static void DrawStringCenter(XGraphics gfx, List<TextItem> textItems, XBrush xBrush, Double x, Double y, Double width)
    {
      // All runs except the last are measured with the padded helper. The last is measured
      // directly with XGraphics.MeasureString.
      Double measure = 0;
      for (Int32 i = 0; i < textItems.Count - 1; i++)
      {
        TextItem item = textItems[i];
        measure += MeasureString(gfx, item.Text, item.XFont).Width;
      }

      TextItem lastTextItem = textItems[textItems.Count - 1];
      measure += gfx.MeasureString(lastTextItem.Text, lastTextItem.XFont).Width;

      // Start x is offset by half the free space, e.g. width 100 and measure 40 start drawing at x
      // + 30.
      DrawStringLeft(gfx, textItems, xBrush, x + (width - measure) / 2, y);
    }

    static void DrawStringRight(XGraphics gfx, List<TextItem> textItems, XBrush xBrush, Double x, Double y, Double width)
    {
      Double measure = 0;
      for (Int32 i = 0; i < textItems.Count - 1; i++)
      {
        TextItem item = textItems[i];
        measure += MeasureString(gfx, item.Text, item.XFont).Width;
      }

      TextItem lastTextItem = textItems[textItems.Count - 1];
      measure += gfx.MeasureString(lastTextItem.Text, lastTextItem.XFont).Width;

      // Right-aligned: width 100 and measure 40 start drawing at x + 60, so the last run ends at
      // the right edge.
      DrawStringLeft(gfx, textItems, xBrush, x + width - measure, y);
    }

    /// <summary>
    /// 均等割にテキストを描画します。
    /// </summary>
    /// <param name="gfx"></param>
    /// <param name="text"></param>
    /// <param name="textItems"></param>
    /// <param name="xBrush"></param>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <param name="width"></param>
    /// <param name="rotate"></param>
    static void DrawStringJustify(XGraphics gfx, String text, List<TextItem> textItems, XBrush xBrush, Double x, Double y, Double width, Double rotate)
    {
      // Spaces are substituted before measuring, so the total includes a width for each space.
      Double measure = 0;
      foreach (TextItem textItem in textItems)
      {
        measure += MeasureString(gfx, GetTextForMeasurementInJustify(textItem.Text), textItem.XFont).Width;
      }

      Int32 count = textItems.Count;
      // For text that starts with a full-width character, continues with non-numeric characters
      // and ends with a numeric run, the last run's width is removed from both the available width
      // and the measured total.
      if (Regex.IsMatch(text, "^[^\x00-\x7F｡-ﾟ][^0-9.-]+[0-9.-]+$"))
      {
        Int32 index = textItems.Count - 1;
        Double lastWidth = MeasureString(gfx, GetTextForMeasurementInJustify(textItems[index].Text), textItems[index].XFont).Width;
        width -= lastWidth;
        measure -= lastWidth;
      }
      else if (Regex.IsMatch(text, "^[0-9.-]{2,}[^0-9.-]+$"))
      {
        // Text that starts with two or more numeric characters adds one extra gap. For example,
        // width 100, measure 60 and 4 runs give space 40 / 4 = 10 instead of 40 / 3, leaving the
        // surplus after the last run.
        count++;
      }

      Double space = (width - measure) / (count - 1);

      Double left = x;
      foreach (TextItem textItem in textItems)
      {
        // When rotated, each run is translated and rotated about its own top-left corner using the
        // same scaled-offset technique as DrawString, so the runs keep the justified positions
        // along an unrotated baseline.
        if (rotate != 0)
        {
          XGraphicsState state = gfx.Save();
          try
          {
            Double theta = gfx.Transform.M11;
            Double omega = gfx.Transform.M22;

            gfx.TranslateTransform(left * theta, y * omega, XMatrixOrder.Append);
            gfx.RotateTransform(rotate, XMatrixOrder.Append);

            DrawTextItem(gfx, textItem, xBrush, 0, 0);
          }
          finally
          {
            gfx.Restore(state);
          }
        }
        else
        {
          DrawTextItem(gfx, textItem, xBrush, left, y);
        }

        // The advance uses the same substituted measurement as the totals above, so the gaps add
        // up to the computed width.
        left += MeasureString(gfx, GetTextForMeasurementInJustify(textItem.Text), textItem.XFont).Width + space;
      }
    }

    /// <summary>
    /// テキストを１文字ずつ描画することで和文と英数字都の描画サイズの差異を調整します。
    /// </summary>
    /// <param name="gfx"></param>
    /// <param name="textItem"></param>
    /// <param name="xBrush"></param>
    /// <param name="x"></param>
    /// <param name="y"></param>
    static void DrawTextItem(XGraphics gfx, TextItem textItem, XBrush xBrush, Double x, Double y)
    {
      // A run made only of digits, '.' and '-' is drawn one character at a time, each at the sum
      // of the padded widths before it.
      if (Regex.IsMatch(textItem.Text, "^[0-9.-]+$"))
      {
        Double internalWidth = 0;
        foreach (Char c in textItem.Text)
        {
          String s = c.ToString();
          gfx.DrawString(s, textItem.XFont, xBrush, x + internalWidth, y, XStringFormats.TopLeft);
          internalWidth += MeasureString(gfx, s, textItem.XFont).Width;
        }
      }
      else
      {
        gfx.DrawString(textItem.Text, textItem.XFont, xBrush, x, y, XStringFormats.TopLeft);
      }
    }

    /// <summary>
    /// MeasureString には末端のスペースを反映されないバグがあるようなので、ダミーの文字列を与えて測定後ダミーの内容を反映していする。
    /// </summary>
    /// <param name="gfx"></param>
    /// <param name="s"></param>
    /// <param name="xFont"></param>
    /// <returns></returns>
    static XSize MeasureString(XGraphics gfx, String s, XFont xFont)
    {
      // Appending '.' and subtracting its own width keeps trailing spaces in the result, e.g. "A "
      // is measured as width("A .") - width(".").
      String dummy = s + ".";
      XSize size = gfx.MeasureString(dummy, xFont);
      size.Width -= gfx.MeasureString(".", xFont).Width;
      return size;
    }

    /// <summary>
    /// 均等割を描画する為に文字の長さを調べるが、半角スペース、全角スペースは長さを返さないことがあるので、
    /// 調査対象の文字列から半角スペース、全角スペースを削る。
    /// </summary>
    /// <param name="text"></param>
    /// <returns></returns>
    static String GetTextForMeasurementInJustify(String text)
    {
      // Each full-width space becomes '＠' and each half-width space becomes '(', so the
      // measurement includes a non-zero width for it. The text that is drawn is unchanged.
      return text.Replace("　", "＠").Replace(" ", "(");
    }
  }
}
