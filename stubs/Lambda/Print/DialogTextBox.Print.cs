// Stand-in for the maker's dialog text box (Hand.Fendevio.DialogTextBox, see ../Controls/Editors.cs):
// the member the print settings call (InjiSetteiGenhyo) to commit an edit before reading the text.
using System;

namespace Hand.Fendevio
{
    public partial class DialogTextBox
    {
        /// <summary>Runs the box's leave handling (its Leave event) as if the focus had moved on.</summary>
        public void ExecuteOnLeave()
        {
            OnLeave(EventArgs.Empty);
        }
    }
}
