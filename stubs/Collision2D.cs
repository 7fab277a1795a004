// Stand-in for the Unity engine: a collision contact with another object.
namespace UnityEngine
{
    public class Collision2D
    {
        public GameObject gameObject;
    }
}
