/*
 * Dialog for reordering the entries of a list box. The constructor fills it from ListManager rows,
 * four buttons move the selected entry to the top, up, down or bottom by adjacent swaps, and
 * SyozokuList exposes the result. A snapshot of the list is taken in the constructor and again
 * when the form is shown, and Cancel writes that snapshot back. OK reports DialogResult.OK only
 * when MDI.D is not read-only. Button enabling follows the selection through SelectedIndexChanged.
 */
using Hand.Fendevio.Lambda;
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinToolbars;

namespace Hand.Fendevio.Hotei37
{
    public partial class FormSort1Syozoku : FormDialogBaseHotei
    {
        /// <summary>
        /// The parameterless constructor does not set this, so the list loading and OK handling
        /// that read MDI.D depend on the other constructor.
        /// </summary>
        private FormMDIBaseHotei MDI;

        /// <summary>
        /// Copy of the list as it stood when shown, written back by Cancel.
        /// </summary>
        private string[] dialogShownSyozokuList;

        #region プロパティ

        /// <summary>
        /// 所属のリスト
        /// </summary>
        public string[] SyozokuList
        {
            // Builds a new array on each call from every item's ToString in display order, so
            // callers get a copy detached from the list box.
            get
            {
                int count = this.listBoxSyozoku.Items.Count;
                string[] list = new string[count];
                for (int i = 0; i < count; i++)
                {
                    list[i] = this.listBoxSyozoku.Items[i].ToString();
                }
                return list;
            }

            set
            {
                // An empty array is ignored rather than clearing the list, so assigning one keeps
                // the current entries.
                if (value.Length == 0) return;
                this.listBoxSyozoku.Items.Clear();
                foreach (string syozoku in value)
                {
                    listBoxSyozoku.Items.Add(syozoku);
                }
            }
        }
        #endregion // プロパティ

        private readonly Size DefaultWindowSize = new Size(375, 360);

        /// <summary>デフォルトコンストラクタ</summary>
        public FormSort1Syozoku()
        {
            InitializeComponent();
        }

        /// <summary>Constructor</summary>
        public FormSort1Syozoku(FormMDIBaseHotei MDI_)
        {
            InitializeComponent();

            this.MDI = MDI_;

            // ヘルプ非表示
            this.buttonHelp.Visible = false;

            // titleLabel is hidden in the designer, so its height is taken off the dialog: with a
            // 38-pixel label the size becomes 375 by 322.
            DefaultWindowSize.Height -= this.titleLabel.Height;
            this.MinimumSize = DefaultWindowSize;
            this.Size = DefaultWindowSize;

            // Rows 0 and 1 of the returned table are skipped, and column 0 of each later row
            // becomes one entry, in the order returned.
            string[,] list = ListManager.GetList(MDI.D, "KSYAIN_D_1_C12", "");
            for (int i = 2, n = list.GetLength(0); i < n; i++)
            {
                this.listBoxSyozoku.Items.Add(list[i, 0]);
            }

            // First snapshot. FormSort1Syozoku_Shown replaces it, so a list assigned through
            // SyozokuList before showing is the one Cancel restores.
            dialogShownSyozokuList = this.SyozokuList;

            // リストの最初を選択
            if (listBoxSyozoku.Items.Count > 0)
            {
                listBoxSyozoku.SelectedIndex = 0;
            }

            // ボタンの有効/無効を切替
            ChangeButtonEnable();
        }

        /// <summary>ロード時設定反映前に行う処理</summary>
        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();

            // Reapplies the title-adjusted size as minimum and current size after the base
            // processing.
            Utility.FormMinimumSizeChange(this, DefaultWindowSize);
            Utility.FormSizeChange(this, DefaultWindowSize);
        }

        /// <summary>OKボタンを押下したとき</summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // In read-only mode the form closes without setting OK, so the caller does not receive
            // OK.
            if (!MDI.D.IsReadOnly)
            {
                this.DialogResult = DialogResult.OK;
            }
            this.Close();
        }

        /// <summary>キャンセルボタンを押下したとき</summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Restores the snapshot so SyozokuList read afterwards matches the list as shown. An
            // empty snapshot is ignored by the setter.
            this.SyozokuList = dialogShownSyozokuList;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>先頭へ押下</summary>
        private void buttonTop_Click(object sender, EventArgs e)
        {
            if (this.listBoxSyozoku.Items.Count <= 0)
                return;

            // Bubbles the selected entry to index 0 by adjacent swaps, keeping the others in
            // order: [A,B,C] with C selected becomes [A,C,B], then [C,A,B].
            for (int i = this.listBoxSyozoku.SelectedIndex; i > 0; i--)
            {
                string temp = this.listBoxSyozoku.Items[i].ToString();
                this.listBoxSyozoku.Items[i] = this.listBoxSyozoku.Items[i - 1];
                this.listBoxSyozoku.Items[i - 1] = temp;
            }

            this.listBoxSyozoku.SelectedIndex = 0;
        }

        /// <summary>上へ押下</summary>
        private void buttonUp_Click(object sender, EventArgs e)
        {
            int index = this.listBoxSyozoku.SelectedIndex;
            // Nothing to do with the first entry selected or with no selection.
            if (index <= 0)
                return;
            string temp = this.listBoxSyozoku.Items[index].ToString();
            // BeginUpdate/EndUpdate hold repainting across both assignments, so the swap shows as
            // one change.
            this.listBoxSyozoku.BeginUpdate();
            this.listBoxSyozoku.Items[index] = this.listBoxSyozoku.Items[index - 1];
            this.listBoxSyozoku.Items[index - 1] = temp;
            this.listBoxSyozoku.EndUpdate();
            // Moves the selection with the item. This raises SelectedIndexChanged, which refreshes
            // the buttons.
            this.listBoxSyozoku.SelectedIndex--;
        }

        /// <summary>下へ押下</summary>
        private void buttonDown_Click(object sender, EventArgs e)
        {
            int index = this.listBoxSyozoku.SelectedIndex;
            // Nothing to do when the last entry is selected.
            if (index >= this.listBoxSyozoku.Items.Count - 1)
                return;
            string temp = this.listBoxSyozoku.Items[index].ToString();
            this.listBoxSyozoku.BeginUpdate();
            this.listBoxSyozoku.Items[index] = this.listBoxSyozoku.Items[index + 1];
            this.listBoxSyozoku.Items[index + 1] = temp;
            this.listBoxSyozoku.EndUpdate();
            this.listBoxSyozoku.SelectedIndex++;
        }

        /// <summary>最後へ押下</summary>
        private void buttonButtom_Click(object sender, EventArgs e)
        {
            // With one entry or none there is nothing to move.
            if (this.listBoxSyozoku.Items.Count <= 1)
                return;

            this.listBoxSyozoku.BeginUpdate();
            // Bubbles the selected entry to the last index: [A,B,C] with A selected becomes
            // [B,A,C], then [B,C,A].
            for (int i = this.listBoxSyozoku.SelectedIndex, n = this.listBoxSyozoku.Items.Count - 1; i < n; i++)
            {
                string temp = this.listBoxSyozoku.Items[i].ToString();
                this.listBoxSyozoku.Items[i] = this.listBoxSyozoku.Items[i + 1];
                this.listBoxSyozoku.Items[i + 1] = temp;
            }
            this.listBoxSyozoku.EndUpdate();
            this.listBoxSyozoku.SelectedIndex = this.listBoxSyozoku.Items.Count - 1;
        }

        private void FormSort1Syozoku_Shown(object sender, EventArgs e)
        {
            // Re-snapshots at display time, so Cancel returns to the list as the user first saw
            // it.
            dialogShownSyozokuList = this.SyozokuList;

            // リストの最初を選択
            if (listBoxSyozoku.Items.Count > 0)
            {
                listBoxSyozoku.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// ボタンの有効/無効を切替
        /// </summary>
        private void ChangeButtonEnable()
        {
            // Top/Up need an entry above the selection and Down/Bottom one below. With 3 entries,
            // index 0 turns Top/Up off and Down/Bottom on (3 > 1), and index 2 does the reverse (3
            // > 3 is false).
            this.buttonTop.Enabled = this.buttonUp.Enabled = listBoxSyozoku.SelectedIndex > 0;
            this.buttonDown.Enabled = this.buttonButtom.Enabled = listBoxSyozoku.Items.Count > listBoxSyozoku.SelectedIndex + 1;
        }

        /// <summary>
        /// Keeps the button states in step with every selection change, including those made by the
        /// move buttons.
        /// </summary>
        private void listBoxSyozoku_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ボタンの有効/無効を切替
            ChangeButtonEnable();
        }
    }
}
