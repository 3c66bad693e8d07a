using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37.Print
{
    /// <summary>
    /// The record choice of a correction form: HoteiPrintRangeDialog2 over the RangeData of the
    /// form (one entry per record and correction kind). On OK the choice is written back into
    /// RangeData.IsSelect, which the blank-paper dialogs keep.
    /// </summary>
    public class HoteiPrintRangeDialogTeisei : HoteiPrintRangeDialog2
    {
        public HoteiPrintHakushiDialog.RangeData RangeData;

        public HoteiPrintRangeDialogTeisei(DataManager dataManager_, string id_, string title_, System.Drawing.Printing.PrintAction printAction_, PrintRangeDetailSetting printRangeDetailSetting_ = null)
            : base(dataManager_, id_, title_, printAction_, printRangeDetailSetting_)
        {
            FormClosing += (s, e) =>
            {
                if (DialogResult == DialogResult.OK && RangeData != null)
                    RangeData.IsSelect = new System.Collections.Generic.List<bool>(RangeItems);
            };
        }
    }
}
