/*
 * Turns a sectioned MML script into compiled music data: Convert strips // comments, then for the
 * opening and bgm sections in turn extracts the text with GetSection, compiles it with MmlLanguage
 * into a temp file and reads the .mdt result back. Each step appends a labelled trace to
 * DebugString, returned by GetDebug.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace DumpListEditor
{
    class ShootingLanguage : Uty
    {
        string FileName = "";
        byte[] Data = new byte[0];
        public string ErrorMessage = "Error";
        private string DebugString = "";
        public int FirstAddress;
        public int ErrorPosition;
        MODEL Model;
        public ShootingLanguage(string file_name, MODEL model)
        {
            FileName = file_name;
            Model = model;
        }
        public byte[] GetData()
        {
            return Data;
        }
        public string GetDebug()
        {
            return DebugString;
        }
        public bool Convert(string text)
        {
            string sep = new String('*', 20);
            text = text.Replace("\r\n","\n");

            string[] lines = text.Split('\n');
            for(int i=0; i<lines.Length; i++)
            {
                // Removes everything from the first // to the end of the line, including any //
                // inside MML text.
                lines[i] = Regex.Replace(lines[i], @"//.*$","");
            }
            text = string.Join("\r\n",lines);

            DebugString += sep+"remove comment\r\n";
            DebugString += text;

            List<byte[]> data_list = new List<byte[]>();
            foreach(string section_name in new string[]{"opening","bgm"})
            {
                string text2 = GetSection(text, section_name);

                DebugString += sep+"MML Convert\r\n";
                string name2 = section_name.ToUpper();
                MmlLanguage mb = new MmlLanguage();
                // Both sections share this temp path, so each result is read back before the next
                // conversion overwrites it.
                string out_file = Path.GetTempPath()+"temp_mdt";
                string error = "";
                bool success = mb.Convert(text2,name2,"",out error,out_file,"$",Model);
                // On failure the compiler's error text goes into the trace and the remaining
                // sections are skipped.
                if(!success)
                {
                    DebugString += error+"\r\n";
                    DebugString += sep+"MML Convert Error\r\n";
                    return false;
                }
                byte[] data = File.ReadAllBytes(out_file+".mdt");
                data_list.Add(data);
            }

            return false;
        }
        private string GetSection(string text, string section_name)
        {
            string sep = "###";
            string sep2 = new String('*', 20);
            string ret = "";

            // Takes the text right after "###" plus the name up to the next "###" or the end, e.g.
            // "###bgm\nC D###x" gives "\nC D"; a missing section gives an empty string.
            int pos = text.IndexOf(sep + section_name);
            if (pos >= 0)
            {
                pos += sep.Length + section_name.Length;
                int pos2 = text.IndexOf(sep, pos + 1);
                if(pos2<0)
                {
                    pos2 = text.Length;
                }
                ret = text.Substring(pos, pos2 - pos);
            }
            DebugString += sep2 + section_name + " section\r\n";
            DebugString += ret;
            return ret;
        }
    }
}
