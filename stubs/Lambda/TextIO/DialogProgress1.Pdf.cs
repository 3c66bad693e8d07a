// Stand-in for the maker's framework library (Hand.Fendevio.Lambda): the part of the progress dialog that the
// PDF output dialog (HoteiPdfDialog) calls to place the file name text. Written from that caller.
using System.Drawing;
using Infragistics.Win;

namespace Hand.Fendevio.Lambda
{
    public partial class DialogProgress1
    {
        /// <summary>Aligns the file name text horizontally and vertically.</summary>
        public void SetFileNameAlign(HAlign hAlign_, VAlign vAlign_)
        {
            int column = hAlign_ == HAlign.Center ? 1 : hAlign_ == HAlign.Right ? 2 : 0;
            int row = vAlign_ == VAlign.Middle ? 1 : vAlign_ == VAlign.Bottom ? 2 : 0;
            ContentAlignment[] alignments =
            {
                ContentAlignment.TopLeft, ContentAlignment.TopCenter, ContentAlignment.TopRight,
                ContentAlignment.MiddleLeft, ContentAlignment.MiddleCenter, ContentAlignment.MiddleRight,
                ContentAlignment.BottomLeft, ContentAlignment.BottomCenter, ContentAlignment.BottomRight,
            };
            OnUi(() => fileName.TextAlign = alignments[row * 3 + column]);
        }
    }
}
