using UnityEngine;

// Own component named by UpdateCameraPositionWrap, which only hands out its type (Lua cannot create it); no member
// of it is called from C# or Lua.
public class UpdateCameraPosition : MonoBehaviour
{
}
