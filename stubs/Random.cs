// Stand-in for the Unity engine: random numbers.
namespace UnityEngine
{
    public static class Random
    {
        private static System.Random random = new System.Random();

        /// <summary>
        /// The max is excluded.
        /// </summary>
        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }
    }
}
