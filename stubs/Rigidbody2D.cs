// Stand-in for the Unity engine: a 2D body of mass 1. Nothing moves by itself.
namespace UnityEngine
{
    public class Rigidbody2D : Component
    {
        public Vector2 velocity;

        /// <summary>
        /// The default force mode: the force acts for one physics step of 0.02 s on mass 1.
        /// </summary>
        public void AddForce(Vector2 force)
        {
            velocity = new Vector2(velocity.x + force.x * 0.02f, velocity.y + force.y * 0.02f);
        }
    }
}
