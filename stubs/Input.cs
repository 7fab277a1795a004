// Stand-in for the Unity engine: keys that play/ presses.
namespace UnityEngine
{
    public static class Input
    {
        internal static KeyCode? pressed;
        internal static KeyCode? down;

        /// <summary>
        /// The key goes down for the next frame.
        /// </summary>
        public static void Press(KeyCode key)
        {
            pressed = key;
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return down == key;
        }
    }
}
