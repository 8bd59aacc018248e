// Stand-in for XUPorter's mod file (not the plug-in): reads a JSON mod file's named lists into its fields.
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace UnityEditor.XCodeEditor
{
    public class XCMod
    {
        public string name;
        public string path;
        public string group = string.Empty;
        public List<string> patches = new List<string>();
        public List<string> libs = new List<string>();
        public List<string> frameworks = new List<string>();
        public List<string> headerpaths = new List<string>();
        public List<string> files = new List<string>();
        public List<string> folders = new List<string>();
        public List<string> excludes = new List<string>();
        public List<string> compiler_flags = new List<string>();
        public List<string> linker_flags = new List<string>();

        public XCMod(string filename)
        {
            name = Path.GetFileNameWithoutExtension(filename);
            path = Path.GetDirectoryName(filename);
            if (!File.Exists(filename))
            {
                return;
            }
            Hashtable table = XUPorterJSON.MiniJsonExtensions.hashtableFromJson(File.ReadAllText(filename));
            if (table == null)
            {
                return;
            }
            if (table["group"] is string)
            {
                group = (string)table["group"];
            }
            Read(table, "patches", patches);
            Read(table, "libs", libs);
            Read(table, "frameworks", frameworks);
            Read(table, "headerpaths", headerpaths);
            Read(table, "files", files);
            Read(table, "folders", folders);
            Read(table, "excludes", excludes);
            Read(table, "compiler_flags", compiler_flags);
            Read(table, "linker_flags", linker_flags);
        }

        private static void Read(Hashtable table, string key, List<string> into)
        {
            ArrayList values = table[key] as ArrayList;
            if (values == null)
            {
                return;
            }
            foreach (object value in values)
            {
                into.Add(value as string);
            }
        }
    }

    public class XCModFile
    {
        public string filePath;
        public bool isWeak;

        /// <summary>
        /// The whole string becomes the path and isWeak stays false; XUPorter's XCModFile splits a
        /// "name:weak" entry at the colon and sets isWeak from the part after it.
        /// </summary>
        public XCModFile(string inputString)
        {
            filePath = inputString;
        }
    }
}
