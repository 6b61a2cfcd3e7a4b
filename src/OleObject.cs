namespace DumpListEditor {
    /// <summary>
    /// A named file in memory: what is read from and written to tapes, disks and memory images.
    /// </summary>
    public class OleObject {
        public string FileName { get; set; }
        public string PathName { get; set; }
        public string Text { get; set; }
        public byte[] Data { get; set; }

        public OleObject(string file_name, string path_name, string text, byte[] data) {
            FileName = file_name;
            PathName = path_name;
            Text = text;
            Data = data;
        }
    }
}
