/// <summary>
/// 存储一些全局变量
/// </summary>
public class TorbetiaContent
{
    //游戏ID，将会提供给贵公司一个在我司SDK的游戏ID
    public static string gameId = "1008";
    //游戏在我司的KEY，游戏必须使用此KEY加解密数据
    public static string appKey = string.Empty;
    //游戏APPID，游戏发布渠道编号
    public static string appId = string.Empty;
    //透传参数
    public static string ext = string.Empty;
    //渠道号，由我司发放
    public static string channel = string.Empty;
    //子渠道号，由我司发放，如果获取不到该值请把该值设置为“1”
    public static string channelId = string.Empty;
    //当前游戏的版本，由我司发放，如果获取不到该值请把该值设置为“1”
    public static string subChannelId = string.Empty;
    //游戏的版本号，主要用于统计
    public static string version = string.Empty;
    // ZPM运营ID
    public static string p_id = string.Empty;

    //渠道登录产生的token
    public static string Token;
    //渠道登录产生的uid
    public static string u_id = string.Empty;
}
