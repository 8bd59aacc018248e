using System.Collections;
using System.Collections.Generic;
using System.Text;
using LuaInterface;
using UnityEngine;

// Own component, from WebDataAgentWrap: one shared object that fetches (GET) or posts to a web URL
// and hands the answer to a Lua function: func(text, nil) on success, func(nil, error) on an error
// or when `timeout` seconds pass first (timeout <= 0: no limit). The Lua table given with the
// function is its self.
public class WebDataAgent : MonoBehaviour
{
    private static WebDataAgent instance;

    public static WebDataAgent getInstance()
    {
        if (instance == null)
        {
            GameObject obj = new GameObject("WebDataAgent");
            DontDestroyOnLoad(obj);
            instance = obj.AddComponent<WebDataAgent>();
        }
        return instance;
    }

    public void GetWebData(string url, float timeout, LuaFunction func, LuaTable table)
    {
        StartCoroutine(Request(new WWW(url), timeout, func, table));
    }

    /// <summary>
    /// Posts `data` (UTF-8) with the given content type (a form's, when empty).
    /// </summary>
    public void PostWebData(string url, string data, string contentType, float timeout, LuaFunction func, LuaTable table)
    {
        Dictionary<string, string> headers = new Dictionary<string, string>();
        headers["Content-Type"] = string.IsNullOrEmpty(contentType) ? "application/x-www-form-urlencoded" : contentType;
        byte[] body = Encoding.UTF8.GetBytes(data == null ? string.Empty : data);
        StartCoroutine(Request(new WWW(url, body, headers), timeout, func, table));
    }

    private IEnumerator Request(WWW www, float timeout, LuaFunction func, LuaTable table)
    {
        float start = Time.realtimeSinceStartup;
        bool timedOut = false;
        while (!www.isDone)
        {
            if (timeout > 0 && Time.realtimeSinceStartup - start > timeout)
            {
                timedOut = true;
                break;
            }
            yield return null;
        }

        string text = null;
        string error = null;
        if (timedOut)
        {
            error = "timeout";
        }
        else if (!string.IsNullOrEmpty(www.error))
        {
            error = www.error;
        }
        else
        {
            text = www.text;
        }
        www.Dispose();

        if (func != null)
        {
            func.parent_table = table;
            func.Call(text, error);
            func.Dispose();
        }
    }

    void OnDestroy()
    {
        if (instance == this)
        {
            instance = null;
        }
    }
}
