using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace DumpListEditor.Tests {
    public class MovieMakerTests {
        static readonly Color[] Colors = { Color.Black, Color.Blue, Color.Red, Color.Magenta, Color.Lime, Color.Cyan, Color.Yellow, Color.White };

        // colour blocks on whole 2x4 cells, so the PC-8001 shows them as they are.
        static Bitmap Blocks(int height, int seed) {
            var bitmap = new Bitmap(160, height);
            for (int y = 0; y < height; y++) {
                for (int x = 0; x < 160; x++) {
                    bitmap.SetPixel(x, y, Colors[(x / 20 + y / 4 + seed) % 8]);
                }
            }
            return bitmap;
        }

        // the same picture as the PC-8001 colours go (the image lists keep 16-bit colours).
        static bool SameColors(Bitmap a, Bitmap b) {
            for (int y = 0; y < a.Height; y++) {
                for (int x = 0; x < a.Width; x++) {
                    if (EmiPlayer.GetColorNumber(a.GetPixel(x, y)) != EmiPlayer.GetColorNumber(b.GetPixel(x, y))) {
                        return false;
                    }
                }
            }
            return a.Size == b.Size;
        }

        static Form10 OpenMovieMaker(Form1 main) {
            Ui.Get<ToolStripMenuItem>(main, "movieMakerToolStripMenuItem").PerformClick();
            return Ui.Get<Form10>(main, "MovieMaker");
        }

        static ListView List(Form10 form) {
            return Ui.Get<ListView>(form, "listView1");
        }

        static Bitmap Image(Form10 form, int item) {
            var list = List(form);
            return (Bitmap)list.LargeImageList.Images[list.Items[item].ImageIndex];
        }

        static string Save(Bitmap bitmap, string name) {
            var path = Path.Combine(Ui.TempFolder(), name);
            bitmap.Save(path);
            return path;
        }

        [Fact]
        public void ImagesAreCutIntoFramesAfterABoundary() {
            using (var main = new Form1()) {
                var form = OpenMovieMaker(main);
                var source = Blocks(250, 0);
                form.DragDropSub(new[] { Save(source, "tall.png") });
                var list = List(form);
                Assert.Equal(new[] { "---区切り線---", "tall.png_0", "tall.png_1", "tall.png_2" },
                    list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                Assert.Equal("PC-8001で表示可能です", list.Items[1].SubItems[4].Text);
                Assert.Equal("3000", list.Items[1].SubItems[6].Text);
                Assert.True(SameColors(Blocks(100, 25), Image(form, 2)));  // rows 100-199
                Assert.Equal(Color.Black.ToArgb(), Image(form, 3).GetPixel(30, 60).ToArgb());
            }
        }

        [Fact]
        public void PictureToVramAndBackInEightColours() {
            var source = new Bitmap(160, 100);
            using (var g = Graphics.FromImage(source)) {
                g.Clear(Color.Black);
                g.FillRectangle(new SolidBrush(Color.FromArgb(200, 40, 30)), 0, 0, 40, 20);   // dim red
                g.FillRectangle(new SolidBrush(Color.FromArgb(20, 220, 240)), 40, 40, 40, 20); // cyan
            }
            source.SetPixel(101, 7, Color.White);  // one dot: bottom-right of its cell
            foreach (bool lze in new[] { false, true }) {
                string error = "PC-8001で表示可能です";
                byte[] data = EmiPlayer.GetBinData(source, lze, ref error, null, false);
                Assert.Equal("PC-8001で表示可能です", error);
                var raw = lze ? Lze.Expand(data) : data;
                Assert.Equal(3000, raw.Length);
                Assert.Equal(0x80, raw[120 * 1 + 50]);
                var back = EmiPlayer.GetBitMap(new OleObject(lze ? "LZE0000.BIN" : "IMG0000.BIN", "", "", data));
                Assert.Equal(new Size(160, 100), back.Size);
                Assert.Equal(Color.Red.ToArgb(), back.GetPixel(10, 10).ToArgb());
                Assert.Equal(Color.Cyan.ToArgb(), back.GetPixel(50, 50).ToArgb());
                Assert.Equal(Color.White.ToArgb(), back.GetPixel(101, 7).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), back.GetPixel(100, 7).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), back.GetPixel(120, 80).ToArgb());
            }
            Assert.Null(EmiPlayer.GetBitMap(new OleObject("IMG0000.BIN", "", "", new byte[100])));
            Assert.Null(EmiPlayer.GetBitMap(new OleObject("MUSIC.MDT", "", "", new byte[3000])));
        }

        [Fact]
        public void PicturesThePc8001CannotShowAreRefused() {
            var stripes = new Bitmap(160, 100);
            for (int x = 0; x < 160; x++) {
                stripes.SetPixel(x, 5, Colors[1 + x / 2 % 7]);  // a change in every cell
            }
            string error = "PC-8001で表示可能です";
            Assert.Null(EmiPlayer.GetBinData(stripes, false, ref error, null, true));
            Assert.Equal("アトリビュートオーバー in 1行目", error);

            error = "PC-8001で表示可能です";
            Assert.Null(EmiPlayer.GetBinData(new Bitmap(100, 100), false, ref error, null, true));
            Assert.Equal("横幅が160ドットではありません", error);
        }

        [Fact]
        public void EmiBinWrittenAndReadBack() {
            using (var main = new Form1()) {
                var form = OpenMovieMaker(main);
                var folder = Ui.TempFolder();
                var source = Blocks(100, 3);
                Ui.Call(form, "WriteBinFile", source, Path.Combine(folder, "pic.bin"), true);
                var written = Path.Combine(folder, "LZEpic.bin");
                Assert.True(File.Exists(written));
                form.DragDropSub(new[] { written });
                Assert.Equal("LZEpic.bin", List(form).Items[0].SubItems[1].Text);
                Assert.True(SameColors(source, Image(form, 0)));
            }
        }

        static Form10 MovieOfTwo(Form1 main) {
            var form = OpenMovieMaker(main);
            form.Append(Blocks(100, 1), "one", "");
            form.Append(Blocks(100, 2), "two", "");
            return form;
        }

        static List<OleObject> AllFiles(Form10 form, out string script) {
            var args = new object[] { null, null };
            Assert.True((bool)Ui.Call(form, "GetEmiAllFiles", args));
            script = Encoding.ASCII.GetString(((OleObject)args[1]).Data);
            return (List<OleObject>)args[0];
        }

        [Theory]
        [InlineData("cmt")]
        [InlineData("t88")]
        [InlineData("d88")]
        [InlineData("n80")]
        public void MovieWrittenToMediaAndReadBack(string medium) {
            var path = Path.Combine(Ui.TempFolder(), "movie." + medium);
            using (var main = new Form1()) {
                var form = MovieOfTwo(main);
                var files = AllFiles(form, out string script).ToArray();
                Assert.Equal(new[] { "LZE0000.BIN", "LZE0001.BIN", "EMI_Player.txt" }, files.Select(f => f.FileName));
                main.SetFileMode();
                switch (medium) {
                case "cmt": main.WriteCmtFile(path, FileMode.Create, 1, files, true); break;
                case "t88": main.WriteCmtFile(path, FileMode.Create, 2, files, true); break;
                case "d88": File.WriteAllBytes(path, D88File.Write(files)); break;
                default: File.WriteAllBytes(path, N80MemoryFile.Write(files)); break;
                }
                main.PasteEmiFiles(files[2], path);
                var text = Ui.Get<TextBox>(main, "textBox1").Text;
                Assert.StartsWith(path + " に書き込みました", text);
                Assert.EndsWith(script, text);
                Ui.Click(form, "ClearList_Click");
                form.DragDropSub(new[] { path });
                Assert.Equal(new[] { "movie0000", "movie0001" }, List(form).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                Assert.True(SameColors(Blocks(100, 1), Image(form, 0)));
                Assert.True(SameColors(Blocks(100, 2), Image(form, 1)));
            }
        }

        [Fact]
        public void ScriptListsImagesWaitsBgmAndEnd() {
            using (var main = new Form1()) {
                var form = MovieOfTwo(main);
                AllFiles(form, out string script);
                Assert.EndsWith("gra(0)\r\nwait(500)\r\ngra(0) wait(500)\r\ngra(1) wait(500)\r\nwait(500)\r\n\r\nloop\r\n", script);
                Assert.StartsWith("call(PATCH) // patch for [msec]\r\n*PATCH\r\n*\tLD HL,87\r\n", script);

                Ui.Get<CheckBox>(form, "UseBGM").Checked = true;
                Ui.Set(form, "MusicData", new byte[] { 1, 2, 3 });
                Ui.Get<TextBox>(form, "WaitAllNum").Text = "1";
                Ui.Get<TextBox>(form, "WaitBeatAll").Text = "2";
                Ui.Get<TextBox>(form, "WaitTickAll").Text = "3";
                Ui.Get<CheckBox>(form, "RepeatMode").Checked = false;
                var files = AllFiles(form, out script);
                Assert.Equal("MUSIC.MDT", files[2].FileName);
                Assert.EndsWith("wait(500)\r\nbgm(0, 150)\r\n\r\n{255\r\nbgm_gra(0) bgm_wait(291)\r\nbgm_gra(1) bgm_wait(291)\r\n}\r\n\r\nwait(500)\r\n\r\nend\r\n", script);
            }
        }

        [Fact]
        public void CaptionsParsedAndLaidOverAFrame() {
            using (var main = new Form1()) {
                var form = OpenMovieMaker(main);
                var error = Ui.Get<Label>(form, "TelopCommandError");
                Assert.Equal("テロップ用コマンド=画面(SP)X,Y,色R+-(SP)文字列", error.Text);
                Assert.Equal(5, Ui.Get<List<string>>(form, "TelopStr").Count);

                var tv = (Form10.TextVram)Ui.Call(form, "GetTextVram", 2);
                string vram_error = "";
                var data = EmiPlayer.GetBinData(Blocks(100, 0), false, ref vram_error, tv, true);
                Assert.Equal("RED REVERSE", Encoding.ASCII.GetString(data, 120 * 20 + 20, 11));
                Assert.Equal(0x80, data[120 * 18 + 5]);                            // GREEN€: 0x80
                Assert.Equal("2", Encoding.ASCII.GetString(data, 120 * 24 + 79, 1)); // image number
                Assert.Equal("PARTIAL", Encoding.ASCII.GetString(data, 120 * 22 + 36, 7));
                var shown = EmiPlayer.GetBitMap(new OleObject("IMG.BIN", "", "", data));
                Assert.Equal(Color.Black.ToArgb(), shown.GetPixel(72, 89).ToArgb());  // caption cells are text
                Assert.NotEqual(Color.Black.ToArgb(), shown.GetPixel(70, 89).ToArgb());

                var one = (Form10.TextVram)Ui.Call(form, "GetTextVram", 1);
                Assert.False(one.OverWrite[20, 20]);                                  // only on even images
                Assert.True(one.OverWrite[0, 24] && one.OverWrite[79, 24]);          // '+' runs across the row

                Ui.Get<TextBox>(form, "TelopCommand").Text = "0-99 0,1,2- A B\r\n0-99 90,1,2 X\r\n";
                Assert.Equal("2行目: X座標は0-79かCです", error.Text);
                Assert.Single(Ui.Get<List<string>>(form, "TelopStr"));
                var spaced = (Form10.TextVram)Ui.Call(form, "GetTextVram", 0);
                Assert.Equal(new[] { true, false, true }, new[] { 0, 1, 2 }.Select(x => spaced.OverWrite[x, 1]));  // '-' leaves spaces out
            }
        }

        [Fact]
        public void ImageNumberLists() {
            using (var main = new Form1()) {
                var form = OpenMovieMaker(main);
                Ui.Get<CheckBox>(form, "User3Check").Checked = true;
                Assert.Equal(new[] { 2, 4, 6, 7, 8, 9, 10 }, Ui.Get<List<int>>(form, "User3SelectionNumbers"));
                Ui.Get<TextBox>(form, "WaitUser3ImageNum").Text = "1-3,x";
                Assert.Empty(Ui.Get<List<int>>(form, "User3SelectionNumbers"));
            }
        }

        [Fact]
        public void ListKeepsItsOrderUntilAColumnIsSorted() {
            using (var main = new Form1()) {
                var form = OpenMovieMaker(main);
                var names = Enumerable.Range(0, 20).Select(i => i.ToString("00")).ToArray();
                foreach (var name in names) {
                    form.Append(Blocks(100, 1), name, "");
                }
                var list = List(form);
                Assert.Equal(names, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                Ui.Call(form, "listView1_ColumnClick", list, new ColumnClickEventArgs(1));
                Ui.Call(form, "listView1_ColumnClick", list, new ColumnClickEventArgs(1));
                Assert.Equal(names.Reverse(), list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            }
        }

        [Fact]
        public void OneItemCopiedAndPasted() {
            using (var main = new Form1()) {
                var form = OpenMovieMaker(main);
                foreach (var name in new[] { "a", "b", "c" }) {
                    form.Append(Blocks(100, 1), name, "");
                }
                var list = List(form);
                list.Items[1].Selected = true;
                Ui.Click(form, "copyToolStripMenuItem_Click");
                Ui.Click(form, "pasteToolStripMenuItem_Click");
                Assert.Equal("abbc", string.Concat(list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text)));
            }
        }

        [Fact]
        public void ChecksAndMoves() {
            using (var main = new Form1()) {
                var form = OpenMovieMaker(main);
                foreach (var name in new[] { "a", "b", "c", "d", "e" }) {
                    form.Append(Blocks(100, 1), name, "");
                }
                var list = List(form);
                Func<string> names = () => string.Concat(list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                Func<string> checks = () => string.Concat(list.Items.Cast<ListViewItem>().Select(i => i.Checked ? "x" : "."));
                list.Items[1].Selected = true;
                list.Items[3].Selected = true;

                Ui.Click(form, "CheckAllButton_Click");
                Assert.Equal("xxxxx", checks());
                Ui.Click(form, "revertCheckInSelectionToolStripMenuItem_Click");
                Assert.Equal("x.x.x", checks());
                Ui.Click(form, "RevertCheckButton_Click");
                Assert.Equal(".x.x.", checks());
                Ui.Click(form, "uncheckAllMenuToolStripMenuItem_Click");
                Ui.Click(form, "SelectionToCheck_Click");
                Assert.Equal(".x.x.", checks());

                Ui.Click(form, "moveDownOneToolStripMenuItem_Click");
                Assert.Equal("acebd", names());
                Ui.Click(form, "moveUpToolStripMenuItem_Click");
                Assert.Equal("acbde", names());

                Ui.Click(form, "insertBoundaryToolStripMenuItem_Click");
                Assert.Equal("---区切り線---", list.Items[2].SubItems[1].Text);
            }
        }

        [Fact]
        public void MusicDataFoundInAWrittenCassette() {
            var folder = Ui.TempFolder();
            var music = new byte[] { 0x4d, 0x44, 0x54, 0x01 };
            File.WriteAllBytes(Path.Combine(folder, "music.cmt"), CmtFile.Write(new[] {
                new OleObject("IMG0000.BIN", "", "", new byte[3000]),
                new OleObject("MUSIC.MDT", "", "", music),
            }));
            File.WriteAllBytes(Path.Combine(folder, "none.cmt"), CmtFile.Write(new[] { new OleObject("IMG0000.BIN", "", "", new byte[3000]) }));
            using (var main = new Form1()) {
                var form = OpenMovieMaker(main);
                Ui.Call(form, "ReadMdtFile", Path.Combine(folder, "music.cmt"));
                Assert.Equal(music, Ui.Get<byte[]>(form, "MusicData"));
                Assert.Equal("Title：music.cmt", Ui.Get<Label>(form, "MmlTitle").Text);

                var shown = Ui.Messages(() => Ui.Call(form, "ReadMdtFile", Path.Combine(folder, "none.cmt")));
                Assert.StartsWith("音楽データ（MDTファイル）が見つかりませんでした。", shown.Single());
                Assert.Equal(music, Ui.Get<byte[]>(form, "MusicData"));
            }
        }

        static void Combo(Form10 form, string name, int index) {
            Ui.Get<ComboBox>(form, name).SelectedIndex = index;
        }

        // three images, played once, with no wait before or after.
        static Form10 PreviewOfThree(Form1 main) {
            var form = MovieOfTwo(main);
            form.Append(Blocks(100, 3), "three", "");
            Ui.Get<CheckBox>(form, "RepeatMode").Checked = false;
            Ui.Get<CheckBox>(form, "PreDisplay").Checked = false;
            Combo(form, "WaitFirst", 0);
            Combo(form, "WaitLast", 0);
            return form;
        }

        [Fact]
        public void PreviewWaitsAndKeyWait() {
            using (var main = new Form1()) {
                var form = PreviewOfThree(main);
                Ui.Get<TextBox>(form, "WaitAllNum").Text = "150";
                var clock = Stopwatch.StartNew();
                Ui.Click(form, "PlayButton_Click");
                Assert.InRange(clock.ElapsedMilliseconds, 450, 3000);
                Assert.Equal(2, Ui.Get<int>(form, "PlayCounter"));
                Assert.Equal("(2/3)", Ui.Get<Label>(form, "Index").Text);

                // キー入力待ち: each image waits for SP
                Combo(form, "WaitAll", 2);
                int presses = 0;
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) => { presses++; Ui.Call(form, "KeySpDown", form, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)); };
                timer.Start();
                clock.Restart();
                Ui.Click(form, "PlayButton_Click");
                timer.Stop();
                Assert.Equal(3, presses);
                Assert.InRange(clock.ElapsedMilliseconds, 550, 5000);
                Assert.False(Ui.Get<bool>(form, "PlayState"));
            }
        }

        [Fact]
        public void PauseHoldsAPreviewWithoutWaits() {
            using (var main = new Form1()) {
                var form = PreviewOfThree(main);
                Combo(form, "WaitAll", 0);
                int held_at = -1;
                var timer = new Timer { Interval = 300 };
                timer.Tick += (s, e) => {
                    timer.Stop();
                    held_at = Ui.Get<int>(form, "PlayCounter");
                    Ui.Click(form, "PlayButton_Click");  // goes on
                };
                var index = Ui.Get<Label>(form, "Index");
                EventHandler pause = null;
                pause = (s, e) => {
                    index.TextChanged -= pause;
                    Ui.Click(form, "PauseButton_Click");
                    timer.Start();
                };
                index.TextChanged += pause;
                Ui.Click(form, "PlayButton_Click");
                Assert.Equal(0, held_at);
                Assert.Equal(2, Ui.Get<int>(form, "PlayCounter"));
            }
        }

        [Fact]
        public void PreviewScrollsOneRowAStep() {
            using (var main = new Form1()) {
                var form = OpenMovieMaker(main);
                form.DragDropSub(new[] { Save(Blocks(200, 0), "scroll.png") });  // boundary + 2 frames
                Ui.Get<CheckBox>(form, "PlayScroll").Checked = true;
                Ui.Get<CheckBox>(form, "TrimMode").Checked = false;
                Ui.Get<CheckBox>(form, "RepeatMode").Checked = false;
                Ui.Get<CheckBox>(form, "PreDisplay").Checked = false;
                Combo(form, "WaitFirst", 0);
                Combo(form, "WaitLast", 0);
                Combo(form, "WaitAll", 0);
                Combo(form, "ScrollMode", 2);  // 上移動→下移動

                Assert.True((bool)Ui.Call(form, "MakePlayList"));
                var views = Ui.Get<List<Form10.ViewInfo>>(form, "MainViewList");
                Assert.Equal(26, views.Count);  // 50 rows: lines 0-25
                Assert.Equal(new[] { 0, 4, 100 }, new[] { 0, 1, 25 }.Select(i => views[i].GetScrollY(false)));
                var frames = ((System.Collections.IList)Ui.Get<object>(form, "PlaySteps")).Cast<object>()
                    .Select(step => (int)step.GetType().GetField("Frame").GetValue(step)).Where(f => f >= 0);
                var expected = Enumerable.Range(0, 26).Concat(Enumerable.Range(0, 25).Reverse());
                Assert.Equal(expected, frames);

                Ui.Click(form, "PlayButton_Click");
                Assert.Equal(0, Ui.Get<int>(form, "PlayCounter"));
                var shown = (Bitmap)Ui.Get<PictureBox>(form, "pictureBox1").Image;
                Assert.Equal(new Size(640, 400), shown.Size);
            }
        }

        [Fact]
        public void CaptureToolSendsARunToTheMovieMaker() {
            using (var main = new Form1()) {
                var form = OpenMovieMaker(main);
                Ui.Click(form, "startCaptureToolStripMenuItem_Click");
                var capture = Ui.Get<Form11>(form, "CaptureTool");
                Ui.Get<ComboBox>(capture, "ShotSelect").SelectedIndex = 2;
                Ui.Get<TextBox>(capture, "RepeatNum").Text = "2";
                Ui.Get<TextBox>(capture, "RepeatWait").Text = "0";
                Ui.Click(capture, "RepeatSnapShotButton_Click");
                Assert.Equal(new[] { "screen0000", "screen0001", "---区切り線---" },
                    List(form).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                Assert.Equal("連続スナップショット", List(form).Items[0].SubItems[8].Text);
                Assert.Equal("DumpListEditor （画面キャプチャ停止）", main.Text);

                Ui.Get<TextBox>(capture, "RepeatNum").Text = "";
                Ui.Click(capture, "RepeatSnapShotButton_Click");
                Assert.Equal("スタート", Ui.Get<Button>(capture, "StartButton").Text);
                capture.Close();
            }
        }

        [Fact]
        public void SemiGraMakerPositionAndScale() {
            using (var main = new Form1()) {
                main.Show();
                var source = new Bitmap(320, 200);
                using (var g = Graphics.FromImage(source)) {
                    g.Clear(Color.Black);
                    g.FillRectangle(Brushes.Red, 0, 0, 20, 20);
                }
                main.DisplayGraEditor("test", source);
                Assert.Equal(Color.Red.ToArgb(), main.ResizeBitmap(source).GetPixel(4, 4).ToArgb());  // fitted: half size
                Assert.Equal(Color.Black.ToArgb(), main.ResizeBitmap(source).GetPixel(14, 4).ToArgb());
                Assert.NotNull(Ui.Get<PictureBox>(main, "pictureBox1").Image);

                var picture = Ui.Get<PictureBox>(main, "pictureBox1");
                float zoom = picture.ClientSize.Width / 160f;
                Ui.Call(main, "pictureBox1_MouseDown", picture, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Ui.Call(main, "pictureBox1_MouseMove", picture, new MouseEventArgs(MouseButtons.Left, 0, (int)(40 * zoom), (int)(20 * zoom), 0));
                var moved = main.ResizeBitmap(source);
                Assert.Equal(Color.Black.ToArgb(), moved.GetPixel(4, 4).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), moved.GetPixel(44, 24).ToArgb());

                Cursor.Position = picture.PointToScreen(new Point((int)(40 * zoom), (int)(20 * zoom)));
                for (int i = 0; i < 8; i++) {
                    Ui.Call(main, "pictureBox1_MouseWheel", picture, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
                }
                var scaled = main.ResizeBitmap(source);
                Assert.Equal(Color.Red.ToArgb(), scaled.GetPixel(58, 38).ToArgb());   // 10 dots * 1.1^8 = 21
                Assert.Equal(Color.Black.ToArgb(), scaled.GetPixel(64, 44).ToArgb());

                main.DisplayGraEditor("snap", source, true);
                Assert.Equal("snap", List(Ui.Get<Form10>(main, "MovieMaker")).Items[0].SubItems[1].Text);
            }
        }
    }
}
