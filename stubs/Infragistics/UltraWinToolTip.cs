// Stand-in for the Infragistics UltraWinToolTip manager, built on the Windows Forms ToolTip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
    /// <summary>The tip text and title shown for one control.</summary>
    public partial class UltraToolTipInfo
    {
        private string _text, _title;
        private DefaultableBoolean _enabled;
        internal event EventHandler Changed;

        public UltraToolTipInfo() { }
        /// <summary>
        /// toolTipImage is ignored, so no image shows in the tip, unlike Infragistics, which draws
        /// it with the tip.
        /// </summary>
        public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
        {
            _text = toolTipText; _title = toolTipTitle; _enabled = enabled;
        }
        public string ToolTipText { get { return _text; } set { _text = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string ToolTipTitle { get { return _title; } set { _title = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public DefaultableBoolean Enabled { get { return _enabled; } set { _enabled = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    /// <summary>Shows an UltraToolTipInfo's text and title when the mouse rests on its control.</summary>
    public partial class UltraToolTipManager : Component, ISupportInitialize
    {
        private readonly ToolTip _toolTip = new ToolTip();
        private readonly Dictionary<Control, UltraToolTipInfo> _infos = new Dictionary<Control, UltraToolTipInfo>();

        public UltraToolTipManager() { _toolTip.Popup += OnPopup; }

        public bool Enabled { get { return _toolTip.Active; } set { _toolTip.Active = value; } }

        public void SetUltraToolTip(Control control, UltraToolTipInfo info)
        {
            UltraToolTipInfo old;
            if (_infos.TryGetValue(control, out old)) old.Changed -= OnInfoChanged;
            if (info == null) { _infos.Remove(control); _toolTip.SetToolTip(control, null); return; }
            _infos[control] = info;
            info.Changed += OnInfoChanged;
            Apply(control, info);
        }

        public UltraToolTipInfo GetUltraToolTip(Control control)
        {
            UltraToolTipInfo info;
            if (!_infos.TryGetValue(control, out info))
            {
                info = new UltraToolTipInfo();
                SetUltraToolTip(control, info);
            }
            return info;
        }

        private void OnInfoChanged(object sender, EventArgs e)
        {
            foreach (KeyValuePair<Control, UltraToolTipInfo> p in _infos)
                if (p.Value == sender) Apply(p.Key, p.Value);
        }

        private void Apply(Control control, UltraToolTipInfo info)
        {
            _toolTip.SetToolTip(control, info.Enabled == DefaultableBoolean.False ? null : info.ToolTipText);
        }

        private void OnPopup(object sender, PopupEventArgs e)
        {
            UltraToolTipInfo info;
            if (e.AssociatedControl != null && _infos.TryGetValue(e.AssociatedControl, out info))
                _toolTip.ToolTipTitle = info.ToolTipTitle ?? string.Empty;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
