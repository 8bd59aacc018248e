// Stand-in for DataEye's demo scene scripts (not the SDK): components with no behaviour; the game only looks their types up.
using UnityEngine;

public class accountSence : MonoBehaviour
{
}

public class cardScene : MonoBehaviour
{
}

public class coinSence : MonoBehaviour
{
}

public class configSence : MonoBehaviour
{
}

public class eventSence : MonoBehaviour
{
}

public class fastSence : MonoBehaviour
{
}

public class itemSence : MonoBehaviour
{
}

public class levelsScene : MonoBehaviour
{
}

public class paySence : MonoBehaviour
{
}

public class reportErrorScene : MonoBehaviour
{
}

public class reportModeScene : MonoBehaviour
{
}

public class taskSence : MonoBehaviour
{
}

public class uidScene : MonoBehaviour
{
}

public class demo : MonoBehaviour
{
}

public class init : MonoBehaviour
{
}
