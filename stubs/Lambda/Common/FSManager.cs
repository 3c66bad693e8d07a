// Stand-in for the maker's framework library (Hand.Fendevio.Lambda): the check that a folder can be
// written to before a file is put there, and its error text. Written from the product's callers.
using System;
using System.IO;

namespace Hand.Fendevio.Lambda
{
    [Flags]
    public enum FileSystemError
    {
        Success = 0,
        NOT_EXIST = 1,
        NOT_WRITABLE = 2,
        INVALID_PATH = 4,
        PATH_TOO_LONG = 8,
        OTHER_ERROR = 16,
        AllError = NOT_EXIST | NOT_WRITABLE | INVALID_PATH | PATH_TOO_LONG | OTHER_ERROR,
    }

    public static partial class FSManager
    {
        /// <summary>Checks that <paramref name="folder_"/> exists and a file can be created in it.</summary>
        public static FileSystemError FolderCheck(string folder_)
        {
            try
            {
                if (string.IsNullOrEmpty(folder_) || folder_.IndexOfAny(Path.GetInvalidPathChars()) >= 0) return FileSystemError.INVALID_PATH;
                string full = Path.GetFullPath(folder_);
                if (full.Length > 248) return FileSystemError.PATH_TOO_LONG;
                if (!Directory.Exists(full)) return FileSystemError.NOT_EXIST;
                string probe = Path.Combine(full, "~" + Guid.NewGuid().ToString("N") + ".tmp");
                try
                {
                    using (new FileStream(probe, FileMode.CreateNew, FileAccess.Write)) { }
                    File.Delete(probe);
                }
                catch (UnauthorizedAccessException) { return FileSystemError.NOT_WRITABLE; }
                catch (IOException) { return FileSystemError.NOT_WRITABLE; }
                return FileSystemError.Success;
            }
            catch (PathTooLongException) { return FileSystemError.PATH_TOO_LONG; }
            catch (ArgumentException) { return FileSystemError.INVALID_PATH; }
            catch (NotSupportedException) { return FileSystemError.INVALID_PATH; }
            catch (Exception) { return FileSystemError.OTHER_ERROR; }
        }

        /// <summary>Text of a folder check result.</summary>
        public static string GetFileSystemErrorString(FileSystemError error_)
        {
            if (error_ == FileSystemError.Success) return "";
            if ((error_ & FileSystemError.NOT_EXIST) != 0) return "フォルダが存在しません";
            if ((error_ & FileSystemError.NOT_WRITABLE) != 0) return "フォルダに書き込みできません";
            if ((error_ & FileSystemError.INVALID_PATH) != 0) return "フォルダ名が正しくありません";
            if ((error_ & FileSystemError.PATH_TOO_LONG) != 0) return "フォルダ名が長すぎます";
            return "フォルダにアクセスできません";
        }
    }
}
