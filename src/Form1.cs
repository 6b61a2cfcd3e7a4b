using System;
using System.Drawing;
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
    }
}
