// Stand-in for the maker's form framework (Hand.Fendevio.Lambda): the base forms of the product's
// dialogs. Written from the product's callers on Windows Forms; not the maker's code.
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    /// <summary>Base of the product's forms: holds the data manager, the message managers and the tool tips.</summary>
    public partial class FormBase : Form
    {
        private DataManager d;
        private MessageManager messageMan, messageManKobetu;
        private readonly ToolTip toolTip = new ToolTip();
        /// <summary>The tool tips of the form's controls (designer code adds to it).</summary>
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManagerBase = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager();

        public FormBase()
        {
            AutoScaleMode = AutoScaleMode.Font;
            KeyPreview = true;
        }

        /// <summary>The data manager the form works on.</summary>
        public virtual DataManager D
        {
            get { return d; }
            set { d = value; }
        }

        /// <summary>The message manager the form shows its messages with (by default the product's, of D).</summary>
        public MessageManager MessageMan
        {
            get { return messageMan ?? (d != null ? d.MessageManKobetu : null); }
            set { messageMan = value; }
        }

        /// <summary>The product's message manager (by default that of D).</summary>
        public MessageManager MessageManKobetu
        {
            get { return messageManKobetu ?? (d != null ? d.MessageManKobetu : null); }
            set { messageManKobetu = value; }
        }

        /// <summary>Gives a control a tool tip with a title.</summary>
        protected void SetTooltip(Control control_, string text_, string title_)
        {
            toolTip.SetToolTip(control_, text_);
            toolTip.ToolTipTitle = title_;
        }

        /// <summary>Switches the tool tips on or off.</summary>
        protected void SetTooltipEnable(bool enable_) { toolTip.Active = enable_; ultraToolTipManagerBase.Enabled = enable_; }

        /// <summary>Runs as the form loads, before its saved size and place would be applied.</summary>
        protected virtual void BeforeLoadFormSetting() { }

        protected override void OnLoad(EventArgs e)
        {
            BeforeLoadFormSetting();
            base.OnLoad(e);
        }

        /// <summary>Scales a size designed at 96 dpi to the screen.</summary>
        public virtual void DPISizeChange() { }
    }

    /// <summary>Base of the product's modal dialogs: Enter moves to the next control, Escape cancels.</summary>
    public partial class FormDialogBase : FormBase
    {
        public FormDialogBase()
        {
            // The dialogs' designer code gives their sizes at 96 dpi (AutoScaleDimensions 96, 96).
            AutoScaleMode = AutoScaleMode.Dpi;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            MaximizeBox = false;
            MinimizeBox = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Windows centres only a modal dialog on its parent, before the Load handlers; Mono centres any
            // dialog after them, over the place one shown modeless set itself (the search windows' saved place).
            if (!Modal && StartPosition == FormStartPosition.CenterParent) StartPosition = FormStartPosition.Manual;
            // Windows keeps a modal dialog centred on its parent inside the screen's working area; Mono does not:
            // it is placed so here, and Mono keeps the place.
            else if (StartPosition == FormStartPosition.CenterParent)
            {
                CenterToParent();
                Hand.Fendevio.MahoujinCommon2.CommonUtility.FormLocationAdjust(this);
                StartPosition = FormStartPosition.Manual;
            }
        }

        protected override void OnShown(EventArgs e)
        {
            // On Windows a window owned by a screen (an MDI child) is owned by the main window, the child's
            // top-level window, and stays above it. Mono's X11 driver names the child to the window manager,
            // which ignores it: the main window covered the search windows, and 検索 (which then only
            // activates the open one) showed nothing. The driver is told the main window (Mono only).
            Form main = Owner != null ? Owner.MdiParent : null;
            Type xplat = main == null ? null : typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI");
            if (xplat != null) xplat.GetMethod("SetOwner", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { Handle, main.Handle });
            base.OnShown(e);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Escape && CancelButton == null) { DialogResult = DialogResult.Cancel; return true; }
            if (keyData == Keys.Enter && !(ActiveControl is Button) && !(ActiveControl is TextBox tb && tb.Multiline))
            {
                SelectNextControl(ActiveControl, true, true, true, true);
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
    }
}
