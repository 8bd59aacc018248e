// Stand-in for FMOD Studio's Unity helpers (not the plug-in): turns an engine position into the 3D attributes an event keeps.
namespace FMOD.Studio
{
    public struct Attributes3D
    {
        public UnityEngine.Vector3 position;
    }

    public static class UnityUtil
    {
        public static Attributes3D to3DAttributes(UnityEngine.Vector3 position)
        {
            Attributes3D attributes = new Attributes3D();
            attributes.position = position;
            return attributes;
        }
    }
}
