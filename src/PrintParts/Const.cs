namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// Constants of the product's print classes. 印刷テーブル1 numbers the data-row slots of the
    /// year-end adjustment list (PrintNENNRN): KSYAIN1 rows in slot 0, then the KOBETU1, KOBETU2,
    /// KOBETU5 and KOBETU6 rows in the order DrawNENNRN fills DataRows.
    /// </summary>
    internal static class Const
    {
        internal enum 印刷テーブル1
        {
            KSYAIN1 = 0,
            KOBETU1 = 1,
            KOBETU2 = 2,
            KOBETU5 = 3,
            KOBETU6 = 4,
        }
    }
}
