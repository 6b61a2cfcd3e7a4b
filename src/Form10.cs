/*
 * Builds and manages a list of 160×100 pictures for a PC-8001 player: files dropped on the form
 * are decoded or loaded as images, and any picture that is not 100 rows high is cut into 100-row
 * frames behind a boundary marker item. Each item gets size columns from two EmiPlayer.GetBinData
 * calls, and the status line sums column 5 over either every item or only the checked ones.
 * imageList1's image count is shared state: it supplies each new item's image index, default name
 * and generate ID, so Insert and Clear must keep both image lists and the items in step. Sorting
 * goes through one ListViewItemComparer, whether started from a header click or from a
 * context-menu choice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.IO;

namespace DumpListEditor
{
    public partial class Form10 : Form
    {
        private List<Bitmap> PlayerBitmaps;
        private int PlayCounter = -1;
        private List<ViewInfo> MainViewList = new List<ViewInfo>();
        private bool PlayState;
        private bool PauseState;
        private bool ViewReverse;
        private Form1 ParentForm1;
        /// <summary>
        /// Shown in TelopCommandError by the constructor.
        /// </summary>
        const string TelopHelp = "テロップ用コマンド=画面(SP)X,Y,色R+-(SP)文字列";
        /// <summary>
        /// Loaded into TelopCommand by the constructor as its starting text.
        /// </summary>
        const string TelopSample = "0-99 0,18,4 GREEN€\x81‚ƒ„…†‡ˆ‰Š‹Œ\x8dŽ\x8f\x90‘’“”•–—˜™š›œ\x9džŸàáâãäåæçèéêëìíîïñòóôõö÷\r\n0,2,4,6,8 20,20,2R RED REVERSE\r\n0-99 C,22,6- PARTIAL\r\n0-99 0,24,5R+ CYAN REVERSE LINE\r\n0-99 $,$,$ Image Number\r\n";
   
        List<int> User1SelectionNumbers = new List<int>();
        List<int> User2SelectionNumbers = new List<int>();
        List<int> User3SelectionNumbers = new List<int>();
        public List<int[]> TelopNumber = new List<int[]>();
        public List<int> TelopX = new List<int>();
        public List<int> TelopY = new List<int>();
        public List<int> TelopColor = new List<int>();
        public List<bool> TelopReverse = new List<bool>();
        public List<TelopBackType> TelopBack = new List<TelopBackType>();
        public List<string> TelopStr = new List<string>();
        /// <summary>
        /// Index bits combine as 1 blue, 2 red and 4 green, so for example 6 (red plus green) is
        /// Yellow and 7 is White.
        /// </summary>
        internal static Color[] NormalColorTbl = { Color.Black, Color.Blue, Color.Red, Color.Magenta, Color.Lime, Color.Cyan, Color.Yellow, Color.White };

        /// <summary>
        /// GetMarkNotAutoStart turns this text into bytes.
        /// </summary>
        public const string MARK_NotAutoStart = "// not auto start";

        /// <summary>
        /// Shared by header clicks and the menu sort items, so both act on the same Column and
        /// Order.
        /// </summary>
        private ListViewItemComparer Sorter;
        /// <summary>
        /// Checked only for ordinary image files in DragDropSub; .bin and tape or disk files are
        /// divided by height whatever this holds.
        /// </summary>
        private bool ReadAndCut = true;
        private byte[] MusicData;
        private bool KeyOperationMode;
        private bool Key2Push;
        private bool Key8Push;
        /// <summary>
        /// Used as the name (column 1) of marker items, which CheckBoundaryString recognises by
        /// exact match.
        /// </summary>
        private string BoundaryString = "---区切り線---";
        private string ScrollString = "---スクロール---";
        /// <summary>
        /// Built once in the constructor and reused for every marker item, so it must not be
        /// disposed while the form lives.
        /// </summary>
        private Bitmap BoundaryBmp;
        private Bitmap ScrollBmp;


        /// <summary>
        /// Resets the option controls before the telop and sort setup, then builds the three marker
        /// bitmaps that later list operations compare against or insert.
        /// </summary>
        public Form10(Form1 form1)
        {
            InitializeComponent();

            this.ParentForm1 = form1;
            this.ResetParameters();
            this.UseBgmDisplay();
            this.UseScrollDisplay();

            this.TelopCommand.Font = new Font("N-Font_Original", 10);
            this.TelopCommandError.Text = TelopHelp;
            this.TelopCommand.Text = TelopSample;
            // Mono's TextBox has its own ContextMenu, which would hide contextMenuStrip2.
            this.TelopCommand.ContextMenu = null;

            this.Sorter = new ListViewItemComparer();
            // One mode per column, matching the sub-items Insert builds: index, name, width,
            // height, message, two sizes, generate ID and path.
            this.Sorter.ColumnModes = new ListViewItemComparer.ComparerMode[] {
                ListViewItemComparer.ComparerMode.Integer,
                ListViewItemComparer.ComparerMode.String, //File Name
                ListViewItemComparer.ComparerMode.Integer,
                ListViewItemComparer.ComparerMode.Integer,
                ListViewItemComparer.ComparerMode.String,
                ListViewItemComparer.ComparerMode.Integer,
                ListViewItemComparer.ComparerMode.Integer,
                ListViewItemComparer.ComparerMode.Integer,
                ListViewItemComparer.ComparerMode.String,
                ListViewItemComparer.ComparerMode.String,
            };
            this.listView1.ColumnClick += listView1_ColumnClick;

            ScrollMode.SelectedIndex = 2;
            MakeBoundaryBmp();
            MakeScrollBmp();

            // Fills NullBmp, a 160×100 all-black picture.
            MakeNullBmp();
        }

        /// <summary>
        /// Passed to EmiPlayer.ExtractFromAny when tape and disk images are unpacked.
        /// </summary>
        private MODEL GetModel()
        {
            return MODEL.PC_8001;
        }
        
        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            this.SelectSortColumn(e.Column);
        }


        /// <summary>
        /// Sorts, renumbers through MakeIndex, and then marks the header; Order is read after
        /// Sort(), so the mark shows the comparer's state at that point, and None leaves no mark.
        /// </summary>
        private void SelectSortColumn(int column)
        {
            this.Sorter.Column = column;
            this.listView1.ListViewItemSorter = this.Sorter;
            this.listView1.Sort();
            this.MakeIndex(this.listView1);
            this.ClearSortMark();
            string sort_mark = "";
            switch (this.Sorter.Order)
            {
                case SortOrder.Ascending:
                    sort_mark = "▲";
                    break;
                case SortOrder.Descending:
                    sort_mark = "▽";
                    break;
            }
            // The old mark was removed by ClearSortMark just before this, so marks never pile up
            // on a header.
            this.listView1.Columns[this.Sorter.Column].Text = sort_mark + this.listView1.Columns[this.Sorter.Column].Text;
        }

        private void ClearSortMark()
        {
            for (int i = 0; i < this.listView1.Columns.Count; i++)
            {
                // TrimStart removes any leading run of either mark, even several in a row.
                this.listView1.Columns[i].Text = this.listView1.Columns[i].Text.TrimStart('▲', '▽');
            }
        }

        private void sortIdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.sort(0);
        }

        private void sortNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.sort(1);
        }

        private void sortFullPathToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.sort(8);
        }

        private void sortGenarateIdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.sort(7);
        }

        /// <summary>
        /// Resets Order to None first, so a menu choice does not continue from the order left by an
        /// earlier header click; column 8 is the path and column 7 the generate ID, as Insert lays
        /// them out.
        /// </summary>
        private void sort(int i)
        {
            this.Sorter.Order = SortOrder.None;
            this.SelectSortColumn(i);
        }

        /// <summary>
        /// Each char is cast to one byte, keeping its low 8 bits; the ASCII marker gives 17 bytes.
        /// </summary>
        public static byte[] GetMarkNotAutoStart()
        {
            return MARK_NotAutoStart.ToCharArray().Select(c => (byte)c).ToArray();
        }

        //Parametres

        private void ResetParameters()
        {
            this.WaitAll.SelectedIndex = 1;
            this.WaitFirst.SelectedIndex = 1;
            this.WaitLast.SelectedIndex = 1;
            this.WaitUser1.SelectedIndex = 0;
            this.WaitUser2.SelectedIndex = 2;
            this.WaitUser3.SelectedIndex = 1;
            this.WaitAllNum.Text = "500";
            this.WaitFirstNum.Text = "500";
            this.WaitLastNum.Text = "500";
            this.WaitUser1Num.Text = "500";
            this.WaitUser2Num.Text = "500";
            this.WaitUser3Num.Text = "200";

            this.ViewSelect.SelectedIndex = 0;
        }

        private void ViewSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            // WinForms does not allow check boxes in Tile view, so they are cleared before the
            // view switches to Tile and are turned back on only after it has left Tile.
            if (views[this.ViewSelect.SelectedIndex] == View.Tile)
            {
                this.listView1.CheckBoxes = false;
                this.listView1.View = views[this.ViewSelect.SelectedIndex];
            }
            else
            {
                this.listView1.View = views[this.ViewSelect.SelectedIndex];
                this.listView1.CheckBoxes = true;
            }
        }
               
        //リスト操作

        private void ClearList_Click(object sender, EventArgs e) //clear
        {
            this.Clear();
        }

        /// <summary>
        /// Both image lists are emptied along with the items, so imageList1's count returns to 0
        /// and the next item gets generate ID 0 again; the sorter is detached so later inserts stay
        /// in insertion order.
        /// </summary>
        private void Clear()
        {
            this.listView1.Items.Clear();
            this.imageList1.Images.Clear();
            this.imageList2.Images.Clear();
            MyClipBoard.Clear();
            LzeTotalSize.Text = "";
            this.Sorter.Order = SortOrder.None;
            this.listView1.ListViewItemSorter = null;
            this.ClearSortMark();
        }

        /// <summary>
        /// Adds at the end and scrolls to it; the Count check guards EnsureVisible when nothing was
        /// added.
        /// </summary>
        public void Append(Bitmap bitmap, string name, string path_name) //Append
        {
            var list_view = this.listView1;
            this.Insert(list_view, bitmap, name, path_name, list_view.Items.Count);
            if(list_view.Items.Count > 0)
            {
                list_view.EnsureVisible(list_view.Items.Count - 1);
            }
        }

        /// <summary>
        /// n is read before the images are added, so it is the index the new images will take: with
        /// 3 images already stored, an unnamed bitmap becomes "bmp0003", gets generate ID 3 and
        /// uses image index 3.
        /// </summary>
        private void Insert(ListView list_view, Bitmap bitmap, string name, string path_name, int position)
        {
            var n = this.imageList1.Images.Count;
            if(name == null)
            {
                name = string.Format("bmp{0:0000}", n);
            }
            if(path_name == null)
            {
                path_name = "";
            }

            List<string> sub_items = new List<string>() { "**" };
            sub_items.Add(name);
            sub_items.Add(string.Format("{0}", bitmap.Width));
            sub_items.Add(string.Format("{0}", bitmap.Height));

            // err goes in by ref; whatever message the first call leaves in it fills column 4.
            string err = "PC-8001で表示可能です";
            bool fast = true;
            byte[] test_data = EmiPlayer.GetBinData(bitmap, true, ref err, null, fast);
            sub_items.Add(err);

            // When the first conversion fails, the second is skipped and both size columns read
            // "Error", which DisplayLzeTotalSize counts as an error rather than a size.
            if (test_data == null)
            { 
                sub_items.Add("Error");
                sub_items.Add("Error");
            }
            else
            {
                sub_items.Add(test_data.Length.ToString());
                
                byte[] lze = EmiPlayer.GetBinData(bitmap, false, ref err, null, fast);
                sub_items.Add(lze.Length.ToString());
            }
            
            sub_items.Add(n.ToString()); //Generate ID
            sub_items.Add(path_name);
            
            // Clones are stored, so the caller keeps its own bitmap and may dispose it after the
            // call, as DragDropSub and DivideAndAppend do.
            this.imageList1.Images.Add((Bitmap)(bitmap.Clone()));
            this.imageList2.Images.Add((Bitmap)(bitmap.Clone()));
            
            // The images are added first, so the image index n is already valid when the item is
            // shown.
            list_view.Items.Insert(position, new ListViewItem(sub_items.ToArray(), n));

            this.DisplayLzeTotalSize(list_view);

            this.MakeIndex(list_view);
        }

        /// <summary>
        /// Sums column 5 with Uty.str2ul; when no item is checked, every item counts, otherwise
        /// only the checked ones. For example, sizes 1200 and 800 plus one "Error" item show
        /// "圧縮サイズ：2000 (2個)", because failed parses are counted only in num_error, which is not
        /// displayed.
        /// </summary>
        private void DisplayLzeTotalSize(ListView list_view)
        {
            int num = 0;
            int num_error = 0;
            int size = 0;

            string selection = "個";

            if (list_view.CheckedItems.Count <= 0)
            {
                //すべて
                var list_item_collection = list_view.Items;
                for (int i = 0; i < list_item_collection.Count; i++)
                {
                    var sub_item = list_item_collection[i].SubItems[5];

                    long n = 0;
                    if (Uty.str2ul(sub_item.Text, ref n))
                    {
                        // Each value is narrowed to int before it is added, and the total is kept
                        // as an int.
                        size += (int)n;
                        num++;
                    }
                    else
                    {
                        num_error++;
                    }
                }
            }
            else
            {
                //選択のみ
                var list_item_collection = this.GetCheckedItems(list_view).Items;
                for (int i = 0; i < list_item_collection.Count; i++)
                {
                    var sub_item = list_item_collection[i].SubItems[5];
                    long n = 0;
                    if (Uty.str2ul(sub_item.Text, ref n))
                    {
                        size += (int)n;
                        num++;
                    }
                    else
                    {
                        num_error++;
                    }
                }
                selection = "個選択";
            }

            this.LzeTotalSize.Text = string.Format("圧縮サイズ：{0} ({1}{2})", size, num, selection);
        }



        /// <summary>
        /// Clones each source item into consecutive slots starting at position, so their order is
        /// kept; only the list items are copied, not images.
        /// </summary>
        public void InsertItems(ListView list_view, ListView items, int position)
        {
            for (int i = 0; i < items.Items.Count; i++)
            {
                list_view.Items.Insert(position + i, (ListViewItem)items.Items[i].Clone());
            }
            this.MakeIndex(list_view);
        }

        /// <summary>
        /// The total depends on which items are checked, so it is recomputed on every check change,
        /// and playback is stopped first.
        /// </summary>
        private void listView1_ItemChecked(object sender, ItemCheckedEventArgs e) //listview1の要素チェック変更
        {
            this.Stop();
            this.DisplayLzeTotalSize((ListView)sender);
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Stop();
            this.ExpandSelectedImage();
        }

        /// <summary>
        /// Previews the first selected item; the label uses its zero-based index, so the third of
        /// ten items shows "(2/10)".
        /// </summary>
        private void ExpandSelectedImage()
        {
            ListView ls = this.listView1;
            if (ls.SelectedItems.Count > 0)
            {
                Bitmap bmp = (Bitmap)ls.LargeImageList.Images[ls.SelectedItems[0].ImageIndex];
                int index = ls.SelectedItems[0].Index;
                string str = string.Format("({0}/{1})", index, ls.Items.Count);
                this.Expand(this.MainViewList, bmp, -1, str);
            }
        }

        /// <summary>
        /// Accepts only file drops; anything else gets no drop effect.
        /// </summary>
        private void Form10_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.All;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void Form10_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                string[] paths = (string[])e.Data.GetData(DataFormats.FileDrop, false);
                this.DragDropSub(paths);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Folders are first expanded recursively into all their files, then each file is handled
        /// by its extension. Pictures exactly 100 rows high are appended as they are; any other
        /// height goes through DivideAndAppend. Each temporary bitmap is disposed after use.
        /// </summary>
        public void DragDropSub(string[] path_names)
        {
            try
            {
                List<string> names = new List<string>();
                foreach (string path_name in path_names)
                {
                    if (Directory.Exists(path_name))
                    {
                        names.AddRange(Directory.GetFiles(path_name, "*", SearchOption.AllDirectories));
                    }
                    else
                    {
                        names.Add(path_name);
                    }
                }
                foreach (string path_name in names)
                {
                    var file_name = Uty.RemovePath(path_name);

                    // A .bin file is decoded straight into one bitmap; if GetBitMap returns null,
                    // the file adds nothing.
                    if (path_name.EndsWith(".bin", StringComparison.OrdinalIgnoreCase)) //IC4用
                    {
                        byte[] data = File.ReadAllBytes(path_name);
                        Bitmap bitmap = EmiPlayer.GetBitMap(new OleObject(file_name, path_name, "", data));
                        if (bitmap != null)
                        {
                            if (bitmap.Height != 100)
                            {
                                this.DivideAndAppend(bitmap, file_name, path_name);
                            }
                            else
                            {
                                this.Append(bitmap, file_name, path_name);
                            }
                            bitmap.Dispose();
                        }
                    }
                    else if (path_name.EndsWith(".cmt", StringComparison.OrdinalIgnoreCase) ||
                             path_name.EndsWith(".t88", StringComparison.OrdinalIgnoreCase) ||
                             path_name.EndsWith(".d88", StringComparison.OrdinalIgnoreCase) ||
                             path_name.EndsWith(".n80", StringComparison.OrdinalIgnoreCase))
                    {
                        byte[] data = File.ReadAllBytes(path_name);
                        List<OleObject> oles = new List<OleObject>();
                        // A tape or disk image may hold several objects; each decodable one is
                        // named from the base name plus a four-digit counter, so the third object
                        // of "game.cmt" becomes the base name followed by 0002, and the container
                        // path is kept in its path column.
                        if (EmiPlayer.ExtractFromAny(new OleObject(file_name, path_name, "", data), ref oles, false, this.GetModel()))
                        {
                            var name = Uty.GetBaseName(file_name);
                            for (int i = 0; i < oles.Count; i++)
                            {
                                Bitmap bitmap = EmiPlayer.GetBitMap(oles[i]);
                                if (bitmap != null)
                                {
                                    file_name = string.Format("{0}{1:0000}", name, i);
                                    if (bitmap.Height != 100)
                                    {
                                        this.DivideAndAppend(bitmap, file_name, path_name + " " + file_name);
                                    }
                                    else
                                    {
                                        this.Append(bitmap, file_name, path_name + " " + file_name);
                                    }
                                    bitmap.Dispose();
                                    // Lets the window repaint between objects while a large
                                    // container is unpacked.
                                    Application.DoEvents();
                                }
                            }
                        }
                    }
                    else
                    {
                        try
                        {
                            // Any other file is tried as an image; on failure a message names it
                            // and the loop goes on with the next file.
                            Bitmap bitmap = (Bitmap)Bitmap.FromFile(path_name);
                            if (this.ReadAndCut && bitmap.Height != 100)
                            {
                                this.DivideAndAppend(bitmap, Uty.RemovePath(path_name), path_name);
                            }
                            else
                            {
                                this.Append(bitmap, Uty.RemovePath(path_name), path_name);
                            }
                            bitmap.Dispose();
                        }
                        catch
                        {
                            MessageBox.Show(string.Format("画像ファイルが読み込めませんでした。\r\n{0}", path_name));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This marker is inserted by DivideAndAppend ahead of every divided picture and is
        /// recognised again by CheckBoundaryBmp.
        /// </summary>
        private void MakeBoundaryBmp()
        {
            this.BoundaryBmp = new Bitmap(160, 100);
            // The result is white with a light green horizontal band on rows 48 to 52.
            for (int x = 0; x < 160; x++)
            {
                for (int y = 0; y < 100; y++)
                {
                    this.BoundaryBmp.SetPixel(x, y, Color.White);
                }
                for (int y = 48; y < 53; y++)
                {
                    this.BoundaryBmp.SetPixel(x, y, Color.LightGreen);
                }
            }
        }

        /// <summary>
        /// White with aqua dashes on rows 48 to 52, drawn only where x/20 is odd: columns 20–39,
        /// 60–79, 100–119 and 140–159, giving four 20-pixel dashes.
        /// </summary>
        private void MakeScrollBmp()
        {
            this.ScrollBmp = new Bitmap(160, 100);
            for (int x = 0; x < 160; x++)
            {
                for (int y = 0; y < 100; y++)
                {
                    this.ScrollBmp.SetPixel(x, y, Color.White);
                }
                if((x/20)%2 != 0)
                { 
                    for (int y = 48; y < 53; y++)
                    {
                        this.ScrollBmp.SetPixel(x, y, Color.Aqua);
                    }
                }
            }
        }

        private void MakeNullBmp()
        {
            NullBmp = new Bitmap(160, 100);
            for (int x = 0; x < 160; x++)
            {
                for (int y = 0; y < 100; y++)
                {
                    NullBmp.SetPixel(x, y, Color.Black);
                }
            }
        }

        /// <summary>
        /// Pixel comparison against the stored marker, done by Uty.CompareImage.
        /// </summary>
        private bool CheckBoundaryBmp(Bitmap bitmap)
        {
            return Uty.CompareImage(bitmap, this.BoundaryBmp);
        }

        private bool CheckScrollBmp(Bitmap bitmap)
        {
            return Uty.CompareImage(bitmap, this.ScrollBmp);
        }

        private bool CheckBoundaryString(ListViewItem item)
        {
            return item.SubItems[1].Text == BoundaryString;
        }

        private bool CheckScrollString(ListViewItem item)
        {
            return item.SubItems[1].Text == ScrollString;
        }

        private Bitmap GetWidth160Image(Bitmap bitmap)
        {
            // The height scales by the same factor as the width and truncates, so a 320×250
            // picture becomes 160×125.
            Bitmap resized = new Bitmap(160, bitmap.Height*160/bitmap.Width);
            using(Graphics g = Graphics.FromImage(resized))
            {
                // Nearest-neighbour with a half-pixel offset copies whole source pixels without
                // blending, so the limited palette is not smeared into new colours.
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
                g.DrawImage(bitmap, 0, 0, resized.Width, resized.Height);
            }
            return resized;
        }

        /// <summary>
        /// Appends a boundary marker and then the picture cut into 100-row frames, first scaled to
        /// 160 wide if needed. The last frame is padded with black, so a 160×250 picture gives
        /// frames "_0" to "_2", and "_2" has rows 200–249 above 50 black rows.
        /// </summary>
        private void DivideAndAppend(Bitmap bitmap, string file_name, string path_name)
        {
            this.Append(this.BoundaryBmp, BoundaryString, "区切り線");
            Bitmap work_bitmap = bitmap;
            if (bitmap.Width != 160)
            {
                work_bitmap = this.GetWidth160Image(bitmap);
            }
            for (int end = 0, h = 100; end < work_bitmap.Height; end += h)
            {
                // Each frame is disposed when its iteration ends; Append stores clones, so the
                // list keeps its own copies.
                using (var bmp = new Bitmap(work_bitmap.Width, h))
                {
                    for (int y = 0; y < h; y++)
                    {
                        for (int x = 0; x < work_bitmap.Width; x++)
                        {
                            Color c = Color.Black;
                            if (end + y < work_bitmap.Height)
                            {
                                c = work_bitmap.GetPixel(x, end + y);
                            }
                            bmp.SetPixel(x, y, c);
                        }
                    }
                    string no = string.Format("_{0}", end / h);
                    this.Append(bmp, file_name + no, path_name + no);
                }
            }
            // Only the resized copy made here is disposed; the caller's bitmap is left for the
            // caller to dispose.
            if (work_bitmap != bitmap)
            {
                work_bitmap.Dispose();
            }
        }
    }
}
