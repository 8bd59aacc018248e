// Stand-in for the engine's CharacterController (not Unity), as far as EasyJoystick uses it: a collider EasyJoystick's fields hold.
namespace UnityEngine
{
    public partial class CharacterController : Collider
    {
    }
}
