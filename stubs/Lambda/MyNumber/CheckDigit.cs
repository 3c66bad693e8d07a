// Stand-in for an outside utility library (namespace DataObjects.Utilities) that the product's
// personal-number grids call: the check-digit test of a personal number (12 digits) and of a
// corporate number (13 digits), by the published rules for those numbers.
namespace DataObjects.Utilities
{
    /// <summary>Check digits of personal and corporate numbers.</summary>
    public static partial class CheckDigit
    {
        /// <summary>Result of a check.</summary>
        public enum CheckNumberErrCode { OK, Length, NotNumeric, CheckDigit }

        /// <summary>
        /// Checks a number: a corporate number (13 digits, check digit first) when isHoujin_, else a
        /// personal number (12 digits, check digit last). type_ is set to 1 for a corporate number,
        /// 0 for a personal one.
        /// </summary>
        public static CheckNumberErrCode CheckNumber(string number_, bool isHoujin_, ref int type_)
        {
            type_ = isHoujin_ ? 1 : 0;
            string s = number_ ?? "";
            if (s.Length != (isHoujin_ ? 13 : 12)) return CheckNumberErrCode.Length;
            foreach (char c in s) if (c < '0' || c > '9') return CheckNumberErrCode.NotNumeric;
            int check;
            if (isHoujin_)
            {
                // Digits P1..P12 counted from the right of the 12 base digits; even n weigh 2, odd 1.
                int sum = 0;
                for (int n = 1; n <= 12; n++) sum += (s[13 - n] - '0') * (n % 2 == 0 ? 2 : 1);
                check = 9 - sum % 9;
                return (s[0] - '0') == check ? CheckNumberErrCode.OK : CheckNumberErrCode.CheckDigit;
            }
            else
            {
                // Digits P1..P11 counted from the right of the 11 base digits; Q = n+1 (n<=6), n-5 (n>=7).
                int sum = 0;
                for (int n = 1; n <= 11; n++) sum += (s[11 - n] - '0') * (n <= 6 ? n + 1 : n - 5);
                int r = sum % 11;
                check = r <= 1 ? 0 : 11 - r;
                return (s[11] - '0') == check ? CheckNumberErrCode.OK : CheckNumberErrCode.CheckDigit;
            }
        }
    }
}
