using UnityEngine;

namespace Logic
{
    /// <summary>
    /// Own helpers, from ExtensionsWrap: distances in space and on the ground plane (x, z), the
    /// ground-plane vector of a position and back, a layer set on an object and all its children,
    /// and an image button switched on or off.
    /// </summary>
    public static class Extensions
    {
        public static float Distance(this Vector3 a, Vector3 b)
        {
            return Vector3.Distance(a, b);
        }

        public static float DistanceXZ(this Vector3 a, Vector3 b)
        {
            float dx = a.x - b.x;
            float dz = a.z - b.z;
            return Mathf.Sqrt(dx * dx + dz * dz);
        }

        /// <summary>
        /// (x, z) of a position on the ground plane.
        /// </summary>
        public static Vector2 ToVector2(this Vector3 v)
        {
            return new Vector2(v.x, v.z);
        }

        /// <summary>
        /// The ground-plane point (x, 0, y).
        /// </summary>
        public static Vector3 ToVector3(this Vector2 v)
        {
            return new Vector3(v.x, 0, v.y);
        }

        public static void Layer(this GameObject go, int layer)
        {
            if (go == null)
            {
                return;
            }
            go.layer = layer;
            foreach (Transform child in go.transform)
            {
                Layer(child.gameObject, layer);
            }
        }

        public static void Enable(this UIImageButton button, bool enable)
        {
            if (button == null)
            {
                return;
            }
            button.isEnabled = enable;
        }
    }
}
