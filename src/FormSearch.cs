/*
 * Adapts the base search form: on load it hides the sub-directory, kubun and start/end date panels
 * and switches date entry to year-only. The constructor flag decides whether panel_SosinKubun is
 * turned on.
 */
using System;

namespace Hand.Fendevio.Hotei37
{
    public partial class FormSearch : Hand.Fendevio.Lambda.FormSearchBase
    {
        /// <summary>
        /// Set only by the second constructor. When true, FormSearch_Load leaves panel_SosinKubun's
        /// visibility as the base form had it.
        /// </summary>
        private bool _isOldDataSerch = false;

        /// <summary>Constructor</summary>
        public FormSearch()
        {
            InitializeComponent();
        }

        /// <summary>Constructor</summary>
        public FormSearch(bool isOldDataSerch_)
        {
            InitializeComponent();
            _isOldDataSerch = isOldDataSerch_;
        }

        /// <summary>ロード時</summary>
        private void FormSearch_Load(object sender, EventArgs e)
        {
            //フォーム初期化
            this.panel_SubDirectoryCheck.Visible = false;
            this.panel_SinkokuKubun.Visible = false;
            this.panel_StartDate.Visible = false;
            this.panel_EndDate.Visible = false;

            if (!_isOldDataSerch)
                this.panel_SosinKubun.Visible = true;
            this.panel_Date.Visible = true;
            // Date entry becomes year-only: IsNenbun is set and both month text boxes are hidden.
            this.IsNenbun = true;
            this.textDateStartMM.Visible = false;
            this.textDateEndMM.Visible = false;
            this.label15.Visible = false;
            this.label16.Text = "年分";
            this.label17.Visible = false;
            this.label22.Text = "年分";
        }
    }
}
