/*
 * Holds global settings as static fields: build and network flags, the timer interval and frame
 * rate, the application name and resource folder, and server address, port and login identifiers
 * that start empty or zero until set at run time.
 */
using UnityEngine;
using LuaInterface;

/// <summary>
/// 常量配置
/// </summary>
public class Const
{
	public static TextAsset[] luaScripts;
	public static bool   BetaMode = false;
    public static bool  DebugMode = true;                       //调试模式-用于内部测试
    public static bool InnerNetMode = true;						//内网服务器

    //定时器的间隔
    public static int TimerInterval = 1;

    // 游戏帧速率
    public static int GameFrameRate = 30;

    
    public static string UserId = string.Empty;                 //用户ID
    public static string AppName = "GameApp";                   //应用程序名称
    /// <summary>
    /// Computed once when the class initializes, giving "GameApp_"; changing AppName later leaves
    /// this value unchanged.
    /// </summary>
    public static string AppPrefix = AppName + "_";             //应用程序前缀  
    public static string ResDirectory = "game/";                //资源文件夹  

    public static string WebUrl = string.Empty;                 //web主机地址
    public static string SocketAddress = string.Empty;          //scoket服务器地址
    public static int SocketPort = 0;                           //scoket服务器端口
	public static string uid = string.Empty;                     //登陆平台ID
	public static string sid = string.Empty;                     //登陆平台ID
}
