// Stand-in for the engine's PlayerPrefsException (not Unity): the type only, as its Lua wrap registers it.
using System;

namespace UnityEngine
{
    public partial class PlayerPrefsException : Exception
    {
    }
}
