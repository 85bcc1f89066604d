/*
 * Checks the file-name helpers and the string inequality extension: JPEG detection, extension
 * extraction and null handling.
 */
using Xunit;

namespace CoatOfArmsCore.Tests
{
    public class ToolboxTests
    {
        [Fact]
        public void IsJpgTakesJpgAndJpegInAnyCase() {
            Assert.True(FileToolbox.IsJpg("blason.jpg"));
            Assert.True(FileToolbox.IsJpg("blason.Jpg"));
            Assert.True(FileToolbox.IsJpg("blason.jpeg"));
            Assert.False(FileToolbox.IsJpg("blason.png"));
            // A name with no extension is rejected.
            Assert.False(FileToolbox.IsJpg("blason"));
        }

        [Fact]
        public void GetExtensionKeepsTheDotAndTheCaseUnlessAsked() {
            Assert.Equal(".Png", FileToolbox.GetExtension("blason.Png"));
            Assert.Equal(".PNG", FileToolbox.GetExtension("blason.Png", true));
            // No extension yields an empty string, not null.
            Assert.Equal("", FileToolbox.GetExtension("blason"));
        }

        [Fact]
        public void NotEqualIsOrdinalAndNullSafe() {
            // Comparison is case-sensitive, so differing case counts as unequal.
            Assert.True("Blason".NotEqual("blason"));
            // Two nulls are equal, but null and empty differ.
            Assert.False(((string) null).NotEqual(null));
            Assert.True(((string) null).NotEqual(""));
        }
    }
}
