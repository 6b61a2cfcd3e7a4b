/*
 * Declares Form10's helper types and its static view data. ViewInfo holds one display step in two
 * directions: a forward and a reverse bitmap, scroll value and line offset, plus three marker
 * flags. Each getter takes a reverse flag that chooses which set it returns. TextVram is an 80 by
 * 25 grid of character codes, colors and reverse and overwrite flags. ListViewItemComparer keeps
 * its column, order and mode between calls, so assigning the same Column again flips the sort
 * direction. AttributePair and TelopBackType are small value types.
 */
using System.Collections.Generic;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

namespace DumpListEditor
{
    public partial class Form10 : Form
    {
        //----------------------------------------------------------
        // 表示のClip管理
        //----------------------------------------------------------
        public static Bitmap NullBmp = null;

        /// <summary>
        /// Five view modes. view_name is a parallel array, so the label for views[i] is
        /// view_name[i].
        /// </summary>
        static View[] views = {View.Details,View.LargeIcon,
                                        View.List,View.SmallIcon,
                                        View.Tile};
        static string[] view_name = {"Details","LargeIcon","List","SmallIcon",
                                    "Title"};

        /// <summary>
        /// One static ListView shared by every Form10 instance, created on first use of the class
        /// rather than per form.
        /// </summary>
        static ListView MyClipBoard = new ListView();

        //----------------------------------------------------------
        // 表示ビハインドの記憶情報※画像と操作情報を分離
        //----------------------------------------------------------
        public class ViewInfo
        {
            //正動作用
            int Index;
            /// <summary>
            /// Holds a reference to the element of the caller's list, so it is the same Bitmap
            /// object the list holds, not a copy.
            /// </summary>
            Bitmap BitMap;
            int ScrollY;
            int LineOffset;
            //逆動作用
            int IndexRev;
            /// <summary>
            /// Reverse-direction counterparts, filled from index_rev in the same way as the forward
            /// fields.
            /// </summary>
            Bitmap BitMapRev;
            int ScrollYRev;
            int LineOffsetRev;
            //テロップ計算修正用フラグ
            public bool StartPoint   = false;
            public bool TurningPoint = false;
            public bool EndPoint     = false;

            /// <summary>
            /// Both bitmaps are looked up in the caller's list, and an out-of-range index falls
            /// back to NullBmp. Example: with 3 bitmaps, index 2 gives bitmaps[2], while index_rev
            /// of -1 or 3 gives NullBmp. The raw index is stored either way, so GetIndex can return
            /// an index that has no bitmap.
            /// </summary>
            public ViewInfo(List<Bitmap> bitmaps, int index, int scroll_y, int line_offset,
                                                  int index_rev, int scroll_y_rev, int line_offset_rev)
            {
                if ((0 <= index) && (index < bitmaps.Count))
                {
                    BitMap = bitmaps[index];
                }
                else
                {
                    BitMap = NullBmp;
                }
                Index = index;
                ScrollY = scroll_y;
                LineOffset = line_offset;

                if ((0 <= index_rev) && (index_rev < bitmaps.Count))
                {
                    BitMapRev = bitmaps[index_rev];
                }
                else
                {
                    BitMapRev = NullBmp;
                }
                IndexRev = index_rev;
                ScrollYRev = scroll_y_rev;
                LineOffsetRev = line_offset_rev;

                // The flags start cleared. Nothing in this class sets them, so callers mark a
                // record after constructing it.
                this.StartPoint = false;
                this.TurningPoint = false;
                this.EndPoint = false;
            }
            /// <summary>
            /// This getter and the ones below return the forward value when reverse is false and
            /// the reverse value when it is true.
            /// </summary>
            public int GetIndex(bool reverse)
            {
                if(reverse == false)
                {
                    return (Index);
                }
                else
                {
                    return (IndexRev);
                }
            }
            public Bitmap GetBitmap(bool reverse)
            {
                if (reverse == false)
                {
                    return (BitMap);
                }
                else
                {
                    return (BitMapRev);
                }
            }
            /// <summary>
            /// Returns the other direction's bitmap: reverse false gives BitMapRev and reverse true
            /// gives BitMap, so GetBitmapRev(r) equals GetBitmap(!r).
            /// </summary>
            public Bitmap GetBitmapRev(bool reverse)
            {
                if (reverse == false)
                {
                    return (BitMapRev);
                }
                else
                {
                    return (BitMap);
                }
            }


            public int GetScrollY(bool reverse)
            {
                if (reverse == false)
                {
                    return (ScrollY);
                }
                else
                {
                    return (ScrollYRev);
                }
            }
            public int GetLineOffset(bool reverse)
            {
                if (reverse == false)
                {
                    return (LineOffset);
                }
                else
                {
                    return (LineOffsetRev);
                }
            }
            /// <summary>
            /// Zeroes only the scroll value of the chosen direction. The index, bitmap and line
            /// offset are left unchanged.
            /// </summary>
            public void SetAllDisplay(bool reverse)
            {
                if (reverse == false)
                {
                    ScrollY = 0;
                }
                else
                {
                    ScrollYRev = 0;
                }
            }
        }


        //----------------------------------------------------------
        // テキストVRAM
        //【目的】
        //１．セリフの表示量の制御
        //【記録】
        //・キーイベント実行命令(全角テキスト表示。半角も入る)
        //・描画タイミング(全体で決まるので不要だが)
        //・テキスト表示(複数行のテキスト出力)
        //・部分クリア
        //【概略】各文字のコードと、重ね合わせ禁止
        //----------------------------------------------------------
        public class TextVram
        {
            /// <summary>
            /// All four grids are 80 by 25, so the first index runs 0 to 79 and the second 0 to 24,
            /// with (0,0) at the top left. CharCode cells start null, Color cells start 0 and the
            /// flags start false until written.
            /// </summary>
            public string[,] CharCode;
            public bool[,] OverWrite;      //半角の重ね書き禁止
            public byte[,] Color;
            public bool[,] Reverse;

            public TextVram()
            {
                //左上(0,0)
                OverWrite = new bool[80,25];
                CharCode = new string[80, 25];
                Color = new byte[80, 25];
                Reverse = new bool[80, 25];   //反転モード
            }
        }

        //--------------------------------------------
        // 運命の文字属性の定義
        //--------------------------------------------
        struct AttributePair
        {
            /// <summary>
            /// Both members are bytes, so each value is limited to 0..255.
            /// </summary>
            public byte Position;    //位置情報
            public byte Attribute;   //属性
            public AttributePair(byte position, byte attribute)
            {
                Position = position;
                Attribute = attribute;
            }
        }

        //-----------------------------------
        // ソート用
        //-----------------------------------
        public class ListViewItemComparer : IComparer
        {
            /// <summary>
            /// Chooses how a cell's text is read: as a string, as a number through Uty.str2ui, or
            /// as a date through DateTime.Parse.
            /// </summary>
            public enum ComparerMode
            {
                String,
                Integer,
                DateTime,
            };
            //列番号
            private int _column;
            //強制上書き
            public int Column
            {
                get { return _column; }
                // Toggles the order when the same column is assigned again or when no order is set
                // yet. Example: from the default, Column=2 gives Ascending, Column=2 again gives
                // Descending, then Column=3 keeps Descending on column 3.
                set
                {    //どんな列でどういうモードでソート中かを記憶する。
                    if (_column == value || _order == SortOrder.None)
                    {
                        if (_order == SortOrder.Ascending)
                            _order = SortOrder.Descending;
                        else
                            _order = SortOrder.Ascending;
                    }
                    _column = value;
                }
            }

            // ソート順
            private SortOrder _order;
            /// <summary>
            /// Unlike Column, assigning Order sets the direction directly with no toggling.
            /// </summary>
            public SortOrder Order
            {
                get { return _order; }
                set { _order = value; }
            }

            // 比較モード
            private ComparerMode _mode;
            public ComparerMode Mode
            {
                get { return _mode; }
                set { _mode = value; }
            }

            // 列の比較モード
            private ComparerMode[] _columnModes;
            /// <summary>
            /// Write-only. Entry i gives the comparison mode for column i and takes precedence over
            /// Mode inside Compare.
            /// </summary>
            public ComparerMode[] ColumnModes
            {
                set { _columnModes = value; }
            }

            // コンストラクタ
            public ListViewItemComparer(int col, SortOrder ord, ComparerMode cmod)
            {
                _column = col;
                _order = ord;
                _mode = cmod;
            }
            // デフォルト
            public ListViewItemComparer()
            {
                // Starts with no order, so Compare ranks no item above another until Column or
                // Order is set. The first Column assignment then switches the order to Ascending.
                _column = 0;
                _order = SortOrder.None;
                _mode = ComparerMode.String;
            }

            // x が y より小さいときはマイナスの数、大きいときはプラスの数
            // x と y が等しいときは 0 を返す
            public int Compare(object x, object y)
            {
                // 並び順なしの場合は 0 を返して終了
                if (_order == SortOrder.None)
                {
                    // Every pair compares equal here, so no item is ranked above another.
                    return 0;
                }

                //----------------------------------------------------------
                //３行でSubItemのカラムごとに違うものにしたぜ
                //----------------------------------------------------------
                int result = 0;
                // Both arguments must be ListViewItem objects that have a sub-item at _column.
                // Anything else throws on the cast or on the SubItems lookup.
                ListViewItem itemx = (ListViewItem)x;
                ListViewItem itemy = (ListViewItem)y;

                // 列の比較モードが設定されていれば、そのモードに変更
                if (_columnModes != null && _columnModes.Length > _column)
                {
                    // The per-column mode is written into _mode itself, so it stays in effect for
                    // later columns that fall outside _columnModes.
                    _mode = _columnModes[_column];
                }

                switch (_mode)
                {
                    case ComparerMode.String:
                        // Ordinary string comparison using the current culture's rules.
                        result
                            = string.Compare(itemx.SubItems[_column].Text,
                                             itemy.SubItems[_column].Text);
                        break;
                    case ComparerMode.Integer:
                        //--------------------------------------------------------------
                        // 整数値で比較。利用中はボタンの連打無理だねぇ
                        //--------------------------------------------------------------
                        {
                            // Leading spaces are removed before the number is read, so
                            // right-aligned text such as "  42" is read as 42.
                            int xa =
                            Uty.str2ui(itemx.SubItems[_column].Text.TrimStart(' '));//緑 GPU("クラス出力GPU")暫定対応が左詰めで相性悪い。コードは変えられんのでガンガン修正
                            int ya =
                            Uty.str2ui(itemy.SubItems[_column].Text.TrimStart(' '));
                            // Only the sign matters to the sort. For example, 7 and 42 give -35,
                            // so 7 sorts first in ascending order.
                            result = (xa - ya);
                        }
                        break;

                    case ComparerMode.DateTime:
                        // Parses with the current culture and throws on text it cannot read as a
                        // date.
                        result
                            = DateTime.Compare(DateTime.Parse(itemx.SubItems[_column].Text),
                                               DateTime.Parse(itemy.SubItems[_column].Text));
                        break;
                }

                // 降順
                if (_order == SortOrder.Descending)
                {
                    // Descending order just negates the result, so the -35 above becomes 35 and 42
                    // sorts first.
                    result = -result;
                }

                return result;
            }

        }

        public enum TelopBackType
        {
            Normal,
            NoBlackClear,
            BackExpand
        };
    }
}
