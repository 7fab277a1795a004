// Stand-in for the Unity engine: the other object's collider in a trigger contact.
namespace UnityEngine
{
    public class Collider2D : Component
    {
    }
}
