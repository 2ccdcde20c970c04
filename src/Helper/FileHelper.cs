using System;
using System.IO;

namespace id.go.torlator.mhdoc.Helper
{
    public class FileHelper
    {
        /// <summary>
        /// Writes downloaded bytes to path; false when there are none or the write fails.
        /// </summary>
        public bool BytesToFile(byte[] bytes, string path)
        {
            if (bytes == null) return false;

            try
            {
                File.WriteAllBytes(path, bytes);
                return true;
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("FILE", "SAVE", "FileHelper", "BytesToFile", ex);
                return false;
            }
        }

        /// <summary>
        /// SaveFileDialog filter for an extension given without the dot, or null when that type
        /// may not be used.
        /// </summary>
        public static string TipeFile(string ext)
        {
            switch ((ext ?? "").ToLower())
            {
                case "doc": return "Word 97-2003 (*.doc)|*.doc";
                case "docx": return "Word (*.docx)|*.docx";
                case "xls": return "Excel 97-2003 (*.xls)|*.xls";
                case "xlsx": return "Excel (*.xlsx)|*.xlsx";
                case "pdf": return "PDF (*.pdf)|*.pdf";
                default: return null;
            }
        }
    }
}
