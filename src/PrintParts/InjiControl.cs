using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// 印字設定: the print settings of every form family, one tab each (源泉徴収簿, 源泉徴収票,
    /// 総括表, 支払調書, 納付書, 一覧表, 合計表, マイナンバー). The print dialogs and FormPrintSetting
    /// place it, load it from the configuration and the data (SetteiLoad), open the tab of the form
    /// in hand (ChangeTab) and write it back (SetteiSave). Options shared by several tabs (the cut
    /// guide, the birth-date style) are kept in step through ChangeGuid / ChangeSeinengappi.
    /// </summary>
    public class InjiControl : UserControl
    {
        /// <summary>The tab a caller opens.</summary>
        public enum InjiTabKey
        {
            源泉徴収簿,
            扶養控除等,
            基礎控除等,
            保険料控除,
            源泉徴収票,
            総括表,
            支払調書,
            納付書,
            一覧表,
            合計表,
            マイナンバー,
        }

        /// <summary>Where the control is placed (its colours follow).</summary>
        public enum InjiForm
        {
            印刷ダイアログ,
            印字設定ダイアログ,
        }

        private readonly TabControl tabControl = new TabControl { Dock = DockStyle.Fill };
        private readonly Dictionary<InjiTabKey, TabPage> pages = new Dictionary<InjiTabKey, TabPage>();

        public InjiSetteiGenbo injiSetteiGenbo = new InjiSetteiGenbo();
        public InjiSetteiGenhyo injiSetteiGenhyo = new InjiSetteiGenhyo();
        public InjiSetteiSokatsu injiSetteiSokatsu = new InjiSetteiSokatsu();
        public InjiSetteiShiharai injiSetteiShiharai = new InjiSetteiShiharai();
        public InjiSetteiNofu injiSetteiNofu = new InjiSetteiNofu();
        public InjiSetteiIchiran injiSetteiIchiran = new InjiSetteiIchiran();
        public InjiSetteiGokei injiSetteiGokei = new InjiSetteiGokei();
        public InjiSetteiMynumber injiSetteiMynumber = new InjiSetteiMynumber();

        public InjiControl()
        {
            AddPage("源泉徴収簿", injiSetteiGenbo, InjiTabKey.源泉徴収簿, InjiTabKey.扶養控除等, InjiTabKey.基礎控除等, InjiTabKey.保険料控除);
            AddPage("源泉徴収票", injiSetteiGenhyo, InjiTabKey.源泉徴収票);
            AddPage("総括表", injiSetteiSokatsu, InjiTabKey.総括表);
            AddPage("支払調書", injiSetteiShiharai, InjiTabKey.支払調書);
            AddPage("納付書", injiSetteiNofu, InjiTabKey.納付書);
            AddPage("一覧表", injiSetteiIchiran, InjiTabKey.一覧表);
            AddPage("合計表", injiSetteiGokei, InjiTabKey.合計表);
            AddPage("マイナンバー", injiSetteiMynumber, InjiTabKey.マイナンバー);
            Controls.Add(tabControl);
        }

        private void AddPage(string text_, Control content_, params InjiTabKey[] keys_)
        {
            var page = new TabPage(text_) { AutoScroll = true };
            content_.Dock = DockStyle.Top;
            page.Controls.Add(content_);
            tabControl.TabPages.Add(page);
            foreach (InjiTabKey k in keys_) pages[k] = page;
        }

        /// <summary>Colours of the tabs for the place the control sits in.</summary>
        public void SetColorStyle(InjiForm form_)
        {
            Color back = form_ == InjiForm.印字設定ダイアログ ? SystemColors.Control : Color.White;
            BackColor = back;
            foreach (TabPage p in tabControl.TabPages) p.BackColor = back;
        }

        /// <summary>Loads every tab from the configuration and the data.</summary>
        public void SetteiLoad(DataManager D)
        {
            injiSetteiGenbo.SetteiLoad(this);
            injiSetteiGenhyo.SetteiLoad(this);
            injiSetteiSokatsu.SetteiLoad(this);
            injiSetteiShiharai.SetteiLoad(this);
            injiSetteiNofu.SetteiLoad();
            injiSetteiIchiran.SetteiLoad();
            injiSetteiGokei.SetteiLoad(D);
            injiSetteiMynumber.SetteiLoad(D);
        }

        /// <summary>Writes every tab back to the configuration and the data.</summary>
        public void SetteiSave(DataManager D)
        {
            injiSetteiGenbo.SetteiSave(D);
            injiSetteiGenhyo.SetteiSave(D);
            injiSetteiSokatsu.SetteiSave(D);
            injiSetteiShiharai.SetteiSave(D);
            injiSetteiNofu.SetteiSave(D);
            injiSetteiIchiran.SetteiSave(D);
            injiSetteiGokei.SetteiSave(D);
            injiSetteiMynumber.SetteiSave(D);
        }

        /// <summary>Opens the tab of a form family.</summary>
        public void ChangeTab(InjiTabKey key_)
        {
            TabPage page;
            if (pages.TryGetValue(key_, out page)) tabControl.SelectedTab = page;
        }

        /// <summary>The cut-guide option (0: print the guide) changed on one tab: the others follow.</summary>
        public void ChangeGuid(int value_)
        {
            injiSetteiGenhyo.ChangeGuid(value_);
            injiSetteiSokatsu.ChangeGuid(value_);
            injiSetteiShiharai.ChangeGuid(value_);
        }

        /// <summary>The birth-date style (0: Western, 1: era) changed: the ledger tab follows.</summary>
        public void ChangeSeinengappi(int value_)
        {
            injiSetteiGenbo.ChangeSeinengappi(value_);
        }
    }
}
