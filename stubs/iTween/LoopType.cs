// Stand-in for iTween's LoopType named at top level (not the plug-in): same values as iTween.LoopType, for LoopTypeWrap.
public enum LoopType
{
    none,
    loop,
    pingPong
}
