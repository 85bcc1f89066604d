using System.IO;

namespace CoatOfArmsCore
{
    public static class FileToolbox
    {
        public static bool IsJpg(string fileName) {
            // Upper-casing first makes ".jpg" and ".Jpg" match, and StartsWith also accepts
            // ".JPEG".
            return FileToolbox.GetExtension(fileName, true).StartsWith(".JPG");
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
