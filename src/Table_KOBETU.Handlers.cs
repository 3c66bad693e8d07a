// Two event handlers that the first commit's designer parts of Table_KOBETU wire (laButton6_0..3
// "転記" on the four 源泉徴収票 tabs, laComboBox2_5 / laComboBox2_2) and whose bodies it does not hold.
using System;
using System.Data;

namespace Hand.Fendevio.Hotei37
{
    public partial class Table_KOBETU
    {
        /// <summary>
        /// 「転記」: the shown employee's 社員No. (KSYAIN1 C11) becomes the slip's 受給者番号 (KOBETU6 C1063,
        /// the number FormMain's check calls JukyuNo); the 源泉徴収簿 prints either of the two as 整理番号
        /// (PrintKGENBO). The rows are found as SelectDataReDraw finds them.
        /// </summary>
        private void CopyJukyuNo(object sender, EventArgs e)
        {
            DataRow syain = D.T.Tables[TableName].Select(Column1.ColumnName + " = " + Index)[0];
            foreach (DataRow row in D.T.Tables["KOBETU6"].Select("VIEWIDX = " + syain["C1"])) row["C1063"] = syain["C11"].ToString();
            ReDraw();
        }

        /// <summary>
        /// The C1920 combo (laComboBox2_5 / laComboBox2_2) stores its choice when its cell is left; the
        /// first commit sets its SelectedIndex itself (AfterComboBoxLoadCell, ShowMessageHotei173) and
        /// implies nothing more here.
        /// </summary>
        private void laComboBox2_5_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
