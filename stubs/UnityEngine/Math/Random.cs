// Stand-in for Unity's Random: draws from one seedable System.Random.
namespace UnityEngine
{
    public static partial class Random
    {
        static System.Random rng = new System.Random();

        public static void InitState(int seed) { rng = new System.Random(seed); }
        /// <summary>
        /// Never returns 1 in this stub, unlike Unity, whose value can be 1.
        /// </summary>
        public static float value { get { return (float)rng.NextDouble(); } }
        public static int Range(int min, int max) { return min < max ? rng.Next(min, max) : min > max ? rng.Next(max + 1, min + 1) : min; }
        public static float Range(float min, float max) { return min + (float)rng.NextDouble() * (max - min); }
    }
}
