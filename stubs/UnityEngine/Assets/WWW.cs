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

        public WWW(string url) : this(url, null, null) { }
        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            m_Url = url;
            Start(postData, headers);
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
        public string text
        {
            get
            {
                byte[] b = bytes;
                if (b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF) return Encoding.UTF8.GetString(b, 3, b.Length - 3);
                return Encoding.UTF8.GetString(b);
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

        public void Dispose() { }
    }

    public sealed partial class WWWForm
    {
    }
}
