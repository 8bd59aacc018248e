// Stand-in for DataEye's account reports (not the SDK): keeps the account id and attributes set on it; no server.
using System.Collections.Generic;

public class DCAccount
{
    private static string accountId = string.Empty;
    private static string gameServer = string.Empty;
    private static DCAccountType accountType;
    private static DCGender gender;
    private static int level;
    private static int age;
    private static Dictionary<string, string> tags = new Dictionary<string, string>();

    public static void login(string id)
    {
        accountId = id;
    }

    public static void login(string id, string server)
    {
        accountId = id;
        gameServer = server;
    }

    public static void logout()
    {
        accountId = string.Empty;
    }

    public static string getAccountId()
    {
        return accountId;
    }

    public static void setAccountType(DCAccountType type)
    {
        accountType = type;
    }

    public static void setLevel(int value)
    {
        level = value;
    }

    public static void setGender(DCGender value)
    {
        gender = value;
    }

    public static void setAge(int value)
    {
        age = value;
    }

    public static void setGameServer(string server)
    {
        gameServer = server;
    }

    public static void addTag(string tag, string subTag)
    {
        tags[tag] = subTag;
    }

    public static void removeTag(string tag, string subTag)
    {
        tags.Remove(tag);
    }
}
