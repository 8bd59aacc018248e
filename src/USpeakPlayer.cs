/// <summary>
/// Holds a player identifier string and has no other members or behavior.
/// </summary>
public class USpeakPlayer
{
    public string PlayerID;
}
