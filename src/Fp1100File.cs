/*
 * Converts FP-1100 cassette data between bytes, bit streams and waveform samples, and reads
 * decoded blocks back into files. GetExCmt frames a header block marked 0x48 and a body block
 * marked 0x44, adding a checksum and padding to each. It turns them into bit entries with
 * GetCasBit, maps each entry to a byte pair with Bit2Cas, and joins them with leader, gaps and
 * fixed start and end bytes. FromBitData turns a bit stream into 48000 Hz samples in the inherited
 * Data buffer. The static checks tell header from body, name the file type, and rebuild a BIN or
 * BAS file.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DumpListEditor
{
    class Fp1100File : CscCasBase
    {
        /// <summary>
        /// Describes a nonstandard tape format. The field initializers are always replaced, because
        /// the only constructor sets every field.
        /// </summary>
        public class SpecialFormat
        {
            public byte[] Leader;
            public int    SizeMode;
            public bool   Reverse;
            public int    NumStop = 2;
            public string Name = "unknown";

            public SpecialFormat(byte[] leader, int size_mode, int num_stop, bool reverse, string name)
            {
                Leader   = leader;
                SizeMode = size_mode;
                NumStop  = num_stop;
                Reverse  = reverse;
                Name     = name;
            }
        }

        public Fp1100File()
        {
        }
        /// <summary>
        /// data + 付加情報 取得(簡易版)
        /// </summary>
        /// <param name="header"></param>
        /// <param name="body"></param>
        /// <param name="out_baud_rate"></param>
        /// <returns></returns>
        public static int[] GetExCmt(byte[] header, byte[] body, WavFile.BAUD_RATE out_baud_rate)
        {
            // Run lengths are rounded from seconds. GetPuu gives 1200 ones per second, so 0.14 s
            // gives 168 and 0.186 s gives 223. GetPee gives 2400 zeros per second, so 5.0 s gives
            // 12000 and 3.1 s gives 7440.
            byte[] header_leader = Bit2Cas(GetPuu(0.14));
            byte[] header_gap    = Bit2Cas(GetPee(5.0));
            byte[] body_gap      = Bit2Cas(GetPee(3.1));
            byte[] trailer       = Bit2Cas(GetPuu(0.186));
            byte[] tail          = new byte[] { 0x94, 0x5E, 0xFF, 0xFF, 0x84, 0x7F, 0x7F, 0x7F, 0x7F, 0x7F, 0x7F, 0x52 };
            byte[] head          = new byte[] { 0x7F, 0x7F, 0x7F, 0x7F, 0x7F, 0x7F, 0x7F, 0x7F, 0x7F, 0x7F, 0x22 };

            // The block mark is added before the checksum, so the checksum covers it. Five more
            // bytes follow the checksum and are encoded like data.
            header = new byte[] { 0x48 }.Concat(header).ToArray();
            header = header.Concat(new byte[] { Uty.CompSumCompl(header) }).Concat(new byte[] { 0, 0, 0, 0, 0x80 }).ToArray();
            byte[] header_wave = Bit2Cas(GetCasBit(header, out_baud_rate));
            header_wave = header_leader.Concat(header_gap).Concat(header_wave).ToArray();

            body = new byte[] { 0x44 }.Concat(body).ToArray();
            body = body.Concat(new byte[] { Uty.CompSumCompl(body) }).Concat(new byte[] { 0, 0, 0, 0, 0x80 }).ToArray();
            byte[] body_wave = Bit2Cas(GetCasBit(body, out_baud_rate));
            body_wave = body_gap.Concat(body_wave).ToArray();

            // Stream order: fixed head, header leader, long gap, header, shorter gap, body,
            // trailer, fixed tail.
            return Uty.Bytes2Ints(head.Concat(header_wave).Concat(body_wave).Concat(trailer).Concat(tail).ToArray());
        }

        private static byte[] GetPuu(double second)
        {
            return Enumerable.Repeat<byte>(1, (int)(1200.0 * second + 0.5)).ToArray();
        }

        private static byte[] GetPee(double second)
        {
            return Enumerable.Repeat<byte>(0, (int)(2400.0 * second + 0.5)).ToArray();
        }

        private static byte[] GetCasBit(byte[] data, WavFile.BAUD_RATE baudrate)
        {
            // Sized at 96 entries per byte. At four cycles per bit a byte uses at most 88: 4
            // start, 68 data and parity, 16 stop. The array is trimmed to pos at the end.
            byte[] bits      = new byte[data.Length * 12 * 2 * 4];
            // Only 300 baud gets four cycles per bit unit; every other rate gets one.
            int    num_cycle = baudrate == WavFile.BAUD_RATE.BAUD_300 ? 4 : 1;
            int    pos       = 0;

            // At one cycle, 0x01 becomes 1 (start), 0,0 (bit 0), seven 1s, 0,0 (odd parity) and
            // 0,0,0,0 (stop), which is 16 entries.
            for (int i = 0; i < data.Length; i++)
            {
                int num_one = 0;

                // スタートビット
                for (int j = 0; j < num_cycle; j++)
                {
                    bits[pos++] = 1;
                }
                // データビット
                for (int bit = 0; bit < 8; bit++)
                {
                    // Bits go out low bit first. A clear bit becomes single 1 entries and a set
                    // bit becomes 0,0 pairs.
                    if (((1 << bit) & data[i]) == 0)
                    {
                        for (int j = 0; j < num_cycle; j++)
                        {
                            bits[pos++] = 1;
                        }
                    }
                    else
                    {
                        for (int j = 0; j < num_cycle; j++)
                        {
                            bits[pos++] = 0;
                            bits[pos++] = 0;
                        }
                        num_one++;
                    }
                }
                // パリティビット
                if (num_one % 2 == 0)
                {
                    for (int j = 0; j < num_cycle; j++)
                    {
                        bits[pos++] = 1;
                    }
                }
                else
                {
                    for (int j = 0; j < num_cycle; j++)
                    {
                        bits[pos++] = 0;
                        bits[pos++] = 0;
                    }
                    num_one++;
                }
                // ストップビット
                for (int j = 0; j < num_cycle; j++)
                {
                    bits[pos++] = 0;
                    bits[pos++] = 0;
                    bits[pos++] = 0;
                    bits[pos++] = 0;
                }
            }
            return bits.Take(pos).ToArray();
        }

        private static byte[] Bit2Cas(byte[] bit_data)
        {
            byte[] space = new byte[] { 0x8A, 0x0A };
            byte[] mark  = new byte[] { 0x94, 0x14 };
            byte[] cas   = new byte[bit_data.Length * 2];
            int    pos   = 0;

            for (int i = 0; i < bit_data.Length; i++)
            {
                // Each entry becomes two bytes: the mark pair for 1 and the space pair for any
                // other value, so the output is twice the input length.
                if (bit_data[i] == 1)
                {
                    cas[pos++] = mark[0];
                    cas[pos++] = mark[1];
                }
                else
                {
                    cas[pos++] = space[0];
                    cas[pos++] = space[1];
                }
            }
            return cas;
        }

        public byte[] FromBitData(byte[] bit_data, int[] bit_data_position, int num_sample, int org_fs, bool make_silent, bool reverse, List<int> baud_change_point, List<WavFile.BAUD_RATE> baud_change_val, int mark_freq, int space_freq)
        {
            SetHiLow(reverse);
            // The buffer allows 16 bytes per source sample plus 100. Only the first DataSize bytes
            // are returned.
            Data     = new byte[num_sample * 4 * 4 + 100];
            DataSize = 0;

            int fs          = 48000;
            // Half-period lengths in output samples, rounded. A frequency of 2400 gives 48000 /
            // 2400 / 2 + 0.5, which is 10, and 1200 gives 20.
            int mark_len    = (int)((double)fs / (double)mark_freq / 2.0 + 0.5);
            int space_len   = (int)((double)fs / (double)space_freq / 2.0 + 0.5);
            // 9 means no previous data bit, so a leading silence gets no high sample.
            int prev_bit    = 9;
            int next_change = 0;
            int change_idx  = 0;
            int num_cycle   = 1;

            for (int i = 0; i < bit_data.Length; i++)
            {
                // The first baud value applies from index 0, whatever baud_change_point[0] holds.
                // Later entries give the index where each next value starts, and the -1 after the
                // last one never matches.
                if (i == next_change)
                {
                    num_cycle = WavFile.GetNumMark(baud_change_val[change_idx++]) / 2;
                    if (change_idx < baud_change_point.Count)
                    {
                        next_change = baud_change_point[change_idx];
                    }
                    else
                    {
                        next_change = -1;
                    }
                }
                int silent_len = 0;
                // With positions, silence length is the source span to the next bit, or to
                // num_sample for the last bit, scaled to 48000 Hz. For example, 441 samples at
                // 44100 Hz give 480.
                if (make_silent && bit_data_position != null)
                {
                    int end = num_sample;
                    if (i < bit_data.Length - 1)
                    {
                        end = bit_data_position[i + 1];
                    }
                    int start  = bit_data_position[i];
                    silent_len = (int)((double)(end - start) / (double)org_fs * fs);
                }

                // A 1 writes two mark cycles per cycle count, and a 0 writes one space cycle.
                if (bit_data[i] == 1)
                {
                    for (int j = 0; j < num_cycle; j++)
                    {
                        SetInterval(HiBit, mark_len);
                        SetInterval(LowBit, mark_len);
                        SetInterval(HiBit, mark_len);
                        SetInterval(LowBit, mark_len);
                    }
                }
                else if (bit_data[i] == 0)
                {
                    for (int j = 0; j < num_cycle; j++)
                    {
                        SetInterval(HiBit, space_len);
                        SetInterval(LowBit, space_len);
                    }
                }
                else if (bit_data[i] == 8)
                {
                    // Value 8 is a gap filled with mark cycles. Without positions it lasts 3.1 s
                    // (148800 samples); with positions it lasts the measured span. Either way it
                    // is rounded up to whole cycles.
                    if (!(make_silent && bit_data_position != null))
                    {
                        silent_len = (int)(fs * 3.1);
                    }
                    while (silent_len > 0)
                    {
                        SetInterval(HiBit, mark_len);
                        SetInterval(LowBit, mark_len);
                        silent_len -= 2 * mark_len;
                    }
                }
                else if (!make_silent || bit_data_position == null)
                {
                    SetInterval(HiBit, space_len);
                    SetInterval(LowBit, space_len);
                }
                else if (bit_data[i] == 9 && bit_data_position != null && silent_len > 0)
                {
                    // With positions, value 9 becomes a flat low run of the measured length. After
                    // a data bit, one sample of it goes high first. Other values with positions
                    // write nothing.
                    if (prev_bit == 0 || prev_bit == 1)
                    {
                        SetInterval(HiBit, 1);
                        silent_len--;
                    }
                    SetInterval(LowBit, silent_len);
                }
                prev_bit = bit_data[i];
            }
            return Data.Take(DataSize).ToArray();
        }

        /// <summary>
        /// After skipping to pos, a header is checked over its first 34 entries only, because a
        /// body may follow it in the same array. Any other block is checked over everything that
        /// remains.
        /// </summary>
        public static bool CheckFp1100Block(int[] data, int pos)
        {
            data = data.Skip(pos).ToArray();
            if (data.Length == 0)
            {
                return false;
            }
            if (data[0] == 0x48)
            {
                if (data.Length < 34)
                {
                    return false;
                }
                return Uty.CheckByteSum(data, 0, 34);
            }
            return Uty.CheckByteSum(data, 0, data.Length);
        }

        public static string GetTypeName(int[] block)
        {
            if (block.Length >= 2 && block[1] == 0x0D)
            {
                return "BIN";
            }
            if (block.Length >= 2 && block[1] == 0x10)
            {
                return "BAS";
            }
            if (block.Length >= 2 && block[1] == 0x24)
            {
                return "ASC";
            }
            if (block.Length >= 2 && block[1] == 0x30)
            {
                return "DAT";
            }
            return "???";
        }

        public static bool IsHeader(int[] block)
        {
            return block.Length >= 34 && block[0] == 0x48;
        }

        public static bool IsBody(int[] block)
        {
            return block.Length >= 2 && block[0] == 0x44;
        }

        /// <summary>
        /// Expects a 34-entry header followed directly by its body. Entries 34 and 35 must be the
        /// body mark and a matching type code, entry 36 is skipped, and size entries from 37 form
        /// the file. Short, mismatched or other-type data gives null.
        /// </summary>
        public static OleObject GetOleObject(int[] data)
        {
            MODEL model = MODEL.FP_1100;

            if (data.Length < 38)
            {
                return null;
            }
            if (data[0] != 0x48)
            {
                return null;
            }
            string file_name = CC.ToWindowsStr(Uty.Ints2String(data, 8, 2, true), model, true, "_");
            string type_name = GetTypeName(data);

            if (type_name == "BIN")
            {
                // Load address, exec address and size are words at offsets 21, 25 and 27 of the
                // header.
                int load_addr = Uty.GetWord(data, 21);
                int exec_addr = Uty.GetWord(data, 25);
                int size      = Uty.GetWord(data, 27);
                if (size <= 0 || data.Length < 37 + size || data[34] != 0x44 || data[35] != 0x0D)
                {
                    return null;
                }
                int[] body = data.Skip(37).Take(size).ToArray();
                MachineLanguage machine = new MachineLanguage();
                machine.FromIntData(body, "", load_addr, exec_addr, model);
                BinFile bin = new BinFile(model);
                bin.FromMachine(machine);
                return new OleObject(file_name + ".BIN", "", "", bin.Data);
            }
            if (type_name == "BAS")
            {
                // BAS uses only the size word; the body is passed to BasicLanguage as bytes.
                int size = Uty.GetWord(data, 27);
                if (size <= 0 || data.Length < 37 + size || data[34] != 0x44 || data[35] != 0x10)
                {
                    return null;
                }
                byte[] body = Uty.Ints2Bytes(data.Skip(37).Take(size).ToArray());
                BasicLanguage basic = new BasicLanguage();
                basic.FromData(body, "", model, false);
                return new OleObject(file_name + ".BAS", "", "", basic.GetData());
            }
            return null;
        }

        public static bool CheckKanaVariable(int code)
        {
            return 0xA5 <= code && code <= 0xDF;
        }

        public static bool IsSpecialHeader(int[] data)
        {
            if (Uty.CheckArray(data, 0, new byte[] { 0x00, 0x4D, 0x38, 0xCD }))
            {
                return true;
            }
            if (Uty.CheckArray(data, 0, new byte[] { 0x01, 0x6E, 0x58, 0x1F }))
            {
                return true;
            }
            return false;
        }
    }
}
