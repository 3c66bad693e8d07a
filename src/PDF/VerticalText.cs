/*
 * Draws vertical text into a PDFsharp rectangle, one column per string in the array, with columns
 * placed left to right in array order. DrawString finds where the first column starts and the gap
 * between columns from the horizontal alignment, then DrawStringInternal walks the columns and
 * passes each one to DrawLine. DrawLine splits a column into items (single characters, surrogate
 * pairs or runs of half-width digits) and stacks them at the top, middle or bottom, or spreads
 * them evenly. DrawTextItem draws each item upright if it is full-width, or turned 90 degrees if
 * it is half-width, and returns how far the next item moves down.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using PdfSharp.Drawing;

namespace Hand.Fendevio.Hotei37.PDF
{
	class VerticalText
	{
		/// <summary>
		/// One unit stacked in a column: a character, a surrogate pair, or a joined run of
		/// half-width digits, '.' and '-'.
		/// </summary>
		class TextItem
		{
			public TextItem (string textElement)
			{
				Text = textElement;
			}
			public string Text
			{
				get;
			}
		}
		public static void DrawString (XGraphics gfx, string[] texts, XFont xFont, XBrush xBrush, XRect xRect, TextHorizontalAlignment horizontalAlignment, TextVerticalAlignment verticalAlignment)
		{
			// The advance width of one full-width space is used as the width of one column.
			double fontAdvanceWidth = MeasureString (gfx, "　", xFont).Width;
			double marginTop, spacing;
			switch (horizontalAlignment)
			{
				case TextHorizontalAlignment.Right:
					// Right pushes the block of columns against the right edge, plus a small
					// correction scaled by font size and horizontal scaling; e.g. width 100,
					// advance 10 and three texts give 70 before the correction.
					marginTop = (xRect.Width - (fontAdvanceWidth * texts.Length)) + (verticalAlignment == TextVerticalAlignment.Justify ? xFont.Size * 0.18 * xFont.HorizontalScaling : xFont.Size * 0.04 * xFont.HorizontalScaling);
					spacing = 0;
					break;
				case TextHorizontalAlignment.Center:
					// The same example gives (100 - 30) / 2 = 35 before the correction.
					marginTop = ((xRect.Width - (fontAdvanceWidth * texts.Length)) / 2) + (verticalAlignment == TextVerticalAlignment.Justify ? xFont.Size * 0.01 + xFont.Size * 0.06 * xFont.HorizontalScaling : xFont.Size * 0.02 + xFont.Size * 0.08 * xFont.HorizontalScaling);
					spacing = 0;
					break;
				case TextHorizontalAlignment.Justify:
					marginTop = xFont.Size * 0.16 * xFont.HorizontalScaling;
					// The leftover width is shared between the gaps: (100 - 30) / (3 - 1) = 35 per
					// gap, passed on as lineSpacing.
					spacing = ((xRect.Width - (fontAdvanceWidth * texts.Length)) / (texts.Length - 1));
					break;
				default: // Left
					// Only Left scales the advance, so only here is the half-advance added below
					// scaled as well.
					fontAdvanceWidth *= xFont.HorizontalScaling;
					marginTop = verticalAlignment == TextVerticalAlignment.Justify ? (-xFont.Size * 0.28) + (xFont.Size * 0.25 / xFont.HorizontalScaling) : xFont.Size * 0.04 + (xFont.Size * 0.12 / xFont.HorizontalScaling);
					spacing = 0;
					break;
			}
			// The column position is taken at half an advance (one full-width cell) past the left
			// edge, so each x names the middle of a column; DrawTextItem centres the glyphs on it.
			marginTop += xRect.X + fontAdvanceWidth / 2;
			xRect.X = marginTop;
			// The start is raised by 0.926 of the font's line height; Justify also takes 0.12 of
			// the line height off the usable height.
			xRect.Y -= xFont.GetHeight () * 0.926;
			if ((verticalAlignment == TextVerticalAlignment.Justify) && (xRect.Height > 0))
			{
				xRect.Height -= xFont.GetHeight () * 0.12;
			}
			DrawStringInternal (gfx, texts, xFont, xBrush, xRect, verticalAlignment, spacing);
		}

		/// <summary>
		/// Measures the advance again without horizontal scaling, so the step between columns
		/// ignores the scaling applied for Left.
		/// </summary>
		static void DrawStringInternal (XGraphics gfx, string[] texts, XFont xFont, XBrush xBrush, XRect xRect, TextVerticalAlignment verticalAlignment, double lineSpacing)
		{
			double fontAdvanceWidth = MeasureString (gfx, "　", xFont).Width;
			double marginTop = xRect.X;

			foreach (string text in texts)
			{
				// Outside Justify, each line after a newline goes into a further column one
				// advance to the right, while marginTop for the next string still moves by only
				// one advance plus spacing.
				if ((verticalAlignment != TextVerticalAlignment.Justify) && (text.IndexOf ('\n') >= 0))
				{
					double x = marginTop;
					string[] lines = text.Split (new char[] { '\n' });
					foreach (string line in lines)
					{
						DrawLine (gfx, line, xFont, xBrush, x, xRect.Y, xRect.Height, verticalAlignment);
						x += fontAdvanceWidth;
					}
				}
				else
				{
					DrawLine (gfx, text, xFont, xBrush, marginTop, xRect.Y, xRect.Height, verticalAlignment);
				}
				marginTop += fontAdvanceWidth + lineSpacing;
			}
		}

		static List<TextItem> GetTextItems (string text, TextVerticalAlignment verticalAlignment)
		{
			// 年号として使っている半角キゴウを検出
			bool isGengouNen = (verticalAlignment == TextVerticalAlignment.Justify) && Regex.IsMatch (text, "^.[0-9.-]+$");

			List<TextItem> textItems = new List<TextItem> ();
			StringBuilder sb = new StringBuilder ();
			int i;
			TextItem textItem;
			// Every character is visited; when isGengouNen is true the digits are not joined.
			for (i = 0; i < text.Length; i++)
			{
				// Outside Justify, characters below a space are dropped, such as tabs or a
				// carriage return left over after splitting on '\n'.
				if ((verticalAlignment != TextVerticalAlignment.Justify) && (text [i] < ' '))
				{
					continue;
				}
				// May move i past a low surrogate, so the loop does not visit it again.
				string textElement = GetNextTextElement (text, ref i, verticalAlignment);

				// もし半角数字なら、可能な限り連結する
				if (!isGengouNen)
				{
					// For example, "第12頁" becomes "第", "12", "頁"; a pending run is flushed as soon
					// as a non-digit item arrives.
					if (Regex.IsMatch (textElement, "^[0-9.-]$"))
					{
						sb.Append (textElement);
						continue;
					}
					else
					{
						if (sb.Length > 0)
						{
							textItem = new TextItem (sb.ToString ());
							textItems.Add (textItem);
							sb.Length = 0;
						}
					}
				}

				textItem = new TextItem (textElement);
				textItems.Add (textItem);
			}

			// 残っていた数字をここで吐く
			if (sb.Length > 0)
			{
				textItem = new TextItem (sb.ToString ());
				textItems.Add (textItem);
			}

			return (textItems);
		}
		/// <summary>
		/// Returns the character at index. Outside Justify, a high/low surrogate pair is returned
		/// as one string, and index is advanced by one so the caller skips the low half.
		/// </summary>
		static string GetNextTextElement (string text, ref int index, TextVerticalAlignment verticalAlignment)
		{
			string textElement;
			if ((verticalAlignment != TextVerticalAlignment.Justify) && (Char.IsHighSurrogate (text [index])) && (index + 1 < text.Length) && (Char.IsLowSurrogate (text [index + 1])))
			{
				textElement = string.Format ("{0}{1}", text [index], text [++index]);
			}
			else
			{
				textElement = string.Format ("{0}", text [index]);
			}
			return (textElement);
		}

		static void DrawLine (XGraphics gfx, string text, XFont xFont, XBrush xBrush, double x, double y, double height, TextVerticalAlignment verticalAlignment)
		{
			// 行末の空白は文字寄せの邪魔になるので無視
			string text2 = verticalAlignment == TextVerticalAlignment.Justify ? text : text.TrimEnd (new char [] { ' ', '　' });

			// アイテムごとに分割
			List<TextItem> textItems = GetTextItems (text2, verticalAlignment);
			// An empty item list draws nothing, which also keeps Middle and Bottom from reading a
			// last item that is not there.
			if (textItems.Count == 0)
			{
				return;
			}

			switch (verticalAlignment)
			{
				case TextVerticalAlignment.Bottom:
					DrawStringBottom (gfx, textItems, xFont, xBrush, x, y, height);
					break;

				case TextVerticalAlignment.Middle:
					DrawStringMiddle (gfx, textItems, xFont, xBrush, x, y, height);
					break;

				case TextVerticalAlignment.Justify:
					DrawStringJustify (gfx, text, textItems, xFont, xBrush, x, y, height);
					break;

				case TextVerticalAlignment.Top:
				default:
					DrawStringTop (gfx, textItems, xFont, xBrush, x, y);
					break;
			}
		}

		static void DrawStringTop (XGraphics gfx, List<TextItem> textItems, XFont xFont, XBrush xBrush, double x, double y)
		{
			double offsetY = 0;
			foreach (TextItem textItem in textItems)
			{
				// Each item's returned advance moves the next one down, so the items stack with no
				// gap.
				offsetY += DrawTextItem (gfx, textItem, xFont, xBrush, x, y + offsetY);
			}
		}
		static void DrawStringMiddle (XGraphics gfx, List<TextItem> textItems, XFont xFont, XBrush xBrush, double x, double y, double height)
		{
			double textHeight = 0;
			int i;
			TextItem textItem;
			for (i = 0; i < (textItems.Count - 1); i++)
			{
				textItem = textItems [i];
				textHeight += MeasureString (gfx, textItem.Text, xFont).Height;
			}
			TextItem lastItem = textItems [textItems.Count - 1];
			// The last item is measured by gfx.MeasureString directly rather than through the
			// helper, unlike the items before it.
			textHeight += gfx.MeasureString (lastItem.Text, xFont).Height;

			// The block is centred in height and then raised by 0.17 of the font size.
			DrawStringTop (gfx, textItems, xFont, xBrush, x, y + ((height - textHeight) / 2) - (xFont.Size * 0.17));
		}
		static void DrawStringBottom (XGraphics gfx, List<TextItem> textItems, XFont xFont, XBrush xBrush, double x, double y, double height)
		{
			double textHeight = 0;
			int i;
			TextItem textItem;
			for (i = 0; i < (textItems.Count - 1); i++)
			{
				textItem = textItems [i];
				textHeight += MeasureString (gfx, textItem.Text, xFont).Height;
			}
			TextItem lastItem = textItems [textItems.Count - 1];
			textHeight += gfx.MeasureString (lastItem.Text, xFont).Height;

			// The block ends at y + height, raised by 0.15 of the font size.
			DrawStringTop (gfx, textItems, xFont, xBrush, x, y + height - textHeight - (xFont.Size * 0.15));
		}
		static void DrawStringJustify (XGraphics gfx, string text, List<TextItem> textItems, XFont xFont, XBrush xBrush, double x, double y, double height)
		{
			// Each item counts as one '＠' cell whatever its real size, and the rest of the height
			// is shared between gaps; e.g. height 100, cells 60 and 5 items give a gap of 10.
			double textHeight = MeasureString (gfx, new string ('＠', textItems.Count), xFont, true).Height;

			int numberOfStrings = textItems.Count;
			double baseSpacing = (height - textHeight) / (numberOfStrings - 1);
			double offsetY = y;
			foreach (TextItem textItem in textItems)
			{
				offsetY += DrawTextItem (gfx, textItem, xFont, xBrush, x, offsetY, true) + baseSpacing;
			}
		}

		/// <summary>
		/// Returns the vertical advance for the next item: one cell in Justify, otherwise the
		/// item's measured length.
		/// </summary>
		static double DrawTextItem (XGraphics gfx, TextItem textItem, XFont xFont, XBrush xBrush, double x, double y, bool isJustify = false)
		{
			// 半角文字は 90度回転する（縦書き横倒し）
			if (Regex.IsMatch (textItem.Text, "^[ -~｡-ﾟ]+$"))
			{
				// 回転時のレイアウト調整
				XFont xFontRotated = PdfSharpCompat.CreateFont (xFont.FontFamily.Name, xFont.Size, xFont.Style, xFont.PdfOptions, xFont.HorizontalScaling);

				// Rotate 回転を施して文書を描写して、その後 Restore で回転を戻す
				var gs = gfx.Save ();
				double offsetX = 0;
				double charHeight = 0;
				try
				{
					var moveX = x + (xFontRotated.Size * 0.5);
					var moveY = y + (xFontRotated.Size * 0.89 * xFontRotated.HorizontalScaling);
					var mat = gfx.Transform;
					// The shift is multiplied by the current matrix's M11 and M22 because it is
					// appended after the existing transform; after the 90-degree turn, x in the
					// drawing calls runs down the column.
					gfx.TranslateTransform (moveX * mat.M11, moveY * mat.M22, XMatrixOrder.Append);
					gfx.RotateTransform (90, XMatrixOrder.Append);

					if (isJustify)
					{
						// 回転前の１文字高さは回転後の文字幅
						charHeight = MeasureString (gfx, "＠", xFontRotated, isJustify).Width;

						if (Regex.IsMatch (textItem.Text, "^[0-9.-]+$"))
						{
							// 回転した文字列に合わせて、和暦の場合は１文字ずつ二分して配置する
							double offsetXX = charHeight;
							// Digits are drawn last to first, each right-aligned at offsetXX, so
							// the run ends at the far edge of one '＠' cell.
							for (int i = textItem.Text.Length - 1; i >= 0; i--)
							{
								var s = textItem.Text.Substring (i, 1);
								gfx.DrawString (s, xFontRotated, xBrush, offsetXX, 0, XStringFormats.TopRight);
								offsetXX -= MeasureString (gfx, s, xFontRotated, isJustify).Width;
							}
						}
						else
						{
							// ここを通るときは和暦判定の通らない長い数値表示
							var textWidth = MeasureString (gfx, textItem.Text, xFontRotated, isJustify).Width;
							// Any other run starts at charHeight - textWidth, so it ends at that
							// same edge.
							double offsetInitial = charHeight - textWidth;

							gfx.DrawString (textItem.Text, xFontRotated, xBrush, offsetInitial, 0, XStringFormats.TopLeft);
						}
					}
					else
					{
						// Each character is placed after the width of the one before it, and the
						// total width is returned as the advance.
						foreach (var c in textItem.Text)
						{
							var s = c.ToString ();
							gfx.DrawString (s, xFontRotated, xBrush, offsetX, 0, XStringFormats.TopLeft);
							offsetX += MeasureString (gfx, s, xFontRotated, isJustify).Width;
						}
					}
				}
				finally
				{
					// Runs in finally, so the rotation is undone even if drawing throws.
					gfx.Restore (gs);
				}

				return (isJustify ? charHeight : offsetX);
			}
			else // 全角文字は通常の処理
			{
				if (isJustify)
				{
					// この ＠ hack で元に戻される！
					double fixedHeihgt = MeasureString (gfx, "＠", xFont, isJustify).Height;
					double offsetY = y;
					// 特定の文字の前では下に寄せる
					if (!Regex.IsMatch (textItem.Text, @"[「『【《〔〈]"))
					{
						// 小さい文字サイズで出力された文字を下に寄せる
						offsetY += fixedHeihgt - MeasureString (gfx, textItem.Text, xFont, isJustify).Height;
					}

					gfx.DrawString (textItem.Text, xFont, xBrush, x, offsetY, XStringFormats.TopCenter);

					// この１行の長さは固定高さ＋行間
					return (fixedHeihgt);
				}
				else
				{
					double offsetY = y;
					// 特定の文字の前では下に寄せる
					if (Regex.IsMatch (textItem.Text, @"[「『【《〔〈]"))
					{
						// 小さい文字サイズで出力された文字を下に寄せる
						offsetY -= MeasureString (gfx, textItem.Text, xFont, isJustify).Height;
					}

					gfx.DrawString (textItem.Text, xFont, xBrush, x, offsetY, XStringFormats.TopCenter);

					// この１行の長さはぴったり
					return (MeasureString (gfx, textItem.Text, xFont, isJustify).Height);
				}
			}
		}

		/// <summary>
		/// Measures s with a trailing period added, then subtracts the period's own extent along
		/// the writing axis: height if the font is vertical, width otherwise. The other dimension
		/// stays that of s plus the period.
		/// </summary>
		static XSize MeasureString (XGraphics gfx, string s, XFont xFont, bool isJustify = false)
		{
			string text = s + ".";
			XSize size = gfx.MeasureString (text, xFont);
			if (xFont.IsVertical)
			{
				size.Height = size.Height - gfx.MeasureString (".", xFont).Height;
			}
			else
			{
				size.Width = size.Width - gfx.MeasureString (".", xFont).Width;
			}
			return size;
		}
	}
}
