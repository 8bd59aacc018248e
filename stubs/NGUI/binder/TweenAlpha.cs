// Stand-in for NGUI's TweenAlpha (not the plug-in): the type only, as its Lua wrap registers it.
public partial class TweenAlpha : UITweener
{
    // UITweener asks for it; nothing here is tweened (the wrap registers the type only).
    protected override void OnUpdate(float factor, bool isFinished)
    {
    }
}
