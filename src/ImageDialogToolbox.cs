/*
 * Shows an open-file dialog for JPG, PNG or BMP images, starting in imageDirectory. On OK it
 * returns the loaded image. On Cancel it returns null and leaves both ref arguments unchanged.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CoatOfArmsCore
{
    internal static class ImageDialogToolbox
    {
        public static Image ShowOpenImageDialog(ref string imageDirectory, ref string imageFile,
                                                string title = "Choisir une image de fond") {
            using var imgDialog = new OpenFileDialog() {
                CheckFileExists = true,
                Filter = "Fichiers JPG (*.JPG) | *.JPG;*.JPEG" +
                         "|Fichiers PNG (*.PNG) | *.PNG" +
                         "|Fichiers Bitmap (*.bmp) | *.BMP",
                Title = title,
                ValidateNames = true,
                InitialDirectory = imageDirectory
            };

            if (DialogResult.OK != imgDialog.ShowDialog()) {
                return null;
            }
            imageFile = imgDialog.FileName;
            // The chosen folder is kept so the next dialog opens in it.
            imageDirectory = Path.GetDirectoryName(imageFile);
            return Image.FromFile(imageFile);
        }
    }
}
