// Lua glue replacement (not the original library): the C# functions LuaState installs in Lua (panic, loadfile,
// dofile, the package loader, and the wrap loaders that reach LuaBinder.BindByName).
using System;
using System.Reflection;
using System.Text;

namespace LuaInterface
{
    public static partial class LuaStatic
    {
        /// <summary>Reads a script from Resources (name, or name + ".lua"/".txt"); null when missing.</summary>
        public static byte[] LoadLua(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                return null;
            }
            string[] names = { fileName, fileName + ".lua", fileName + ".txt" };
            foreach (string n in names)
            {
                UnityEngine.TextAsset asset = UnityEngine.Resources.Load(n) as UnityEngine.TextAsset;
                if (asset != null && asset.bytes != null)
                {
                    return asset.bytes;
                }
            }
            return null;
        }

        /// <summary>Lua's panic function: an unprotected error; only reported (the glue calls Lua protected).</summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int panic(IntPtr L)
        {
            string reason = string.Format("unprotected error in call to Lua API ({0})", LuaDLL.lua_tostring(L, -1));
            UnityEngine.Debug.LogError(reason);
            return 0;
        }

        /// <summary>loadfile(name): the chunk read through LoadLua, or nil and a message.</summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int loadfile(IntPtr L)
        {
            string fileName = LuaDLL.lua_tostring(L, 1);
            byte[] text = LoadLua(fileName);
            if (text == null)
            {
                LuaDLL.lua_pushnil(L);
                LuaDLL.lua_pushstring(L, "cannot open " + fileName);
                return 2;
            }
            if (LuaDLL.luaL_loadbuffer(L, text, text.Length, "@" + fileName) != 0)
            {
                LuaDLL.lua_pushnil(L);
                LuaDLL.lua_insert(L, -2);
                return 2;
            }
            return 1;
        }

        /// <summary>dofile(name): runs the chunk read through LoadLua and returns its results.</summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int dofile(IntPtr L)
        {
            string fileName = LuaDLL.lua_tostring(L, 1);
            int n = LuaDLL.lua_gettop(L);
            byte[] text = LoadLua(fileName);
            if (text == null)
            {
                return LuaDLL.luaL_error(L, "cannot open " + fileName);
            }
            if (LuaDLL.luaL_loadbuffer(L, text, text.Length, "@" + fileName) != 0)
            {
                return LuaDLL.lua_error(L);
            }
            LuaDLL.lua_call(L, 0, LuaDLL.LUA_MULTRET);
            return LuaDLL.lua_gettop(L) - n;
        }

        /// <summary>
        /// The first package loader: serves `require(name)` from the script package through
        /// Global.gameAppScript.GetLuaFile, trying "a/b.lua" for "a.b" and then the name as given. Returns the
        /// chunk, or a message when the package has no such file (the next loaders are tried then).
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int loader(IntPtr L)
        {
            string name = LuaDLL.lua_tostring(L, 1);
            if (name == null)
            {
                LuaDLL.lua_pushstring(L, "\n\tno module name");
                return 1;
            }
            string fileName = name.Replace('.', '/') + ".lua";
            byte[] text = GetLuaFile(fileName);
            if (text == null && fileName != name)
            {
                fileName = name;
                text = GetLuaFile(name);
            }
            if (text == null)
            {
                LuaDLL.lua_pushstring(L, "\n\tno file '" + name + "' in the script package");
                return 1;
            }
            if (LuaDLL.luaL_loadbuffer(L, text, text.Length, "@" + fileName) != 0)
            {
                return LuaDLL.lua_error(L);
            }
            return 1;
        }

        /// <summary>Reads a file from the script package (Global.gameAppScript.GetLuaFile); null without a GameApp.</summary>
        public static byte[] GetLuaFile(string name)
        {
            GameApp app = Global.gameAppScript;
            if (app == null)
            {
                return null;
            }
            try
            {
                return app.GetLuaFile(name);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>regLuaWrap(name): registers the wrap of `name` (LuaBinder.BindByName) and returns its global.</summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int regLuaWrap(IntPtr L)
        {
            string name = LuaDLL.lua_tostring(L, 1);
            BindByName(L, name);
            PushGlobal(L, name);
            return 1;
        }

        /// <summary>loadWrapFunction(name [, key]): makes sure the wrap of `name` is registered (binding it when its
        /// global is missing) and returns the class table, or its member `key`.</summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int loadWrapFunction(IntPtr L)
        {
            return LoadWrapMember(L);
        }

        /// <summary>loadWrapField(name [, key]): as loadWrapFunction (a field is read through the class table).</summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int loadWrapField(IntPtr L)
        {
            return LoadWrapMember(L);
        }

        private static int LoadWrapMember(IntPtr L)
        {
            string name = LuaDLL.lua_tostring(L, 1);
            bool hasKey = LuaDLL.lua_gettop(L) >= 2 && !LuaDLL.lua_isnil(L, 2);
            PushGlobal(L, name);
            if (LuaDLL.lua_type(L, -1) != LuaTypes.LUA_TTABLE)
            {
                LuaDLL.lua_pop(L, 1);
                BindByName(L, name);
                PushGlobal(L, name);
            }
            if (hasKey && LuaDLL.lua_type(L, -1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.lua_pushvalue(L, 2);
                LuaDLL.lua_gettable(L, -2);
            }
            return 1;
        }

        private static void PushGlobal(IntPtr L, string name)
        {
            if (name == null)
            {
                LuaDLL.lua_pushnil(L);
                return;
            }
            LuaDLL.lua_getglobal(L, name);
        }

        /// <summary>Calls LuaBinder.BindByName(L, name).</summary>
        public static void BindByName(IntPtr L, string name)
        {
            LuaBinder.BindByName(L, name);
        }

        internal static Type FindType(string name)
        {
            Type t = typeof(LuaStatic).Assembly.GetType(name);
            if (t != null)
            {
                return t;
            }
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                t = a.GetType(name);
                if (t != null)
                {
                    return t;
                }
            }
            return null;
        }
    }
}
