namespace Logic
{
    /// <summary>
    /// Own class named by BacktraceWrap, which only creates it and hands out its type; no member of
    /// it is called from C# or Lua.
    /// </summary>
    public class Backtrace
    {
    }
}
