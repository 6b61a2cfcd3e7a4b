/*
 * Checks the tool windows through the main form: the font ROM maker, the OCR tester, the file
 * server and the serial console. Each test builds real forms and reaches their designer fields and
 * handlers through Ui, so it runs the same code a click would. The server tests send their
 * requests from a second thread while the handler on the test thread blocks. They stop the server
 * from that thread, or from a timer, so the handler can return. Files are written only to fresh
 * temporary folders.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DumpListEditor.Tests {
    public class ToolTests {
        [Fact]
        public void MenuOpensEachToolOnceAndAgainAfterClose() {
            // The menu keeps the tool form in the main form's FontRomMaker field, so the field is
            // read to see which instance is current.
            using (var main = new Form1()) {
                var item = Ui.Get<ToolStripMenuItem>(main, "fontRomMakerToolStripMenuItem");
                item.PerformClick();
                var first = Ui.Get<Form12>(main, "FontRomMaker");
                // A second click while the tool is open must bring back the same window, not build
                // a new one.
                item.PerformClick();
                Assert.Same(first, Ui.Get<Form12>(main, "FontRomMaker"));
                first.Close();
                // After Close the old instance is no longer reused, and the click must create and
                // show a fresh one.
                item.PerformClick();
                var second = Ui.Get<Form12>(main, "FontRomMaker");
                Assert.NotSame(first, second);
                Assert.True(second.Visible);
                second.Close();
            }
        }

        [Fact]
        public void FontRomMakerPatternTextToRomAndBack() {
            using (var form = new Form12(new Form1())) {
                var text = Ui.Get<TextBox>(form, "textBoxDot");
                // Each row is one byte with the leftmost dot as the top bit and 'o' as a set bit.
                // For example "..ooo..." is 00111000 = 0x38 and "ooooooo." is 0xfe.
                string glyph = "..ooo...\r\n.o...o..\r\no.....o.\r\no.....o.\r\nooooooo.\r\no.....o.\r\no.....o.\r\n........\r\n";
                // The "#0x041" header gives the character code, so the eight rows land at offset
                // 0x41 * 8 = 520 of the ROM.
                text.Text = "#0x041\r\n" + glyph;
                Ui.Click(form, "ConvertDot2Font_Click");
                var rom = (byte[])Ui.Call(form, "MakeFontData");
                // A single sheet holds 256 characters of 8 bytes each, which is 2048 bytes.
                Assert.Equal(2048, rom.Length);
                Assert.Equal(new byte[] { 0x38, 0x44, 0x82, 0x82, 0xfe, 0x82, 0x82, 0x00 }, rom.Skip(0x41 * 8).Take(8));
                // Seven of the eight rows have a dot and the last row is blank, so only 7 bytes in
                // the whole ROM are non-zero.
                Assert.Equal(2048 - 7, rom.Count(b => b == 0));

                Ui.Click(form, "ConvertFont2Dot_Click");
                // Converting back must give the same header and rows, so text to ROM and ROM to
                // text are inverses for this glyph.
                Assert.Contains("#0x041\r\n" + glyph, text.Text);
            }
        }

        [Fact]
        public void FontRomMakerRomToSheetsAndImagesBack() {
            var folder = Ui.TempFolder();
            // A fixed seed gives the same random ROM on every run, so a failure can be repeated.
            var random = new Random(1);
            foreach (int sheets in new[] { 4, 2 }) {
                var rom = new byte[2048 * sheets];
                random.NextBytes(rom);
                var rom_path = Path.Combine(folder, sheets + ".rom");
                File.WriteAllBytes(rom_path, rom);
                string image_path = Path.Combine(folder, sheets + ".png");
                using (var form = new Form12(new Form1())) {
                    form.DragDropSub(rom_path);
                    // Dropping a ROM picks the output size from its length: 8192 bytes select
                    // entry 3 and 4096 bytes select entry 2.
                    Assert.Equal(sheets == 4 ? 3 : 2, Ui.Get<ComboBox>(form, "OutputSize").SelectedIndex);
                    Assert.Equal(rom, (byte[])Ui.Call(form, "MakeFontData"));
                    // the image as 画像ファイル書込み merges it
                    Bitmap merged = null;
                    for (int set = 0; set < sheets; set++) {
                        // Halving the width of each picture turns a sheet into 128 by 128 dots, a
                        // 16 by 16 grid of 8 by 8 characters.
                        var sheet = Uty.CompressDotNet((Bitmap)Ui.Get<PictureBox>(form, "pictureBox" + (set + 1)).Image, 2);
                        merged = merged == null ? sheet : Uty.MergeImage(merged, sheet);
                    }
                    // Sheets are joined left to right, so the width grows by 128 per sheet while
                    // the height stays 128.
                    Assert.Equal(new Size(128 * sheets, 128), merged.Size);
                    merged.Save(image_path);
                }
                using (var form = new Form12(new Form1())) {
                    // Reading the saved image back must pick the same size and give byte for byte
                    // the ROM that was dropped.
                    form.DragDropSub(image_path);
                    Assert.Equal(sheets == 4 ? 3 : 2, Ui.Get<ComboBox>(form, "OutputSize").SelectedIndex);
                    Assert.Equal(rom, (byte[])Ui.Call(form, "MakeFontData"));
                }
            }
            // a cleared screen stays cleared when a margin changes; margins past the image keep
            // the pictures; a paste of a picture that Mono does not hand back leaves the program up.
            using (var form = new Form12(new Form1())) {
                form.DragDropSub(Path.Combine(folder, "2.png"));
                var left = Ui.Get<TextBox>(form, "TextSizeLeft");
                Ui.Click(form, "Clear2_Click");
                left.Text = "1";
                Assert.Null(Ui.Get<PictureBox>(form, "pictureBox2").Image);
                left.Text = "130";
                Assert.NotNull(Ui.Get<PictureBox>(form, "pictureBox1").Image);
                Ui.Click(form, "CopyToClipBoard_Click_1");
                Ui.Click(form, "PasteFromClipboard_Click_2");
            }
        }

        [Fact]
        public void FontRomMakerFlippedRowFirstRomReadAndWrittenBack() {
            var rom = new byte[2048];
            new Random(2).NextBytes(rom);
            var rom_path = Path.Combine(Ui.TempFolder(), "flip.rom");
            File.WriteAllBytes(rom_path, rom);
            using (var form = new Form12(new Form1())) {
                // Both options are set before the drop, because they decide how the dropped bytes
                // are read. MakeFontData then writes with the same options, so a random ROM must
                // come back unchanged.
                Ui.Get<CheckBox>(form, "CheckFlip").Checked = true;
                Ui.Get<RadioButton>(form, "Direction2").Checked = true;
                form.DragDropSub(rom_path);
                Assert.Equal(rom, (byte[])Ui.Call(form, "MakeFontData"));
            }
        }

        [Fact]
        public void OcrTesterReadsAWordAndTellsAMissingProgram() {
            var path = Path.Combine(Ui.TempFolder(), "word.png");
            // Large bold black letters on plain white keep the recognised text exact, so the test
            // can compare it with "HELLO".
            using (var bitmap = new Bitmap(480, 120))
            using (var g = Graphics.FromImage(bitmap))
            using (var font = new Font(FontFamily.GenericSansSerif, 48, FontStyle.Bold)) {
                g.Clear(Color.White);
                g.DrawString("HELLO", font, Brushes.Black, 20, 20);
                bitmap.Save(path);
            }
            using (var form = new Form13(new Form1())) {
                var program = Ui.Get<TextBox>(form, "OCRProgram");
                // The program name is looked up on the search path, so this test needs tesseract
                // installed.
                program.Text = "tesseract";
                Ui.Call(form, "DragDropSub", path);
                Assert.Equal("HELLO", Ui.Get<TextBox>(form, "OcrResultArea").Text.Trim());

                // Setting the text is enough to make the form try the program, and the message box
                // it shows is caught and closed by Ui.Messages.
                var shown = Ui.Messages(() => program.Text = "/nonexistent/tesseract");
                Assert.Contains(shown, m => m.StartsWith("\"/nonexistent/tesseract\"が実行できませんでした。"));
            }
        }

        static int FreePort() {
            // Port 0 lets the system choose an unused port, which is read back and then released
            // for the server to bind.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            return port;
        }

        // the server form as the menu opens it, on a port of its own; address: the one it shows.
        static Form14 OpenServer(Form1 main, string pub, int port, out string address) {
            Ui.Get<ToolStripMenuItem>(main, "simpleServerToolStripMenuItem").PerformClick();
            var form = Ui.Get<Form14>(main, "SimpleServer");
            Ui.Get<TextBox>(form, "PubFolder").Text = pub + "/";
            Ui.Get<TextBox>(form, "PortNumber").Text = port.ToString();
            // The sample command's second word is the address the server listens on, and the
            // requests below are sent to it.
            address = Ui.Get<TextBox>(form, "CommandSample1").Text.Split(' ')[1];
            return form;
        }

        static string Request(string address, int port, string method, string path, string body = "") {
            using (var client = new TcpClient(address, port))
            using (var stream = client.GetStream()) {
                // HTTP/1.0 makes the server close the connection after one answer, which is what
                // lets ReadToEnd below return. Content-Length counts ASCII bytes, so it matches
                // the body as written.
                var request = $"{method} {path} HTTP/1.0\r\nHost: {address}\r\nContent-Length: {Encoding.ASCII.GetByteCount(body)}\r\n\r\n{body}";
                var bytes = Encoding.ASCII.GetBytes(request);
                stream.Write(bytes, 0, bytes.Length);
                return new StreamReader(stream, Encoding.UTF8).ReadToEnd();
            }
        }

        [Fact]
        public void ServerSendsFilesAndListsAndTakesUploads() {
            var pub = Ui.TempFolder();
            File.WriteAllText(Path.Combine(pub, "test.txt"), "HELLO MSX0");
            Directory.CreateDirectory(Path.Combine(pub, "upload"));
            // The file sits beside the public folder, so it can only be reached by a path that
            // climbs out of it.
            File.WriteAllText(Path.Combine(Path.GetDirectoryName(pub), "secret.txt"), "SECRET");
            int port = FreePort();
            var answers = new Dictionary<string, string>();
            using (var main = new Form1()) {
                var form = OpenServer(main, pub, port, out string address);
                var client = new Thread(() => {
                    try {
                        // The pause gives StartServer_Click time to start listening before the
                        // first connection.
                        Thread.Sleep(500);
                        answers["file"] = Request(address, port, "GET", "/test.txt");
                        answers["list"] = Request(address, port, "GET", "/");
                        answers["missing"] = Request(address, port, "GET", "/none.txt");
                        // A path that climbs above the public folder must get 400 and not the
                        // file's contents.
                        answers["parent"] = Request(address, port, "GET", "/upload/../../secret.txt");
                        // The hex text 00FF7a41 becomes the four bytes 00 ff 7a 41, with upper and
                        // lower case both accepted and the trailing CRLF ignored.
                        answers["upload"] = Request(address, port, "POST", "/upload", "filename=TEST.BIN&filedata=00FF7a41\r\n");
                        // "0G" is not hex, so the upload is refused with 406, shows one message
                        // box and writes no file.
                        answers["bad"] = Request(address, port, "POST", "/upload", "filename=BAD.BIN&filedata=0G");
                    } finally {
                        // StopServer runs even if a request throws, so the blocked
                        // StartServer_Click returns and client.Join can finish.
                        form.StopServer();
                    }
                });
                // The answers dictionary is filled on the client thread and read only after Join,
                // so the test thread never reads it while it is being written.
                List<string> shown = Ui.Messages(() => {
                    client.Start();
                    // The click blocks on the test thread until the server is stopped, while the
                    // client thread does the requesting.
                    Ui.Click(form, "StartServer_Click");
                    client.Join();
                });
                Assert.Equal(new[] { "データフォーマットエラー" }, shown);
                form.Close();
            }
            Assert.StartsWith("HTTP/1.1 200", answers["file"]);
            Assert.EndsWith("\r\n\r\nHELLO MSX0", answers["file"]);
            Assert.Contains("<a href=\"test.txt\">test.txt</a>", answers["list"]);
            Assert.Contains("<a href=\"upload/\">upload/</a>", answers["list"]);
            Assert.StartsWith("HTTP/1.1 404", answers["missing"]);
            Assert.StartsWith("HTTP/1.1 400", answers["parent"]);
            Assert.StartsWith("HTTP/1.1 200", answers["upload"]);
            Assert.Equal(new byte[] { 0x00, 0xff, 0x7a, 0x41 }, File.ReadAllBytes(Path.Combine(pub, "upload", "TEST.BIN")));
            Assert.StartsWith("HTTP/1.1 406", answers["bad"]);
            Assert.False(File.Exists(Path.Combine(pub, "upload", "BAD.BIN")));
        }

        [Fact]
        public void ClosingTheServerFreesItsPort() {
            int port = FreePort();
            string address;
            using (var main = new Form1()) {
                var form = OpenServer(main, Ui.TempFolder(), port, out address);
                int ticks = 0;
                // A Windows Forms timer ticks only while a message loop runs, so its ticks show
                // that StartServer_Click keeps pumping messages while it serves.
                var timer = new System.Windows.Forms.Timer { Interval = 500 };
                timer.Tick += (s, e) => {
                    // The first tick closes the form, and if that stops the server the click
                    // returns before a second tick.
                    if (++ticks == 1) {
                        form.Close();
                    } else {
                        form.StopServer();  // only when closing did not stop it
                    }
                };
                timer.Start();
                Ui.Click(form, "StartServer_Click");
                timer.Stop();
                // Exactly one tick means closing the form alone ended the server.
                Assert.Equal(1, ticks);
            }
            // Binding the same address and port again throws if the server still holds it, so a
            // clean Start and Stop proves the port was freed.
            var listener = new TcpListener(IPAddress.Parse(address), port);
            listener.Start();
            listener.Stop();
        }

        // run by tests/run.sh with the MSX0 stand-in of stubs/ on the port MSX0_TEST_PORT.
        [Fact]
        public void SerialConsoleShowsTheMsx0Answer() {
            string port = Environment.GetEnvironmentVariable("MSX0_TEST_PORT");
            using (var main = new Form1()) {
                Ui.Get<ToolStripMenuItem>(main, "simpleServerToolStripMenuItem").PerformClick();
                var form = Ui.Get<Form14>(main, "SimpleServer");
                var ports = Ui.Get<ComboBox>(form, "SerialPortComboBox");
                // The port named by the environment variable must be one the form lists, or it
                // cannot be selected.
                Assert.Contains(port, ports.Items.Cast<string>());
                ports.SelectedIndex = ports.Items.IndexOf(port);
                Ui.Click(form, "StartSerialButton_Click");
                var send = Ui.Get<TextBox>(form, "SerialSendArea");
                send.Text = "PRINT 1+2";
                // The handler is called directly with Enter, as a key press in the box would call
                // it. It sends the line and empties the box.
                Ui.Call(form, "SerialSendArea_KeyDown", send, new KeyEventArgs(Keys.Enter));
                Assert.Equal("", send.Text);
                var log = Ui.Get<TextBox>(form, "SerialLogArea");
                // Waits at most 100 × 50 ms = 5 seconds for "Ok". DoEvents lets the form move
                // received data into the log meanwhile.
                for (int i = 0; i < 100 && !log.Text.EndsWith("Ok\r\n"); i++) {
                    Thread.Sleep(50);
                    Application.DoEvents();
                }
                Assert.EndsWith("Start...\r\nPRINT 1+2\r\nOk\r\n", log.Text);
                form.Close();
            }
        }
    }
}
