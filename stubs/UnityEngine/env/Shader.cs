// Stand-in for the engine's Shader (not Unity): reading back a global vector or colour set on it, whichever of the two forms it was set in.
namespace UnityEngine
{
    public sealed partial class Shader
    {
        public static Vector4 GetGlobalVector(string propertyName)
        {
            lock (s_Globals)
            {
                object v;
                if (!s_Globals.TryGetValue(propertyName, out v))
                {
                    return Vector4.zero;
                }
                if (v is Vector4)
                {
                    return (Vector4)v;
                }
                if (v is Color)
                {
                    return (Color)v;
                }
                return Vector4.zero;
            }
        }
    }
}
