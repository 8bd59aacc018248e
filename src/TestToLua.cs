/// <summary>
/// TestToLua as its Lua wrap (LuaBinder key "TestToLua") registers it: the type only, nothing else in the project
/// uses it.
/// </summary>
public class TestToLua
{
}
