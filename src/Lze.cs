using System;
using System.Collections.Generic;

namespace DumpListEditor {
    /// <summary>
    /// LZE compressed stream (raw, no size header). The first byte is a literal; then flag bits
    /// (most significant first, a flag byte taken when a bit is needed) select a literal (1), a
    /// short match (0 0 nn + distance byte) or a long match (0 1 + 2 or 3 bytes).
    /// </summary>
    class Lze {
        const int SHORT_DISTANCE = 256;
        const int LONG_DISTANCE = 8192;
        const int MAX_LENGTH = 256;
        const int FAST_CHAIN = 16;

        public static byte[] Expand(byte[] data) {
            var output = new List<byte>();
            if (data.Length == 0) { return output.ToArray(); }
            int position = 0;
            int flags = 0, flag_count = 0;
            Func<int> get_bit = () => {
                if (flag_count == 0) {
                    flags = data[position++];
                    flag_count = 8;
                }
                flag_count--;
                flags <<= 1;
                return (flags >> 8) & 1;
            };
            output.Add(data[position++]);
            while (true) {
                int length, distance;
                if (get_bit() == 1) {
                    output.Add(data[position++]);
                    continue;
                }
                if (get_bit() == 0) {
                    length = get_bit() * 2;
                    length += get_bit() + 2;
                    distance = SHORT_DISTANCE - data[position++];
                } else {
                    int b0 = data[position++];
                    int b1 = data[position++];
                    distance = LONG_DISTANCE - (((b0 << 8) | b1) >> 3);
                    length = b1 & 7;
                    if (length != 0) {
                        length += 2;
                    } else {
                        int b2 = data[position++];
                        if (b2 == 0) { break; }
                        length = b2 + 1;
                    }
                }
                int from = output.Count - distance;
                for (int i = 0; i < length; i++) {
                    output.Add(output[from + i]);
                }
            }
            return output.ToArray();
        }

        class Writer {
            public List<byte> Output = new List<byte>();
            int flag_position = -1, flag_bit = 0;

            public void Bit(int bit) {
                if (flag_bit == 0) {
                    flag_position = Output.Count;
                    Output.Add(0);
                    flag_bit = 0x80;
                }
                if (bit != 0) { Output[flag_position] |= (byte)flag_bit; }
                flag_bit >>= 1;
            }
        }

        /// <summary>
        /// fast: the match search looks at a few recent candidates only; otherwise at every
        /// position within reach.
        /// </summary>
        public static byte[] Compress(byte[] data, bool fast) {
            var writer = new Writer();
            if (data.Length == 0) { return writer.Output.ToArray(); }
            var head = new Dictionary<int, int>();
            var previous = new int[data.Length];
            Action<int> insert = (int i) => {
                if (i + 1 >= data.Length) { return; }
                int key = data[i] << 8 | data[i + 1];
                previous[i] = head.TryGetValue(key, out int last) ? last : -1;
                head[key] = i;
            };
            writer.Output.Add(data[0]);
            insert(0);
            int position = 1;
            while (position < data.Length) {
                int best_length = 0, best_distance = 0;
                if (position + 1 < data.Length && head.TryGetValue(data[position] << 8 | data[position + 1], out int candidate)) {
                    int max = Math.Min(MAX_LENGTH, data.Length - position);
                    for (int chain = 0; candidate >= 0 && position - candidate <= LONG_DISTANCE; chain++) {
                        if (fast && chain >= FAST_CHAIN) { break; }
                        int length = 0;
                        while (length < max && data[candidate + length] == data[position + length]) { length++; }
                        if (length > best_length) {
                            best_length = length;
                            best_distance = position - candidate;
                            if (length == max) { break; }
                        }
                        candidate = previous[candidate];
                    }
                }
                if (best_length >= 2 && best_distance <= SHORT_DISTANCE && best_length <= 5) {
                    writer.Bit(0); writer.Bit(0);
                    writer.Bit((best_length - 2) >> 1); writer.Bit((best_length - 2) & 1);
                    writer.Output.Add((byte)(SHORT_DISTANCE - best_distance));
                } else if (best_length >= 3) {
                    int d = LONG_DISTANCE - best_distance;
                    writer.Bit(0); writer.Bit(1);
                    if (best_length <= 9) {
                        writer.Output.Add((byte)(d >> 5));
                        writer.Output.Add((byte)((d << 3) | (best_length - 2)));
                    } else {
                        writer.Output.Add((byte)(d >> 5));
                        writer.Output.Add((byte)(d << 3));
                        writer.Output.Add((byte)(best_length - 1));
                    }
                } else {
                    best_length = 1;
                    writer.Bit(1);
                    writer.Output.Add(data[position]);
                }
                for (int i = 0; i < best_length; i++) {
                    insert(position++);
                }
            }
            writer.Bit(0); writer.Bit(1);
            writer.Output.AddRange(new byte[] { 0, 0, 0 });
            return writer.Output.ToArray();
        }
    }
}
