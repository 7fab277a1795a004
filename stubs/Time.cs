// Stand-in for the Unity engine: the frame's time, set by Engine.Frame.
namespace UnityEngine
{
    public static class Time
    {
        /// <summary>
        /// The last frame's time times timeScale.
        /// </summary>
        public static float deltaTime;
        public static float timeScale = 1;
    }
}
