// Stand-in for the engine's Transform (not Unity): the members the input part needs beyond the core.
namespace UnityEngine
{
    public partial class Transform
    {
        /// <summary>
        /// Turns the object by angle radians about axis, taken in the object's own space.
        /// </summary>
        public void RotateAroundLocal(Vector3 axis, float angle)
        {
            localRotation = localRotation * Quaternion.AngleAxis(angle * Mathf.Rad2Deg, axis);
        }
    }
}
