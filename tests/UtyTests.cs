/*
 * Checks the Uty helpers for numbers, paths and images, and the CC text conversion for machine
 * character codes, with small inputs whose results can be traced by hand. Images are compared
 * pixel by pixel with Uty.CompareImage, so the striped test picture gives every pixel a distinct
 * colour.
 */
using System.Drawing;
using Xunit;

namespace DumpListEditor.Tests {
    public class UtyTests {
        [Fact]
        public void NumbersFromText() {
            Assert.Equal(115200, Uty.str2ui("115200"));
            // Leading digits are read and parsing stops at the first other character, so "12.BIN"
            // gives 12 and "" gives 0.
            Assert.Equal(12, Uty.str2ui("12.BIN"));
            Assert.Equal(0, Uty.str2ui(""));
            int value = -1;
            Assert.True(Uty.str2ui("7f", ref value, 16));
            Assert.Equal(0x7f, value);
            // On failure the ref overload returns false and leaves value as it was, so 0x7f
            // survives both "7G" and "".
            Assert.False(Uty.str2ui("7G", ref value, 16));
            Assert.False(Uty.str2ui("", ref value, 16));
            Assert.Equal(0x7f, value);
            Assert.Equal(0, Uty.str2l(""));
            Assert.Equal(-8, Uty.str2l("-8"));
        }

        [Fact]
        public void PathsOnBothSeparators() {
            Assert.Equal("IMG0001.BIN", Uty.RemovePath(@"C:\movie\IMG0001.BIN"));
            Assert.Equal("IMG0001.BIN", Uty.RemovePath("/tmp/movie/IMG0001.BIN"));
            Assert.Equal("IMG0001.BIN", Uty.RemovePath("IMG0001.BIN"));
            // The path keeps its trailing separator, and a bare name gives an empty path.
            Assert.Equal(@"C:\movie\", Uty.GetPath(@"C:\movie\IMG0001.BIN"));
            Assert.Equal("/tmp/movie/", Uty.GetPath("/tmp/movie/IMG0001.BIN"));
            Assert.Equal("", Uty.GetPath("IMG0001.BIN"));
        }

        [Fact]
        public void SkipDelimiterStopsAtOtherChars() {
            int position = 6;
            // Starting at 6 it skips both CRLF pairs and stops at 10, the first '.'.
            Uty.SkipDelimiter("#0x041\r\n\r\n..o", "\r\n", ref position);
            Assert.Equal(10, position);
            // At a character that is not in the delimiter set the position does not move.
            Uty.SkipDelimiter("#0x041\r\n\r\n..o", "\r\n", ref position);
            Assert.Equal(10, position);
        }

        static Bitmap Stripes(int width, int height) {
            var bitmap = new Bitmap(width, height);
            for (int y = 0; y < height; y++) {
                for (int x = 0; x < width; x++) {
                    // Colours depend on both x and y, so any shift or swap of pixels changes the
                    // comparison.
                    bitmap.SetPixel(x, y, Color.FromArgb(255, x * 7 % 256, y * 3 % 256, (x + y) % 256));
                }
            }
            return bitmap;
        }

        [Fact]
        public void SplitAndMergeAndWidthScaling() {
            var four = Stripes(64, 16);
            // A 64-wide image splits into its first quarter (16) and the remaining 48 columns.
            var halves = Uty.SplitImage(four);
            Assert.Equal(new Size(16, 16), halves[0].Size);
            Assert.Equal(new Size(48, 16), halves[1].Size);
            // Column 20 of the whole image is column 20 − 16 = 4 of the second part.
            Assert.Equal(four.GetPixel(20, 5), halves[1].GetPixel(4, 5));
            Assert.True(Uty.CompareImage(four, Uty.MergeImage(halves[0], halves[1])));
            // Merging joins left to right, so swapping the parts gives a different image.
            Assert.False(Uty.CompareImage(four, Uty.MergeImage(halves[1], halves[0])));

            var wide = Uty.MultiplyWidthRepeat(halves[0], 2);
            Assert.Equal(new Size(32, 16), wide.Size);
            // Each source pixel is repeated twice across, so pixel 3 fills columns 6 and 7.
            Assert.Equal(halves[0].GetPixel(3, 2), wide.GetPixel(7, 2));
            Assert.True(Uty.CompareImage(halves[0], Uty.CompressDotNet(wide, 2)));
            Assert.Null(Uty.CompressDotNet(null, 2));
        }

        [Fact]
        public void MachineCodesToWindowsText() {
            // Codes with no mapping for the model, here 0x01 and 0xe0 on PC_8001, become the given
            // replacement "*".
            Assert.Equal("AB*ｱﾟ*", CC.ToWindowsStr("AB\x01\xb1\xdf\xe0", MODEL.PC_8001, false, "*"));
            Assert.Equal("ｱたをそん", CC.ToWindowsStr("\xb1\xe0\x86\x9f\xfd", MODEL.MSX, false, "*"));
            // With the third argument true, a bare LF becomes CRLF and an existing CRLF is kept.
            // With it false, CR and LF are each replaced.
            Assert.Equal("10 PRINT\r\nOk\r\n", CC.ToWindowsStr("10 PRINT\r\nOk\n", MODEL.MSX, true, "?"));
            Assert.Equal("Ok??", CC.ToWindowsStr("Ok\r\n", MODEL.MSX, false, "?"));
            // The leading 0x0c is dropped and the lone CR at the end becomes CRLF.
            Assert.Equal("^o^ 12 recieved.\r\n", CC.FromAsciiToTextBox("\x0c^o^ 12 recieved.\r", MODEL.MSX, true));
        }
    }
}
