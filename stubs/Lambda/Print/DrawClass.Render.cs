// Stand-in for the maker's print library (Hand.Fendevio.Lambda.Print): how a DrawClass fills and
// draws one page. Each layout item is read back fresh, gets its text from the data (OnDataManager),
// goes through the product's handlers (onJudgeJyoken, onProcessData, OnEditData, onInjiColor) and is
// drawn with System.Drawing in millimetres. The items of the last page drawn are kept (DrawnItems).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Hand.Fendevio.Lambda.Print
{
    public partial class DrawClass
    {
        /// <summary>The items of the last page drawn, as the handlers left them (printed or not).</summary>
        public List<OutRecClass> DrawnItems = new List<OutRecClass>();

        /// <summary>Loads a resource of the layout library: "FORMINFO"/"XML" gives the catalogue of forms.</summary>
        public string LoadLibrary(string name_, string printdll_, string kind_)
        {
            return LayoutLibrary.GetResource(name_, printdll_, kind_);
        }

        /// <summary>Sets the text of an item from the data: a data-row cell for "TAG_D_n_Ccol", a
        /// DataManager field for other names. A zero prints only where the item asks for zeros or the
        /// form's onJyokenZero handler (asked for data-row items only) says so; a personal-number ID prints as the number.</summary>
        public virtual void OnDataManager(ref OutRecClass outrec_, int recno_)
        {
            FieldNameClass f = outrec_.FieldName;
            object v = null;
            switch (f._データ種類)
            {
                case DataKind.Data:
                    int slot;
                    if (int.TryParse(f.要素１, out slot) && slot >= 1 && DataRows != null && slot <= DataRows.Length)
                    {
                        DataRow[] rows = DataRows[slot - 1];
                        if (rows != null && recno_ >= 0 && recno_ < rows.Length && rows[recno_].Table.Columns.Contains(f.Column))
                            v = rows[recno_][f.Column];
                    }
                    break;
                case DataKind.Table:
                case DataKind.Variable:
                    if (DataManager != null) v = DataManager[f.ToString()].Value;
                    break;
                default:
                    return;
            }
            // No value: the item's lines stay, empty (the Draw class may fill one of them).
            if (v == null || v == DBNull.Value)
            {
                outrec_.Text = new string[Math.Max(1, outrec_.Text.Length)].Select(x => "").ToArray();
                return;
            }
            if (IsZero(v) && !outrec_.Jyoken.ゼロ印刷)
            {
                bool print = false;
                if (onJyokenZero != null && f._データ種類 == DataKind.Data)
                    foreach (JyokenZero z in onJyokenZero.GetInvocationList()) print |= z(f, DataManager, recno_);
                if (!print)
                {
                    outrec_.Text = new string[] { "" };
                    return;
                }
            }
            // A personal-number ID (one the number store knows) prints as its number: the form fetches
            // it (onGetMynumber) and masks or hides it as its settings say.
            string idText = v as string;
            if (!string.IsNullOrEmpty(idText) && onGetMynumber != null && IsMynumberId(idText))
            {
                outrec_.Code = DrawCode.Text11;
                string number = onGetMynumber(ref outrec_, idText, DataManager.CipherD);
                outrec_.Text = new string[] { number ?? "" };
                onMyNumberPrintIsPrintSetting(ref outrec_, number ?? "", recno_);
                return;
            }
            string text = string.Format(outrec_.OutFormat.FormatString, v);
            if (outrec_.OutFormat.固定桁数 > 0) text = text.PadLeft(outrec_.OutFormat.固定桁数);
            outrec_.Text = new string[] { text };
        }

        private bool IsMynumberId(string id_)
        {
            if (DataManager == null || DataManager.CipherD == null || DataManager.CipherD.T == null) return false;
            DataTable numbers = DataManager.CipherD.T.Tables["NUMBER1"];
            if (numbers == null || !numbers.Columns.Contains("mynumber_id")) return false;
            foreach (DataRow r in numbers.Rows)
                if (r.RowState != DataRowState.Deleted && id_ == Convert.ToString(r["mynumber_id"])) return true;
            return false;
        }

        private static bool IsZero(object v_)
        {
            switch (Type.GetTypeCode(v_.GetType()))
            {
                case TypeCode.Decimal: case TypeCode.Double: case TypeCode.Single:
                case TypeCode.Int16: case TypeCode.Int32: case TypeCode.Int64:
                case TypeCode.Byte: case TypeCode.SByte: case TypeCode.UInt16: case TypeCode.UInt32: case TypeCode.UInt64:
                    return Convert.ToDecimal(v_) == 0m;
                default:
                    return false;
            }
        }

        /// <summary>Fills the items of the current page (CurPageNo) for one copy (targetFlag_) and
        /// draws them on g_ (null: fill only). Returns the items, printed or not.</summary>
        public virtual List<OutRecClass> DrawPage(Graphics g_, int targetFlag_)
        {
            var drawn = new List<OutRecClass>();
            List<string> items = DrawItems;
            int curRowNo = onDataRowNo != null ? onDataRowNo() : 0;
            int tbEntryNo = -1, tbRepeat = 0;
            SizeF tbSize = SizeF.Empty;
            bool isTable = false;
            for (int i = 0; i < items.Count;)
            {
                var rec = new OutRecClass(items[i]);
                switch (rec.Code)
                {
                    case DrawCode.TableEntry:
                        TableName = rec.FieldName.タグ名;
                        if (tbRepeat == 0)
                        {
                            tbEntryNo = i;
                            tbRepeat = rec.Repeat;
                            tbSize = SizeF.Empty;
                            int hasuu;
                            int.TryParse(rec.FieldName.要素１, out hasuu);
                            if (isTable = !string.IsNullOrEmpty(rec.FieldName.タグ名))
                                curRowNo += hasuu + (CurPageNo - 1) * rec.Repeat + 1;
                        }
                        else
                        {
                            tbSize += rec.Size;
                            if (isTable) curRowNo++;
                        }
                        i++;
                        continue;
                    case DrawCode.TableExit:
                        if (--tbRepeat > 0) i = tbEntryNo;
                        else
                        {
                            if (isTable) curRowNo = 0;
                            i++;
                        }
                        continue;
                }
                i++;
                if (tbRepeat > 0) rec.Range = new RectangleF(rec.Range.X + tbSize.Width, rec.Range.Y + tbSize.Height, rec.Range.Width, rec.Range.Height);
                if (((int)rec.Target.Target & targetFlag_) == 0) rec.IsPrint = false;
                if (!rec.IsPrint) continue;
                int recno = curRowNo > 0 ? curRowNo - 1 : 0;
                string name = rec.FieldName.ToString();
                if (name == "<PAGE>")
                {
                    rec.Text = new string[] { string.Format("{0}  {1}/{2}", id, CurPageNo, MaxPageNo) };
                }
                else if (name == "<HEADER>")
                {
                    rec.IsPrint = DrawHeader(ref rec);
                }
                else if (name == "<FOOTER>")
                {
                    rec.IsPrint = DrawFooter(ref rec);
                }
                else
                {
                    if (!string.IsNullOrEmpty(name) && !rec.Jyoken.実体なし) OnDataManager(ref rec, recno);
                    if (rec.Jyoken.条件あり && rec.IsPrint && onJudgeJyoken != null) onJudgeJyoken(ref rec, DataManager, recno);
                    if (rec.Jyoken.最初頁のみ && CurPageNo != 1) rec.IsPrint = false;
                    if (rec.Jyoken.最終頁のみ && CurPageNo != MaxPageNo) rec.IsPrint = false;
                    if (rec.Jyoken.税務署印字項目 && IsZeimu) rec.IsPrint = false;
                    if (onProcessData != null) onProcessData(ref rec);
                    OnEditData(ref rec);
                    if (rec.Code == DrawCode.Text11 && rec.IsPrint && !IsMyNumberWrite) IsMyNumberWrite = onMyNumberPrintLogFlgSet(ref rec, recno);
                }
                if (rec.IsPrint && onInjiColor != null) onInjiColor(ref rec);
                drawn.Add(rec);
                if (g_ != null && rec.IsPrint) DrawItem(g_, rec);
            }
            DrawnItems = drawn;
            return drawn;
        }

        /// <summary>Sets the unit g_ is drawn in and gives its units per millimetre: pixels (from the dpi)
        /// on an image, points on a printer's page. Under Mono a printer's Graphics gives the printer's
        /// dpi but its page is in PostScript points, where text drawn in those pixels came out dpi/72 too large.</summary>
        internal SizeF PageUnits(Graphics g_)
        {
            bool printer = printAction != System.Drawing.Printing.PrintAction.PrintToPreview;
            g_.PageUnit = printer ? GraphicsUnit.Point : GraphicsUnit.Pixel;
            return printer ? new SizeF(72f / 25.4f, 72f / 25.4f) : new SizeF(g_.DpiX / 25.4f, g_.DpiY / 25.4f);
        }

        /// <summary>Draws one item. Layout positions are millimetres from the page's top left corner;
        /// they are turned into the page's units here (PageUnits), fonts too: in world units, as libgdiplus
        /// draws a font at its size in 96 dpi pixels taken as page units (a font in points came out 96/72 too
        /// large on a page in points) and gives a font's height in the page's units only from GetHeight().</summary>
        protected virtual void DrawItem(Graphics g_, OutRecClass rec_)
        {
            SizeF k = PageUnits(g_);
            float kx = k.Width, ky = k.Height;
            RectangleF r = new RectangleF((rec_.Range.X + Margin.X) * kx, (rec_.Range.Y + Margin.Y) * ky, rec_.Range.Width * kx, rec_.Range.Height * ky);
            SizeF size = new SizeF(rec_.Size.Width * kx, rec_.Size.Height * ky);
            using (var pen = new Pen(rec_.Pen.Color, Math.Max(1f, rec_.Pen.太さ * kx)) { DashStyle = rec_.Pen.線種 })
            using (var brush = new SolidBrush(rec_.Color))
            {
                switch (rec_.Code)
                {
                    case DrawCode.Rectangle:
                        if (rec_.IsBrush) g_.FillRectangle(brush, r.X, r.Y, size.Width, size.Height);
                        else g_.DrawRectangle(pen, r.X, r.Y, size.Width, size.Height);
                        break;
                    case DrawCode.VertDotLine:
                        g_.DrawLine(pen, r.X, r.Y, r.X + size.Width, r.Y + size.Height);
                        break;
                    case DrawCode.Circle:
                        g_.DrawEllipse(pen, r.X, r.Y, size.Width, size.Height);
                        break;
                    case DrawCode.Triangle:
                        if (rec_.Pos.Length > 1) g_.DrawPolygon(pen, Array.ConvertAll(rec_.Pos, p => new PointF(p.X * kx, p.Y * ky)));
                        break;
                    default:
                        // Each entry of Text (and each line in it) is a line of its own, downwards.
                        string[] lines = string.Join("\n", rec_.Text ?? new string[0]).Split('\n');
                        if (rec_.IsMinus) lines[0] = "-" + lines[0];
                        if (rec_.Jyoken.丸括弧) { lines[0] = "(" + lines[0]; lines[lines.Length - 1] += ")"; }
                        string label = rec_.FieldName.ToString();
                        // Items bound to a data field show its name before the text; the others only their text.
                        if (label.StartsWith("<") || rec_.Jyoken.実体なし) label = "";
                        float mm = rec_.Font.SizeInPoints * 25.4f / 72f;
                        using (var font = new Font(rec_.Font.FontFamily, Math.Max(1f, mm * ky), rec_.Font.Style, GraphicsUnit.World))
                        using (var small = new Font(FontFamily.GenericSansSerif, Math.Max(1f, r.Height * 0.45f), FontStyle.Regular, GraphicsUnit.World))
                        {
                            // Drawn from a point, not into a rectangle: text is not clipped to its box.
                            float labelWidth = label.Length == 0 ? 0 : Math.Min(r.Width * 0.45f, g_.MeasureString(label, small).Width);
                            if (label.Length > 0) g_.DrawString(label, small, Brushes.Gray, r.X, r.Y + Math.Max(0f, r.Height - small.GetHeight()));
                            float avail = Math.Max(0f, r.Width - labelWidth);
                            float lineHeight = font.GetHeight();
                            float y = lines.Length == 1 ? r.Y + Math.Max(0f, r.Height - lineHeight) : r.Y;
                            foreach (string line in lines)
                            {
                                float textWidth = g_.MeasureString(line, font).Width * rec_.Stretch;
                                float x = r.X + labelWidth;
                                if (rec_.Position.Alignment == StringAlignment.Far) x += Math.Max(0f, avail - textWidth);
                                else if (rec_.Position.Alignment == StringAlignment.Center) x += Math.Max(0f, (avail - textWidth) / 2);
                                g_.DrawString(line, font, brush, x, y);
                                y += lineHeight;
                            }
                        }
                        break;
                }
            }
        }
    }
}
