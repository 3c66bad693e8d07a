// Stand-in for the maker's deduction-declaration import library: the window in which the user picks
// the declaration data file; 取込 checks it (DeclarationFile) and closes only when it can be written.
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Hand.Fendevio.NenchoDataImport
{
    public class ImportDialog : Form
    {
        private readonly DataSet _data;
        private readonly int _nenbun;
        private readonly Encoding _encoding;
        private readonly string _helpFile;
        private readonly TextBox textBoxFile = new TextBox { Name = "textBoxFile", Location = new Point(12, 32), Width = 380 };
        private readonly Button buttonBrowse = new Button { Name = "buttonBrowse", Text = "参照...", Location = new Point(398, 30), Width = 74 };
        private readonly TextBox textBoxMessage = new TextBox { Name = "textBoxMessage", Location = new Point(12, 64), Size = new Size(460, 120), Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
        private readonly Button buttonHelp = new Button { Name = "buttonHelp", Text = "ヘルプ", Location = new Point(12, 196), Width = 80 };
        private readonly Button buttonImport = new Button { Name = "buttonImport", Text = "取込", Location = new Point(306, 196), Width = 80 };
        private readonly Button buttonCancel = new Button { Name = "buttonCancel", Text = "キャンセル", Location = new Point(392, 196), Width = 80, DialogResult = DialogResult.Cancel };

        /// <summary>The checked declarations once 取込 has closed the window.</summary>
        public DeclarationFile Result { get; private set; }

        public string FileName { get { return textBoxFile.Text; } }

        public ImportDialog(DataSet data_, int nenbun_, bool tooltip_, Encoding encoding_, string helpFile_, string lastFile_)
        {
            _data = data_;
            _nenbun = nenbun_;
            _encoding = encoding_;
            _helpFile = helpFile_;
            Text = "控除申告書データの取込（令和" + nenbun_ + "年分）";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(484, 232);
            AcceptButton = buttonImport;
            CancelButton = buttonCancel;
            textBoxFile.Text = lastFile_;
            Controls.AddRange(new Control[] { new Label { Text = "控除申告書データのファイル", Location = new Point(12, 12), AutoSize = true },
                textBoxFile, buttonBrowse, textBoxMessage, buttonHelp, buttonImport, buttonCancel });
            if (tooltip_)
            {
                var tips = new ToolTip();
                tips.SetToolTip(buttonBrowse, "控除申告書データのファイルを選びます");
                tips.SetToolTip(buttonImport, "ファイルを検査し、社員No.の一致する社員の年末調整データへ取り込みます");
                tips.SetToolTip(buttonHelp, "ヘルプを開きます");
            }
            buttonBrowse.Click += buttonBrowse_Click;
            buttonImport.Click += buttonImport_Click;
            buttonHelp.Click += buttonHelp_Click;
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            using (var open = new OpenFileDialog { Filter = "控除申告書データ (*.csv)|*.csv|すべてのファイル (*.*)|*.*", FileName = textBoxFile.Text })
            {
                if (open.ShowDialog(this) == DialogResult.OK)
                {
                    textBoxFile.Text = open.FileName;
                }
            }
        }

        private void buttonImport_Click(object sender, EventArgs e)
        {
            if (!File.Exists(textBoxFile.Text))
            {
                textBoxMessage.Text = "ファイルが見つかりません: " + textBoxFile.Text;
                return;
            }
            DeclarationFile file = DeclarationFile.Read(textBoxFile.Text, _encoding, _data, _nenbun);
            if (file.Errors.Count > 0)
            {
                textBoxMessage.Text = "取り込めません。" + Environment.NewLine + string.Join(Environment.NewLine, file.Errors);
                return;
            }
            Result = file;
            DialogResult = DialogResult.OK;
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(_helpFile);
            }
            catch (Exception)
            {
                textBoxMessage.Text = "ヘルプ(" + _helpFile + ")を開けません";
            }
        }
    }
}
