using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DumpListEditor {
    public partial class Form1 : Form {
        Form12 FontRomMaker;
        Form13 OcrTester;
        Form14 SimpleServer;

        public Form1() {
            InitializeComponent();
        }

        // one instance each, made on first use or after it was closed.
        private T ShowTool<T>(T form, Func<T> make) where T : Form {
            if (form == null || form.IsDisposed) {
                form = make();
            }
            form.Show();
            form.Activate();
            return form;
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
            Form form = Form.ActiveForm ?? this;
            var bitmap = new Bitmap(form.Width, form.Height);
            using (var g = Graphics.FromImage(bitmap)) {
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
            textBox1.Text = string.Format("{0} に書き込みました\r\n\r\n", file_name)
                + new string(emi_command.Data.Select(b => (char)b).ToArray());
        }

        private string AskFileName(string filter) {
            saveFileDialog1.Filter = filter;
            saveFileDialog1.FileName = "";
            if (saveFileDialog1.ShowDialog() != DialogResult.OK) {
                return null;
            }
            return saveFileDialog1.FileName;
        }

        private string WriteMediaFile(string path_name, FileMode mode, byte[] data) {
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
            return WriteMediaFile(path_name, mode, D88File.Write(files));
        }

        public string WriteN80File(MODEL model, OleObject[] files) {
            string path_name = AskFileName("n80ファイル|*.n80");
            if (path_name == null) {
                return null;
            }
            return WriteMediaFile(path_name, FileMode.Create, N80MemoryFile.Write(files));
        }
    }
}
