/*
 * Loads asset bundles by name for C# and Lua callers and hands each result to a callback or
 * returns it directly. Requests are pooled RequestUnit records. Update drains a priority queue,
 * then a normal queue, then an auto-callback queue. Each request becomes a coroutine load, a
 * synchronous load, or a hit on a cached LoadedUnit. Loaded units live in alreadyLoadList keyed by
 * request name. A release moves them to alreadyUnLoadList, where a new request can revive them
 * until UnloadUnusedAssets unloads their bundles. Two nesting counters change routing:
 * loading-count mode loads requests immediately and tracks progress, and priority mode sends
 * queued requests to priToLoadQueue.
 */
using UnityEngine;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;
using System;
using System.Threading;
using Logic;
using Object = UnityEngine.Object;

/// <summary>
/// Signature of the C# completion callback. On a load error obj is null. For a callback-only
/// request with an empty name, name, type and obj are all null.
/// </summary>
public delegate void OnResourceLoadedFunc( uint id, string name, System.Type type, Object obj );
/// <summary>
/// Being a MonoBehaviour lets Update service the queues every frame and lets StartCoroutine run the
/// WWW, Resources and bundle-creation steps across frames.
/// </summary>
public class ResourceManager : MonoBehaviour
{
    /// <summary>
    /// Default frames_to_unload for C# requests. With 0, the frame test in NeedToUnload can never
    /// pass, so such units only leave through explicit release.
    /// </summary>
    public const int resourcesUnloadFrame = 0;      // 资源卸载帧
    public const int resourcesCacheMaxSum = 100;    // 资源包缓存最大个数
    public const int requestCacheMaxSum = 100;  // 资源加载缓存最大个数
    /// <summary>
    /// Budget of fresh loads started per Update. Cache hits and callback-only requests are not
    /// counted against it.
    /// </summary>
    public int resourcesToLoadPerFrame = 1;         // 每帧加载资源数量
    public long MAX_AUTO_RELEASE_MEM_LIMIT = 180 * 1024 * 1024; // 最大备用内存
    /// <summary>
    /// When alreadyUnLoadList holds more than this many released units (default 2, so at 3), Update
    /// unloads them all. A value of 0 or less disables the check.
    /// </summary>
    public int MAX_AUTO_RELEASE_LIMIT = 2;        // 备用内存最大个数
    public const int gcInternalFrame = 30;          // GC调动频率
    /// <summary>
    /// A request name "UI/Main" becomes the lowercase file name "ui/main.assetbundle". The loaders
    /// look for it first in the cache folder and then under this prefix in Resources.
    /// </summary>
    public static string assertBundleExtensionName = ".assetbundle"; // bundle扩展名
    public static string assertBundleResPrefix = "Zip/";  // bundle资源前缀
    /// <summary>
    /// Its UTF-8 bytes form the repeating XOR key used by FileEncrypt, TextEncrypt and TextDecrypt.
    /// Changing it makes files written with the old key unreadable.
    /// </summary>
    protected static string encryptKeywords = "ENCRYPT_KEY_PLACEHOLDER";

    // request unit
    public class RequestUnit
    {
        // constructor
        public RequestUnit()
        {
        }

        // reset
        public void Reset()
        {
            // Reset clears only the callbacks, download_path and resName, and marks the unit free.
            // id, name, type, size and the flags keep their old values, so every allocator
            // reassigns them after _AllocRequestUnit.
            func = null;
            is_using = false;
            luaFunc = null;
			// Clearing this matters for pooled reuse: _TryLoadResource treats any non-null
			// download_path as a download request.
			download_path = null;
            resName = null;
        }

        // datas
        public uint id;
		public string download_path;
        public string name;
        public System.Type type;
        /// <summary>
        /// Copied into the LoadedUnit and read by NeedToUnload. A value of 0 or less disables
        /// frame-based unloading.
        /// </summary>
        public int frames_to_unload;
        public OnResourceLoadedFunc func;
        public LuaFunction luaFunc;
        public float time;
        /// <summary>
        /// True for units held in requestUnitPool. Units created after the pool is full are not
        /// kept anywhere once released.
        /// </summary>
        public bool is_born_from_pool;
        public bool is_using;   // 是否正在被使用
        public bool is_encrypt; // 是否加密
        public bool is_to_get_bundle; // 是否接收bundle
        /// <summary>
        /// Weight of this request in loading-count progress. _AddOneLoadingRes sets it to 1.
        /// </summary>
        public long size;       // 资源大小
        public string resName;  // 资源名
    }

    // loaded unit
    public class LoadedUnit
    {
        // constructor
        public LoadedUnit()
        {
        }

        // reset
        public void Reset()
        {
            // Reset drops the bundle reference without unloading it. Callers therefore run
            // UnloadObject(true) or ForceUnload first, otherwise the bundle stays loaded with
            // nothing pointing at it.
            obj = null;
            is_using = false;
            retObj = null;
			download_path = null;
            is_loading = false;
            resName = null;
            objLists = null;
            nameHash = -1;
            refCount = 0;
        }

        // need to unload ?
        public bool NeedToUnload()
        {
            // Example: frames_to_unload 3 and destroy_count 3 gives true. A package unit
            // (is_to_get_bundle) with refCount 0 also gives true, whatever its frame values.
            if ((frames_to_unload > 0 && destroy_count >= frames_to_unload) || (is_to_get_bundle && refCount <= 0))
            {
                return true;
            }
            return false;
        }

        // set can unload
        public void SetCanUnload()
        {
            // Sets both counters to 1 so the frame test in NeedToUnload passes (1 > 0 and 1 >= 1).
            frames_to_unload = 1;
            destroy_count = 1;
        }

        // force unload
        public void ForceUnload()
        {
            // Unload(true) also destroys every asset already taken from the bundle. The cached
            // retObj and objLists would then point at destroyed objects, so they are cleared too.
            if (obj)
                ((AssetBundle)obj).Unload(true);  // 把缓存中的objs也销毁掉
            obj = null;
            retObj = null;
            objLists = null;
        }

        //unload object
        public void UnloadObject(bool force = false)
        {
            // With force false the call does nothing. Every caller in this class passes true.
            if (force)
            {
                retObj = null;
                objLists = null;

                // unload asset bundle
                if (obj)
                {
                    if (Global.show_CSharp_debug_log)
                    {
                        Debuger.LogWarning("Unload bundle["+name+"]");
                    }
                    ((AssetBundle)obj).Unload(true);
                }
                obj = null;
            }
        }

        // get object
        public Object GetObject(string resName = null)  // 资源名字中有路径,抠出资源名字
        {
            // Package units return null here because their assets are fetched one by one through
            // GetResource or GetAllResource.
            resName = resName == null ? name : resName;
            if (is_to_get_bundle)
            {
                return null;
            }

            // The first successful load is cached in retObj. Later calls return it even if they
            // pass a different resName.
            if (retObj == null && obj != null && type != null)
            {   
                // Keeps only the text after the last '/'. "ui/panels/Main" gives "Main", and a
                // name with no slash is used whole.
                string tempName = resName.Substring(resName.LastIndexOf('/') + 1);
                retObj = ((AssetBundle)obj).Load(tempName, type);
            }
            return retObj;
        }

        // get resource
        public Object GetResource(string name, System.Type rtype)
        {
            // Also lowercased and never cached. "Icons/Sword" loads "sword" from the bundle on
            // every call.
            string tempName = name.Substring(name.LastIndexOf('/') + 1);
            tempName = tempName.ToLower();
            if (obj != null)
            {
                return ((AssetBundle)obj).Load(tempName, rtype);
            }
            return null;
        }

        //  get all resource
        public Object[] GetAllResource()
        {
            // LoadAll runs once per unit. Later calls return the same array until Reset,
            // ForceUnload or UnloadObject(true) clears it.
            if (objLists != null)
            {
                return objLists;
            }
            if (obj != null)
            {
                Object[] objLists = ((AssetBundle)obj).LoadAll();
                this.objLists = objLists;
                return objLists;
            }
            return null;
        }

        //  remove cache
        public void RemoveCache(string name)
        {
            // not suppot
        }

        // datas
        public uint id;
		public string download_path;
        public string name;
        public System.Type type;
        public Object obj;
        public OnResourceLoadedFunc func;
        public LuaFunction luaFunc;     // 对方法的引用
        /// <summary>
        /// Compared with frames_to_unload in NeedToUnload. Loads set it to 0, and SetCanUnload or
        /// ForceAllResourceTimeUp raises it.
        /// </summary>
        public int destroy_count;
        public int frames_to_unload;
        public bool is_born_from_pool;
        public bool is_using;           // 是否正在被使用
        public Object retObj;           // 实际资源
        public bool is_loading;         // 是否正在加载中
        public bool is_to_get_bundle;   // 是否接收bundle
        public string resName;          // 资源名
        public Object[] objLists;
        /// <summary>
        /// Same value that ReleaseResource queues, so a release is matched by the string hash of
        /// the request name.
        /// </summary>
        public int nameHash;
        /// <summary>
        /// Counts package requests sharing this bundle. It is 1 on the first load, goes up on cache
        /// hits that did not cancel a pending release, and goes down in _HandleReleaseReq.
        /// </summary>
        public int refCount;
    }

    // construction
    public ResourceManager() {}

    // public
    public bool isLoadingResource = false;

	/// <summary>
	/// Nesting counter from StartLoadingCount and EndLoadingCount. A value of 0 or below means the
	/// mode is off.
	/// </summary>
	public bool bLoadingCount  { get { return nLoadingCount > 0;      } }
	public bool bIsPriorityMode{ get { return nPriorityMode > 0;      } }

	// private	
    private bool _TryLoadResource(RequestUnit req, out Object obj, bool now = false)
    {
        // Returns true when a fresh load was started or performed, which Update counts against its
        // per-frame budget. It returns false for callback-only requests and cache hits. With now
        // true the caller wants the object in obj, and cache hits fire no callback.
        obj = null;
        // An empty name marks a request from AddLoadedCallBack or AddLoadedCallBackFunc. It only
        // fires its callback with empty values and frees the request. With now true nothing
        // happens.
        if (req.name.Equals(string.Empty))
        {
            if (!now)
            {
                _NonsenceCallBack(req.id, req.func, req.luaFunc);
                _FreeRequestUnit(req);
            }
            return false;
        }
        // 如果是加载队列中
        if (bLoadingCount)
        {
            // Progress bookkeeping: the size of the previous item is counted as done, the index
            // advances, and this item becomes current. With sizes of 1, the third request leaves
            // nAlreadyLoadedResSize at 2.
            nAlreadyLoadedResSize += nCurLoadingResSize;
            nCurLoadingResIndex++;
            nCurLoadingResSize = req.size;
        }

		// A new request for a name cancels one pending release of it. index is kept so the
		// refCount increment below is skipped when a release was cancelled.
		int index = toReleaseList.IndexOf(req.name.GetHashCode());
		if(index >= 0){
			toReleaseList.RemoveAt(index);
		}

        // find already loaded
		LoadedUnit load = null;
		Dictionary<string, LoadedUnit> listCheck = alreadyLoadList;
        // Looks in the live list first, then among released but not yet unloaded units. A hit in
        // the second list revives the unit into alreadyLoadList.
        bool isExist = _GetAlreadyLoadedUnit(req, alreadyLoadList, out load);
        if (!isExist)
        {
			listCheck = alreadyUnLoadList;
			isExist = _GetAlreadyLoadedUnit(req, alreadyUnLoadList, out load);
			if(isExist){
				alreadyUnLoadList.Remove (req.name);
				alreadyLoadList.Add(req.name, load);
			}
		}

        // return asyn load
        if(load == null)
        {
            // Downloads always run as coroutines. Local files load in a coroutine only when
            // neither loading-count mode nor now is set; otherwise they load synchronously in this
            // call.
            if (req.download_path != null || !bLoadingCount && !now)
            {
                isLoadingResource = true;
                if (req.download_path == null)
                {
                    StartCoroutine(_LoadResource(req));
                }
                else
                {
                    StartCoroutine(_DownloadResource(req));
                }
            }
            else
            {
                string errMsg1 = null;
                obj = _LoadResourceNow(req, out errMsg1);
                // _LoadResourceNow has already reported failures. On success it stored the unit
                // under req.name, so the unit is looked up here and its callback fired.
                if (bLoadingCount && !now)
                {
                    load = null;
                    if (errMsg1 == null)
                    {
                        _GetAlreadyLoadedUnit(req, alreadyLoadList, out load);
                    }
                    if (load != null)
                    {
                        _CallBackFunc(load, errMsg1);
                    }
                }
            }
            // True even when the synchronous load failed, because a load attempt was made.
            return true;
        }

		// Cache hit: the unit takes over this request's id and callbacks. Package lookups by id
		// therefore find it only through the newest requester's id.
		load.destroy_count = 0;
        load.frames_to_unload = req.frames_to_unload;
        load.id = req.id;
        load.func = req.func;
        load.luaFunc = req.luaFunc;
        load.is_to_get_bundle = req.is_to_get_bundle;
        if (load.is_to_get_bundle && index < 0)
        {
            load.refCount++;
        }

        // return get already loaded
        if(!now){
            // The request is freed before the callback because its data now lives in load. The
            // callback may allocate new requests from the pool.
            _FreeRequestUnit(req);
			if(!_CallBackFunc(load)){
				listCheck.Remove(req.name);
			}
        }else{
            obj = load.GetObject();
        }
        return false;
    }

    /// <summary>
    /// Keys are the request names exactly as given, while the file path is lowercased. "UI/Main"
    /// and "ui/main" therefore load the same file into two separate units.
    /// </summary>
    private bool _GetAlreadyLoadedUnit(RequestUnit req, Dictionary<string, LoadedUnit> checklist, out LoadedUnit unit)
    {
        unit = null;
        return checklist.TryGetValue(req.name, out unit);
    }

    // handle release
    private void _HandleReleaseReq()
    {
		// Each loaded unit consumes at most one matching pending hash. A plain unit is released at
		// once; a package unit is released when refCount reaches 0. Hashes matching no live unit,
		// including loads still in flight, are dropped by the Clear below.
		if (toReleaseList.Count > 0) {
			foreach (var pair in alreadyLoadList) {
				LoadedUnit load = pair.Value;
				if(null == load){
					continue;
				}
				int index = toReleaseList.IndexOf(load.name.GetHashCode());
				if (index >= 0) {
					toReleaseList.RemoveAt (index);
					bool bRealUnload = false;
					if(!load.is_to_get_bundle){
						bRealUnload = true;
					}else{
						load.refCount--;
                        if (load.refCount <= 0)
                        {
                            bRealUnload = true;
						}
					}

					if(bRealUnload){	// 真正执行释放
						alreadyUnLoadList.Add (load.name, load);
						// Names are collected and removed after the loop, because removing from a
						// Dictionary while enumerating it throws.
						_toRemoveTempList.Add (load.name);
					}
				}
			}
			for (int i = 0, imax = _toRemoveTempList.Count; i < imax; ++i) {
				alreadyLoadList.Remove(_toRemoveTempList[i]);
			}
			toReleaseList.Clear();
			_toRemoveTempList.Clear();
		}
    }

    // auto callback ?
    void Update()
    {
        // priority queue
        int loadNum = 0;
        // The priority queue runs first and shares loadNum with the normal queue. Starting a
        // coroutine sets isLoadingResource, which halts both loops until that load ends.
        while (!isLoadingResource && priToLoadQueue.Count > 0 && loadNum < resourcesToLoadPerFrame)
        {
            RequestUnit req = (RequestUnit)priToLoadQueue.Dequeue();
            Object obj = null;
            if (_TryLoadResource(req, out obj, false))
            {
                ++loadNum;
            }
        }

        // begin request queue
        while (!isLoadingResource && toLoadQueue.Count > 0 && loadNum < resourcesToLoadPerFrame)
        {
            RequestUnit req = (RequestUnit)toLoadQueue.Dequeue();
            Object obj = null;
            if (_TryLoadResource(req, out obj, false))
            {
                ++loadNum;
            }
        }

        // callback queue(与上frame无关的资源加载完成回调)
        while (!isLoadingResource && autoCallbackQueue.Count > 0 && toLoadQueue.Count == 0 )
        {
            // Auto callbacks wait until the normal queue is empty and nothing is loading. They
            // have no budget limit, so every waiting one fires in the same frame.
            RequestUnit req = (RequestUnit)autoCallbackQueue.Dequeue();
            Object obj = null;
            _TryLoadResource(req,out obj, false);
        }

		// Releases are held back during loading-count mode, so bundles needed by the scene being
		// loaded are not dropped midway.
		if (!bLoadingCount) {
			_HandleReleaseReq();
		}

		// un use max
		if (MAX_AUTO_RELEASE_LIMIT > 0 && alreadyUnLoadList.Count > MAX_AUTO_RELEASE_LIMIT) {
			// Unloads the whole released list, including releases still pending, once it grows
			// past the limit.
			UnloadUnusedAssets();
		}
    }

    // alloc keep index
    RequestUnit _AllocRequestUnit()
    {
        // alloc from pool
        RequestUnit unit = null;
        // Scans the 100 slots in order. The first empty slot gets a new unit; otherwise the first
        // unit marked not in use is reused. _FreeRequestUnit's Reset clears is_using, which makes
        // a slot reusable.
        bool success = false;
        for (int i = 0; i < requestCacheMaxSum; ++i)
        {
            unit = requestUnitPool[i];
            if (unit == null)    // 分配一个新的cache
            {
                unit = new RequestUnit();
                unit.Reset();
                unit.is_born_from_pool = true;
                unit.is_using = true;
                requestUnitPool[i] = unit;
                success = true;
                break;
            }
            else if (!unit.is_using)    // 未被使用，返回这个已有cache
            {
                unit.Reset();
                unit.is_using = true;
                success = true;
                break;
            }
        }

        // alloc from cache
        if (!success)
        {
            // All slots are busy, so an extra unit is created outside the pool.
            if (Global.show_CSharp_debug_log)
            {
                Debuger.LogWarning("warn: Resource Loaded exceed max sum. ");   // 切换过于频繁，
            }
            unit = new RequestUnit();
            unit.Reset();
            unit.is_born_from_pool = false;
            unit.is_using = true;
        }
        return unit;
    }

    // free
    void _FreeRequestUnit(RequestUnit unit)
    {
        // Pooled and extra units are both just reset. An extra unit is dropped with the last
        // reference the caller holds.
        if (null == unit)
        {
            return;
        }
        // reset it
        unit.Reset();
    }

    // alloc keep index
    LoadedUnit _AllocLoadedUnit()
    {
        // alloc from pool
        LoadedUnit unit = null;
        // Same slot scan as _AllocRequestUnit, over loadedUnitPool.
        bool success = false;
        for (int i = 0; i < resourcesCacheMaxSum; ++i)
        {
            unit = loadedUnitPool[i];
            if (unit == null)    // 分配一个新的cache
            {
                unit = new LoadedUnit();
                unit.Reset();
                unit.is_born_from_pool = true;
                unit.is_using = true;
                loadedUnitPool[i] = unit;
                success = true;
                break;
            }
            else if (!unit.is_using)    // 未被使用，返回这个已有cache
            {
                unit.Reset();
                unit.is_using = true;
                success = true;
                break;
            }
        }

        // alloc from cache
        if (!success)
        {
            if (Global.show_CSharp_debug_log)
            {
                Debuger.LogWarning("warn: Resource Loaded exceed max sum. ");   // 切换过于频繁，
            }
            unit = new LoadedUnit();
            unit.Reset();
            unit.is_born_from_pool = false;
            unit.is_using = true;
        }
        return unit;
    }

    // free
    void _FreeLoadedUnit(LoadedUnit unit)
    {
        if (null == unit)
        {
            return;
        }
        // reset it
        unit.Reset();
    }

    // Load All resource infos
    // 资源加载（external和Resources）
    IEnumerator _LoadResource(RequestUnit req)
    {
        // Coroutine load. It reads from the cache folder via WWW or from Resources as TextAsset
        // bytes, optionally decrypts, builds the bundle, and then records and reports a
        // LoadedUnit. isLoadingResource stays true for the whole time.
        Object obj = null;
        string errMsg = null;
        string reqName = req.name;
        // The file path is lowercased, but the dictionary key stays req.name.
        reqName = reqName.ToLower();
        bool found = true;
        byte[] bytes = null;
        // File.Exists needs the plain cache path, while WWW needs the URL form from
        // CacheWWWAssetPath, hence the swap.
        string uri = Path.Combine(CacheAssetPath, reqName + assertBundleExtensionName);

        // 先从Application.persistentDataPath/AssetBundles 加载缓存资源
        if (!File.Exists(uri))
        {
            found = false;
        }
        else
        {
            uri = Path.Combine(CacheWWWAssetPath, reqName + assertBundleExtensionName);
        }

        // 从external加载，如果为null(不存在),再从内置资源加载
        if (found)
        {
            _loadingStep = 1;
            www = new WWW( uri );
            yield return www;
            if (www.error != null)
            {
                errMsg = www.error + "[" + uri + "]";
            }
            else if (req.is_encrypt)
            {
                // Encrypted files are kept as raw bytes and decoded below. Plain files are taken
                // directly as a bundle.
                bytes = www.bytes;
            }
            else
            {
                obj = www.assetBundle;
            }
        }
        else
        {
            // Bundles shipped in Resources are stored as TextAsset bytes under the "Zip/" prefix.
            uri = assertBundleResPrefix + reqName + assertBundleExtensionName;  // 在Resources的directory位置路径
            if (bAsyncLoad_ResourceLoad)
            {
                request = Resources.LoadAsync(uri, typeof(TextAsset));
                yield return request;
                Object bundle = ((ResourceRequest)request).asset;

                if (bundle == null)
                {
                    errMsg = "error: file[" + uri + "] load from resource dir failed.";
                }
                else
                {
                    bytes = ((TextAsset)bundle).bytes;
                    // The TextAsset is released once its bytes are copied, since only the bundle
                    // built from them is kept.
                    Resources.UnloadAsset(bundle);
                }
            }
            else
            {
                TextAsset asset = Resources.Load<TextAsset>(uri);
                if (asset != null)
                {
                    bytes = asset.bytes;
                    Resources.UnloadAsset(asset);
                }
            }
        }

        if (obj == null && bytes != null)
        {
            if (Global.show_CSharp_debug_log)
            {
                Debuger.LogWarning("LoadFile::>> " + uri + (Time.time - req.time));
            }
            _loadingStep = 2;
            if (req.is_encrypt)
            {
                bytes = TextDecrypt(bytes);
            }

            // CreateFromMemory builds across frames; the Immediate form blocks this frame.
            if (bAsyncLoad_LoadBundle)
            {
                if (Global.show_CSharp_debug_log)
                {
                    Debuger.Log("CreateFromMemory. " + uri);
                }
                request = AssetBundle.CreateFromMemory(bytes);
                yield return request;
                obj = ((AssetBundleCreateRequest)request).assetBundle;
            }
            else
            {
                obj = AssetBundle.CreateFromMemoryImmediate(bytes);   // 生成资源
            }

            // Drops the decoded buffer so it can be collected while the bundle lives on.
            bytes = null;
        }

        // www exists only on the cache-folder path.
        if(found)
        {
            www.Dispose();
            www = null;
        }
        request = null;

        // Loaded at once while this load waited: drop this copy and answer from the loaded unit.
        if (errMsg == null && (alreadyLoadList.ContainsKey(req.name) || alreadyUnLoadList.ContainsKey(req.name)))
        {
            if (obj)
                ((AssetBundle)obj).Unload(true);
            // Cleared before the retry so Update can resume. The retry hits the cached unit and
            // fires this request's callback from it.
            isLoadingResource = false;
            _TryLoadResource(req, out obj);
            yield break;
        }

        // make load unit
        LoadedUnit load = _AllocLoadedUnit();
        load.id = req.id;
		load.download_path = req.download_path;
        load.name = req.name;
        load.nameHash = load.name.GetHashCode();
        load.resName = req.resName;
        load.type = req.type;
        load.obj = obj;

        load.destroy_count = 0;
        load.frames_to_unload = req.frames_to_unload;
        load.is_to_get_bundle = req.is_to_get_bundle;
        // The first package requester holds one reference; cache hits add more.
        if (load.is_to_get_bundle)
        {
            load.refCount = 1;
        }
        load.is_loading = true;
        // Failed loads are never cached. _CallBackFunc then unloads and frees the unit.
        if (errMsg == null)
        {
            alreadyLoadList.Add(load.name, load);
        }
        load.func = req.func;
        load.luaFunc = req.luaFunc;

        // end loading
        isLoadingResource = false;
        load.is_loading = false;
        _FreeRequestUnit(req);
        _CallBackFunc(load, errMsg);

        yield return 0;
    }

    // load right now
    Object _LoadResourceNow(RequestUnit req, out string errMsg)
    {
        // Synchronous twin of _LoadResource. It is used in loading-count mode and for the
        // GetResourceNow family, and it blocks until the bundle exists. It frees req on every
        // path.
        Object obj = null;
        string reqName = req.name;
       
        errMsg = null;
        reqName = reqName.ToLower();
        byte[] bytes = null;
        string uri = Path.Combine(CacheAssetPath, reqName + assertBundleExtensionName);
        // 如果external获取失败，从资源根目录开始
        if (!File.Exists(uri))
        {
            uri = assertBundleResPrefix + reqName + assertBundleExtensionName;  // 路径（bundles直接放到了Resource根目录）

            Object asset = Resources.Load(uri, typeof(TextAsset));
            if (asset == null)
            {
                errMsg = "error: file[" + uri + "] not found from resource dir.";
            }
            else
            {
                bytes = ((TextAsset)asset).bytes;
                Resources.UnloadAsset(asset);
            }
        }
        else
        {
            try
            {
                bytes = File.ReadAllBytes(uri);     // 必须用字节读取，不然Release 版本会卡死在WWW加载中,
                if (Global.show_CSharp_debug_log)
                {
                    Debuger.LogWarning("LoadFile::>> " + uri + (Time.time - req.time));
                }
            }
            catch (Exception ex)
            {
                bytes = null;
                errMsg = ex.Message;
            }
        }
        
        // Covers the case where neither source produced bytes or an error message.
        if (obj == null && bytes == null && errMsg == null)
        {
            errMsg = "error: file[" + uri + "] load failed2.";
        }

        if (errMsg == null && obj == null && bytes != null)
        {
            _loadingStep = 1;
            if (req.is_encrypt)
            {
                bytes = TextDecrypt(bytes);
            }
            // On this path encrypted data is decoded and the bundle built without yielding.
            AssetBundle ret = AssetBundle.CreateFromMemoryImmediate(bytes);   // 加载文件，生成资源
            if (Global.show_CSharp_debug_log)
            {
                Debuger.LogWarning("LoadFile::>> " + uri + (Time.time - req.time));
            }
            // GetLoadingProgress reads www only in step 1, so after step 2 it falls back to its
            // default fraction.
            _loadingStep = 2;
            obj = ret;
            if (obj == null)
            {
                errMsg = "error: file[" + uri + "] load failed.";
            }
        }

        LoadedUnit load = _AllocLoadedUnit();
        load.id = req.id;
        load.name = req.name;
        load.nameHash = load.name.GetHashCode();
        load.resName = req.resName;
        load.type = req.type;
        load.obj = obj;
        load.destroy_count = 0;
        load.frames_to_unload = req.frames_to_unload;
        load.is_to_get_bundle = req.is_to_get_bundle;
        if (load.is_to_get_bundle)
        {
            load.refCount = 1;
        }
        if (errMsg == null)
        {
            alreadyLoadList.Add(load.name, load);
        }
        load.func = req.func;
        load.luaFunc = req.luaFunc;
        _FreeRequestUnit(req);
        if (errMsg != null)
        {
            _CallBackFunc(load, errMsg);    // a failure is answered too: logged, and the unit freed
        }

        // A package request gets no object here; GetResourceNow returns the request id instead.
        if (load.is_to_get_bundle)  // 获得AssetBundle则不返回资源
        {
            return null;
        }
        else if (errMsg != null)
        {
            return null;
        }
        // Takes the leaf of the bundle name as the asset name, because this call passes no
        // resName.
        return load.GetObject();  // 返回调用GetObject的实际资源
    }

    // download resource file
    IEnumerator _DownloadResource(RequestUnit req)
    {
        // Fetches download_path and writes the bytes under CacheAssetPath at req.name. The unit is
        // never cached and obj stays null, so the callback only signals completion or an error.
        Object obj = null;
        string errMsg = null;
        string resName = req.name.ToLower();
        string uri = req.download_path;
		if(null == uri)
		{
			Debuger.LogError("error: _DownloadResource.req download path is null.");
			yield break;
		}
        _loadingStep = 1;
        www = new WWW(uri);
        yield return www;
        if (www.error != null)
        {
            errMsg = www.error;
        }
        else
        {
            if (Global.show_CSharp_debug_log)
            {
                Debuger.LogWarning("DownloadFile::>> " + uri);
            }
            _loadingStep = 2;
            try
            {
                // CacheAssetPath ends in '/', so midPath is at least the cache root. "patch/a.zip"
                // writes into "<cache>/patch/".
                string fullPath = CacheAssetPath + resName;
                string midPath = fullPath.Substring(0, fullPath.LastIndexOf('/'));
                if (!Directory.Exists(midPath))
                {
                    Directory.CreateDirectory(midPath);
                }
                if (File.Exists(fullPath))
                {
                    File.Delete(fullPath);
                }
				// Zip payloads are extracted to the target path minus ".zip", so "patch/a.zip"
				// unpacks to "<cache>/patch/a".
				if (fullPath.EndsWith(".zip"))
				{
					ZipManager.Unzip(www.bytes, fullPath.Replace(".zip", string.Empty));
				}
				else
				{
					File.WriteAllBytes(fullPath.Replace(".zip", string.Empty), www.bytes);
				}
                if (Global.show_CSharp_debug_log)
                {
                    Debuger.Log("Write Bytes to file[" + fullPath + "] succeed.");
                }
            }
            catch (Exception e)
            {
                errMsg = e.Message;
            }
        }
        www.Dispose();
        www = null;
        request = null;

        // make load unit
        LoadedUnit load = _AllocLoadedUnit();
        load.id = req.id;
		load.download_path = req.download_path;
        load.name = req.name;
        load.type = req.type;
        load.obj = obj;
        load.destroy_count = 0;
        load.frames_to_unload = req.frames_to_unload;
        load.is_to_get_bundle = req.is_to_get_bundle;
        load.func = req.func;
        load.luaFunc = req.luaFunc;

        // end loading
        isLoadingResource = false;
        _FreeRequestUnit(req);
		// A successful download is not kept: its unit is unloaded and freed right after the
		// callback. On failure _CallBackFunc has already freed it.
		if(_CallBackFunc(load, errMsg)){
			load.UnloadObject(true);
			_FreeLoadedUnit(load);
		}

        yield return 0;
    }

    // unload unused assets
    public void UnloadUnusedAssets()
    {
		// Pending releases are flushed first, so everything released so far is unloaded too.
		_HandleReleaseReq();
		int unloadSum = alreadyUnLoadList.Count;
		foreach (var pair in alreadyUnLoadList) {
			LoadedUnit load = pair.Value;
			if(null == load){
				continue;
			}
			// Unload(true) destroys every asset taken from these bundles, so callers must hold
			// none of them past this point.
			load.UnloadObject(true);
			_FreeLoadedUnit(load);
		}
        alreadyUnLoadList.Clear();
    }

    // unload all loaded unused assets
    public void UnloadAllLoadedResources()
    {
		// Live units go too, with ForceUnload destroying the assets taken from them. Nothing stays
		// cached afterwards.
		foreach (var pair in alreadyLoadList) {
			LoadedUnit load = pair.Value;
			if(null == load){
				continue;
			}
			load.ForceUnload();
			_FreeLoadedUnit(load);
        }
		alreadyLoadList.Clear();
		foreach (var pair in alreadyUnLoadList) {
			LoadedUnit load = pair.Value;
			load.ForceUnload();
			_FreeLoadedUnit(load);
		}
        alreadyUnLoadList.Clear();
        // Unused assets are then purged. The garbage collector runs twice with finalizers in
        // between, so objects freed by finalizers are collected as well.
        Resources.UnloadUnusedAssets();
        System.GC.Collect();
        System.GC.WaitForPendingFinalizers();
        System.GC.Collect();
    }

    // nonsense callback
    private void _NonsenceCallBack(uint id, OnResourceLoadedFunc func1, LuaFunction func2)
    {
        // A C# callback gets all nulls. A Lua function gets empty strings and is disposed
        // afterwards, so it fires at most once.
        if (null == func1)
        {
            if (null != func2)
            {
                func2.Call(id, string.Empty, string.Empty, null);
                func2.Dispose();
            }
            else
            {
                Debuger.LogError("error: _CallBackFunc. luaFunc is null");
            }
        }
        else
        {
            func1(id, null, null, null);
        }
    }

    // inner callback func
    private bool _CallBackFunc(LoadedUnit load, string errMsg = null)
    {
        if (null == load)
        {
            return false;
        }
        // Package units yield null here, so their callback only signals that the bundle is ready.
        Object obj = errMsg != null ? null : load.GetObject(load.resName);
        // Only one callback kind fires, and the C# delegate takes precedence. Only the Lua
        // function receives errMsg, as a fifth argument.
        if (null == load.func)
        {
            if (null != load.luaFunc)
            {
                load.luaFunc.Call(load.id, load.name, load.type, obj, errMsg);
                // The Lua function is disposed and cleared, so a request's callback fires once.
                load.luaFunc.Dispose();
                load.luaFunc.parent_table = null;
                load.luaFunc = null;
            }
        }
        else
        {
            load.func(load.id, load.name, load.type, obj);
            load.func = null;
        }
        // 判断错误
        if (errMsg != null)
        {
            // Returning false means the unit has been unloaded and reset, so the caller must not
            // use it further.
            Debuger.LogError(errMsg);
            load.UnloadObject(true);    // 有错误了，就卸载
            _FreeLoadedUnit(load);
            return false;
        }
        return true;
    }
    // id pool
    IDCreator _idPool = new IDCreator();
    // request queue
    public Queue toLoadQueue = new Queue();
    /// <summary>
    /// Filled instead of toLoadQueue while priority mode is on, and drained ahead of it.
    /// </summary>
    public Queue priToLoadQueue = new Queue();
    /// <summary>
    /// Holds callback-only requests whose callback waits until the normal queue has emptied.
    /// </summary>
    public Queue autoCallbackQueue = new Queue();
    // release list
    public List<int> toReleaseList = new List<int>();
    // loaded file
    public Dictionary<string, LoadedUnit> alreadyLoadList = new Dictionary<string, LoadedUnit>();
	/// <summary>
	/// Units that are released but still hold their bundle. A new request revives one;
	/// UnloadUnusedAssets unloads them all.
	/// </summary>
	public Dictionary<string, LoadedUnit> alreadyUnLoadList = new Dictionary<string, LoadedUnit>();
	private List<string> _toRemoveTempList = new List<string>();

    // cache resource unit
    public LoadedUnit[] loadedUnitPool = new LoadedUnit[resourcesCacheMaxSum];
    // cache request unit
    public RequestUnit[] requestUnitPool = new RequestUnit[requestCacheMaxSum];

    // member - basic
    public bool bAsyncLoad_ResourceLoad = true;
    /// <summary>
    /// Chooses async bundle creation in _LoadResource. bAsyncLoad_ResourceLoad does the same for
    /// the Resources read.
    /// </summary>
    public bool bAsyncLoad_LoadBundle = true;

    // init
    IEnumerator OnInitialize()
    {
        // Takes the shared Lua state from Global once, when Start runs this coroutine.
        lua = Global.lua;
        yield return 0;
    }

	// request resource
	public uint RequestResource(string name, System.Type type, OnResourceLoadedFunc func, int frames_to_unload = resourcesUnloadFrame, bool isEncrypt = false)
	{
		// Routing: in loading-count mode the request is counted and tried at once (a local file
		// loads synchronously). Otherwise it waits in the priority or normal queue. The id is
		// returned in every case.
		uint id = _idPool.NewID();
		// alloc request
		RequestUnit req = _AllocRequestUnit();
		req.id = id;
		req.name = name;
		req.type = type;
		req.func = func;
		req.frames_to_unload = frames_to_unload;
		req.luaFunc = null;
		req.time = Time.time;
		req.is_encrypt = isEncrypt;
		req.is_to_get_bundle = false;
		// 立刻执行同步加载
		if (bLoadingCount)
		{
			// get resource size first
			_AddOneLoadingRes(req);
			Object obj = null;
			_TryLoadResource(req, out obj);
		}
		// add to load queue
		else if(!bIsPriorityMode)
		{
			toLoadQueue.Enqueue(req);
		}
		else
		{
			priToLoadQueue.Enqueue(req);
		}
		return id;
	}
	/// <summary>
	/// These overloads pass frames_to_unload 0, a null table and a null resName as defaults to the
	/// full Lua version.
	/// </summary>
	public uint RequestResource(string name, System.Type klass, LuaFunction func, LuaTable table, int frames_to_unload)
	{
		return RequestResource(name, klass, func, table, frames_to_unload, null);
	}
	public uint RequestResource(string name, System.Type klass, LuaFunction func, LuaTable table)
	{
		return RequestResource(name, klass, func, table, 0, null);
	}
	public uint RequestResource(string name, System.Type klass, LuaFunction func, int frames_to_unload)
	{
		return RequestResource(name, klass, func, null, frames_to_unload, null);
	}
	public uint RequestResource(string name, System.Type klass, LuaFunction func)
	{
		return RequestResource(name, klass, func, null, 0, null);
	}	
	/// <summary>
	/// Lua version. A null type logs an error and returns 0 without allocating a request. resName
	/// picks the asset taken from the bundle; when null, the leaf of the bundle name is used.
	/// </summary>
	public uint RequestResource(string name, System.Type klass, LuaFunction func, LuaTable table, int frames_to_unload, string resName)
	{
		if (Global.show_CSharp_debug_log)
		{
			Debuger.Log(string.Format("Lua: RequestResource[{0}][{1}][{2}][{3}]", name, klass, func, frames_to_unload));
		}
		if (null == klass)
		{
			Debuger.LogError(string.Format("error: RequestResource[{0}][{1}][{2}][{3}]. type not found", name, klass, func, frames_to_unload));
			return 0;
		}
		uint id = _idPool.NewID();
		// alloc request
		RequestUnit req = _AllocRequestUnit();
		req.id = id;
		req.name = name;
		req.type = klass;
		req.func = null;
		req.luaFunc = func;
		if (null != func)
			req.luaFunc.parent_table = table;
		req.frames_to_unload = frames_to_unload;
		req.time = Time.time;
		req.is_encrypt = false;
		req.is_to_get_bundle = false;
		req.resName = resName;

		// 立刻执行同步加载
		if (bLoadingCount)
		{
			// get resource size first
			_AddOneLoadingRes(req);
			Object obj = null;
			_TryLoadResource(req, out obj);
		}
			// add to load queue
		else if(!bIsPriorityMode)
		{
			toLoadQueue.Enqueue(req);
		}
		else
		{
			priToLoadQueue.Enqueue(req);
		}
		return id;
	}
	public uint RequestEncryptResource(string name, System.Type type, LuaFunction func, LuaTable table)
	{
		return RequestEncryptResource(name, type, func, table, 0);
	}
	public uint RequestEncryptResource(string name, System.Type type, LuaFunction func)
	{
		return RequestEncryptResource(name, type, func, 0);
	}
	public uint RequestEncryptResource(string name, System.Type type, LuaFunction func, int frames_to_unload)
	{
		return RequestEncryptResource(name, type, func, null, frames_to_unload);
	}
	/// <summary>
	/// Same flow as the Lua RequestResource, with is_encrypt set. resName stays null from Reset, so
	/// the asset name is the leaf of the bundle name.
	/// </summary>
	public uint RequestEncryptResource(string name, System.Type klass, LuaFunction func, LuaTable table, int frames_to_unload)
	{
		if (Global.show_CSharp_debug_log)
		{
			Debuger.Log(string.Format("Lua: RequestEncryptResource[{0}][{1}][{2}][{3}]", name, klass, func, frames_to_unload));
		}
		if (null == klass)
		{
			Debuger.LogError(string.Format("error: RequestEncryptResource[{0}][{1}][{2}][{3}]. type not found", name, klass, func, frames_to_unload));
			return 0;
		}
		uint id = _idPool.NewID();
		// alloc request
		RequestUnit req = _AllocRequestUnit();
		req.id = id;
		req.name = name;
		req.type = klass;
		req.func = null;
		req.luaFunc = func;
		if (null != func)
			req.luaFunc.parent_table = table;
		req.frames_to_unload = frames_to_unload;
		req.time = Time.time;
		req.is_encrypt = true;
		req.is_to_get_bundle = false;
		// 立刻执行同步加载
		if (bLoadingCount)
		{
			// get resource size first
			_AddOneLoadingRes(req);
			Object obj = null;
			_TryLoadResource(req, out obj);
		}
			// add to load queue
		else if(!bIsPriorityMode)
		{
			toLoadQueue.Enqueue(req);
		}
		else
		{
			priToLoadQueue.Enqueue(req);
		}
		return id;
	}
	/// <summary>
	/// Requests a whole bundle. The callback receives a null object, and the caller then fetches
	/// assets by the returned id through GetResourceFromPackage. A null callback is rejected with
	/// 0.
	/// </summary>
	public uint RequestResourcePackage(string name, OnResourceLoadedFunc func, bool isEncrypt = false)
	{
		if (Global.show_CSharp_debug_log)
		{
			Debuger.Log(string.Format("c#: RequestResourcePackage[{0}]", name));
		}
		if (null == func)
		{
			Debuger.LogError(string.Format("error: RequestResourcePackage.[{0}]. LoadedFunc not found.", name));
			return 0;
		}
		uint id = _idPool.NewID();
		// alloc request
		RequestUnit req = _AllocRequestUnit();
		req.id = id;
		req.name = name;
		req.type = typeof(Object);
		req.func = func;
		req.luaFunc = null;
		req.frames_to_unload = 0;	// 不使用自带
		req.time = Time.time;
		req.is_encrypt = isEncrypt;
		req.is_to_get_bundle = true;
		// 立刻执行同步加载
		if (bLoadingCount)
		{
			// get resource size first
			_AddOneLoadingRes(req);
			Object obj = null;
			_TryLoadResource(req, out obj);
		}
			// add to load queue
		else if(!bIsPriorityMode)
		{
			toLoadQueue.Enqueue(req);
		}
		else
		{
			priToLoadQueue.Enqueue(req);
		}
		return id;
	}
	// 请求资源
	public uint RequestResourcePackage(string name, LuaFunction func)
	{
		return RequestResourcePackage(name, func, null, false);
	}
	/// <summary>
	/// Lua package request. A null func is allowed; the bundle then loads and caches with no
	/// callback.
	/// </summary>
	public uint RequestResourcePackage(string name, LuaFunction func, LuaTable table, bool is_encrypt = false)
	{
		if (Global.show_CSharp_debug_log)
		{
			Debuger.Log(string.Format("Lua: RequestResourcePackage[{0}][{1}]", name, func));
		}
		uint id = _idPool.NewID();
		// alloc request
		RequestUnit req = _AllocRequestUnit();
		req.id = id;
		req.name = name;
		req.type = typeof(Object);
		req.func = null;
		req.luaFunc = func;
		if(null != func)req.luaFunc.parent_table = table;
		req.frames_to_unload = 0;	// 不使用自带
		req.time = Time.time;
		req.is_encrypt = is_encrypt;
		req.is_to_get_bundle = true;
		// 立刻执行同步加载
		if (bLoadingCount)
		{
			// get resource size first
			_AddOneLoadingRes(req);
			Object obj = null;
			_TryLoadResource(req, out obj);
		}
			// add to load queue
		else if(!bIsPriorityMode)
		{
			toLoadQueue.Enqueue(req);
		}
		else
		{
			priToLoadQueue.Enqueue(req);
		}
		return id;
	}

	// request resource from package
	public Object GetResourceFromPackage(uint id, string name, System.Type klass)
	{
		if (Global.show_CSharp_debug_log)
		{
			Debuger.Log(string.Format("Lua: GetResourceFromPackage[{0}][{1}]", name, klass));
		}
		if (null == klass)
		{
			Debuger.LogError(string.Format("error: GetResourceFromPackage[{0}][{1}]. type not found", name, klass));
			return null;
		}
		// Linear search by id, over live units only. Released units in alreadyUnLoadList cannot be
		// reached this way.
		LoadedUnit load = null;
		foreach (KeyValuePair<string, LoadedUnit> pair in alreadyLoadList)  // 根据id获得资源
		{
			LoadedUnit p = pair.Value;
			if (p == null) continue;
			if (p.id == id)
			{
				load = p;
				break;
			}
		}
		if (load != null)
		{
			return load.GetResource(name, klass);
		}
		Debuger.LogError(string.Format("error: GetResourceFromPackage[{0}][{1}][{2}]. resource not found", id, name, klass));
		return null;
	}
	// 获得打成一个包的所有资源
	public Object[] GetAllResourceFromPackage(uint id)
	{
		// Same id search as GetResourceFromPackage. The LoadAll result is cached on the unit after
		// the first call.
		if (Global.show_CSharp_debug_log)
		{
			Debuger.Log(string.Format("Lua: GetAllResourceFromPackage[{0}]", id));
		}
		// 获得实际资源
		LoadedUnit load = null;
		foreach (KeyValuePair<string, LoadedUnit> pair in alreadyLoadList)
		{
			LoadedUnit p = pair.Value;
			if (p == null) continue;
			if (p.id == id)
			{
				load = p;
				break;
			}
		}
		if (load != null)
		{
			return load.GetAllResource();
		}
		Debuger.LogError(string.Format("error: GetAllResourceFromPackage[{0}]. resource not found", id));
		return null;
	}

	// get resource now for c#
	public object GetResourceNowForCSharp(string name, System.Type type, int frames_to_unload = 0, bool is_encrypt = false, bool is_to_get_bundle = false)
	{
		if (Global.show_CSharp_debug_log)
		{
			Debuger.Log(string.Format("Lua: GetResourceNowForCSharp[{0}][{1}]", name, type.ToString()));
		}
		uint id = _idPool.NewID();
		// alloc request
		RequestUnit req = _AllocRequestUnit();
		req.id = id;
		req.name = name;
		req.type = type;
		req.func = null;
		req.luaFunc = null;
		req.frames_to_unload = frames_to_unload;
		req.time = Time.time;
		req.is_encrypt = is_encrypt;
		req.is_to_get_bundle = is_to_get_bundle;
		// 立刻执行同步加载
		if (bLoadingCount)
		{
			// get resource size first
			_AddOneLoadingRes(req);
		}
		Object obj = null;
		// now true makes a cache miss load synchronously and a cache hit return the object without
		// firing a callback.
		_TryLoadResource(req, out obj, true);
		if (obj == null && !is_to_get_bundle)
		{
			Debuger.LogError(string.Format("error: GetResourceNowForCSharp[{0}][{1}][{2}]. resource not found", id, name, type));
		}

		// Counts the finished synchronous load toward the progress index.
		if (bLoadingCount)
		{
			nCurLoadingResIndex++;
		}

		if (is_to_get_bundle)
		{
			// In bundle mode the id is returned, boxed as object, for use with the package
			// getters.
			return id;
		}
		return obj;
	}
	// get resource now
	// 立即同步的返回对象，会阻塞主进程
	public object GetResourceNow(string name, System.Type type)
	{
		return GetResourceNow(name, type, 0, false, false);
	}
	public object GetResourceNow(string name, System.Type type, int frames_to_unload)
	{
		return GetResourceNow(name, type, frames_to_unload, false, false);
	}
	public object GetResourceNow(string name, System.Type type, int frames_to_unload, bool is_encrypt)
	{
		return GetResourceNow(name, type, frames_to_unload, is_encrypt, false);
	}
	/// <summary>
	/// Same as GetResourceNowForCSharp, but a null type is logged and returns null before any
	/// request is allocated.
	/// </summary>
	public object GetResourceNow(string name, System.Type klass, int frames_to_unload, bool is_encrypt, bool is_to_get_bundle)
	{
		if (Global.show_CSharp_debug_log)
		{
			Debuger.Log(string.Format("Lua: GetResourceNow[{0}][{1}]", name, klass));
		}
		if (null == klass)
		{
			Debuger.LogError(string.Format("error: GetResourceNow[{0}][{1}]. type not found", name, klass));
			return null;
		}
		uint id = _idPool.NewID();
		// alloc request
		RequestUnit req = _AllocRequestUnit();
		req.id = id;
		req.name = name;
		req.type = klass;
		req.func = null;
		req.luaFunc = null;
		req.frames_to_unload = frames_to_unload;
		req.time = Time.time;
		req.is_encrypt = is_encrypt;
		req.is_to_get_bundle = is_to_get_bundle;
		// 立刻执行同步加载
		if (bLoadingCount)
		{
			// get resource size first
			_AddOneLoadingRes(req);
		}
		Object obj = null;
		_TryLoadResource(req, out obj, true);
		if (obj == null && !is_to_get_bundle)
		{
			Debuger.LogError(string.Format("error: GetResourceNow[{0}][{1}][{2}]. resource not found", id, name, klass));
		}

		if (bLoadingCount)
		{
			nCurLoadingResIndex++;
		}

		if (is_to_get_bundle)
		{
			return id;
		}
		return obj;
	}

    // release resource
    public void ReleaseResource( string name )
    {
        if (Global.show_CSharp_debug_log)
        {
            Debuger.Log("Request ReleaseResource .name[" + name + "]");
        }
        // Only the hash is queued. It is processed at once in loading-count mode or when more than
        // 10 are pending (the 11th triggers). Otherwise Update processes it when loading-count
        // mode is off.
        int hash = name.GetHashCode();
        toReleaseList.Add(hash);
		if (bLoadingCount || toReleaseList.Count > 10)
		{
			_HandleReleaseReq ();
		}
    }

    // release resource from package
    public void ReleaseResourceFromPackage(uint id, string name)
    {
        if (Global.show_CSharp_debug_log)
        {
            Debuger.Log(string.Format("ReleaseResourceFromPackage[{0}][{1}]", id, name));
        }
        // 获得实际资源
        LoadedUnit load = null;
        // Finds the live unit by id the same way the package getters do, and passes the name to
        // RemoveCache.
        for (IDictionaryEnumerator iter = alreadyLoadList.GetEnumerator(); iter.MoveNext(); )
        {
            LoadedUnit p = (LoadedUnit)iter.Value;
            if (p == null) continue;
            if (p.id == id)
            {
                load = p;
                break;
            }
        }
        if (load != null)
        {
            load.RemoveCache(name);
        }
        else
        {
            Debuger.LogError(string.Format("error: ReleaseResourceFromPackage[{0}][{1}]. resource not found", id, name));
        }
    }

    // make res stat
    public void StartLoadingCount()
    {
        if (Global.show_CSharp_debug_log)
        {
            Debuger.Log("StartLoadingCount. " + nLoadingCount.ToString() + " -> " + (nLoadingCount + 1).ToString());
        }
        // Counters are reset only by the outermost start, so nested callers share one progress
        // run.
        if (!bLoadingCount)
        {
            nTotalLoadingResSum = 0;
            nCurLoadingResIndex = 0;
            nTotalLoadingResSize = 0;
            nAlreadyLoadedResSize = 0;
            nCurLoadingResSize = 0;
        }
        nLoadingCount++;
    }

    public void EndLoadingCount()
    {
        if (Global.show_CSharp_debug_log)
        {
            Debuger.Log("EndLoadingCount. " + nLoadingCount.ToString() + " -> " + (nLoadingCount - 1).ToString());
        }
        // The counters reset when the count drops to 0 or below, ending loading-count routing.
        nLoadingCount--;
        if (!bLoadingCount)
        {
            nTotalLoadingResSum = 0;
            nCurLoadingResIndex = 0;
            nTotalLoadingResSize = 0;
            nAlreadyLoadedResSize = 0;
            nCurLoadingResSize = 0;
        }
    }

	/// <summary>
	/// Nestable: while the count is above 0, requests are queued into priToLoadQueue.
	/// </summary>
	public void StartPriorityMode()
	{
		nPriorityMode++;
	}
	public void EndPriorityMode()
	{
		nPriorityMode--;
	}

    // loading step
    private int _loadingStep = 0;
    private WWW www = null;
    private AsyncOperation request = null;
    // loading private count
	private int nLoadingCount = 0;
	private int nPriorityMode = 0;
    // loading private
    private int nTotalLoadingResSum = 0;
    private int nCurLoadingResIndex = 0;
    private long nTotalLoadingResSize = 0;
    private long nAlreadyLoadedResSize = 0;
    private long nCurLoadingResSize = 0;
    // loading progress
    public float GetLoadingProgress()
    {
        return GetLoadingProgress(false);
    }
    public float GetLoadingProgress(bool bGetCurrent)
    {
        if (nTotalLoadingResSum == 0 || !bLoadingCount)
        {
            return 0.0f;
        }
        float speed = 0.5f;
        float alpha = 0.0f;
        float seed = 1.0f;
        if (bLoadingCount && nTotalLoadingResSum > 0 && nCurLoadingResIndex >= 0)
        {
            alpha = (float)(nCurLoadingResIndex - 1) / (float)(nTotalLoadingResSum);
            alpha = alpha > 0.0f ? alpha : 0;
            seed = 1.0f / (float)nTotalLoadingResSum;
        }
        if (_loadingStep == 1 && null != www)
        {
            speed = www.progress;
        }
        // bGetCurrent returns only the fraction of the current item.
        if (bGetCurrent)
        {
            return speed;
        }
        return alpha + speed * seed;
    }

    // destroy
    void OnDestroy()
    {
        // Drains both load queues before tearing down. EndLoadingCount below undoes one
        // loading-count level.
        if (shared != null)
        {
            shared.Unload(true);
        }

        // free request unit
        while (toLoadQueue.Count > 0)
        {
            _FreeRequestUnit((RequestUnit)toLoadQueue.Dequeue());
        }
        toLoadQueue.Clear();
        while (priToLoadQueue.Count > 0)
        {
            _FreeRequestUnit((RequestUnit)priToLoadQueue.Dequeue());
        }
        priToLoadQueue.Clear();

        isLoadingResource = false;
        _loadingStep = 0;
        if (null != www)
        {
            www.Dispose();
            www = null;
        }
        request = null;
        EndLoadingCount();

        // unload all unused assets
        lua = null;
        // Pending releases are flushed into the released list first; then every remaining unit is
        // unloaded.
        UnloadUnusedAssets();
        UnloadAllLoadedResources();

        if (Global.show_CSharp_debug_log)
        {
            Debuger.Log("~ResourceManager was destroy!");
        }
    }

    // nsceeary mothods
    public uint AddLoadedCallBack( LuaFunction func, LuaTable table, bool notAutoCallback )
    {
        // Queues an empty-name request whose Lua callback fires when the request is reached. With
        // notAutoCallback false it waits in autoCallbackQueue. Otherwise it is ordered behind
        // earlier loads in a queue, or fires at once in loading-count mode, where it also counts
        // as one progress item.
        if (null == func)
        {
            Debuger.LogError("error: AddLoadedCallBack. func is null");
            return 0;
        }
        uint id = _idPool.NewID();
        // alloc request
        RequestUnit req = _AllocRequestUnit();
        req.id = id;
        req.name = string.Empty;
        req.type = null;
        req.func = null;
        req.luaFunc = func;
        if (null != func) req.luaFunc.parent_table = table;
        req.frames_to_unload = 0;	// 不含加载资源
        req.time = Time.time;
		if (!notAutoCallback) {
			// add to auto callback queue
			autoCallbackQueue.Enqueue (req);
		} else if (bLoadingCount) {
            // immediately
            _AddOneLoadingRes(req);
            Object obj = null;
            _TryLoadResource(req, out obj);
        }
        // add to load queue
		else if(!bIsPriorityMode){
            toLoadQueue.Enqueue(req);
        }else{
            priToLoadQueue.Enqueue(req);
        }
        return id;
    }
	public uint AddLoadedCallBack( LuaFunction func, LuaTable table )
	{
		return AddLoadedCallBack (func, table, false);
	}
    public uint AddLoadedCallBack(LuaFunction func)
    {
        return AddLoadedCallBack(func, null, false) ;
    }
    public uint AddLoadedCallBackFunc(OnResourceLoadedFunc func)
    {
        // The C# form always goes to the normal or priority queue, so it fires after loads queued
        // before it.
        if (func == null)
        {
            Debuger.LogError("error: AddLoadedCallBack. func is null");
            return 0;
        }
        uint id = _idPool.NewID();
        // alloc request
        RequestUnit req = _AllocRequestUnit();
        req.id = id;
        req.name = string.Empty;
        req.type = null;
        req.func = func;
        req.luaFunc = null;
        req.frames_to_unload = 0;	// 不含加载资源
        req.time = Time.time;
        // add to load queue
        if(!bIsPriorityMode){
            toLoadQueue.Enqueue(req);
        }else{
            priToLoadQueue.Enqueue(req);
        }
        return id;
    }

	// 下载文件，缓存到本地
	public uint DownloadResource(string downloadPath, string savePath, LuaFunction func)
	{
		return DownloadResource(downloadPath, savePath, func, null);
	}
	public uint DownloadResource(string downloadPath, string savePath, LuaFunction func, LuaTable table)
	{
		if (Global.show_CSharp_debug_log)
		{
			Debuger.Log(string.Format("Lua: RequestResourcePackage[{0}][{1}]", name, func));
		}
		if (null == func)
		{
			Debuger.LogError(string.Format("error: RequestResourcePackage.[{0}].luaLoadedFunc not found in lua.", name));
			return 0;
		}
		// The save path serves as the request name. Downloads are only queued; even in
		// loading-count mode they run as coroutines and add one to the progress total.
		uint id = _idPool.NewID();
		// alloc request
		RequestUnit req = _AllocRequestUnit();
		req.id = id;
		req.download_path = downloadPath;
		req.name = savePath;
		req.type = typeof(GameObject);
		req.func = null;
		req.luaFunc = func;
		if(null != func)req.luaFunc.parent_table = table;
		req.frames_to_unload = 0;	// 不使用自带
		req.time = Time.time;
		req.is_encrypt = false;
		req.is_to_get_bundle = false;
		// add to download queue
		if(!bIsPriorityMode){
			toLoadQueue.Enqueue(req);
		}else{
			priToLoadQueue.Enqueue(req);
		}
		if (bLoadingCount) {
			nTotalLoadingResSum++;
		}
		return id;
	}

    //resource
    LuaState lua = null;
    public bool bNeedToCleanUp = false;
    AssetBundle shared = null;
    // request
    private void _AddOneLoadingRes(RequestUnit req)
    {
        // Every request weighs 1, so size-based progress equals item count.
        long nAddRes = 1;
        req.size = nAddRes;
        nTotalLoadingResSize += nAddRes;
        nTotalLoadingResSum++;
    }

    public void ForceAllResourceTimeUp()
    {
		// Each live unit consumes one matching pending release, which marks it unloadable and
		// lowers refCount. Units with frames_to_unload above 0 that are not loading are then
		// forced past their frame count. Whenever NeedToUnload agrees, they move to
		// alreadyUnLoadList. Other pending releases are discarded.
		foreach (var pair in alreadyLoadList) {
			LoadedUnit load = pair.Value;
			if(null == load){
				continue;
			}
			int index = toReleaseList.IndexOf(load.name.GetHashCode());
			if (index >= 0) {
				toReleaseList.RemoveAt (index);
				load.SetCanUnload();
				load.refCount--;
			}
			// Units never released and left at frames_to_unload 0 stay live. A released unit
			// passes because SetCanUnload set the value to 1.
			if (load.frames_to_unload <= 0) {
				continue;
			}
			if (load.is_loading) {
				continue;
			}
			load.destroy_count = load.frames_to_unload;
			if (load.NeedToUnload ()) {
				alreadyUnLoadList.Add (load.name, load);
				_toRemoveTempList.Add (load.name);
			}
		}
		for (int i = 0, imax = _toRemoveTempList.Count; i < imax; ++i) {
			alreadyLoadList.Remove(_toRemoveTempList[i]);
		}
		toReleaseList.Clear();
		_toRemoveTempList.Clear();
    }

    public static bool CheckThreadAllDone(Thread[] threadPool)
    {
        // True when each thread is null or has finished. An empty array gives true.
        foreach (Thread thread in threadPool)
        {
            if (thread != null && thread.IsAlive)
                return false;
        }
        return true;
    }

    public void InitUpdateConfig()
    {
        // 记录当前持久化目录里的launcher/localversion.json并与将要重新生成的进行版本比较
        // 达到和商店版本对比是否需要清除缓存的目标
        string version = string.Empty;
        string appId = string.Empty;
        // Reads the bundled version file. Its "Version" entry is the install version. For
        // "bundleId", the runtime package name is preferred, with the file's value as fallback,
        // and the result is saved to PlayerPrefs.
        TextAsset outData = (TextAsset)Resources.Load("launcher/localversion.json");
        if (null != outData)
        {
            string str = System.Text.Encoding.Default.GetString(outData.bytes);
            Dictionary<string, string> localVersionQuickDic = LitJson.JsonMapper.ToObject<Dictionary<string, string>>(str);
            foreach (KeyValuePair<string, string> pair in localVersionQuickDic)
            {
                string key = pair.Key;
                string value = pair.Value;
                if (key == "Version")
                {
                    version = value;
                }
                else if (key == "bundleId")
                {
                    appId = Utility.getPackageName();
                    if (appId == string.Empty)
                        appId = value;
                    
                    string SaveBundleID1 = PlayerPrefs.GetString("bundleId");
                    if (appId.CompareTo(SaveBundleID1) != 0)
                    {
                        PlayerPrefs.SetString("bundleId", appId);
                    }
                }
            }
        }

        // If a cached copy of the version file exists and the stored InstallVersion matches, this
        // is a plain restart and the cache is kept.
        if (File.Exists(CacheAssetPath + "launcher/localversion.json"))
        {
            // local version
            string sumVersionOld = PlayerPrefs.GetString("InstallVersion");
            if (version == null || version.CompareTo(sumVersionOld) == 0)
            {
                Debuger.LogWarning("State[1]：Client Restart");
                return;
            }
        }

        // Otherwise this is a fresh or changed install: the whole cache folder is deleted,
        // refilled, and the version is recorded.
        if (Directory.Exists(CacheAssetPath))
        {
            Directory.Delete(CacheAssetPath, true);
        }
		MakeAssetBundleFromResource();
        BuildMobileLauncherFile("launcher/localversion.json");
        
        PlayerPrefs.SetString("InstallVersion", version);
        
        Debuger.LogWarning("State[2]:Client Reinstall or FirstInstall Process DeleteExpireFiles and CopyFiles!");
    }

    public void SetIOSQualityLevel()         
    {     
    }

	public void MakeAssetBundleFromResource()
	{
		// For each listed file, copies the "Zip/"-prefixed TextAsset from Resources into the cache
		// under its lowercased path, replacing any existing file.
		string[] resourceFiles = new string[0];
		foreach (string file in resourceFiles) {
			string fileCachePath = CacheAssetPath + file.ToLower();
			string midPath = fileCachePath.Substring(0, fileCachePath.LastIndexOf('/'));
			string fileName = file.Substring(file.LastIndexOf('/') + 1);
			var outData = (TextAsset)Resources.Load(assertBundleResPrefix + file);
			if (null != outData)
            {
				if (!Directory.Exists(midPath))
                {
					Directory.CreateDirectory(midPath);
                }
				if (File.Exists(fileCachePath))
                {
					File.Delete(fileCachePath);
                }
                File.WriteAllBytes(fileCachePath, outData.bytes);
                if (Global.show_CSharp_debug_log)
                {
					Debuger.Log("Write Bytes to file[" + fileCachePath + "] succeed.");
                }
            }
        }
    }

    public void BuildMobileLauncherFile(string filename)
    {
        // Copies a Resources TextAsset to the same relative path under CacheAssetPath, creating
        // folders as needed. FileMode.Create overwrites any existing file. A missing asset writes
        // nothing.
        var assetData = (TextAsset)Resources.Load(filename);
        if(null == assetData){
            return;
        }
        string fileCachePath = CacheAssetPath + filename;
        string midPath = fileCachePath.Substring(0, fileCachePath.LastIndexOf('/'));
        if (!Directory.Exists(midPath))
        {
            Directory.CreateDirectory(midPath);
        }

        FileStream fs = new FileStream(fileCachePath, FileMode.Create);
        fs.Write(assetData.bytes, 0, assetData.bytes.Length);
        fs.Flush();
        fs.Close();
    }

    public void DecompressDirectorys(int threadCount = 8)
    {}

    // reguest load bundle
    IEnumerator WWWLoadBundle(int id, string name, LuaFunction func)
    {
        // Loads a bundle through its own WWW, separate from the shared field, and passes the
        // bundle or the error to the Lua function. When the cache file exists, the URL form from
        // CacheWWWAssetPath is used.
        string errMsg = null;
        string uri = Path.Combine(CacheAssetPath, name + assertBundleExtensionName);
        // 可读目录
        bool found = false;
        if (!File.Exists(uri))
        {
            found = false;
        }
        else
        {
            uri = Path.Combine(CacheWWWAssetPath, name + assertBundleExtensionName);
        }

        WWW www = new WWW(uri);
        yield return www;
        if (www.error != null)
        {
            errMsg = www.error + " [" + uri + "]";
        }
        AssetBundle obj = errMsg == null ? www.assetBundle : null;
        if (null != func)
        {
            func.Call(id, name, obj, errMsg);
        }
        // Only the WWW is disposed. The bundle is handed to the callback and is not tracked by
        // this class.
        www.Dispose();
    }
    // request/callback func
    public void ReqWWWLoadBundle(int id, string name, LuaFunction func)
    {
        StartCoroutine(WWWLoadBundle(id, name, func));
    }
    // resource encrypt
    public static bool FileEncrypt(string filename)
    {
        // XORs each byte with key byte i mod key length, rewriting the file in place. Example:
        // with a 5-byte key, byte 7 uses key byte 2. Running it twice restores the file. A missing
        // file returns false.
        byte[] keywords = System.Text.Encoding.UTF8.GetBytes(encryptKeywords);
        if (!File.Exists(filename))
        {
            return false;
        }
        byte[] bytes = File.ReadAllBytes(filename);
        for (int i = 0; i < bytes.Length; ++i)
        {
            bytes[i] ^= keywords[i % keywords.Length];
        }
        File.WriteAllBytes(filename, bytes);
        return true;
    }
    public static byte[] TextEncrypt(string content)
    {
        byte[] keywords = System.Text.Encoding.UTF8.GetBytes(encryptKeywords);
        byte[] bytes = System.Text.Encoding.UTF8.GetBytes(content);
        for (int i = 0; i < bytes.Length; ++i)
        {
            bytes[i] ^= keywords[i % keywords.Length];
        }
        return bytes;
    }
    /// <summary>
    /// Changes the passed array in place and returns that same array.
    /// </summary>
    public static byte[] TextEncrypt(byte[] data)
    {
        byte[] keywords = System.Text.Encoding.UTF8.GetBytes(encryptKeywords);
        for (int i = 0; i < data.Length; ++i)
        {
            data[i] ^= keywords[i % keywords.Length];
        }
        return data;
    }
    /// <summary>
    /// The same XOR as TextEncrypt, so decoding is the encoding run again. The input array is
    /// overwritten.
    /// </summary>
    public static byte[] TextDecrypt(byte[] data)
    {
        byte[] keywords = System.Text.Encoding.UTF8.GetBytes(encryptKeywords);
        for (int i = 0; i < data.Length; ++i)
        {
            data[i] ^= keywords[i % keywords.Length];
        }
        return data;
    }

    // resources cache path
    string _CacheWWWAssetPath = null;
    public string CacheWWWAssetPath
    {
        get
        {
            // Computed once and cached. Only the "/AssetBundles/" literal is lowercased, never the
            // persistent path itself.
            if (_CacheWWWAssetPath != null)
            {
                return _CacheWWWAssetPath;
            }
            string subPath = string.Empty;
            // Editor on the Mac and iPhone use "iphone". Android and BB10 return their own URLs.
            // Every other platform uses "android".
            if (Application.platform == RuntimePlatform.OSXEditor || Application.platform == RuntimePlatform.IPhonePlayer )  // mac is iPhone
            {
                subPath = "Iphone";
            }
            else if (Application.platform == RuntimePlatform.Android)
            {
                _CacheWWWAssetPath = "file://" + Application.persistentDataPath + "/AssetBundles/Android/".ToLower();
                return _CacheWWWAssetPath;
            }
            else if (Application.platform == RuntimePlatform.BB10Player)
            {
                _CacheWWWAssetPath = "file://" + Application.persistentDataPath + "/AssetBundles/BlackBerry/".ToLower();
                return _CacheWWWAssetPath;
            }
            else
            {
                subPath = "Android";
            }

            // other
            _CacheWWWAssetPath = "file:///" + Application.persistentDataPath + "/AssetBundles/".ToLower() + subPath.ToLower() + '/';
            return _CacheWWWAssetPath;
        }
    }

    string _WWWAssetPath = null;
    public string WWWAssetPath
    {
        get
        {
            if (_WWWAssetPath != null)
            {
                return _WWWAssetPath;
            }
            string subPath = string.Empty;
            if (Application.platform == RuntimePlatform.OSXEditor || Application.platform == RuntimePlatform.IPhonePlayer )
            {
                subPath = "Iphone";
            }
            else if (Application.platform == RuntimePlatform.Android)
            {
                // WWW for apk
                _WWWAssetPath = "jar:file://" + Application.dataPath + "!/assets/" +
                "AssetBundles/Android/".ToLower();
                return _WWWAssetPath;
            }
            else if (Application.platform == RuntimePlatform.BB10Player)
            {
                _WWWAssetPath = "file://" + Application.streamingAssetsPath + "/AssetBundles/BlackBerry/".ToLower();
                return _WWWAssetPath;
            }
            else
            {
                subPath = "Android";
            }
            _WWWAssetPath = "file:///" + Application.streamingAssetsPath + "/AssetBundles/".ToLower() + subPath.ToLower() + '/';
            return _WWWAssetPath;
        }
    }

    string _CacheAssetPath = null;
    /// <summary>
    /// Plain filesystem twin of CacheWWWAssetPath, ending in '/'. File.Exists, reads, writes and
    /// downloads all go through it.
    /// </summary>
    public string CacheAssetPath
    {
        get
        {
            if (_CacheAssetPath != null)
            {
                return _CacheAssetPath;
            }
            string subPath = string.Empty;
            if (Application.platform == RuntimePlatform.OSXEditor || Application.platform == RuntimePlatform.IPhonePlayer )
            {
                subPath = "Iphone";
            }
            else if (Application.platform == RuntimePlatform.Android)
            {
                subPath = "Android";
            }
            else if (Application.platform == RuntimePlatform.BB10Player)
            {
                subPath = "BlackBerry";
            }
            else
            {
                subPath = "Android";
            }

            // other
            _CacheAssetPath = Application.persistentDataPath + "/AssetBundles/".ToLower() + subPath.ToLower() + '/';
            return _CacheAssetPath;
        }
    }

    string _AssetPath = null;
    /// <summary>
    /// Filesystem path under Application.dataPath, with the same per-platform subfolders as the
    /// other path properties.
    /// </summary>
    public string AssetPath
    {
        get
        {
            if (_AssetPath != null)
            {
                return _AssetPath;
            }
            string subPath = string.Empty;
            if (Application.platform == RuntimePlatform.OSXEditor || Application.platform == RuntimePlatform.IPhonePlayer )
            {
                subPath = "Iphone";
            }
            else if (Application.platform == RuntimePlatform.Android)
            {
                // WWW for apk
                _AssetPath = Application.dataPath + "!/assets/" +
                 "AssetBundles/Android/".ToLower();
                return _AssetPath;
            }
            else if (Application.platform == RuntimePlatform.BB10Player)
            {
                _AssetPath = Application.dataPath + "/AssetBundles/BlackBerry/".ToLower();
                return _AssetPath;
            }
            else
            {
                subPath = "Android";
            }
            _AssetPath = Application.dataPath + "/AssetBundles/".ToLower() + subPath.ToLower() + '/';
            return _AssetPath;
        }
    }
    // for test
    void Start()
    {
        if (Global.show_CSharp_debug_log)
        {
			Debuger.Log(Application.streamingAssetsPath);
			Debuger.Log(Application.dataPath);
			Debuger.Log(Application.persistentDataPath);
        }
        // OnInitialize is started here, so the Lua state is taken from Global when this component
        // starts.
        StartCoroutine(OnInitialize());
    }
}
