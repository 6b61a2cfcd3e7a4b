/*
 * Static helpers for the dump-list editor. They read and write little- and big-endian words and
 * 32-bit values in byte and int buffers, match or search patterns at a position, and parse
 * decimal, octal and hexadecimal text. They also format byte runs as hex, convert 8.3 file names
 * through CC.ToWindowsStr with a MODEL, and copy, split, scale and load bitmaps. Many readers and
 * matchers come in pairs: one takes position by value and only inspects, and the other takes it by
 * ref, calls the first, then advances position. The word and 32-bit readers return 0 instead of
 * throwing when the position is out of range.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace DumpListEditor {
    /// <summary>
    /// Every member is static and no field exists, so calls share no state and need no order.
    /// </summary>
    class Uty {
        public static void Swap<T>(ref T a, ref T b) { T t = a; a = b; b = t; }

        /// <summary>
        /// Pads or cuts the part before the first dot to 8 characters and appends the part after
        /// it: "A.BIN" gives "A       BIN". The extension is neither padded nor cut, text after a
        /// second dot is dropped, and a name without a dot comes back unchanged.
        /// </summary>
        public static string FromDosName83(string file_name) {
            if (file_name.Contains('.')) {
                var t = file_name.Split('.');
                return (t[0] + "        ").Substring(0, 8)  + t[1];
            }
            return file_name;
        }

        public static string GetBaseName(string file_name) {
            return Path.GetFileNameWithoutExtension(file_name);
        }
        /// <summary>
        /// Unlike the one-argument overload, this strips only the given ext, matched without regard
        /// to case.
        /// </summary>
        public static string GetBaseName(string full_path, string ext) {
            var file_name = RemovePath(full_path);
            return RemoveExt(file_name, ext);
        }


        /// <summary>
        /// Both separator kinds are searched, so in a mixed path like "C:\dir/a.bin" the later one
        /// wins and "a.bin" is returned.
        /// </summary>
        public static string RemovePath(string full_path) {
            return full_path.Substring(full_path.LastIndexOfAny(new[] { '\\', '/' }) + 1);  // LastIndexOfAny +1 includes -1 case.
        }
        public static string RemoveExt(string file_name, string ext) {
            // The match is the last occurrence anywhere in the name, not only at its end:
            // "a.bin.bak" with ".bin" gives "a".
            var n = file_name.LastIndexOf(ext, StringComparison.OrdinalIgnoreCase);
            // A name that is only the extension (n == 0) is returned whole, as is a name where ext
            // is not found (n == -1).
            if (0 < n) {
                return file_name.Remove(n);
            }
            return file_name;
        }
        public static string GetWindowsName(int[] buffer, int position, int length, MODEL model) {
            // Same as the five-argument overload with "*" passed as ctrl_replace.
            return GetWindowsName(buffer, position, length, model, "*");
        }
        public static string GetWindowsName(int[] buffer, int position, int length, MODEL model, string ctrl_replace) {
            // Skip and Take tolerate a position or length past the end and give a shorter or empty
            // string. Trailing spaces and NULs are trimmed before conversion, so the padding of a
            // fixed-width field never reaches CC.ToWindowsStr.
            var t1 = new string( (from b in buffer.Skip(position).Take(length) select (char)b).ToArray());
            return CC.ToWindowsStr(t1.TrimEnd(' ', '\0'), model, false, ctrl_replace);
        }
        public static string GetWindowsName(byte[] buffer, int position, int length, MODEL model, string ctrl_replace) {
            // Each byte becomes the char with the same code 0 to 255, before the same trimming and
            // conversion as the int overload.
            var t1 = new string((from b in buffer.Skip(position).Take(length) select (char)b).ToArray());
            return CC.ToWindowsStr(t1.TrimEnd(' ', '\0'), model, false, ctrl_replace);
        }

        // the 11 bytes of an 8.3 name ("A.BIN" gives "A       BIN"), space padded.
        public static byte[] GetDosName83Bytes(string file_name) {
            // Padding with 11 spaces and cutting to 11 pads a short extension and cuts a long one:
            // "README" gives "README" plus five spaces. Casting to byte keeps only the low 8 bits
            // of each char.
            return (FromDosName83(file_name) + new string(' ', 11)).Substring(0, 11).Select(c => (byte)c).ToArray();
        }
        // the reverse: 8 + 3 characters joined with a dot (no dot without an extension).
        public static string GetWindowsName83(byte[] buffer, int position, MODEL model) {
            // Uses "_" rather than the default "*" as ctrl_replace for both fields.
            string name = GetWindowsName(buffer, position, 8, model, "_");
            string ext = GetWindowsName(buffer, position + 8, 3, model, "_");
            // An extension that trims to empty, such as three spaces, gives the bare name.
            return (ext == "") ? name : name + "." + ext;
        }

        // model depended constant values in DUMP format
        public static int GetBasicTopAddress(MODEL model) {
            // 0x8021 stays for any model not named below, for example PC_8001 and PC_8001mkII,
            // which none of the branches match.
            int ret = 0x8021;
            if (MODEL.PC_8001mkIISR == model) { ret = 0x8001; }
            else if (IsModelPc8801Series(model)) { ret = 1; }
            else if (MODEL.PC_6001 == model) { ret = 0x8401; }
            else if (MODEL.PC_6601SR == model) { ret = 0x8001; }
            else if (IsModelMz80Series(model)) { ret = 0; }
            else if (IsModelMsxSeries(model)) { ret = 0x8001; }
            return ret;
        }
        /// <summary>
        /// These predicates group MODEL values; the MZ-80 and MSX ones each match a single value.
        /// </summary>
        public static bool IsModelPc8801Series(MODEL model) {
            return (MODEL.PC_8801 == model || MODEL.PC_8801mkIISR == model);
        }
        public static bool IsModelMz80Series(MODEL model) {
            return (MODEL.MZ_80K == model );
        }
        public static bool IsModelMsxSeries(MODEL model) {
            return (MODEL.MSX == model);
        }
        public static bool IsModelPc6001Series(MODEL model) {
            return (MODEL.PC_6001 == model || MODEL.PC_6601SR == model);
        }
        public static bool IsModelPc8001Series(MODEL model) {
            return (MODEL.PC_8001 == model || MODEL.PC_8001mkII == model);
        }

        //----------------------------------------------------
        // GET and SET BYTES/WORDS
        //   for byte []  1-byte size, 2-byte size (WORD) , 4-byte value
        //   for int [] 2-byte size only
        //----------------------------------------------------
        public static void SetWord(byte[] buffer, ref int position, int word_data) {
            // Writes first and then advances position by 2, so consecutive calls lay words end to
            // end.
            SetWord(buffer, position, word_data);
            position += 2;
        }
        public static void SetWord(byte[] buffer, int position, int word_data) {
            // Low byte first, and bits above 16 are dropped: 0x12345 is written as 45 23. There is
            // no range check, so position + 1 must lie inside the buffer.
            byte word0 = (byte)((word_data) &0xff);
            byte word1 = (byte)((word_data>>8)&0xff);
            buffer[position + 0] = word0;
            buffer[position + 1] = word1;
        }
        public static void SetWordBigEndian(byte[] buffer, int position, int word_data) {
            byte word0 = (byte)((word_data) & 0xff);
            byte word1 = (byte)((word_data >> 8) & 0xff);
            // High byte first: 0x1234 is written as 12 34.
            buffer[position + 0] = word1;
            buffer[position + 1] = word0;
        }
        public static void SetWord(ref List<byte> list, int data) {
            // Appends the low byte, then the high byte.
            list.Add((byte)((data) &0xff));
            list.Add((byte)((data>>8)&0xff));
        }

        public static void SetInt32(byte[] buffer, int position, int data) {
            // position++ changes only the local copy, so the caller's position stays put. Masking
            // keeps each byte in range for negative data: -1 writes FF FF FF FF.
            buffer[position++] = (byte)((data) & 0xff);
            buffer[position++] = (byte)((data >> 8) & 0xff);
            buffer[position++] = (byte)((data >> 16) & 0xff);
            buffer[position++] = (byte)((data >> 24) & 0xff);
        }
        public static void SetInt32(ref List<byte> list, int data) {
            // Appends four bytes, lowest first, like the array overload.
            list.Add((byte)((data) & 0xff));
            list.Add((byte)((data >> 8) & 0xff));
            list.Add((byte)((data >> 16) & 0xff));
            list.Add((byte)((data >> 24) & 0xff));
        }

        public static int GetWord(byte[] memory/*little-endian*/, ref int position) {
            // position advances by 2 even when the read was out of range and returned 0.
            int ret = GetWord(memory, position);
            position += 2;
            return ret;
        }
        public static int GetWord(int[] memory, ref int position) {
            // Same as the byte overload, reading int elements through the int GetWord.
            int ret = GetWord(memory, position);
            position += 2;
            return ret;
        }
        public static int GetWordBigEndien(byte[] memory, ref int position) {
            // Big-endian read; position advances by 2 whatever the result.
            int ret = GetWordBigEndien(memory, position);
            position += 2;
            return ret;
        }

        public static int GetWord(byte[] memory,/*little-endian*/int position) {
            // Both position and position + 1 must lie in the buffer; otherwise 0 comes back, which
            // a caller cannot tell from a stored zero word.
            if (position < 0 || memory.Length <= position + 1) { return 0; }
            byte l = memory[position];
            byte h = memory[position + 1];
            // Bytes 34 12 give 0x34 + 0x12 * 0x100 = 0x1234, so the result is always 0 to 0xFFFF.
            int v = (int)l + (int)h * 0x100;
            return v;
        }
        public static int GetWord(int[] memory,/*little-endian*/int position) {
            if (position < 0 || memory.Length <= position + 1) { return 0; }
            // The casts keep the low 8 bits of each element, so an element of -1 reads as 0xFF.
            byte l = (byte)memory[position];
            byte h = (byte)memory[position + 1];
            int v = (int)l + (int)h * 0x100;
            return v;
        }
        public static int GetWordBigEndien(byte[] memory, int position) {
            if (position < 0 || memory.Length <= position + 1) { return 0; }
            byte l = memory[position]; byte h = memory[position + 1];
            // The first byte is the high one: 12 34 gives 0x1234.
            int v = (int)h + (int)l * 0x100;
            return v;
        }
        public static int GetInt32(byte[] memory,/*little-endien*/ref int position) {
            // position advances by 4 even when the read returned 0 for lack of room.
            int ret = GetInt32(memory, position);
            position += 4;
            return ret;
        }
        public static int GetInt32(byte[] memory, int position) {
            // Needs four bytes from position onward, else 0.
            if (position < 0 || memory.Length <= position + 3) { return 0; }
            byte d1 = memory[position++];
            byte d2 = memory[position++];
            byte d3 = memory[position++];
            byte d4 = memory[position++];
            // Bytes 78 56 34 12 give 0x12345678. With d4 at 0x80 or above the product passes int's
            // range and, in the default unchecked context, the result is negative.
            int v = (int)d1 + (int)d2 * 0x100 + (int)d3 * 0x100 * 0x100 + (int)d4 * 0x100 * 0x100 * 0x100;
            return v;
        }
        // returns Unsigned
        public static int GetWordBigEndian(byte[] buffer, ref int position) {
            // Gives the same value as GetWordBigEndien for the same input and advances position by
            // 2.
            int ret = GetWordBigEndian(buffer, position);
            position += 2;
            return ret;
        }
        public static int GetWordBigEndian(byte[] buffer, int position) {
            if (position < 0 || buffer.Length <= position + 1) { return 0; }
            byte l = buffer[position];
            byte h = buffer[position + 1];
            int v = (int)h + (int)l * 0x100;
            return v;
        }

        //---------------------------------------------------
        // check strings (CHAR)
        //---------------------------------------------------
        public static string GetString(byte[] buffer, int length, ref int position) {
            // position advances by the full length even if fewer characters were left. Unlike
            // GetWindowsName, nothing is trimmed or converted.
            var str = new string((from b in buffer.Skip(position).Take(length) select (char)b).ToArray());
            position += length; // consume!
            return str;
        }

        // return true if "pattern matched". also increements the "position".
        //   consume check.
        // uppercase consume check
        public static bool CheckString(string text, ref int position, string pattern) {
            // position is left unchanged on a mismatch, so a caller can try another pattern at the
            // same place.
            if (CheckString(text, position, pattern)) { position += pattern.Length; return true; }
            return false;
        }
        // from the begining. no consume.
        public static bool CheckString(string text, string pattern) {
            return CheckString(text, 0, pattern);
        }
        public static bool CheckString(string text, int position,/*no consume*/ string pattern) {
            // An empty pattern always matches. Text that ends before the pattern does gives false,
            // and case is ignored: "print" at 0 matches "PRI".
            for (int i = 0; i < pattern.Length; i++) {
                if (text.Length <= position + i) { return false; }
                if ((char.ToUpper(text[position + i]) != char.ToUpper(pattern[i]))) {
                    return false;
                }
            }
            return true;
        }

        // consume check
        public static bool CheckStringCaseSensitive(byte[] data, ref int position, string pattern) {
            // Advances past the pattern only on a match.
            if (CheckStringCaseSensitive(data, position, pattern)) { position += pattern.Length; return true; }
            return false;
        }
        public static bool CheckStringCaseSensitive(byte[] data, string pattern) {
            return (CheckStringCaseSensitive(data, 0, pattern));
        }

        // check NO consume.
        public static bool CheckStringCaseSensitive(byte[] data, int position, /*no consume*/ string pattern) {
            for (int i = 0; i < pattern.Length; i++) {
                if (data.Length <= position + i) { return false; }
                // Compares each byte with the char's numeric code, so the case must match and a
                // pattern char above 0xFF never matches.
                if (data[position + i] != pattern[i]) {
                    return false;
                }
            }
            return true;
        }
        public static bool CheckBytes(byte[] buffer, ref int position, /*consume*/ byte[] pattern) {
            if (CheckBytes(buffer, position, pattern)) { position += pattern.Length; return true; }
            return false;
        }
        public static bool CheckBytes(byte[] buffer, int position, /*no consume*/ byte[] pattern) {
            // CheckByte returns false past the end of the buffer. A negative position is not
            // guarded and makes the index throw.
            for (int i = 0; i < pattern.Length; i++) {
                if (!CheckByte(buffer, position + i, pattern[i])) {
                    return false;
                }
            }
            return true;
        }
        // no consume check.
        public static bool CheckByte(byte[] buffer, int position, byte data) {
            // Only the upper bound is checked, so position must not be negative.
            if (buffer.Length <= position) { return false; }
            if (buffer[position] != data) {
                return false;
            }
            return true;
        }
        public static bool CheckInt(int[] buffer, int position, int data) {
            // Same checks as CheckByte, for int elements.
            if (buffer.Length <= position) { return false; }
            if (buffer[position] != data) {
                return false;
            }
            return true;
        }
        public static bool CheckArray(int[] buffer, ref int position, int[] pattern) {
            // Advances past the pattern only on a match.
            if (CheckArray(buffer, position, pattern)) { position += pattern.Length; return true; }
            return false;
        }
        public static bool CheckArray(int[] buffer, int position, int[] pattern) {
            for (int i = 0; i < pattern.Length; i++) {
                // Stops with false as soon as the pattern would run past the buffer.
                if (position + i >= buffer.Length) { return false; }
                if (buffer[position + i] != pattern[i]) {
                    return false;
                }
            }
            return true;
        }
        public static bool CheckArray(int[] buffer, int position, byte[] pattern) {
            for (int i = 0; i < pattern.Length; i++) {
                if (position + i >= buffer.Length) { return false; }
                // Bytes are compared as ints, so an element that is negative or above 0xFF never
                // matches.
                if (buffer[position + i] != pattern[i]) {
                    return false;
                }
            }
            return true;
        }
        //---------------------------------------------------
        // check} strings (BYTE)
        //---------------------------------------------------
        public static int SearchBytes(byte[] buffer, byte[] pattern) {
            return SearchBytes(buffer, 0, pattern);
        }
        public static int SearchBytes(byte[] buffer, int start, byte[] pattern) {
            // The bound buffer.Length - pattern.Length + 1 keeps i + j inside the buffer. Buffer
            // 01 02 03 with pattern 02 03 tries i = 0 and 1 and returns 1. pattern must hold at
            // least one byte, because pattern[0] is read.
            for (int i = start; i < buffer.Length - pattern.Length + 1; i++) {
                // Cheap test on the first byte before the full comparison.
                if (buffer[i] == pattern[0]) {
                    bool match = true;
                    for (int j = 0; j < pattern.Length; j++) {
                        if (buffer[i + j] != pattern[j]) {
                            match = false;
                            break;
                        }
                    }
                    if (match) {
                        return i;
                    }
                }
            }
            // -1 when nothing matches from start onward, or the pattern is longer than the rest.
            return -1;
        }
        //---------------------------------------------------
        // check} strings (INT)
        //---------------------------------------------------
        public static int SearchInts(int[] buffer, int[] pattern) {
            // Same scan as SearchBytes, always from index 0.
            for (int i = 0; i < buffer.Length - pattern.Length + 1; i++) {
                if (buffer[i] == pattern[0]) {
                    bool match = true;
                    for (int j = 0; j < pattern.Length; j++) {
                        if (buffer[i + j] != pattern[j]) {
                            match = false;
                            break;
                        }
                    }
                    if (match) {
                        return i;
                    }
                }
            }
            return -1;
        }
        //---------------------------------------------------
        // check}- strings.
        //---------------------------------------------------

        public static string DumpBytes(byte[] data, int max) {
            string counter = "";
            // Trailing zeros are cut off first and reported as a count at the end: 01 02 00 00
            // gives " 01 02 00(x2) ".
            int zcount = CountLastZeros(data);
            if (0 < zcount) {
                counter = string.Format(" 00(x{0})", zcount);
                data = data.Take(data.Length - zcount).ToArray();
            }

            string code = "";
            int i;
            for (i = 0; i < max; i++) {
                if (data.Length <= i) { break; }
                code += string.Format(" {0:X2}", data[i]);
            }
            // Bytes past max are shown only as the last three, after " ...". With data 01 to 08
            // and max 2 the output is " 01 02 ... 06 07 08". With five bytes and max 2, rest is 3
            // and all five print without " ...".
            int rest=data.Length - max;
            if (0 < rest) {
                if(3 < rest) {
                    code += " ...";
                    rest = 3;
                }
                for (int j = data.Length - rest; j < data.Length; j++) {
                    code += string.Format(" {0:X2}", data[j]);
                }
            }
            // An all-zero input leaves data empty and prints only the count, for example " 00(x4)
            // ".
            code += counter;
            code += " ";
            return code;
        }

        public static string DumpInts(int[] data, int max) {
            string counter = "";
            // Only elements equal to 0 count as trailing zeros; a negative element ends the run.
            int zcount = CountLastZeros(data);
            if (0 < zcount) {
                counter = string.Format(" 00(x{0})", zcount);
                data = data.Take(data.Length - zcount).ToArray();
            }

            string code = "";
            int i;
            for (i = 0; i < max; i++) {
                if (data.Length <= i) { break; }
                // A negative element prints as " --". Others print as their low byte, so 0x1FF
                // shows as FF.
                code += ((data[i] < 0) ? " --" : string.Format(" {0:X2}", 0xff & (data[i])));
            }
            int rest = data.Length - max;
            if (0 < rest) {
                if (3 < rest) {
                    code += " ...";
                    rest = 3;
                }
                // Same tail rule as DumpBytes: at most the last three elements after " ...".
                for (int j = data.Length - rest; j < data.Length; j++) {
                    code += ((data[j] < 0) ? " --" : string.Format(" {0:X2}", 0xff & (data[j])));
                }
            }
            code += counter;
            code += " ";
            return code;
        }

        //------------------------------
        // Array ops.
        //------------------------------
        public static int[] MyConcat(int[] data1, int[] data2) {
            int[] ret = new int[data1.Length + data2.Length];
            // BlockCopy counts bytes, not elements, so ByteLength gives four bytes per int and l1
            // is the byte offset where data2 starts.
            int l1 = System.Buffer.ByteLength(data1);
            int l2 = System.Buffer.ByteLength(data2);
            System.Buffer.BlockCopy(data1, 0, ret, 0, l1);
            System.Buffer.BlockCopy(data2, 0, ret, l1, l2);
            return ret;
        }
        public static int[] MyTake(int[] org_data, int new_size) {
            int[] ret = new int[new_size];
            int len1 = System.Buffer.ByteLength(ret);
            // A short source copies only its own bytes and leaves the rest zero: length 3 to
            // new_size 5 copies 12 bytes, so the last two elements are 0. A longer source is cut.
            if (org_data.Length < new_size) { len1 = System.Buffer.ByteLength(org_data); }
            System.Buffer.BlockCopy(org_data, 0, ret, 0, len1);
            return ret;
        }
        public static int[] MyTakeSlow(int[] org_data, int new_size) {
            // Unlike MyTake, this never pads: the result has min(org_data.Length, new_size)
            // elements.
            return org_data.Take(new_size).ToArray();
        }

        public static byte[] MyTake(byte[] org_data, int new_size) {
            byte[] ret = new byte[new_size];
            int len1 = System.Buffer.ByteLength(ret);
            // Same pad-or-cut rule as the int overload, one byte per element.
            if (org_data.Length < new_size) { len1 = System.Buffer.ByteLength(org_data); }
            System.Buffer.BlockCopy(org_data, 0, ret, 0, len1);
            return ret;
        }
        public static short[] MyTake(short[] org_data, int new_size) {
            short[] ret = new short[new_size];
            int len1 = System.Buffer.ByteLength(ret);
            // Same rule with two bytes per element.
            if (org_data.Length < new_size) { len1 = System.Buffer.ByteLength(org_data); }
            System.Buffer.BlockCopy(org_data, 0, ret, 0, len1);
            return ret;
        }
        public static void SkipZeros(byte[] buffer, ref int position, int max) {
            // Steps over at most max zero bytes and stops at the first non-zero one. There is no
            // end check, so a zero run reaching the end of the buffer with max left makes the
            // index throw.
            for (int i = 0; i < max; i++) {
                if (buffer[position] != 0) { break; }
                position++;
            }
        }
        // @return number of trailing zeros.
        public static int CountLastZeros(byte[] buffer) {
            // Counts from the end: 05 00 00 gives 2. An empty or all-zero buffer returns its full
            // length.
            for (int i = 0; i < buffer.Length; i++) {
                if (0 != buffer[buffer.Length - 1 - i]) {
                    return i;
                }
            }
            return buffer.Length;
        }
        // @return number of trailing zeros.
        public static int CountLastZeros(int[] buffer) {
            // Only the value 0 counts, as in the byte overload.
            for (int i = 0; i < buffer.Length; i++) {
                if (0 != buffer[buffer.Length - 1 - i]) {
                    return i;
                }
            }
            return buffer.Length;
        }

        /// <summary>
        /// A leading '-' negates the decimal digits after it, so "-12" gives -12. An empty string
        /// gives 0.
        /// </summary>
        public static long str2l(string program_text) {
            if (program_text.StartsWith("-")) {
                // Only one '-' is handled: "--5" passes "-5" to str2ul, which stops at once,
                // giving 0. Digits stop at the first non-digit, so "-12a" gives -12.
                return -1 * str2ul(program_text.Substring(1));
            } else {
                return str2ul(program_text);
            }
        }
        public static bool str2ul(string text, ref long val) {
            // false only when no leading decimal digit exists, so new_position stays 0. "12x"
            // still gives true and 12, and val is left untouched on false.
            int position = 0, new_position = 0;
            int ret = str2ul(text, position, ref new_position, 10);
            if (new_position == 0) { return false; }
            val = ret;
            return true;
        }
        public static long str2ul(string program_text) {
            long ret = 0;
            // Reads leading decimal digits only, with no sign and no whitespace skipping: " 12"
            // gives 0.
            for (int i = 0; i < program_text.Length; i++) {
                char ch = program_text[i];
                if (!('0' <= ch && ch <= '9')) { break; }
                ret = ret * 10 + ch - '0';
            }
            return ret;
        }
        public static int str2ul(string program_text, int position, int radix) {
            int new_position = 0;
            // Drops the end position and returns just the value.
            return str2ul(program_text, position, ref new_position, radix);
        }
        public static int str2ul(string program_text, int position, ref int new_position, int radix) {
            // Any radix other than 8 or 16 is read as decimal.
            if (radix != 16 && radix != 8) { radix = 10; }
            int ret = 0;
            new_position = position;
            // Stops at the first character the radix does not accept and leaves new_position
            // there. "1Fz" in radix 16 gives 1, then 1 * 16 + 15 = 31, stops at 'z', and returns
            // 31 with new_position 2.
            while (position < program_text.Length) {
                char ch = program_text[position];
                if ('0' <= ch && ch <= '7') {
                    ret = ret*radix + (ch - '0');
                    position++;
                } else if ((10 == radix || 16 == radix) && '8' <= ch && ch <= '9') {
                    // ch - '8' + 8 equals ch - '0'; this branch only admits 8 and 9 outside octal.
                    ret = ret* radix + (ch - '8' +8);
                    position++;
                } else if(16 == radix && 
                    ('A' <= (ch=char.ToUpper(ch)) && ch <= 'F')) {
                    ret = ret* radix + (ch - 'A' + 10);
                    position++;
                } else {
                    break;
                }
            }
            new_position = position;
            return ret;
        }
        // folder part with its trailing separator. counterpart of RemovePath.
        public static string GetPath(string full_path) {
            // "C:\a\b.bin" gives "C:\a\", and a name without a separator gives "".
            return full_path.Substring(0, full_path.LastIndexOfAny(new[] { '\\', '/' }) + 1);
        }

        // leading decimal digits. "115200bps" gives 115200.
        public static int str2ui(string text) {
            return (int)str2ul(text);
        }
        // the whole text as a number. false when empty or a char is no digit of radix.
        public static bool str2ui(string text, ref int value, int radix) {
            int new_position = 0;
            // "1G" in radix 16 stops with new_position 1, which is not the length 2, so the result
            // is false and value is untouched.
            int ret = str2ul(text, 0, ref new_position, radix);
            if (text.Length == 0 || new_position != text.Length) { return false; }
            value = ret;
            return true;
        }

        public static void SkipDelimiter(string text, string delimiters, ref int position) {
            // Moves past any run of characters found in delimiters and stops at the end of text.
            while (position < text.Length && delimiters.Contains(text[position])) {
                position++;
            }
        }

        //------------------------------
        // Image ops.
        //------------------------------
        public static bool CompareImage(Bitmap bitmap1, Bitmap bitmap2) {
            // A size mismatch returns false before any pixel is read. Pixels are compared by ARGB
            // value, so bitmaps with different pixel formats can still be equal.
            if (bitmap1.Size != bitmap2.Size) { return false; }
            for (int y = 0; y < bitmap1.Height; y++) {
                for (int x = 0; x < bitmap1.Width; x++) {
                    if (bitmap1.GetPixel(x, y).ToArgb() != bitmap2.GetPixel(x, y).ToArgb()) { return false; }
                }
            }
            return true;
        }
        // each column repeated rate times.
        public static Bitmap MultiplyWidthRepeat(Bitmap bitmap_org, int rate) {
            var bitmap = new Bitmap(bitmap_org.Width * rate, bitmap_org.Height);
            for (int y = 0; y < bitmap.Height; y++) {
                for (int x = 0; x < bitmap.Width; x++) {
                    // Integer division maps output columns to source ones: with rate 2, columns 0
                    // and 1 come from 0, and 2 and 3 come from 1.
                    bitmap.SetPixel(x, y, bitmap_org.GetPixel(x / rate, y));
                }
            }
            return bitmap;
        }
        // every rate-th column. the reverse of MultiplyWidthRepeat.
        public static Bitmap CompressDotNet(Bitmap bitmap_org, int rate) {
            if (bitmap_org == null) { return null; }
            // Width / rate rounds down, so leftover columns are dropped: width 5 with rate 2 gives
            // 2 columns, taken from x 0 and 2. A null input gives null.
            var bitmap = new Bitmap(bitmap_org.Width / rate, bitmap_org.Height);
            for (int y = 0; y < bitmap.Height; y++) {
                for (int x = 0; x < bitmap.Width; x++) {
                    bitmap.SetPixel(x, y, bitmap_org.GetPixel(x * rate, y));
                }
            }
            return bitmap;
        }
        // { the left square (Height x Height), the rest }
        public static Bitmap[] SplitImage(Bitmap bitmap) {
            // Width must be at least Height, or the second rectangle gets a negative width. A
            // 40x16 image splits into 16x16 and 24x16.
            int size = bitmap.Height;
            return new Bitmap[] {
                bitmap.Clone(new Rectangle(0, 0, size, size), bitmap.PixelFormat),
                bitmap.Clone(new Rectangle(size, 0, bitmap.Width - size, size), bitmap.PixelFormat),
            };
        }
        // bitmap1 and bitmap2 side by side.
        public static Bitmap MergeImage(Bitmap bitmap1, Bitmap bitmap2) {
            // The height is the larger of the two, and any area a shorter image leaves uncovered
            // keeps the new bitmap's initial pixels.
            var bitmap = new Bitmap(bitmap1.Width + bitmap2.Width, Math.Max(bitmap1.Height, bitmap2.Height));
            using (var g = Graphics.FromImage(bitmap)) {
                g.DrawImageUnscaled(bitmap1, 0, 0);
                g.DrawImageUnscaled(bitmap2, bitmap1.Width, 0);
            }
            return bitmap;
        }
        public static Bitmap ResizeImageHighInterpolation(Bitmap bitmap_org, Size size) {
            var bitmap = new Bitmap(size.Width, size.Height);
            using (var g = Graphics.FromImage(bitmap)) {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                // Stretches to exactly the given size, without keeping the aspect ratio.
                g.DrawImage(bitmap_org, 0, 0, size.Width, size.Height);
            }
            return bitmap;
        }
        // the image format of the file name's extension (PNG for any other).
        public static ImageFormat GetImageFormat(string file_name) {
            // The extension is lower-cased first, so ".JPG" maps to Jpeg, and a name without an
            // extension falls through to Png.
            switch (Path.GetExtension(file_name).ToLower()) {
                case ".bmp": return ImageFormat.Bmp;
                case ".jpg": case ".jpeg": return ImageFormat.Jpeg;
                case ".gif": return ImageFormat.Gif;
            }
            return ImageFormat.Png;
        }
        // read through a memory copy, so the file is not kept locked.
        public static Bitmap ReadImageUnlock(string path_name) {
            using (var stream = new MemoryStream(File.ReadAllBytes(path_name)))
            using (var image = Image.FromStream(stream)) {
                // new Bitmap(image) copies the pixels, so the result outlives the disposed stream
                // and image, which Image.FromStream would otherwise need to stay open.
                return new Bitmap(image);
            }
        }
    }
}
