/*
 * Inspector-driven Lua debugging component. DoCommand runs the cmd text in one of two ways. Text
 * starting with a slash is split into words and passed as strings to the global __GM_CALL_FUNC;
 * anything else is compiled and run as a chunk. A watch list lives in six parallel lists sharing
 * one index. AddKey compiles getter and setter snippets into closures and records the getter's
 * second result as text. In that list, values is the editable copy and _values is the last value
 * read from Lua; CheckValue, UpdateValue, RevertValue and RefreshAllValues move data between them
 * and Lua. Start must run first, since it binds lua and L.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class LuaDebug : MonoBehaviour 
{
    private LuaState lua;
    private IntPtr L;

    /// <summary>
    /// keys, getValueFuncList, setValueFuncList, values, _values and needUpdate always grow and
    /// shrink together, so one index addresses one watched entry across all six.
    /// </summary>
    public List<string> keys = new List<string>();

    /// <summary>
    /// Last value read from Lua, kept apart from values so edits can be detected, pushed or
    /// reverted.
    /// </summary>
    private List<string> _values = new List<string>();
	
    private List<LuaFunction> getValueFuncList = new List<LuaFunction>();
    public List<LuaFunction> setValueFuncList = new List<LuaFunction>();
	
	public List<string> values = new List<string>();
	public List<bool> needUpdate = new List<bool>();

    /// <summary>
    /// A snippet is wrapped into a chunk returning a closure. For example, "t.hp = value" becomes
    /// "return function(value) do t.hp = value end return true end"; a setter returns true when it
    /// ran, so one that returns nothing itself still counts as set.
    /// </summary>
    private string getPrefix = "return function() ";
    /// <summary>
    /// The setter closure takes one parameter named value, so a setter snippet refers to the new
    /// value by that name.
    /// </summary>
    private string setPrefix = "return function(value) ";
    private string end = " end";

    public string getCMDString = string.Empty;
    public string setCMDString = string.Empty;

    public string attrName = string.Empty;

    public string totalCMDString = string.Empty;

    public string cmd = string.Empty;
    [ContextMenu("DoCommand")]
    public void DoCommand()
    {
        // Works on a private copy that is cleared afterwards; the public cmd text itself is left
        // as it was.
        cmdString = cmd;
        if (cmdString.Length > 0)
        {
            if (cmdString.StartsWith("/"))
            {
                int oldTop = LuaDLL.lua_gettop(L);
                int errfunc = lua.pushErrorFunction();
                LuaDLL.lua_getglobal(L, "__GM_CALL_FUNC");
                // For example, "/additem 1001 5" pushes three strings, "/additem", "1001" and "5",
                // and the pcall below passes all three; repeated spaces produce empty tokens.
                string[] tokens = cmdString.Split(' ');
                for (int i = 0; i < tokens.Length; i++)
                {
                    LuaDLL.lua_pushstring(L, tokens[i]);
                }
                // Results are discarded, errors go to the error function, and settop drops
                // everything this call pushed.
                LuaDLL.lua_pcall(L, tokens.Length, 0, errfunc);
                LuaDLL.lua_settop(L, oldTop);
            }
            else
            {
                int oldTop = LuaDLL.lua_gettop(L);
                int errfunc = lua.pushErrorFunction();
                byte[] buffer2 = System.Text.Encoding.UTF8.GetBytes(cmdString);
                // The chunk is named LuaDebug so its errors can be told apart from game scripts.
                int status = LuaDLL.luaL_loadbuffer(L, buffer2, buffer2.Length, "LuaDebug");
                if (status == 0)
                {
                    if (LuaDLL.lua_pcall(L, 0, 0, errfunc) == 0)
                    {
                    }
                }
                LuaDLL.lua_settop(L, oldTop);
            }
            cmdString = string.Empty;
        }
    }
    private string cmdString = string.Empty;

    /// <summary>
    /// Empties all six lists together so they stay aligned.
    /// </summary>
    void Reset()
    {
        keys.Clear();
		_values.Clear();
        getValueFuncList.Clear();
        setValueFuncList.Clear();
		values.Clear();
		needUpdate.Clear();
    }
    
    void Start() 
    {
        lua = Global.lua;
        L = lua.L;
    }

    void Update()
    {

    }

    public void AddKeyByTotal(string totalStr)
    {
        // The format is "name@getter@setter" entries joined by "|"; the setter part may be left
        // off, and blank entries are skipped.
        totalStr = totalStr.Trim();
        if (totalStr.Equals(string.Empty))
            return;
        string[] splitStr = totalStr.Split('|');
        foreach (string ss in splitStr)
        {
            string keyToken = ss.Trim();
            if (keyToken.Equals(string.Empty))
                continue;
            string[] tokens = keyToken.Split('@');
            string keyName = string.Empty;
            string keyGetValueFunc = string.Empty;
            string keySetValueFunc = string.Empty;
            if (tokens[0] != null)
                keyName = tokens[0];
            if (tokens.Length > 1 && tokens[1] != null)
                keyGetValueFunc = tokens[1];
            if (tokens.Length > 2 && tokens[2] != null)
                keySetValueFunc = tokens[2];
            AddKey(keyName, keyGetValueFunc, keySetValueFunc);
        }
    }


    //keyName只是个标记 
    //getValueFunc必须包括返回值  {obj1,obj2}
    //setValueFunc可以为空  只取值不赋值
    public void AddKey(string keyName, string getValueFunc, string setValueFunc)
    {
        Debug.Log("AddKey." + keyName + " " + getValueFunc + " " + setValueFunc);
        if (keyName.Equals(string.Empty))
            return;
        LuaFunction getFunc = null;
        LuaFunction setFunc = null;
		
		
        if (getValueFunc.Equals(string.Empty))
            return;
		
        // For example, "return t, t.hp" becomes "return function() return t, t.hp end", so running
        // the chunk yields the getter closure.
        getValueFunc = getPrefix + getValueFunc + end;
        int oldTop = LuaDLL.lua_gettop(L);
        byte[] buffer1 = System.Text.Encoding.UTF8.GetBytes(getValueFunc);
        int status1 = LuaDLL.luaL_loadbuffer(L, buffer1, buffer1.Length, "LuaDebug.getValueFunc[" + keyName + "]");
        // Runs the chunk for one result, the closure; no error function is used here.
        if (status1 == 0 && LuaDLL.lua_pcall(L, 0, 1, 0) == 0)
        {
            LuaTypes type = LuaDLL.lua_type(L, -1);
            if (type != LuaTypes.LUA_TFUNCTION)
            {
                Debug.LogError("error: [" + keyName + "] getValueFunc failed. " + ((LuaThreadStatus)status1).ToString() + ". not returning a function.");
                LuaDLL.lua_settop(L, oldTop);
                return;
            }
            getFunc = LuaScriptMgr.GetLuaFunction(L, -1);
        }
        else
        {
            Debug.LogError("error: [" + keyName + "] getValueFunc failed. " + ((LuaThreadStatus)status1).ToString() + ". Please check error.");
            LuaDLL.lua_settop(L, oldTop);
            return;
        }
		
        if (setValueFunc.Equals(string.Empty))
        {
            setFunc = null;
        }
        else
        {
            setValueFunc = setPrefix + "do " + setValueFunc + " end return true" + end;
            byte[] buffer2 = System.Text.Encoding.UTF8.GetBytes(setValueFunc);
            int status2 = LuaDLL.luaL_loadbuffer(L, buffer2, buffer2.Length, "LuaDebug.setValueFunc[" + keyName + "]");
            if (status2 == 0 && LuaDLL.lua_pcall(L, 0, 1, 0) == 0)
            {
                LuaTypes type = LuaDLL.lua_type(L, -1);
                if (type != LuaTypes.LUA_TFUNCTION)
                {
                    Debug.LogError("error: [" + keyName + "] setValueFunc failed. " + ((LuaThreadStatus)status2).ToString() + ". not returning a function.");
                    LuaDLL.lua_settop(L, oldTop);
                    return;
                }
                setFunc = LuaScriptMgr.GetLuaFunction(L, -1);
            }
            else
            {
                Debug.LogError("error: [" + keyName + "] setValueFunc failed. " + ((LuaThreadStatus)status2).ToString() + ". Please check error.");
                LuaDLL.lua_settop(L, oldTop);
                return;
            }
        }
        // The getter is called once at once as a check: it must return exactly two values, and the
        // second must be non-null, or the key is dropped even if a setter compiled.
        object[] retVal = getFunc.Call();
        if (retVal == null || (retVal != null && retVal.Length != 2) || retVal[1] == null)
        {
            Debug.LogError("error: [" + keyName + "] getValueFunc exec failed. Please check error.");
            LuaDLL.lua_settop(L, oldTop);
            return;
        }
        // needUpdate starts false because values and _values begin with the same text, taken from
        // the second returned value.
        keys.Add(keyName);
        
        getValueFuncList.Add(getFunc);
        setValueFuncList.Add(setFunc);
        values.Add(retVal[1].ToString());
        _values.Add(retVal[1].ToString());
		needUpdate.Add(false);
        // Restores the stack; the closures survive through the LuaFunction wrappers held in the
        // lists.
        LuaDLL.lua_settop(L, oldTop);
    }

    /// <summary>
    /// An out-of-range index throws at the first RemoveAt, before any list has changed.
    /// </summary>
    public void DeleteKey(int index)
    {
        keys.RemoveAt(index);
        getValueFuncList.RemoveAt(index);
        setValueFuncList.RemoveAt(index);
        values.RemoveAt(index);
        _values.RemoveAt(index);
		needUpdate.RemoveAt(index);
    }
	
	/// <summary>
	/// Only raises the flag, never clears it; for example, with _values "100" and values edited to
	/// "150", the entry is marked.
	/// </summary>
	public void CheckValue(int index)
	{
		if(!values[index].Equals(_values[index]))
		{
			needUpdate[index] = true;
		}
	}
	
	public void UpdateValue(int index)
	{
		Debug.Log("LuaDebug: UpdateValue.index[" + index + "] key[" + keys[index] + "] value[" + _values[index] + "] to [" + values[index] + "]");
		LuaFunction setFunc = setValueFuncList[index];
		// A read-only key has no setter and always lands in the error branch. Otherwise a non-null
		// call result counts as set, and _values then adopts the edited text.
		if (setFunc != null && setFunc.Call(values[index]) != null)
        {
			_values[index] = values[index];
			needUpdate[index] = false;
        }
		else
		{
			Debug.LogError("error: set value failed.");
		}
	}
	
	public void RevertValue(int index)
	{
		Debug.Log("LuaDebug: RevertValue.index[" + index + "] key[" + keys[index] + "] value[" + _values[index] + "] ");
		
		// Drops the pending edit by copying back the last value read from Lua.
		values[index] = _values[index];
		needUpdate[index] = false;
	}

    public void RefreshAllValues()
    {
    	for(int i = 0; i < values.Count; i++)
		{
			string retValStr = string.Empty;
            // A null result skips that key. Otherwise _values always tracks Lua, while values
            // keeps any pending edit: with needUpdate true, an edited "150" survives even if Lua
            // now reports "120".
            object[] retVal = getValueFuncList[i].Call();
			if(retVal == null)
				continue;
			retValStr = retVal[1].ToString();
			_values[i] = retValStr;
			if(!needUpdate[i])
			{
				values[i] = retValStr;
			}
		}
    }
}
