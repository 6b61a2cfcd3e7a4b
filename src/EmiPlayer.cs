using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DumpListEditor {
    /// <summary>
    /// EMI images: 160 x (rows x 4) dot pictures as PC-8001 text VRAM rows of semigraphic
    /// characters (80 characters, then 20 attribute pairs, 120 bytes a row).
    /// </summary>
    class EmiPlayer {
        const int WIDTH = 160;
        const int LINE_SIZE = 120;

        // the colour number 0-7 (bit 2 green, bit 1 red, bit 0 blue) nearest to the colour.
        internal static int GetColorNumber(Color color) {
            return (color.G >= 128 ? 4 : 0) | (color.R >= 128 ? 2 : 0) | (color.B >= 128 ? 1 : 0);
        }

        /// <summary>
        /// VRAM rows of the picture (LZE compressed when lze), or null with the reason in error
        /// when the width is not 160 or a row needs more than 20 colour changes. tv: captions laid
        /// over the first 25 rows.
        /// </summary>
        public static byte[] GetBinData(Bitmap bitmap, bool lze, ref string error, Form10.TextVram tv, bool fast) {
            if (bitmap.Width != WIDTH) {
                error = string.Format("横幅が{0}ドットではありません", WIDTH);
                return null;
            }
            int lines = (bitmap.Height + 3) / 4;
            var data = new byte[lines * LINE_SIZE];
            for (int line = 0; line < lines; line++) {
                var line_data = new byte[80];
                var attr_array = new byte[80];
                for (int x = 0; x < 80; x++) {
                    var counts = new int[8];
                    for (int dx = 0; dx < 2; dx++) {
                        for (int dy = 0; dy < 4; dy++) {
                            int y = line * 4 + dy;
                            int color = (y < bitmap.Height) ? GetColorNumber(bitmap.GetPixel(x * 2 + dx, y)) : 0;
                            if (color != 0) {
                                line_data[x] |= (byte)(1 << (dx * 4 + dy));
                                counts[color]++;
                            }
                        }
                    }
                    int cell_color = Array.IndexOf(counts, counts.Max());
                    attr_array[x] = (byte)((cell_color << 5) | 0x18);  // colour, semigraphics
                }
                string line_error = "";
                byte[] attr = Form10.CompressAttribute(attr_array, line_data, ref line_error);
                if (attr == null) {
                    error = line_error + string.Format(" in {0}行目", line);
                    return null;
                }
                Array.Copy(line_data, 0, data, line * LINE_SIZE, 80);
                Array.Copy(attr, 0, data, line * LINE_SIZE + 80, 40);
            }
            if (tv != null) {
                string telop_error = "";
                if (!Form10.AddTelop(data, tv, ref telop_error)) {
                    error = telop_error;
                    return null;
                }
            }
            if (lze) {
                return Lze.Compress(data, fast);
            }
            return data;
        }

        public static bool IsLzeData(OleObject file) {
            return file.FileName.StartsWith("LZE", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The picture of a .BIN file: semigraphic cells in their colour (reverse applied), text
        /// cells black. null when the rows are not whole.
        /// </summary>
        public static Bitmap GetBitMap(OleObject file) {
            if (!file.FileName.EndsWith(".BIN", StringComparison.OrdinalIgnoreCase)) {
                return null;
            }
            byte[] data = IsLzeData(file) ? Lze.Expand(file.Data) : file.Data;
            if (data.Length == 0 || data.Length % LINE_SIZE != 0) {
                return null;
            }
            int lines = data.Length / LINE_SIZE;
            var bitmap = new Bitmap(WIDTH, lines * 4);
            using (var g = Graphics.FromImage(bitmap)) {
                g.Clear(Color.Black);
            }
            for (int line = 0; line < lines; line++) {
                int top = line * LINE_SIZE;
                int color = 7, pair = 0;
                bool semi_graphic = false, reverse = false;
                for (int x = 0; x < 80; x++) {
                    // each pair applies from its column to the end of the row.
                    for (; pair < 20 && data[top + 80 + pair * 2] <= x; pair++) {
                        int attr = data[top + 80 + pair * 2 + 1];
                        if ((attr & 0x08) != 0) {
                            color = attr >> 5;
                            semi_graphic = (attr & 0x10) != 0;
                        } else {
                            reverse = (attr & 0x04) != 0;
                        }
                    }
                    if (!semi_graphic) {
                        continue;
                    }
                    int code = data[top + x] ^ (reverse ? 0xff : 0);
                    for (int bit = 0; bit < 8; bit++) {
                        if ((code & (1 << bit)) != 0) {
                            bitmap.SetPixel(x * 2 + bit / 4, line * 4 + bit % 4, Form10.NormalColorTbl[color]);
                        }
                    }
                }
            }
            return bitmap;
        }

        /// <summary>
        /// Adds the files that a .cmt, .t88, .d88 or .n80 file holds, in order. false for another
        /// or an unreadable file (with a message when show_error).
        /// </summary>
        public static bool ExtractFromAny(OleObject file, ref List<OleObject> files, bool show_error, MODEL model) {
            List<OleObject> found = null;
            string name = file.FileName.ToLower();
            if (name.EndsWith(".cmt")) {
                found = CmtFile.Read(file.Data);
            } else if (name.EndsWith(".t88")) {
                found = T88File.Read(file.Data);
            } else if (name.EndsWith(".d88")) {
                found = D88File.Read(file.Data);
            } else if (name.EndsWith(".n80")) {
                found = N80MemoryFile.Read(file.Data);
            }
            if (found == null) {
                if (show_error) {
                    MessageBox.Show(string.Format("ファイルが読み込めませんでした。\r\n{0}", file.FileName));
                }
                return false;
            }
            files.AddRange(found);
            return true;
        }
    }
}
