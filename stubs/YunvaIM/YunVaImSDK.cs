// Stand-in for the YunVa IM voice SDK (not the SDK): no server; init, login, record, speech-to-text, upload and play answer at once through EventListenerManager from the stand-in's own state. A recording is a file the stand-in writes; its recognised text is recognisedText (empty unless a test sets it).
using System;
using System.IO;
using UnityEngine;

namespace YunvaIM
{
    public class YunVaImSDK : MonoSingleton<YunVaImSDK>
    {
        public string recognisedText = string.Empty;

        private bool inited;
        private bool loggedIn;
        private string recordPath = string.Empty;
        private bool recording;
        private float recordStartTime;
        private bool recordInfo;
        private Yvimspeech_language speechLanguage;
        private yvimspeech_outlanguage speechOutLanguage;

        // Hands the answer to the listeners of its protocol; the caller's callback listens for this one answer only.
        private void Answer<T>(ProtocolEnum protocol, Action<T> callback, T resp)
        {
            Action<object> once = null;
            once = delegate (object data)
            {
                EventListenerManager.RemoveListener(protocol, once);
                if (callback != null)
                {
                    callback((T)data);
                }
            };
            EventListenerManager.AddListener(protocol, once);
            EventListenerManager.Invoke(protocol, resp);
        }

        public int YunVa_Init(int context, uint appid, string path, bool isTest)
        {
            inited = true;
            return 0;
        }

        public void YunVaOnLogin(string tt, string gameServerID, string[] wildcard, int readStatus, Action<ImThirdLoginResp> loginCallback, Action<ImChannelLoginResp> channelCallback)
        {
            ImThirdLoginResp login = new ImThirdLoginResp();
            if (!inited)
            {
                login.result = -1;
                login.msg = "not initialised";
                Answer(ProtocolEnum.IM_THIRD_LOGIN_RESP, loginCallback, login);
                return;
            }
            loggedIn = true;
            Answer(ProtocolEnum.IM_THIRD_LOGIN_RESP, loginCallback, login);
            Answer(ProtocolEnum.IM_CHANNEL_LOGIN_RESP, channelCallback, new ImChannelLoginResp());
        }

        public void YunVaLogOut()
        {
            loggedIn = false;
        }

        public void RecordSetInfoReq(bool on)
        {
            recordInfo = on;
        }

        public void SpeechSetLanguage(Yvimspeech_language language, yvimspeech_outlanguage outLanguage)
        {
            speechLanguage = language;
            speechOutLanguage = outLanguage;
        }

        // No microphone: the recording file is written empty when recording starts.
        public void RecordStartRequest(string path, string ext)
        {
            string dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir))
            {
                Directory.CreateDirectory(dir);
            }
            File.WriteAllBytes(path, new byte[0]);
            recordPath = path;
            recording = true;
            recordStartTime = Time.unscaledTime;
        }

        // Answers with the file and the whole seconds of engine time since RecordStartRequest.
        public void RecordStopRequest(Action<ImRecordStopResp> callback)
        {
            ImRecordStopResp resp = new ImRecordStopResp();
            if (recording)
            {
                recording = false;
                resp.strfilepath = recordPath;
                resp.time = (uint)Mathf.Max(0f, Time.unscaledTime - recordStartTime);
            }
            Answer(ProtocolEnum.IM_RECORD_STOP_RESP, callback, resp);
        }

        public void SpeechStartRequest(string path, string ext, Action<ImSpeechStopResp> callback, int type, string url)
        {
            ImSpeechStopResp resp = new ImSpeechStopResp();
            if (File.Exists(path))
            {
                resp.text = recognisedText;
            }
            else
            {
                resp.result = -1;
                resp.msg = "file not found";
            }
            Answer(ProtocolEnum.IM_SPEECH_STOP_RESP, callback, resp);
        }

        // No server: the "uploaded" file's address is its own file:// URL.
        public void UploadFileRequest(string path, string fileId, Action<ImUploadFileResp> callback)
        {
            ImUploadFileResp resp = new ImUploadFileResp();
            if (File.Exists(path))
            {
                resp.fileurl = new Uri(Path.GetFullPath(path)).AbsoluteUri;
            }
            else
            {
                resp.result = -1;
            }
            Answer(ProtocolEnum.IM_UPLOAD_FILE_RESP, callback, resp);
        }

        // Copies the file a file:// URL (or plain path) names into path/fileId.
        public void DownLoadFileRequest(string url, string path, string fileId, Action<ImDownLoadFileResp> callback)
        {
            ImDownLoadFileResp resp = new ImDownLoadFileResp();
            string source = LocalPath(url);
            if (source != null && File.Exists(source))
            {
                Directory.CreateDirectory(path);
                string target = Path.Combine(path, fileId);
                File.Copy(source, target, true);
                resp.filename = target;
            }
            else
            {
                resp.result = -1;
            }
            Answer(ProtocolEnum.IM_DOWNLOAD_FILE_RESP, callback, resp);
        }

        // No sound: playing ends at once, with 0 when the file (local path, else URL) exists.
        public void RecordStartPlayRequest(string path, string url, string ext, Action<ImRecordFinishPlayResp> callback)
        {
            ImRecordFinishPlayResp resp = new ImRecordFinishPlayResp();
            string file = string.IsNullOrEmpty(path) ? LocalPath(url) : path;
            if (file == null || !File.Exists(file))
            {
                resp.result = -1;
            }
            Answer(ProtocolEnum.IM_RECORD_FINISHPLAY_RESP, callback, resp);
        }

        private static string LocalPath(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return null;
            }
            Uri uri;
            if (Uri.TryCreate(url, UriKind.Absolute, out uri) && uri.IsFile)
            {
                return uri.LocalPath;
            }
            return url.Contains("://") ? null : url;
        }
    }
}
