// Stand-in for the Unity engine: the device, which only says that it vibrated.
namespace UnityEngine
{
    public static class Handheld
    {
        public static void Vibrate()
        {
            System.Console.WriteLine("Handheld: vibrated");
        }
    }
}
