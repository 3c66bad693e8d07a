using System;
using System.IO;

namespace Hand.Fendevio.Hotei37.PDF
{
    /// <summary>
    /// Off Windows (Mono on Linux) there is no fonts folder from shell32 and none of the Windows
    /// font files that GetFont names. There the IPA fonts (Debian fonts-ipafont-mincho and
    /// fonts-ipafont-gothic) stand in, mincho for mincho and gothic for gothic, proportional for
    /// proportional. The Noto CJK fonts cannot: PDFsharp 6.2.4 reads TrueType outlines only, and
    /// theirs are CFF. On Windows nothing changes.
    /// </summary>
    partial class FontResolver
    {
        static void SubstituteFont(ref string filePath, ref int collectionNumber)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                return;
            }
            string name;
            switch (Path.GetFileName(filePath.Replace('\\', '/')).ToLowerInvariant() + "," + collectionNumber)
            {
                case "msmincho.ttc,0":   // ＭＳ 明朝
                case "mingliub.ttc,0":   // MingLiU-ExtB
                    name = "ipafont-mincho/ipam.ttf";
                    break;
                case "msmincho.ttc,1":   // ＭＳ Ｐ明朝
                case "mingliub.ttc,1":   // PMingLiU-ExtB
                    name = "ipafont-mincho/ipamp.ttf";
                    break;
                case "msgothic.ttc,2":   // ＭＳ Ｐゴシック
                    name = "ipafont-gothic/ipagp.ttf";
                    break;
                default:                 // ＭＳ ゴシック, OCRB
                    name = "ipafont-gothic/ipag.ttf";
                    break;
            }
            filePath = "/usr/share/fonts/opentype/" + name;
            collectionNumber = 0;
        }

        /// <summary>
        /// Off Windows the Windows font names are unknown to System.Drawing, which gives the layout
        /// fonts the family of a fallback font instead (DejaVu Serif for ＭＳ 明朝, DejaVu Sans for the
        /// others). Such a family is taken as ＭＳ 明朝 when it is a serif one, else as ＭＳ ゴシック.
        /// </summary>
        static void SubstituteTypeface(ref string familyName)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                return;
            }
            switch (familyName)
            {
                case "ＭＳ 明朝":
                case "ＭＳ Ｐ明朝":
                case "ＭＳ ゴシック":
                case "ＭＳ Ｐゴシック":
                case "OCRB":
                case "MingLiU-ExtB":
                case "PMingLiU-ExtB":
                    return;
            }
            familyName = familyName.IndexOf("Serif", StringComparison.OrdinalIgnoreCase) >= 0 ? "ＭＳ 明朝" : "ＭＳ ゴシック";
        }
    }
}
