using System;
using System.Collections.Generic;
using System.Linq;

namespace DumpListEditor {
    /// <summary>
    /// T88 tape image: a header, then tags (u16 id, u16 payload length, payload). Each file's
    /// cassette bytes (CmtFile) go in a blank tag and a data tag at 600 baud.
    /// </summary>
    class T88File : Uty {
        const string HEADER = "PC-8801 Tape Image(T88)\0";
        const int TAG_END = 0x0000, TAG_VERSION = 0x0001, TAG_BLANK = 0x0100, TAG_DATA = 0x0101;
        const int TYPE_600_BAUD = 0x00cc;
        const int TICKS_PER_BYTE = 88;  // 1 tick = 1/4800 sec.
        const int BLANK_TICKS = 4800;
        const int MAX_DATA = 0xffff - 12;

        public static byte[] Write(OleObject[] files) {
            var list = HEADER.Select(c => (byte)c).ToList();
            AddTag(list, TAG_VERSION, new byte[] { 0x00, 0x01 });
            int tick = 0;
            foreach (var file in files) {
                var blank = new List<byte>();
                SetInt32(ref blank, tick);
                SetInt32(ref blank, BLANK_TICKS);
                AddTag(list, TAG_BLANK, blank);
                tick += BLANK_TICKS;
                // a tag holds at most 64KB, so a large file takes more data tags.
                byte[] cmt = CmtFile.Write(new[] { file });
                for (int position = 0; position < cmt.Length; position += MAX_DATA) {
                    var part = cmt.Skip(position).Take(MAX_DATA).ToArray();
                    var data = new List<byte>();
                    SetInt32(ref data, tick);
                    SetInt32(ref data, part.Length * TICKS_PER_BYTE);
                    SetWord(ref data, part.Length);
                    SetWord(ref data, TYPE_600_BAUD);
                    data.AddRange(part);
                    AddTag(list, TAG_DATA, data);
                    tick += part.Length * TICKS_PER_BYTE;
                }
            }
            AddTag(list, TAG_END, new byte[0]);
            return list.ToArray();
        }

        static void AddTag(List<byte> list, int id, IList<byte> payload) {
            SetWord(ref list, id);
            SetWord(ref list, payload.Count);
            list.AddRange(payload);
        }

        /// <summary>
        /// The files of the joined data tags (CmtFile.Read), or null for another kind of file.
        /// </summary>
        public static List<OleObject> Read(byte[] data) {
            if (!CheckStringCaseSensitive(data, HEADER)) {
                return null;
            }
            var cmt = new List<byte>();
            int position = HEADER.Length;
            while (true) {
                if (data.Length < position + 4) {
                    return null;
                }
                int id = GetWord(data, ref position);
                int length = GetWord(data, ref position);
                if (id == TAG_END) {
                    break;
                }
                if (data.Length < position + length) {
                    return null;
                }
                if (id == TAG_DATA) {
                    int data_length = GetWord(data, position + 8);
                    cmt.AddRange(data.Skip(position + 12).Take(Math.Min(data_length, length - 12)));
                }
                position += length;
            }
            return CmtFile.Read(cmt.ToArray());
        }
    }
}
