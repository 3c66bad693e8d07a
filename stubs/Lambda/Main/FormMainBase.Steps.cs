// Stand-in for the maker's framework library (Hand.Fendevio.Lambda): the main window's virtual
// steps that the product overrides, the information bar, the dialogs of the file menu, the print
// cautions and the personal-number (my number) steps. The maker's cloud service for personal
// numbers is not reachable from here: its steps keep the numbers in the local data only.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MessageManager = Hand.Fendevio.FendevioCommon2.MessageManager;

namespace Hand.Fendevio.Lambda
{
    /// <summary>Whose password a sign-in asks for.</summary>
    public enum ForgetPasswordType { Self, CipherD }


    /// <summary>Kinds of the personal-number data exchange.</summary>
    public enum modeType { New, Edit }

    public partial class FormMainBase
    {
        #region 開始時
        /// <summary>Returns the mismatched libraries ("" when all match).</summary>
        protected virtual string DLLVersionCheck() { return ""; }

        /// <summary>Moves the lists of an old edition (the product decides).</summary>
        protected virtual void OldListMove() { }

        /// <summary>Loads the schema check definition; returns whether there is one.</summary>
        protected virtual bool SchemaMapFileLoad() { return false; }

        /// <summary>Reloads the grid settings of the schema error pane.</summary>
        protected virtual void ResetSchemaErrorGrid() { }
        #endregion

        #region 情報バー
        private readonly Dictionary<string, ToolStripStatusLabel> _johoLabels = new Dictionary<string, ToolStripStatusLabel>();

        /// <summary>Sets one item of the information bar: "caption：value".</summary>
        protected void SetHojinJohoBarCaption(string key_, string caption_, string value_)
        {
            ToolStripStatusLabel l;
            if (!_johoLabels.TryGetValue(key_, out l))
            {
                l = new ToolStripStatusLabel() { Name = key_, BorderSides = ToolStripStatusLabelBorderSides.Right };
                _johoLabels.Add(key_, l);
                johoBar.Items.Add(l);
            }
            l.Text = caption_ + "：" + value_;
        }

        /// <summary>Refreshes the information bar from the data.</summary>
        protected virtual void JohoBarChange(object sender_, EventArgs eventArgs_)
        {
            bool alive = _dataManager.IsDataAlive;
            johoBar.Visible = alive;
            if (!alive) return;
            SetHojinJohoBarCaption("データ", "データ", string.IsNullOrEmpty(_dataManager.FilePath) ? "(新規)" : Path.GetFileNameWithoutExtension(_dataManager.FilePath));
            SetHojinJohoBarCaption("ステータス", "ステータス", _dataManager["X_STATUS"].S);
            SetHojinJohoBarCaption("年分", LambdaMainProperty.JigyoNendoCaption, LambdaMainProperty.JigyoNendoFormatedString(_dataManager));
            this.Text = ProductTitle + (_dataManager.Modified ? " *" : "");
        }
        #endregion

        #region 子フォームからの通知
        /// <summary>The overwrite state of the active child changed.</summary>
        protected void ChangeOverWeiteState(bool state_) { }

        /// <summary>The selection combo box of the active child changed.</summary>
        protected void ChangeSelectComboBox(bool state_) { MenuEnableSet(); }

        /// <summary>The cell edit state of the active child changed (cut, copy, paste).</summary>
        protected void ChangeCellEditState(bool state_)
        {
            MenuEnableSetSub("切り取り", state_);
            MenuEnableSetSub("貼り付け", state_);
        }

        /// <summary>The data was changed through the active child.</summary>
        protected void ChangeSaveState(bool state_) { JohoBarChange(this, EventArgs.Empty); }

        /// <summary>The page state of the active child changed.</summary>
        protected void ChangePageState(PageState state_) { }

        /// <summary>A child is validated on leaving: its cell entry must be valid.</summary>
        protected void FormMDIBase_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            FormMDIBase f = sender as FormMDIBase;
            if (f != null && !f.FormValidating()) e.Cancel = true;
        }

        /// <summary>A child lost the focus.</summary>
        protected void FormMDIBase_LostFocus(object sender, EventArgs e) { }
        #endregion

        #region スキーマチェック
        /// <summary>Whether a form is checked as a whole (always, unless the product says otherwise).</summary>
        protected bool TyohyoKobetuCheck(string ID_, ref Hand.Fendevio.SchemaCheck.STargets target_, bool isIkkatu_) { return true; }

        /// <summary>The open child of the form ID (ID_KUBUN or ID).</summary>
        protected Form GetForm(string ID_)
        {
            return this.MdiChildren.FirstOrDefault(f => f.Name == ID_ || f.Name.Split('_')[0] == ID_);
        }

        /// <summary>Opens the form of an error (or brings it forward when open) and moves to its field.</summary>
        protected void TyohyoOpen(string id_, string field_, int rowIndex_)
        {
            Form f = GetForm(id_);
            if (f == null)
            {
                UltraTreeNodeKeyOpen(id_);
                f = GetForm(id_);
            }
            else f.Activate();
            FormMDIBase mdi = f as FormMDIBase;
            // A screen of one record at a time lists its records (in VIEWIDX order, as the check reads them) in its grid: the error's record is chosen there.
            DataGridView records = mdi == null ? null : mdi.Controls.Find("dataGridView1", true).OfType<DataGridView>().FirstOrDefault();
            if (records != null && rowIndex_ >= 0 && rowIndex_ < records.Rows.Count)
            {
                records.CurrentCell = records.Rows[rowIndex_].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                rowIndex_ = 0;
            }
            if (mdi != null && !string.IsNullOrEmpty(field_)) mdi.MoveFieldNo(field_, Math.Max(rowIndex_, 0));
        }

        private void UltraTreeNodeKeyOpen(string id_)
        {
            foreach (Infragistics.Win.UltraWinTree.UltraTreeNode top in ultraTree1.Nodes)
                foreach (Infragistics.Win.UltraWinTree.UltraTreeNode n in top.Nodes)
                    if (n.Key.Split('_')[0] == id_) { TyouhyouShow(n.Key, n.Text); return; }
        }

        /// <summary>Shows or hides a column of the error list.</summary>
        protected void SetColumnVisible(string id_, bool visible_) { }

        /// <summary>Sets a value from the error list.</summary>
        protected void SetCellValue(string field_, int rowIndex_, string value_)
        {
            _dataManager[field_].S = value_;
            RedrawMDIChildren();
        }

        /// <summary>The schema error pane was closed.</summary>
        protected void SchemaErrorDockClose()
        {
            UtilityDockMan.SchemaCheckPaneForceOpenClose(ultraDockManager1, false);
        }
        #endregion

        #region ダイアログ
        /// <summary>開く: shows the open dialog and opens the chosen file.</summary>
        protected bool FormOpenShowProc(FormOpenBase f_, string title_, string helpId_, DialogPropertyEdit d_)
        {
            f_.Text = title_;
            f_.HelpID = helpId_;
            f_.DataManager = _dataManager;
            f_.PropertyEdit = d_;
            if (f_.ShowDialog(this) != DialogResult.OK || string.IsNullOrEmpty(f_.FileName)) return false;
            return FileOpenProc(f_.FileName);
        }

        /// <summary>データ繰越 / 訂正データ作成: converts the chosen file and opens the result.</summary>
        protected bool FormKurikoshiShowProc(FormOpenBase f_, DataManager.ConvertProc proc_, string title_, string helpId_, DialogPropertyEdit d_)
        {
            return ConvertShowProc(f_, proc_, title_, helpId_, d_);
        }

        /// <summary>前年度データ読込: converts last year's file and opens the result.</summary>
        protected bool FormHenkanShowProc(FormOpenBase f_, DataManager.ConvertProc proc_, string title_, string helpId_, DialogPropertyEdit d_, MessageManager messageManager_, MessageFormType type_)
        {
            return ConvertShowProc(f_, proc_, title_, helpId_, d_);
        }

        private bool ConvertShowProc(FormOpenBase f_, DataManager.ConvertProc proc_, string title_, string helpId_, DialogPropertyEdit d_)
        {
            if (!ConfirmSaveIfModified()) return false;
            f_.Text = title_;
            f_.HelpID = helpId_;
            f_.DataManager = _dataManager;
            f_.PropertyEdit = d_;
            if (f_.ShowDialog(this) != DialogResult.OK || string.IsNullOrEmpty(f_.FileName)) return false;
            CloseAllChildren();
            try
            {
                // The chosen file is read, converted in place and becomes new (unsaved) data.
                _dataManager.Load(f_.FileName);
                _dataManager.ExecuteConvert(proc_, null);
                _dataManager.FilePath = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, title_ + "できませんでした。" + Environment.NewLine + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            _calcManager = _dataManager.Calc;
            AfterDataChange();
            ShowKihonJohoTable();
            return true;
        }

        /// <summary>バックアップ / リストア.</summary>
        protected void FormBackUpShowProc(FormBackup f_, string title_)
        {
            f_.Text = title_;
            f_.ShowDialog(this);
        }

        /// <summary>削除 / ステータス変更: the dialog works on the files of the data folder.</summary>
        protected void DeleteStatusFormShowProc(FormOpenBase f_, DialogPropertyEdit d_)
        {
            f_.DataManager = _dataManager;
            f_.PropertyEdit = d_;
            f_.ShowDialog(this);
            JohoBarChange(this, EventArgs.Empty);
        }

        /// <summary>税理士基本情報一括変更: shows the bulk change of the tax accountant of the chosen files.</summary>
        protected void ZeirishiIkkatuProc(FormSearchBase search_, FormZeirishiIkkatu.InvokeDataListColumnSet columnSet_)
        {
            using (FormZeirishiIkkatu f = new FormZeirishiIkkatu(_dataManager))
            {
                f.DataListColumnSet += columnSet_;
                f.SearchForm = search_;
                f.ShowDialog(this);
            }
            // The open data may have taken the master.
            RedrawMDIChildren();
        }

        /// <summary>設定: the option dialog; the settings are saved when it closes with OK.</summary>
        protected void OptionFormShowProc(FormOptionSetting f_)
        {
            f_.ConfigManager = configManager;
            if (f_.ShowDialog(this) == DialogResult.OK)
            {
                configManager.Save();
                SetTooltipEnabled();
                RedrawMDIChildren();
            }
        }

        /// <summary>Help page of the password dialog.</summary>
        protected virtual int GetPasswordDialogHelpPage(string name_) { return -1; }
        #endregion

        #region 印刷時の注意
        /// <summary>IDs of the forms whose printing asks a caution first.</summary>
        public List<string> cautionIDList = new List<string>();

        /// <summary>Whether the caution condition of a form holds.</summary>
        public virtual bool MessageShowCautionJyoken(string id_) { return false; }

        /// <summary>Whether the caution condition of a form holds, for its print or preview.</summary>
        public virtual bool MessageShowCautionJyoken(string id_, string TyohyoN_, bool IsPreview_) { return false; }

        /// <summary>Before printing: returns false when the printing is cancelled.</summary>
        public virtual bool MessageShowCautionPrePrint() { return true; }

        /// <summary>
        /// Before printing a form: "" when no caution was shown, else the message ID and the answer
        /// (M219Yes prints, M219Cancel cancels).
        /// </summary>
        public virtual string MessageShowCautionPrint(string id_, string documentName_, bool[] isSelect_, string[] targetTeisei_)
        {
            if (cautionIDList.Contains(id_) && MessageShowCautionJyoken(id_, documentName_, false))
            {
                DialogResult r = MessageBox.Show(this, documentName_ + "を印刷します。よろしいですか？", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                return r == DialogResult.Yes ? "M219Yes" : "M219Cancel";
            }
            return "";
        }

        /// <summary>Before a preview: false closes the preview.</summary>
        public virtual bool MessageShowCautionPrintPreview(string id_, string documentName_, int rowIndex_, bool isPrint_, bool isModifiedInji_)
        {
            if (cautionIDList.Contains(id_) && MessageShowCautionJyoken(id_, documentName_, true))
            {
                return MessageBox.Show(this, documentName_ + "をプレビューします。よろしいですか？", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
            }
            return true;
        }

        /// <summary>Whether the personal numbers of a form are masked when printed.</summary>
        public virtual bool GetMynumberMaskIsPrint(string id_) { return true; }
        #endregion

        #region F8
        /// <summary>
        /// F8 (Shift+F8): the active screen moves to its next (previous) record. The framework's
        /// screens have no record selector of their own; the product's override moves its screens.
        /// </summary>
        public virtual void ExecuteF8(bool isShift_) { }
        #endregion

        #region マイナンバー
        /// <summary>Runs before the personal-number input opens: the data must be open and writable.</summary>
        protected bool PreProcessOpenMynumberInput()
        {
            if (!_dataManager.IsDataAlive || _dataManager.IsReadOnly) return false;
            SetMyNumberKey(false, false);
            return true;
        }

        /// <summary>Sets (or clears) the key of the personal-number store.</summary>
        protected virtual void SetMyNumberKey(bool isClear_, bool isAllClear_) { }

        /// <summary>Builds the my-number part of the menu.</summary>
        protected void InitMynumberInfo()
        {
            MenuType = menuType.Default;
        }

        /// <summary>
        /// Sign-in to the maker's cloud service for personal numbers: not reachable here, so the
        /// sign-in fails and the numbers stay local.
        /// </summary>
        public bool SignInCloud(ForgetPasswordType type_)
        {
            MessageBox.Show(this, "マイナンバー保管サービスに接続できません。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        /// <summary>Sign-out of the cloud service (nothing is signed in).</summary>
        protected void SignOut() { MenuType = menuType.Default; }

        /// <summary>Password change of the cloud service (not reachable here).</summary>
        protected void ChangePassword() { SignInCloud(ForgetPasswordType.Self); }

        /// <summary>First set-up of the personal numbers: they are kept locally (X_Cloud = 0).</summary>
        protected bool MyNumberInputFirst()
        {
            _dataManager["X_Cloud"].I = 0;
            return true;
        }

        /// <summary>Input of personal numbers kept in the cloud (not reachable here).</summary>
        protected void MyNumberInputCloud() { SignInCloud(ForgetPasswordType.Self); }

        /// <summary>Change of where the personal numbers are kept: only local here.</summary>
        protected void MyNumberDestinationChange()
        {
            if (_dataManager.IsDataAlive) _dataManager["X_Cloud"].I = 0;
        }

        /// <summary>Builds the data exchanged with the cloud (the product's part).</summary>
        public virtual bool MakeXMLDataSub(modeType mode_, string id_ = "", string title_ = "", bool[] rangeItems_ = null, int rowIndex_ = -1, string[] rangeItemsTeisei_ = null) { return false; }
        public virtual void SetReturnCloudId() { }
        public virtual void SetCloudIdFromMyNumberDataToLambda() { }
        public virtual void SetMyNumberFromCloudToMyNumberData() { }
        public virtual void SetDataFromLambdaToMyNumberData() { }
        public virtual void DeleteMyNumberIDFromLambda(bool IsLocalDel) { }
        public virtual bool CheckNewMyNumberId() { return false; }
        #endregion
    }
}
