// Stand-in for the maker's print library (Hand.Fendevio.Lambda.Print): the preview window of a
// report (HandPreviewDialog) and its page view (HandPreviewControl). The pages are drawn by the
// document itself (HandDocument.RenderPages), so the preview needs no printer.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>Layout of the page view: pages across and down, and how it scrolls.</summary>
    public partial class PreviewSettings
    {
        public int Columns = 1;
        public int Rows = 1;
        public Infragistics.Win.UltraWinScrollBar.ScrollMode ScrollMode;
    }

    /// <summary>Shows the pages of a HandDocument one under another, scaled to the view's width.</summary>
    public partial class HandPreviewControl : Panel, ISupportInitialize
    {
        private readonly List<Bitmap> pages = new List<Bitmap>();
        private HandDocument document;
        private bool stale = true;

        public PreviewSettings Settings = new PreviewSettings();

        public HandPreviewControl()
        {
            AutoScroll = true;
            BackColor = SystemColors.AppWorkspace;
            DoubleBuffered = true;
        }

        public HandDocument Document
        {
            get { return document; }
            set
            {
                document = value;
                InvalidatePreview();
            }
        }

        /// <summary>The pages as last drawn (drawn again when asked after InvalidatePreview).</summary>
        public List<Bitmap> Pages
        {
            get
            {
                if (stale)
                {
                    stale = false;
                    foreach (Bitmap b in pages) b.Dispose();
                    pages.Clear();
                    if (document != null) pages.AddRange(document.RenderPages());
                    LayoutPages();
                }
                return pages;
            }
        }

        public int PageCount
        {
            get { return Pages.Count; }
        }

        /// <summary>The page at the top of the view, from 1.</summary>
        public int CurrentPage
        {
            get
            {
                float h = PageHeight();
                return h <= 0 ? 1 : Math.Min(Math.Max(1, PageCount), 1 + (int)(-AutoScrollPosition.Y / h));
            }
            set
            {
                AutoScrollPosition = new Point(0, (int)((Math.Max(1, value) - 1) * PageHeight()));
                Invalidate();
            }
        }

        /// <summary>Draws the pages again from the document (after its data or settings changed).</summary>
        public void InvalidatePreview()
        {
            stale = true;
            Invalidate();
        }

        private float Scale()
        {
            return pages.Count == 0 ? 1f : Math.Max(0.1f, (ClientSize.Width - 20f) / pages[0].Width);
        }

        private float PageHeight()
        {
            return pages.Count == 0 ? 0 : pages[0].Height * Scale() + 10f;
        }

        private void LayoutPages()
        {
            AutoScrollMinSize = new Size(0, (int)(PageHeight() * pages.Count) + 10);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutPages();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            List<Bitmap> list = Pages;
            float k = Scale(), y = 10f + AutoScrollPosition.Y;
            foreach (Bitmap b in list)
            {
                var r = new RectangleF(10f, y, b.Width * k, b.Height * k);
                if (r.Bottom >= 0 && r.Top <= ClientSize.Height)
                {
                    e.Graphics.DrawImage(b, r);
                    e.Graphics.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
                }
                y += b.Height * k + 10f;
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>The preview window: a tool bar (print, two option buttons, page moves, close) over the page view.</summary>
    public partial class HandPreviewDialog : Form
    {
        private HandDocument document;
        protected FormMainBase formMainBase;

        public HandPreviewControl PreviewControl = new HandPreviewControl { Dock = DockStyle.Fill };
        public ToolStrip ToolBar = new ToolStrip();
        public ToolStripButton ButtonPrintOut = new ToolStripButton("印刷(&P)");
        public ToolStripButton ButtonPrintOption1 = new ToolStripButton("オプション1") { Visible = false, Enabled = false };
        public ToolStripButton ButtonPrintOption2 = new ToolStripButton("オプション2") { Visible = false, Enabled = false };
        public ToolStripButton ButtonPrevPage = new ToolStripButton("前頁");
        public ToolStripButton ButtonNextPage = new ToolStripButton("次頁");
        public ToolStripLabel LabelPage = new ToolStripLabel();
        public ToolStripButton ButtonClose = new ToolStripButton("閉じる(&C)");

        public string ID = "";
        public Hand.Fendevio.MahoujinCommon2.MessageManager MessageMan;
        public PrinterManager Printer = new PrinterManager();

        public HandPreviewDialog()
        {
            Text = "印刷プレビュー";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(800, 600);
            ToolBar.Items.AddRange(new ToolStripItem[] { ButtonPrintOut, ButtonPrintOption1, ButtonPrintOption2, new ToolStripSeparator(), ButtonPrevPage, LabelPage, ButtonNextPage, new ToolStripSeparator(), ButtonClose });
            Controls.Add(PreviewControl);
            Controls.Add(ToolBar);
            ButtonPrevPage.Click += (s, e) => { PreviewControl.CurrentPage--; ShowPageNo(); };
            ButtonNextPage.Click += (s, e) => { PreviewControl.CurrentPage++; ShowPageNo(); };
            ButtonClose.Click += (s, e) => Close();
            PreviewControl.Scroll += (s, e) => ShowPageNo();
        }

        public HandDocument Document
        {
            get { return document; }
            set
            {
                document = value;
                PreviewControl.Document = value;
                // The pages are drawn now, before the window is shown, so that a page that cannot be
                // drawn throws to the caller: thrown from OnShown it would leave Mono's modal loop with
                // the disposed window as its thread's main form, and every later drop-down fails on it.
                ShowPageNo();
            }
        }

        public FormMainBase FormMainBase
        {
            get { return formMainBase; }
            set { formMainBase = value; }
        }

        /// <summary>The page shown at the top of the view, from 1.</summary>
        public int CurrentPageNo
        {
            get { return PreviewControl.CurrentPage; }
        }

        private void ShowPageNo()
        {
            LabelPage.Text = string.Format("{0} / {1}", PreviewControl.CurrentPage, PreviewControl.PageCount);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            ShowPageNo();
        }
    }
}
