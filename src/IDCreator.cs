// Own class, from its caller (ResourceManager): hands out request ids. 0 is never given out,
// because ResourceManager returns 0 for a request it refused.
public class IDCreator
{
    private uint lastID = 0;

    public uint NewID()
    {
        lastID++;
        if (lastID == 0)
        {
            lastID = 1;
        }
        return lastID;
    }
}
