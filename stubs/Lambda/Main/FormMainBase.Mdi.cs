// Stand-in for the maker's framework library (Hand.Fendevio.Lambda): the main window's data file
// commands (new, open, save, close), its MDI children and the tree of forms.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;

namespace Hand.Fendevio.Lambda
{
    public partial class FormMainBase
    {
        #region データファイル
        /// <summary>
        /// Asks whether to save modified data. Returns false when the user cancels.
        /// </summary>
        protected bool ConfirmSaveIfModified()
        {
            if (!_dataManager.IsDataAlive || !_dataManager.Modified || _dataManager.IsReadOnly) return true;
            DialogResult r = MessageBox.Show(this, "データが変更されています。保存しますか？", this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (r == DialogResult.Cancel) return false;
            if (r == DialogResult.Yes) return SaveProc(false);
            return true;
        }

        /// <summary>Closes every child window.</summary>
        protected void CloseAllChildren()
        {
            foreach (Form f in this.MdiChildren) f.Close();
        }

        /// <summary>新規作成: fresh data with its default values, and the tree of forms.</summary>
        protected void NewFileProc()
        {
            if (!ConfirmSaveIfModified()) return;
            CloseAllChildren();
            _dataManager.NewData();
            _calcManager = _dataManager.Calc;
            bool inv = _dataManager.InvokeEvent;
            _dataManager.InvokeEvent = false;
            try
            {
                DefaultValueSet();
            }
            finally { _dataManager.InvokeEvent = inv; }
            _dataManager.ForcedInvokeCalculate();
            _dataManager.Modified = false;
            AfterDataChange();
        }

        /// <summary>Opens a data file and shows the tree of its forms.</summary>
        public bool FileOpenProc(string fileName_)
        {
            if (!ConfirmSaveIfModified()) return false;
            CloseAllChildren();
            try
            {
                _dataManager.Load(fileName_);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "データを開けませんでした。" + Environment.NewLine + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            _calcManager = _dataManager.Calc;
            configManager.AddRecentFile(fileName_);
            AfterDataChange();
            return true;
        }

        /// <summary>上書き: saves to the data's file (asks for one when the data has none or isSaveAs_).</summary>
        public bool SaveProc(bool isSaveAs_)
        {
            if (!_dataManager.IsDataAlive) return false;
            string path = _dataManager.FilePath;
            if (string.IsNullOrEmpty(path) || isSaveAs_)
            {
                using (SaveFileDialog d = new SaveFileDialog())
                {
                    d.InitialDirectory = configManager.Setting.DataFolder;
                    d.Filter = "データファイル (*" + ConfigManager.DataFileExtension + ")|*" + ConfigManager.DataFileExtension;
                    d.FileName = _dataManager["X_TYOSYUGIMUSYANM"].S;
                    if (d.ShowDialog(this) != DialogResult.OK) return false;
                    path = d.FileName;
                }
            }
            CalculatePreSave();
            _dataManager.Save(path);
            _dataManager.Modified = false;
            configManager.AddRecentFile(path);
            JohoBarChange(this, EventArgs.Empty);
            return true;
        }

        /// <summary>閉じる: closes the data and its windows.</summary>
        protected bool CloseFileProc()
        {
            if (!ConfirmSaveIfModified()) return false;
            CloseAllChildren();
            _dataManager.Close();
            ultraTree1.Nodes.Clear();
            UCDataListRecentOpen.Visible = false;
            return true;
        }

        /// <summary>Rebuilds the tree and the menus after new or opened data.</summary>
        private void AfterDataChange()
        {
            ultraTree1.Nodes.Clear();
            SchemaLoad();
            foreach (KeyValuePair<string, string> g in MenuGroups()) SetMenuList(g.Key, g.Value);
            MenuEnableSet();
        }

        private void SchemaLoad()
        {
            try { SchemaMapFileLoad(); } catch { }
        }

        /// <summary>The groups of the tree: KUBUN of the visible MainMenu rows, in their order, with their captions.</summary>
        private IEnumerable<KeyValuePair<string, string>> MenuGroups()
        {
            DataTable t = _dataManager.T.Tables["MainMenu"];
            List<KeyValuePair<string, string>> list = new List<KeyValuePair<string, string>>();
            if (t == null) return list;
            foreach (DataRow r in t.Rows)
            {
                string kubun = Convert.ToString(r["KUBUN"]);
                if (list.Any(x => x.Key == kubun)) continue;
                string caption = t.Columns.Contains("KUBUNNAME") ? Convert.ToString(r["KUBUNNAME"]) : kubun;
                list.Add(new KeyValuePair<string, string>(kubun, caption));
            }
            return list;
        }

        /// <summary>
        /// Fills the default values of new data: the product's menu of forms (resource
        /// "&lt;namespace&gt;.MenuData.xml" of the product's assembly) into the MainMenu table.
        /// </summary>
        protected virtual void DefaultValueSet()
        {
            DataTable menu = _dataManager.T.Tables["MainMenu"];
            if (menu == null || menu.Rows.Count > 0) return;
            MainMenuDataSet ds = MainMenuDataSet.FromResource(this.GetType());
            if (ds != null) MenuManager.AddMenuData(ds.Tables["MainMenu"], menu);
        }

        /// <summary>Runs before the data is saved (the product recalculates what it needs).</summary>
        public virtual void CalculatePreSave() { }
        #endregion

        #region 帳票ツリー
        /// <summary>
        /// Builds the tree group of one KUBUN: a top node with the caption and one node per visible
        /// MainMenu row (key ID_KUBUN, text NAME).
        /// </summary>
        public void SetMenuList(string kubun_, string caption_)
        {
            DataTable t = _dataManager.IsDataAlive ? _dataManager.T.Tables["MainMenu"] : null;
            if (t == null) return;
            UltraTreeNode top = ultraTree1.GetNodeByKey(kubun_);
            if (top == null)
            {
                top = ultraTree1.Nodes.Add(kubun_, caption_);
            }
            top.Nodes.Clear();
            foreach (DataRow r in t.Rows)
            {
                if (Convert.ToString(r["KUBUN"]) != kubun_) continue;
                if (t.Columns.Contains("VISIBLE") && r["VISIBLE"] is bool && !(bool)r["VISIBLE"]) continue;
                string key = Convert.ToString(r["ID"]) + "_" + kubun_;
                string name = t.Columns.Contains("NAME") ? Convert.ToString(r["NAME"]) : key;
                if (ultraTree1.GetNodeByKey(key) == null) top.Nodes.Add(key, name);
            }
            top.Expanded = true;
            if (top.Nodes.Count == 0) top.Remove();
        }

        /// <summary>Removes the nodes of one KUBUN group.</summary>
        protected void MenuClear(string kubun_, string caption_)
        {
            UltraTreeNode top = ultraTree1.GetNodeByKey(kubun_);
            if (top != null) top.Remove();
        }

        private void TreeTyohyo_AfterSelect(object sender, SelectEventArgs e)
        {
            if (e.NewSelections.Count == 0) return;
            UltraTreeNode node = e.NewSelections[0];
            if (node.Parent == null) return;
            if (this.ActiveMdiChild != null && this.ActiveMdiChild.Name == node.Key) return;
            BeforeTyouhyouShow(node.Key);
            TyouhyouShow(node.Key, node.Text);
        }

        /// <summary>Selects the tree node of the active child.</summary>
        protected void TreeActive()
        {
            if (this.ActiveMdiChild == null) return;
            UltraTreeNode node = ultraTree1.GetNodeByKey(this.ActiveMdiChild.Name);
            if (node != null && !node.Selected) node.Selected = true;
        }

        /// <summary>Runs before a form of the tree is shown.</summary>
        protected virtual void BeforeTyouhyouShow(string tableKey_) { }

        /// <summary>Shows the form of the key (ID_KUBUN).</summary>
        public virtual void TyouhyouShow(string Key_, string Text_)
        {
            string[] w = Key_.Split('_');
            if (w.Length < 2) return;
            MakeMdiChild(w[0], w[1], Text_);
        }

        /// <summary>Makes the child of ID and KUBUN (the product knows its forms).</summary>
        protected virtual void MakeMdiChild(string id_, string kubun_, string text_) { }

        /// <summary>Shows the basic information form (the product knows it).</summary>
        protected virtual void ShowKihonJohoTable() { }
        #endregion

        #region 子フォーム
        /// <summary>The open child of the name (ID_KUBUN), or null.</summary>
        public FormMDIBase SearchChildForm(string name_)
        {
            return this.MdiChildren.OfType<FormMDIBase>().FirstOrDefault(f => f.Name == name_);
        }

        /// <summary>Whether a child of the name is open.</summary>
        protected bool IsMdiChildExistence(string name_)
        {
            return this.MdiChildren.Any(f => f.Name == name_);
        }

        /// <summary>Brings the child of the name to the front.</summary>
        protected void ActivateMdi(string name_)
        {
            Form f = this.MdiChildren.FirstOrDefault(x => x.Name == name_);
            if (f != null) f.Activate();
        }

        /// <summary>Closes the child of the name.</summary>
        public void ChildFormClose(string name_)
        {
            Form f = this.MdiChildren.FirstOrDefault(x => x.Name == name_);
            if (f != null) f.Close();
        }

        /// <summary>Redraws every child from the data.</summary>
        public void RedrawMDIChildren()
        {
            foreach (FormMDIBase f in this.MdiChildren.OfType<FormMDIBase>())
            {
                try { f.DBReDraw(); } catch { }
            }
        }

        /// <summary>
        /// Lets the active child finish the entry of its current cell (a date must be valid).
        /// Returns false when the entry is invalid.
        /// </summary>
        protected bool DateValidating(bool isActive_)
        {
            FormMDIBase mdi = this.ActiveMdiChild as FormMDIBase;
            if (mdi == null) return true;
            return mdi.FormValidating();
        }

        /// <summary>Leaves the cell being edited in the active child.</summary>
        protected void RowEditorLeaveCell()
        {
            FormMDIBase mdi = this.ActiveMdiChild as FormMDIBase;
            if (mdi != null) mdi.Validate();
        }
        #endregion

        #region 行・セル編集
        private object[] _copiedRow;

        /// <summary>
        /// Row edit of the active child's current row (insert, delete, move). 行のコピー comes as
        /// ROW_ADD: the product copies on its own screens; here it keeps a copy of the row.
        /// </summary>
        protected virtual void RowEdit(FormMDIBase mdi_, DBEditType type_)
        {
            if (type_ == DBEditType.ROW_ADD) { RowCopy(mdi_); return; }
            DataRow row = mdi_.GetActiveRow();
            if (row == null) return;
            _dataManager.DBRowEdit(row, type_);
            mdi_.DBReDraw();
        }

        /// <summary>Keeps a copy of the active child's current row.</summary>
        protected virtual void RowCopy(FormMDIBase mdi_)
        {
            DataRow row = mdi_.GetActiveRow();
            if (row != null) _copiedRow = row.ItemArray;
        }

        /// <summary>Pastes the kept row over the active child's current row (its order stays).</summary>
        protected virtual void RowPaste(FormMDIBase mdi_)
        {
            DataRow row = mdi_.GetActiveRow();
            if (row == null || _copiedRow == null || row.ItemArray.Length != _copiedRow.Length) return;
            int viewIdx = row.Table.Columns.Contains("VIEWIDX") ? row.Table.Columns.IndexOf("VIEWIDX") : -1;
            for (int i = 0; i < _copiedRow.Length; i++)
            {
                if (i == viewIdx || row.Table.Columns[i].ReadOnly) continue;
                row[i] = _copiedRow[i];
            }
            mdi_.DBReDraw();
        }

        /// <summary>Copies the text of the focused editor.</summary>
        protected virtual void CellCopy(FormMDIBase mdi_)
        {
            TextBoxBase tb = FindFocused(mdi_) as TextBoxBase;
            if (tb != null) tb.Copy();
        }

        /// <summary>Pastes into the focused editor.</summary>
        protected virtual void CellPaste(FormMDIBase mdi_)
        {
            TextBoxBase tb = FindFocused(mdi_) as TextBoxBase;
            if (tb != null) tb.Paste();
        }

        /// <summary>Cuts the text of the focused editor.</summary>
        protected virtual void CellCut(FormMDIBase mdi_)
        {
            TextBoxBase tb = FindFocused(mdi_) as TextBoxBase;
            if (tb != null) tb.Cut();
        }

        private static Control FindFocused(Control c)
        {
            ContainerControl cc = c as ContainerControl;
            Control a = cc != null ? cc.ActiveControl : null;
            while (a is ContainerControl && ((ContainerControl)a).ActiveControl != null) a = ((ContainerControl)a).ActiveControl;
            return a;
        }

        /// <summary>Reflects the row edit state of the active child on the row tools.</summary>
        protected virtual void ChangeRowEditState(RowEditState rowEditState_)
        {
            bool w = _dataManager.IsDataAlive && !_dataManager.IsReadOnly && rowEditState_ != null;
            MenuEnableSetSub("行の挿入", w && rowEditState_.IsInsert);
            MenuEnableSetSub("行の削除", w && rowEditState_.IsDelete);
            MenuEnableSetSub("行のコピー", w && rowEditState_.IsCopy);
            MenuEnableSetSub("行の貼付け", w && rowEditState_.IsCopy && _copiedRow != null);
            MenuEnableSetSub("行を上へ移動", w && rowEditState_.IsTop);
            MenuEnableSetSub("行を下へ移動", w && rowEditState_.IsBottom);
        }
        #endregion
    }
}
