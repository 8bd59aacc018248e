namespace veldaza.net
{
    /// <summary>
    /// The logger NetAgent gives the network layer: lines go to the game's log (Debuger); a line
    /// with a level is written only while that level is at most the one set.
    /// </summary>
    public class DebugLogger : ILogger
    {
        private uint m_level = uint.MaxValue;

        public void SetLevel(uint level)
        {
            m_level = level;
        }

        public void Log(string fmt, params object[] args)
        {
            Debuger.Log(string.Format(fmt, args));
        }

        public void Log(uint level, string fmt, params object[] args)
        {
            if (level <= m_level)
            {
                Log(fmt, args);
            }
        }

        public void Flush()
        {
        }
    }
}
