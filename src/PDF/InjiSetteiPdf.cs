using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37.PDF
{
    /// <summary>
    /// 印字設定 page of the PDF output dialog: the personal-number print settings that the
    /// reports written to PDF follow, loaded from and saved to the data as the print settings are.
    /// </summary>
    public class InjiSetteiPdf : UserControl
    {
        private readonly InjiSetteiMynumber injiSetteiMynumber;

        public InjiSetteiPdf()
        {
            this.injiSetteiMynumber = new InjiSetteiMynumber { Dock = DockStyle.Fill };
            this.Controls.Add(this.injiSetteiMynumber);
        }

        /// <summary>
        /// 設定の読込
        /// </summary>
        public void LoadConfig(DataManager D)
        {
            this.injiSetteiMynumber.SetteiLoad(D);
        }

        /// <summary>
        /// 設定の保存 (nothing is saved for read-only data)
        /// </summary>
        public void SaveConfig(DataManager D)
        {
            this.injiSetteiMynumber.SetteiSave(D);
        }
    }
}
