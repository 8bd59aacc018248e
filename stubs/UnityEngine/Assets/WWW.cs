// Stand-in for the engine's WWW (not Unity): file:// paths read from disk, http(s) URLs fetched with HttpClient.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public sealed partial class WWW : IDisposable
    {
        static readonly HttpClient s_Client = new HttpClient();

        readonly string m_Url;
        byte[] m_Bytes;
        string m_Error;
        bool m_Done;
        Task m_Task;
        AssetBundle m_Bundle;
        Dictionary<string, string> m_ResponseHeaders = new Dictionary<string, string>();
        readonly object m_Lock = new object();

        public WWW(string url) : this(url, null, (Dictionary<string, string>)null) { }
        public WWW(string url, WWWForm form) : this(url, form == null ? null : form.data, form == null ? null : form.headers) { }
        public WWW(string url, byte[] postData) : this(url, postData, (Dictionary<string, string>)null) { }
        public WWW(string url, byte[] postData, Hashtable headers) : this(url, postData, ToDictionary(headers)) { }
        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            m_Url = url;
            Start(postData, headers);
        }

        static Dictionary<string, string> ToDictionary(Hashtable h)
        {
            if (h == null) return null;
            Dictionary<string, string> d = new Dictionary<string, string>();
            foreach (DictionaryEntry e in h) d[e.Key.ToString()] = e.Value == null ? "" : e.Value.ToString();
            return d;
        }

        void Start(byte[] postData, Dictionary<string, string> headers)
        {
            string url = m_Url ?? "";
            if (url.StartsWith("file:", StringComparison.OrdinalIgnoreCase))
            {
                string path = Uri.UnescapeDataString(url.Substring(5));
                while (path.StartsWith("//")) path = path.Substring(1);
                try
                {
                    m_Bytes = File.ReadAllBytes(path);
                }
                catch (Exception)
                {
                    m_Error = "Couldn't open file " + path;
                }
                m_Done = true;
                return;
            }
            if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                m_Task = Fetch(url, postData, headers);
                return;
            }
            if (File.Exists(url))
            {
                m_Bytes = File.ReadAllBytes(url);
                m_Done = true;
                return;
            }
            m_Error = "<url> malformed";
            m_Done = true;
        }

        async Task Fetch(string url, byte[] postData, Dictionary<string, string> headers)
        {
            try
            {
                HttpRequestMessage req = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, url);
                if (postData != null)
                {
                    req.Content = new ByteArrayContent(postData);
                    req.Content.Headers.TryAddWithoutValidation("Content-Type", "application/x-www-form-urlencoded");
                }
                if (headers != null)
                {
                    foreach (KeyValuePair<string, string> h in headers)
                    {
                        if (req.Content != null && h.Key.StartsWith("Content-", StringComparison.OrdinalIgnoreCase))
                        {
                            req.Content.Headers.Remove(h.Key);
                            req.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
                        }
                        else
                        {
                            req.Headers.TryAddWithoutValidation(h.Key, h.Value);
                        }
                    }
                }
                using (HttpResponseMessage resp = await s_Client.SendAsync(req).ConfigureAwait(false))
                {
                    byte[] body = await resp.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                    Dictionary<string, string> rh = new Dictionary<string, string>();
                    rh["STATUS"] = "HTTP/1.1 " + (int)resp.StatusCode + " " + resp.ReasonPhrase;
                    foreach (KeyValuePair<string, IEnumerable<string>> h in resp.Headers) rh[h.Key.ToUpperInvariant()] = string.Join(", ", h.Value);
                    foreach (KeyValuePair<string, IEnumerable<string>> h in resp.Content.Headers) rh[h.Key.ToUpperInvariant()] = string.Join(", ", h.Value);
                    lock (m_Lock)
                    {
                        m_Bytes = body;
                        m_ResponseHeaders = rh;
                        if (!resp.IsSuccessStatusCode) m_Error = (int)resp.StatusCode + " " + resp.ReasonPhrase;
                    }
                }
            }
            catch (Exception ex)
            {
                lock (m_Lock)
                {
                    m_Error = ex.InnerException != null ? ex.InnerException.Message : ex.Message;
                }
            }
            lock (m_Lock)
            {
                m_Done = true;
            }
        }

        public string url { get { return m_Url; } }
        public bool isDone
        {
            get
            {
                lock (m_Lock)
                {
                    return m_Done;
                }
            }
        }
        public float progress { get { return isDone ? 1f : 0f; } }
        public float uploadProgress { get { return isDone ? 1f : 0f; } }
        public int bytesDownloaded { get { byte[] b = bytes; return b == null ? 0 : b.Length; } }
        public string error
        {
            get
            {
                lock (m_Lock)
                {
                    return m_Error;
                }
            }
        }
        public byte[] bytes
        {
            get
            {
                lock (m_Lock)
                {
                    return m_Bytes ?? new byte[0];
                }
            }
        }
        public int size { get { return bytes.Length; } }
        public string text
        {
            get
            {
                byte[] b = bytes;
                if (b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF) return Encoding.UTF8.GetString(b, 3, b.Length - 3);
                return Encoding.UTF8.GetString(b);
            }
        }
        public string data { get { return text; } }
        public Dictionary<string, string> responseHeaders
        {
            get
            {
                lock (m_Lock)
                {
                    return m_ResponseHeaders;
                }
            }
        }
        public AssetBundle assetBundle
        {
            get
            {
                if (m_Bundle == null && isDone && error == null) m_Bundle = AssetBundle.FromBytes(bytes);
                return m_Bundle;
            }
        }
        public Texture2D texture
        {
            get
            {
                Texture2D t = new Texture2D(2, 2);
                t.LoadImage(bytes);
                return t;
            }
        }
        public Texture2D textureNonReadable { get { return texture; } }
        public AudioClip audioClip { get { return null; } }
        public ThreadPriority threadPriority { get; set; }

        public void LoadImageIntoTexture(Texture2D tex) { tex.LoadImage(bytes); }

        public void Dispose() { }

        public static string EscapeURL(string s) { return EscapeURL(s, Encoding.UTF8); }
        public static string EscapeURL(string s, Encoding e)
        {
            if (s == null) return null;
            StringBuilder sb = new StringBuilder();
            foreach (byte b in e.GetBytes(s))
            {
                char c = (char)b;
                if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') || c == '-' || c == '_' || c == '.' || c == '*') sb.Append(c);
                else if (c == ' ') sb.Append('+');
                else sb.Append('%').Append(((int)b).ToString("x2"));
            }
            return sb.ToString();
        }
        public static string UnEscapeURL(string s) { return UnEscapeURL(s, Encoding.UTF8); }
        public static string UnEscapeURL(string s, Encoding e)
        {
            if (s == null) return null;
            return Uri.UnescapeDataString(s.Replace('+', ' '));
        }

        public static WWW LoadFromCacheOrDownload(string url, int version) { return new WWW(url); }
        public static WWW LoadFromCacheOrDownload(string url, int version, uint crc) { return new WWW(url); }
    }

    public sealed partial class WWWForm
    {
        readonly List<KeyValuePair<string, byte[]>> m_Fields = new List<KeyValuePair<string, byte[]>>();
        readonly Dictionary<string, string> m_Headers = new Dictionary<string, string>();

        public WWWForm()
        {
            m_Headers["Content-Type"] = "application/x-www-form-urlencoded";
        }

        public void AddField(string fieldName, string value) { AddField(fieldName, value, Encoding.UTF8); }
        public void AddField(string fieldName, string value, Encoding e) { m_Fields.Add(new KeyValuePair<string, byte[]>(fieldName, e.GetBytes(value ?? ""))); }
        public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }
        public void AddBinaryData(string fieldName, byte[] contents) { m_Fields.Add(new KeyValuePair<string, byte[]>(fieldName, contents)); }
        public void AddBinaryData(string fieldName, byte[] contents, string fileName) { AddBinaryData(fieldName, contents); }
        public void AddBinaryData(string fieldName, byte[] contents, string fileName, string mimeType) { AddBinaryData(fieldName, contents); }

        public Dictionary<string, string> headers { get { return m_Headers; } }
        public byte[] data
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                foreach (KeyValuePair<string, byte[]> f in m_Fields)
                {
                    if (sb.Length > 0) sb.Append('&');
                    sb.Append(WWW.EscapeURL(f.Key)).Append('=').Append(WWW.EscapeURL(Encoding.UTF8.GetString(f.Value)));
                }
                return Encoding.UTF8.GetBytes(sb.ToString());
            }
        }
    }
}
