/*
 * Hosts one embedded Lua state and bridges it to C#. The constructor builds the state, installs
 * native loaders, registry markers and cached registry references, and then clears the stack.
 * Every other member follows one stack pattern: record the top, push values, call or index,
 * convert the results through the ObjectTranslator, then restore the top. Values are reached in
 * three ways: by dotted global paths, which may end in "Table:method"; by registry references held
 * by LuaTable and LuaFunction; or by registry references for calls. CallMethod overloads push an
 * optional self table before the typed arguments and discard any result or error.
 */
using System;
using System.Reflection;
using System.Collections.Specialized;
using System.Text;

using LuaInterface;

using System.IO.Compression;
using veldaza.net;
using UnityEngine;

namespace LuaInterface {
public class LuaState : IDisposable {

    /// <summary>
    /// Native pointer to the Lua state. Close sets it to IntPtr.Zero, and dispose checks for that
    /// value before touching the state.
    /// </summary>
    public IntPtr L;
	
    /// <summary>
    /// Registry reference to debug.logerror, used as the pcall message handler, or -1 when it could
    /// not be stored. pushErrorFunction tries again while it is -1.
    /// </summary>
    internal int m_errRef;

    /// <summary>
    /// Delegates handed to native code are kept in fields so the garbage collector cannot reclaim
    /// them while Lua still holds their function pointers.
    /// </summary>
    private LuaCSFunction loadWrapFunction;
    private LuaCSFunction loadWrapField;
    private LuaCSFunction regLuaWrap;

    /// <summary>
    /// Static fields, so constructing a second LuaState overwrites the references the first one
    /// stored.
    /// </summary>
    public static int m_wrapFunctionRef;       //记录luaWrap的函数
    public static int m_wrapFieldRef;          //记录luaWrap_field的函数

    internal ObjectTranslator translator;
    /// <summary>
    /// These fields keep the callback delegates reachable for the lifetime of the state, for the
    /// same reason as the fields above.
    /// </summary>
    internal LuaCSFunction panicCallback,printFunction,printErrorFunction,loadfileFunction,loaderFunction,dofileFunction;

	public LuaState(bool show_lua_debug_log = true) {
		// Creates a fresh state and opens the standard Lua libraries in it.
		L=LuaDLL.luaL_newstate();
        LuaDLL.luaL_openlibs(L);

		// Marks the registry with a boolean flag under this string key.
		LuaDLL.lua_pushstring(L,"LUAINTERFACE LOADED");
        LuaDLL.lua_pushboolean(L,true);
        LuaDLL.lua_settable(L,LuaIndexes.LUA_REGISTRYINDEX);
        LuaDLL.lua_newtable(L);       
        LuaDLL.lua_setglobal(L,"luanet");

		LuaDLL.lua_pushvalue(L,LuaIndexes.LUA_GLOBALSINDEX);
        LuaDLL.lua_getglobal(L,"luanet");
		LuaDLL.lua_pushstring(L,"getmetatable");
        LuaDLL.lua_getglobal(L,"getmetatable");
        LuaDLL.lua_settable(L,-3);
        LuaDLL.lua_replace(L,LuaIndexes.LUA_GLOBALSINDEX);

        translator = new ObjectTranslator(this,L);
        LuaDLL.lua_replace(L, LuaIndexes.LUA_GLOBALSINDEX);

        Global.objTranslator = translator;

        panicCallback = new LuaCSFunction(LuaStatic.panic);
        // Installs the handler Lua calls on an unprotected error.
        LuaDLL.lua_atpanic(L, panicCallback);

        loadfileFunction = new LuaCSFunction(LuaStatic.loadfile);
        // Replaces the global loadfile and dofile with C# implementations.
        LuaDLL.lua_pushstdcallcfunction(L,loadfileFunction, 0);
        LuaDLL.lua_setfield(L, LuaIndexes.LUA_GLOBALSINDEX, "loadfile");

        dofileFunction = new LuaCSFunction(LuaStatic.dofile);
        LuaDLL.lua_pushstdcallcfunction(L,dofileFunction, 0);
        LuaDLL.lua_setfield(L, LuaIndexes.LUA_GLOBALSINDEX, "dofile");

        loaderFunction = new LuaCSFunction(LuaStatic.loader);
        LuaDLL.lua_pushstdcallcfunction(L, loaderFunction, 0);
        // oldTop is the stack index of the loader function just pushed, so it can be copied into
        // package.loaders below.
        int oldTop = LuaDLL.lua_gettop(L);
        LuaDLL.lua_getfield(L, LuaIndexes.LUA_GLOBALSINDEX, "package");
        LuaDLL.lua_getfield(L, -1, "loaders");
        int newLoaders = LuaDLL.lua_gettop(L);
        // Shifts every entry of package.loaders up by one, starting from the end. With 4 loaders,
        // i runs 5,4,3,2 and copies slots 4→5, 3→4, 2→3, 1→2, which frees slot 1.
        for (int i = LuaDLL.luaL_getn(L, newLoaders) + 1; i > 1; --i) {
            LuaDLL.lua_rawgeti(L, newLoaders, i - 1);
            LuaDLL.lua_rawseti(L, newLoaders, i);
        }
        LuaDLL.lua_pushvalue(L, oldTop);
        // Puts the C# loader in slot 1, so require tries it before any built-in loader.
        LuaDLL.lua_rawseti(L, newLoaders, 1);
        // Drops the loader, package and package.loaders from the stack.
        LuaDLL.lua_settop(L, 0);


        LuaDLL.lua_getglobal(L, "debug");
        // If debug.logerror is nil, luaL_ref returns LUA_REFNIL, which is -1, so m_errRef ends up
        // -1 in that case as well.
        if (!LuaDLL.lua_isnil(L, -1)) {
            LuaDLL.lua_getfield(L, -1, "logerror");
            LuaDLL.lua_replace(L, -2);

            // luaL_ref pops the handler and stores it in the registry.
            m_errRef = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
        }
        else {
            LuaDLL.lua_pop(L, 1);
            m_errRef = -1;
        }

        loadWrapFunction = new LuaCSFunction(LuaStatic.loadWrapFunction);

        LuaDLL.lua_pushstdcallcfunction(L, loadWrapFunction, 0);
        // Two copies are needed: luaL_ref pops one into the registry, and setfield pops the other
        // into the global of the same name.
        LuaDLL.lua_pushvalue(L,-1);     //保存两份 函数指针 放进注册表
        m_wrapFunctionRef = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
        
        LuaDLL.lua_setfield(L, LuaIndexes.LUA_GLOBALSINDEX, "loadWrapFunction");

        loadWrapField = new LuaCSFunction(LuaStatic.loadWrapField);
        LuaDLL.lua_pushstdcallcfunction(L, loadWrapField, 0);
        LuaDLL.lua_pushvalue(L,-1);
        m_wrapFieldRef = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);

        LuaDLL.lua_setfield(L, LuaIndexes.LUA_GLOBALSINDEX, "loadWrapField");

        // Opens the native cjson, socket and mime modules.
        LuaDLL.luaopen_cjson(L);
        LuaDLL.luaopen_socket_core (L);
        LuaDLL.luaopen_mime_core (L);

        regLuaWrap = new LuaCSFunction(LuaStatic.regLuaWrap);
        LuaDLL.lua_pushstdcallcfunction(L, regLuaWrap, 0);
        LuaDLL.lua_setfield(L, LuaIndexes.LUA_GLOBALSINDEX, "regLuaWrap");

        // Clears whatever the luaopen calls left on the stack.
        LuaDLL.lua_settop(L, 0);
	}
	
	/// <summary>
	/// Pushes the message handler and returns its absolute stack index, which is the errfunc
	/// argument lua_pcall expects. Callers record the top beforehand and restore it afterwards,
	/// since the handler stays on the stack. The lookup is retried on each call while m_errRef is
	/// -1.
	/// </summary>
	public int pushErrorFunction()
	{
		if (m_errRef == -1) {
            LuaDLL.lua_getglobal(L, "debug");
			if (!LuaDLL.lua_isnil(L,-1)) {
                LuaDLL.lua_getfield(L, -1, "logerror");
                LuaDLL.lua_replace(L, -2);

                m_errRef = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
			}
            else {
                LuaDLL.lua_pop(L, 1);
                m_errRef = -1;
            }
		}


        LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, m_errRef);

        return LuaDLL.lua_gettop(L);
	}
	
	/// <summary>
	/// Safe to call more than once, because L is zeroed after the first close.
	/// </summary>
	public void Close() {
		if (L != IntPtr.Zero) {
			LuaDLL.lua_close(L);
			L = IntPtr.Zero;
		}
	}

	public ObjectTranslator GetTranslator() {
		return translator;
	}
	
	/// <summary>
	/// Reads the error value from the top of the stack, then restores the top to oldTop before
	/// throwing, so a failed load or call does not leave values behind. A nil error becomes
	/// "Unknown Lua Error".
	/// </summary>
	internal void ThrowExceptionFromError(int oldTop)
	{
		object err=translator.getObject(L,-1);
        LuaDLL.lua_settop(L, oldTop);

		if(err==null)
            err = "Unknown Lua Error";
		
		throw new LuaScriptException(err.ToString(),string.Empty);
	}
	
	/// <summary>
	/// The message is only formatted when the condition fails.
	/// </summary>
	public static void Assert(bool cond,string fmt, params object[] args)
	{
		if(cond)
			return;
		
		throw new LuaException(string.Format(fmt,args));
	}
	
	/// <summary>
	/// Raises the exception in Lua through the translator. The pushed nil plus the return value 1
	/// match a C function's result count; a null exception returns 0.
	/// </summary>
	internal int SetPendingException(Exception e)
	{
		Exception ex=e;
		
		if(ex!=null) {
			translator.throwError(L,ex);
            LuaDLL.lua_pushnil(L);
			return 1;
		}
		
		return 0;
	}

    /// <summary>
    /// Compiles the chunk without running it. When env is given, setfenv makes it the function's
    /// environment (Lua 5.1 semantics). The function is wrapped as a LuaFunction and then popped
    /// back to oldTop.
    /// </summary>
    public LuaFunction LoadString(byte[] chunk, string name, LuaTable env)
    {
        int oldTop = LuaDLL.lua_gettop(L);

        if (LuaDLL.luaL_loadbuffer(L, chunk, chunk.Length, name) != 0) {
            ThrowExceptionFromError(oldTop);
        }

        if (env != null) {
            env.push(L);
            LuaDLL.lua_setfenv(L, -2);
        }

        LuaFunction func = translator.getFunction(L, -1);
        translator.popValues(L, oldTop);
        return func;
    }
    public LuaFunction LoadString(byte[] chunk, string name) {
        return LoadString(chunk, name, null);
	}

    //这个方法比较危险，因为在最后的时候(包括try住的时候)会把栈清掉
    public LuaFunction LoadFile(string fileName)
    {
        // Reads the chunk from a Unity TextAsset found by Resources.Load, using the same name as
        // the chunk name.
        int oldTop = LuaDLL.lua_gettop(L);

        TextAsset file = (TextAsset)Resources.Load(fileName);

        if (file == null) {
            ThrowExceptionFromError(oldTop);
        }

        if (LuaDLL.luaL_loadbuffer(L, file.bytes, file.bytes.Length, fileName) != 0) {
            ThrowExceptionFromError(oldTop);
        }


        LuaFunction func = translator.getFunction(L, -1);
        translator.popValues(L, oldTop);

        return func;
    }
	
    /// <summary>
    /// Chunk name "chunk", no environment.
    /// </summary>
    public object[] DoString(string chunk) {
        return DoString(chunk, "chunk", null);
    }

    public object[] DoString(string chunk, string chunkName, LuaTable env)
    {
        int oldTop = LuaDLL.lua_gettop(L);
        // Lua receives the source as UTF-8 bytes.
        byte[] chunkBuffer = Encoding.UTF8.GetBytes(chunk);

        if (LuaDLL.luaL_loadbuffer(L, chunkBuffer, chunkBuffer.Length, chunkName) == 0) {
            if (env != null) {
                env.push(L);
                LuaDLL.lua_setfenv(L, -2);
            }

            // Runs with errfunc 0, so no handler is used. On success every result from oldTop up
            // is converted and popped.
            if (LuaDLL.lua_pcall(L, 0, LuaDLL.LUA_MULTRET, 0) == 0) {
                return translator.popValues(L, oldTop);
            }
            else {
                ThrowExceptionFromError(oldTop);
            }
        }
        else {
            ThrowExceptionFromError(oldTop);
        }

        // Reached by no path: every branch above returns or throws.
        return null;
    }

    public object[] DoFile(string fileName) {
        return DoFile(fileName, null);
	}


    public object[] DoFile(string fileName, LuaTable env)
    {
        int oldTop = LuaDLL.lua_gettop(L);
        // LuaStatic.LoadLua supplies the chunk bytes, or null when nothing is found for the name.
        byte[] file = LuaStatic.LoadLua(fileName);
        if (file == null) {
            ThrowExceptionFromError(oldTop);
        }

        if (LuaDLL.luaL_loadbuffer(L, file, file.Length, fileName) == 0) {
            if (env != null) {
                env.push(L);
                LuaDLL.lua_setfenv(L, -2);
            }

            // errfunc -2 is the slot just below the chunk, which is the value that was on top when
            // DoFile was called. That caller-supplied value acts as the message handler.
            if (LuaDLL.lua_pcall(L, 0, LuaDLL.LUA_MULTRET, -2) == 0) {
                object[] result = translator.popValues(L, oldTop);
                // popValues leaves the stack at oldTop, so this pop also removes the handler value
                // below it. The stack ends one slot lower than on entry.
                LuaDLL.lua_pop(L, 1);

                return result;
            }
            else {
                ThrowExceptionFromError(oldTop);
            }
        }
        else {
            ThrowExceptionFromError(oldTop);
        }

        return null;
    }

    //取到自己的全局变量
	public object this[string fullPath] {
		// "ui.panel.Show" reads the global ui and then walks ["panel","Show"] from it. If the
		// first global is nil, the whole path is retried as "Table:method". For "Game:Start",
		// getglobal("Game:Start") is nil, so Game.Start is returned with Game as its self table.
		get {
            object value = null;
            int oldTop = LuaDLL.lua_gettop(L);

            string[] path = fullPath.Split(new char[] { '.' });

            LuaDLL.lua_getglobal(L, path[0]);
            value = translator.getObject(L, -1);

            if (path.Length > 1 && value != null) {
                string[] remainingPath = new string[path.Length - 1];
                Array.Copy(path, 1, remainingPath, 0, path.Length - 1);

                value = getObject(remainingPath);

            }
            else if (value == null) {
                value = getObject(fullPath);
            }

            // The getObject overloads leave intermediate values on the stack; this single reset
            // clears them.
            LuaDLL.lua_settop(L, oldTop);
            return value;
		}
		// A single name is set as a global. Longer paths push the root global and let setObject
		// walk the rest; each intermediate table must already exist.
		set {
            int oldTop = LuaDLL.lua_gettop(L);

            string[] path = fullPath.Split(new char[] { '.' });

            if (path.Length == 1) {
                LuaScriptMgr.Push(L, value);
                LuaDLL.lua_setglobal(L, fullPath);
            }
            else {
                LuaDLL.lua_getglobal(L, path[0]);

                string[] remainingPath = new string[path.Length - 1];
                Array.Copy(path, 1, remainingPath, 0, path.Length - 1);

                setObject(remainingPath, value);
            }

            LuaDLL.lua_settop(L, oldTop);
		}
	}
	
	/// <summary>
	/// Expects the table to search on top of the stack. Each key indexes the previous result, which
	/// stays on the stack, and the walk stops at the first nil. oldTop tracks the top holding the
	/// last non-nil value. The stack is not restored here; callers reset it.
	/// </summary>
	internal object getObject(string[] remainingPath, bool raw=false)
	{
		object returnValue=null;

        int oldTop = LuaDLL.lua_gettop(L);
		int numStrings;		
		for(numStrings=0;numStrings < remainingPath.Length;numStrings++) {
            LuaDLL.lua_pushstring(L, remainingPath[numStrings]);

            if (raw)
                LuaDLL.lua_rawget(L, -2);
            else
                LuaDLL.lua_gettable(L, -2);
            
            returnValue = translator.getObject(L, -1);

			if(returnValue==null)
				break;

            oldTop = LuaDLL.lua_gettop(L);
		}
		
		// Runs only when the nil came from the last key. For ["ui","Panel:Show"], "Panel:Show" is
		// nil, so the nil is dropped, ui.Panel is fetched and then its Show field is read. A walk
		// that finishes all keys leaves numStrings equal to Length and skips this block.
		if(numStrings==remainingPath.Length-1) {
            string[] methodPathSplit = remainingPath[numStrings].Split(new char[] { ':' });

            if (methodPathSplit.Length == 2) {
                LuaDLL.lua_settop(L, oldTop);

                LuaDLL.lua_pushstring(L, methodPathSplit[0]);

                if (raw)
                    LuaDLL.lua_rawget(L, -2);
                else
                    LuaDLL.lua_gettable(L, -2);

                object method = translator.getObject(L, -1);

                if (method != null) {
                    LuaDLL.lua_pushstring(L, methodPathSplit[1]);

                    if (raw)
                        LuaDLL.lua_rawget(L, -2);
                    else
                        LuaDLL.lua_gettable(L, -2);

                    returnValue = translator.getObject(L, -1);

                    // Recording the table as parent_table makes later calls pass it as the first
                    // argument, like a Lua colon call.
                    if (returnValue != null && returnValue is LuaFunction) {
                        ((LuaFunction)returnValue).parent_table = method;
                    }
                }
            }
		}
		
		return returnValue;
	}

    /// <summary>
    /// Handles only "Global:field" at global scope; any name without exactly one colon returns
    /// null. The stack is left for the caller to reset.
    /// </summary>
    internal object getObject(string remainingPath, bool raw = false)
    {
        object returnValue = null;

        string[] methodPathSplit = remainingPath.Split(new char[] { ':' });

        if (methodPathSplit.Length == 2) {
            LuaDLL.lua_getglobal(L, methodPathSplit[0]);
            var method = translator.getObject(L, -1);

            if (method != null) {
                LuaDLL.lua_pushstring(L, methodPathSplit[1]);

                if (raw)
                    LuaDLL.lua_rawget(L, -2);
                else
                    LuaDLL.lua_gettable(L, -2);

                returnValue = translator.getObject(L, -1);

                if (returnValue != null && returnValue is LuaFunction) {
                    ((LuaFunction)returnValue).parent_table = method;
                }
            }
        }

        return returnValue;
    }

    public double GetNumber(string fullPath)
    {
        // Unboxing a null value (a missing path) throws NullReferenceException, and a non-double
        // value throws InvalidCastException.
        return (double)this[fullPath];
    }
	
	public string GetString(string fullPath)
	{
		return (string)this[fullPath];
	}
	
	public LuaTable GetTable(string fullPath)
	{
		return (LuaTable)this[fullPath];
	}
	
	public LuaFunction GetFunction(string fullPath)
	{
		object obj=this[fullPath];

        // A raw C# callback stored in Lua comes back as a LuaCSFunction delegate and is wrapped so
        // callers always get a LuaFunction.
        if (obj is LuaCSFunction)
        {
            return new LuaFunction((LuaCSFunction)obj, this);
        }

		return (LuaFunction)obj;
	}
	
	public Delegate GetFunction(Type delegateType,string fullPath)
	{
		translator.throwError(L,"function delegates not implemnented");
		return null;
	}
	
    /// <summary>
    /// oldTop is taken before the handler is pushed and beginTop after it, so popValues(beginTop)
    /// returns only the call's results. The final settop(oldTop) then also removes the handler. A
    /// failed call returns null rather than throwing.
    /// </summary>
    internal object[] callFunction(object function, object[] args, Type[] returnTypes=null)
    {
        int nArgs = 0;
        int oldTop = LuaDLL.lua_gettop(L);
        int errfunc = pushErrorFunction();
        int beginTop = LuaDLL.lua_gettop(L);
        if (!LuaDLL.lua_checkstack(L, args.Length + 6))
            throw new LuaException("Lua stack overflow");

        LuaScriptMgr.Push(L,(LuaFunction)function);
        
        // With a parent_table, the table goes first as the self argument and the argument count
        // grows by one.
        bool bUsedSelf = false;
        if (function  != null && function is LuaFunction) {
            object self = ((LuaFunction)function).parent_table;
            if (self != null) {
                LuaScriptMgr.Push(L, (object)self);
                bUsedSelf = true;
            }
        }

        if (args != null) {
            nArgs = args.Length;
            for (int i = 0; i < args.Length; i++) {
                LuaScriptMgr.Push(L, args[i]);
            }
        }

        int error = LuaDLL.lua_pcall(L, nArgs + (bUsedSelf ? 1 : 0), LuaDLL.LUA_MULTRET, errfunc);
        if (error != 0)
        {
            LuaDLL.lua_settop(L, oldTop);
            return null;
        }

        if (returnTypes != null)
        {
            // With returnTypes given, results are converted to those types instead of the default
            // conversions.
            object[] returnValues = translator.popValues(L, beginTop, returnTypes);
            LuaDLL.lua_settop(L, oldTop);
            return returnValues;
        }

        object[] vals = translator.popValues(L, beginTop);
        LuaDLL.lua_settop(L, oldTop);

        return vals;
    }


    /// <summary>
    /// Expects the root table on top of the stack. Every key except the last is looked up and left
    /// on the stack; the last is assigned at -3 (table, key, value). For ["a","b"], root.a is
    /// fetched and then root.a.b = val. The stack is not cleaned here.
    /// </summary>
    internal void setObject(string[] remainingPath, object val, bool raw=false)
	{
		for(int i=0;i<remainingPath.Length-1;i++) {
            LuaDLL.lua_pushstring(L, remainingPath[i]);

            if (raw)
                LuaDLL.lua_rawget(L, -2);
            else
                LuaDLL.lua_gettable(L, -2);
		}

        LuaDLL.lua_pushstring(L, remainingPath[remainingPath.Length - 1]);
        LuaScriptMgr.Push(L, val);

        if (raw)
            LuaDLL.lua_rawset(L, -3);
        else
            LuaDLL.lua_settable(L, -3);
	}
	
	/// <summary>
	/// Only the final segment is created. For "a.b.c", a and a.b must already be tables, and a.b.c
	/// is set to a new empty table.
	/// </summary>
	public void NewTable(string fullPath)
	{
		string[] path=fullPath.Split(new char[]{'.'});
        int oldTop = LuaDLL.lua_gettop(L);

        if (path.Length == 1) {
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_setglobal(L, fullPath);
        }
        else {
            LuaDLL.lua_getglobal(L, path[0]);
            for (int i = 1; i < path.Length - 1; i++) {
                LuaDLL.lua_pushstring(L, path[i]);
                LuaDLL.lua_gettable(L, -2);
            }

            LuaDLL.lua_pushstring(L, path[path.Length - 1]);
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_settable(L, -3);
        }

        LuaDLL.lua_settop(L, oldTop);
	}
	
	/// <summary>
	/// Creates a table that is stored nowhere in Lua and returns the translator's wrapper for it.
	/// </summary>
	public LuaTable NewTable()
	{
        int oldTop = LuaDLL.lua_gettop(L);
        LuaDLL.lua_newtable(L);
        LuaTable retTable = (LuaTable)translator.getObject(L, -1);
        LuaDLL.lua_settop(L, oldTop);

        return retTable;
	}
	
	public ListDictionary GetTableDict(LuaTable table)
	{
        ListDictionary dict = new ListDictionary();
        int oldTop = LuaDLL.lua_gettop(L);
		
        LuaScriptMgr.Push(L, table);

        int tableTop = LuaDLL.lua_gettop(L);
        LuaDLL.lua_pushnil(L);
        
		// lua_next needs the original key at the top between iterations. Converting a pushed copy
		// keeps the conversion from changing the key Lua uses to continue.
		while (LuaDLL.lua_next(L, tableTop) != 0) {
            LuaDLL.lua_pushvalue(L, -2);
			object key=translator.getObject(L,-1);
			object val=null;

            // With the key copy at -1, the value sits at -2.
            val = LuaScriptMgr.GetVarObject(L, -2);
			
            // Keys that convert to equal objects overwrite each other, so the last one iterated
            // wins.
            dict[key] = val;
            // Removes the key copy and the value, leaving the original key for the next lua_next.
            LuaDLL.lua_pop(L, 2);
		}

        LuaDLL.lua_settop(L, oldTop);
		
		return dict;
	}
	
	/// <summary>
	/// Releases a registry reference. After Close it does nothing, since the state is gone.
	/// </summary>
	internal void dispose(int reference)
	{
		if(L!=IntPtr.Zero)
            LuaDLL.lua_unref(L, reference);
	}
	
	/// <summary>
	/// Reads one field of the referenced table without invoking metamethods.
	/// </summary>
	internal object rawGetObject(int reference,string field)
	{
        int oldTop = LuaDLL.lua_gettop(L);
        LuaDLL.lua_getref(L, reference);

        LuaDLL.lua_pushstring(L, field);
        LuaDLL.lua_rawget(L, -2);
        
		object obj=translator.getObject(L,-1);
        LuaDLL.lua_settop(L, oldTop);
		return obj;
	}
	
	
	/// <summary>
	/// Resolves a dotted path, including the "Table:method" rule, relative to the referenced table
	/// instead of the globals.
	/// </summary>
	internal object getObject(int reference,string field,bool raw)
	{
        int oldTop = LuaDLL.lua_gettop(L);
        LuaDLL.lua_getref(L, reference);
		object returnValue=getObject(field.Split(new char[]{'.'}),raw);
        LuaDLL.lua_settop(L, oldTop);
		return returnValue;
	}
	
	internal object getObject(int reference,string field)
	{
        int oldTop = LuaDLL.lua_gettop(L);
        LuaDLL.lua_getref(L, reference);
		object returnValue=getObject(field.Split(new char[]{'.'}),false);
        LuaDLL.lua_settop(L, oldTop);
		return returnValue;
	}
	
    /// <summary>
    /// The key can be any value the push code accepts, and lookup goes through metamethods.
    /// </summary>
    internal object getObject(int reference, object field)
    {
        int oldTop = LuaDLL.lua_gettop(L);
        LuaDLL.lua_getref(L, reference);

        LuaScriptMgr.Push(L, field);
        LuaDLL.lua_gettable(L, -2);

        object obj = translator.getObject(L, -1);
        LuaDLL.lua_settop(L, oldTop);
        return obj;
    }
    
    /// <summary>
    /// Dotted-path write relative to the referenced table. Intermediate tables must exist.
    /// </summary>
    internal void setObject(int reference, string field, object val, bool raw)
	{
        int oldTop = LuaDLL.lua_gettop(L);
        LuaDLL.lua_getref(L, reference);
		setObject(field.Split(new char[]{'.'}),val,raw);
        LuaDLL.lua_settop(L, oldTop);
	}
	
	internal void setObject(int reference,string field,object val)
	{
        int oldTop = LuaDLL.lua_gettop(L);
        LuaDLL.lua_getref(L, reference);
		setObject(field.Split(new char[]{'.'}),val,false);
        LuaDLL.lua_settop(L, oldTop);
	}

    /// <summary>
    /// Single assignment with an arbitrary key, going through metamethods.
    /// </summary>
    internal void setObject(int reference, object field, object val)
    {
        int oldTop = LuaDLL.lua_gettop(L);
        LuaDLL.lua_getref(L, reference);

        LuaScriptMgr.Push(L, field);
        LuaScriptMgr.Push(L, val);
        LuaDLL.lua_settable(L, -3);

        LuaDLL.lua_settop(L, oldTop);
    }

    public LuaFunction RegisterFunction(string path, object target, MethodBase function)
	{
        int oldTop = LuaDLL.lua_gettop(L);
        // The wrapper's call method becomes the native callback that dispatches to the reflected
        // method on target.
        LuaMethodWrapper luaMethodWrapper = new LuaMethodWrapper(translator, target, function.DeclaringType, function);
        LuaScriptMgr.Push(L, new LuaCSFunction(luaMethodWrapper.call));

        // The setter pushes the value again and stores it at path. GetFunction then reads it back
        // so the returned LuaFunction refers to the stored value.
        this[path] = translator.getObject(L, -1);

        LuaFunction func = GetFunction(path);
        LuaDLL.lua_settop(L, oldTop);

        return func;
    }

    /// <summary>
    /// Same wrapping as RegisterFunction, but the function is stored nowhere in Lua.
    /// </summary>
    public LuaFunction CreateFunction(object target, MethodBase function)
    {
        int oldTop = LuaDLL.lua_gettop(L);
        LuaMethodWrapper luaMethodWrapper = new LuaMethodWrapper(translator, target, function.DeclaringType, function);
        LuaScriptMgr.Push(L, new LuaCSFunction(luaMethodWrapper.call));
        
        object obj = translator.getObject(L, -1);
        LuaFunction func = null;
        if (obj is LuaCSFunction)
        {
            func = new LuaFunction((LuaCSFunction)obj, this);
        }
        else
        {
            func = (LuaFunction)obj;
        }
        LuaDLL.lua_settop(L, oldTop);
        return func;
    }
	
	internal bool compareRef(int ref1,int ref2)
	{
        int oldTop = LuaDLL.lua_gettop(L);
        LuaDLL.lua_getref(L, ref1);
        LuaDLL.lua_getref(L, ref2);

        // lua_equal follows Lua's == rules, so an __eq metamethod can decide the result.
        int compare=LuaDLL.lua_equal(L,-1,-2);

        LuaDLL.lua_settop(L, oldTop);
		return compare!=0;
	}
	
	internal void pushCSFunction(LuaCSFunction function)
	{
        LuaScriptMgr.Push(L, function);
	}

    //这个框架的方法索引处理
    public int StoreMethod(string name)
    {
        LuaDLL.lua_getfield(L, -1, name);

        if (LuaDLL.lua_isfunction(L, -1) == 0) {
            Debuger.LogError(string.Format("error: method {0} not found!", name));
            LuaDLL.lua_pop(L, 1);
            return -1;
        }

        return LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
    }


    //用在调用的时候
	public void CallMethod(int funcRef, bool withErrFunc = true)
	{
        // With withErrFunc false, errfunc 0 means no handler. Either way the error value and all
        // results are discarded by the final settop.
        int oldTop = LuaDLL.lua_gettop(L);
        int errfunc = 0;
        if (withErrFunc) {
            errfunc = pushErrorFunction();
        }

        LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, funcRef);

        int error = LuaDLL.lua_pcall(L, 0, 0, errfunc);
        if (error != 0) {
            LuaDLL.lua_settop(L, oldTop);
            return;
        }

        LuaDLL.lua_settop(L, oldTop);
	}
	
    /// <summary>
    /// Does nothing for a null function. A parent_table is passed as self; results and errors are
    /// discarded.
    /// </summary>
    public void CallMethod(LuaFunction func)
    {
        if (func == null)
            return;

        int oldTop = LuaDLL.lua_gettop(L);
        int errfunc = pushErrorFunction();

        LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, func.GetReference());

        int selfParam = 0;
        if (func.parent_table != null) {
            LuaScriptMgr.Push(L, func.parent_table);
            selfParam = 1;
        }

        LuaDLL.lua_pcall(L, selfParam, 0, errfunc);
        LuaDLL.lua_settop(L, oldTop);
    }
	
	/// <summary>
	/// Unlike the parameterless and float overloads, this and the other typed overloads without a
	/// null check need a non-null func, or GetReference throws.
	/// </summary>
	public void CallMethod(LuaFunction func,GameObject param1)
	{
        int oldTop = LuaDLL.lua_gettop(L);
        int funcRef = func.GetReference();
        int errfunc = 0;

        errfunc = pushErrorFunction();

        LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, funcRef);

        int selfParam = 0;
        if (func.parent_table != null) {
            LuaScriptMgr.Push(L, func.parent_table);
            selfParam = 1;
        }

        // The cast selects the push path for UnityEngine.Object rather than a generic object.
        LuaScriptMgr.Push(L,(UnityEngine.Object)param1);

        int error = LuaDLL.lua_pcall(L, 1 + selfParam, 0, errfunc);
        if (error != 0) {
            LuaDLL.lua_settop(L, oldTop);
            return;
        }

        LuaDLL.lua_settop(L, oldTop);
	}

    public void CallMethod(LuaFunction func, bool param1)
    {
        int oldTop = LuaDLL.lua_gettop(L);
        int funcRef = func.GetReference();
        int errfunc = 0;

        errfunc = pushErrorFunction();

        LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, funcRef);

        int selfParam = 0;
        if (func.parent_table != null) {
            LuaScriptMgr.Push(L, func.parent_table);
            selfParam = 1;
        }

        LuaDLL.lua_pushboolean(L, param1);

        int error = LuaDLL.lua_pcall(L, 1 + selfParam, 0, errfunc);
        if (error != 0) {
            LuaDLL.lua_settop(L, oldTop);
            return;
        }

        LuaDLL.lua_settop(L, oldTop);
    }

    public void CallMethod(LuaFunction func, UnityEngine.Vector2 param1)
    {
        int oldTop = LuaDLL.lua_gettop(L);
        int funcRef = func.GetReference();
        int errfunc = 0;

        errfunc = pushErrorFunction();

        LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, funcRef);

        int selfParam = 0;
        if (func.parent_table != null) {
            LuaScriptMgr.Push(L, func.parent_table);
            selfParam = 1;
        }

        LuaScriptMgr.Push(L, param1);

        int error = LuaDLL.lua_pcall(L, 1 + selfParam, 0, errfunc);
        if (error != 0) {
            LuaDLL.lua_settop(L, oldTop);
            return;
        }

        LuaDLL.lua_settop(L, oldTop);
    }

    public void CallMethod(LuaFunction func, UnityEngine.Vector3 param1)
    {
        int oldTop = LuaDLL.lua_gettop(L);
        int funcRef = func.GetReference();
        int errfunc = 0;

        errfunc = pushErrorFunction();

        LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, funcRef);

        //本地化lua函数
        int selfParam = 0;
        if (func.parent_table != null) {
            LuaScriptMgr.Push(L, func.parent_table);
            selfParam = 1;
        }

        LuaScriptMgr.Push(L, param1);
        int error = LuaDLL.lua_pcall(L, 1 + selfParam, 0, errfunc);
        if (error != 0)
        {
            LuaDLL.lua_settop(L, oldTop);
            return;
        }
        LuaDLL.lua_settop(L, oldTop);
    }

    public void CallMethod(LuaFunction func, int param1)
    {
        int oldTop = LuaDLL.lua_gettop(L);
        int funcRef = func.GetReference();
        int errfunc = 0;

        errfunc = pushErrorFunction();

        LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, funcRef);

        //本地化lua函数
        int selfParam = 0;
        if (func.parent_table != null)
        {
            LuaScriptMgr.Push(L, func.parent_table);
            selfParam = 1;
        }

        // Lua 5.1 numbers are doubles, so the int arrives in Lua as a number.
        LuaDLL.lua_pushnumber(L, param1);

        int error = LuaDLL.lua_pcall(L, 1 + selfParam, 0, errfunc);
        if (error != 0)
        {
            LuaDLL.lua_settop(L, oldTop);
            return;
        }
        LuaDLL.lua_settop(L, oldTop);
    }
    
    public void CallMethod(LuaFunction func, float param1)
    {
        if (func == null)
            return;

        int oldTop = LuaDLL.lua_gettop(L);
        int funcRef = func.GetReference();
        int errfunc = 0;

        errfunc = pushErrorFunction();

        LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, funcRef);

        //本地化lua函数
        int selfParam = 0;
        if (func.parent_table != null) {
            LuaScriptMgr.Push(L, func.parent_table);
            selfParam = 1;
        }

        LuaDLL.lua_pushnumber(L, param1);

        int error = LuaDLL.lua_pcall(L, 1 + selfParam, 0, errfunc);
        if (error != 0) {
            LuaDLL.lua_settop(L, oldTop);
            return;
        }

        LuaDLL.lua_settop(L, oldTop);
    }

    public void CallMethod(LuaFunction func, GameObject param1, bool param2)
    {
        int oldTop = LuaDLL.lua_gettop(L);
        int funcRef = func.GetReference();
        int errfunc = 0;

        errfunc = pushErrorFunction();

        LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, funcRef);

        //本地化lua函数
        int selfParam = 0;
        if (func.parent_table != null) {
            LuaScriptMgr.Push(L, func.parent_table);
            selfParam = 1;
        }

        // The argument count is 2 plus 1 when self is pushed.
        LuaScriptMgr.Push(L, (UnityEngine.Object)param1);
        LuaScriptMgr.Push(L, param2);

        int error = LuaDLL.lua_pcall(L, 2 + selfParam, 0, errfunc);
        if (error != 0) {
            LuaDLL.lua_settop(L, oldTop);
            return;
        }

        LuaDLL.lua_settop(L, oldTop);
    }

    public void CallMethod(LuaFunction func, UnityEngine.GameObject param1,UnityEngine.GameObject param2)
    {
        int oldTop = LuaDLL.lua_gettop(L);
        int funcRef = func.GetReference();
        int errfunc = 0;

        errfunc = pushErrorFunction();

        LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, funcRef);

        //本地化lua函数
        int selfParam = 0;
        if (func.parent_table != null)
        {
            LuaScriptMgr.Push(L, func.parent_table);
            selfParam = 1;
        }

        LuaScriptMgr.Push(L, (UnityEngine.Object)param1);
        LuaScriptMgr.Push(L, (UnityEngine.Object)param2);

        int error = LuaDLL.lua_pcall(L, 2 + selfParam, 0, errfunc);
        if (error != 0)
        {
            LuaDLL.lua_settop(L, oldTop);
            return;
        }

        LuaDLL.lua_settop(L, oldTop);
    }

    public void CallMethod(LuaFunction func, UnityEngine.GameObject param1, UnityEngine.Vector2 param2)
    {
        int oldTop = LuaDLL.lua_gettop(L);
        int funcRef = func.GetReference();
        int errfunc = 0;

        errfunc = pushErrorFunction();

        LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, funcRef);

        //本地化lua函数
        int selfParam = 0;
        if (func.parent_table != null)
        {
            LuaScriptMgr.Push(L, func.parent_table);
            selfParam = 1;
        }

        LuaScriptMgr.Push(L, (UnityEngine.Object)param1);
        LuaScriptMgr.Push(L, param2);

        int error = LuaDLL.lua_pcall(L, 2 + selfParam, 0, errfunc);
        if (error != 0)
        {
            LuaDLL.lua_settop(L, oldTop);
            return;
        }

        LuaDLL.lua_settop(L, oldTop);
    }

    /// <summary>
    /// Passes the socket, the uint, the table and the int in that order after the optional self,
    /// four arguments in all.
    /// </summary>
    public void CallMethod(LuaFunction func, veldaza.net.ClientTcpSocket param1, uint param2, LuaTable param3, int param4)
    {
        int oldTop = LuaDLL.lua_gettop(L);
        int funcRef = func.GetReference();
        int errfunc = 0;

        errfunc = pushErrorFunction();

        LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, funcRef);

        int selfparam = 0;
        if (func.parent_table != null)
        {
            LuaScriptMgr.Push(L, func.parent_table);
            selfparam = 1;
        }

        LuaScriptMgr.Push(L, param1);
        LuaScriptMgr.Push(L, param2);
        LuaScriptMgr.Push(L, param3);
        LuaScriptMgr.Push(L, param4);


        int error = LuaDLL.lua_pcall(L, 4 + selfparam, 0, errfunc);
        if (error != 0)
        {
            LuaDLL.lua_settop(L, oldTop);
            return;
        }

        LuaDLL.lua_settop(L, oldTop);
    }

    public void CallMethod(LuaFunction func, veldaza.net.ClientTcpSocket param1, uint param2, veldaza.net.JgPacket param3, int param4)
    {
        int oldTop = LuaDLL.lua_gettop(L);
        int funcRef = func.GetReference();
        int errfunc = 0;

        errfunc = pushErrorFunction();

        LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, funcRef);

        int selfparam = 0;
        if (func.parent_table != null)
        {
            LuaScriptMgr.Push(L, func.parent_table);
            selfparam = 1;
        }

        LuaScriptMgr.Push(L, param1);
        LuaScriptMgr.Push(L, param2);
        LuaScriptMgr.Push(L, param3);
        LuaScriptMgr.Push(L, param4);


        int error = LuaDLL.lua_pcall(L, 4 + selfparam, 0, errfunc);
        if (error != 0)
        {
            LuaDLL.lua_settop(L, oldTop);
            return;
        }

        LuaDLL.lua_settop(L, oldTop);
    }

    /// <summary>
    /// Six arguments after the optional self; the GameObject is again pushed as a
    /// UnityEngine.Object.
    /// </summary>
    public void CallMethod(LuaFunction func, int param1, UnityEngine.Vector2 param2, UnityEngine.Vector2 param3, int param4, UnityEngine.GameObject param5, UnityEngine.Vector3 param6)
    {
        int oldTop = LuaDLL.lua_gettop(L);
        int funcRef = func.GetReference();
        int errfunc = 0;

        errfunc = pushErrorFunction();

        LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, funcRef);

        //本地化lua函数
        int selfParam = 0;
        if (func.parent_table != null)
        {
            LuaScriptMgr.Push(L, func.parent_table);
            selfParam = 1;
        }

        LuaScriptMgr.Push(L, param1);
        LuaScriptMgr.Push(L, param2);
        LuaScriptMgr.Push(L, param3);
        LuaScriptMgr.Push(L, param4);
        LuaScriptMgr.Push(L, (UnityEngine.Object)param5);
        LuaScriptMgr.Push(L, param6);

        int error = LuaDLL.lua_pcall(L, 6 + selfParam, 0, errfunc);
        if (error != 0)
        {
            LuaDLL.lua_settop(L, oldTop);
            return;
        }

        LuaDLL.lua_settop(L, oldTop);
    }
	
	/// <summary>
	/// Requests exactly one result and reads it with Lua truth rules: nil and false give false, and
	/// any other value, including 0, gives true. A failed call also returns false, so the two cases
	/// cannot be told apart.
	/// </summary>
	public bool CallMethod_WithRetVal(int funcRef, bool withErrFunc = true)
	{
        int oldTop = LuaDLL.lua_gettop(L);
        int errfunc = 0;
        if (withErrFunc) {
            errfunc = pushErrorFunction();
        }

        LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, funcRef);

        int error = LuaDLL.lua_pcall(L, 0, 1, errfunc);
        if (error != 0) {
            LuaDLL.lua_settop(L, oldTop);
            return false;
        }

		bool ret=LuaDLL.lua_toboolean(L,-1);
        LuaDLL.lua_settop(L, oldTop);
		
		return ret;
	}

    /// <summary>
    /// No error handler is used. `resultSum` results are requested and then dropped unread, as is
    /// the error of a failed call.
    /// </summary>
    public static void CallLuaMethod(IntPtr pL, int funcRef,int resultSum)
    {
        int oldTop = LuaDLL.lua_gettop(pL);
        // funcRef is a registry reference, such as one returned by StoreMethod.
        LuaDLL.lua_rawgeti(pL, LuaIndexes.LUA_REGISTRYINDEX, funcRef);

        LuaDLL.lua_pcall(pL, 0, resultSum, 0);

        LuaDLL.lua_settop(pL, oldTop);
    }
	
    /// <summary>
    /// Looks the name up through the indexer, so dotted and "Table:method" names work. A value that
    /// is not a function throws InvalidCastException in GetFunction.
    /// </summary>
    internal object[] Call(string funcName,params object[] args)
	{
        LuaFunction func = GetFunction(funcName);
        if (func == null) {
            Debuger.LogError(string.Format("error: Lua Call.funcName[{0}] not found in lua.", funcName));
            return null;
        }

        return func.Call(args);
    }
	
	/// <summary>
	/// opt is the option string for Lua's collectgarbage. Its result is not requested, and a
	/// failure is only logged.
	/// </summary>
	public void CollectGarbage(string opt)
    {
        int oldTop = LuaDLL.lua_gettop(L);
        int errfunc = pushErrorFunction();

        LuaDLL.lua_getglobal(L, "collectgarbage");
        LuaDLL.lua_pushstring(L, opt);

        if (LuaDLL.lua_pcall(L, 1, 0, errfunc) != 0) {
            Debuger.LogError("error: CollectGarbage(" + opt + ") call failed.");
        }

        LuaDLL.lua_settop(L, oldTop);
    }
	
	/// <summary>
	/// Forces a collection and waits for finalizers after the managed cleanup.
	/// </summary>
	public void Dispose()
	{	
		Dispose(true);
		GC.Collect();
		GC.WaitForPendingFinalizers();
	}

	/// <summary>
	/// Disposes the translator's pending events and drops the translator. The native state is not
	/// closed here; Close does that.
	/// </summary>
	public virtual void Dispose(bool dispose)
	{
		if(dispose && translator != null) {
            translator.pendingEvents.Dispose();
			translator=null;
		}
	}
}

}
