// Stand-in for NGUI's AnchorPoint (not the plug-in): the type only, as its Lua wrap registers it.
public partial class AnchorPoint
{
}
