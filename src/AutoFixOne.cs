/*
 * Finds and proposes a fix for one wrong byte in a checksummed dump listing, for the DUMPLIST,
 * IO8X8 and MACINTO_C formats when auto-fix is on. While a block is read, Column and ColumnSum are
 * fed per column and LineEnd per line. Data lines record the one line whose row checksum fails,
 * and the column-sum line closes the block. The byte where the bad row and bad column cross is
 * then recomputed from both checksums and, for MACINTO_C, rechecked against the block CRC.
 */
using System.Collections.Generic;
using System.Linq;

namespace DumpListEditor
{
    class AutoFixOne
    {
        /// <summary>
        /// When false, every method returns at once; it is set only for enabled, supported formats.
        /// </summary>
        bool valid;
        int[] line_positions;

        /// <summary>
        /// Address of the single data line with a row-sum mismatch; -1 means none yet and -2 means
        /// more than one, which blocks the fix.
        /// </summary>
        int line_address = -1;
        int line_sum_comp_save = -1;
        int line_sum_text_save = -1;
        /// <summary>
        /// Zero-based column with a column-sum mismatch; -1 means none and -2 means several.
        /// </summary>
        int error_column = -1;
        int column_sum_comp = -1;
        int column_sum_text = -1;
        int block_top_position = -1;

        public AutoFixOne(bool auto_fix_fg, FORMAT format)
        {
            valid = false;
            if (!auto_fix_fg) return;
            if (format != FORMAT.DUMPLIST &&
                format != FORMAT.IO8X8 &&
                format != FORMAT.MACINTO_C) return;
            valid = true;
            line_positions = new int[1000];
        }

        public void Column(int column, int position)
        {
            if (!valid) return;
            // Positions are overwritten on each line until a bad line is recorded, so afterwards
            // they hold that line's column positions.
            if (line_address== -1) line_positions[column-1] = position;
            // Text position of the first column since the last sum line, handed back as block_top.
            if (block_top_position == -1) block_top_position = position;
        }

        public void ColumnSum(int column, int sum_comp, int sum_text)
        {
            if (!valid) return;
            if (sum_comp != sum_text)
            {
                if (error_column == -1)
                {
                    error_column = column - 1;
                    column_sum_text = sum_text;
                    column_sum_comp = sum_comp;
                }
                else
                {
                    error_column = -2;
                }
            }
        }

        public int LineEnd(bool sum_line, int line_sum_comp, int line_sum_text,
            int address, byte[] memory, int last_address, ref int fix_position, ref int block_top,
            ref string message, bool macinto_c, List<int> block_top_address)
        {
            if (!valid) return -1;
            if (!sum_line)
            {
                if (line_sum_comp != line_sum_text)
                {
                    if (line_address == -1)
                    {
                        line_address = address;
                        line_sum_comp_save = line_sum_comp;
                        line_sum_text_save = line_sum_text;
                    }
                    else
                    {
                        line_address = -2;
                    }
                }
                // Column errors only matter on the sum line, so any left over from a data line are
                // cleared.
                error_column = -1;
                return -1;
            }
            // State is saved and reset before any early return, so the next block starts clean
            // whether or not a fix is found.
            int address_save = line_address;
            line_address = -1;
            int error_column_save = error_column;
            error_column = -1;
            block_top = block_top_position;
            block_top_position = -1;
            if (line_sum_comp != line_sum_text)
            {
                // MACINTO-Cの場合は、かならず一つだけなので他は無視して良い
                if (!macinto_c) return -1;
            }
            if (address_save < 0) return -1;
            if (error_column_save < 0) return -1;
            int address_full = address_save + error_column_save;
            int memory_old_data = memory[address_full];
            // ここでの sum は引き去りしに対しての方を計算
            int sum_change = (memory_old_data & 0xff) - line_sum_comp_save + line_sum_text_save;
            // Corrected byte from the row sum: with old byte 0x41, computed sum 0x10 and written
            // sum 0x12, the result is 0x43.
            sum_change &= 0xff;
            // 同じカラムのチェックサムをひき去り
            int sum_change_column
                = (memory_old_data & 0xff) - column_sum_comp + column_sum_text;
            sum_change_column &= 0xff;
            // The column sum must give the same byte, or the error is not confined to one cell.
            if (sum_change != sum_change_column)
            {
                return -1;
            }
            string message_special = "チェックサム側が間違っている可能性もあります";
            if (macinto_c)
            {
                // The last two block-top entries bound the current block, and its size is clipped
                // to end at last_address.
                int block_offset = block_top_address[block_top_address.Count - 2];
                int block_size = block_top_address[block_top_address.Count - 1]-block_offset;
                if (block_offset + block_size>last_address+1)
                {
                    block_size = last_address + 1- block_offset;
                }
                byte[] memory2
                    = memory.Skip(block_offset).Take(block_size).ToArray();
                memory2[address_full - block_offset] = (byte)sum_change;
                int sum_new = Form1.CompCRC(memory2, 0, block_size);
                // The block CRC is recomputed with the corrected byte and must equal the sum
                // line's written value.
                if (sum_new != line_sum_text) return -1;
                message_special = "修正するとCRCも合うのでたぶん大丈夫";
            }
            // Text position of the bad cell, taken from the bad line's recorded column positions.
            fix_position = line_positions[error_column_save];
            message = string.Format("{0:X4} : {1:X2} → {2:X2}\n\n修正して良いですか？" +
                "\n（{3}）",
                address_full, memory_old_data, sum_change, message_special);
            // The corrected byte value (0–255) is returned; -1 means no fix is offered.
            return sum_change;
        }
    }
}
