// Stand-in for the maker's deduction-declaration import library (NenchoDataImport.dll): the entry that
// FormMain finds by name (Hand.Fendevio.NenchoDataImport.Call, event Save, method Execute).
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Hand.Fendevio.NenchoDataImport
{
    /// <summary>Asked before the import; false stops it (FormMain saves modified data here).</summary>
    public delegate bool SaveEventHandler(IWin32Window owner);

    public class Call
    {
        /// <summary>The last file read, kept beside the program (FormMain empties it on a settings reset).</summary>
        private const string SettingFile = "NenchoDataImport.setting";

        public event SaveEventHandler Save;

        /// <summary>
        /// Raises Save, lets the user pick a declaration data file (layout in DeclarationFile.cs), and
        /// writes its declarations into the employees' year-end adjustment data of data_.
        /// textEncoding_: 1 UTF-8, otherwise Shift_JIS. Returns true when data was written.
        /// </summary>
        public bool Execute(IWin32Window owner_, DataSet data_, int nenbun_, bool tooltip_, int textEncoding_, string helpFile_)
        {
            SaveEventHandler save = Save;
            if (save != null && !save(owner_))
            {
                return false;
            }
            string last = File.Exists(SettingFile) ? File.ReadAllText(SettingFile, Encoding.UTF8).Trim() : "";
            Encoding encoding = textEncoding_ == 1 ? Encoding.UTF8 : Encoding.GetEncoding(932);
            using (ImportDialog dialog = new ImportDialog(data_, nenbun_, tooltip_, encoding, helpFile_, last))
            {
                if (dialog.ShowDialog(owner_) != DialogResult.OK)
                {
                    return false;
                }
                dialog.Result.Apply();
                File.WriteAllText(SettingFile, dialog.FileName, Encoding.UTF8);
                return true;
            }
        }
    }
}
