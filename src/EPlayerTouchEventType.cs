// Own enum, from its callers (PlayerTouch, ScreenPress, PlayerTouchWrap): the touch events
// PlayerTouch dispatches. ptetStart means "no event this frame". The values run from 0 without
// gaps, because PlayerTouch sizes its handler arrays by the member count and indexes them by value.
public enum EPlayerTouchEventType
{
    ptetStart = 0,
    ptetBegan = 1,
    ptetMoved = 2,
    ptetStationary = 3,
    ptetEnded = 4,
    ptetCanceled = 5,
    ptetClicked = 6,
    ptetDrag = 7,
    ptetMouseScrollWheel = 8,
}
