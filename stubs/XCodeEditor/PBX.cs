// Stand-in for XUPorter's Xcode project objects (not the plug-in): plain in-memory objects that keep what is set on them.
using System;
using System.Collections.Generic;

namespace UnityEditor.XCodeEditor
{
    public class PBXDictionary : Dictionary<string, object>
    {
    }

    public class PBXList : List<object>
    {
    }

    public class PBXObject
    {
        public string guid;
        public PBXDictionary data;

        public PBXObject()
            : this(Guid.NewGuid().ToString("N").Substring(0, 24).ToUpperInvariant(), new PBXDictionary())
        {
        }

        public PBXObject(string guid, PBXDictionary data)
        {
            this.guid = guid;
            this.data = data ?? new PBXDictionary();
        }
    }

    public class PBXGroup : PBXObject
    {
        public string name;
        public string path;
        public PBXList children = new PBXList();

        public PBXGroup(string name, string path)
        {
            this.name = name;
            this.path = path;
        }
    }

    public class PBXFileReference : PBXObject
    {
        public string name;
        public string path;
        public bool weak;

        /// <summary>
        /// Path and name stay in fields and data stays empty; XUPorter's PBXFileReference stores
        /// them, the source tree and a guessed file type in its dictionary.
        /// </summary>
        public PBXFileReference(string path, bool weak)
        {
            this.path = path;
            this.name = System.IO.Path.GetFileName(path);
            this.weak = weak;
        }
    }

    public class XCConfigurationList : PBXObject
    {
        public XCConfigurationList(string guid, PBXDictionary data)
            : base(guid, data)
        {
        }
    }
}
