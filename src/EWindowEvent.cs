// Own enum, from its callers (GameApp registers it for Lua) and EWindowEventWrap: the UI events a
// window script can listen to.
public enum EWindowEvent
{
    weOnClick = 0,
    weOnPress = 1,
    weOnDragStart = 2,
    weOnDrag = 3,
    weOnDragEnd = 4,
    weOnDrop = 5,
    weOnHover = 6,
    weOnDragAndDrop = 7,
    weOnDragOut = 8,
    weOnDragOver = 9,
    weOnDoubleClick = 10,
    weOnSelect = 11,
    weOnSubmit = 12,
    weOnForceClick = 13,
    weCount = 14,
}
