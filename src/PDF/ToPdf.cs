/*
 * Renders a list of form definitions into a PDF file with PDFsharp, optionally encrypted with a
 * user password. Output walks every DrawClass and, for each target flag set in both its
 * TargetFlags and its Target, adds pages until OnMorePage returns false, handing each page to
 * DrawPage. DrawPage expands table blocks by looping between TableEntry and TableExit items,
 * offsets repeated items, and fetches and filters each item's data through the DrawClass callbacks
 * before passing it to DrawItem. DrawItem chooses the colour and pen, then repeats the shape or
 * text at even steps through the Draw helpers, which convert millimetre coordinates with
 * ConvertToEm and draw on the page's XGraphics. A GDI+ bitmap sized to the page backs a Graphics
 * used only for measuring strings when wrapping lines in DrawString.
 */
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.MahoujinCommon2;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Security;
using PdfDocumentSecurityLevel = PdfSharp.Pdf.Security.PdfDefaultEncryption;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Text;

namespace Hand.Fendevio.Hotei37.PDF {
    /// <summary>
    /// ToPdf の概要の説明です
    /// </summary>
    public class ToPdf {
        /// <summary>
        /// Form definitions to render, in list order; each one can yield several page sets, one for
        /// each matching target flag.
        /// </summary>
        private readonly List<DrawClass> _drawClasses;

        /// <summary>
        /// Runs once, before the first ToPdf is created or used, so the process-wide PDFsharp font
        /// resolver is in place before DrawString creates any font.
        /// </summary>
        static ToPdf() {
            //フォント解決プログラムを登録
            PdfSharp.Fonts.GlobalFontSettings.FontResolver = new FontResolver();
        }

        /// <summary>
        /// PDFに出力するデータを初期化します
        /// </summary>
        /// <param name="drawClasses"></param>
        public ToPdf(List<DrawClass> drawClasses) {
            // The caller's list reference is kept, so changes the caller makes to the list before
            // Output runs are seen there.
            _drawClasses = drawClasses;
        }

        /// <summary>
        /// 帳票イメージを出力します
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="securityLevel">PDFセキュリティレベル</param>
        /// <param name="password">ドキュメントオープンパスワード（ユーザーパスワード）</param>
        public void Output(string filePath, PdfDocumentSecurityLevel securityLevel, string password = "") {
            // Rejects encryption without a user password before any page is built; with None the
            // password argument is ignored.
            if (securityLevel != PdfDocumentSecurityLevel.None && string.IsNullOrEmpty(password)) {
                throw new ArgumentException("暗号化する際はパスワードを設定してください。");
            }

            // The document is disposed when the block ends, even if drawing throws.
            using (var document = new PdfDocument()) {
                foreach (var drawClass in _drawClasses) {
                    // Each Targets value is treated as a bit. A page set is produced only when
                    // that bit is set both in TargetFlags and in Target.Target. A zero-valued
                    // member can never pass this test.
                    foreach (int flag in Enum.GetValues(typeof(Targets))) {
                        if ((drawClass.TargetFlags & flag) != 0 && ((int)drawClass.Target.Target & flag) != 0) {
                            // Because this is a do-while, one page is always added and drawn
                            // before OnMorePage is asked whether another is needed.
                            do {
                                var page = document.AddPage();
                                // The PaperKind name is parsed as a PageSize name, so a paper kind
                                // with no same-named PageSize throws here (PDFsharp 6 has no A6).
                                // Only A3, A4, A5, B4 and B5 also get through GetPagePixelSize.
                                page.Size = (PageSize)Enum.Parse(typeof(PageSize), Enum.GetName(typeof(PaperKind), drawClass.PaperKind));
                                page.Orientation = drawClass.IsLandscape ? PageOrientation.Landscape : PageOrientation.Portrait;
                                // DrawPage draws straight onto this page; its orientation must
                                // already be set, because DrawPage reads page.Orientation to size
                                // its measuring bitmap.
                                DrawPage(page, drawClass, flag);
                            } while (drawClass.OnMorePage());
                        }
                    }
                }

                // Encryption is set after all pages exist and before Save, so it applies to the
                // file being written.
                if (securityLevel != PdfDocumentSecurityLevel.None) {
                    document.SecurityHandler.SetEncryption(securityLevel);
                    document.SecuritySettings.UserPassword = password;
                }
                document.Save(filePath);
                document.Close();
            }
        }

        /// <summary>
        /// ページサイズからピクセルで算出します
        /// </summary>
        /// <param name="pageSize"></param>
        /// <param name="orientation"></param>
        /// <returns></returns>
        private System.Drawing.Size GetPagePixelSize(PageSize pageSize, PageOrientation orientation) {
            int width, height;
            // Sizes are portrait width and height in millimetres. Any PageSize other than these
            // five throws, which stops DrawPage for that paper.
            switch (pageSize) {
                case PageSize.A3:
                    width = 297;
                    height = 420;
                    break;
                case PageSize.A4:
                    width = 210;
                    height = 297;
                    break;
                case PageSize.A5:
                    width = 148;
                    height = 210;
                    break;
                case PageSize.B4:
                    width = 257;
                    height = 364;
                    break;
                case PageSize.B5:
                    width = 182;
                    height = 257;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("pageSize");
            }
            // Landscape swaps the two sides, so A4 becomes 297 × 210 mm.
            if (orientation == PageOrientation.Landscape) {
                var w = width;
                width = height;
                height = w;
            }

            // The DPI comes from a Graphics on the process's main window handle, so the pixel size
            // follows that display's resolution.
            var g = System.Drawing.Graphics.FromHwnd(System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle);
            // Converts millimetres to pixels at the window DPI, rounding down. For example, A4
            // portrait at 96 DPI gives 210 × 96 / 25.4 = 793.7 → 793 and 297 × 96 / 25.4 = 1122.5
            // → 1122.
            return new System.Drawing.Size((int)Math.Floor((width * g.DpiX) / 25.4), (int)Math.Floor((height * g.DpiY) / 25.4));
        }

        /// <summary>
        /// 指定ページをビットマップに描画します
        /// </summary>
        /// <param name="page"></param>
        /// <param name="drawClass"></param>
        /// <param name="targetFlag"></param>
        public void DrawPage(PdfPage page, DrawClass drawClass, int targetFlag) {
            // Colours are kept only for colour forms drawn for the Company target; every other
            // target goes through DrawItem's black-or-grey rule.
            bool isColor = drawClass.IsColorForm && targetFlag == (int)Targets.Company;

            // Uses the same PaperKind-to-PageSize parse as Output, so the same paper limits apply.
            // Nothing is drawn on this bitmap; it only backs the Graphics that DrawString uses for
            // measuring.
            System.Drawing.Size pageSize = GetPagePixelSize((PageSize)Enum.Parse(typeof(PageSize), Enum.GetName(typeof(PaperKind), drawClass.PaperKind)), page.Orientation);
            using (var bitmap = new System.Drawing.Bitmap(pageSize.Width, pageSize.Height)) {
                using (var g = System.Drawing.Graphics.FromImage(bitmap)) {
                    g.TextRenderingHint = TextRenderingHint.AntiAlias;
                    // Millimetre page units make MeasureString return millimetres, the same unit
                    // as item ranges, so DrawString can compare measured text against the layout
                    // box directly.
                    g.PageUnit = System.Drawing.GraphicsUnit.Millimeter;
                    using (var gfx = XGraphics.FromPdfPage(page)) {
                        // Starting data row comes from the onDataRowNo callback, or 0 when no
                        // callback is set. It is treated as 1-based when rows are read below.
                        int? curRowNo = drawClass.onDataRowNo?.Invoke() ?? 0;
                        // Table-loop state. tbEntryNo is the TableEntry index to jump back to.
                        // tbRepeat is the number of passes left (0 outside a block). tbRotate and
                        // tbSize hold the rotation and offset added so far. isTable marks a block
                        // bound to data by a non-empty tag name. Only one set of this state
                        // exists.
                        int tbEntryNo = -1;
                        int tbRepeat = 0;
                        int tbRotate = 0;
                        var tbSize = System.Drawing.SizeF.Empty;
                        bool isTable = false;
                        // The index is advanced inside each case rather than in the for header,
                        // because TableExit may move it backwards.
                        for (int drawItemIndex = 0; drawItemIndex < drawClass.DrawItems.Count;) {
                            var drawItem = new OutRecClass(drawClass.DrawItems[drawItemIndex]);

                            //印刷する設定ではないならスルー
                            if (((int)drawItem.Target.Target & targetFlag) == 0) {
                                drawItem.IsPrint = false;
                            }
                            switch (drawItem.Code) {
                                case DrawCode.TableEntry: {
                                    // Every visit to a TableEntry records its tag name as the
                                    // current table on the DrawClass.
                                    drawClass.TableName = drawItem.FieldName.タグ名;

                                    // tbRepeat of 0 means this is the first arrival at the block,
                                    // so the loop state is reset; later passes come back through
                                    // the else branch.
                                    if (tbRepeat == 0) {
                                        tbEntryNo = drawItemIndex;
                                        tbRepeat = drawItem.Repeat;
                                        tbRotate = 0;
                                        tbSize = System.Drawing.SizeF.Empty;

                                        // 要素１ gives an extra row offset; text that is not a number
                                        // leaves it at 0.
                                        int.TryParse(drawItem.FieldName.要素１, out int hasuu);
                                        if (isTable = !string.IsNullOrEmpty(drawItem.FieldName.タグ名)) {
                                            // Moves the row to this page's slice of the table. For
                                            // example, Repeat 10, page 3 and offset 0 add 20, so
                                            // the first pass reads data row index 20 when starting
                                            // from 0, because the row number is 1-based.
                                            curRowNo += hasuu + (drawClass.CurPageNo - 1) * drawItem.Repeat;
                                        }
                                    }
                                    else {
                                        // Each return pass adds one more Rotate and Size step. On
                                        // the third pass, tbSize is twice the item's Size.
                                        tbRotate += drawItem.Rotate;
                                        tbSize += drawItem.Size;
                                        if (isTable) {
                                            // Each repeated pass of a data-bound block moves to
                                            // the next data row.
                                            curRowNo++;
                                        }
                                    }
                                    drawItemIndex++;
                                    break;
                                }
                                case DrawCode.TableExit: {
                                    // With Repeat 3, the first exit leaves 2 and jumps back, the
                                    // second leaves 1 and jumps back, and the third leaves 0 and
                                    // moves on, giving three passes. A Repeat of 1 gives a single
                                    // pass.
                                    if (--tbRepeat > 0) {
                                        drawItemIndex = tbEntryNo;
                                    }
                                    else {
                                        if (isTable) {
                                            // Items after a data-bound block read with row index 0
                                            // again.
                                            curRowNo = 0;
                                        }
                                        drawItemIndex++;
                                    }
                                    break;
                                }
                                default: {
                                    // Only items inside an active block are shifted. On the first
                                    // pass tbSize is empty, so they keep their own positions.
                                    if (tbRepeat > 0) {
                                        if (drawItem.Code == DrawCode.Triangle) {
                                            // Triangles are placed by vertices, not by Range, so
                                            // each vertex is shifted instead.
                                            for (int j = 0; j < drawItem.Pos.Length; j++) {
                                                drawItem.Pos[j].X += tbSize.Width;
                                                drawItem.Pos[j].Y += tbSize.Height;
                                            }
                                        }
                                        else {
                                            // A positive angle in 要素３ of a HorzScrBar item is
                                            // turned by the accumulated rotation. For example, 30
                                            // with tbRotate 10 becomes "40". Zero or non-numeric
                                            // angles are left as they are.
                                            if (drawItem.FieldName._データ種類 == DataKind.HorzScrBar) {
                                                int.TryParse(drawItem.FieldName.要素３, out int angle);
                                                if (angle > 0) {
                                                    drawItem.FieldName.要素３ = $"{angle + tbRotate}";
                                                }
                                            }
                                            // Range keeps its size and moves by the accumulated
                                            // offset for this pass.
                                            drawItem.Range = new System.Drawing.RectangleF(drawItem.Range.X + tbSize.Width, drawItem.Range.Y + tbSize.Height, drawItem.Range.Width, drawItem.Range.Height);
                                        }
                                    }
                                    
                                    //印刷する設定ではないならスルー
                                    if (((int)drawItem.Target.Target & targetFlag) == 0) {
                                        drawItem.IsPrint = false;
                                    }

                                    //データ取得処理はここで行う
                                    //DrawItem()では指定のBitmapに描画のみを行う

                                    //印刷対象項目ならデータをセットしておく
                                    if (drawItem.IsPrint) {
                                        //印字項目名が無入力なら
                                        //印字条件が実体無しなら
                                        //データをセットしない
                                        if (!string.IsNullOrEmpty(drawItem.FieldName.ToString()) && !drawItem.Jyoken.実体なし) {
                                            // curRowNo is 1-based, so 21 reads row index 20. A
                                            // null, zero or negative value reads row index 0. The
                                            // same conversion is used for every data callback
                                            // below.
                                            drawClass.OnDataManager(ref drawItem, curRowNo > 0 ? curRowNo.Value - 1 : 0);
                                        }

                                        // IsPrint is checked again because OnDataManager takes the
                                        // item by ref and may clear it.
                                        if (drawItem.Jyoken.条件あり && drawItem.IsPrint) {
                                            drawClass.onJudgeJyoken?.Invoke(ref drawItem, drawClass.DataManager, curRowNo > 0 ? curRowNo.Value - 1 : 0);
                                        }
                                        // These page and mode filters run after data is fetched
                                        // and only ever turn printing off. They cover
                                        // first-page-only items, last-page-only items, tax-office
                                        // items when IsZeimu is set, and any item whose 個別判定要素
                                        // contains the literal "テスト印刷".
                                        if (drawItem.Jyoken.最初頁のみ && ((drawClass.CurPageNo != 1))) {
                                            drawItem.IsPrint = false;
                                        }
                                        if (drawItem.Jyoken.最終頁のみ && ((drawClass.CurPageNo != drawClass.MaxPageNo))) {
                                            drawItem.IsPrint = false;
                                        }
                                        if (drawItem.Jyoken.税務署印字項目 && drawClass.IsZeimu) {
                                            drawItem.IsPrint = false;
                                        }
                                        if (drawItem.Jyoken.個別判定要素.IndexOf("テスト印刷") != -1) {
                                            drawItem.IsPrint = false;
                                        }

                                        //印字処理前に個別の処理
                                        drawClass.onProcessData?.Invoke(ref drawItem);
                                        //印字処理前に基本文字表をもとに要素番号を置換
                                        drawClass.OnEditData(ref drawItem);

                                        // For Text11 items, the My Number log flag is set at most
                                        // until it becomes true. Once IsMyNumberWrite is true,
                                        // later items on this DrawClass skip the callback.
                                        if (drawItem.Code == DrawCode.Text11) {
                                            if (!drawClass.IsMyNumberWrite) {
                                                // A null DataManager makes the switch value null,
                                                // which falls to the default case.
                                                switch (drawClass.DataManager?.Product) {
                                                    case ProductType.個人申告:
                                                    // For these two products, the callback also runs for
                                                    // the CFMLST form ID, even without a cipher table.
                                                    case ProductType.連年贈与:
                                                        //dc.cfmlstの感熱印刷の際は、マイナンバー記載があったら情報保護法を記録する
                                                        if (drawClass.ID == "CFMLST" || (drawClass.onGetMynumber != null && drawClass.DataManager.CipherD != null && (drawClass.DataManager.CipherD.T.Tables["NUMBER1"] != null))) {
                                                            //NUMBER1テーブルが有るならDMレコードからマイナンバーを取得する必要がある
                                                            drawClass.IsMyNumberWrite = drawClass.onMyNumberPrintLogFlgSet(ref drawItem, curRowNo > 0 ? curRowNo.Value - 1 : 0);
                                                        }
                                                        break;
                                                    default:
                                                        // Other products call the log callback only when
                                                        // onGetMynumber is set, the cipher data exists and
                                                        // it holds a NUMBER1 table.
                                                        if (drawClass.onGetMynumber != null && drawClass.DataManager.CipherD != null && (drawClass.DataManager.CipherD.T.Tables["NUMBER1"] != null)) {
                                                            //マイナンバー出力イベント取得有り
                                                            //マイナンバー暗号テーブル有り
                                                            //NUMBER1テーブルが有るならDMレコードからマイナンバーを取得する必要がある
                                                            drawClass.IsMyNumberWrite = drawClass.onMyNumberPrintLogFlgSet(ref drawItem, curRowNo > 0 ? curRowNo.Value - 1 : 0);
                                                        }
                                                        break;
                                                }
                                            }
                                        }
                                        // Items whose IsPrint was cleared by the steps above are
                                        // still passed on; DrawItem returns at once for them.
                                        DrawItem(gfx, g, drawItem, drawClass.onInjiColor, isColor);
                                    }
                                    drawItemIndex++;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 描画項目を指定のBitmapに描画します
        /// </summary>
        /// <param name="g"></param>
        /// <param name="gfx"></param>
        /// <param name="drawItem"></param>
        /// <param name="isColor"></param>
        public void DrawItem(XGraphics gfx, System.Drawing.Graphics g, OutRecClass drawItem, DrawClass.InjiColor injiColor, bool isColor) {
            //印刷対象外なら帰る
            if (!drawItem.IsPrint) {
                // Items turned off by targets, filters or callbacks draw nothing.
                return;
            }

            int repeat = drawItem.Repeat;
            // The step between repeats is computed from the item's own Range and Size before any
            // adjustment below.
            var move = GetMoveValue(drawItem.Code, drawItem.IsMoveV, drawItem.Range, drawItem.Size, repeat);
            var range = new System.Drawing.RectangleF(drawItem.Range.X, drawItem.Range.Y, drawItem.Range.Width, drawItem.Range.Height);
            // For dotted lines, GetMoveValue divides the range into Repeat steps. For example,
            // height 50 with Repeat 4 gives steps of 12.5. IsEdge draws 5 lines at 0, 12.5, 25,
            // 37.5 and 50. Otherwise 3 lines are drawn at 12.5, 25 and 37.5, skipping both ends.
            if (drawItem.Code == DrawCode.VertDotLine && repeat > 1) {
                if (drawItem.IsEdge) {
                    repeat++;
                }
                else {
                    repeat--;
                    range.X += move.Width;
                    range.Y += move.Height;
                }
            }
            // The colour callback runs before the colour rule, so a colour it sets is still
            // subject to that rule.
            injiColor?.Invoke(ref drawItem);
            XColor xColor;
            // The item's colour is kept on colour forms, for pure white, and for any grey where R,
            // G and B are equal. Any other colour is replaced by black with the same alpha, so
            // non-colour output has no hues.
            if (isColor || drawItem.Color.ToArgb() == System.Drawing.Color.White.ToArgb() || (drawItem.Color.R == drawItem.Color.G && drawItem.Color.G == drawItem.Color.B && drawItem.Color.B == drawItem.Color.R)) {
                // XColor alpha is a fraction, so the 0–255 alpha is divided by 255; for example,
                // 255 becomes 1.0.
                xColor = new XColor { R = drawItem.Color.R, G = drawItem.Color.G, B = drawItem.Color.B, A = drawItem.Color.A / 255f };
            }
            else {
                xColor = new XColor { R = 0, G = 0, B = 0, A = drawItem.Color.A / 255f };
            }
            // The pen width is given in millimetres and converted. The dash style is chosen by the
            // integer value of 線種, so the two numberings must match.
            var xPen = new XPen(xColor, ConvertToEm(drawItem.Pen.太さ)) { DashStyle = (XDashStyle)Enum.ToObject(typeof(XDashStyle), (int)drawItem.Pen.線種) };
            // Each pass draws at the current range and then steps it by move. Triangles ignore
            // range, so their repeats land on the same spot. Codes not listed here draw nothing.
            for (int i = 0; i < repeat; i++) {
                switch (drawItem.Code) {
                    case DrawCode.Rectangle: {
                        DrawRectangle(gfx, xPen, range.Location, drawItem.Size, drawItem.Angle, drawItem.IsBrush);
                        break;
                    }
                    case DrawCode.VertDotLine: {
                        DrawLine(gfx, xPen, range.Location, drawItem.Size);
                        break;
                    }
                    case DrawCode.Text:
                    case DrawCode.TextNr:
                    case DrawCode.Text2:
                    case DrawCode.Text11: {
                        DrawString(gfx, g, xColor, range, drawItem);
                        break;
                    }
                    case DrawCode.Circle: {
                        DrawEllipse(gfx, xPen, range.Location, drawItem.Size, drawItem.IsBrush);
                        break;
                    }
                    case DrawCode.Angel: {
                        DrawArc(gfx, xPen, range.Location, drawItem.Size, drawItem.Angle.Location);
                        break;
                    }
                    case DrawCode.Triangle: {
                        DrawTriangle(gfx, xPen, drawItem.Pos, drawItem.IsBrush);
                        break;
                    }
                }
                range.X += move.Width;
                range.Y += move.Height;
            }
        }

        /// <summary>
        /// 描画項目と有効回数から移動量を算出します
        /// </summary>
        /// <param name="code"></param>
        /// <param name="isVertical"></param>
        /// <param name="range"></param>
        /// <param name="size"></param>
        /// <param name="repeat"></param>
        /// <returns></returns>
        private System.Drawing.SizeF GetMoveValue(DrawCode code, bool isVertical, System.Drawing.RectangleF range, System.Drawing.SizeF size, int repeat) {
            // A single draw or a zero repeat needs no step.
            if (repeat > 1) {
                if (code == DrawCode.VertDotLine) {
                    //縦点線の場合、情報から作成されたデータが印刷開始終了の座標のため、印刷位置決定のため１回数を加算する
                    repeat++;
                }
                // The first copy sits at the start of the range and the last ends at its far edge.
                // For example, a width of 100, a size of 10 and Repeat 10 give (100 − 10) / 9 = 10
                // per step. Dotted lines divide by Repeat instead, after the increment above.
                return isVertical ? new System.Drawing.SizeF(0, (range.Height - size.Height) / (repeat - 1)) : new System.Drawing.SizeF((range.Width - size.Width) / (repeat - 1), 0);
            }
            else {
                return new System.Drawing.SizeF(0, 0);
            }
        }

        /// <summary>
        /// 文字列を描画します
        /// </summary>
        /// <param name="gfx"></param>
        /// <param name="g"></param>
        /// <param name="xColor"></param>
        /// <param name="range"></param>
        /// <param name="drawItem"></param>
        private void DrawString(XGraphics gfx, System.Drawing.Graphics g, XColor xColor, System.Drawing.RectangleF range, OutRecClass drawItem) {
            // Font family, size, style and stretch are taken from the item's GDI+ font; the size
            // is converted from millimetres, and the style is cast by its integer value.
            string fontFamily = drawItem.Font.FontFamily.Name;
            bool isVert = drawItem.IsVert;
            double fontSize = ConvertToEm(drawItem.Font.Size);
            XFontStyleEx xFontStyle = (XFontStyleEx)Enum.ToObject(typeof(XFontStyleEx), (int)drawItem.Font.Style);
            double stretch = (double)drawItem.Stretch;
            var xFont = PdfSharpCompat.CreateFont(fontFamily, fontSize, xFontStyle, XPdfFontOptions.UnicodeDefault, stretch);
            XBrush xBrush = new XSolidBrush(xColor);
            TextHorizontalAlignment horizontalAlignment;
            // Near alignment becomes Justify when IsJustify[0] is set, and Left otherwise.
            switch (drawItem.Position.Alignment) {
                case System.Drawing.StringAlignment.Center:
                    horizontalAlignment = TextHorizontalAlignment.Center;
                    break;
                case System.Drawing.StringAlignment.Far:
                    horizontalAlignment = TextHorizontalAlignment.Right;
                    break;
                default:
                    horizontalAlignment = drawItem.IsJustify[0] ? TextHorizontalAlignment.Justify : TextHorizontalAlignment.Left;
                    break;
            }
            TextVerticalAlignment verticalAlignment;
            switch (drawItem.Position.LineAlignment) {
                case System.Drawing.StringAlignment.Center:
                    verticalAlignment = TextVerticalAlignment.Middle;
                    break;
                case System.Drawing.StringAlignment.Far:
                    verticalAlignment = TextVerticalAlignment.Bottom;
                    break;
                default:
                    // Vertical justify needs a positive box height; with zero height it falls back
                    // to Top.
                    verticalAlignment = drawItem.IsJustify[1] && range.Height > 0 ? TextVerticalAlignment.Justify : TextVerticalAlignment.Top;
                    break;
            }
            // The x position is shifted left by an amount proportional to the font size before
            // conversion; y is used as given.
            double strX = ConvertToEm(range.X - (drawItem.Font.Size / 20.9));
            double strY = ConvertToEm(range.Y);
            // OCRB text is nudged right by 4% and down by 10% of the font size.
            if (xFont.FontFamily.Name == "OCRB") {
                strX += xFont.Size * 0.04;
                strY += xFont.Size * 0.1;
            }
            double strW = ConvertToEm(range.Width);
            double strH = ConvertToEm(range.Height);
            var strRec = new XRect(strX, strY, strW, strH);
            string[] strs = drawItem.Text;
            if (isVert) {
                // Vertical text is wrapped here only for a box with height, without vertical
                // justify, and without rotation.
                if (strRec.Height > 0 && verticalAlignment != TextVerticalAlignment.Justify && drawItem.Rotate == 0) {
                    var sf = new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.DirectionVertical);
                    // The measured width of a single space marks one column. Anything measured
                    // wider has wrapped into a second column inside range.Size.
                    double spsize = Math.Ceiling(g.MeasureString(" ", drawItem.Font, range.Size, sf).Width);
                    var newStr = new StringBuilder();
                    for (int i = 0; i < strs.Length; i++) {
                        foreach (string s in strs[i].Split('\n')) {
                            int sIndex = 0;
                            // The substring grows one character at a time from sIndex. When it
                            // wraps, the text before the last character is emitted as a line, and
                            // j++ re-measures that character as the start of the next line. For
                            // example, if "ABCD" fits but "ABCDE" wraps, the result is "ABCD",
                            // then "E".
                            for (int j = s.Length - 1; j >= 0; j--) {
                                string tempStr = s.Substring(sIndex, s.Length - j - sIndex);
                                //ここは小数点以下を切り捨ての意味合いを含む
                                //小数点以下の半角上がりの漢字１文字を２行にまたがる処理から除くため改行の向きを反対にする
                                double tempWidth = Math.Floor(g.MeasureString(tempStr, drawItem.Font, range.Size, sf).Width);
                                if (tempWidth > spsize) {
                                    newStr.Append(s.Substring(sIndex, s.Length - j - 1 - sIndex) + "\n");
                                    sIndex = s.Length - j - 1;
                                    j++;
                                }
                            }
                            newStr.Append(s.Substring(sIndex, s.Length - sIndex) + "\n");
                        }
                    }
                    // Drops the trailing newline added after the last piece, so no empty line is
                    // drawn.
                    newStr.Remove(newStr.Length - 1, 1);
                    strs = newStr.ToString().Split('\n');
                }
                VerticalText.DrawString(gfx, strs, xFont, xBrush, strRec, horizontalAlignment, verticalAlignment);
            }
            else {
                // The default case covers Text and Text11; the number codes are handled below.
                switch (drawItem.Code) {
                    default: {
                        bool isForceTagWrap = false;
                        // A tagged, left-aligned single line in a box with width is left unwrapped
                        // here and passed to HorizontalText with the force-wrap flag instead.
                        if (!string.IsNullOrEmpty(drawItem.FieldName.タグ名) && strRec.Width != 0 && horizontalAlignment == TextHorizontalAlignment.Left && strs.Length == 1 && strs[0].IndexOf('\n') == -1) {
                            isForceTagWrap = true;
                        }
                        else if (strRec.Width > 0 && (horizontalAlignment == TextHorizontalAlignment.Left || horizontalAlignment == TextHorizontalAlignment.Center) && drawItem.Rotate == 0) {
                            //回転する場合は改行しない
                            double spsize = Math.Ceiling(g.MeasureString(" ", drawItem.Font, range.Size).Height);
                            // The threshold is the height of one space, and a measured height
                            // above it means GDI+ wrapped the text. With vertical justify, each
                            // original element keeps its own slot and holds its wrapped lines
                            // joined by newlines.
                            if (verticalAlignment == TextVerticalAlignment.Justify) {
                                //平均割り付けは改行をここで処理
                                for (int i = 0; i < strs.Length; i++) {
                                    var newStr = new StringBuilder();
                                    foreach (string s in strs[i].Split('\n')) {
                                        int sIndex = 0;
                                        for (int j = s.Length - 1; j >= 0; j--) {
                                            string tempStr = s.Substring(sIndex, s.Length - j - sIndex);
                                            double tempWidth = Math.Floor(g.MeasureString(tempStr, drawItem.Font, range.Size).Height);
                                            if (tempWidth > spsize) {
                                                newStr.Append(s.Substring(sIndex, s.Length - j - 1 - sIndex) + "\n");
                                                sIndex = s.Length - j - 1;
                                                j++;
                                            }
                                        }
                                        newStr.Append(s.Substring(sIndex, s.Length - sIndex) + "\n");
                                    }
                                    newStr.Remove(newStr.Length - 1, 1);
                                    strs[i] = newStr.ToString();
                                }
                            }
                            else {
                                //標準、左揃え
                                var newStr = new StringBuilder();
                                // Without justify, all elements are wrapped and then flattened
                                // into one array, one line per entry.
                                for (int i = 0; i < strs.Length; i++) {
                                    foreach (string s in strs[i].Split('\n')) {
                                        int sIndex = 0;
                                        for (int j = s.Length - 1; j >= 0; j--) {
                                            string tempStr = s.Substring(sIndex, s.Length - j - sIndex);
                                            double tempWidth = Math.Floor(g.MeasureString(tempStr, drawItem.Font, range.Size).Height);
                                            if (tempWidth > spsize) {
                                                newStr.Append(s.Substring(sIndex, s.Length - j - 1 - sIndex) + "\n");
                                                sIndex = s.Length - j - 1;
                                                j++;
                                            }
                                        }
                                        newStr.Append(s.Substring(sIndex, s.Length - sIndex) + "\n");
                                    }
                                }
                                newStr.Remove(newStr.Length - 1, 1);
                                strs = newStr.ToString().Split('\n');
                            }
                        }
                        // With vertical justify, every element is put in parentheses. Otherwise
                        // only the first line gets "(" and the last gets ")", so a wrapped text is
                        // bracketed once as a whole.
                        if (drawItem.Jyoken.丸括弧 && strs.Length > 0) {
                            //strs.Lengthが1で取得されるため個別ロジックが必要
                            if (verticalAlignment == TextVerticalAlignment.Justify) {
                                //平均割り付け
                                for (int i = 0; i < strs.Length; i++) {
                                    strs[i] = "(" + strs[i] + ")";
                                }
                            }
                            else {
                                //標準
                                strs[0] = "(" + strs[0];
                                strs[strs.Length - 1] = strs[strs.Length - 1] + ")";
                            }
                        }
                        HorizontalText.DrawString(gfx, strs, xFont, xBrush, strRec, horizontalAlignment, verticalAlignment, isForceTagWrap, drawItem.Rotate, drawItem.IsOCRFont);
                        break;
                    }
                    case DrawCode.TextNr:
                    case DrawCode.Text2: {
                        // Number codes draw only the first text element; the minus sign is added
                        // before any parentheses, giving "(-123)".
                        string str = strs[0];
                        if (drawItem.IsMinus) {
                            str = "-" + str;
                        }
                        // Parentheses are skipped for horizontally justified numbers.
                        if (drawItem.Jyoken.丸括弧 && horizontalAlignment != TextHorizontalAlignment.Justify) {
                            str = "(" + str + ")"; 
                        }
                        HorizontalText.DrawNumberString(gfx, str, xFont, xBrush, strRec, horizontalAlignment, verticalAlignment, drawItem.IsOCRFont);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 描画項目の四角形を指定のBitmapに描画を行います
        /// </summary>
        /// <param name="gfx"></param>
        /// <param name="xPen"></param>
        /// <param name="location"></param>
        /// <param name="size"></param>
        /// <param name="radius"></param>
        /// <param name="isFill"></param>
        private void DrawRectangle(XGraphics gfx, XPen xPen, System.Drawing.PointF location, System.Drawing.SizeF size, System.Drawing.RectangleF radius, bool isFill) {
            XPen myXPen;
            XBrush xBrush;
            // Filled shapes use a zero-width pen and a solid brush of the pen's colour. Outlined
            // shapes use the given pen with a transparent brush.
            if (isFill) {
                myXPen = new XPen(xPen.Color, 0);
                xBrush = new XSolidBrush(xPen.Color);
            }
            else {
                myXPen = xPen;
                xBrush = XBrushes.Transparent;
            }
            double x = ConvertToEm(location.X);
            double y = ConvertToEm(location.Y);
            double w = ConvertToEm(size.Width);
            double h = ConvertToEm(size.Height);
            // The radius rectangle carries four corner radii. X is top-left, Height is top-right,
            // Width is bottom-right and Y is bottom-left, as used by the arcs below.
            double x1 = ConvertToEm(radius.X);
            double y1 = ConvertToEm(radius.Y);
            double w1 = ConvertToEm(radius.Width);
            double h1 = ConvertToEm(radius.Height);

            //丸みで描画範囲が重ならないように調整
            if (h < y1 + x1) {
                // When the two left radii add up to more than the height, both become half the
                // height. For example, h 10 with 8 and 4 becomes 5 and 5.
                x1 = y1 = h / 2;
            }
            // The two right-hand radii are limited to the height in the same way.
            if (h < h1 + w1) {
                h1 = w1 = h / 2;
            }

            // The outline runs clockwise from the top-left corner. Each arc is added only for a
            // non-zero radius, and each straight edge only when some length is left after the
            // radii.
            var xPath = new XGraphicsPath();
            xPath.StartFigure();
            if (x1 != 0) xPath.AddArc(x, y, x1 * 2, x1 * 2, 180, 90);
            if (w > x1 + h1) xPath.AddLine(x + x1, y, x + w - x1 - h1, y);
            if (h1 != 0) xPath.AddArc(x + w - h1 * 2, y, h1 * 2, h1 * 2, 270, 90);
            if (h > h1 + w1) xPath.AddLine(x + w, y + h1, x + w, y + h - w1);
            if (w1 != 0) xPath.AddArc(x + w - w1 * 2, y + h - w1 * 2, w1 * 2, w1 * 2, 0, 90);
            if (w > w1 + y1) xPath.AddLine(x + w - y1 - w1, y + h, x + y1, y + h);
            if (y1 != 0) xPath.AddArc(x, y + h - y1 * 2, y1 * 2, y1 * 2, 90, 90);
            if (h > y1 + x1) xPath.AddLine(x, y + h - y1, x, y + x1);
            xPath.CloseFigure();
            gfx.DrawPath(myXPen, xBrush, xPath);
        }

        /// <summary>
        /// 指定のBitmapに線を描画します
        /// </summary>
        /// <param name="gfx"></param>
        /// <param name="xPen"></param>
        /// <param name="location"></param>
        /// <param name="size"></param>
        private void DrawLine(XGraphics gfx, XPen xPen, System.Drawing.PointF location, System.Drawing.SizeF size) {
            double x = ConvertToEm(location.X);
            double y = ConvertToEm(location.Y);
            double w = ConvertToEm(size.Width);
            double h = ConvertToEm(size.Height);

            // size is an end offset, not a box, so the line runs from location to location plus
            // size; negative sizes draw up or to the left.
            gfx.DrawLine(xPen, x, y, x + w, y + h);
        }

        /// <summary>
        /// 描画項目の円を指定のBitmapに描画します
        /// </summary>
        /// <param name="gfx"></param>
        /// <param name="xPen"></param>
        /// <param name="location"></param>
        /// <param name="size"></param>
        /// <param name="isFill"></param>
        private void DrawEllipse(XGraphics gfx, XPen xPen, System.Drawing.PointF location, System.Drawing.SizeF size, bool isFill) {
            XPen myXPen;
            XBrush xBrush;
            if (isFill) {
                myXPen = new XPen(xPen.Color, 0);
                xBrush = new XSolidBrush(xPen.Color);
            }
            else {
                myXPen = xPen;
                xBrush = XBrushes.Transparent;
            }

            double x = ConvertToEm(location.X);
            double y = ConvertToEm(location.Y);
            double w = ConvertToEm(size.Width);
            double h = ConvertToEm(size.Height);

            // location and size form the ellipse's bounding box.
            gfx.DrawEllipse(myXPen, xBrush, x, y, w, h);
        }

        /// <summary>
        /// 指定のBitmapに弧を描画します
        /// </summary>
        /// <param name="gfx"></param>
        /// <param name="xPen"></param>
        /// <param name="location"></param>
        /// <param name="size"></param>
        /// <param name="angle"></param>
        private void DrawArc(XGraphics gfx, XPen xPen, System.Drawing.PointF location, System.Drawing.SizeF size, System.Drawing.PointF angle) {
            double x = ConvertToEm(location.X);
            double y = ConvertToEm(location.Y);
            double w = ConvertToEm(size.Width);
            double h = ConvertToEm(size.Height);

            // angle.X is the start angle and angle.Y the sweep, in degrees, as XGraphics.DrawArc
            // takes them.
            gfx.DrawArc(xPen, x, y, w, h, angle.X, angle.Y);
        }

        /// <summary>
        /// 三角形を描画します
        /// </summary>
        /// <param name="gfx"></param>
        /// <param name="xPen"></param>
        /// <param name="vertex"></param>
        /// <param name="isFill"></param>
        private void DrawTriangle(XGraphics gfx, XPen xPen, System.Drawing.PointF[] vertex, bool isFill) {
            XPen myXPen;
            XBrush xBrush;
            if (isFill) {
                myXPen = new XPen(xPen.Color, 0);
                xBrush = new XSolidBrush(xPen.Color);
            }
            else {
                myXPen = xPen;
                xBrush = XBrushes.Transparent;
            }

            // Every vertex given is used, so the polygon has as many corners as the Pos array.
            var vtx = new XPoint[vertex.Length];
            for (int i = 0; i < vtx.Length; i++) {
                vtx[i] = new XPoint(ConvertToEm(vertex[i].X), ConvertToEm(vertex[i].Y));
            }
            // Winding fill mode fills every enclosed area of the polygon.
            gfx.DrawPolygon(myXPen, xBrush, vtx, XFillMode.Winding);
        }

        /// <summary>
        /// Converts millimetres to the units XGraphics draws in on a PDF page by dividing by a
        /// fixed factor; for example, 10 mm becomes about 28.45.
        /// </summary>
        private static double ConvertToEm(double millimeter) {
            return millimeter / 0.3514598035146;
        }
    }
}
