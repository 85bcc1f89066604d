using System.Windows.Forms;

namespace CoatOfArmsCore
{
    public partial class FrmCoatOfArms : Form
    {
        private const string ImageDirControlKey = "CurrentDirectoryImg";
        private const string MaskDirControlKey = "CurrentDirectoryMask";

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                // Both folders are saved before components are released, so the state is still
                // readable.
                SaveFormState(ImageDirControlKey);
                SaveFormState(MaskDirControlKey);
                components?.Dispose();
                // The original background image holds native resources and a lock on its file
                // until disposed.
                this.BckgrndImgOriginal?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
