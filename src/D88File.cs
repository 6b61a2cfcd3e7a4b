/*
 * Converts between a list of OleObject files and a D88 disk image. Write builds a flat array of
 * logical sectors holding a boot sector, two FAT copies, a root directory and contiguous cluster
 * chains. It then wraps every sector in a D88 sector header, track by track. Read reverses this:
 * it collects sectors through the D88 track table, takes the layout from the boot sector, and
 * follows each root entry's FAT chain. ClusterOffset and the 12-bit packing in SetFat and GetFat
 * are shared by both directions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DumpListEditor {
    /// <summary>
    /// D88 disk image. The disk written is 2DD with the MSX-DOS 720KB FAT12 layout: 80 cylinders x
    /// 2 heads x 9 sectors x 512 bytes; logical sector = (cylinder x 2 + head) x 9 + R - 1.
    /// </summary>
    class D88File : Uty {
        const int HEADER_SIZE = 0x2b0;
        const int MEDIA_2DD = 0x10;
        const int TRACKS = 160;
        const int SECTORS = 9;
        const int SECTOR_SIZE = 512;
        const int SECTOR_HEADER_SIZE = 16;
        const int TOTAL_SECTORS = TRACKS * SECTORS;
        const int SECTORS_PER_CLUSTER = 2;
        const int FAT_SECTORS = 3;
        const int ROOT_ENTRIES = 112;
        /// <summary>
        /// The boot sector and two 3-sector FATs put the root at sector 7. Its 112 x 32 bytes fill
        /// 7 sectors, so data starts at sector 14.
        /// </summary>
        const int ROOT_SECTOR = 1 + 2 * FAT_SECTORS;
        const int DATA_SECTOR = ROOT_SECTOR + ROOT_ENTRIES * 32 / SECTOR_SIZE;
        const int CLUSTER_SIZE = SECTORS_PER_CLUSTER * SECTOR_SIZE;
        /// <summary>
        /// Clusters are numbered from 2. There are (1440 - 14) / 2 = 713 data clusters, so the last
        /// one is 714.
        /// </summary>
        const int LAST_CLUSTER = 2 + (TOTAL_SECTORS - DATA_SECTOR) / SECTORS_PER_CLUSTER - 1;

        // null (with a message) when the files do not fit on the disk.
        public static byte[] Write(OleObject[] files) {
            var disk = new byte[TOTAL_SECTORS * SECTOR_SIZE];
            Array.Copy(new byte[] { 0xeb, 0xfe, 0x90 }, disk, 3);
            SetWord(disk, 0x0b, SECTOR_SIZE);
            disk[0x0d] = SECTORS_PER_CLUSTER;
            SetWord(disk, 0x0e, 1);
            disk[0x10] = 2;
            SetWord(disk, 0x11, ROOT_ENTRIES);
            SetWord(disk, 0x13, TOTAL_SECTORS);
            disk[0x15] = 0xf9;
            SetWord(disk, 0x16, FAT_SECTORS);
            SetWord(disk, 0x18, SECTORS);
            SetWord(disk, 0x1a, 2);
            // The first FAT starts with the media byte and the two reserved entries 0 and 1, so
            // file chains start at cluster 2.
            Array.Copy(new byte[] { 0xf9, 0xff, 0xff }, 0, disk, SECTOR_SIZE, 3);

            // Each file's size is rounded up to whole clusters: a 1500-byte file needs (1500 +
            // 1023) / 1024 = 2, and an empty file needs 0.
            int needed = files.Sum(f => (f.Data.Length + CLUSTER_SIZE - 1) / CLUSTER_SIZE);
            // The check runs before any file is placed, so a refused list leaves no partial image.
            // The limits are more than 112 files or more than 713 clusters.
            if (files.Length > ROOT_ENTRIES || 2 + needed - 1 > LAST_CLUSTER) {
                MessageBox.Show(string.Format("d88ファイルに入りません（{0}ファイル、{1}バイト）", files.Length, files.Sum(f => f.Data.Length)));
                return null;
            }
            int cluster = 2;
            for (int i = 0; i < files.Length; i++) {
                int entry = ROOT_SECTOR * SECTOR_SIZE + i * 32;
                Array.Copy(GetDosName83Bytes(files[i].FileName), 0, disk, entry, 11);
                disk[entry + 0x0b] = 0x20;
                SetInt32(disk, entry + 0x1c, files[i].Data.Length);
                int clusters = (files[i].Data.Length + CLUSTER_SIZE - 1) / CLUSTER_SIZE;
                if (clusters > 0) {
                    SetWord(disk, entry + 0x1a, cluster);
                }
                for (int k = 0; k < clusters; k++, cluster++) {
                    // Each cluster points to the next, and the last one gets 0xfff. A 1500-byte
                    // file at clusters 2 and 3 gives FAT[2] = 3 and FAT[3] = 0xfff, and its second
                    // copy moves 1500 - 1024 = 476 bytes.
                    SetFat(disk, cluster, k == clusters - 1 ? 0xfff : cluster + 1);
                    int length = Math.Min(CLUSTER_SIZE, files[i].Data.Length - k * CLUSTER_SIZE);
                    Array.Copy(files[i].Data, k * CLUSTER_SIZE, disk, ClusterOffset(cluster, DATA_SECTOR, SECTOR_SIZE, SECTORS_PER_CLUSTER), length);
                }
            }
            // Copies the finished first FAT (sectors 1-3) onto the second (sectors 4-6). This must
            // run after every SetFat call.
            Array.Copy(disk, SECTOR_SIZE, disk, (1 + FAT_SECTORS) * SECTOR_SIZE, FAT_SECTORS * SECTOR_SIZE);

            int track_size = SECTORS * (SECTOR_HEADER_SIZE + SECTOR_SIZE);
            var image = new byte[HEADER_SIZE + TRACKS * track_size];
            image[0x1b] = MEDIA_2DD;
            SetInt32(image, 0x1c, image.Length);
            for (int track = 0; track < TRACKS; track++) {
                int position = HEADER_SIZE + track * track_size;
                SetInt32(image, 0x20 + track * 4, position);
                for (int r = 1; r <= SECTORS; r++) {
                    // Cylinder is track / 2 and head is track % 2, so track x 9 + R - 1 is the
                    // logical sector the summary defines, and Read puts it back in the same place.
                    image[position + 0] = (byte)(track / 2);
                    image[position + 1] = (byte)(track % 2);
                    image[position + 2] = (byte)r;
                    image[position + 3] = 2;  // 128 << 2 = 512
                    SetWord(image, position + 4, SECTORS);
                    SetWord(image, position + 14, SECTOR_SIZE);
                    Array.Copy(disk, (track * SECTORS + r - 1) * SECTOR_SIZE, image, position + SECTOR_HEADER_SIZE, SECTOR_SIZE);
                    position += SECTOR_HEADER_SIZE + SECTOR_SIZE;
                }
            }
            return image;
        }

        /// <summary>
        /// Example: cluster 3 with data sector 14 and 2 sectors per cluster gives (14 + 2) x 512 =
        /// 8192.
        /// </summary>
        static int ClusterOffset(int cluster, int data_sector, int sector_size, int sectors_per_cluster) {
            return (data_sector + (cluster - 2) * sectors_per_cluster) * sector_size;
        }

        static void SetFat(byte[] disk, int cluster, int value) {
            // Two 12-bit entries share three bytes, starting at sector 1. Entry n begins at byte n
            // x 1.5 rounded down, so cluster 3 is at 512 + 4 = 516.
            int offset = SECTOR_SIZE + cluster + cluster / 2;
            // Each branch keeps the nibble that belongs to the neighbouring entry. An even entry
            // owns a whole byte plus the low nibble of the next byte; an odd entry owns the high
            // nibble of its byte plus the whole next byte.
            if (cluster % 2 == 0) {
                disk[offset] = (byte)value;
                disk[offset + 1] = (byte)((disk[offset + 1] & 0xf0) | (value >> 8));
            } else {
                disk[offset] = (byte)((disk[offset] & 0x0f) | (value << 4));
                disk[offset + 1] = (byte)(value >> 4);
            }
        }

        static int GetFat(byte[] disk, int fat_offset, int cluster) {
            int offset = fat_offset + cluster + cluster / 2;
            if (cluster % 2 == 0) {
                return disk[offset] | (disk[offset + 1] & 0x0f) << 8;
            }
            return disk[offset] >> 4 | disk[offset + 1] << 4;
        }

        /// <summary>
        /// The files of the root directory in order, or null when this is no D88 FAT12 disk or a
        /// file's chain is broken.
        /// </summary>
        public static List<OleObject> Read(byte[] data) {
            try {
                if (data.Length < HEADER_SIZE || GetInt32(data, 0x1c) != data.Length) {
                    return null;
                }
                var sectors = new Dictionary<int, byte[]>();
                // All 164 table entries are scanned, more than Write fills. A zero offset marks an
                // absent track.
                for (int track = 0; track < 164; track++) {
                    int position = GetInt32(data, 0x20 + track * 4);
                    if (position == 0) { continue; }
                    int count = GetWord(data, position + 4);
                    for (int s = 0; s < count; s++) {
                        int size = GetWord(data, position + 14);
                        // Each sector is filed by its own header's C, H and R, so the order of
                        // sectors inside a track does not matter. A repeated C/H/R overwrites the
                        // earlier sector.
                        int logical = (data[position] * 2 + data[position + 1]) * SECTORS + data[position + 2] - 1;
                        sectors[logical] = new ArraySegment<byte>(data, position + SECTOR_HEADER_SIZE, size).ToArray();
                        position += SECTOR_HEADER_SIZE + size;
                    }
                }
                // If sector 0 is missing, this throws and the catch returns null.
                byte[] boot = sectors[0];
                int sector_size = GetWord(boot, 0x0b);
                int sectors_per_cluster = boot[0x0d];
                int reserved = GetWord(boot, 0x0e);
                int root_entries = GetWord(boot, 0x11);
                int fat_sectors = GetWord(boot, 0x16);
                // Taking the geometry from the boot sector lets images whose layout differs from
                // Write's constants still be read.
                int root_sector = reserved + boot[0x10] * fat_sectors;
                int data_sector = root_sector + root_entries * 32 / sector_size;
                // The array is sized to the highest sector found. Gaps stay zero, shorter sectors
                // are zero-filled and longer sectors are cut to sector_size.
                var disk = new byte[(sectors.Keys.Max() + 1) * sector_size];
                foreach (var sector in sectors) {
                    Array.Copy(sector.Value, 0, disk, sector.Key * sector_size, Math.Min(sector_size, sector.Value.Length));
                }

                var files = new List<OleObject>();
                for (int i = 0; i < root_entries; i++) {
                    int entry = root_sector * sector_size + i * 32;
                    // A zero first byte ends the directory. Deleted entries (0xe5) and entries
                    // with the FAT volume-label or directory bit are skipped.
                    if (disk[entry] == 0x00) { break; }
                    if (disk[entry] == 0xe5 || (disk[entry + 0x0b] & 0x18) != 0) { continue; }
                    string name = GetWindowsName83(disk, entry, MODEL.PC_8001);
                    int size = GetInt32(disk, entry + 0x1c);
                    int cluster = GetWord(disk, entry + 0x1a);
                    var body = new List<byte>();
                    // Each pass adds at least one byte, so even a looping chain stops once size
                    // bytes are collected. A zero-size file never touches the FAT.
                    while (body.Count < size) {
                        // A free, reserved or end-marked cluster that appears before size bytes
                        // are read fails the whole read.
                        if (cluster < 2 || 0xff0 <= cluster) { return null; }
                        int offset = ClusterOffset(cluster, data_sector, sector_size, sectors_per_cluster);
                        body.AddRange(new ArraySegment<byte>(disk, offset, Math.Min(sectors_per_cluster * sector_size, size - body.Count)));
                        cluster = GetFat(disk, reserved * sector_size, cluster);
                    }
                    files.Add(new OleObject(name, "", "", body.ToArray()));
                }
                return files;
            } catch (Exception) {
                return null;
            }
        }
    }
}
