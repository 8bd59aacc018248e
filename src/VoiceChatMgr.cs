/*
 * Bridges a voice chat SDK and Lua scripts: one shared instance initialises and logs in to the
 * SDK, records, plays, recognises, uploads and downloads voice clips, and reports results to Lua.
 * Each Lua handler is looked up by its global name once, when the instance is created, and kept as
 * a registry reference in an int field. SDK callbacks then fetch that reference, push their
 * arguments and call it. A recording must go through StartRecord, then StopRecord, after which
 * speech recognition and upload follow from the SDK responses and reuse the path and name
 * StartRecord stored.
 */
using System;
using UnityEngine;
using LuaInterface;
using YunvaIM;
using LitJson;
public class VoiceChatMgr:MonoBehaviour
{
    /// <summary>
    /// Lua registry references to the handler functions; -1 means the lookup failed or never ran,
    /// and OnDestroy skips that value.
    /// </summary>
    private int m_onVoiceChatUploadResult = -1;
    private int m_onVoiceChatPlayResult = -1;
    private int m_onVoiceChatSpeechResult = -1;
    private int m_onVoiceChatInitResult = -1;
    private int m_onObserverVolumResult = -1;

    /// <summary>
    /// Shared instance created by GetInstance; the class is built with new rather than added to a
    /// GameObject.
    /// </summary>
    private static VoiceChatMgr instance;
    /// <summary>
    /// Static, so the last StartRecord name is shared: it names the .amr file and is reused as the
    /// file id in UploadData.
    /// </summary>
    public static long fileTempName;
    /// <summary>
    /// Directory given to InitVoiceChatMgr; StartRecord places recordings under it, so
    /// initialisation must come first.
    /// </summary>
    public string filePath;
    public string fullFilePath;
    public string speechText;

    /// <summary>
    /// Subscribes to recording volume notifications once per instance, which GetInstance makes only
    /// once.
    /// </summary>
    private VoiceChatMgr()
    {
        EventListenerManager.AddListener(ProtocolEnum.IM_RECORD_VOLUME_NOTIFY, ImRecordVolume);
    }

    void Start()
    {
    }

    void Update()
    {
    }

    /// <summary>
    /// Releases each registry reference that was actually taken, so the Lua functions are no longer
    /// pinned by the registry.
    /// </summary>
    void OnDestroy()
    {
        IntPtr L = Global.lua.L;
        if (m_onVoiceChatUploadResult != -1)
        {
            LuaDLL.luaL_unref(L, LuaIndexes.LUA_REGISTRYINDEX, m_onVoiceChatUploadResult);
        }

        if (m_onVoiceChatPlayResult != -1)
        {
            LuaDLL.luaL_unref(L, LuaIndexes.LUA_REGISTRYINDEX, m_onVoiceChatPlayResult);
        }

        if (m_onVoiceChatSpeechResult != -1)
        {
            LuaDLL.luaL_unref(L, LuaIndexes.LUA_REGISTRYINDEX, m_onVoiceChatSpeechResult);
        }

        if (m_onVoiceChatInitResult != -1)
        {
            LuaDLL.luaL_unref(L, LuaIndexes.LUA_REGISTRYINDEX, m_onVoiceChatInitResult);
        }

        if (m_onObserverVolumResult != -1)
        {
            LuaDLL.luaL_unref(L, LuaIndexes.LUA_REGISTRYINDEX, m_onObserverVolumResult);
        }

    }

    /// <summary>
    /// Looks up a global Lua function and stores a registry reference to it; if the global is not a
    /// function, an error is logged and the field keeps its old value.
    /// </summary>
    public void RegistUploadLuaFunc()
    {
        LuaState lua = Global.lua;
        IntPtr l = lua.L;
        // Stack height before the lookup, restored after the reference is taken.
        int oldTop = LuaDLL.lua_gettop(l);
        LuaDLL.lua_getglobal(l, "UIChat_VoiceChatUploadResult");
        if (LuaDLL.lua_isfunction(l, -1) == 0)
        {
            Debuger.LogError(string.Format("error: method {0} not found!", "UIChat_VoiceChatUploadResult"));
        }
        else
        {
            // luaL_ref pops the function from the top of the stack and returns the integer key
            // under which the registry now holds it.
            m_onVoiceChatUploadResult = LuaDLL.luaL_ref(l, LuaIndexes.LUA_REGISTRYINDEX);
            LuaDLL.lua_settop(l, oldTop);
        }
    }

    public void RegistPlayLuaFunc()
    {
        LuaState lua = Global.lua;
        IntPtr l = lua.L;
        int oldTop = LuaDLL.lua_gettop(l);
        LuaDLL.lua_getglobal(l, "UIChat_VoiceChatPlayResult");
        if (LuaDLL.lua_isfunction(l, -1) == 0)
        {
            Debuger.LogError(string.Format("error: method {0} not found!", "UIChat_VoiceChatPlayResult"));
        }
        else
        {
            m_onVoiceChatPlayResult = LuaDLL.luaL_ref(l, LuaIndexes.LUA_REGISTRYINDEX);
            LuaDLL.lua_settop(l, oldTop);
        }
    }

    public void RegistSpeechLuaFunc()
    {
        LuaState lua = Global.lua;
        IntPtr l = lua.L;
        int oldTop = LuaDLL.lua_gettop(l);
        LuaDLL.lua_getglobal(l, "UIChat_VoiceChatSpeechResult");
        if (LuaDLL.lua_isfunction(l, -1) == 0)
        {
            Debuger.LogError(string.Format("error: method {0} not found!", "UIChat_VoiceChatSpeechResult"));
        }
        else
        {
            m_onVoiceChatSpeechResult = LuaDLL.luaL_ref(l, LuaIndexes.LUA_REGISTRYINDEX);
            LuaDLL.lua_settop(l, oldTop);
        }
    }

    public void RegistInitLuaFunc()
    {
        LuaState lua = Global.lua;
        IntPtr l = lua.L;
        int oldTop = LuaDLL.lua_gettop(l);
        LuaDLL.lua_getglobal(l, "VoiceChatSDKInitResult");
        if (LuaDLL.lua_isfunction(l, -1) == 0)
        {
            Debuger.LogError(string.Format("error: method {0} not found!", "VoiceChatSDKInitResult"));
        }
        else
        {
            m_onVoiceChatInitResult = LuaDLL.luaL_ref(l, LuaIndexes.LUA_REGISTRYINDEX);
            LuaDLL.lua_settop(l, oldTop);
        }
    }

    public void RegistObserverVolumFunc()
    {
        LuaState lua = Global.lua;
        IntPtr l = lua.L;
        int oldTop = LuaDLL.lua_gettop(l);
        LuaDLL.lua_getglobal(l, "UIChat_SetVoiceVolume");
        if (LuaDLL.lua_isfunction(l, -1) == 0)
        {
            Debuger.LogError(string.Format("error: method {0} not found!", "UIChat_SetVoiceVolume"));
        }
        else
        {
            m_onObserverVolumResult = LuaDLL.luaL_ref(l, LuaIndexes.LUA_REGISTRYINDEX);
            LuaDLL.lua_settop(l, oldTop);
        }
    }
    /// <summary>
    /// Creates the instance on first use and registers all five Lua handlers before handing it out.
    /// </summary>
    public static VoiceChatMgr GetInstance()
    {
        // Made with new, it is never a live engine object and so always equals null; the
        // reference is tested instead.
        if ((object)instance == null)
        {
            instance = new VoiceChatMgr();
            instance.RegistUploadLuaFunc();
            instance.RegistPlayLuaFunc();
            instance.RegistSpeechLuaFunc();
            instance.RegistInitLuaFunc();
            instance.RegistObserverVolumFunc();
        }
        return instance;
    }

    /// <summary>
    /// Forwards the SDK volume level during recording to the Lua volume handler, passing v_volume
    /// as the only argument.
    /// </summary>
    public void ImRecordVolume(System.Object data)
    {
        ImRecordVolumeNotify recordvol = data as ImRecordVolumeNotify;
        Debuger.Log("ImRecordVolumeNotify:v_volume="+ recordvol.v_volume + ",v_ext=" + recordvol.v_ext);

        LuaState lua = Global.lua;
        IntPtr l = lua.L;
        int oldTop = LuaDLL.lua_gettop(l);
        int nArgs = 0;

        LuaDLL.lua_rawgeti(l, LuaIndexes.LUA_REGISTRYINDEX, m_onObserverVolumResult);
        LuaScriptMgr.Push(l, recordvol.v_volume);
        // The last argument of lua_pcall is the error-handler index; 0 means no handler, so a
        // failed call leaves only its message on the stack.
        LuaDLL.lua_pcall(l, 1, 0, nArgs);

        // Restoring the saved height removes any result or error message, whether the call
        // succeeded or not.
        LuaDLL.lua_settop(l, oldTop);
    }

    /// <summary>
    /// Stores the recording directory, initialises the SDK and passes its integer result (0 on
    /// success) to the Lua init handler in either case.
    /// </summary>
    public void InitVoiceChatMgr(uint appid, string path, bool isTest)
    {
        filePath = path;
        int result = MonoSingleton<YunVaImSDK>.instance.YunVa_Init(0, appid, path, isTest);
        if (result == 0)
        {
            Debuger.Log("c# init success!");
        }
        else
        {
            Debuger.LogError("init failed!");
        }
        //初始化结果调用Lua回调
        LuaState lua = Global.lua;
        IntPtr l = lua.L;
        int oldTop = LuaDLL.lua_gettop(l);
        int nArgs = 0;
        LuaDLL.lua_rawgeti(l, LuaIndexes.LUA_REGISTRYINDEX, m_onVoiceChatInitResult);
        LuaScriptMgr.Push(l, result);
        LuaDLL.lua_pcall(l, 1, 0, nArgs);

        LuaDLL.lua_settop(l, oldTop);
    }
    /// <summary>
    /// Logs in to the SDK; the first callback handles the account login and the second the channel
    /// login, and each only logs except on account success.
    /// </summary>
    public void LoginVoiceChatServer(string tt, string gameServerID, string wildcard,int readStatus)
    {
        // Semicolon-separated list, so "a;b" becomes two entries; an empty string gives one empty
        // entry.
        string[] wildcardArray = wildcard.Split(';');
        MonoSingleton<YunVaImSDK>.instance.YunVaOnLogin(tt, gameServerID, wildcardArray,readStatus,
        delegate (ImThirdLoginResp data)
        {
            if (data.result == 0)
            {
                string sysOutput = String.Format("登录成功，昵称:{0},用户ID:{1}", data.nickName, data.userId);
                Debuger.Log(sysOutput);

                // After a successful login, enables recording info and sets the speech recognition
                // input and output languages.
                MonoSingleton<YunVaImSDK>.instance.RecordSetInfoReq(true);
                MonoSingleton<YunVaImSDK>.instance.SpeechSetLanguage(Yvimspeech_language.im_speech_zn, yvimspeech_outlanguage.im_speechout_traditional);
            }
            else
            {
                string sysOutput = data.result + String.Format("登录失败，错误消息：{0}", data.msg);
                Debuger.LogError(sysOutput);
            }

        },
        (ImChannelLoginResp data1) =>
        {
            if (data1.result == 0)
            {
                Debuger.Log("频道登陆成功...");
            }
            else
            {
                Debuger.LogError("频道登陆失败...");
            }

        }
        );
    }

    public void Logout()
    {
        MonoSingleton<YunVaImSDK>.instance.YunVaLogOut();
    }
    /// <summary>
    /// Begins a recording into a new file, and stores its name and path for the later recognition
    /// and upload steps.
    /// </summary>
    public void StartRecord()
    {
        // ToFileTime gives the time as 100-nanosecond ticks since 1601, so the name is a long
        // number and the path becomes filePath/<ticks>.amr.
        fileTempName = DateTime.Now.ToFileTime();
        fullFilePath = string.Format("{0}/{1}.amr", filePath, fileTempName);
        MonoSingleton<YunVaImSDK>.instance.RecordStartRequest(fullFilePath, string.Empty);
    }

    /// <summary>
    /// StopRecordResponse runs when the SDK confirms the stop, and that starts recognition.
    /// </summary>
    public void StopRecord()
    {
        MonoSingleton<YunVaImSDK>.instance.RecordStopRequest(StopRecordResponse);
        
    }

    /// <summary>
    /// Plays a clip from a URL and reports the SDK result code to the Lua play handler on success
    /// or failure.
    /// </summary>
    public void PlayRecordWithURL(string url)
    {
        // The first argument is a local path and the second a URL; only the URL is given here.
        MonoSingleton<YunVaImSDK>.instance.RecordStartPlayRequest(string.Empty, url, string.Empty, delegate (ImRecordFinishPlayResp data2)
        {
            if (data2.result == 0)
            {
                Debuger.Log("播放成功");
            }
            else
            {
                Debuger.LogError("播放失败");
                
            }
            LuaState lua = Global.lua;
            IntPtr l = lua.L;
            int oldTop = LuaDLL.lua_gettop(l);
            int nArgs = 0;
            LuaDLL.lua_rawgeti(l, LuaIndexes.LUA_REGISTRYINDEX, m_onVoiceChatPlayResult);
            LuaScriptMgr.Push(l, data2.result);
            LuaDLL.lua_pcall(l, 1, 0, nArgs);

            LuaDLL.lua_settop(l, oldTop);
        });
        
    }
    /// <summary>
    /// Same as the URL form but passes a local file path first and leaves the URL empty.
    /// </summary>
    public void PlayRecordWithLocalPath(string recordPath)
    {
        MonoSingleton<YunVaImSDK>.instance.RecordStartPlayRequest(recordPath, string.Empty, string.Empty, delegate (ImRecordFinishPlayResp data2)
        {
            if (data2.result == 0)
            {
                Debuger.Log("播放成功");
            }
            else
            {
                Debuger.LogError("播放失败");
                
            }
            LuaState lua = Global.lua;
            IntPtr l = lua.L;
            int oldTop = LuaDLL.lua_gettop(l);
            int nArgs = 0;
            LuaDLL.lua_rawgeti(l, LuaIndexes.LUA_REGISTRYINDEX, m_onVoiceChatPlayResult);
            LuaScriptMgr.Push(l, data2.result);
            LuaDLL.lua_pcall(l, 1, 0, nArgs);

            LuaDLL.lua_settop(l, oldTop);
        });
    }

    /// <summary>
    /// Logs the returned file path if present, then starts recognition with the recorded duration
    /// the SDK reports.
    /// </summary>
    public void StopRecordResponse(ImRecordStopResp data)
    {
        if (!string.IsNullOrEmpty(data.strfilepath))
        {
            string strPath = data.strfilepath;
            Debuger.Log("停止录音返回:" + strPath);
        }
        SpeechStartd(data.time);
    }

    /// <summary>
    /// Runs speech recognition on the file at fullFilePath and passes the result code and text to
    /// the Lua speech handler.
    /// </summary>
    public void SpeechStartd(uint seconds)
    {
        // Current file time as text, used as this recognition request's identifier.
        string random = DateTime.Now.ToFileTime().ToString();
       MonoSingleton<YunVaImSDK>.instance.SpeechStartRequest(fullFilePath, random, delegate (ImSpeechStopResp data3)
        {
            Debuger.Log("this is speech result"+ data3.result);

            if (data3.result == 0)
            {
                Debuger.LogError("识别成功，识别内容:" + data3.text);
                // On success the upload is requested before the Lua speech handler is called, with
                // the recognised text attached as the message.
                UploadData(seconds, data3.text);
            }
            else
            {
                Debuger.LogError("识别失败，原因:" + data3.msg);
                // Only failure sets this field; success leaves it unchanged.
                speechText = "识别失败";
            }
            LuaState lua = Global.lua;
            IntPtr l = lua.L;
            int oldTop = LuaDLL.lua_gettop(l);
            int nArgs = 0;

            LuaDLL.lua_rawgeti(l, LuaIndexes.LUA_REGISTRYINDEX, m_onVoiceChatSpeechResult);
            LuaScriptMgr.Push(l, data3.result);
            LuaScriptMgr.Push(l, data3.text);
            // Two arguments: result code, then recognised text.
            LuaDLL.lua_pcall(l, 2, 0, nArgs);

            LuaDLL.lua_settop(l, oldTop);
        }, 0, string.Empty);
        
    }

    /// <summary>
    /// Uploads the current recording under the fileTempName id and reports to the Lua upload
    /// handler.
    /// </summary>
    public void UploadData(uint seconds,string msgContent)
    {
        MonoSingleton<YunVaImSDK>.instance.UploadFileRequest(fullFilePath, fileTempName.ToString(), 
            delegate (ImUploadFileResp data1)
            {
                // Stays empty on failure, so Lua receives an empty URL with a non-zero result.
                string recordUrlPath = string.Empty;
                if (data1.result == 0)
                {
                    recordUrlPath = data1.fileurl;
                    Debuger.LogError("上传成功:" + recordUrlPath);
                }
                else
                {
                    Debuger.LogError("上传失败");
                }
                
                LuaState lua = Global.lua;
                IntPtr l = lua.L;
                int oldTop = LuaDLL.lua_gettop(l);
                int nArgs = 0;

                LuaDLL.lua_rawgeti(l, LuaIndexes.LUA_REGISTRYINDEX, m_onVoiceChatUploadResult);
                LuaScriptMgr.Push(l, data1.result);
                LuaScriptMgr.Push(l, seconds);
                LuaScriptMgr.Push(l, recordUrlPath);
                LuaScriptMgr.Push(l, msgContent);
                // Arguments in order: result code, duration in seconds, file URL, and recognised
                // text.
                LuaDLL.lua_pcall(l, 4, 0, nArgs);

                LuaDLL.lua_settop(l, oldTop);
                
        });
       
    }

    /// <summary>
    /// Downloads a clip into the download folder under persistent data, using fileID as the file
    /// id; the result is only logged and no Lua handler is called.
    /// </summary>
    public void DownLoadData(string recordUrlPath,string fileID)
    {
        string path = string.Format("{0}/download", Application.persistentDataPath);
        MonoSingleton<YunVaImSDK>.instance.DownLoadFileRequest(recordUrlPath, path,fileID.ToString(), 
            delegate(ImDownLoadFileResp data4)
        {
            Debuger.Log("down load file request!"+data4.result);
            Debuger.Log(fileID.ToString());
            if (data4.result == 0)
            {
                Debuger.Log("下载成功:" + data4.filename);
            }
            else
            {
                Debuger.LogError("下载失败");
            }
        });
        
    }
}
