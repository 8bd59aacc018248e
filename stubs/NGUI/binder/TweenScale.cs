// Stand-in for NGUI's TweenScale (not the plug-in): the type only, as its Lua wrap registers it.
public partial class TweenScale : UITweener
{
    // UITweener asks for it; nothing here is tweened (the wrap registers the type only).
    protected override void OnUpdate(float factor, bool isFinished)
    {
    }
}
