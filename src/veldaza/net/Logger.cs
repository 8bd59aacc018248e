/*
 * Static front for logging in the networking code; each call forwards to the ILogger held in the
 * logger property and does nothing while none is set.
 */
namespace veldaza.net
{
public class Logger
{
    private static ILogger m_logger;
    /// <summary>
    /// The logger can be replaced at any time, and later calls use the new one.
    /// </summary>
    public static ILogger logger
    {
        get { return m_logger; }
        set { m_logger = value; }
    }

    public static void SetLevel( uint level )
    {
        if(logger != null){
            logger.SetLevel(level);
        }
     }

    public static void Log( string fmt, params object[] args )
    {
        if(logger != null){
            logger.Log(fmt, args);
        }
    }
    
     public static void Log( uint level, string fmt, params object[] args )
     {
        if(logger != null){
            logger.Log(level, fmt, args);
        }
     }

     

     public static void Flush()
     {
        if(logger != null){
            logger.Flush();
        }
     }
}
}
