/*
 * Adds a preview flag to PrintClass. The three-argument constructor stores it, and the
 * two-argument one leaves it false.
 */
namespace Hand.Fendevio.Hotei37
{
    using Hand.Fendevio.Lambda;
    using Hand.Fendevio.Lambda.Print;

    public class ShiharaiTyusyuPrintClass : PrintClass
    {
        protected bool previewFlg;

        public ShiharaiTyusyuPrintClass(string id_, DataManager dm_) : base(id_, dm_)
        {
        }

        public ShiharaiTyusyuPrintClass(string id_, DataManager dm_, bool Preview_) : base(id_, dm_)
        {
            this.previewFlg = Preview_;
        }
    }
}
