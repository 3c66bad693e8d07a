// Stand-in for the maker's shared constants (Hand.Fendevio.Lambda) that the product's print code
// compares settings with: the set-printing option of the personal-number control and the cloud
// kinds of a data file, the personal-number print settings.
namespace Hand.Fendevio.Lambda
{
    public static partial class HoteiConstDefine
    {
        /// <summary>PrintOption.Hitokumi: 0 = the set is checked before printing (PRINT15),
        /// 1 = after (PRINT16), 2 = no set control (PRINT17).</summary>
        public enum PrintHitokumiOption
        {
            BeforeCheck = 0,
            AfterCheck = 1,
            None = 2,
        }
    }

    public static partial class HoteiConstDefine
    {
        /// <summary>PRINT21 / PRINT22 (1: always print the number) and PRINT18 (0: leave it blank).</summary>
        public enum KojinbangoPrint
        {
            NoPrint = 0,
            Print = 1,
        }
    }

    public static partial class Global
    {
        /// <summary>PrintOption.Hitokumi values: sets checked before (0) or after (1) printing.</summary>
        public static partial class PrintOptionHitokumiKBN
        {
            public const int HitokumiAkete = 0;
            public const int HitokumiKeieru = 1;
        }
    }

    public static partial class LlrConstant
    {
        /// <summary>X_CloudID: where the personal numbers of a data file are kept.</summary>
        public enum CloudType
        {
            NOT = 0,
            EXCHANGE = 1,
            CLOUD = 2,
        }
    }
}
