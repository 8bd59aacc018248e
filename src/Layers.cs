/// <summary>
/// Layer numbers the code names as an enum. MainPlayer is layer 17, the number SceneAreaTrigger
/// and EnviormentTrigger use for the layer named "MainPlayer".
/// </summary>
public enum Layers
{
    MainPlayer = 17,
}
