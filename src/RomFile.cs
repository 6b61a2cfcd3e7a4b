/*
 * Builds 16384-byte images with a fixed two-byte header and tokenized BASIC from offset 33:
 * StoreBasic copies a BasicLanguage program into Data, and the static FromMml generates a music
 * program from per-channel bar strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DumpListEditor
{
    class RomFile : Uty
    {
        public byte[] Data;
        public RomFile()
        {
        }
        /// <summary>
        /// Data is always replaced with a fresh zeroed buffer first, so when the program would
        /// reach the end (33 + length &gt;= 16384) it returns false and Data keeps only the header
        /// bytes.
        /// </summary>
        public bool StoreBasic(BasicLanguage basic_language, bool auto_start)
        {
            Data = new byte[16384];
            Data[0] = 0x41;
            Data[1] = 0x42;
            if(auto_start)
            {
                Data[8] = 0x20;
                Data[9] = 0x80;
            }
            int address = 33;
            byte[] basic_bin = basic_language.GetData();
            if (address + basic_bin.Length >= Data.Length)
            {
                return false;
            }
            Array.Copy(basic_bin, 0, Data, address, basic_bin.Length);
            return true;
        }
        /// <summary>
        /// Each bar becomes one BASIC line holding every channel's string in quotes.
        /// </summary>
        public static byte[] FromMml(List<string>[] channel_data)
        {
            byte[] ret = new byte[16384];
            ret[0] = 0x41;
            ret[1] = 0x42;
            ret[8] = 0x20;
            ret[9] = 0x80;
            int i = 33;
            SetWord(ret, ref i, 32768 + 49);
            SetWord(ret, ref i, 9999);
            {
                byte[] basic_bin = new byte[]{0x5F, 0x4D, 0x55, 0x53, 0x49, 0x43 //_MUSIC
                    , 0x28, 0x11//(17
                    , 0x2C, 0x11//,17
                    , 0x29, 00};//)EOL
                foreach (byte b in basic_bin)
                {
                    ret[i++] = b;
                }
            }
            // channel_data must hold at least one channel, since Max throws on an empty sequence;
            // a channel with fewer bars gets empty quotes on later lines.
            int max_bar = channel_data.Select(val => val.Count).Max();
            for (int line = 0; line < max_bar; line++)
            {
                // 2 link + 2 line number + 1 token, then per channel 2 quotes and a comma (the end
                // byte after the last), before the string lengths are added: 14 for 3 channels.
                int size = 5 + 3 * channel_data.Length;
                for (int n = 0; n < channel_data.Length; n++)
                {
                    if (line < channel_data[n].Count)
                    {
                        size += channel_data[n][line].Length;
                    }
                }
                // Bars that do not fit are dropped without error, and the bytes after the last
                // written line stay zero because the array is new.
                if (i + size + 3 >= ret.Length)
                {
                    break;
                }
                // i still points at this line's start, so the link is the next line's offset plus
                // 32768; at i = 49 with size 18 it is 32835, and line numbers run 10000, 10010 and
                // on.
                SetWord(ret, ref i, i + size + 32768);
                SetWord(ret, ref i, 10000 + line * 10);
                ret[i++] = 0xC1;
                for (int n = 0; n < channel_data.Length; n++)
                {
                    ret[i++] = 0x22;//"
                    if (channel_data[n].Count > line)
                    {
                        string str = channel_data[n][line];
                        for (int j = 0; j < str.Length; j++)
                        {
                            char chr = str[j];
                            // One byte per char, matching the Length counted into size above.
                            ret[i++] = (byte)chr;
                        }
                    }
                    ret[i++] = 0x22;//"
                    if (n == (channel_data.Length - 1))
                    {
                        ret[i++] = 0x00;//EOL
                    }
                    else
                    {
                        ret[i++] = 0x2c;//,
                    }
                }
            }
            return ret;
        }
    }
}
