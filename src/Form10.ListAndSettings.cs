/*
 * Runs the image list of Form10: moving the selected images, inserting marker images, bulk check
 * changes, the image number boxes, caption (telop) commands, loading the BGM music data, opening
 * the capture window, and enabling controls to match the options. The caption text is parsed into
 * seven parallel lists (TelopNumber, TelopX, TelopY, TelopColor, TelopReverse, TelopBack,
 * TelopStr), where index t of every list describes the same caption, and GetTextVram reads them
 * back for each image. Nearly every handler calls Stop before it changes anything, so playback
 * never goes on with settings that have just changed. The move and marker methods work on
 * listView1 and clone items into a temporary ListView before the originals are removed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DumpListEditor
{
    public partial class Form10 : Form
    {
        /// <summary>
        /// Made on first use by startCaptureToolStripMenuItem_Click and made again if its window
        /// was closed and disposed; it is null until then.
        /// </summary>
        private Form11 CaptureTool;

        //----------------------------------------------------------
        // リストの取り出し
        //----------------------------------------------------------
        /// <summary>
        /// A ListView with clones of the checked items in order. It shares LargeImageList, so
        /// ImageIndex still points at the same pictures.
        /// </summary>
        private ListView GetCheckedItems(ListView list_view)
        {
            return this.GetItems(list_view, list_view.Items.Cast<ListViewItem>().Where(item => item.Checked));
        }

        /// <summary>
        /// Like GetCheckedItems, but for the selected items, kept in list order because Items is
        /// walked rather than SelectedItems.
        /// </summary>
        private ListView GetSelectedItems(ListView list_view)
        {
            return this.GetItems(list_view, list_view.Items.Cast<ListViewItem>().Where(item => item.Selected));
        }

        /// <summary>
        /// Each item is cloned because a ListViewItem can belong to only one ListView, and the
        /// originals are removed afterwards by the move code.
        /// </summary>
        private ListView GetItems(ListView list_view, IEnumerable<ListViewItem> items)
        {
            ListView tmp = new ListView();
            tmp.LargeImageList = list_view.LargeImageList;
            tmp.SmallImageList = list_view.SmallImageList;
            foreach (ListViewItem item in items)
            {
                tmp.Items.Add((ListViewItem)item.Clone());
            }
            return tmp;
        }

        /// <summary>
        /// The selected images are gathered and put one item above the first of them.
        /// </summary>
        private void MoveUp()
        {
            ListView list_view = this.listView1;
            if (list_view.SelectedItems.Count == 0)
            {
                return;
            }
            // The first selected index minus one, floored at 0. For example, with 3 and 5 selected
            // the position is 2; once both are removed they are inserted at 2, as a block at 2 and
            // 3, above the old item 2.
            int position = Math.Max(0, list_view.SelectedIndices.Cast<int>().First() - 1);
            this.MoveSelectedItems(list_view, position);
        }

        /// <summary>
        /// The selected images are gathered and put one item below the last of them.
        /// </summary>
        private void MoveDown()
        {
            ListView list_view = this.listView1;
            if (list_view.SelectedItems.Count == 0)
            {
                return;
            }
            // Last selected index minus the selected count plus 2, counted in the list after
            // removal. With 10 items and 3 and 5 selected, 5 - 2 + 2 = 5; the shortened list is
            // 0,1,2,4,6,7,8,9, so they go in before 7, just below 6. With only 9 selected, 9 - 1 +
            // 2 = 10, which MoveSelectedItems clamps to the end.
            int position = list_view.SelectedIndices.Cast<int>().Last() - list_view.SelectedItems.Count + 2;
            this.MoveSelectedItems(list_view, position);
        }

        private void MoveSelectedItems(ListView list_view, int position)
        {
            // The clones must be taken before the removal, because removing the items also clears
            // the selection they are found by.
            ListView tmp = this.GetSelectedItems(list_view);
            this.RemoveSelectedItems(list_view);
            // Clamped after the removal, since the list is now shorter by the moved items and
            // MoveDown can point one past its end.
            position = Math.Min(position, list_view.Items.Count);
            this.InsertItems(list_view, tmp, position);
            // the moved images stay selected, so the move can be repeated.
            for (int i = 0; i < tmp.Items.Count; i++)
            {
                // The selection flags set here are on the inserted clones, found from position
                // onward in the order they were inserted.
                list_view.Items[position + i].Selected = true;
            }
        }

        private void moveDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.MoveDown();
        }

        private void moveDownOneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.MoveDown();
        }

        private void insertBoundaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The boundary and scroll marker each have two menu items that insert the same marker.
            this.InsertMarker(this.BoundaryBmp, BoundaryString, "区切り線");
        }

        private void insertBoundaryImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.InsertMarker(this.BoundaryBmp, BoundaryString, "区切り線");
        }

        private void insertScrollToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.InsertMarker(this.ScrollBmp, ScrollString, "空行削除マーク");
        }

        private void insertScrollmageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.InsertMarker(this.ScrollBmp, ScrollString, "空行削除マーク");
        }

        // a marker goes before the first selected image (GetInsertPosition).
        private void InsertMarker(Bitmap marker, string name, string path_name)
        {
            this.Insert(this.listView1, marker, name, path_name, this.GetInsertPosition(this.listView1));
        }

        /// <summary>
        /// Form1 appends a boundary between runs of captured screens.
        /// </summary>
        public void AppendBoundary()
        {
            this.Append(this.BoundaryBmp, BoundaryString, "区切り線");
        }

        //----------------------------------------------------------
        // チェック操作
        //----------------------------------------------------------
        private void SetChecks(Func<ListViewItem, bool> check)
        {
            // check is evaluated on each item before that item is assigned, so it sees the item's
            // current state; the items are not affected by one another.
            this.Stop();
            foreach (ListViewItem item in this.listView1.Items)
            {
                item.Checked = check(item);
            }
        }

        private void CheckAll()
        {
            this.SetChecks(item => true);
        }

        private void UncheckAll()
        {
            this.SetChecks(item => false);
        }

        private void RevertCheck()
        {
            this.SetChecks(item => !item.Checked);
        }

        private void RevertCheckInSelection()
        {
            // Only the selected items are flipped; every other item keeps its check.
            this.SetChecks(item => item.Selected ? !item.Checked : item.Checked);
        }

        private void SelectionToCheck()
        {
            // Checked becomes exactly Selected, so unselected items also lose their checks.
            this.SetChecks(item => item.Selected);
        }

        private void CheckAllButton_Click(object sender, EventArgs e)
        {
            this.CheckAll();
        }

        private void checkAllMenuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CheckAll();
        }

        private void checkAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CheckAll();
        }

        private void UncheckAllButton_Click(object sender, EventArgs e)
        {
            this.UncheckAll();
        }

        private void uncheckAllMenuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.UncheckAll();
        }

        private void unCheckAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.UncheckAll();
        }

        private void RevertCheckButton_Click(object sender, EventArgs e)
        {
            this.RevertCheck();
        }

        private void revertCheckMenuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.RevertCheck();
        }

        private void revertCheckToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.RevertCheck();
        }

        private void RevertCheckInSelectionButton_Click(object sender, EventArgs e)
        {
            this.RevertCheckInSelection();
        }

        private void revertCheckInSelectionMenuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.RevertCheckInSelection();
        }

        private void revertCheckInSelectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.RevertCheckInSelection();
        }

        private void SelectionToCheck_Click(object sender, EventArgs e)
        {
            this.SelectionToCheck();
        }

        private void selectionToCheckMenuToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.SelectionToCheck();
        }

        private void selectionToCheckToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SelectionToCheck();
        }

        //----------------------------------------------------------
        // 画像番号リスト "0-999", "0", "2,4,6-10"
        //----------------------------------------------------------
        private static List<int> ParseNumbers(string text)
        {
            // Each comma part is a single number or a "from-to" range, both ends inclusive:
            // "2,4,6-10" gives 2,4,6,7,8,9,10. Duplicates are kept ("1,1" gives two 1s), and a
            // reversed range such as "5-3" adds nothing without being an error.
            List<int> numbers = new List<int>();
            foreach (string part in text.Split(','))
            {
                // Only the whole part is trimmed; a single number has one piece, so range[0] and
                // range[range.Length - 1] are the same string and from equals to.
                string[] range = part.Trim().Split('-');
                int from = 0, to = 0;
                // Any part with more than one '-' or a piece that does not parse makes the whole
                // list null, dropping the numbers already gathered.
                if (range.Length > 2 || !Uty.str2ui(range[0], ref from, 10) || !Uty.str2ui(range[range.Length - 1], ref to, 10))
                {
                    return null;
                }
                for (int i = from; i <= to; i++)
                {
                    numbers.Add(i);
                }
            }
            return numbers;
        }

        private void WaitUser1Number_TextChanged(object sender, EventArgs e)
        {
            this.Stop();
            // A bad list becomes an empty list, so the selection never holds null and later
            // membership tests need no null check.
            this.User1SelectionNumbers = ParseNumbers(this.WaitUser1ImageNum.Text) ?? new List<int>();
        }

        private void WaitUser2Number_TextChanged(object sender, EventArgs e)
        {
            this.Stop();
            this.User2SelectionNumbers = ParseNumbers(this.WaitUser2ImageNum.Text) ?? new List<int>();
        }

        private void WaitUser3Number_TextChanged(object sender, EventArgs e)
        {
            this.Stop();
            this.User3SelectionNumbers = ParseNumbers(this.WaitUser3ImageNum.Text) ?? new List<int>();
        }

        //----------------------------------------------------------
        // テロップ "画面 X,Y,色[R][+|-] 文字列"
        //----------------------------------------------------------
        private void TelopCommand_TextChanged(object sender, EventArgs e)
        {
            // All seven caption lists are cleared and rebuilt from the whole text on every change,
            // which keeps them the same length and in line order.
            this.Stop();
            this.TelopNumber.Clear();
            this.TelopX.Clear();
            this.TelopY.Clear();
            this.TelopColor.Clear();
            this.TelopReverse.Clear();
            this.TelopBack.Clear();
            this.TelopStr.Clear();
            string error = null;
            // "\r\n" is tried before "\n", so both Windows and bare line feeds split cleanly
            // without leaving a stray '\r'.
            string[] lines = this.TelopCommand.Text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
            for (int i = 0; i < lines.Length; i++)
            {
                // Blank lines are skipped but still counted, so the line number in an error
                // matches the line in the box.
                if (lines[i].Trim() == "")
                {
                    continue;
                }
                // A bad line adds nothing to the lists, while later good lines are still added;
                // only the first error is reported.
                string reason = this.AddTelopLine(lines[i]);
                if (reason != null && error == null)
                {
                    // i + 1 makes the line number 1-based.
                    error = string.Format("{0}行目: {1}", i + 1, reason);
                }
            }
            this.TelopCommandError.Text = error ?? TelopHelp;
        }

        /// <summary>
        /// Adds one caption line to the Telop lists; returns the reason when it is not good. X "C"
        /// centres the text; "$,$,$" shows the image number instead of the text (TelopStr null).
        /// </summary>
        private string AddTelopLine(string line)
        {
            // At most three words, so the caption text keeps its own spaces: "1-3 C,10,7R+ HELLO
            // WORLD" gives "1-3", "C,10,7R+" and "HELLO WORLD". Without a third word the text is
            // empty.
            string[] words = line.Split(new[] { ' ' }, 3);
            if (words.Length < 2)
            {
                return "画面番号と位置の後には空白が必要です";
            }
            List<int> numbers = ParseNumbers(words[0]);
            if (numbers == null)
            {
                return "画面番号が不正です";
            }
            string[] position = words[1].Split(',');
            if (position.Length != 3)
            {
                return "X,Y,色 を指定して下さい";
            }
            string text = (words.Length > 2) ? words[2] : "";
            // x = -1 stands for "C"; GetTextVram turns it into a centred column once the text
            // length is known.
            int x = -1, y = 0, color = 0;
            bool reverse = false;
            TelopBackType back = TelopBackType.Normal;
            // All three fields must be "$". Any text after them is dropped, and the null text
            // tells GetTextVram to draw the image number instead.
            if (position[0] == "$" && position[1] == "$" && position[2] == "$")
            {
                text = null;
            }
            else
            {
                // X must be "C" or a number below 80, Y below 25 and the colour below 8, matching
                // an 80 by 25 text screen with 8 colours.
                if (position[0] != "C" && (!Uty.str2ui(position[0], ref x, 10) || 80 <= x))
                {
                    return "X座標は0-79かCです";
                }
                if (!Uty.str2ui(position[1], ref y, 10) || 25 <= y)
                {
                    return "Y座標は0-24です";
                }
                string color_text = position[2];
                // The back mode suffix has to come last and R just before it: "7R+" gives
                // BackExpand, then "7R" gives reverse, then colour 7. TrimEnd strips every
                // trailing '+' and '-', so "7+-" is NoBlackClear with colour 7.
                if (color_text.EndsWith("+"))
                {
                    back = TelopBackType.BackExpand;
                }
                else if (color_text.EndsWith("-"))
                {
                    back = TelopBackType.NoBlackClear;
                }
                color_text = color_text.TrimEnd('+', '-');
                if (color_text.EndsWith("R"))
                {
                    reverse = true;
                    color_text = color_text.TrimEnd('R');
                }
                if (!Uty.str2ui(color_text, ref color, 10) || 8 <= color)
                {
                    return "色は0-7です（R:反転 +:行全体 -:空白は透過）";
                }
            }
            // The lists are appended together only after every check has passed, so a rejected
            // line never leaves them different lengths.
            this.TelopNumber.Add(numbers.ToArray());
            this.TelopX.Add(x);
            this.TelopY.Add(y);
            this.TelopColor.Add(color);
            this.TelopReverse.Add(reverse);
            this.TelopBack.Add(back);
            this.TelopStr.Add(text);
            return null;
        }

        /// <summary>
        /// The captions of one image. Text chars are bytes through code page 1252, so the
        /// PC-8001 graphic codes can be typed as €‚ƒ… (0x80-0x9F) and à-ÿ (0xE0-0xFF).
        /// </summary>
        private TextVram GetTextVram(int image)
        {
            TextVram tv = new TextVram();
            Encoding encoding = Encoding.GetEncoding(1252);
            // Captions are drawn in list order, so a later caption overwrites an earlier one
            // wherever their cells overlap.
            for (int t = 0; t < this.TelopNumber.Count; t++)
            {
                if (!this.TelopNumber[t].Contains(image))
                {
                    continue;
                }
                byte[] text;
                int x = this.TelopX[t], y = this.TelopY[t], color = this.TelopColor[t];
                bool reverse = this.TelopReverse[t];
                TelopBackType back = this.TelopBack[t];
                if (this.TelopStr[t] == null)
                {
                    // the image number at the right end of the bottom row, in white.
                    text = encoding.GetBytes(image.ToString());
                    // For image 123 the text is three bytes, so it starts at column 77 of row 24
                    // and ends at the last column.
                    x = 80 - text.Length;
                    y = 24;
                    color = 7;
                    reverse = false;
                    back = TelopBackType.Normal;
                }
                else
                {
                    text = encoding.GetBytes(this.TelopStr[t]);
                }
                if (x < 0)
                {
                    // Centred by length: 10 bytes give x = 35; text longer than 80 bytes starts at
                    // 0 and is cut at column 80.
                    x = Math.Max(0, (80 - text.Length) / 2);
                }
                // BackExpand covers the whole row 0-79 and fills the cells outside the text with
                // spaces; the other modes cover only the text, clipped at column 80.
                int start = (back == TelopBackType.BackExpand) ? 0 : x;
                int end = (back == TelopBackType.BackExpand) ? 80 : Math.Min(80, x + text.Length);
                for (int i = start; i < end; i++)
                {
                    // Each byte becomes the char with the same code, so 0x80 from '€' is stored as
                    // U+0080, not as the euro sign.
                    byte code = (x <= i && i - x < text.Length) ? text[i - x] : (byte)' ';
                    // With NoBlackClear every space cell is skipped, including spaces inside the
                    // text, and OverWrite stays false there.
                    if (code == ' ' && back == TelopBackType.NoBlackClear)
                    {
                        continue;
                    }
                    tv.OverWrite[i, y] = true;
                    tv.CharCode[i, y] = ((char)code).ToString();
                    tv.Color[i, y] = (byte)color;
                    tv.Reverse[i, y] = reverse;
                }
            }
            return tv;
        }

        private void deleteTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The four text menu items forward to the TextBox's own clipboard and selection
            // methods, and editing through them raises TelopCommand_TextChanged like typing does.
            this.TelopCommand.Cut();
        }

        private void copyTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.TelopCommand.Copy();
        }

        private void pasteTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.TelopCommand.Paste();
        }

        private void allTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.TelopCommand.SelectAll();
        }

        //----------------------------------------------------------
        // BGM
        //----------------------------------------------------------
        private void LoadMdt_Click(object sender, EventArgs e)
        {
            this.Stop();
            // Cancelling the dialog leaves MusicData and the title as they were.
            if (this.openMdtFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            this.ReadMdtFile(this.openMdtFileDialog.FileName);
        }

        /// <summary>
        /// An .mdt file is the music data as it is; from a cmt, t88, d88 or n80 file the first file
        /// named *.MDT is taken.
        /// </summary>
        private void ReadMdtFile(string path_name)
        {
            // The extension test uses the name without its folder; "a.MDT" also counts as raw
            // music data, since the test ignores case.
            string file_name = Uty.RemovePath(path_name);
            byte[] data = File.ReadAllBytes(path_name);
            if (!file_name.EndsWith(".mdt", StringComparison.OrdinalIgnoreCase))
            {
                List<OleObject> files = new List<OleObject>();
                // ExtractFromAny fills files with what it finds in the container, and GetModel is
                // passed along to it.
                EmiPlayer.ExtractFromAny(new OleObject(file_name, path_name, "", data), ref files, false, this.GetModel());
                // Only the first entry whose name ends in .MDT is taken, whatever other files the
                // container holds.
                OleObject music = files.FirstOrDefault(f => f.FileName.EndsWith(".MDT", StringComparison.OrdinalIgnoreCase));
                if (music == null)
                {
                    // When no music is found the message names the file, and the earlier MusicData
                    // and title stay unchanged.
                    MessageBox.Show(string.Format("音楽データ（MDTファイル）が見つかりませんでした。\r\n{0}", path_name));
                    return;
                }
                data = music.Data;
            }
            this.MusicData = data;
            // The title shows the name of the file that was opened, not the name of the MDT inside
            // a container.
            this.MmlTitle.Text = "Title：" + file_name;
        }

        private void UseBGM_CheckedChanged(object sender, EventArgs e)
        {
            this.Stop();
            this.UseBgmDisplay();
        }

        /// <summary>
        /// With BGM the waits are bars, beats and ticks instead of msec, and the music controls are
        /// usable.
        /// </summary>
        private void UseBgmDisplay()
        {
            bool bgm = this.UseBGM.Checked;
            // The beat and tick boxes show only with BGM, and the labels in the next group show
            // only without it, so one set of wait inputs is visible at a time.
            foreach (Control control in new Control[] { this.WaitBeatAll, this.WaitTickAll, this.WaitBeat1, this.WaitTick1,
                this.WaitBeat2, this.WaitTick2, this.WaitBeat3, this.WaitTick3, this.TickSample })
            {
                control.Visible = bgm;
            }
            foreach (Control control in new Control[] { this.label8, this.label9, this.label11, this.User1Comment, this.label12, this.label13 })
            {
                control.Visible = !bgm;
            }
            this.label7.Text = bgm ? "小節　　　　　　　拍　　　　　　Tick" : "msec";
            // MusicData is kept when BGM is switched off; only the controls that load and tune the
            // music are disabled.
            foreach (Control control in new Control[] { this.LoadMdt, this.MmlTitle, this.label14, this.MmlTempoText, this.RepeatInBgm })
            {
                control.Enabled = bgm;
            }
        }

        //----------------------------------------------------------
        // 連続画面キャプチャ機
        //----------------------------------------------------------
        private void startCaptureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // One capture window is reused while it is open; closing it disposes the form, so the
            // next start makes a new one for ParentForm1.
            if (this.CaptureTool == null || this.CaptureTool.IsDisposed)
            {
                this.CaptureTool = new Form11(this.ParentForm1);
            }
            // Activate brings an already open window to the front as well as a new one.
            this.CaptureTool.Show();
            this.CaptureTool.Activate();
        }

        private void stopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stop is sent only to a live window; without one there is nothing to stop.
            if (this.CaptureTool != null && !this.CaptureTool.IsDisposed)
            {
                this.CaptureTool.Stop();
            }
        }

        //----------------------------------------------------------
        // オプション変更
        //----------------------------------------------------------
        private void SelectPlay_CheckedChanged(object sender, EventArgs e)
        {
            // These options take effect only when playback is started again, so changing one just
            // stops playback.
            this.Stop();
        }

        private void StartWithScroll_CheckedChanged(object sender, EventArgs e)
        {
            this.Stop();
        }

        private void EndWithScroll_CheckedChanged(object sender, EventArgs e)
        {
            this.Stop();
        }

        private void TrimMode_CheckedChanged(object sender, EventArgs e)
        {
            this.Stop();
        }

        private void PreDisplay_CheckedChanged(object sender, EventArgs e)
        {
            this.Stop();
        }

        // the lists are read from the boxes when an image choice is switched on, too.
        private void User1Check_CheckedChanged(object sender, EventArgs e)
        {
            // Switching an image choice re-reads its number box through the text handler, which
            // also stops playback.
            this.WaitUser1Number_TextChanged(sender, e);
        }

        private void User2Check_CheckedChanged(object sender, EventArgs e)
        {
            this.WaitUser2Number_TextChanged(sender, e);
        }

        private void User3Check_CheckedChanged(object sender, EventArgs e)
        {
            this.WaitUser3Number_TextChanged(sender, e);
        }

        private void UseSemiGra_CheckedChanged(object sender, EventArgs e)
        {
            this.Stop();
        }

        private void WriteBinLze_CheckedChanged(object sender, EventArgs e)
        {
            this.Stop();
        }

        private void ScrollMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Stop();
        }

        private void UseTelopCheck_CheckedChanged(object sender, EventArgs e)
        {
            this.Stop();
        }

        private void PlayScroll_CheckedChanged(object sender, EventArgs e)
        {
            this.Stop();
            // Both scroll checkboxes refresh the same controls, since Key2 and Key8 depend on the
            // pair of them.
            this.UseScrollDisplay();
        }

        private void WaitKeyOperation_CheckedChanged(object sender, EventArgs e)
        {
            this.Stop();
            this.UseScrollDisplay();
        }

        /// <summary>
        /// The scroll options count only with スクロール再生; the first user wait is then the wait of
        /// each scroll step, and keys 2 and 8 move the picture with キー操作待ち.
        /// </summary>
        private void UseScrollDisplay()
        {
            bool scroll = this.PlayScroll.Checked;
            foreach (Control control in new Control[] { this.ScrollMode, this.WaitKeyOperation, this.StartWithScroll,
                this.EndWithScroll, this.TrimMode })
            {
                control.Enabled = scroll;
            }
            this.LabelScroll.Visible = scroll;
            // In scroll play LabelScroll takes the place of the first user choice and its number
            // box.
            this.User1Check.Visible = !scroll;
            this.WaitUser1ImageNum.Visible = !scroll;
            // Keys 2 and 8 are usable only when scroll play and waiting for key input are both
            // checked.
            this.Key2.Enabled = scroll && this.WaitKeyOperation.Checked;
            this.Key8.Enabled = scroll && this.WaitKeyOperation.Checked;
        }
    }
}
