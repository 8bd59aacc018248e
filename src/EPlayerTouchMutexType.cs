// Own enum, from its callers (PlayerTouch) and EPlayerTouchMutexTypeWrap: which system holds the
// touch lock.
public enum EPlayerTouchMutexType
{
    ptmtNull = 0,
    ptmtCamera = 1,
    ptmtLogic = 2,
    ptmtCount = 3,
}
