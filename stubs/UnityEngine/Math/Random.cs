// Stand-in for the engine's Random (not Unity): System.Random behind the engine's calls.
namespace UnityEngine
{
    public sealed partial class Random
    {
        static System.Random rng = new System.Random();
        public static float Range(float min, float max) { return min + (float)rng.NextDouble() * (max - min); }
        public static int Range(int min, int max)
        {
            if (max <= min) return min;
            return rng.Next(min, max);
        }
    }
}
