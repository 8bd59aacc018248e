// Stand-in for XUPorter's Xcode project editor (not the plug-in): keeps groups, file references and build configurations in memory; reads and writes no project file.
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace UnityEditor.XCodeEditor
{
    public class XCProject
    {
        public PBXDictionary _objects = new PBXDictionary();
        public string projectRootPath = string.Empty;
        public string filePath = string.Empty;
        public PBXDictionary project = new PBXDictionary();
        public PBXGroup rootGroup = new PBXGroup(string.Empty, string.Empty);
        public PBXDictionary buildFiles = new PBXDictionary();
        public PBXDictionary groups = new PBXDictionary();
        public PBXDictionary fileReferences = new PBXDictionary();
        public PBXDictionary variantGroups = new PBXDictionary();
        public PBXDictionary nativeTargets = new PBXDictionary();
        public PBXDictionary buildConfigurations = new PBXDictionary();
        public PBXDictionary configurationLists = new PBXDictionary();
        public PBXDictionary frameworkBuildPhases = new PBXDictionary();
        public PBXDictionary resourcesBuildPhases = new PBXDictionary();
        public PBXDictionary shellScriptBuildPhases = new PBXDictionary();
        public PBXDictionary sourcesBuildPhases = new PBXDictionary();
        public PBXDictionary copyBuildPhases = new PBXDictionary();

        public PBXDictionary objects
        {
            get { return _objects; }
        }

        public XCProject()
        {
            groups[rootGroup.guid] = rootGroup;
            _objects[rootGroup.guid] = rootGroup;
        }

        /// <summary>
        /// Only keeps the path; XUPorter's constructor also reads and parses the project.pbxproj of
        /// the .xcodeproj it is given.
        /// </summary>
        public XCProject(string filePath)
            : this()
        {
            this.filePath = filePath;
            projectRootPath = Path.GetDirectoryName(filePath);
        }

        private IEnumerable<XCBuildConfiguration> Configurations(string filterConfigName)
        {
            foreach (object value in buildConfigurations.Values)
            {
                XCBuildConfiguration config = value as XCBuildConfiguration;
                if (config == null)
                {
                    continue;
                }
                object name;
                if (filterConfigName != null && (!config.data.TryGetValue("name", out name) || (string)name != filterConfigName))
                {
                    continue;
                }
                yield return config;
            }
        }

        private static PBXList One(string value)
        {
            PBXList list = new PBXList();
            list.Add(value);
            return list;
        }

        public bool AddOtherCFlags(PBXList flags)
        {
            foreach (XCBuildConfiguration config in Configurations(null))
            {
                config.AddOtherCFlags(flags);
            }
            return true;
        }

        public bool AddOtherCFlags(string flag)
        {
            return AddOtherCFlags(One(flag));
        }

        public bool AddOtherLinkerFlags(PBXList flags)
        {
            foreach (XCBuildConfiguration config in Configurations(null))
            {
                config.AddOtherLinkerFlags(flags);
            }
            return true;
        }

        public bool AddOtherLinkerFlags(string flag)
        {
            return AddOtherLinkerFlags(One(flag));
        }

        public bool overwriteBuildSetting(string key, string value, string filterConfigName)
        {
            foreach (XCBuildConfiguration config in Configurations(string.IsNullOrEmpty(filterConfigName) ? null : filterConfigName))
            {
                config.overwriteBuildSetting(key, value);
            }
            return true;
        }

        public bool AddHeaderSearchPaths(PBXList paths)
        {
            foreach (XCBuildConfiguration config in Configurations(null))
            {
                config.AddHeaderSearchPaths(paths, false);
            }
            return true;
        }

        public bool AddHeaderSearchPaths(string path)
        {
            return AddHeaderSearchPaths(One(path));
        }

        public bool AddLibrarySearchPaths(PBXList paths)
        {
            foreach (XCBuildConfiguration config in Configurations(null))
            {
                config.AddLibrarySearchPaths(paths, false);
            }
            return true;
        }

        public bool AddLibrarySearchPaths(string path)
        {
            return AddLibrarySearchPaths(One(path));
        }

        public bool AddFrameworkSearchPaths(PBXList paths)
        {
            foreach (XCBuildConfiguration config in Configurations(null))
            {
                config.AddFrameworkSearchPaths(paths, false);
            }
            return true;
        }

        public bool AddFrameworkSearchPaths(string path)
        {
            return AddFrameworkSearchPaths(One(path));
        }

        public object GetObject(string guid)
        {
            object value;
            return _objects.TryGetValue(guid, out value) ? value : null;
        }

        // Adds a file reference under parent (the root group when null) and answers the references made, by guid.
        public PBXDictionary AddFile(string filePath, PBXGroup parent, string tree, bool weak, bool ignoreSkip)
        {
            // No build file is made and tree and ignoreSkip are unused; XUPorter's AddFile also
            // adds a build file for the reference to the build phase that fits its file type.
            PBXDictionary results = new PBXDictionary();
            PBXFileReference fileRef = new PBXFileReference(filePath, weak);
            fileReferences[fileRef.guid] = fileRef;
            _objects[fileRef.guid] = fileRef;
            (parent ?? rootGroup).children.Add(fileRef.guid);
            results[fileRef.guid] = fileRef;
            return results;
        }

        // Adds a group for the folder and a file reference for each file whose name matches no exclude pattern.
        public bool AddFolder(string folderPath, PBXGroup parent, string[] exclude, bool recursive, bool createBuildFile)
        {
            if (!Directory.Exists(folderPath))
            {
                return false;
            }
            PBXGroup group = GetGroup(Path.GetFileName(folderPath.TrimEnd('/', '\\')), folderPath, parent);
            foreach (string file in Directory.GetFiles(folderPath))
            {
                if (!Excluded(file, exclude))
                {
                    AddFile(file, group, "SOURCE_ROOT", false, false);
                }
            }
            if (recursive)
            {
                foreach (string dir in Directory.GetDirectories(folderPath))
                {
                    if (!Excluded(dir, exclude))
                    {
                        AddFolder(dir, group, exclude, true, createBuildFile);
                    }
                }
            }
            return true;
        }

        private static bool Excluded(string path, string[] exclude)
        {
            if (exclude == null)
            {
                return false;
            }
            foreach (string pattern in exclude)
            {
                if (!string.IsNullOrEmpty(pattern) && Regex.IsMatch(Path.GetFileName(path), pattern))
                {
                    return true;
                }
            }
            return false;
        }

        // Adds each file of the folder whose extension is one of validKinds (any when empty).
        public bool AddLocFolder(string folderPath, PBXGroup parent, string[] validKinds, bool recursive)
        {
            if (!Directory.Exists(folderPath))
            {
                return false;
            }
            PBXGroup group = GetGroup(Path.GetFileName(folderPath.TrimEnd('/', '\\')), folderPath, parent);
            foreach (string file in Directory.GetFiles(folderPath, "*", recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly))
            {
                if (validKinds == null || validKinds.Length == 0 || System.Array.IndexOf(validKinds, Path.GetExtension(file)) >= 0)
                {
                    AddFile(file, group, "SOURCE_ROOT", false, false);
                }
            }
            return true;
        }

        public PBXFileReference GetFile(string name)
        {
            foreach (object value in fileReferences.Values)
            {
                PBXFileReference fileRef = value as PBXFileReference;
                if (fileRef != null && fileRef.name == name)
                {
                    return fileRef;
                }
            }
            return null;
        }

        // Finds the group of that name under parent (the root group when null), making it if missing.
        public PBXGroup GetGroup(string name, string path, PBXGroup parent)
        {
            PBXGroup owner = parent ?? rootGroup;
            foreach (object child in owner.children)
            {
                PBXGroup group = GetObject(child as string) as PBXGroup;
                if (group != null && group.name == name)
                {
                    return group;
                }
            }
            PBXGroup made = new PBXGroup(name, path);
            groups[made.guid] = made;
            _objects[made.guid] = made;
            owner.children.Add(made.guid);
            return made;
        }

        public void ApplyMod(string pbxmod)
        {
            ApplyMod(new XCMod(pbxmod));
        }

        public void ApplyMod(XCMod mod)
        {
            PBXGroup modGroup = GetGroup(mod.group, null, null);
            foreach (string lib in mod.libs)
            {
                // Each lib is added as written with weak false; XUPorter's ApplyMod puts it under
                // usr/lib and takes weak from a ":weak" suffix.
                AddFile(lib, modGroup, "SDKROOT", false, false);
            }
            foreach (string framework in mod.frameworks)
            {
                // Each framework is added as written with weak false; XUPorter's ApplyMod puts it
                // under System/Library/Frameworks and marks it weak when the entry has a ":"
                // suffix.
                AddFile(framework, modGroup, "SDKROOT", false, false);
            }
            foreach (string file in mod.files)
            {
                AddFile(Path.Combine(mod.path ?? string.Empty, file), modGroup, "SOURCE_ROOT", false, false);
            }
            foreach (string folder in mod.folders)
            {
                AddFolder(Path.Combine(mod.path ?? string.Empty, folder), modGroup, mod.excludes.ToArray(), true, true);
            }
            foreach (string headerpath in mod.headerpaths)
            {
                AddHeaderSearchPaths(Path.Combine(mod.path ?? string.Empty, headerpath));
            }
            foreach (string flag in mod.compiler_flags)
            {
                AddOtherCFlags(flag);
            }
            foreach (string flag in mod.linker_flags)
            {
                AddOtherLinkerFlags(flag);
            }
        }

        // Nothing to merge: the objects live in one set of dictionaries.
        public void Consolidate()
        {
        }

        // No project file is written, so there is nothing to back up or save.
        public void Backup()
        {
        }

        public void Save()
        {
        }
    }
}
