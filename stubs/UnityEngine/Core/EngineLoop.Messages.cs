// Stand-in engine loop (not Unity): the trigger contacts of the fixed step and the render messages of each camera.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static partial class EngineLoop
    {
        static Dictionary<long, Collider[]> s_TriggerPairs = new Dictionary<long, Collider[]>();

        static bool HasBody(Collider c)
        {
            if (c.GetComponentInParent<Rigidbody>() != null) return true;
            return c.GetType().Name == "CharacterController";
        }

        static bool Usable(Collider c)
        {
            return c != null && c.enabled && (object)c.m_GameObject != null && c.m_GameObject.activeInHierarchy;
        }

        // Sends the message to every script on the collider's object (disabled ones too, as the engine does).
        static void SendContact(Collider self, string message, Collider other)
        {
            foreach (Component comp in self.m_GameObject.m_Components.ToArray())
            {
                MonoBehaviour mb = comp as MonoBehaviour;
                if (mb != null && !mb.m_Destroyed) InvokeMessage(mb, message, other, true);
            }
        }

        // Trigger enter/stay/exit between overlapping collider bounds where one side is a trigger and one has a body.
        static void RunTriggers()
        {
            List<Collider> all = new List<Collider>();
            foreach (GameObject go in s_GameObjects.ToArray())
            {
                if (!go.activeInHierarchy) continue;
                foreach (Component c in go.m_Components)
                {
                    Collider col = c as Collider;
                    if (col != null && Usable(col)) all.Add(col);
                }
            }
            Dictionary<long, Collider[]> now = new Dictionary<long, Collider[]>();
            for (int i = 0; i < all.Count; i++)
            {
                for (int j = i + 1; j < all.Count; j++)
                {
                    Collider a = all[i], b = all[j];
                    if (!a.isTrigger && !b.isTrigger) continue;
                    if ((object)a.m_GameObject == (object)b.m_GameObject) continue;
                    if (!HasBody(a) && !HasBody(b)) continue;
                    if (!a.bounds.Intersects(b.bounds)) continue;
                    int ia = a.GetInstanceID(), ib = b.GetInstanceID();
                    long key = ia < ib ? ((long)ia << 32) | (uint)ib : ((long)ib << 32) | (uint)ia;
                    now[key] = new Collider[] { a, b };
                }
            }
            Dictionary<long, Collider[]> before = s_TriggerPairs;
            s_TriggerPairs = now;
            foreach (KeyValuePair<long, Collider[]> kv in now)
            {
                string msg = before.ContainsKey(kv.Key) ? "OnTriggerStay" : "OnTriggerEnter";
                Collider a = kv.Value[0], b = kv.Value[1];
                if (Usable(a) && Usable(b)) SendContact(a, msg, b);
                if (Usable(a) && Usable(b)) SendContact(b, msg, a);
            }
            foreach (KeyValuePair<long, Collider[]> kv in before)
            {
                if (now.ContainsKey(kv.Key)) continue;
                Collider a = kv.Value[0], b = kv.Value[1];
                if (!Usable(a) || !Usable(b)) continue;
                SendContact(a, "OnTriggerExit", b);
                SendContact(b, "OnTriggerExit", a);
            }
        }

        static readonly Dictionary<Type, MethodInfo> s_RenderImage = new Dictionary<Type, MethodInfo>();

        static MethodInfo FindRenderImage(Type type)
        {
            MethodInfo found;
            if (s_RenderImage.TryGetValue(type, out found)) return found;
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                found = t.GetMethod("OnRenderImage", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, new Type[] { typeof(RenderTexture), typeof(RenderTexture) }, null);
                if (found != null) break;
            }
            s_RenderImage[type] = found;
            return found;
        }

        static void SendEnabled(GameObject go, string message)
        {
            foreach (Component comp in go.m_Components.ToArray())
            {
                MonoBehaviour mb = comp as MonoBehaviour;
                if (mb != null && !mb.m_Destroyed && mb.m_EnableSent) InvokeMessage(mb, message, null, false);
            }
        }

        // No pixels are drawn, but each enabled camera goes through the engine's render messages, depth order.
        static void RunRender()
        {
            foreach (Camera cam in Camera.allCameras)
            {
                if (cam == null || !cam.isActiveAndEnabled) continue;
                GameObject cgo = cam.gameObject;
                SendEnabled(cgo, "OnPreCull");
                foreach (GameObject go in s_GameObjects.ToArray())
                {
                    if (!go.activeInHierarchy || ((1 << go.layer) & cam.cullingMask) == 0) continue;
                    Renderer r = go.GetComponent<Renderer>();
                    if (r == null || !r.enabled) continue;
                    SendEnabled(go, "OnWillRenderObject");
                }
                if (cam == null || !cam.isActiveAndEnabled) continue;
                SendEnabled(cgo, "OnPreRender");
                SendEnabled(cgo, "OnPostRender");
                List<MonoBehaviour> effects = new List<MonoBehaviour>();
                foreach (Component comp in cgo.m_Components.ToArray())
                {
                    MonoBehaviour mb = comp as MonoBehaviour;
                    if (mb != null && !mb.m_Destroyed && mb.m_EnableSent && FindRenderImage(mb.GetType()) != null) effects.Add(mb);
                }
                if (effects.Count == 0) continue;
                int w = Mathf.Max(1, (int)cam.pixelWidth), h = Mathf.Max(1, (int)cam.pixelHeight);
                RenderTexture source = RenderTexture.GetTemporary(w, h, 24);
                for (int i = 0; i < effects.Count; i++)
                {
                    RenderTexture dest = i == effects.Count - 1 ? cam.targetTexture : RenderTexture.GetTemporary(w, h, 24);
                    try
                    {
                        FindRenderImage(effects[i].GetType()).Invoke(effects[i], new object[] { source, dest });
                    }
                    catch (TargetInvocationException ex)
                    {
                        Debug.LogException(ex.InnerException ?? ex, effects[i]);
                    }
                    source = dest;
                }
            }
        }
    }
}
