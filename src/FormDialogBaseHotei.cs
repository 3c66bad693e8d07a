// The product's base of its own dialogs (the first commit names it and does not hold it), written
// from the dialogs that derive from it: a title label on top, the content group (ultraGroupBox1)
// and the button group (ultraGroupBox7) holding OK, Cancel and Help, which each dialog's designer
// code places, labels and wires.
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace Hand.Fendevio.Hotei37
{
    public class FormDialogBaseHotei : Hand.Fendevio.Lambda.FormDialogBase
    {
        protected Label titleLabel;
        protected UltraGroupBox ultraGroupBox1;
        protected UltraGroupBox ultraGroupBox7;
        protected Button buttonOK;
        protected Button buttonCancel;
        protected Button buttonHelp;

        public FormDialogBaseHotei()
        {
            this.titleLabel = new Label { Dock = DockStyle.Top, Height = 38, TextAlign = ContentAlignment.MiddleLeft, Font = new Font("ＭＳ ゴシック", 12F), Name = "titleLabel" };
            this.ultraGroupBox1 = new UltraGroupBox { Dock = DockStyle.Fill, Name = "ultraGroupBox1" };
            this.ultraGroupBox7 = new UltraGroupBox { Dock = DockStyle.Bottom, Height = 50, Name = "ultraGroupBox7" };
            this.buttonOK = new Button { Text = "OK", Size = new Size(105, 26), Location = new Point(8, 11), DialogResult = DialogResult.OK, Name = "buttonOK" };
            this.buttonCancel = new Button { Text = "キャンセル", Size = new Size(105, 26), Location = new Point(119, 11), DialogResult = DialogResult.Cancel, Name = "buttonCancel" };
            this.buttonHelp = new Button { Text = "ヘルプ(&H)", Size = new Size(80, 26), Location = new Point(230, 11), Name = "buttonHelp" };
            this.ultraGroupBox7.Controls.AddRange(new Control[] { this.buttonOK, this.buttonCancel, this.buttonHelp });
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox7);
            this.Controls.Add(this.titleLabel);
            this.AcceptButton = null;
            this.CancelButton = this.buttonCancel;
        }
    }
}
