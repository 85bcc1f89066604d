using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Windows.Forms;

namespace CoatOfArmsCore
{
    public partial class FrmCoatOfArms : Form
    {
        private const string ImageDirControlKey = "CurrentDirectoryImg";
        private const string MaskDirControlKey = "CurrentDirectoryMask";

        // In declaration order, so the list reads from 100% down to 10%.
        private static readonly FieldInfo[] Opacities =
            typeof(OpacityEnum).GetFields(BindingFlags.Public | BindingFlags.Static);

        internal string ImageDirectory;
        internal string MaskDirectory;
        private string imageFile;
        private string maskFile;
        private Image mask;
        internal Color MaskColor = Color.Black;

        // The background as opened; the coat of arms is painted on a copy, never on it.
        internal Image BckgrndImgOriginal { get; private set; }

        public FrmCoatOfArms() {
            InitializeComponent();
            ImageDirectory = LoadFormState(ImageDirControlKey);
            MaskDirectory = LoadFormState(MaskDirControlKey);
            foreach (var opacity in Opacities) {
                cboOpacity.Items.Add(opacity.GetCustomAttribute<DescriptionAttribute>().Description);
            }
            cboOpacity.SelectedIndex = 0;
        }

        private static string LoadFormState(string controlKey) {
            // A key never saved reads as an empty folder, and the dialog opens where it likes.
            return (string) Application.UserAppDataRegistry.GetValue(controlKey, "");
        }

        private void SaveFormState(string controlKey) {
            Application.UserAppDataRegistry.SetValue(controlKey,
                controlKey == ImageDirControlKey ? ImageDirectory : MaskDirectory);
        }

        private void MnuOpenBackground_Click(object sender, EventArgs e) {
            SetBackground(ImageDialogToolbox.ShowOpenImageDialog(ref ImageDirectory, ref imageFile));
        }

        private void MnuOpenMask_Click(object sender, EventArgs e) {
            SetMask(ImageDialogToolbox.ShowOpenImageDialog(ref MaskDirectory, ref maskFile,
                                                           "Choisir un masque"));
        }

        private void MnuColor_Click(object sender, EventArgs e) {
            using var colorDialog = new ColorDialogWithTitle() {
                Title = "Choisir la couleur du masque",
                Color = MaskColor
            };
            if (DialogResult.OK == colorDialog.ShowDialog()) {
                MaskColor = colorDialog.Color;
                PaintCoatOfArms();
            }
        }

        private void CboOpacity_SelectedIndexChanged(object sender, EventArgs e) {
            PaintCoatOfArms();
        }

        // A null image comes from Cancel in the open dialog and leaves all as it was.
        internal void SetBackground(Image image) {
            if (image != null) {
                BckgrndImgOriginal?.Dispose();
                BckgrndImgOriginal = image;
                PaintCoatOfArms();
            }
        }

        internal void SetMask(Image image) {
            if (image != null) {
                mask?.Dispose();
                mask = image;
                PaintCoatOfArms();
            }
        }

        private void PaintCoatOfArms() {
            if (BckgrndImgOriginal == null) {
                return;
            }
            var coatOfArms = new Bitmap(BckgrndImgOriginal);
            if (mask != null) {
                // The matrix drops the mask's own colour for the chosen one and scales its alpha
                // by the chosen opacity, so a half-transparent mask pixel gives half of it.
                float alpha = (int) Opacities[cboOpacity.SelectedIndex].GetValue(null) / 255f;
                var matrix = new ColorMatrix(new[] {
                    new float[5], new float[5], new float[5],
                    new float[] { 0, 0, 0, alpha, 0 },
                    new float[] { MaskColor.R / 255f, MaskColor.G / 255f, MaskColor.B / 255f, 0, 1 }
                });
                using var attributes = new ImageAttributes();
                attributes.SetColorMatrix(matrix);
                using var graphics = Graphics.FromImage(coatOfArms);
                graphics.DrawImage(mask, new Rectangle(Point.Empty, coatOfArms.Size), 0, 0,
                                   mask.Width, mask.Height, GraphicsUnit.Pixel, attributes);
            }
            picCoatOfArms.Image?.Dispose();
            picCoatOfArms.Image = coatOfArms;
        }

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
