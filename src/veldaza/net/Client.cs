using UnityEngine;

namespace veldaza.net
{
    /// <summary>
    /// Component that ClientWrap registers for type lookup only; it has no members of its own.
    /// </summary>
    public class Client : MonoBehaviour
    {
    }
}
