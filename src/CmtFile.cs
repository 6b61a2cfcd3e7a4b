using System;
using System.Collections.Generic;
using System.Linq;

namespace DumpListEditor {
    /// <summary>
    /// PC-8001 cassette stream (.cmt is the raw byte stream). Each file is a name header (D3 x 10
    /// and the 11-byte 8.3 name) followed by one machine-language record of its bytes.
    /// </summary>
    class CmtFile : Uty {
        public const int LOAD_ADDRESS = 0x8000;
        const byte HEADER_MARK = 0xd3;
        const byte RECORD_MARK = 0x3a;
        const int BLOCK_SIZE = 255;
        static readonly byte[] HeaderMarks = Enumerable.Repeat(HEADER_MARK, 10).ToArray();

        public static byte[] Write(OleObject[] files) {
            var list = new List<byte>();
            foreach (var file in files) {
                list.AddRange(HeaderMarks);
                list.AddRange(GetDosName83Bytes(file.FileName));
                list.Add(RECORD_MARK);
                list.Add((byte)(LOAD_ADDRESS >> 8));
                list.Add((byte)(LOAD_ADDRESS & 0xff));
                list.Add(CheckSum(new byte[] { (byte)(LOAD_ADDRESS >> 8), (byte)(LOAD_ADDRESS & 0xff) }));
                for (int position = 0; position < file.Data.Length; position += BLOCK_SIZE) {
                    var block = new ArraySegment<byte>(file.Data, position, Math.Min(BLOCK_SIZE, file.Data.Length - position)).ToArray();
                    list.Add(RECORD_MARK);
                    list.Add((byte)block.Length);
                    list.AddRange(block);
                    list.Add(CheckSum(new[] { (byte)block.Length }.Concat(block)));
                }
                list.AddRange(new byte[] { RECORD_MARK, 0, 0 });
            }
            return list.ToArray();
        }

        // the byte that makes the sum of the bytes and itself 0 (mod 256).
        static byte CheckSum(IEnumerable<byte> bytes) {
            return (byte)(-bytes.Sum(b => b));
        }

        /// <summary>
        /// The files of the stream in order, or null when it holds none or a record is broken.
        /// Reading stops at a zero byte (the fill after the stream in memory).
        /// </summary>
        public static List<OleObject> Read(byte[] data) {
            try {
                var files = new List<OleObject>();
                string name = "";
                int position = 0;
                while (position < data.Length && data[position] != 0) {
                    if (CheckBytes(data, ref position, HeaderMarks) && CheckByte(data, position + 11, RECORD_MARK)) {
                        name = GetWindowsName83(data, position, MODEL.PC_8001);
                        position += 11;
                    }
                    if (!CheckByte(data, position, RECORD_MARK) || CheckSum(new ArraySegment<byte>(data, position + 1, 3)) != 0) {
                        return null;
                    }
                    position += 4;
                    var body = new List<byte>();
                    while (data[position + 1] != 0) {
                        int length = data[position + 1];
                        if (data[position] != RECORD_MARK || CheckSum(new ArraySegment<byte>(data, position + 1, length + 2)) != 0) {
                            return null;
                        }
                        body.AddRange(new ArraySegment<byte>(data, position + 2, length));
                        position += length + 3;
                    }
                    if (data[position] != RECORD_MARK || data[position + 2] != 0) {
                        return null;
                    }
                    position += 3;
                    files.Add(new OleObject(name, "", "", body.ToArray()));
                    name = "";
                }
                return files.Count == 0 ? null : files;
            } catch (Exception) {
                return null;
            }
        }
    }
}
