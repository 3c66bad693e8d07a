// Stand-in for the maker's input framework (Hand.Fendevio.Lambda.Controls): the event data of the
// screens' overridable steps. Written from the product's callers.
using System;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>A move out of a cell by a key; set Handled to stop the default move.</summary>
    public partial class MoveEventArgs : EventArgs
    {
        public MoveEventArgs(string fNo_, KeyEventArgs keyEventArgs_) { FNo = fNo_; KeyEventArgs = keyEventArgs_; }
        public string FNo { get; set; }
        public KeyEventArgs KeyEventArgs { get; set; }
        public int RowNum { get; set; }
        public bool Handled { get; set; }
    }

    /// <summary>The size of the editor of a field; a screen sets Width (and Handled) to change it.</summary>
    public partial class SizeChangeEventArgs : EventArgs
    {
        public SizeChangeEventArgs(string fNo_, int width_, int height_) { FNo = fNo_; Width = width_; Height = height_; }
        public string FNo { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public bool Handled { get; set; }
    }
}
