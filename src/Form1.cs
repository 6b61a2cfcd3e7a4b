/*
 * Hosts the tool windows, the media-writing calls the movie maker uses, and the semigraphics maker
 * on the top-left picture. Each tool window lives in one field, is created lazily and is recreated
 * after it is closed. The maker keeps a copied source bitmap plus a position and scale in 160x100
 * result dots. Mouse drag and wheel change these, and every change reruns RedrawGraEditor, which
 * converts the framed picture with EmiPlayer, decodes it back and shows it enlarged. With store
 * set, the same framed picture is also appended to the movie maker.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DumpListEditor {
    public partial class Form1 : Form {
        Form10 MovieMaker;
        Form12 FontRomMaker;
        Form13 OcrTester;
        Form14 SimpleServer;

        public Form1() {
            InitializeComponent();
        }

        // one instance each, made on first use or after it was closed.
        private T ShowTool<T>(T form, Func<T> make) where T : Form {
            // A closed form is disposed but its field still holds it, so IsDisposed decides
            // whether to rebuild. Callers must store the returned form back in their field.
            if (form == null || form.IsDisposed) {
                form = make();
            }
            form.Show();
            form.Activate();
            return form;
        }

        private void MovieMakerToolStripMenuItem_Click(object sender, EventArgs e) {
            MovieMaker = ShowTool(MovieMaker, () => new Form10(this));
        }

        private void FontRomMakerToolStripMenuItem_Click(object sender, EventArgs e) {
            FontRomMaker = ShowTool(FontRomMaker, () => new Form12(this));
        }

        private void OcrTesterToolStripMenuItem_Click(object sender, EventArgs e) {
            OcrTester = ShowTool(OcrTester, () => new Form13(this));
        }

        private void SimpleServerToolStripMenuItem_Click(object sender, EventArgs e) {
            SimpleServer = ShowTool(SimpleServer, () => new Form14(this));
        }

        public void CopyToClipboard(Image image) {
            Clipboard.SetImage(image);
        }

        // the active window's picture onto the clipboard.
        public void CopyActiveWindow() {
            // ActiveForm is null while the application is not active, so the main window is used
            // instead.
            Form form = Form.ActiveForm ?? this;
            var bitmap = new Bitmap(form.Width, form.Height);
            using (var g = Graphics.FromImage(bitmap)) {
                // This copies pixels from the screen, so anything lying over the window is
                // captured too.
                g.CopyFromScreen(form.Location, Point.Empty, form.Size);
            }
            CopyToClipboard(bitmap);
        }

        //-------------------------------------
        // media writers (the movie maker's write menus)
        //-------------------------------------
        public void SetFileMode() {
            textBox1.Text = "";
        }

        // the written file and the EMI player script.
        public void PasteEmiFiles(OleObject emi_command, string file_name) {
            // Each byte becomes the char with the same code, so bytes above 0x7f show as U+0080 to
            // U+00FF rather than being decoded.
            textBox1.Text = string.Format("{0} に書き込みました\r\n\r\n", file_name)
                + new string(emi_command.Data.Select(b => (char)b).ToArray());
        }

        private string AskFileName(string filter) {
            saveFileDialog1.Filter = filter;
            // Clearing the name stops the previous choice from being offered again.
            saveFileDialog1.FileName = "";
            if (saveFileDialog1.ShowDialog() != DialogResult.OK) {
                return null;
            }
            return saveFileDialog1.FileName;
        }

        private string WriteMediaFile(string path_name, FileMode mode, byte[] data) {
            // A writer that returned null (for example, files that do not fit on a d88) leaves no
            // file, and the method returns null.
            if (data == null) {
                return null;
            }
            using (var stream = new FileStream(path_name, mode)) {
                stream.Write(data, 0, data.Length);
            }
            return path_name;
        }

        // type 1: cmt, 2: t88
        public string WriteCmtFile(FileMode mode, MODEL model, int type, OleObject[] files, bool quiet) {
            string path_name = AskFileName(type == 2 ? "t88ファイル|*.t88" : "cmtファイル|*.cmt");
            if (path_name == null) {
                return null;
            }
            return WriteCmtFile(path_name, mode, type, files, quiet);
        }

        internal string WriteCmtFile(string path_name, FileMode mode, int type, OleObject[] files, bool quiet) {
            byte[] data = (type == 2) ? T88File.Write(files) : CmtFile.Write(files);
            path_name = WriteMediaFile(path_name, mode, data);
            if (!quiet) {
                MessageBox.Show(string.Format("{0} に {1} ファイルを書き込みました（{2}バイト）\r\n{3}",
                    Uty.RemovePath(path_name), files.Length, data.Length, string.Join(" ", files.Select(f => f.FileName))));
            }
            return path_name;
        }

        public string WriteD88File(FileMode mode, MODEL model, OleObject[] files) {
            string path_name = AskFileName("d88ファイル|*.d88");
            if (path_name == null) {
                return null;
            }
            // The name is asked before the capacity check, so a refused disk still costs the user
            // a dialog. D88File.Write shows its own message in that case.
            return WriteMediaFile(path_name, mode, D88File.Write(files));
        }

        public string WriteN80File(MODEL model, OleObject[] files) {
            string path_name = AskFileName("n80ファイル|*.n80");
            if (path_name == null) {
                return null;
            }
            return WriteMediaFile(path_name, FileMode.Create, N80MemoryFile.Write(files));
        }

        //-------------------------------------
        // セミグラ作成機 (the top-left picture)
        //-------------------------------------
        Bitmap GraSource;
        string GraName;
        PointF GraPosition;     // where the source's top-left lands in the 160x100 result
        float GraScale = 1;     // result dots per source pixel
        Point DragStart;
        /// <summary>
        /// With the designer's 320-pixel-wide picture, one result dot covers 2x2 screen pixels.
        /// </summary>
        float GraZoom { get { return pictureBox1.ClientSize.Width / 160f; } }  // the picture shows the result enlarged

        public void DisplayGraEditor(string name, Bitmap bitmap) {
            DisplayGraEditor(name, bitmap, false);
        }

        /// <summary>
        /// The bitmap becomes the maker's source (null: empty). A source of another size starts
        /// fitted to the width. store: the 160x100 result is also kept in the movie maker.
        /// </summary>
        public void DisplayGraEditor(string name, Bitmap bitmap, bool store) {
            // Position and scale reset only when the size changes, so successive frames of one
            // size keep the user's framing. A 640-wide source starts at scale 160 / 640 = 0.25.
            if (bitmap != null && (GraSource == null || GraSource.Size != bitmap.Size)) {
                GraPosition = PointF.Empty;
                GraScale = 160f / bitmap.Width;
            }
            GraName = name;
            // The copy decouples the maker from later changes or disposal of the caller's bitmap.
            GraSource = (bitmap == null) ? null : new Bitmap(bitmap);
            RedrawGraEditor();
            if (store && GraSource != null) {
                DisplayMovieMaker(ResizeBitmap(GraSource), name, "セミグラ作成機");
            }
        }

        // the 160x100 picture cut and scaled from the bitmap as the maker is set.
        public Bitmap ResizeBitmap(Bitmap bitmap) {
            var result = new Bitmap(160, 100);
            using (var g = Graphics.FromImage(result)) {
                // Areas the shifted or shrunken source does not cover stay black, and parts
                // outside 160x100 are clipped.
                g.Clear(Color.Black);
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.DrawImage(bitmap, GraPosition.X, GraPosition.Y, bitmap.Width * GraScale, bitmap.Height * GraScale);
            }
            return result;
        }

        // the result as the PC-8001 shows it, or why it can't be shown.
        private void RedrawGraEditor() {
            if (GraSource == null) {
                pictureBox1.Image = null;
                GraInfo.Text = "セミグラ作成機";
                return;
            }
            string info = "PC-8001で表示可能です";
            // info is passed by ref, so the shown text is whatever GetBinData leaves in it.
            byte[] data = EmiPlayer.GetBinData(ResizeBitmap(GraSource), false, ref info, null, true);
            GraInfo.Text = string.Format("セミグラ作成機 : {0}\r\n{1}", GraName, info);
            if (data == null) {
                pictureBox1.Image = null;
                return;
            }
            // The bytes are decoded back, so the picture shows what the data produces rather than
            // the source.
            Bitmap bitmap = EmiPlayer.GetBitMap(new OleObject("IMG.BIN", "", "", data));
            var enlarged = new Bitmap(pictureBox1.ClientSize.Width, pictureBox1.ClientSize.Height);
            using (var g = Graphics.FromImage(enlarged)) {
                // Nearest-neighbour drawing with half-pixel offset turns each dot into a sharp
                // block without shifting the image by half a block.
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
                g.DrawImage(bitmap, 0, 0, enlarged.Width, enlarged.Height);
            }
            pictureBox1.Image = enlarged;
        }

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e) {
            DragStart = e.Location;
        }

        // a drag moves the source.
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e) {
            if (e.Button != MouseButtons.Left || GraSource == null) {
                return;
            }
            // Screen pixels are divided by the zoom to get result dots: a 10-pixel drag at zoom 2
            // moves the source 5 dots. Resetting DragStart keeps each delta relative to the
            // previous move.
            GraPosition.X += (float)(e.X - DragStart.X) / GraZoom;
            GraPosition.Y += (float)(e.Y - DragStart.Y) / GraZoom;
            DragStart = e.Location;
            RedrawGraEditor();
        }

        // the wheel goes to the focused control: the window takes the focus over the picture.
        private void pictureBox1_MouseEnter(object sender, EventArgs e) {
            // The form's own MouseWheel is wired to pictureBox1_MouseWheel, so taking focus away
            // from textBox1 lets the wheel reach it.
            ActiveControl = null;
        }

        // the wheel scales the source around the mouse.
        private void pictureBox1_MouseWheel(object sender, MouseEventArgs e) {
            // The cursor position is used because the event may come from the form, whose
            // e.Location is in form coordinates.
            Point mouse = pictureBox1.PointToClient(Cursor.Position);
            if (GraSource == null || !pictureBox1.ClientRectangle.Contains(mouse)) {
                return;
            }
            // Only the sign of Delta counts, so each event scales by 1.1 or its inverse.
            float rate = (e.Delta > 0) ? 1.1f : 1 / 1.1f;
            float x = (float)mouse.X / GraZoom, y = (float)mouse.Y / GraZoom;
            // This keeps the result point under the mouse fixed. With the mouse at x = 80,
            // position 0 and rate 1.1, the new position is 80 - 88 = -8, and the source point that
            // was at 80 lands at -8 + 80 x 1.1 = 80.
            GraPosition = new PointF(x - (x - GraPosition.X) * rate, y - (y - GraPosition.Y) * rate);
            GraScale *= rate;
            RedrawGraEditor();
        }

        //-------------------------------------
        // 動画作成機 / 連続画面キャプチャ機
        //-------------------------------------
        /// <summary>
        /// Appends the bitmap to the movie maker (user_text in its path column); all null appends
        /// a boundary.
        /// </summary>
        public void DisplayMovieMaker(Bitmap bitmap, string name, string user_text) {
            // Unlike ShowTool, this does not activate the window, so focus stays where it was.
            if (MovieMaker == null || MovieMaker.IsDisposed) {
                MovieMaker = new Form10(this);
            }
            MovieMaker.Show();
            if (bitmap == null) {
                MovieMaker.AppendBoundary();
            } else {
                MovieMaker.Append(bitmap, name, user_text);
            }
        }

        public void SendCaptureRecording() {
            Text = "DumpListEditor （画面キャプチャ中）";
        }

        public void SendCaptureStopping() {
            Text = "DumpListEditor （画面キャプチャ停止）";
        }
    }
}
