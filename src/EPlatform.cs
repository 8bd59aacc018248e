// Own enum, from its callers (GameApp.platform) and EPlatformWrap: the platform the build targets.
public enum EPlatform
{
    Android = 0,
    iPhone = 1,
    Blackberry = 2,
}
