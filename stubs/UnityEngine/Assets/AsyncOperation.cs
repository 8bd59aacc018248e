// Stand-in for the engine's AsyncOperation family (not Unity): operations that are done at once unless told otherwise.
namespace UnityEngine
{
    public partial class AsyncOperation : YieldInstruction
    {
        internal bool m_IsDone = true;

        public AsyncOperation() { }

        public bool isDone { get { return m_IsDone; } }
    }

    public sealed partial class ResourceRequest : AsyncOperation
    {
        internal Object m_Asset;

        public Object asset { get { return m_Asset; } }
    }

    public sealed partial class AssetBundleCreateRequest : AsyncOperation
    {
        internal AssetBundle m_Bundle;

        public AssetBundle assetBundle { get { return m_Bundle; } }
    }

    public sealed partial class AssetBundleRequest : AsyncOperation
    {
        internal Object m_Asset;

        public Object asset { get { return m_Asset; } }
    }
}
