using System.Text;

namespace DumpListEditor {
    // character codes of the machines <-> Windows strings.
    class CC {
        // MSX hiragana: 0x86-0x8F and 0x91-0x9F, 0xE0-0xFD.
        static readonly string MsxHiragana86 = "をぁぃぅぇぉゃゅょっ　あいうえおかきくけこさしすせそ";
        static readonly string MsxHiraganaE0 = "たちつてとなにぬねのはひふへほまみむめもやゆよらりるれろわん";

        /// <summary>
        /// Each char is a machine code 0-255. Printable ASCII stays, 0xA1-0xDF become half-width
        /// katakana, MSX hiragana codes become hiragana on MSX, CR/LF become one "\r\n" when crlf,
        /// and every other code becomes ctrl_replace.
        /// </summary>
        public static string ToWindowsStr(string text, MODEL model, bool crlf, string ctrl_replace) {
            var builder = new StringBuilder();
            for (int i = 0; i < text.Length; i++) {
                int code = text[i];
                if (0x20 <= code && code <= 0x7e) {
                    builder.Append((char)code);
                } else if (0xa1 <= code && code <= 0xdf) {
                    builder.Append((char)(code - 0xa1 + 0xff61));
                } else if (Uty.IsModelMsxSeries(model) && 0x86 <= code && code <= 0x9f && code != 0x90) {
                    builder.Append(MsxHiragana86[code - 0x86]);
                } else if (Uty.IsModelMsxSeries(model) && 0xe0 <= code && code <= 0xfd) {
                    builder.Append(MsxHiraganaE0[code - 0xe0]);
                } else if (crlf && (code == '\r' || code == '\n')) {
                    if (code == '\r' && i + 1 < text.Length && text[i + 1] == '\n') { i++; }
                    builder.Append("\r\n");
                } else {
                    builder.Append(ctrl_replace);
                }
            }
            return builder.ToString();
        }

        // for a TextBox: other control codes are dropped.
        public static string FromAsciiToTextBox(string text, MODEL model, bool crlf) {
            return ToWindowsStr(text, model, crlf, "");
        }
    }
}
