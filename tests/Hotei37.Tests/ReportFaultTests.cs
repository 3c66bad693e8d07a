using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Xunit;

namespace Hand.Fendevio.Hotei37.Tests
{
    /// <summary>Reports previewed and printed from the main window (new data, two employees, two fee recipients); its messages are recorded.</summary>
    [Collection("MainWindow")]
    public class ReportFaultTests : MainWindowFixture
    {
        private const System.Reflection.BindingFlags Any = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
        private readonly NewDataWindow.AnsweringMessages messages = new NewDataWindow.AnsweringMessages();

        public ReportFaultTests()
        {
            Start();
            Click(_main, "新規作成");
            PrintTests.Fill(_main.DataManager);
            _main.DataManager.MessageMan = messages;
        }

        /// <summary>Opens the tree's node (a 一覧表 previews at once) after select_; the items of the previewed pages.</summary>
        private List<OutRecClass> Preview(string key_, Action<Form> select_ = null)
        {
            List<OutRecClass> items = null;
            WhenShown<PrintPreviewDialog>(v => { items = v.Document.Pages.SelectMany(p => p).ToList(); v.Close(); });
            if (select_ != null)
            {
                _main.TyouhyouShow(key_, key_);
                Application.DoEvents();
                select_(_main.SearchChildForm(key_));
                Click(_main, "印刷プレビュー");
            }
            else _main.TyouhyouShow(key_, key_);
            Assert.True(items != null, key_ + ": " + string.Join("\n", messages.Shown.Select(m => m.MessageMain + m.MessageDetail)));
            return items;
        }

        /// <summary>Each slip's 一覧表 with a record its screen made, marked 提出 (C16 = 0): its row prints the ○.</summary>
        [Fact]
        public void ListsOfTheSlipsPreviewTheirRecords()
        {
            // The real-estate slips' screens open once a recipient (不動産) is there.
            _main.TyouhyouShow("KFUDOU_KIHON", "KFUDOU_KIHON");
            var lists = new Dictionary<string, string> { { "HAITOU_HAITO", "HITORN" }, { "HIFUDO_HIKYO", "HKSIRN" }, { "HIKYJU_HIKYO", "HKYJRN" }, { "SIYORY_TYOSYO", "SIYORN" }, { "YZRIUK_TYOSYO", "YUZRRN" }, { "ASSENN_TYOSYO", "ASENRN" } };
            foreach (var l in lists)
            {
                _main.TyouhyouShow(l.Key, l.Key);
                Application.DoEvents();
                string table = l.Key.Split('_')[0] + "1";
                Assert.True(_main.DataManager.T.Tables[table].Rows.Count > 0, table);
                _main.DataManager.T.Tables[table].Rows[0]["C16"] = 0;

                List<OutRecClass> items = Preview(l.Value + "_ITIRAN");
                Assert.Contains(items, o => o.FieldName.ToString().EndsWith("_D_1_C16") && o.IsPrint && string.Join("", o.Text) == "○");
            }
        }

        /// <summary>譲受けの対価: 物件の種類, 取得年 and amount typed into the first slot on its screen; the 一覧表 prints one detail line with them, and the slip previews.</summary>
        [Fact]
        public void TransferListPrintsOneLineForOneFilledSlot()
        {
            _main.TyouhyouShow("KFUDOU_KIHON", "KFUDOU_KIHON");
            _main.TyouhyouShow("YZRIUK_TYOSYO", "YZRIUK_TYOSYO");
            Application.DoEvents();
            var screen = (FormMDIBaseHotei)_main.SearchChildForm("YZRIUK_TYOSYO");
            foreach (var cell in new[] { new[] { "C21", "土地" }, new[] { "C27", "5" }, new[] { "C30", "1000000" } })
            {
                Assert.True(screen.MoveFieldNo("YZRIUK_D_1_" + cell[0], 0));
                var box = (Hand.Fendevio.Lambda.Controls.laTextBox)screen.Row.Editor;
                box.Text = cell[1];
                box.LeaveCell();
            }
            Assert.Equal("土地", _main.DataManager.T.Tables["YZRIUK1"].Rows[0]["C21"]);

            List<OutRecClass> items = Preview("YUZRRN_ITIRAN");
            Func<string, IEnumerable<string>> printed = c => items.Where(o => o.FieldName.ToString() == "YZRIUK_D_1_" + c && o.IsPrint).Select(o => string.Join("", o.Text));
            Assert.Equal(new[] { "土地" }, printed("C21"));
            Assert.Equal(new[] { "5" }, printed("C27"));
            Assert.Equal(new[] { "1,000,000" }, printed("C30"));
            Assert.Contains("土地", Preview("YZRIUK_TYOSYO", c => { }).Select(o => string.Join("", o.Text)));
        }

        /// <summary>白紙印刷 with no form ticked says in words that there is nothing to print.</summary>
        [Fact]
        public void NothingTickedToPrintIsSaidInWords()
        {
            ClickAndAnswer<PrintHakushiDialog>("白紙印刷", d =>
            {
                var printers = (ComboBox)typeof(HandPrintDialogBase).GetField("comboBoxPrinters", Any).GetValue(d);
                printers.SelectedItem = PrinterManager.FilePrinterName;
                typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", Any).Invoke(printers, new object[] { EventArgs.Empty });
                ((Button)typeof(HandPrintDialogBase).GetField("buttonPrintOut", Any).GetValue(d)).PerformClick();
            });

            var shown = messages.Shown.Single();
            Assert.Equal("M92", shown.ID);
            Assert.Contains("印刷", shown.MessageMain);
        }

        /// <summary>Amended data at 年分 7: the 前回提出分 tab previews the slip filed before, with the 改製前 note of its employee.</summary>
        [Fact]
        public void PreviousSlipOfAmendedDataPreviewsAtYear7()
        {
            DataManager d = _main.DataManager;
            d["X_NENBUN"].I = 7;
            d["KKIHON_T_1_1_7"].I = 1;
            // The first employee (adjusted: KOBETU5 C1051 = 1) on the form before the revision (KOBETU2 C1924 = 1 gives C1925 = 1).
            d.T.Tables["KOBETU2"].Select("VIEWIDX = 1")[0]["C1924"] = 1;
            ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.KaiseimaeString = "改製前";

            List<OutRecClass> items = Preview("KOBETU_NENTYO", c =>
            {
                var k = (Table_KOBETU)c;
                k.ultraTabControl1.SelectedTab = k.ultraTabControl1.Tabs[Table_KOBETU.KobetuTabKey.前回提出分.ToString()];
            });

            Assert.Contains(items, o => o.FieldName.ToString() == "PRINT_RANGAI" && string.Join("", o.Text) == "改製前");
        }
    }
}
