/// <summary>
/// ByteBuffer as its Lua wrap (LuaBinder key "ByteBuffer") registers it: the type only, nothing else in the project
/// uses it.
/// </summary>
public class ByteBuffer
{
}
