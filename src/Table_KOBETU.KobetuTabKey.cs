/*
 * Declares the nested enum naming the tab chosen for display; its members have no explicit values,
 * so each is numbered by its position from zero.
 */
using System.Data.OleDb;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Microsoft.VisualBasic;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;

namespace Hand.Fendevio.Hotei37 {
    public partial class Table_KOBETU : FormMDIBaseHotei, IHoteiGamen2 {
        /// <summary> 表示対象として選択されたタブ </summary>
        public enum KobetuTabKey {
            /// <summary>
            /// Inserting or reordering a member renumbers every member after it, which matters
            /// wherever the numeric value is stored or compared.
            /// </summary>
            給料_手当等,
            扶養控除等,
            扶養控除等_年分8,
            配偶者控除等申告書,
            基礎控除_配偶者控除等,
            基礎控除_配偶者控除等_年分8,
            保険料控除等,
            保険料控除申告書,
            年末調整,
            年末調整_年分8,
            源泉徴収票_新規,
            源泉徴収票_新規_eLTax,
            源泉徴収票_訂正,
            源泉徴収票_訂正_eLTax,
            前回提出分,
            前回提出分_eLTax,
        }
    }
}
