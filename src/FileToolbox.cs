using System.IO;

namespace CoatOfArmsCore
{
    public static class FileToolbox
    {
        public static bool IsJpg(string fileName) {
            // Upper-casing first makes ".jpg" and ".Jpg" match, and ".JP" takes both ".JPG" and
            // ".JPEG".
            return FileToolbox.GetExtension(fileName, true).StartsWith(".JP");
        }

        /// <summary>
        /// Keeps the leading dot; returns an empty string when the name has no extension.
        /// </summary>
        public static string GetExtension(string currentFile, bool toUpper = false) {
            return toUpper ? Path.GetExtension(currentFile.ToUpper())
                           : Path.GetExtension(currentFile);
        }
    }
}
