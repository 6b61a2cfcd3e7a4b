/*
 * Builds and edits 8 x 8 dot character ROMs as up to four 128 x 128 sheets of 256 characters each,
 * shown in four picture boxes. Every input (ROM bytes, image files, clipboard pictures, rendered
 * text or the dot-pattern text box) ends in Redraw(set, bitmap), which stores the source and
 * rebuilds the cropped, thresholded and gridded versions of that sheet. Margin, threshold and
 * check-box changes re-run Redraw over the stored sources; direction changes reload the ROM or dot
 * text through RedrawFont. MakeFontData packs the sheets through MakeFont into bytes trimmed to
 * the OutputSize choice, and UpdateMarker frames the area that size covers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Dynamic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DumpListEditor
{
    public partial class Form12 : Form
    {
        /// <summary>
        /// Name shown in LabelFileInfo ahead of the size figures. Every loader sets it, including
        /// the fixed labels "ClipBoard" and "From Text Window".
        /// </summary>
        string FileName = "";
        /// <summary>
        /// Source bitmap per sheet, index 0 to 3 matching PictureBoxes; null means the sheet is
        /// empty and Redraw skips it. Margins and threshold are applied to new bitmaps, so this one
        /// is unchanged when those settings move.
        /// </summary>
        Bitmap[] OriginalBitmaps = new Bitmap[4];
        /// <summary>
        /// The 128 x 128 mono result for each sheet after margin removal and thresholding, passed
        /// through Uty.MultiplyWidthRepeat. MakeFontData reads these rather than the displayed
        /// images, so the grid gaps of the split view never reach the ROM.
        /// </summary>
        Bitmap[] ResizedBitmaps = new Bitmap[4];
        /// <summary>
        /// The same sheet with 2-pixel gaps between character cells, shown instead of
        /// ResizedBitmaps when CheckDivide is on.
        /// </summary>
        Bitmap[] DividedBitmaps = new Bitmap[4];
        /// <summary>
        /// Maps set index to its box: 0 top left, 1 top right, 2 bottom left, 3 bottom right.
        /// </summary>
        PictureBox[] PictureBoxes;
        /// <summary>
        /// Marker path name. When FontPathName holds it, RedrawFont re-parses textBoxDot instead of
        /// reading a file, and MakeImage skips the left/right flip.
        /// </summary>
        string FileNameDot2Image = "From Dot Pattern";
        /// <summary>
        /// Records where the current sheets came from: a ROM path that RedrawFont reads again on a
        /// direction change, the dot-text marker, or empty for pictures, which are never re-laid
        /// out.
        /// </summary>
        string FontPathName = "";
        /// <summary>
        /// Note texts swapped into TateYokoNote. The first is used after a picture is loaded and
        /// the second after ROM or dot data; SetLanguage rewrites both.
        /// </summary>
        string NoteMatchTateYoko = "↑フォントROM書出し前に、画像の縦横と合わせて下さい。";
        string NoteChangeTateYoko = "↑縦横表示方向を切り替えられます";
        public bool DebugMode;

        /// <summary>
        /// Owner form that performs clipboard copying and window capture for this form.
        /// </summary>
        Form1 ParentForm1;

        public Form12(Form1 form)
        {
            this.ParentForm1 = form;

            InitializeComponent();

            // This order fixes the set numbering used by every array and by the Copy, Paste and
            // Clear handlers.
            this.PictureBoxes =
                new PictureBox[]
                {
                    this.pictureBox1, this.pictureBox2,
                    this.pictureBox3, this.pictureBox4,
                }
                ;

            // Index 1 means 256 characters (2048 bytes, one full sheet). Setting it raises
            // OutputSize_SelectedIndexChanged, which shows the first markers.
            this.OutputSize.SelectedIndex = 1;

            // Index 0 is Japanese. Moving from no selection raises the change event, which already
            // runs SetLanguage; the direct call below runs it again.
            this.LanguageSelect.SelectedIndex = 0;
            this.SetLanguage();
        }

        /// <summary>
        /// Sets every caption through SetLanguageItem, since the captions set at design time are
        /// Japanese only.
        /// </summary>
        private void SetLanguage()
        {
            this.ReachCharactorText.Text =
                this.SetLanguageItem("文字テキスト読込み", "Read Text File");
            this.ChangeFont1.Text =
                this.SetLanguageItem("フォント切替", "Change Font");

            this.readDotText.Text =
                this.SetLanguageItem("パターンテキスト読込み", "Read Pattern File");
            this.writeDotText.Text =
                this.SetLanguageItem("パターンテキスト書込み", "Write Pattern File");
            this.ChangeFont2.Text =
                this.SetLanguageItem("フォント切替", "Change Font");

            this.ReadFontFile.Text =
                this.SetLanguageItem("フォントROM読込み", "Read Font.Rom File");
            this.ReadImageFile.Text =
                this.SetLanguageItem("画像ファイル読込み", "Read Image File");
            this.WriteFontRom.Text =
                this.SetLanguageItem("フォントROM書込み", "Write Font.Rom File");
            this.WriteImage.Text =
                this.SetLanguageItem("画像ファイル書込み", "Write Image File");

            this.LabelMarginRemove.Text =
                this.SetLanguageItem("縁削除", "Remove Margin");
            this.LabelDarkness.Text =
                this.SetLanguageItem("濃さ", "Thickness");
            this.CheckDivide.Text =
                this.SetLanguageItem("分割表示", "Split Charactors");
            this.CheckReverse.Text =
                this.SetLanguageItem("白黒反転", "Invert Black And White");
            this.CheckFlip.Text =
                this.SetLanguageItem("左右逆順フォントROMを使用", "Use L/R reversed ROM");

            this.Direction1.Text = 
                this.SetLanguageItem("縦", "Vertical");
            this.Direction2.Text =
                this.SetLanguageItem("横", "Horizontal");

            // The visible note is reset to the "match direction" text whatever the current source
            // is.
            this.TateYokoNote.Text =
                this.SetLanguageItem("↑フォントROMの書出し前に、画像の縦横と合わせて下さい。",
                    "Please match the direction before exporting the font ROM");
            this.NoteMatchTateYoko =
                this.SetLanguageItem("↑フォントROMの書出し前に、画像の縦横と合わせて下さい。",
                    "Please match the direction before exporting the font ROM");
            this.NoteChangeTateYoko =
                this.SetLanguageItem("↑縦横表示方向を切り替えられます",
                    "You can switch between vertical and horizontal ");

            // Items.Clear drops the selection, so the index is saved first and put back. Putting
            // it back raises OutputSize_SelectedIndexChanged, which redraws the markers.
            int index = this.OutputSize.SelectedIndex;
            this.OutputSize.Items.Clear();
            this.OutputSize.Items.Add(
                this.SetLanguageItem("128文字分出力(1KB)", "Output 128 Chars (1kB)")
                );
            this.OutputSize.Items.Add(
                this.SetLanguageItem("256文字分出力(2KB)", "Output 256 Chars (2kB)")
                );
            this.OutputSize.Items.Add(
                this.SetLanguageItem("512文字分出力(4KB)", "Output 512 Chars (4kB)")
                );
            this.OutputSize.Items.Add(
                this.SetLanguageItem("1024文字分出力(8KB)", "Output 1024 Chars (8kB)")
                );
            this.OutputSize.SelectedIndex = index;

            this.CaptureFontMaker.Text =
                this.SetLanguageItem("画面コピー", "Capture Screen");
        }

        /// <summary>
        /// Any index other than 0 gives the English text, including -1 when nothing is chosen.
        /// </summary>
        private string SetLanguageItem(string japanese, string english)
        {
            if (this.LanguageSelect.SelectedIndex != 0)
            {
                return english;
            }
            return japanese;
        }

        private void Form12_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops get a drop cursor; text or pictures dragged from other programs are
            // refused here.
            if (e.Data.GetDataPresent(DataFormats.FileDrop) == true)
            {
                e.Effect = DragDropEffects.All;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void Form12_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // Errors from the cast or from loading appear in a message box instead of leaving
                // the drag event.
                string[] path_names = (string[])e.Data.GetData(DataFormats.FileDrop, false);
                this.DragDropSub(path_names);
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// Only the first of several dropped files is loaded; an empty array does nothing.
        /// </summary>
        public void DragDropSub(string[] path_names)
        {
            if (path_names.Length == 0)
            {
                return;
            }
            this.DragDropSub(path_names[0]);
        }

        public void DragDropSub(string path_name)
        {
            try
            {
                // Chooses the loader by extension, ignoring case: pictures, .txt dot patterns, or
                // .rom bytes. Any other extension, such as .bin, is ignored on drop even though
                // the open dialog lists it.
                if (path_name.EndsWith(".bmp", StringComparison.OrdinalIgnoreCase) ||
                    path_name.EndsWith(".png", StringComparison.OrdinalIgnoreCase) ||
                    path_name.EndsWith(".gif", StringComparison.OrdinalIgnoreCase) ||
                    path_name.EndsWith(".jpeg", StringComparison.OrdinalIgnoreCase) ||
                    path_name.EndsWith(".jpg", StringComparison.OrdinalIgnoreCase))
                {
                    this.SetOriginalBitmapFromImage(path_name);
                }
                else if (path_name.EndsWith(".txt", StringComparison.OrdinalIgnoreCase))
                {
                    this.ReadDotFile(path_name);
                }
                else if (path_name.EndsWith(".rom", StringComparison.OrdinalIgnoreCase))
                {
                    this.SetOriginalBitmapFromFont(path_name);
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// Reads the whole file into memory; the overload below splits it into 2048-byte sheets.
        /// </summary>
        private void SetOriginalBitmapFromFont(string path_name)
        {
            byte[] font_rom = System.IO.File.ReadAllBytes(path_name);
            this.SetOriginalBitmapFromFont(font_rom, path_name);
        }

        private void SetOriginalBitmapFromFont(byte[] font_rom, string path_name)
        {
            Bitmap bitmap = this.MakeImage(font_rom, path_name);
            if (bitmap == null)
            {
                return;
            }

            // These stored names let RedrawFont re-read this same source when the direction
            // changes.
            this.FileName = Uty.RemovePath(path_name);
            this.FontPathName = path_name;

            this.TateYokoNote.Text = this.NoteChangeTateYoko;

            // Margins, inversion and split view are reset because ROM data is already 128 x 128
            // and mono. Each setting that actually changes raises its event and redraws the sheets
            // still holding older sources, before the new ones arrive.
            this.CheckReverse.Checked = false;
            this.CheckDivide.Checked = false;
            this.TextSizeLeft.Text = "";
            this.TextSizeRight.Text = "";
            this.TextSizeUpper.Text = "";
            this.TextSizeLower.Text = "";

            // Ends as the character count covered by the sheets loaded.
            int size = 1;
            // One sheet per 2048 bytes (256 characters of 8 bytes). A 4096-byte ROM fills sets 0
            // and 1, is empty after the second Skip, and stops with size 512. A 3000-byte ROM also
            // fills two sets, the second with 952 bytes (119 characters). Sets past the data keep
            // what they held before.
            for (int set = 0; set < 4; set++)
            {
                bitmap = this.MakeImage(font_rom, path_name);
                if (bitmap == null)
                {
                    return;
                }
                this.Redraw(set, bitmap);
                size = 256 * (set + 1);

                // Skips past the sheet just drawn; an empty remainder ends the loop.
                font_rom = font_rom.Skip(256 * 8).ToArray();
                if (font_rom.Length == 0)
                {
                    break;
                }
            }

            // This can only raise the output size: 512 with 256 selected picks index 2.
            this.UpdateOutputSize(size);
        }        

        private void SetOriginalBitmapFromImage(string path_name)
        {
            Bitmap bitmap = Uty.ReadImageUnlock(path_name);
            // A null result leaves the form unchanged.
            if (bitmap == null)
            {
                return;
            }

            this.FileName = Uty.RemovePath(path_name);
            // Pictures cannot be re-laid out from bytes, so RedrawFont leaves them as they are on
            // a direction change.
            this.FontPathName = "";

            // A 4:1 image is split into four equal sheets by cutting a square off the left three
            // times. A 2:1 image is split into two sheets. Anything else goes into set 0 alone.
            if (bitmap.Width == (4 * bitmap.Height))
            {
                Bitmap[] split_bitmaps = Uty.SplitImage(bitmap);
                this.SetOriginalBitmapFromCheckedImage(0, split_bitmaps[0], this.FileName);
                split_bitmaps = Uty.SplitImage(split_bitmaps[1]);
                this.SetOriginalBitmapFromCheckedImage(1, split_bitmaps[0], this.FileName);
                split_bitmaps = Uty.SplitImage(split_bitmaps[1]);
                this.SetOriginalBitmapFromCheckedImage(2, split_bitmaps[0], this.FileName);
                this.SetOriginalBitmapFromCheckedImage(3, split_bitmaps[1], this.FileName);
                bitmap.Dispose();

                // Four sheets mean 1024 characters (8 KB); the two-sheet case below picks 512.
                this.OutputSize.SelectedIndex = 3;
            }
            else if (bitmap.Width == (2 * bitmap.Height))
            {
                Bitmap[] split_bitmaps = Uty.SplitImage(bitmap);
                this.SetOriginalBitmapFromCheckedImage(0, split_bitmaps[0], this.FileName);
                this.SetOriginalBitmapFromCheckedImage(1, split_bitmaps[1], this.FileName);
                bitmap.Dispose();

                this.OutputSize.SelectedIndex = 2;
            }
            else
            {
                // Other shapes go to set 0 unchanged and are scaled to 128 x 128 later by Redraw.
                // OutputSize is not touched.
                this.SetOriginalBitmapFromCheckedImage(0, bitmap, this.FileName);
            }
        }

        private void SetOriginalBitmapFromCheckedImage(int set, Bitmap bitmap, string file_name)
        {
            // 158 is 128 plus 15 gaps of 2 pixels, the size GetDividedBitmap makes before the
            // width repeat. Such a picture is treated as a split view: the gaps are stripped and
            // split display is turned on, which also redraws the other sheets.
            if (bitmap.Width == 158 && bitmap.Height == 158)
            {
                bitmap = this.RemoveLattice(bitmap);
                this.CheckDivide.Checked = true;
            }

            this.FileName = file_name;
            this.FontPathName = "";

            // Nothing in a picture shows whether it is laid out vertically or horizontally, so the
            // note asks the user to set the direction before writing.
            this.TateYokoNote.Text = this.NoteMatchTateYoko;

            this.Redraw(set, bitmap);
        }

        /// <summary>
        /// Draws 8-byte characters into a 128 x 128 sheet, one byte per row, with bit 0x80 as the
        /// leftmost dot and a set bit drawn white. Character k = y16*16 + x16 goes to column y16,
        /// row x16 in the default vertical layout, so characters 0 to 15 run down the first column;
        /// with Direction2 it goes to row y16, column x16. When the data ends early, the rest stays
        /// transparent, with brightness 0, so MakeMono normally turns it black.
        /// </summary>
        private Bitmap MakeImage(byte[] font_rom, string path_name)
        {
            int pos = 0;

            Bitmap bitmap_org = new Bitmap(128, 128);

            for (int y16 = 0; y16 < 16; y16++)
            {
                for (int x16 = 0; x16 < 16; x16++)
                {
                    for (int y8 = 0; y8 < 8; y8++)
                    {
                        // 1bit = 1dot
                        int bit = 0x80;
                        // Leaves only the row loop, but every later character hits this test at
                        // once, so nothing more is drawn.
                        if (pos >= font_rom.Length)
                        {
                            break;
                        }

                        // 1char = 8byte
                        int val = font_rom[pos++];
                        for (int x8 = 0; x8 < 8; x8++)
                        {
                            Color color = Color.Black;
                            if ((bit & val) != 0)
                            {
                                color = Color.White;
                            }

                            int x8_org = x8;
                            // Dot text is always read unflipped; the flip applies to ROM bytes
                            // only.
                            if (this.CheckFlip.Checked && path_name != this.FileNameDot2Image)
                            {
                                x8_org = 7 - x8_org;
                            }
                            int x = y16 * 8 + x8_org;
                            int y = x16 * 8 + y8;
                            if(this.Direction2.Checked)
                            {
                                x = x16 * 8 + x8_org;
                                y = y16 * 8 + y8;
                            }

                            bitmap_org.SetPixel(x, y, color);
                            bit /= 2;
                        }
                    }
                }
            }
            return bitmap_org;
        }

        /// <summary>
        /// Out-of-range sets are ignored. The stored source is where every later redraw of this
        /// sheet starts.
        /// </summary>
        private void Redraw(int set, Bitmap bitmap)
        {
            if (set < 0 || set >= 4)
            {
                return;
            }

            this.OriginalBitmaps[set] = bitmap;
            this.Redraw(set);
        }

        /// <summary>
        /// Used by the margin, threshold and check-box handlers so that each setting applies to all
        /// four sheets.
        /// </summary>
        private void Redraw()
        {
            this.Redraw(0);
            this.Redraw(1);
            this.Redraw(2);
            this.Redraw(3);
        }

        /// <summary>
        /// Passes the array elements by ref so that the overload below writes its results straight
        /// into ResizedBitmaps and DividedBitmaps for this set.
        /// </summary>
        private void Redraw(int set)
        {
            this.Redraw(
                ref this.OriginalBitmaps[set],
                ref this.ResizedBitmaps[set],
                ref this.DividedBitmaps[set],
                ref this.PictureBoxes[set]
                );
        }

        private void Redraw(
            ref Bitmap org,
            ref Bitmap resized_bitmap, ref Bitmap divided_bitmap,
            ref PictureBox dst)
        {
            if (org == null)
            {
                return;
            }

            // Margins are in source pixels, parsed from the four text boxes by Uty.str2l on every
            // redraw.
            int left = (int)Uty.str2l(this.TextSizeLeft.Text);
            int right  = (int)Uty.str2l(this.TextSizeRight.Text);
            int upper  = (int)Uty.str2l(this.TextSizeUpper.Text);
            int lower = (int)Uty.str2l(this.TextSizeLower.Text);

            // For example, a 256 x 256 text picture with L and R both at 2 shows "256 x 256 -> 252
            // x 256".
            this.LabelFileInfo.Text = this.FileName
                + String.Format(" : {0} x {1} -> {2} x {3}",
                    org.Width, org.Height,
                    org.Width - left - right, org.Height - upper - lower);
            // Nothing would be left of the image: the screen keeps its last picture.
            if (org.Width - left - right <= 0 || org.Height - upper - lower <= 0)
            {
                return;
            }

            // The image is cropped first and then scaled and thresholded, so margins count source
            // pixels, not sheet pixels. The split view is built from the mono sheet, so each 8 x 8
            // cell holds one character.
            resized_bitmap = this.RemoveBorder(org, left, right, upper, lower);
            resized_bitmap = this.GetResizedBitmap(resized_bitmap, 128, 128);
            divided_bitmap = this.GetDividedBitmap(resized_bitmap, 2);

            // Both versions go through Uty.MultiplyWidthRepeat with factor 2 before display. Copy
            // and MakeFontData pass them to Uty.CompressDotNet with the same factor.
            resized_bitmap = Uty.MultiplyWidthRepeat(resized_bitmap, 2);
            divided_bitmap = Uty.MultiplyWidthRepeat(divided_bitmap, 2);


            // Only the choice of what to display depends on CheckDivide; both bitmaps are rebuilt
            // every time.
            if (this.CheckDivide.Checked)
            {
                dst.Image = divided_bitmap;
            }
            else
            {
                dst.Image = resized_bitmap;
            }
        }
        
        /// <summary>
        /// Pixels whose source falls outside the original stay black. The caller keeps the result
        /// at least 1 x 1, as the Bitmap constructor needs.
        /// </summary>
        private Bitmap RemoveBorder(Bitmap bitmap_org, int remove_left, int remove_right, int remove_upper, int remove_lower)
        {
            // The result is the source size less the margins, so a negative margin, if entered,
            // makes it larger.
            Bitmap bitmap = new Bitmap(
                bitmap_org.Width - remove_left - remove_right,
                bitmap_org.Height - remove_upper - remove_lower);

            for (int x = 0; x < bitmap.Width; x++)
            {
                for (int y = 0; y < bitmap.Height; y++)
                {
                    bitmap.SetPixel(x, y, Color.Black);
                }
            }

            // The bounds test only matters for negative margins. With left at -4 the result is 4
            // pixels wider, and its first 4 columns would read x = -4 to -1, so they keep the
            // black fill.
            for (int x = 0; x < bitmap.Width; x++)
            {
                for (int y = 0; y < bitmap.Height; y++)
                {
                    if (
                        x + remove_left >= 0             &&
                        x + remove_left < bitmap_org.Width &&
                        y + remove_upper >= 0            &&
                        y + remove_upper < bitmap_org.Height
                        )
                    {
                        bitmap.SetPixel(x, y, bitmap_org.GetPixel(x + remove_left, y + remove_upper));
                    }
                }
            }
            return bitmap;
        }

        /// <summary>
        /// Tiny sources, at most 64 high and under 64 wide for a 128 x 128 target, are first passed
        /// through Uty.MultiplyWidthRepeat with factor 2.
        /// </summary>
        private Bitmap GetResizedBitmap(Bitmap bitmap_org, int size_x, int size_y)
        {
            if (bitmap_org.Height <= size_x / 2 && bitmap_org.Width < size_y / 2)
            {
                bitmap_org = Uty.MultiplyWidthRepeat(bitmap_org, 2);
            }
            Bitmap bitmap = new Bitmap(size_x, size_y);
    
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                // Scaling uses a half-pixel offset and bicubic interpolation. MakeMono then forces
                // every pixel to pure black or white, so the smoothing only decides which pixels
                // pass the threshold.
                g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                g.DrawImage(bitmap_org, 0, 0, bitmap.Width, bitmap.Height);
            }

            this.MakeMono(ref bitmap);

            return bitmap;
        }

        /// <summary>
        /// The threshold is (100 - bar value) / 100 on HSL brightness. The default 50 gives 0.5; at
        /// 70 it is 0.3, so a grey of brightness 0.4 turns white instead of black and the white
        /// dots get thicker. The test is XORed with CheckReverse, so checking it inverts every
        /// pixel.
        /// </summary>
        public void MakeMono(ref Bitmap bitmap)
        {
            for (int x = 0; x < bitmap.Width; x++)
            {
                for (int y = 0; y < bitmap.Height; y++)
                {
                    Color color_org = bitmap.GetPixel(x, y);
                    double col = color_org.GetBrightness();

                    Color color = Color.White;
                    // `<` binds tighter than `^`, so the brightness test is done first and its
                    // result is then flipped.
                    if (col < ((100 - this.BarMonoThresh.Value) / 100.0) ^ this.CheckReverse.Checked)
                    {
                        color = Color.Black;
                    }
                    bitmap.SetPixel(x, y, color);
                }
            }
        }
        
        /// <summary>
        /// Inserts `space` blank pixels after every 8th row and column, 15 gaps in each direction,
        /// so a 128 x 128 sheet with space 2 becomes 158 x 158. Pixel x = 8 moves to 10 and x = 127
        /// to 157; the gaps keep the new bitmap's transparent value.
        /// </summary>
        public Bitmap GetDividedBitmap(Bitmap bitmap_org, int space)
        {
            Bitmap bitmap_divided = new Bitmap(
                bitmap_org.Width + space * 15,
                bitmap_org.Height + space * 15);

            for (int x = 0; x < bitmap_org.Width; x++)
            {
                for (int y = 0; y < bitmap_org.Height; y++)
                {
                    bitmap_divided.SetPixel(x + x / 8 * space, y + y / 8 * space, bitmap_org.GetPixel(x, y));
                }
            }
            return bitmap_divided;
        }

        /// <summary>
        /// Every keystroke in a margin box redraws all four sheets, so a partly typed value is
        /// drawn too.
        /// </summary>
        private void TextSizeLeft_TextChanged(object sender, EventArgs e)
        {
            this.Redraw();
        }

        private void TextSizeRight_TextChanged(object sender, EventArgs e)
        {
            this.Redraw();
        }

        private void TextSizeUpper_TextChanged(object sender, EventArgs e)
        {
            this.Redraw();
        }

        private void TextSizeLower_TextChanged(object sender, EventArgs e)
        {
            this.Redraw();
        }

        private void CheckReverse_CheckedChanged(object sender, EventArgs e)
        {
            this.Redraw();
        }

        private void CheckDivide_CheckedChanged(object sender, EventArgs e)
        {
            this.Redraw();
        }

        private void BarMonoThresh_Scroll(object sender, ScrollEventArgs e)
        {
            this.Redraw();
        }

        /// <summary>
        /// Switching one radio button raises CheckedChanged on both, so RedrawFont runs twice per
        /// switch.
        /// </summary>
        private void Direction1_CheckedChanged(object sender, EventArgs e)
        {
            this.RedrawFont();
        }

        private void Direction2_CheckedChanged(object sender, EventArgs e)
        {
            this.RedrawFont();
        }

        /// <summary>
        /// Copy buttons 1 to 4 map to sets 0 to 3.
        /// </summary>
        private void CopyToClipBoard_Click_1(object sender, EventArgs e)
        {
            this.Copy(0);
        }

        private void CopyToClipBoard_Click_2(object sender, EventArgs e)
        {
            this.Copy(1);
        }

        private void CopyToClipBoard_Click_3(object sender, EventArgs e)
        {
            this.Copy(2);
        }

        private void CopyToClipBoard_Click_4(object sender, EventArgs e)
        {
            this.Copy(3);
        }

        /// <summary>
        /// Paste buttons map to sets in the same way.
        /// </summary>
        private void PasteFromClipboard_Click_1(object sender, EventArgs e)
        {
            this.Paste(0);
        }

        private void PasteFromClipboard_Click_2(object sender, EventArgs e)
        {
            this.Paste(1);
        }

        private void PasteFromClipboard_Click_3(object sender, EventArgs e)
        {
            this.Paste(2);
        }

        private void PasteFromClipboard_Click_4(object sender, EventArgs e)
        {
            this.Paste(3);
        }

        /// <summary>
        /// Copying an empty sheet does nothing. The displayed image is sent, so with split view on
        /// the copy includes the grid gaps.
        /// </summary>
        private void Copy(int set)
        {
            if (this.PictureBoxes[set] == null)
            {
                return;
            }
            if (this.PictureBoxes[set].Image == null)
            {
                return;
            }
            this.ParentForm1.CopyToClipboard(
                Uty.CompressDotNet(
                    (Bitmap)this.PictureBoxes[set].Image,
                    2)
             );
        }

        /// <summary>
        /// Tries a plain clipboard image first. When a metafile picture is offered instead, it
        /// tries the "PNG" stream and then the "GIF" stream, loading the first one found into this
        /// set under a label naming its source.
        /// </summary>
        private void Paste(int set)
        {
            if (Clipboard.ContainsImage())
            {
                // The clipboard image is cloned so this slot keeps its own bitmap. Mono's
                // Clipboard.GetImage gives null: nothing is pasted then.
                Image clipboard_image = Clipboard.GetImage();
                if (clipboard_image != null)
                {
                    this.SetOriginalBitmapFromCheckedImage(set, (Bitmap)clipboard_image.Clone(), "ClipBoard");
                }
            }
            else if (Clipboard.ContainsData(DataFormats.MetafilePict))
            {
                IDataObject iData = Clipboard.GetDataObject();
                if (iData != null)
                {
                    System.IO.MemoryStream ms = (System.IO.MemoryStream)iData.GetData("PNG");
                    if (ms != null)
                    {
                        this.SetOriginalBitmapFromCheckedImage(set, (Bitmap)Bitmap.FromStream(ms), "ClipBoard(PNG)");
                        return;
                    }
                    ms = (System.IO.MemoryStream)iData.GetData("GIF");
                    if (ms != null)
                    {
                        this.SetOriginalBitmapFromCheckedImage(set, (Bitmap)Bitmap.FromStream(ms), "ClipBoard(GIF)");
                    }
                }
            }
        }

        /// <summary>
        /// Undoes GetDividedBitmap with space 2. In each run of 10 source columns or rows, offsets
        /// 8 and 9 are gap and are dropped. 158 is 16 cells of 8 plus 15 gaps of 2, so 128 columns
        /// and rows remain; source column 10, for example, becomes column 8.
        /// </summary>
        private Bitmap RemoveLattice(Bitmap bitmap_org)
        {
            Bitmap bitmap = new Bitmap(128, 128);
    
            int x_org = 0;
            int x = 0;
            for (; x_org < 158; x_org++)
            {
                // 間隔が広いところだけを情報と判定する
                if (x_org % 10 > 7)
                {
                    continue;
                }
                // y restarts for each kept column, and x advances only for kept columns.
                int y_org = 0;
                int y = 0;
                for (; y_org < 158; y_org++)
                {
                    // 間隔が広いところだけを情報と判定する
                    if (y_org % 10 > 7)
                    {
                        continue;
                    }

                    bitmap.SetPixel(x, y, bitmap_org.GetPixel(x_org, y_org));

                    y++;
                }
                x++;
            }
            return bitmap;
        }

        private void ReadImageFile_Click(object sender, EventArgs e)
        {
            // Cancel leaves everything as it is.
            if (this.openImageFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            this.SetOriginalBitmapFromImage(this.openImageFileDialog.FileName);
        }

        private void ReadFontFile_Click(object sender, EventArgs e)
        {

            if (this.openFontFileDialog.ShowDialog() != DialogResult.OK)        
            {
                return;
            }

            this.SetOriginalBitmapFromFont(this.openFontFileDialog.FileName);
        }

        /// <summary>
        /// Only ROM and dot-text sources can be re-laid out, because their byte order is known; a
        /// picture keeps its layout. The markers are refreshed for the new direction either way.
        /// Re-reading a ROM also resets the margins and inversion.
        /// </summary>
        private void RedrawFont()
        {
            if (this.FontPathName == this.FileNameDot2Image)
            {
                this.Dot2Font();
            }
            else if(this.FontPathName != "")
            {
                this.SetOriginalBitmapFromFont(this.FontPathName);
            }
            this.UpdateMarker();
        }

        /// <summary>
        /// Saves the displayed sheets as one picture: sheet 1 alone for 128 or 256 characters,
        /// sheets 1 and 2 for 512, all four for 1024, joined by Uty.MergeImage. If a sheet that
        /// size needs is missing, a message is shown before the save dialog opens.
        /// </summary>
        private void WriteImage_Click(object sender, EventArgs e)
        {
            if (this.pictureBox1.Image == null)
            {
                MessageBox.Show("画像データがありません(Screen1)");
                return;
            }

            // The displayed images are used, so with split view on the saved picture includes the
            // grid gaps.
            Bitmap bitmap = Uty.CompressDotNet(
                        (Bitmap)this.pictureBox1.Image,
                        2);
            if (bitmap == null)
            {
                MessageBox.Show("フォントデータ作成エラー(Screen1)");
                return;
            }

            if (this.GetOutputSize() == 1024)
            {
                if (this.pictureBox2.Image == null ||
                    this.pictureBox3.Image == null ||
                    this.pictureBox4.Image == null)
                {
                    MessageBox.Show("画像データが足りません。出力データサイズの確認をお願いします。");
                    return;
                }

                Bitmap bitmap2 = Uty.CompressDotNet(
                        (Bitmap)this.pictureBox2.Image,
                        2);
                Bitmap bitmap3 = Uty.CompressDotNet(
                        (Bitmap)this.pictureBox3.Image,
                        2);
                Bitmap bitmap4 = Uty.CompressDotNet(
                        (Bitmap)this.pictureBox4.Image,
                        2);

                bitmap = Uty.MergeImage(bitmap, bitmap2);
                bitmap = Uty.MergeImage(bitmap, bitmap3);
                bitmap = Uty.MergeImage(bitmap, bitmap4);
            }
            else if (this.GetOutputSize() == 512)
            {
                if (this.pictureBox2.Image == null)
                {
                    MessageBox.Show("画像データが足りません。出力データサイズの確認をお願いします。");
                    return;
                }

                Bitmap bitmap2 = Uty.CompressDotNet(
                        (Bitmap)this.pictureBox2.Image,
                        2);

                bitmap = Uty.MergeImage(bitmap, bitmap2);
            }

            if (bitmap == null)
            {
                MessageBox.Show("画像データが足りません。出力データサイズの確認をお願いします。");
                return;
            }

            if (this.saveImageFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The image format comes from the chosen file name through Uty.GetImageFormat.
            bitmap.Save(this.saveImageFileDialog.FileName, Uty.GetImageFormat(this.saveImageFileDialog.FileName));
        }

        private void WriteFontRom_Click(object sender, EventArgs e)
        {
            // No file name is asked for when MakeFontData fails; it has already shown its message.
            byte[] font_rom = this.MakeFontData();
            if (font_rom == null)
            {
                return;
            }

            if (this.saveFontFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            System.IO.File.WriteAllBytes(this.saveFontFileDialog.FileName, font_rom);
        }

        /// <summary>
        /// Packs the sheets in order, 2048 bytes each, stopping at the first empty box. An empty or
        /// failing sheet 1 is an error; a later one just ends the data. The bytes must reach the
        /// chosen size, so 512 characters need 4096 bytes (two sheets), and extra bytes are cut
        /// off. With 128 characters only 1024 bytes remain: the left half of sheet 1 in vertical
        /// layout, the top half in horizontal.
        /// </summary>
        private byte[] MakeFontData()
        {
            byte[] font_rom = new byte[0];
            for (int set = 0; set < 4; set++)
            {
                if (this.PictureBoxes[set].Image == null)
                {
                    if (set == 0)
                    {
                        MessageBox.Show("画像データがありません(Screen1)");
                        return null;
                    }
                    break;
                }

                // Reads the stored ResizedBitmaps, not the boxes, so split view does not change
                // the bytes.
                Bitmap bitmap = Uty.CompressDotNet(this.ResizedBitmaps[set], 2);
                byte[] font = this.MakeFont(bitmap);
                if (font == null)
                {
                    if(set == 0)
                    {
                        MessageBox.Show("フォントデータ作成エラー(Screen1)");
                        return null;
                    }
                    break;
                }

                font_rom = font_rom.Concat(font).ToArray();
            }

            if(font_rom.Length < this.GetOutputSize() * 8)
            {
                MessageBox.Show("画像データが足りません。出力データサイズの確認をお願いします。");
                return null;
            }
            else
            {
                font_rom = font_rom.Take(this.GetOutputSize() * 8).ToArray();
            }

            return font_rom;
        }

        /// <summary>
        /// Maps OutputSize index 0 to 3 to 128, 256, 512 or 1024 characters. Any other index,
        /// including no selection, counts as 256.
        /// </summary>
        private int GetOutputSize()
        {
            int size = 256;
            if (this.OutputSize.SelectedIndex == 0)
            {
                size = 128;
            }
            if (this.OutputSize.SelectedIndex == 2)
            {
                size = 512;
            }
            if (this.OutputSize.SelectedIndex == 3)
            {
                size = 1024;
            }
            return size;
        }

        /// <summary>
        /// Never lowers the selection and never picks index 0. A size of 128 or less changes
        /// nothing, 129 to 256 picks 1, 257 to 512 picks 2, and anything larger picks 3.
        /// </summary>
        private void UpdateOutputSize(int size)
        {
            size = Math.Max(this.GetOutputSize(), size);
            if (size > 512)
            {
                this.OutputSize.SelectedIndex = 3;
            }
            else if (size > 256)
            {
                this.OutputSize.SelectedIndex = 2;
            }
            else if (size > 128)
            {
                this.OutputSize.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Inverse of MakeImage, with the same character order and direction rules: one byte per
        /// dot row, bit 0x80 leftmost, set when brightness is above 0.5. The output is always 2048
        /// bytes from pixels 0 to 127, so the bitmap must be at least 128 x 128. Unlike MakeImage,
        /// the flip applies whatever the source was.
        /// </summary>
        private byte[] MakeFont(Bitmap bitmap)
        {
            if (bitmap == null)
            {
                return null;
            }

            byte[] font_rom = new byte[2048];
            int pos = 0;
            for (int y16 = 0; y16 < 16; y16++)
            {
                // 16 char
                for (int x16 = 0; x16 < 16; x16++)
                {
                    for (int y8 = 0; y8 < 8; y8++)
                    {
                        int val = 0;
                        int bit = 0x80;

                        for (int x8 = 0; x8 < 8; x8++)
                        {
                            int x = y16 * 8 + x8;
                            if (this.CheckFlip.Checked)
                            {
                                x = y16 * 8 + (7 - x8);
                            }
                            int y = x16 * 8 + y8;

                            if (this.Direction2.Checked)
                            {
                                // Horizontal layout takes the column from x16 and the row from
                                // y16, with the same flip rule.
                                x = x16 * 8 + (this.CheckFlip.Checked ? 7 - x8 : x8);
                                y = y16 * 8 + y8;
                            }

                            if (bitmap.GetPixel(x, y).GetBrightness() > 0.5)
                            {
                                val |= bit;
                            }
                            bit /= 2;
                        }
                        font_rom[pos++] = (byte)val;
                    }
                }
            }
            return font_rom;
        }

        private void ConvertDot2Font_Click(object sender, EventArgs e)
        {
            this.Dot2Font();
        }
        
        /// <summary>
        /// Parses textBoxDot into bytes. A "#0x" header moves the write position to that character
        /// number times 8. Each text row with at least one dot character becomes one byte, filled
        /// from bit 0x80 down: 'o', 'O' or '0' set a bit, '.', 'x', 'X' or '¥' leave it clear, and
        /// other characters are skipped. So "oo..o..." gives 0xC8, and "o" alone gives 0x80.
        /// </summary>
        private void Dot2Font()
        {
            // Room for 1024 characters, the largest output size; a row past the end stops parsing.
            byte[] font_rom = new byte[8192];
            int pos = 0;
            
            string str = textBoxDot.Text;

            int bit = 0x80;
            int val = 0;
            int i = 0;
            while (i < str.Length)
            {
                // The header test runs before the dot tests, so the '0' in "#0x" never counts as a
                // dot. The hex number after it, read in base 16, sets pos, and any row already in
                // progress is dropped.
                if (Uty.CheckString(str, ref i, "#0x")) 
                {
                    pos = Uty.str2ul(str, i, ref i, 16) * 8;
                    Uty.SkipDelimiter(str, "\r\n", ref i);

                    bit = 0x80;
                    val = 0;
                    continue;
                }

                char c = str[i];

                // A row is stored only at its line break, so a final row with no break after it is
                // not stored. Rows without dot characters, such as blank lines, store nothing.
                if ("\r\n".Contains(c))
                {
                    if (bit != 0x80)
                    {
                        if(pos >= font_rom.Length)
                        {
                            break;
                        }
                        font_rom[pos ++] = (byte)val;
                        Uty.SkipDelimiter(str, "\r\n", ref i);

                        bit = 0x80;
                        val = 0;
                    }
                    else
                    {
                        i++;
                    }
                    continue;
                }

                // After 8 dots the bit value reaches 0, so further dots on the row change nothing.
                if (c == 'o' || c == 'O' || c == '0')
                {
                    val |= bit;
                    bit /= 2;
                }
                else if (c == '.' || c == 'x' || c == 'X' || c == '¥')
                {
                    bit /= 2;
                }
                i++;
            }

            // The output is cut at the final write position. A lone "#0x041" header followed by
            // eight rows gives 65 * 8 + 8 = 528 bytes, with characters 0 to 64 left as zero.
            font_rom = font_rom.Take(pos).ToArray();
            // The marker name tells RedrawFont to re-parse this text on a direction change, and it
            // keeps MakeImage from flipping.
            this.SetOriginalBitmapFromFont(font_rom, this.FileNameDot2Image);
        }

        private void ConvertFont2Dot_Click(object sender, EventArgs e)
        {
            this.Font2Dot();
        }

        /// <summary>
        /// Turns the current sheets into dot text through MakeFontData, so OutputSize decides how
        /// many characters appear. Each character gets a "#0x" header with a three-digit hex
        /// number, eight rows of 'o' and '.', and a blank line; byte 0x3C, for example, prints
        /// "..oooo..". Dot2Font reads this format back.
        /// </summary>
        private void Font2Dot()
        {
            if (this.pictureBox1.Image == null)
            {
                return;
            }

            StringBuilder builder = new StringBuilder();
            
            byte[] font_rom = this.MakeFontData();
            if (font_rom == null)
            {
                return;
            }

            for (int i = 0; i < font_rom.Length; i++)
            {
                if ((i % 8) == 0)
                {
                    builder.Append(string.Format("#0x{0:X3}\r\n", i / 8));
                }

                int bit = 0x80;
                for (int j = 0; j < 8; j++)
                {
                    char c = '.';
                    if ((bit & font_rom[i]) != 0)
                    {
                        c = 'o';
                    }
                    builder.Append(c);
                    bit /= 2;
                }
                builder.Append("\r\n");
                if ((i % 8) == 7)
                {
                    builder.Append("\r\n");
                }
            }

            this.textBoxDot.Text = builder.ToString();
        }

        /// <summary>
        /// Draws each character of textBox1, in textBox1's font, into a 16 x 16 cell of a 256 x 256
        /// picture, which Redraw later scales to 8 x 8 cells. Line breaks are skipped and do not
        /// start a new row of cells. Characters fill cells down the columns when vertical and
        /// across the rows when horizontal, and drawing stops after 256 characters.
        /// </summary>
        private void ConvertText2Image_Click(object sender, EventArgs e)
        {
            string text = this.textBox1.Text;
            Bitmap bitmap = new Bitmap(256, 256);
            Graphics graphics = Graphics.FromImage(bitmap);
            Font font = this.textBox1.Font;
            int x = 0;
            int y = 0;

            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                string char_text = c.ToString();
                if ("\r\n".Contains(c))
                {
                    continue;
                }

                // 文字サイズを計算する
                Bitmap char_bitmap = new Bitmap(
                    this.pictureBox_OneChar.Width,
                    this.pictureBox_OneChar.Height);
                Graphics measure_graphics = Graphics.FromImage(char_bitmap);

                measure_graphics.FillRectangle(
                    Brushes.Black,
                    new Rectangle(new Point(0, 0), char_bitmap.Size)
                    );
                // The character is measured, drawn in white at that size on a transparent bitmap,
                // shown in the one-character preview, and then squeezed into its 16 x 16 cell
                // whatever its measured size.
                Size text_size = TextRenderer.MeasureText(measure_graphics, char_text, font,
                                            new Size(1000, 1000),
                                            TextFormatFlags.Default);
                measure_graphics.Dispose();

                char_bitmap = new Bitmap(
                    text_size.Width,
                    text_size.Height);
                Graphics char_graphics = Graphics.FromImage(char_bitmap);
                char_graphics.DrawString(char_text, font, Brushes.White, 0, 0);
                char_graphics.Dispose();

                this.pictureBox_OneChar.Image = char_bitmap;
                graphics.DrawImage(char_bitmap, x * 16, y * 16, 16, 16);

                // In vertical mode y counts down a column and x moves to the next column after 16
                // cells; x reaching 16 ends the loop at cell 256.
                if (this.Direction1.Checked)
                {
                    y++;
                    if (y >= 16)
                    {
                        x++;
                        if (x >= 16)
                        {
                            break;
                        }
                        y = 0;
                    }
                }
                else
                {
                    x++;
                    if (x >= 16)
                    {
                        y++;
                        if (y >= 16)
                        {
                            break;
                        }
                        x = 0;
                    }
                }
            }
            graphics.Dispose();

            this.FileName = "From Text Window";
            this.FontPathName = "";
            // Only set 0 is replaced; the other sets keep their images.
            this.SetOriginalBitmapFromCheckedImage(0, bitmap, this.FileName);
        }

        private void ChangeFont1_Click(object sender, EventArgs e)
        {
            this.ChangeFont(this.textBox1);
        }

        private void ChangeFont2_Click(object sender, EventArgs e)
        {
            this.ChangeFont(this.textBoxDot);
        }

        /// <summary>
        /// The font dialog opens on the box's current font, and Cancel keeps that font. textBox1's
        /// font is the one ConvertText2Image renders with.
        /// </summary>
        private void ChangeFont(TextBox text_box)
        {
            this.fontDialog1.Font = text_box.Font;
            if (this.fontDialog1.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            text_box.Font = this.fontDialog1.Font;
        }

        private void Capture_Click(object sender, EventArgs e)
        {
            // Screen capture is carried out by the owner form.
            this.ParentForm1.CopyActiveWindow();
        }
               
        private void ReadDotText_Click(object sender, EventArgs e)
        {
            if(this.openTextFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            this.ReadDotFile(this.openTextFileDialog.FileName);
        }

        /// <summary>
        /// Loads the file into the dot text box, shows its name, and parses it straight into the
        /// sheets.
        /// </summary>
        private void ReadDotFile(string path_name)
        {
            string data = System.IO.File.ReadAllText(path_name);
            if (data == null)
            {
                return;
            }
            this.textBoxDot.Text = data;
            this.LabelDotFile.Text = Uty.RemovePath(path_name);
            this.Dot2Font();
        }

        private void writeDotText_Click(object sender, EventArgs e)
        {
            this.WriteDotFile();
        }

        private void WriteDotFile()
        {
            if (this.saveTextFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            this.WriteTextFile(this.saveTextFileDialog.FileName);
        }


        /// <summary>
        /// Writes the box text as it stands, which can differ from the sheets if it was edited
        /// after the last conversion.
        /// </summary>
        private void WriteTextFile(string path_name)
        {
            string data = this.textBoxDot.Text;
            System.IO.File.WriteAllText(path_name, data);
        }

        private void ReachCharactorText_Click(object sender, EventArgs e)
        {
            if (this.openTextFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            this.ReadTextFile(this.openTextFileDialog.FileName);
        }

        /// <summary>
        /// Only fills the text box; ConvertText2Image must be pressed to draw the text.
        /// </summary>
        private void ReadTextFile(string path_name)
        {
            string data = System.IO.File.ReadAllText(path_name);
            if (data == null)
            {
                return;
            }
            this.textBox1.Text = data;
        }

        /// <summary>
        /// Clear buttons exist for sets 1 to 3 only; sheet 1 has none.
        /// </summary>
        private void Clear2_Click(object sender, EventArgs e)
        {
            this.Clear(1);
        }

        private void Clear3_Click(object sender, EventArgs e)
        {
            this.Clear(2);
        }

        private void Clear4_Click(object sender, EventArgs e)
        {
            this.Clear(3);
        }

        /// <summary>
        /// Empties a sheet and lowers OutputSize so that it no longer needs that sheet: clearing
        /// set 1 caps the index at 1 (256 characters) and set 2 caps it at 2 (512). Clearing set 3
        /// leaves the index alone. ResizedBitmaps keeps the old sheet, but MakeFontData checks the
        /// box image first.
        /// </summary>
        private void Clear(int index)
        {
            this.OriginalBitmaps[index] = null;
            this.PictureBoxes[index].Image = null;

            if (index == 1)
            {
                this.OutputSize.SelectedIndex = Math.Min(1, this.OutputSize.SelectedIndex);
            }
            if (index == 2)
            {
                this.OutputSize.SelectedIndex = Math.Min(2, this.OutputSize.SelectedIndex);
            }
        }

        private void LanguageSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetLanguage();
        }

        private void OutputSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateMarker();
        }

        /// <summary>
        /// The markers are colored boxes slightly larger than the picture boxes and sit behind
        /// them, so each visible one frames an area that will be written: cyan for horizontal,
        /// yellow-green for vertical. Index 0 shows only half of sheet 1, the top half when
        /// horizontal and the left half when vertical, matching where MakeFont places characters 0
        /// to 127.
        /// </summary>
        private void UpdateMarker()
        {
            this.MarkerYoko1_1.Visible = false;
            this.MarkerYoko1_2.Visible = false;
            this.MarkerYoko2.Visible = false;
            this.MarkerYoko3.Visible = false;
            this.MarkerYoko4.Visible = false;
            this.MarkerTate1_1.Visible = false;
            this.MarkerTate1_2.Visible = false;
            this.MarkerTate2.Visible = false;
            this.MarkerTate3.Visible = false;
            this.MarkerTate4.Visible = false;

            if (this.Direction2.Checked)
            {
                this.MarkerYoko1_1.Visible = true;
                if (this.OutputSize.SelectedIndex >= 1)
                {
                    this.MarkerYoko1_2.Visible = true;
                }
                if (this.OutputSize.SelectedIndex >= 2)
                {
                    this.MarkerYoko2.Visible = true;
                }
                if (this.OutputSize.SelectedIndex >= 3)
                {
                    this.MarkerYoko3.Visible = true;
                    this.MarkerYoko4.Visible = true;
                }
            }
            else
            {
                this.MarkerTate1_1.Visible = true;
                if (this.OutputSize.SelectedIndex >= 1)
                {
                    this.MarkerTate1_2.Visible = true;
                }
                if (this.OutputSize.SelectedIndex >= 2)
                {
                    this.MarkerTate2.Visible = true;
                }
                if (this.OutputSize.SelectedIndex >= 3)
                {
                    this.MarkerTate3.Visible = true;
                    this.MarkerTate4.Visible = true;
                }
            }
        }

        /// <summary>
        /// Ctrl+A selects all of the dot text; marking the key handled and suppressed keeps it from
        /// reaching the box as input.
        /// </summary>
        private void textBoxDot_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
            {
                this.textBoxDot.SelectAll();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }
    }
}
