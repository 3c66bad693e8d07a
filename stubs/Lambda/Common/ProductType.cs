// Stand-in for the maker's common library (Hand.Fendevio.MahoujinCommon2, also named
// Hand.Fendevio.FendevioCommon2): the product kinds and the small helpers the product calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.MahoujinCommon2
{
    /// <summary>The maker's products (and label kinds) the program names.</summary>
    public enum ProductType
    {
        Invalid = 0,
        Hotei,
        Hotei37,
        KBN,
        GOUKEI,
        SHINKOKU,
        LabelJuminCheckSchedule,
        個人申告,
        連年贈与,
    }

    /// <summary>Helpers shared by the maker's programs.</summary>
    public static partial class CommonUtility
    {
        /// <summary>The year of an edition as two digits: edition "37" is 2025, giving "25".</summary>
        public static string GetBanString(string nen_, ProductType type_)
        {
            int n;
            if (!int.TryParse(nen_, out n)) return nen_ ?? "";
            return ((1988 + n) % 100).ToString("00");
        }

        /// <summary>Short form of an edition (a two-digit year stays as it is).</summary>
        public static string GetBanShortString(string ban_, ProductType type_)
        {
            int n;
            if (!int.TryParse(ban_, out n)) return ban_ ?? "";
            return n >= 1000 ? (n % 100).ToString("00") : GetBanString(ban_, type_);
        }

        /// <summary>Moves a form so that it lies inside the working area of its screen.</summary>
        public static void FormLocationAdjust(Form form_)
        {
            Rectangle area = Screen.FromControl(form_).WorkingArea;
            int x = Math.Max(area.Left, Math.Min(form_.Left, area.Right - form_.Width));
            int y = Math.Max(area.Top, Math.Min(form_.Top, area.Bottom - form_.Height));
            form_.Location = new Point(x, y);
        }

        /// <summary>Shrinks a form that is larger than its screen's working area, then places it inside.</summary>
        public static void FormSizeAdjust(Form form_)
        {
            Rectangle area = Screen.FromControl(form_).WorkingArea;
            form_.Size = new Size(Math.Min(form_.Width, area.Width), Math.Min(form_.Height, area.Height));
            FormLocationAdjust(form_);
        }
    }
}

namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>The product kinds under the library's other name (the same values).</summary>
    public static class ProductType
    {
        public const Hand.Fendevio.MahoujinCommon2.ProductType Invalid = Hand.Fendevio.MahoujinCommon2.ProductType.Invalid;
        public const Hand.Fendevio.MahoujinCommon2.ProductType Hotei = Hand.Fendevio.MahoujinCommon2.ProductType.Hotei;
        public const Hand.Fendevio.MahoujinCommon2.ProductType Hotei37 = Hand.Fendevio.MahoujinCommon2.ProductType.Hotei37;
        public const Hand.Fendevio.MahoujinCommon2.ProductType KBN = Hand.Fendevio.MahoujinCommon2.ProductType.KBN;
        public const Hand.Fendevio.MahoujinCommon2.ProductType GOUKEI = Hand.Fendevio.MahoujinCommon2.ProductType.GOUKEI;
        public const Hand.Fendevio.MahoujinCommon2.ProductType SHINKOKU = Hand.Fendevio.MahoujinCommon2.ProductType.SHINKOKU;
    }

    /// <summary>The helpers under the library's other name.</summary>
    public static partial class CommonUtility
    {
        public static string GetBanString(string nen_, Hand.Fendevio.MahoujinCommon2.ProductType type_) { return Hand.Fendevio.MahoujinCommon2.CommonUtility.GetBanString(nen_, type_); }
        public static string GetBanShortString(string ban_, Hand.Fendevio.MahoujinCommon2.ProductType type_) { return Hand.Fendevio.MahoujinCommon2.CommonUtility.GetBanShortString(ban_, type_); }
        public static void FormLocationAdjust(Form form_) { Hand.Fendevio.MahoujinCommon2.CommonUtility.FormLocationAdjust(form_); }
        public static void FormSizeAdjust(Form form_) { Hand.Fendevio.MahoujinCommon2.CommonUtility.FormSizeAdjust(form_); }
    }
}
