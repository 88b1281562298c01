using System.Windows.Forms;
using SmartEdit;

namespace Core.Common
{
    public enum OsFolders
    {
        Root
    }

    public enum FileType
    {
        Docx,
        Rtf,
        Doc,
        Odt,
        Pdf,
        Other
    }

    /// <summary>
    /// The general helpers as the newer code names them; the work is done by GLS.
    /// </summary>
    public static class GeneralHelper
    {
        /// <summary>
        /// Opens the page in the browser; with addQuery the version and trial days are added as
        /// GLS.OpenURL adds them (days below 0 leave the days out).
        /// </summary>
        public static void OpenUrl(string url, bool addQuery, long days)
        {
            if (addQuery)
                GLS.OpenURL(url, days);
            else
                System.Diagnostics.Process.Start(url);
        }

        public static void RelocateDPI(Control parentControl, bool recursive)
        {
            GLS.RelocateDPI(parentControl, recursive);
        }

        /// <summary>Root is the add-in's own folder in the user's application data.</summary>
        public static string GetOsFolder(OsFolders folder)
        {
            return GLS.GetOsFolder(OS_FOLDERS.APP_DATA);
        }

        public static FileType GetFileType(string fileName)
        {
            switch (GLS.GetFileType(fileName))
            {
                case FILE_TYPE.FILE_DOCX: return FileType.Docx;
                case FILE_TYPE.FILE_RTF: return FileType.Rtf;
                case FILE_TYPE.FILE_DOC: return FileType.Doc;
                case FILE_TYPE.FILE_ODT: return FileType.Odt;
            }
            return System.IO.Path.GetExtension(fileName).ToLower() == ".pdf" ? FileType.Pdf : FileType.Other;
        }
    }
}
