using System;
using System.Drawing;
using Xunit;

namespace CoatOfArmsCore.Tests
{
    // Creating the form needs a display: run under xvfb-run.
    public class FrmCoatOfArmsTests
    {
        [Fact]
        public void MaskIsPaintedInTheColourAtTheChosenOpacity() {
            var background = new Bitmap(2, 1);
            background.SetPixel(0, 0, Color.White);
            background.SetPixel(1, 0, Color.White);
            // A new bitmap is transparent: only the left pixel is masked.
            var mask = new Bitmap(2, 1);
            mask.SetPixel(0, 0, Color.Black);
            using var form = new FrmCoatOfArms();
            form.SetBackground(background);
            form.SetMask(mask);
            form.MaskColor = Color.Blue;
            form.cboOpacity.SelectedItem = "50%";

            var painted = (Bitmap) form.picCoatOfArms.Image;
            // Blue at alpha 127 over white.
            Assert.InRange(painted.GetPixel(0, 0).R, 126, 130);
            Assert.Equal(255, painted.GetPixel(0, 0).B);
            Assert.Equal(Color.White.ToArgb(), painted.GetPixel(1, 0).ToArgb());
            Assert.Equal(Color.White.ToArgb(), background.GetPixel(0, 0).ToArgb());
            Assert.Same(background, form.BckgrndImgOriginal);
        }

        [Fact]
        public void FoldersAreRememberedUnderTheirOwnKeys() {
            // New folders each run, so a value left by an earlier run cannot pass for this one.
            string run = Guid.NewGuid().ToString();
            using (var form = new FrmCoatOfArms()) {
                form.ImageDirectory = "/tmp/fonds" + run;
                form.MaskDirectory = "/tmp/masques" + run;
            }
            using var next = new FrmCoatOfArms();
            Assert.Equal("/tmp/fonds" + run, next.ImageDirectory);
            Assert.Equal("/tmp/masques" + run, next.MaskDirectory);
        }
    }
}
