// Stand-in for the maker's schema-check library: the mail address check CalculateDKIHON calls.
using System.Text.RegularExpressions;

namespace Hand.Fendevio.SchemaCheck
{
    public static partial class SchemaUtility
    {
        /// <summary>
        /// Checks a mail address for e-filing: half-width, one '@', a local part and a dotted domain.
        /// Returns the error text, or "" when the address is well formed.
        /// </summary>
        public static string CheckMailAddress_eLTAX(string address_)
        {
            if (address_ != null && Regex.IsMatch(address_, @"^[A-Za-z0-9!#$%&'*+/=?^_`{|}~.-]+@[A-Za-z0-9-]+(\.[A-Za-z0-9-]+)+$"))
                return "";
            return "メールアドレスの形式が正しくありません。";
        }
    }
}
