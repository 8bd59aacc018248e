/// <summary>
/// Exposes the static methods of System.IO.File to Lua scripts as a library named File.
/// __Register__ hands the regs table, which pairs each Lua-visible name with a handler here, to
/// LuaScriptMgr.RegisterLib, and Lua then calls a handler with its state pointer L. Most handlers
/// read their arguments from the Lua stack through LuaScriptMgr getters, call the matching File
/// method, push any result, and return how many values they pushed, which is the Lua C function
/// convention. Overloads are picked by argument count, and a .NET exception inside a handler is
/// caught and raised in Lua as an error whose text starts with "error:". Nothing is kept between
/// calls apart from the two static tables.
/// </summary>
public class FileWrap {
    public FileWrap() {
    }
    /// <summary>
    /// Binds the name a Lua script calls to a static handler below, so wrapping another File method
    /// means adding both a handler and an entry here. The _s suffix is part of the Lua name, so
    /// scripts call File.Exists_s(path), not File.Exists(path). New_s is bound to __Create__, and
    /// GetClassType and GetClassType_s both resolve to __GetClassType__.
    /// </summary>
    public static LuaMethod[] regs = new LuaMethod[]{new LuaMethod("AppendAllText_s", new LuaInterface.LuaCSFunction(AppendAllText_s)), new LuaMethod("AppendText_s", new LuaInterface.LuaCSFunction(AppendText_s)), new LuaMethod("Copy_s", new LuaInterface.LuaCSFunction(Copy_s)), new LuaMethod("Create_s", new LuaInterface.LuaCSFunction(Create_s)), new LuaMethod("CreateText_s", new LuaInterface.LuaCSFunction(CreateText_s)), new LuaMethod("Delete_s", new LuaInterface.LuaCSFunction(Delete_s)), new LuaMethod("Exists_s", new LuaInterface.LuaCSFunction(Exists_s)), new LuaMethod("GetAccessControl_s", new LuaInterface.LuaCSFunction(GetAccessControl_s)), new LuaMethod("GetAttributes_s", new LuaInterface.LuaCSFunction(GetAttributes_s)), new LuaMethod("GetCreationTime_s", new LuaInterface.LuaCSFunction(GetCreationTime_s)), new LuaMethod("GetCreationTimeUtc_s", new LuaInterface.LuaCSFunction(GetCreationTimeUtc_s)), new LuaMethod("GetLastAccessTime_s", new LuaInterface.LuaCSFunction(GetLastAccessTime_s)), new LuaMethod("GetLastAccessTimeUtc_s", new LuaInterface.LuaCSFunction(GetLastAccessTimeUtc_s)), new LuaMethod("GetLastWriteTime_s", new LuaInterface.LuaCSFunction(GetLastWriteTime_s)), new LuaMethod("GetLastWriteTimeUtc_s", new LuaInterface.LuaCSFunction(GetLastWriteTimeUtc_s)), new LuaMethod("Move_s", new LuaInterface.LuaCSFunction(Move_s)), new LuaMethod("Open_s", new LuaInterface.LuaCSFunction(Open_s)), new LuaMethod("OpenRead_s", new LuaInterface.LuaCSFunction(OpenRead_s)), new LuaMethod("OpenText_s", new LuaInterface.LuaCSFunction(OpenText_s)), new LuaMethod("OpenWrite_s", new LuaInterface.LuaCSFunction(OpenWrite_s)), new LuaMethod("Replace_s", new LuaInterface.LuaCSFunction(Replace_s)), new LuaMethod("SetAccessControl_s", new LuaInterface.LuaCSFunction(SetAccessControl_s)), new LuaMethod("SetAttributes_s", new LuaInterface.LuaCSFunction(SetAttributes_s)), new LuaMethod("SetCreationTime_s", new LuaInterface.LuaCSFunction(SetCreationTime_s)), new LuaMethod("SetCreationTimeUtc_s", new LuaInterface.LuaCSFunction(SetCreationTimeUtc_s)), new LuaMethod("SetLastAccessTime_s", new LuaInterface.LuaCSFunction(SetLastAccessTime_s)), new LuaMethod("SetLastAccessTimeUtc_s", new LuaInterface.LuaCSFunction(SetLastAccessTimeUtc_s)), new LuaMethod("SetLastWriteTime_s", new LuaInterface.LuaCSFunction(SetLastWriteTime_s)), new LuaMethod("SetLastWriteTimeUtc_s", new LuaInterface.LuaCSFunction(SetLastWriteTimeUtc_s)), new LuaMethod("ReadAllBytes_s", new LuaInterface.LuaCSFunction(ReadAllBytes_s)), new LuaMethod("ReadAllLines_s", new LuaInterface.LuaCSFunction(ReadAllLines_s)), new LuaMethod("ReadAllText_s", new LuaInterface.LuaCSFunction(ReadAllText_s)), new LuaMethod("WriteAllBytes_s", new LuaInterface.LuaCSFunction(WriteAllBytes_s)), new LuaMethod("WriteAllLines_s", new LuaInterface.LuaCSFunction(WriteAllLines_s)), new LuaMethod("WriteAllText_s", new LuaInterface.LuaCSFunction(WriteAllText_s)), new LuaMethod("Encrypt_s", new LuaInterface.LuaCSFunction(Encrypt_s)), new LuaMethod("Decrypt_s", new LuaInterface.LuaCSFunction(Decrypt_s)), new LuaMethod("New_s", new LuaInterface.LuaCSFunction(__Create__)), new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(__GetClassType__)), new LuaMethod("GetClassType_s", new LuaInterface.LuaCSFunction(__GetClassType__))};
    /// <summary>
    /// An empty field table, so registration adds no properties or fields; only the methods listed
    /// in regs become visible to Lua.
    /// </summary>
    private static LuaField[] fields = new LuaField[0];
    /// <summary>
    /// Bound to New_s. File has only static members, so this handler has nothing to construct and
    /// reports the attempt to the script as a Lua error instead of pushing an object.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int __Create__(System.IntPtr L) {
        try {
            // luaL_error raises the message as a Lua error in the calling script; no value is
            // pushed, which matches the return of 0.
            LuaInterface.LuaDLL.luaL_error(L, "File class does not have a constructor function");
        } catch (System.Exception ex) {
            // The catch shape shared by the wrapped handlers: the .NET exception message, prefixed
            // with error:, becomes the Lua error text, so a failing File call surfaces in the
            // script as a Lua error instead of leaving the callback as a .NET exception.
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
    /// <summary>
    /// Bound to both GetClassType and GetClassType_s. It ignores any arguments, pushes the
    /// System.Type of System.IO.File, and returns 1 so Lua takes that single value as the result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int __GetClassType__(System.IntPtr L) {
        LuaScriptMgr.Push(L, typeof(System.IO.File));
        return 1;
    }
    /// <summary>
    /// Installs the library into the Lua state L; none of the handlers below can be reached from a
    /// script in that state until this has run.
    /// </summary>
    public static void __Register__(System.IntPtr L) {
        // Registers under the Lua name File with System.IO.File as the wrapped type, the regs and
        // fields tables above, and typeof(object) as the last argument.
        LuaScriptMgr.RegisterLib(L, "File", typeof(System.IO.File), regs, fields, typeof(object));
    }
    /// <summary>
    /// Lua form: File.AppendAllText_s(path, contents [, encoding]). lua_gettop gives the number of
    /// arguments passed, and that count picks the .NET overload: 2 uses File's default encoding, 3
    /// takes an Encoding object from slot 3. Nothing is pushed on any path, so every return is 0.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int AppendAllText_s(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            if (count == 2) {
                string path = LuaScriptMgr.GetLuaString(L, 1);
                string contents = LuaScriptMgr.GetLuaString(L, 2);
                System.IO.File.AppendAllText(path, contents);
                return 0;
            }
            if (count == 3) {
                string path = LuaScriptMgr.GetLuaString(L, 1);
                string contents = LuaScriptMgr.GetLuaString(L, 2);
                // GetNetObject yields an object; a value in slot 3 that is not an Encoding makes
                // this cast throw InvalidCastException, which the catch turns into an
                // error:-prefixed Lua error.
                System.Text.Encoding encoding = (System.Text.Encoding)LuaScriptMgr.GetNetObject(L, 3);
                System.IO.File.AppendAllText(path, contents, encoding);
                return 0;
            }
            // Reached for any count other than 2 or 3, e.g. File.AppendAllText_s("a.txt") with a
            // count of 1.
            LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: File.AppendAllText");
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
    /// <summary>
    /// Opens path for appending and pushes the resulting StreamWriter as a .NET object, returning
    /// 1. The writer keeps the file open after this returns; this handler never closes it, so the
    /// script has to close or dispose it.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int AppendText_s(System.IntPtr L) {
        try {
            // There is a single overload here, so the arity is checked once with CheckArgsCount
            // instead of branching on lua_gettop.
            LuaScriptMgr.CheckArgsCount(L, 1);
            string path = LuaScriptMgr.GetLuaString(L, 1);
            System.IO.StreamWriter writer = System.IO.File.AppendText(path);
            LuaScriptMgr.PushObject(L, writer);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 1;
    }
    /// <summary>
    /// With 2 arguments File.Copy runs without overwrite and throws IOException if destFileName
    /// already exists; with 3 the third is read as a Lua boolean, so Copy_s("a", "b", true)
    /// replaces an existing b. No value is pushed.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int Copy_s(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            if (count == 2) {
                string sourceFileName = LuaScriptMgr.GetLuaString(L, 1);
                string destFileName = LuaScriptMgr.GetLuaString(L, 2);
                System.IO.File.Copy(sourceFileName, destFileName);
                return 0;
            }
            if (count == 3) {
                string sourceFileName = LuaScriptMgr.GetLuaString(L, 1);
                string destFileName = LuaScriptMgr.GetLuaString(L, 2);
                bool overwrite = LuaScriptMgr.GetBoolean(L, 3);
                System.IO.File.Copy(sourceFileName, destFileName, overwrite);
                return 0;
            }
            LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: File.Copy");
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
    /// <summary>
    /// Creates path, or truncates it if it exists, and pushes the open FileStream, returning 1. A
    /// second argument selects the overload that takes a buffer size.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int Create_s(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            if (count == 1) {
                string path = LuaScriptMgr.GetLuaString(L, 1);
                System.IO.FileStream stream = System.IO.File.Create(path);
                LuaScriptMgr.PushObject(L, stream);
                return 1;
            }
            if (count == 2) {
                string path = LuaScriptMgr.GetLuaString(L, 1);
                // The Lua number arrives as a double and the (int) cast truncates toward zero, so
                // 4096.9 becomes 4096 and -0.5 becomes 0 before File.Create sees it.
                int bufferSize = (int)LuaScriptMgr.GetNumber(L, 2);
                System.IO.FileStream stream = System.IO.File.Create(path, bufferSize);
                LuaScriptMgr.PushObject(L, stream);
                return 1;
            }
            LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: File.Create");
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
    /// <summary>
    /// Creates or truncates path as a text file and pushes a StreamWriter for it, returning 1; the
    /// writer holds the file open until the script closes it.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int CreateText_s(System.IntPtr L) {
        try {
            LuaScriptMgr.CheckArgsCount(L, 1);
            string path = LuaScriptMgr.GetLuaString(L, 1);
            System.IO.StreamWriter writer = System.IO.File.CreateText(path);
            LuaScriptMgr.PushObject(L, writer);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 1;
    }
    /// <summary>
    /// Deletes path and pushes nothing. File.Delete does not throw when the file is simply absent,
    /// so a script gets no error for a path that never existed.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int Delete_s(System.IntPtr L) {
        try {
            LuaScriptMgr.CheckArgsCount(L, 1);
            string path = LuaScriptMgr.GetLuaString(L, 1);
            System.IO.File.Delete(path);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
    /// <summary>
    /// Pushes a Lua boolean and returns 1. File.Exists answers false instead of throwing for a
    /// missing or malformed path, so only a failure in argument checking or conversion reaches the
    /// catch.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int Exists_s(System.IntPtr L) {
        try {
            LuaScriptMgr.CheckArgsCount(L, 1);
            string path = LuaScriptMgr.GetLuaString(L, 1);
            bool exists = System.IO.File.Exists(path);
            LuaScriptMgr.Push(L, exists);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int GetAccessControl_s(System.IntPtr L) {
        LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: File.GetAccessControl");
        return 0;
    }
    /// <summary>
    /// Pushes the file's FileAttributes flags through PushEnum and returns 1; SetAttributes_s takes
    /// the same flags back as a plain number.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int GetAttributes_s(System.IntPtr L) {
        try {
            LuaScriptMgr.CheckArgsCount(L, 1);
            string path = LuaScriptMgr.GetLuaString(L, 1);
            System.IO.FileAttributes attributes = System.IO.File.GetAttributes(path);
            LuaScriptMgr.PushEnum(L, attributes);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 1;
    }
    /// <summary>
    /// The four getter pairs from here share one shape: one path, one DateTime pushed with
    /// PushValue, return 1. The plain variants give local time and the Utc variants give the same
    /// instant in UTC.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int GetCreationTime_s(System.IntPtr L) {
        try {
            LuaScriptMgr.CheckArgsCount(L, 1);
            string path = LuaScriptMgr.GetLuaString(L, 1);
            System.DateTime time = System.IO.File.GetCreationTime(path);
            LuaScriptMgr.PushValue(L, time);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 1;
    }
    /// <summary>
    /// UTC counterpart of GetCreationTime_s.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int GetCreationTimeUtc_s(System.IntPtr L) {
        try {
            LuaScriptMgr.CheckArgsCount(L, 1);
            string path = LuaScriptMgr.GetLuaString(L, 1);
            System.DateTime time = System.IO.File.GetCreationTimeUtc(path);
            LuaScriptMgr.PushValue(L, time);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 1;
    }
    /// <summary>
    /// Reads the last access time in local time; GetLastAccessTimeUtc_s gives the same instant in
    /// UTC.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int GetLastAccessTime_s(System.IntPtr L) {
        try {
            LuaScriptMgr.CheckArgsCount(L, 1);
            string path = LuaScriptMgr.GetLuaString(L, 1);
            System.DateTime time = System.IO.File.GetLastAccessTime(path);
            LuaScriptMgr.PushValue(L, time);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int GetLastAccessTimeUtc_s(System.IntPtr L) {
        try {
            LuaScriptMgr.CheckArgsCount(L, 1);
            string path = LuaScriptMgr.GetLuaString(L, 1);
            System.DateTime time = System.IO.File.GetLastAccessTimeUtc(path);
            LuaScriptMgr.PushValue(L, time);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 1;
    }
    /// <summary>
    /// Reads the last write time in local time; GetLastWriteTimeUtc_s gives the same instant in
    /// UTC.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int GetLastWriteTime_s(System.IntPtr L) {
        try {
            LuaScriptMgr.CheckArgsCount(L, 1);
            string path = LuaScriptMgr.GetLuaString(L, 1);
            System.DateTime time = System.IO.File.GetLastWriteTime(path);
            LuaScriptMgr.PushValue(L, time);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int GetLastWriteTimeUtc_s(System.IntPtr L) {
        try {
            LuaScriptMgr.CheckArgsCount(L, 1);
            string path = LuaScriptMgr.GetLuaString(L, 1);
            System.DateTime time = System.IO.File.GetLastWriteTimeUtc(path);
            LuaScriptMgr.PushValue(L, time);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 1;
    }
    /// <summary>
    /// Takes exactly two paths and pushes nothing. This File.Move overload throws when destFileName
    /// already exists, and its message reaches Lua with the error: prefix.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int Move_s(System.IntPtr L) {
        try {
            LuaScriptMgr.CheckArgsCount(L, 2);
            string sourceFileName = LuaScriptMgr.GetLuaString(L, 1);
            string destFileName = LuaScriptMgr.GetLuaString(L, 2);
            System.IO.File.Move(sourceFileName, destFileName);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
    /// <summary>
    /// Dispatches on 2, 3 or 4 arguments to the File.Open overloads that add, in order, mode,
    /// access and share. The enum values arrive as Lua numbers and are not range-checked here;
    /// File.Open rejects values outside its enums, and that exception becomes a Lua error. The open
    /// FileStream is pushed and 1 returned.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int Open_s(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            if (count == 2) {
                string path = LuaScriptMgr.GetLuaString(L, 1);
                // The double is truncated to int and that int is reinterpreted as the enum, so 3.9
                // from Lua is read as 3.
                System.IO.FileMode mode = (System.IO.FileMode)(int)LuaScriptMgr.GetNumber(L, 2);
                System.IO.FileStream stream = System.IO.File.Open(path, mode);
                LuaScriptMgr.PushObject(L, stream);
                return 1;
            }
            if (count == 3) {
                string path = LuaScriptMgr.GetLuaString(L, 1);
                System.IO.FileMode mode = (System.IO.FileMode)(int)LuaScriptMgr.GetNumber(L, 2);
                // Same double-to-int-to-enum conversion as mode, applied to slot 3.
                System.IO.FileAccess access = (System.IO.FileAccess)(int)LuaScriptMgr.GetNumber(L, 3);
                System.IO.FileStream stream = System.IO.File.Open(path, mode, access);
                LuaScriptMgr.PushObject(L, stream);
                return 1;
            }
            if (count == 4) {
                string path = LuaScriptMgr.GetLuaString(L, 1);
                System.IO.FileMode mode = (System.IO.FileMode)(int)LuaScriptMgr.GetNumber(L, 2);
                System.IO.FileAccess access = (System.IO.FileAccess)(int)LuaScriptMgr.GetNumber(L, 3);
                // Same conversion again for the share flags in slot 4.
                System.IO.FileShare share = (System.IO.FileShare)(int)LuaScriptMgr.GetNumber(L, 4);
                System.IO.FileStream stream = System.IO.File.Open(path, mode, access, share);
                LuaScriptMgr.PushObject(L, stream);
                return 1;
            }
            LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: File.Open");
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
    /// <summary>
    /// Opens path read-only and pushes the FileStream, returning 1; the stream stays open until the
    /// script closes it.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int OpenRead_s(System.IntPtr L) {
        try {
            LuaScriptMgr.CheckArgsCount(L, 1);
            string path = LuaScriptMgr.GetLuaString(L, 1);
            System.IO.FileStream stream = System.IO.File.OpenRead(path);
            LuaScriptMgr.PushObject(L, stream);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 1;
    }
    /// <summary>
    /// Opens path for reading as text and pushes a StreamReader, returning 1.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int OpenText_s(System.IntPtr L) {
        try {
            LuaScriptMgr.CheckArgsCount(L, 1);
            string path = LuaScriptMgr.GetLuaString(L, 1);
            System.IO.StreamReader reader = System.IO.File.OpenText(path);
            LuaScriptMgr.PushObject(L, reader);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 1;
    }
    /// <summary>
    /// Opens or creates path for writing without truncating it, so writing fewer bytes than the
    /// file already holds leaves its old tail in place. Pushes the FileStream and returns 1.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int OpenWrite_s(System.IntPtr L) {
        try {
            LuaScriptMgr.CheckArgsCount(L, 1);
            string path = LuaScriptMgr.GetLuaString(L, 1);
            System.IO.FileStream stream = System.IO.File.OpenWrite(path);
            LuaScriptMgr.PushObject(L, stream);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 1;
    }
    /// <summary>
    /// Takes 3 arguments, or 4 with an ignoreMetadataErrors boolean. File.Replace requires
    /// destinationFileName to exist; its old contents move to backupFileName and sourceFileName
    /// takes its place. Nothing is pushed.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int Replace_s(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            if (count == 3) {
                string sourceFileName = LuaScriptMgr.GetLuaString(L, 1);
                string destinationFileName = LuaScriptMgr.GetLuaString(L, 2);
                string backupFileName = LuaScriptMgr.GetLuaString(L, 3);
                System.IO.File.Replace(sourceFileName, destinationFileName, backupFileName);
                return 0;
            }
            if (count == 4) {
                string sourceFileName = LuaScriptMgr.GetLuaString(L, 1);
                string destinationFileName = LuaScriptMgr.GetLuaString(L, 2);
                string backupFileName = LuaScriptMgr.GetLuaString(L, 3);
                bool ignoreMetadataErrors = LuaScriptMgr.GetBoolean(L, 4);
                System.IO.File.Replace(sourceFileName, destinationFileName, backupFileName, ignoreMetadataErrors);
                return 0;
            }
            LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: File.Replace");
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int SetAccessControl_s(System.IntPtr L) {
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int SetAttributes_s(System.IntPtr L) {
        try {
            LuaScriptMgr.CheckArgsCount(L, 2);
            string path = LuaScriptMgr.GetLuaString(L, 1);
            System.IO.FileAttributes attributes = (System.IO.FileAttributes)(int)LuaScriptMgr.GetNumber(L, 2);
            System.IO.File.SetAttributes(path, attributes);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int SetCreationTime_s(System.IntPtr L) {
        try {
            LuaScriptMgr.CheckArgsCount(L, 2);
            string path = LuaScriptMgr.GetLuaString(L, 1);
            System.DateTime time = (System.DateTime)LuaScriptMgr.GetNetObject(L, 2);
            System.IO.File.SetCreationTime(path, time);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int SetCreationTimeUtc_s(System.IntPtr L) {
        try {
            LuaScriptMgr.CheckArgsCount(L, 2);
            string path = LuaScriptMgr.GetLuaString(L, 1);
            System.DateTime time = (System.DateTime)LuaScriptMgr.GetNetObject(L, 2);
            System.IO.File.SetCreationTimeUtc(path, time);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int SetLastAccessTime_s(System.IntPtr L) {
        try {
            LuaScriptMgr.CheckArgsCount(L, 2);
            string path = LuaScriptMgr.GetLuaString(L, 1);
            System.DateTime time = (System.DateTime)LuaScriptMgr.GetNetObject(L, 2);
            System.IO.File.SetLastAccessTime(path, time);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int SetLastAccessTimeUtc_s(System.IntPtr L) {
        try {
            LuaScriptMgr.CheckArgsCount(L, 2);
            string path = LuaScriptMgr.GetLuaString(L, 1);
            System.DateTime time = (System.DateTime)LuaScriptMgr.GetNetObject(L, 2);
            System.IO.File.SetLastAccessTimeUtc(path, time);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int SetLastWriteTime_s(System.IntPtr L) {
        try {
            LuaScriptMgr.CheckArgsCount(L, 2);
            string path = LuaScriptMgr.GetLuaString(L, 1);
            System.DateTime time = (System.DateTime)LuaScriptMgr.GetNetObject(L, 2);
            System.IO.File.SetLastWriteTime(path, time);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int SetLastWriteTimeUtc_s(System.IntPtr L) {
        try {
            LuaScriptMgr.CheckArgsCount(L, 2);
            string path = LuaScriptMgr.GetLuaString(L, 1);
            System.DateTime time = (System.DateTime)LuaScriptMgr.GetNetObject(L, 2);
            System.IO.File.SetLastWriteTimeUtc(path, time);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
    /// <summary>
    /// Reads the whole file into memory and pushes the byte array with PushObject, the call used
    /// for streams, not PushArray as ReadAllLines_s uses; an empty file yields an empty array.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int ReadAllBytes_s(System.IntPtr L) {
        try {
            LuaScriptMgr.CheckArgsCount(L, 1);
            string path = LuaScriptMgr.GetLuaString(L, 1);
            byte[] bytes = System.IO.File.ReadAllBytes(path);
            LuaScriptMgr.PushObject(L, bytes);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 1;
    }
    /// <summary>
    /// Takes 1 argument, or 2 with an Encoding. The lines are pushed with PushArray and 1 returned;
    /// each line comes without its line terminator.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int ReadAllLines_s(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            if (count == 1) {
                string path = LuaScriptMgr.GetLuaString(L, 1);
                string[] lines = System.IO.File.ReadAllLines(path);
                LuaScriptMgr.PushArray(L, lines);
                return 1;
            }
            if (count == 2) {
                string path = LuaScriptMgr.GetLuaString(L, 1);
                System.Text.Encoding encoding = (System.Text.Encoding)LuaScriptMgr.GetNetObject(L, 2);
                string[] lines = System.IO.File.ReadAllLines(path, encoding);
                LuaScriptMgr.PushArray(L, lines);
                return 1;
            }
            LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: File.ReadAllLines");
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
    /// <summary>
    /// Takes 1 argument, or 2 with an Encoding, and pushes the whole file as one string, returning
    /// 1.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int ReadAllText_s(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            if (count == 1) {
                string path = LuaScriptMgr.GetLuaString(L, 1);
                string text = System.IO.File.ReadAllText(path);
                LuaScriptMgr.PushObject(L, text);
                return 1;
            }
            if (count == 2) {
                string path = LuaScriptMgr.GetLuaString(L, 1);
                System.Text.Encoding encoding = (System.Text.Encoding)LuaScriptMgr.GetNetObject(L, 2);
                string text = System.IO.File.ReadAllText(path, encoding);
                LuaScriptMgr.PushObject(L, text);
                return 1;
            }
            LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: File.ReadAllText");
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
    /// <summary>
    /// GetArrayNumber&lt;byte&gt; converts the Lua value in slot 2 to a byte[]; File.WriteAllBytes
    /// then creates or overwrites path with exactly those bytes.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int WriteAllBytes_s(System.IntPtr L) {
        try {
            LuaScriptMgr.CheckArgsCount(L, 2);
            string path = LuaScriptMgr.GetLuaString(L, 1);
            byte[] bytes = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
            System.IO.File.WriteAllBytes(path, bytes);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
    /// <summary>
    /// GetArrayString reads slot 2 as a string[]. File.WriteAllLines writes each element followed
    /// by a newline, so a two-element array gives a file ending in a newline after the second line.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int WriteAllLines_s(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            if (count == 2) {
                string path = LuaScriptMgr.GetLuaString(L, 1);
                string[] lines = LuaScriptMgr.GetArrayString(L, 2);
                System.IO.File.WriteAllLines(path, lines);
                return 0;
            }
            if (count == 3) {
                string path = LuaScriptMgr.GetLuaString(L, 1);
                string[] lines = LuaScriptMgr.GetArrayString(L, 2);
                System.Text.Encoding encoding = (System.Text.Encoding)LuaScriptMgr.GetNetObject(L, 3);
                System.IO.File.WriteAllLines(path, lines, encoding);
                return 0;
            }
            LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: File.WriteAllLines");
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
    /// <summary>
    /// Creates or overwrites path with contents, unlike AppendAllText_s, which adds to the end; the
    /// optional third argument is an Encoding object, cast as in AppendAllText_s.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int WriteAllText_s(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            if (count == 2) {
                string path = LuaScriptMgr.GetLuaString(L, 1);
                string contents = LuaScriptMgr.GetLuaString(L, 2);
                System.IO.File.WriteAllText(path, contents);
                return 0;
            }
            if (count == 3) {
                string path = LuaScriptMgr.GetLuaString(L, 1);
                string contents = LuaScriptMgr.GetLuaString(L, 2);
                System.Text.Encoding encoding = (System.Text.Encoding)LuaScriptMgr.GetNetObject(L, 3);
                System.IO.File.WriteAllText(path, contents, encoding);
                return 0;
            }
            LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: File.WriteAllText");
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
    /// <summary>
    /// Takes exactly one path and pushes nothing. File.Encrypt relies on the operating system's
    /// file encryption, so a platform or permission failure reaches Lua through the catch.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int Encrypt_s(System.IntPtr L) {
        try {
            LuaScriptMgr.CheckArgsCount(L, 1);
            string path = LuaScriptMgr.GetLuaString(L, 1);
            System.IO.File.Encrypt(path);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
    /// <summary>
    /// Reverses Encrypt_s for the given path, with the same argument check and error handling.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int Decrypt_s(System.IntPtr L) {
        try {
            LuaScriptMgr.CheckArgsCount(L, 1);
            string path = LuaScriptMgr.GetLuaString(L, 1);
            System.IO.File.Decrypt(path);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
}
