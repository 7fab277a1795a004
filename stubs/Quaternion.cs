// Stand-in for the Unity engine: a rotation, carried from spawn points to copies and never applied.
namespace UnityEngine
{
    public struct Quaternion
    {
    }
}
