// Stand-in for the Unity engine: the base of the game's scripts, whose messages Engine sends.
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Component
    {
        internal bool started;

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            Engine.invokes.Add(new Engine.Invoke { owner = this, name = methodName, due = Engine.time + time, rate = repeatRate });
        }

        public void StartCoroutine(string methodName)
        {
            // An unknown name throws here; Unity only logs that the coroutine couldn't be started.
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            Engine.Start(new Engine.Routine { owner = this, name = methodName, steps = (IEnumerator)method.Invoke(this, null) });
        }

        public void StartCoroutine(IEnumerator routine)
        {
            Engine.Start(new Engine.Routine { owner = this, steps = routine });
        }

        public void StopCoroutine(string methodName)
        {
            Engine.routines.RemoveAll(r => r.owner == this && r.name == methodName);
        }

        internal override Component CopyTo(GameObject copy)
        {
            MonoBehaviour script = (MonoBehaviour)base.CopyTo(copy);
            script.started = false;
            return script;
        }
    }
}
