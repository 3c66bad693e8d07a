// Stand-in for the catalogue of forms (FORMINFO) in the maker's layout library (HoteiPrn37.dll):
// for each group of the print dialogs, its print IDs with a title and whether a submission copy
// exists. Gathered from the IDs the product's print dialogs (IsID) and ranges name, each in the group
// whose IsID names it; only IDs that PrintHotei.Load makes a report of; titles from the notes next to them.
using System.Collections.Generic;
using System.Xml.Linq;

namespace Hand.Fendevio.Lambda.Print
{
    public static partial class LayoutLibrary
    {
        /// <summary>A resource of the library: "FORMINFO" ("XML") is the catalogue of forms,
        /// &lt;帳票情報&gt; with one &lt;FORM xmlns="group"&gt; (ID, FormNumber, Title, Teishutsu) per form.</summary>
        public static string GetResource(string name_, string printDll_, string kind_)
        {
            if (name_ != "FORMINFO") return string.Empty;
            var root = new XElement("帳票情報");
            foreach (string[] f in formInfo)
            {
                XNamespace ns = f[0];
                root.Add(new XElement(ns + "FORM",
                    new XElement(ns + "ID", f[1]),
                    new XElement(ns + "FormNumber"),
                    new XElement(ns + "Title", f[2]),
                    new XElement(ns + "Teishutsu", f[3])));
            }
            return root.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>The forms of a group: print ID, title, whether a submission copy exists.</summary>
        public static IEnumerable<string[]> FormsOf(string group_)
        {
            foreach (string[] f in formInfo)
                if (f[0] == group_) yield return new[] { f[1], f[2], f[3] };
        }

        /// <summary>group, print ID, title, submission copy.</summary>
        private static readonly string[][] formInfo = new string[][]
        {
            new[] { "基本情報", "KKIHON", "一覧表", "false" },
            new[] { "基本情報", "KSYAIN", "KSYAIN", "false" },
            new[] { "基本情報", "KSYAIN_1", "KSYAIN_1", "false" },
            new[] { "基本情報", "KSYAIN_2", "KSYAIN_2", "false" },
            new[] { "基本情報", "KSYAIN_3", "KSYAIN_3", "false" },
            new[] { "基本情報", "KJUKYU", "KJUKYU", "false" },
            new[] { "基本情報", "KFUDOU", "KFUDOU", "false" },
            new[] { "基本情報", "KZDAIA", "KZDAIA", "false" },
            new[] { "年末調整", "SKISOH_1", "連結に係る特別控除に関する計算書", "false" },
            new[] { "年末調整", "SKISOH_2", "連結に係る特別控除に関する計算書", "false" },
            new[] { "年末調整", "KGENBO", "家族控除申請一覧", "false" },
            new[] { "年末調整", "KGENBO_3", "源泉徴収簿の源泉徴重しない学生等で再就職した者の人数一覧表", "false" },
            new[] { "年末調整", "KGENBO_4", "源泉徴収簿の源泉徴重しない学生等で再就職した者の人数一覧表", "false" },
            new[] { "年末調整", "SHUYOU", "控除対象申告書", "false" },
            new[] { "年末調整", "SHUYOU_2", "控除対象申告書", "false" },
            new[] { "年末調整", "SHOKEN", "SHOKEN", "false" },
            new[] { "年末調整", "SKISOH", "SKISOH", "false" },
            new[] { "年末調整", "KMESAI", "KMESAI", "false" },
            new[] { "年末調整", "KMESAI_1", "KMESAI_1", "false" },
            new[] { "年末調整", "TMESAI", "TMESAI", "false" },
            new[] { "源泉徴収票", "GENHYO_14", "個人別明細書", "true" },
            new[] { "源泉徴収票", "GENHYO_15", "個人別明細書", "true" },
            new[] { "源泉徴収票", "GENHYO_16", "総括表", "true" },
            new[] { "源泉徴収票", "SOKATU_2", "人数・金額一覧表", "true" },
            new[] { "源泉徴収票", "GENHYO_17", "給与支払報告書·総括表　等", "true" },
            new[] { "源泉徴収票", "GENHYO_17_M", "給与支払報告書·総括表　等", "true" },
            new[] { "源泉徴収票", "GENHYO_17_C", "給与支払報告書·総括表　等", "true" },
            new[] { "源泉徴収票", "GENHYO_18", "給与支払報告書·総括表　等", "true" },
            new[] { "源泉徴収票", "GENHYO_18_Teisei", "給与支払報告書·総括表　等", "true" },
            new[] { "源泉徴収票", "GENHYO_19", "給与支払報告書·総括表　等", "true" },
            new[] { "源泉徴収票", "GENHYO_15_PDF", "給与支払報告書·総括表　等", "true" },
            new[] { "源泉徴収票", "SOKATU_1", "SOKATU_1", "true" },
            new[] { "源泉徴収票", "SOKATU_1_C", "納税者一覧（個人／カラー）", "true" },
            new[] { "源泉徴収票", "SOKATU_1_M", "SOKATU_1_M", "true" },
            new[] { "源泉徴収票", "SOKATU_3", "SOKATU_3", "true" },
            new[] { "源泉徴収票", "GENHYO_21", "給与支払報告書·総括表　等", "true" },
            new[] { "源泉徴収票", "GENHYO_14_Teisei", "給与支払報告書·総括表　等", "true" },
            new[] { "源泉徴収票", "GENHYO_16_C", "給与支払報告書·総括表　等", "true" },
            new[] { "源泉徴収票", "GENHYO_16_H_C", "給与支払報告書·総括表　等", "true" },
            new[] { "源泉徴収票", "GENHYO_20_C", "給与支払報告書·総括表　等", "true" },
            new[] { "源泉徴収票", "SOKATU_C", "SOKATU_C", "true" },
            new[] { "法定調書", "FUTSUU", "FUTSUU", "true" },
            new[] { "法定調書", "FUTSUU_1", "FUTSUU_1", "true" },
            new[] { "源泉徴収票", "GENHYO_20", "別紙合計表", "true" },
            new[] { "源泉徴収票", "GENHYO_16_H", "総括表 障害", "true" },
            new[] { "源泉徴収票", "GENHYO_14_H", "個人別明細書 障害", "true" },
            new[] { "源泉徴収票", "GENHYO_15_H", "個人別明細書 障害", "true" },
            new[] { "源泉徴収票", "SOKATU_0", "総括集計表", "true" },
            new[] { "法定調書", "TAISYK_2", "公的年金等以外の支払調書", "true" },
            new[] { "法定調書", "TAISYK_3", "公的年金等以外の支払調書", "true" },
            new[] { "法定調書", "TAISYK_4", "公的年金等以外の支払調書", "true" },
            new[] { "法定調書", "TAISYK_6", "公的年金等以外の支払調書", "true" },
            new[] { "法定調書", "TAISYK_7", "公的年金等以外の支払調書", "true" },
            new[] { "法定調書", "TAISYK_8", "公的年金等以外の支払調書", "true" },
            new[] { "法定調書", "GHOTEI_1", "給与支払報告書（法人向け）", "true" },
            new[] { "法定調書", "GHOTEI_2", "給与支払報告書（法人向け）", "true" },
            new[] { "法定調書", "GHOTEI_3", "給与支払報告書（法人向け）", "true" },
            new[] { "法定調書", "GHOTEI_4", "給与支払報告書（法人向け）", "true" },
            new[] { "法定調書", "GHOTEI_C1", "給与支払報告書（法人向け）", "true" },
            new[] { "法定調書", "GHOTEI_C2", "給与支払報告書（法人向け）", "true" },
            new[] { "法定調書", "GHOTEI_C3", "給与支払報告書（法人向け）", "true" },
            new[] { "法定調書", "GHOTEI_C4", "給与支払報告書（法人向け）", "true" },
            new[] { "法定調書", "TAISYK_1", "公的年金等以外の支払調書", "true" },
            new[] { "法定調書", "TAISYK_10", "公的年金等以外の支払調書", "true" },
            new[] { "法定調書", "HOUSYU_1", "公的年金等以外の支払調書", "true" },
            new[] { "法定調書", "SIYORY_1", "公的年金等以外の支払調書", "true" },
            new[] { "法定調書", "ASSENN_1", "公的年金等以外の支払調書", "true" },
            new[] { "法定調書", "YZRIUK_1", "公的年金等以外の支払調書", "true" },
            new[] { "法定調書", "TAISYK_5", "公的年金等以外の支払調書", "true" },
            new[] { "法定調書", "TAISYK_9", "公的年金等以外の支払調書", "true" },
            new[] { "法定調書", "HOUSYU_2", "公的年金等以外の支払調書", "true" },
            new[] { "法定調書", "SIYORY_2", "公的年金等以外の支払調書", "true" },
            new[] { "法定調書", "ASSENN_2", "公的年金等以外の支払調書", "true" },
            new[] { "法定調書", "YZRIUK_2", "公的年金等以外の支払調書", "true" },
            new[] { "法定調書", "TNONYU", "TNONYU", "true" },
            new[] { "法定調書", "GHOTEI", "GHOTEI", "true" },
            new[] { "法定調書", "GHOTEI_C", "GHOTEI_C", "true" },
            new[] { "法定調書", "HOUSYU", "HOUSYU", "true" },
            new[] { "法定調書", "SIYORY", "SIYORY", "true" },
            new[] { "法定調書", "YZRIUK", "YZRIUK", "true" },
            new[] { "法定調書", "ASSENN", "ASSENN", "true" },
            new[] { "法定調書", "HITORI", "HITORI", "true" },
            new[] { "法定調書", "GOTRAN", "GOTRAN", "true" },
            new[] { "所得税徴収高計算書", "NIPPAN_1", "所得税徴収高計算書(納付書)", "false" },
            new[] { "所得税徴収高計算書", "NIPPAN_2", "所得税徴収高計算書(納付書)", "false" },
            new[] { "所得税徴収高計算書", "NNOTOK_1", "所得税徴収高計算書(納付書)", "false" },
            new[] { "所得税徴収高計算書", "NNOTOK_2", "所得税徴収高計算書(納付書)", "false" },
            new[] { "所得税徴収高計算書", "NHOSYU_1", "所得税徴収高計算書(納付書)", "false" },
            new[] { "所得税徴収高計算書", "NHOSYU_2", "所得税徴収高計算書(納付書)", "false" },
            new[] { "所得税徴収高計算書", "NIPPAN", "所得税徴収高計算書(納付書)", "false" },
            new[] { "所得税徴収高計算書", "NNOTOK", "所得税徴収高計算書(納付書)", "false" },
            new[] { "所得税徴収高計算書", "NHOSYU", "NHOSYU", "false" },
            new[] { "非居住者", "GHKYJU_1", "給与所得に係る源泉徴収票", "true" },
            new[] { "非居住者", "GHKYJU_2", "給与所得に係る源泉徴収票", "true" },
            new[] { "非居住者", "GHKYJU_3", "給与所得に係る源泉徴収票", "true" },
            new[] { "非居住者", "GHKYJU_4", "給与所得に係る源泉徴収票", "true" },
            new[] { "非居住者", "GHFUDO_1", "退職所得に係る源泉徴収票", "true" },
            new[] { "非居住者", "GHFUDO_2", "退職所得に係る源泉徴収票", "true" },
            new[] { "非居住者", "GHFUDO_3", "退職所得に係る源泉徴収票", "true" },
            new[] { "非居住者", "GHFUDO_4", "退職所得に係る源泉徴収票", "true" },
            new[] { "非居住者", "HIKYJU_1", "給与所得の支払明細書", "true" },
            new[] { "非居住者", "HIFUDO_1", "退職所得の支払明細書", "true" },
            new[] { "非居住者", "HIKYJU_2", "給与所得の支払明細書(別紙A3)", "true" },
            new[] { "非居住者", "HIFUDO_2", "退職所得の支払明細書(別紙A3)", "true" },
            new[] { "非居住者", "GHKYJU", "GHKYJU", "true" },
            new[] { "非居住者", "GHFUDO", "GHFUDO", "true" },
            new[] { "非居住者", "HIKYJU", "HIKYJU", "true" },
            new[] { "非居住者", "HIFUDO", "HIFUDO", "true" },
            new[] { "配当", "GHAITO_91", "配当等とみなす剰余金の分配及び基金利息の計算書", "true" },
            new[] { "配当", "GHAITO_92", "配当等とみなす剰余金の分配及び基金利息の計算書", "true" },
            new[] { "配当", "GHAITO_93", "配当等とみなす剰余金の分配及び基金利息の計算書", "true" },
            new[] { "配当", "GHAITO_94", "配当等とみなす剰余金の分配及び基金利息の計算書", "true" },
            new[] { "配当", "HAITOU_1", "配当、剰余金の分配及び基金利息の支払調書", "true" },
            new[] { "配当", "HAITOU_2", "配当、剰余金の分配及び基金利息の支払調書", "true" },
            new[] { "配当", "GHAITO_90", "GHAITO_90", "true" },
            new[] { "配当", "HAITOU", "HAITOU", "true" },
            new[] { "一覧表", "STYORN", "総括表の印刷、総括表(金額)、厚生年金(保険料)表の印刷、総括表(月毎)、月一覧表", "false" },
            new[] { "一覧表", "STYORN_1", "総括表の印刷、総括表(金額)、厚生年金(保険料)表の印刷、総括表(月毎)、月一覧表", "false" },
            new[] { "一覧表", "STYORN_3", "総括表の印刷、総括表(金額)、厚生年金(保険料)表の印刷、総括表(月毎)、月一覧表", "false" },
            new[] { "一覧表", "STYORN_5", "総括表の印刷、総括表(金額)、厚生年金(保険料)表の印刷、総括表(月毎)、月一覧表", "false" },
            new[] { "一覧表", "HITORN", "社会保険等料一覧表（一人別・月別）", "false" },
            new[] { "一覧表", "TUKIRN_1", "（月毎）従業員一覧表", "false" },
            new[] { "一覧表", "STYORN_2", "総括表の印刷、総括表(金額)、厚生年金(保険料)表の印刷、総括表(月毎)、月一覧表", "false" },
            new[] { "一覧表", "STYORN_4", "総括表の印刷、総括表(金額)、厚生年金(保険料)表の印刷、総括表(月毎)、月一覧表", "false" },
            new[] { "一覧表", "TAISRN", "TAISRN", "false" },
            new[] { "一覧表", "TAISRN_1", "TAISRN_1", "false" },
        };
    }
}
