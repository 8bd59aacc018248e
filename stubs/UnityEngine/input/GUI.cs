// Stand-in for the engine's GUI (not Unity), as far as the input part uses it: keeps the GUI matrix.
namespace UnityEngine
{
    public partial class GUI
    {
        public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;
    }
}
