namespace Logic
{
    /// <summary>
    /// Parameters the server hands down (GameParam.serverParam): the login server's address and
    /// whether the server is skipped.
    /// </summary>
    public class ServerParam
    {
        public bool ignoreServer = false;
        public string loginServer = null;
    }
}
