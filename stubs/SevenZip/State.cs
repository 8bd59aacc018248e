// Stand-in for the LZMA coder's state value (not the SDK): keeps the Index set on it; Init resets it to 0, the Update steps (the codec's own table, not here) leave it as it is.
namespace SevenZip.Compression.LZMA
{
    public class Base
    {
        public struct State
        {
            public uint Index;

            public void Init()
            {
                Index = 0;
            }

            public void UpdateChar()
            {
            }

            public void UpdateMatch()
            {
            }

            public void UpdateRep()
            {
            }

            public void UpdateShortRep()
            {
            }

            // Only the state Init makes counts as a literal ("char") state here.
            public bool IsCharState()
            {
                return Index == 0;
            }
        }
    }
}
