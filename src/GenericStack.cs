/// <summary>
/// GenericStack as its Lua wrap (LuaBinder key "GenericStack") registers it: the type only, nothing else in the project
/// uses it.
/// </summary>
public class GenericStack
{
}
