public class DataEyeInit : UnityEngine.MonoBehaviour {

	/// <summary>
	/// Set only after the SDK call returns, so an exception there leaves it false.
	/// </summary>
	public static bool inited = false;
	public static void initWithAppIdAndChannelId(string appID, string channelID)
	{    
		DCAgent.getInstance().initWithAppIdAndChannelId(appID, channelID); /* init appID and channelID; channelID should be your package channel*/

        inited = true;
	}
}
