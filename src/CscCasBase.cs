/*
 * Converts between a run-length cassette byte stream and sampled waveforms. Each stream byte holds
 * a level in bit 7 and a run length of 1 to 127 ticks of a 48000 Hz clock in its low seven bits.
 * FromExCmt splits an input sequence into Progs, and GetCscCasData joins those programs with
 * low-level silence runs. Cas2Wav expands a stream into PCM samples at any rate, and FromWaveData
 * builds a stream from a sign sequence. Data and DataSize are the shared write buffer and cursor
 * behind SetInterval and the byte writers, and GetCscCasData and FromWaveData reset them before
 * writing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DumpListEditor {
    internal class CscCasBase : Uty {
        /// <summary>
        /// HiBit and LowBit are ORed onto run lengths. LowBit starts at zero, and GetCscCasData
        /// uses whatever value the last SetHiLow call left.
        /// </summary>
        protected byte HiBit = 0x80, LowBit;
        protected byte[] Data = new byte[0];
        protected int DataSize;
        public List<byte[]> Progs = new List<byte[]>();
        public int ExecuteAddress;

        public CscCasBase() { }

        /// <summary>
        /// Negative entries split ex_cmt into programs. The four marker bytes are rewritten as run
        /// bytes for the scaled frequency: at tape_freq 200, f1 is 4800 and c_len is 10, so 0x8a
        /// becomes 0x85 and 0x0a becomes 0x05. At 100, every marker maps to itself.
        /// </summary>
        public void FromExCmt(int[] ex_cmt, string tape_freq_out) {
            int tf = (int)str2ul(tape_freq_out);
            if (tf <= 0) {
                tf = 100;
            }
            double f1 = 2400.0 * tf / 100; // 1CYCLEが2400Hz=T1(tape_freq=100Hz)
            double f0 = 1200.0 * tf / 100; // 1CYCLEが1200Hz=T0(tape_freq=100Hz)
            byte[] head = {0x8a, 0x0a}; // T1 1.7543[mSec] 高速端末{ 0x92,0x12 }
            byte[] head20 = {0x94, 0x14}; // T0 3.5087[mSec] 高速端末{ 0x90,0x10 }
            byte[] x = new byte[2], y = new byte[2];
            int c_len;
            c_len = (int)(48000 / f1 + 0.5);
            x[1] = (byte)(c_len / 2);
            // An odd cycle length puts the extra tick in the high half, so c_len 21 gives 0x8b and
            // then 0x0a.
            x[0] = (byte)((c_len - (c_len / 2)) | 0x80);
            c_len = (int)(48000 / f0 + 0.5);
            y[1] = (byte)(c_len / 2);
            y[0] = (byte)((c_len - (c_len / 2)) | 0x80);
            byte[] xcmt = new byte[ex_cmt.Length];
            int xcmt_size = 0;
            for (int i = 0; i < ex_cmt.Length; i++) {
                if (ex_cmt[i] >= 0) {
                    for (; i < ex_cmt.Length && ex_cmt[i] >= 0; i++) {
                        // The comparison uses only the low eight bits of each entry.
                        if ((byte)ex_cmt[i] == head[0]) { // 番兵
                            xcmt[xcmt_size++] = x[0]; // 周波数  1CYCLEが  2400Hz
                        }
                        else if ((byte)ex_cmt[i] == head[1]) { // 番兵
                            xcmt[xcmt_size++] = x[1]; // 周波数  1CYCLEが  2400Hz
                        }
                        else if ((byte)ex_cmt[i] == head20[0]) { // 番兵
                            xcmt[xcmt_size++] = y[0]; // 周波数  1CYCLEが  1200Hz
                        }
                        else if ((byte)ex_cmt[i] == head20[1]) { // 番兵
                            xcmt[xcmt_size++] = y[1]; // 周波数  1CYCLEが  1200Hz
                        }
                        else {
                            xcmt[xcmt_size++] = (byte)ex_cmt[i];
                        }
                    }
                    Progs.Add(xcmt.Take(xcmt_size).ToArray());
                    xcmt_size = 0;
                    // Steps back so that the outer loop's increment lands on the negative
                    // separator and skips it.
                    i--;
                }
            }
        }

        public byte[] GetCscCasData(double silent_interval, double silent_top) {
            //48000baud, 127Cycle,
            int silent_top_c = ((int)(silent_top * 48000 + 0.5) + 127 - 1) / 127 * 127;
            int silent_interval_c = ((int)(silent_interval * 48000 + 0.5) + 127 - 1) / 127 * 127;
            // This size counts silence in ticks rather than bytes, so it is an upper bound, and
            // the buffer is trimmed to DataSize afterwards.
            int xcsc_size = silent_top_c;
            foreach (byte[] x in Progs) {
                xcsc_size += x.Length;
                xcsc_size += silent_interval_c;
            }
            Data = new byte[xcsc_size];
            DataSize = 0;
            SetInterval(LowBit, silent_top_c);
            foreach (byte[] x in Progs) {
                SetBytes(x);
                SetInterval(LowBit, silent_interval_c);
            }
            Data = Data.Take(DataSize).ToArray();
            return Data;
        }

        /// <summary>
        /// Works in two passes. The first sums sample counts and stops before the int total would
        /// wrap. The second writes ±25600 for each run, writes 0 for low runs before the first high
        /// byte, and closes the wave with one extra sample that negates the last.
        /// </summary>
        public static int[] Cas2Wav(byte[] csc_cas_data, int fs, bool reverse) {
            int total_size = 0;
            int truncate = 0;
            for (int i = 0; i < csc_cas_data.Length; i++) {
                int b = csc_cas_data[i];
                if (128 <= b) {
                    b -= 128;
                }
                // At fs 44100, a run of 10 ticks becomes 9 samples, since 9.1875 rounds to 9.
                b = GetWavSizeFromCscCas(b, fs);
                if (total_size + b < 0) {
                    truncate = i;
                    break;
                }
                total_size += b;
                truncate = i + 1;
            }
            int[] wav_data = new int[total_size + 1];
            int n = 0;
            bool muon = true;
            for (int i = 0; i < truncate; i++) {
                int wav = -25600;
                int b = csc_cas_data[i];
                if (128 <= b) {
                    b -= 128;
                    wav = 25600;
                    muon = false;
                }
                if (muon) {
                    wav = 0;
                }
                if (reverse) {
                    wav = -wav;
                }
                b = GetWavSizeFromCscCas(b, fs);
                for (int j = 0; j < b; j++) {
                    wav_data[n++] = wav;
                }
            }
            if (total_size > 0) {
                wav_data[total_size] = -wav_data[total_size - 1];
            }
            return wav_data;
        }

        static int GetWavSizeFromCscCas(int size, int fs) {
            return (int)(size * (double)fs / 48000 + 0.5);
        }

        /// <summary>
        /// Treats negative samples as low and all others as high. Alternating runs are scaled to
        /// 48000-tick units and split by SetInterval. A run that rounds to zero writes no byte, and
        /// each pass of the loop begins with a low run, which may be empty.
        /// </summary>
        public byte[] FromWaveData(int fs, int[] sound_best, bool reverse) {
            double cycle = 48000.0 / fs;
            Data = new byte[sound_best.Length * 4 * ((int)cycle + 1)];
            DataSize = 0;
            SetHiLow(reverse);
            int i = 0, n = 0;
            while (i < sound_best.Length) {
                for (n = 0; i < sound_best.Length && sound_best[i] < 0; i++) {
                    n++;
                }
                SetInterval(LowBit, (int)(n * cycle + 0.5));
                for (n = 0; i < sound_best.Length && sound_best[i] >= 0; i++) {
                    n++;
                }
                SetInterval(HiBit, (int)(n * cycle + 0.5));
            }
            return Data.Take(DataSize).ToArray();
        }

        protected void SetHiLow(bool reverse) {
            if (reverse) {
                HiBit = 0x00;
                LowBit = 0x80;
            }
            else {
                HiBit = 0x80;
                LowBit = 0x00;
            }
        }
        /// <summary>
        /// Splits a length into bytes of at most 127, each ORed with the level bit, so 300 gives
        /// 127, 127 and 46. A zero or negative length writes nothing.
        /// </summary>
        public void SetInterval(byte hi_low_bit, int length) {
            while (length > 0) { // 1.9999[mSec] = 48000[Hz] / 1000 * 127 / 4 / 20 / 2
                // Baudrate(48000) * 127Cycle / (T1(4Cycle) * 20) / 2 (T1H & T1L)
                int n = Math.Min(length, 127);
                length -= n;
                SetByte((byte)(hi_low_bit | n));
            }
        }

        void SetBytes(byte[] data) {
            for (int i = 0; i < data.Length; i++) {
                Data[DataSize++] = data[i];
            }
        }
        void SetByte(byte data) {
            Data[DataSize++] = data;
        }

        /// <summary>
        /// If the file is shorter than ten bytes, zeros stay in the tail of the buffer, so the
        /// check fails.
        /// </summary>
        public bool IsCscCasFile(string file_name) {
            using (FileStream s = new FileStream(file_name, FileMode.Open, FileAccess.Read)) {
                byte[] b = new byte[10];
                s.Read(b, 0, b.Length);
                return IsCscCasFile(b, file_name);
            }
        }

        public static bool IsCscCasFile(byte[] buffer, string file_name) {
            // *.cas以外の場合はfalse 巨大なWAVはGAPとの判別が非常に長くなる
            if (!file_name.EndsWith(".cas", StringComparison.OrdinalIgnoreCase)) {
                return false;
            }
            // 0x7f is a low run of 127 ticks, which is the silence GetCscCasData writes when
            // LowBit is zero. A buffer shorter than ten bytes passes if every byte it has is 0x7f,
            // and an empty one passes too.
            if (buffer.Take(10).All(by => (by == 0x7f))) { //CSCのTapeIndexなのでGAP
                return true;
            }
            return false;
        }
    }
}
