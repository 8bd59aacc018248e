// Engine stand-in: the members the NGUI stand-in names that the engine has not got; they keep the values set on them.
namespace UnityEngine
{
    public partial class AudioSource : Behaviour
    {
        public float volume = 1f;
        public float pitch = 1f;
    }

    public partial class BoxCollider2D : Collider2D
    {
        public Vector2 size;
    }

    public partial class Collider2D : Behaviour
    {
    }

    public partial class Sprite : Object
    {
    }

    public partial class Light : Behaviour
    {
        public Color color = Color.white;
    }
}
