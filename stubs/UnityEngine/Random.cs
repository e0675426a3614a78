// A stand-in for the Unity engine: random numbers.
namespace UnityEngine
{
    public static class Random
    {
        /// <summary>
        /// Unlike Unity, nothing here can set the seed.
        /// </summary>
        private static readonly System.Random source = new System.Random();

        public static int Range(int minInclusive, int maxExclusive)
        {
            return minInclusive >= maxExclusive ? minInclusive : source.Next(minInclusive, maxExclusive);
        }

        public static float Range(float minInclusive, float maxInclusive)
        {
            return minInclusive + (float)source.NextDouble() * (maxInclusive - minInclusive);
        }
    }
}
