using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Hand.Fendevio.Hotei37.PDF
{
    /// <summary>
    /// Windows API calls used by the PDF output (FontResolver asks shell32 for the fonts folder).
    /// </summary>
    internal static class NativeMethods
    {
        /// <summary>
        /// Writes the path of the special folder nFolder (a CSIDL value) into pszPath, which must
        /// hold 260 characters. Returns an HRESULT: 0 on success, negative on failure.
        /// </summary>
        [DllImport("shell32.dll", CharSet = CharSet.Unicode, EntryPoint = "SHGetFolderPathW")]
        internal static extern int SHGetFolderPath(IntPtr hwndOwner, int nFolder, IntPtr hToken, uint dwFlags, StringBuilder pszPath);
    }
}
