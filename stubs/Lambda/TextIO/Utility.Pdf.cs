// Stand-in for the maker's framework library (Hand.Fendevio.Lambda): the part of Utility that the PDF
// output dialog calls to describe a personal-number log line. Written from that caller.
using System.IO;

namespace Hand.Fendevio.Lambda
{
    public partial class Utility
    {
        /// <summary>The details of a personal-number log line: the document and the data file it came from.</summary>
        public static string[] MyNumberLogDetailCommon(DataManager D_, string documentName_)
        {
            return new string[] { documentName_ ?? "", Path.GetFileName(D_.FilePath ?? "") };
        }
    }
}
