// Own enum, from its callers (WindowManager, NumberGroup) and EWindowAnchorWrap: where a window or
// digit group is pinned on the screen.
public enum EWindowAnchor
{
    waTop = 0,
    waCenter = 1,
    waBottom = 2,
    waLeft = 3,
    waRight = 4,
    waTopLeft = 5,
    waTopRight = 6,
    waBottomLeft = 7,
    waBottomRight = 8,
    waCount = 9,
}
