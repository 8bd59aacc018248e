// Stand-in for XUPorter's build configuration (not the plug-in): keeps its build settings in a dictionary; search paths and flags are added to the Xcode setting of that name.
namespace UnityEditor.XCodeEditor
{
    public class XCBuildConfiguration : PBXObject
    {
        public PBXDictionary buildSettings;

        public XCBuildConfiguration(string guid, PBXDictionary data)
            : base(guid, data)
        {
            object settings;
            if (this.data.TryGetValue("buildSettings", out settings) && settings is PBXDictionary)
            {
                buildSettings = (PBXDictionary)settings;
            }
            else
            {
                buildSettings = new PBXDictionary();
                this.data["buildSettings"] = buildSettings;
            }
        }

        // Adds each value not yet in the list kept under key; true when something was added.
        private bool AddValues(string key, PBXList values)
        {
            object current;
            PBXList list = buildSettings.TryGetValue(key, out current) ? current as PBXList : null;
            if (list == null)
            {
                list = new PBXList();
                if (current != null)
                {
                    list.Add(current);
                }
                buildSettings[key] = list;
            }
            bool added = false;
            foreach (object value in values)
            {
                if (!list.Contains(value))
                {
                    list.Add(value);
                    added = true;
                }
            }
            return added;
        }

        private static PBXList One(string value)
        {
            PBXList list = new PBXList();
            list.Add(value);
            return list;
        }

        public bool AddHeaderSearchPaths(PBXList paths, bool recursive)
        {
            return AddValues("HEADER_SEARCH_PATHS", paths);
        }

        public bool AddLibrarySearchPaths(PBXList paths, bool recursive)
        {
            return AddValues("LIBRARY_SEARCH_PATHS", paths);
        }

        public bool AddFrameworkSearchPaths(PBXList paths, bool recursive)
        {
            return AddValues("FRAMEWORK_SEARCH_PATHS", paths);
        }

        public bool AddOtherCFlags(PBXList flags)
        {
            return AddValues("OTHER_CFLAGS", flags);
        }

        public bool AddOtherCFlags(string flag)
        {
            return AddValues("OTHER_CFLAGS", One(flag));
        }

        public bool AddOtherLinkerFlags(PBXList flags)
        {
            return AddValues("OTHER_LDFLAGS", flags);
        }

        public bool AddOtherLinkerFlags(string flag)
        {
            return AddValues("OTHER_LDFLAGS", One(flag));
        }

        public bool overwriteBuildSetting(string key, string value)
        {
            buildSettings[key] = value;
            return true;
        }
    }
}
