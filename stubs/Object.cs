// Stand-in for the Unity engine: the base of what scripts can destroy and copy.
namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// The object is gone at the end of the frame: no more messages, not shown.
        /// </summary>
        public static void Destroy(GameObject obj)
        {
            Engine.doomed.Add(obj);
        }

        /// <summary>
        /// A copy named "<name>(Clone)" with copies of the components, same tag and active state.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            GameObject copy = new GameObject(original.name + "(Clone)");
            copy.tag = original.tag;
            copy.activeSelf = original.activeSelf;
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            foreach (Component component in original.components)
            {
                if (!(component is Transform))
                {
                    copy.Add(component.CopyTo(copy));
                }
            }
            return copy;
        }
    }
}
