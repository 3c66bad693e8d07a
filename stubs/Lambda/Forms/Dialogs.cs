// Stand-in for the maker's form framework (Hand.Fendevio.Lambda): the progress dialog, the record
// list and the acceptance sheet the screens open. Written from the product's callers.
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// Runs Worker once it is shown, on the window's own thread (Mono's Windows Forms and GDI+ are not
    /// safe from two threads: the workers make screens), keeping the window live between its reports
    /// through SetPosition / SetFileName / SetMessageText; it ends the dialog by setting DialogResult.
    /// </summary>
    public partial class DialogProgress1 : FormDialogBase, Hand.Fendevio.FendevioCommon2.IDialogProgress
    {
        private readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Top, Height = 22 };
        private readonly Label fileName = new Label { Dock = DockStyle.Fill, AutoSize = false };
        private readonly Label copySize = new Label { Dock = DockStyle.Bottom, Height = 18 };
        private readonly Button cancel = new Button { Text = "キャンセル", Dock = DockStyle.Bottom };
        private bool completedOpened;
        /// <summary>Set when the user pressed キャンセル; the worker looks at it between steps.</summary>
        public bool _CancelFlag;

        public DialogProgress1()
        {
            Size = new Size(380, 180);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Controls.Add(fileName); Controls.Add(copySize); Controls.Add(bar); Controls.Add(cancel);
            cancel.Click += (s, e) =>
            {
                if (completedOpened) { DialogResult = DialogResult.OK; return; }
                IsCanceled = true; _CancelFlag = true;
            };
        }

        /// <summary>The work to run; it receives this dialog.</summary>
        public ParameterizedThreadStart Worker { get; set; }
        public bool IsCanceled { get; private set; }

        private void OnUi(Action a)
        {
            if (IsDisposed) return;
            if (InvokeRequired) { try { BeginInvoke(a); } catch (InvalidOperationException) { } }
            else { a(); Application.DoEvents(); }
        }

        public void SetPosition(int percent_) { OnUi(() => bar.Value = Math.Max(0, Math.Min(100, percent_))); }
        public void SetFileName(string text_) { OnUi(() => fileName.Text = text_); }
        public void SetMessageText(string text_) { OnUi(() => fileName.Text = text_); }
        public void SetCopySize(string text_) { OnUi(() => copySize.Text = text_); }
        public void SetCancelButtonVisible(bool visible_) { OnUi(() => cancel.Visible = visible_); }
        public void SetMessage1(string text_) { OnUi(() => fileName.Text = text_); }
        /// <summary>The message shown when the work is done (e.g. 出力完了).</summary>
        public void SetCompletedMessage(string text_) { OnUi(() => copySize.Text = text_); }
        /// <summary>Turns the cancel button into 閉じる: the dialog then stays until the user closes it.</summary>
        public void OpenCompletedButton()
        {
            completedOpened = true;
            OnUi(() => { cancel.Text = "閉じる"; cancel.Visible = true; cancel.Enabled = true; });
        }

        /// <summary>Shows a message over the dialog (from the worker thread too) and returns the answer.</summary>
        public string MessageShow(Hand.Fendevio.MahoujinCommon2.MessageManager messageManager_, string id_, params string[] args_)
        {
            if (InvokeRequired) return (string)Invoke(new Func<string>(() => messageManager_.MessageShow(id_, args_)));
            return messageManager_.MessageShow(id_, args_);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (Worker == null) return;
            BeginInvoke(new Action(() =>
            {
                try { Worker(this); }
                finally { if (!completedOpened) OnUi(() => { if (Visible && Modal && DialogResult == DialogResult.None) DialogResult = DialogResult.OK; else if (Visible && !Modal) Close(); }); }
            }));
        }
    }

    /// <summary>The list of the records of the table a screen shows.</summary>
    public partial class FormDataList : FormDialogBase
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false };

        public FormDataList(DataManager D_, FormMDIBase form_, bool isSelect_)
        {
            D = D_;
            Text = "一覧";
            Size = new Size(640, 420);
            Controls.Add(grid);
            DataTable table = null;
            foreach (var r in form_.RowList)
                if (r.DataRows != null && r.DataRows.Length > 0) { table = r.DataRows[0].Table; break; }
            if (table != null) grid.DataSource = new DataView(table, "", table.Columns.Contains("VIEWIDX") ? "VIEWIDX" : "", DataViewRowState.CurrentRows);
        }
    }

    /// <summary>The acceptance sheet of a record: shows the record's entered values for confirmation.</summary>
    public partial class FormDataAccept : FormDialogBase
    {
        public FormDataAccept(DataManager D_, DataRow row_)
        {
            D = D_;
            Text = "受付表";
            Size = new Size(420, 480);
            var list = new ListView { Dock = DockStyle.Fill, View = View.Details };
            list.Columns.Add("項目", 120); list.Columns.Add("値", 260);
            if (row_ != null)
                foreach (DataColumn c in row_.Table.Columns)
                {
                    string v = row_[c] == DBNull.Value ? "" : row_[c].ToString();
                    if (!c.ColumnName.StartsWith("A_") && v != "" && v != "0") list.Items.Add(new ListViewItem(new[] { c.ColumnName, v }));
                }
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            var cancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.Add(list); Controls.Add(ok); Controls.Add(cancel);
            AcceptButton = ok; CancelButton = cancel;
        }
    }
}
