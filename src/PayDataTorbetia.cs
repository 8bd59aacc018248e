#if (UNITY_ANDROID||UNITY_IOS)
using UnityEngine;

//支付数据
public class PayDataTorbetia
{
	public string ordId;//设备订单ID
	
	public string uid;//用户uid
	public string googsName;//金币类型名称
	public int price;//实际金额
	public string gameName;//游戏名称
	public string scheme;//游戏的scheme
	public string productDesc;//商品名称
	public int ratio;//美元兑人民币的汇率
	public int buyNum;//购买游戏币数量
	public int coinNum;//首充获得游戏币数量
	public int serverId;//区服id
	public string roleName;//角色名称
	public int roleLevel;//角色等级
	
	public string extension;//json 格式的字符串
	public string productId;
	public string roleId;

}

#endif
