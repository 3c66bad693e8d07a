using Hand.Fendevio.Lambda;
using Hand.Fendevio.MahoujinCommon2;
using Xunit;

namespace Hand.Fendevio.Hotei37.Tests
{
    /// <summary>
    /// Text import: the import manager's formats (saved slots, shown items, keys) and the read
    /// error report of ReadErrorMessageBuilder.
    /// </summary>
    public class TextIOTests
    {
        [Fact]
        public void SavedFormatIsLoadedBackIntoANewImport()
        {
            var setting = ConfigManager.GetInstance().Setting.HoteiSetting;
            var before = setting.Syain2;
            try
            {
                var first = new TextImportManager(0, TextImportManager.SamePersonJudgeType.社員Noと氏名) { ImportType = TextImportManager.InputType.社員情報, InputPatern = 2 };
                first.ImportPatern.PaternName = "給与ソフト";
                first.ImportPatern.TitleRowIndex = 1;
                first.ImportPatern.StartRowIndex = 1;
                first.ImportPatern.MappingData.Items.Add(new MappingItem(0, 1, "社員番号"));
                first.ImportPatern.MappingData.Items.Add(new MappingItem(1, 3, "氏名"));
                first.SaveConfig(null);
                first.ImportPatern.MappingData.Items.Clear();

                var next = new TextImportManager(0, TextImportManager.SamePersonJudgeType.社員Noと氏名) { ImportType = TextImportManager.InputType.社員情報, InputPatern = 2 };
                next.LoadConfig();

                Assert.False(setting.Syain2.IsEmpty);
                Assert.Equal("給与ソフト", next.ImportPatern.PaternName);
                Assert.Equal(1, next.ImportPatern.StartRowIndex);
                Assert.Equal(3, next.GetColumnIndex(1));
                Assert.Equal(1, next.GetColumnIndex(0));
                Assert.Equal(0, next.GetColumnIndex(4));
            }
            finally
            {
                setting.Syain2 = before;
            }
        }

        [Fact]
        public void SplitNameFormatShowsSurnameAndGivenNameAsKeys()
        {
            var manager = new TextImportManager(0, TextImportManager.SamePersonJudgeType.社員Noと氏名) { ImportType = TextImportManager.InputType.社員情報 };
            manager.ImportPatern.Shimei = 1;

            Assert.True(manager.IsHiddenRow(1));
            Assert.False(manager.IsHiddenRow(2));
            Assert.False(manager.IsHiddenRow(3));
            Assert.Equal("", manager.ImportItems[1, 2]);
            Assert.Equal("true", manager.ImportItems[2, 2]);

            manager.ImportPatern.Shimei = 0;
            Assert.False(manager.IsHiddenRow(1));
            Assert.True(manager.IsHiddenRow(2));
            Assert.Equal("true", manager.ImportItems[1, 2]);
            Assert.Equal("", manager.ImportItems[2, 2]);
        }

        [Fact]
        public void NameOnlyJudgeDropsTheEmployeeNumberItem()
        {
            var manager = new TextImportManager(0, TextImportManager.SamePersonJudgeType.氏名のみ) { ImportType = TextImportManager.InputType.給与データ };

            Assert.Equal("", manager.GetItemMei("0"));
            Assert.Equal("氏名", manager.GetItemMei("1"));
        }

        [Fact]
        public void ReadErrorsAreGroupedByKindAndFileWithLinesCountedFromOne()
        {
            var builder = new ReadErrorMessageBuilder(new Hand.Fendevio.FendevioCommon2.MessageManager());
            Assert.False(builder.ErrorExists());

            // Data type error (1) of the critical table, rows given from 0 as ImportClass does.
            builder.AddErrorMessage(1, "syain.csv", new[] { new[] { "支給額", "4" } }, true);
            builder.AddErrorMessage(1, "syain.csv", new[] { new[] { "社会保険料", "6" } }, true);

            Assert.True(builder.ErrorExists());
            Assert.Single(builder.ErrorMessageList);
            string text = builder.GetErrorMessageString();
            Assert.Contains("【データ型変換エラー】", text);
            Assert.Contains("1. syain.csv", text);
            Assert.Contains("支給額(5行目)", text);
            Assert.Contains("社会保険料(7行目)", text);
        }
    }
}
