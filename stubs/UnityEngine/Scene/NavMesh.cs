// Stand-in for the engine's NavMesh queries (not Unity): there is no baked mesh, so queries answer straight lines and no hits.
using System.Collections.Generic;

namespace UnityEngine
{
    public partial struct NavMeshHit
    {
        public Vector3 position { get; set; }
        public float distance { get; set; }
        public bool hit { get; set; }
    }

    public enum NavMeshPathStatus
    {
        PathComplete = 0,
        PathInvalid = 2,
    }

    public sealed partial class NavMeshPath
    {
        internal Vector3[] m_Corners = new Vector3[0];
        public NavMeshPathStatus status { get; internal set; } = NavMeshPathStatus.PathInvalid;
    }

    public partial struct NavMeshTriangulation
    {
        public Vector3[] vertices;
        public int[] indices;
        public int[] layers;
    }

    public sealed partial class NavMesh
    {

        static readonly Dictionary<int, float> s_LayerCost = new Dictionary<int, float>();

        public static bool Raycast(Vector3 sourcePosition, Vector3 targetPosition, out NavMeshHit hit, int passableMask)
        {
            hit = new NavMeshHit { position = targetPosition, distance = Vector3.Distance(sourcePosition, targetPosition), hit = false };
            return false;
        }
        public static bool CalculatePath(Vector3 sourcePosition, Vector3 targetPosition, int passableMask, NavMeshPath path)
        {
            if (path == null) return false;
            path.m_Corners = new Vector3[] { sourcePosition, targetPosition };
            path.status = NavMeshPathStatus.PathComplete;
            return true;
        }
        public static bool FindClosestEdge(Vector3 sourcePosition, out NavMeshHit hit, int passableMask)
        {
            hit = new NavMeshHit { position = sourcePosition };
            return false;
        }
        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int allowedMask)
        {
            hit = new NavMeshHit { position = sourcePosition, hit = true };
            return true;
        }
        public static void SetLayerCost(int layer, float cost) { s_LayerCost[layer] = cost; }
        public static float GetLayerCost(int layer)
        {
            float c;
            return s_LayerCost.TryGetValue(layer, out c) ? c : 1f;
        }
        public static int GetNavMeshLayerFromName(string layerName)
        {
            switch (layerName)
            {
                case "Default": return 0;
                case "Not Walkable": return 1;
                case "Jump": return 2;
                default: return -1;
            }
        }
        public static NavMeshTriangulation CalculateTriangulation() { return new NavMeshTriangulation { vertices = new Vector3[0], indices = new int[0], layers = new int[0] }; }
        public static void AddOffMeshLinks() { }
        public static void RestoreNavMesh() { }
    }
}
