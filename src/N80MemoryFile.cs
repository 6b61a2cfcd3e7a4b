using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DumpListEditor {
    /// <summary>
    /// n80 memory image: RAM from 0x8000 to 0xFF3F. The files' cassette bytes (CmtFile) are put in
    /// RAM from 0x8000, as a tape loaded into memory; they must end below text VRAM (0xF300).
    /// </summary>
    class N80MemoryFile : Uty {
        public const int N80_IMAGE_SIZE = 0x7f40;
        const int START_ADDRESS = 0x8000;
        const int VRAM_ADDRESS = 0xf300;
        const int VRAM_SIZE = 3000;

        // null (with a message) when the files do not fit below VRAM.
        public static byte[] Write(OleObject[] files) {
            byte[] cmt = CmtFile.Write(files);
            if (START_ADDRESS + cmt.Length > VRAM_ADDRESS) {
                MessageBox.Show(string.Format("n80ファイルに入りません（{0}バイト、最大{1}バイト）", cmt.Length, VRAM_ADDRESS - START_ADDRESS));
                return null;
            }
            var image = new byte[N80_IMAGE_SIZE];
            Array.Copy(cmt, image, cmt.Length);
            return image;
        }

        /// <summary>
        /// The files from 0x8000; an image with none there (a snapshot made elsewhere) gives its
        /// screen as SCREEN.BIN. null when the size is not that of an n80 file.
        /// </summary>
        public static List<OleObject> Read(byte[] data) {
            if (data.Length != N80_IMAGE_SIZE) {
                return null;
            }
            var files = CmtFile.Read(data);
            if (files == null) {
                var screen = new byte[VRAM_SIZE];
                Array.Copy(data, VRAM_ADDRESS - START_ADDRESS, screen, 0, VRAM_SIZE);
                files = new List<OleObject> { new OleObject("SCREEN.BIN", "", "", screen) };
            }
            return files;
        }
    }
}
