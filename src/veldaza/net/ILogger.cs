namespace veldaza.net
{
    /// <summary>
    /// What Logger forwards to once a logger is assigned (Logger.logger).
    /// </summary>
    public interface ILogger
    {
        void SetLevel(uint level);
        void Log(string fmt, params object[] args);
        void Log(uint level, string fmt, params object[] args);
        void Flush();
    }
}
