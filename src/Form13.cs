/*
 * Runs an external OCR program on one image and shows what it returns. The image can come from the
 * clipboard, an open-file dialog or a file dropped on the form, and is kept in TargetImage.
 * Loading an image calls Ocr. So does every change to the program path, language, segmentation
 * mode, character lists or extra options. OcrCore refreshes the scaled preview, saves the image as
 * a PNG in a temp folder, builds a command line, runs it through T88Tool.Run and loads the text
 * file written beside the result path. Errors are shown in a message box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;

namespace DumpListEditor
{
    public partial class Form13 : Form
	{
        /// <summary>
        /// Unscaled image last loaded. It is null until a load succeeds, and OcrCore does nothing
        /// while it is null.
        /// </summary>
        private Image      TargetImage;

        /// <summary>
        /// When set, the full command line is written to the console area above the program output.
        /// </summary>
        public bool DebugMode;

        public Form13(Form1 form)
        {
            InitializeComponent();
            // Setting these indices raises the change handlers, which call Ocr; with no image
            // loaded yet, OcrCore returns at once. Index 3 is the mode the list marks as default.
            Language.SelectedIndex      = 0;
            SegmentationMode.SelectedIndex = 3;
        }

        private void OCRClipBoard_Click(object sender, EventArgs e)
        {
            ReadClipBoard();
        }
        private void ReadFile_Click(object sender, EventArgs e)
        {
            ReadImageFile();
        }
        private void OCR_Click(object sender, EventArgs e)
        {
            Ocr();
        }

        private void SaveImage_Click(object sender, EventArgs e)
        {
            SaveImageFile();
        }

        private void OCRProgram_TextChanged(object sender, EventArgs e)
        {
            Ocr();
        }

        private void Language_SelectedIndexChanged(object sender, EventArgs e)
        {
            Ocr();
        }

        private void SegmentationMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            Ocr();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            Ocr();
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            Ocr();
        }

        private void AddOption_CheckedChanged(object sender, EventArgs e)
        {
            Ocr();
        }

        private void OptionText_TextChanged(object sender, EventArgs e)
        {
            Ocr();
        }
        void ReadClipBoard()
        {
            if ( ! Clipboard.ContainsImage() )
            {
                MessageBox.Show("クリップボードが空です。\n画像をコピーしてから実行して下さい。");
            }
            else
            {
                TargetImage = Clipboard.GetImage();
                Ocr();
            }
        }
        /// <summary>
        /// Wraps OcrCore so that any exception, such as a failed save or a missing result file,
        /// becomes a message box and never leaves an event handler.
        /// </summary>
        void Ocr()
        {
            try
            {
                OcrCore();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        void OcrCore()
        {
            if ( TargetImage == null )
            {
                return;
            }
            // The preview is a resized copy; the unscaled image is what gets saved and sent to
            // OCR. The previous copy is released.
            Image preview = pictureBox1.Image;
            pictureBox1.Image = Uty.ResizeImageHighInterpolation((Bitmap)TargetImage, pictureBox1.Size);
            if ( preview != null )
            {
                preview.Dispose();
            }
            // All runs share one folder under the user's temp path, created on first use. The
            // image and result files are overwritten on each run.
            string tmp_dir    = Path.Combine(Path.GetTempPath(), "dle") + Path.DirectorySeparatorChar;
            if ( ! Directory.Exists(tmp_dir) )
            {
                Directory.CreateDirectory(tmp_dir);
            }
            string tmp_img    = tmp_dir + "ocr_image.png";
            string tmp_res    = tmp_dir + "ocr_result";

            TargetImage.Save(tmp_img);

            string prog   = string.Format(@"""{0}""", OCRProgram.Text.Replace(@"\", @"\\"));
            string option = string.Format(@"""{0}"" ""{1}""", tmp_img, tmp_res);

            // Index 0 adds no -l switch; indices 1 and 2 select the horizontal and vertical
            // Japanese models.
            switch ( Language.SelectedIndex )
            {
            case 1:
                option += " -l jpn";
                break;
            case 2:
                option += " -l jpn_vert";
                break;
            }
            // The combo index is passed as the mode number, which holds because the items are
            // listed from 0 to 13 in order.
            option += string.Format(" --psm {0}", SegmentationMode.SelectedIndex);

            // Whitelist and blacklist text are inserted inside quotes, escaped as a quoted argument.
            if (WhiteChars.Text != "")
            {
                option += string.Format(@" -c tessedit_char_whitelist=""{0}""", EscapeQuoted(WhiteChars.Text));
            }
            if (BlackChars.Text != "")
            {
                option += string.Format(@" -c tessedit_char_blacklist=""{0}""", EscapeQuoted(BlackChars.Text));
            }
            // Extra options are appended raw and unquoted, and only when the box is ticked and the
            // text is not empty.
            if ( AddOption.Checked && OptionText.Text != "" )
            {
                option += " " + OptionText.Text;
            }
            string conout = "";
            string err    = prog + "が実行できませんでした。\n"
                          + "Windows用のTesseractをインストールしてから使用して下さい。";
            OcrConoutArea.Text = "";
            if ( DebugMode )
            {
                OcrConoutArea.Text = prog + " " + option + "\r\n--------------------\r\n";
            }
            // Only a zero return counts as success. conout is filled by reference and appended
            // below in either case.
            bool succeeded = T88Tool.Run(prog, option, ref conout, err) == 0;

            OcrConoutArea.Text += conout;
            if ( succeeded )
            {
                // Tesseract writes its text to the output base name plus .txt. Line feeds become
                // CR LF so the multiline TextBox breaks lines.
                OcrResultArea.Text = File.ReadAllText(tmp_res + ".txt").Replace("\n", "\r\n");
            }
        }

        /// <summary>
        /// Escapes text for use inside a quoted argument: a quote becomes \" and the backslashes
        /// before a quote or at the end are doubled, so a\" gives a\\\" and a\ gives a\\.
        /// </summary>
        static string EscapeQuoted(string text)
        {
            return Regex.Replace(Regex.Replace(text, @"(\\*)""", @"$1$1\"""), @"(\\+)$", "$1$1");
        }

        void ReadImageFile()
        {
            if ( openImageFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK )
            {
                return;
            }
            DragDropSub(openImageFileDialog.FileName);
        }

        void DragDropSub(string file_name)
        {
            // Cleared first so that, if reading fails, later setting changes find no image and
            // return early instead of rerunning the previous image.
            TargetImage = null;

            try
            {
                TargetImage = Uty.ReadImageUnlock(file_name);
                Ocr();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        void SaveImageFile()
        {
            if (saveImageFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            try
            {
                // With no image loaded, TargetImage is null, this call throws, and the message box
                // shows the error.
                TargetImage.Save(saveImageFileDialog.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void Form13_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                string[] file_names = (string[])e.Data.GetData(DataFormats.FileDrop, false);

                // Only the first of several dropped files is used.
                DragDropSub(file_names[0]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void Form13_DragEnter(object sender, DragEventArgs e)
        {
            if ( e.Data.GetDataPresent(DataFormats.FileDrop) )
            {
                e.Effect = DragDropEffects.All;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
	}
}
