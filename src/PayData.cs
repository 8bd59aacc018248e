/// <summary>
/// Holds one purchase order as public fields with defaults such as buyNum 1; TorbetiaSDK.pay sends
/// only productId, roleId, serverId and extension.
/// </summary>
public class PayData {

    public string ordId;
    public string uid;
    public string googsName;
    public int price;
    public string gameName;
    public string scheme = "cn.com.01234.yh01demo";
    public string productDesc = "英雄皮肤";
    public int buyNum = 1;
    public int ratio;
    public int serverId;
    public int coinNum = 1;
    public string roleName;
    public int roleLevel;
    public string productId;

    public string roleId;
    public string extension = string.Empty; //大部分用不到
}
