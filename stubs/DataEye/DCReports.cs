// Stand-in for DataEye's event, item, coin, card, level, task and payment reports (not the SDK): no server, so each report is dropped.
using System.Collections.Generic;

public class DCEvent
{
    public static void onEventBeforeLogin(string eventId, Dictionary<string, string> args, long value) { }
    public static void onEventCount(string eventId, int value) { }
    public static void onEvent(string eventId) { }
    public static void onEvent(string eventId, Dictionary<string, string> args) { }
    public static void onEvent(string eventId, string value) { }
    public static void onEventDuration(string eventId, long value) { }
    public static void onEventDuration(string eventId, Dictionary<string, string> args, long value) { }
    public static void onEventDuration(string eventId, string appendValue, long value) { }
    public static void onEventBegin(string eventId) { }
    public static void onEventBegin(string eventId, Dictionary<string, string> args) { }
    public static void onEventBegin(string eventId, Dictionary<string, string> args, string appendValue) { }
    public static void onEventEnd(string eventId) { }
    public static void onEventEnd(string eventId, string appendValue) { }
}

public class DCItem
{
    public static void buy(string itemId, string itemType, int itemCount, long virtualCurrency, string currencyType, string consumePoint) { }
    public static void buyInLevel(string itemId, string itemType, int itemCount, long virtualCurrency, string currencyType, string consumePoint, string levelId) { }
    public static void get(string itemId, string itemType, int itemCount, string reason) { }
    public static void getInLevel(string itemId, string itemType, int itemCount, string reason, string levelId) { }
    public static void consume(string itemId, string itemType, int itemCount, string reason) { }
    public static void consumeInLevel(string itemId, string itemType, int itemCount, string reason, string levelId) { }
}

public class DCCoin
{
    public static void setCoinNum(long total, string coinType) { }
    public static void lost(string reason, string coinType, long lost, long left) { }
    public static void lostInLevel(string reason, string coinType, long lost, long left, string levelId) { }
    public static void gain(string reason, string coinType, long gain, long left) { }
    public static void gainInLevel(string reason, string coinType, long gain, long left, string levelId) { }
}

public class DCCardsGame
{
    public static void play(string roomId, string roomType, string coinType, long lostOrGain, long taxCoin, long left) { }
    public static void lost(string roomId, string roomType, string coinType, long lost, long left) { }
    public static void gain(string roomId, string roomType, string coinType, long gain, long left) { }
}

public class DCLevels
{
    public static void begin(string levelId) { }
    public static void complete(string levelId) { }
    public static void fail(string levelId, string failPoint) { }
}

public class DCTask
{
    public static void begin(string taskId, DCTaskType type) { }
    public static void complete(string taskId) { }
    public static void fail(string taskId, string reason) { }
}

public class DCVirtualCurrency
{
    public static void paymentSuccess(string iapId, string currencyType, double currencyAmount, string paymentType, string orderId) { }
    public static void paymentSuccessInLevel(string iapId, string currencyType, double currencyAmount, string paymentType, string orderId, string levelId) { }
}
