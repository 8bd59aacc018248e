/*
 * Runs the startup sequence for Lua-driven code. LoadAssertBundles, given a Lua list and a
 * callback, raises m_loadAssertFlag and starts a coroutine that waits for ResourceManager to
 * finish loading bundles. While that flag is up, OnResourceLoaded stores each asset in
 * bundleKey2Asset and copies the bytes of requested Lua TextAssets into the static m_loadLuaList.
 * When loading completes, the coroutine sets m_bIsStartGame, which Update needs before it reloads
 * Lua, runs Lua_GC and applies timeScale. The coroutine also removes bundleList entries whose
 * asset name ends in Data/Cfg/list.unity3d.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Net.Sockets;
using System.Collections.Generic;
using LuaInterface;
using LitJson;

public partial class GameApp : MonoBehaviour
{
	public int frame_to_gc = 10000;
	public static GameApp me;
	public static LuaState lua { get; private set; }
	public EPlatform platform = EPlatform.Android;
	public bool show_lua_debug_log = false;
	public bool debug_lua = false;
	public bool show_CSharp_debug_log = false;
	public string resRootPath = "/StreamingAssets/";

	public bool updateLua = false; //更新lua
	public bool needToFixUpdate = false;

	/// <summary>
	/// Copied into Time.timeScale on each frame once the game has started; because it is an int,
	/// only whole-number scales are possible.
	/// </summary>
	public int timeScale = 1;
	
	public bool Use_Bundle = false;

	void Start()
	{
		me = this;
		Log.Info("Game App started....");
	}


	public void LoadAssertBundles()
	{
		ResourceManager.Instance.LoadAssertList();
		Log.Debug("------------------------- 总共 = " + ResourceManager.Instance.bundleTotal);
	}

	void Update()
	{
		// m_bIsStartGame only becomes true at the end of LoadAssertBundlesCoroutine, so nothing
		// below runs before the bundles finish loading.
		if(!m_bIsStartGame)
		{
			return;
		}
		if (updateLua)
		{
			ReLoadLua(updateLua);
		}
		Lua_GC();

		Time.timeScale = timeScale;
	}

	public void ReLoadLua(bool isUpdate)
	{
		if (isUpdate)
		{
			ForceReloadCode();
		}
	}

    private bool m_loadAssertFlag;
    private bool m_bIsStartGame;
	public void OnResourceLoaded(uint resUid, string resPath, System.Type resType, UnityEngine.Object resObj) {
        if (m_loadAssertFlag)
        {
            ResourceManager.Instance.bundleKey2Asset[resUid] = resObj;
            if (resType == typeof(TextAsset))
            {
                TextAsset m_resObjLua = resObj as TextAsset;
                if (m_resObjLua != null)
                {
                    // The callback gets the whole dictionary after each matching file. It is
                    // therefore called once per requested Lua file and may see entries that are
                    // not loaded yet.
                    if (m_loadLuaList.ContainsKey(resPath))
                    {
                        m_loadLuaList[resPath] = m_resObjLua.bytes;
                        m_loadLuaCallback(m_loadLuaList);
                    }
                }
            }
        }
        else
        {
            StartCoroutine(OnResourceInited(resUid, resPath, resType, resObj));
        }
	}

    IEnumerator OnResourceInited(uint resUid, string resPath, System.Type resType, UnityEngine.Object resObj)
    {
        Log.Info("OnResourceInited, resUid , " + resPath);
        if (resObj == null)
        {
            Log.Error("Resource can not found!" + resPath);
            yield break;
        }

        ResourceManager.Instance.bundleKey2Asset[resUid] = resObj;

        yield return 0;
    }

	public void OnCheatingDetected()
	{
		return;
	}

	public byte[] GetLuaFile(string path)
	{
		if(platform == EPlatform.Android)
			path = path.Replace("assets/Resources/", "");
		return ReadFile(path);
	}

    public	void LoadAssertBundles(Dictionary<string, byte[]> loadLuaList, LoadLuaCompleteCallback loadLuaCallback)
	{
        m_loadAssertFlag = true;
        m_loadLuaList = loadLuaList;
        m_loadLuaCallback = loadLuaCallback;
        StartCoroutine(LoadAssertBundlesCoroutine());
	}

    public static Dictionary<string, byte[]> m_loadLuaList = new Dictionary<string, byte[]>();
    public delegate void LoadLuaCompleteCallback(Dictionary<string, byte[]> luaList);
    public static LoadLuaCompleteCallback m_loadLuaCallback;
	IEnumerator LoadAssertBundlesCoroutine()
	{
        //加载list.txt
        ResourceManager.Instance.LoadAssertList();
		while (!ResourceManager.Instance.bundleLoadComplete)
		{
			yield return 0;
		}
        m_bIsStartGame = true;
        m_loadAssertFlag = false;

        List<string> m_csCfgList = new List<string>();
        // Matches are gathered first and removed afterwards, because removing from a standard .NET
        // collection inside its own foreach makes the enumerator throw; removal uses
        // fileRelativeName as the key.
        foreach(var item in ResourceManager.Instance.bundleList)
        {
            if(item.Value.assetName.EndsWith("Data/Cfg/list.unity3d"))
            {
                m_csCfgList.Add(item.Value.fileRelativeName);
            }
        }
        for(int i = 0; i < m_csCfgList.Count; ++i)
        {
            ResourceManager.Instance.bundleList.Remove(m_csCfgList[i]);
        }

        yield return 0;
	}

    
    public static void RegLua()
	{
	}

	public static string traceback(IntPtr L)
	{
		return LuaInterface.LuaDLL.lua_tostring(L, 1);
	}
}
