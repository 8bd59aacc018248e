// Stand-in for USpeak's settings enums (not the plug-in): Local is the default mode of a speaker the game doesn't mark Remote.
public enum SpeakerMode
{
    Remote = 1,
}

public enum BandMode
{
    Narrow,
    Wide,
}

public enum SendBehavior
{
}
