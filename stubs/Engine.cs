// Stand-in for the Unity engine: the player loop that play/ drives. It runs frames (Start, Update,
// invokes, coroutines, then the frame's destroys), sends contacts, and logs a script's exception
// and goes on, as Unity does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.Advertisements;

namespace UnityEngine
{
    public static class Engine
    {
        internal class Invoke
        {
            public MonoBehaviour owner;
            public string name;
            public double due;
            public float rate;
        }

        internal class Routine
        {
            public MonoBehaviour owner;
            public string name;
            public IEnumerator steps;
            public float wait;
            public int frame;
        }

        public static List<GameObject> objects = new List<GameObject>();
        internal static List<GameObject> doomed = new List<GameObject>();
        internal static List<Invoke> invokes = new List<Invoke>();
        internal static List<Routine> routines = new List<Routine>();
        internal static double time;
        internal static int frameCount;

        /// <summary>
        /// An empty scene at time 0, with the engine's and the services' state as at launch.
        /// </summary>
        public static void Reset()
        {
            objects.Clear();
            doomed.Clear();
            invokes.Clear();
            routines.Clear();
            time = 0;
            frameCount = 0;
            Time.timeScale = 1;
            Time.deltaTime = 0;
            Input.pressed = Input.down = null;
            PlayerPrefs.ints.Clear();
            Advertisement.Reset();
        }

        public static void Frame(float seconds)
        {
            frameCount++;
            Time.deltaTime = seconds * Time.timeScale;
            time += Time.deltaTime;
            Input.down = Input.pressed;
            Input.pressed = null;
            foreach (MonoBehaviour script in Scripts())
            {
                if (!script.started)
                {
                    script.started = true;
                    Send(script, "Start");
                }
            }
            foreach (MonoBehaviour script in Scripts())
            {
                if (script.started && script.gameObject.activeSelf)
                {
                    Send(script, "Update");
                }
            }
            foreach (Invoke invoke in invokes.ToArray())
            {
                if (!invoke.owner.gameObject.destroyed && time >= invoke.due)
                {
                    invoke.due += invoke.rate;
                    if (invoke.owner.gameObject.activeSelf && !Send(invoke.owner, invoke.name))
                    {
                        Debug.Log("Trying to Invoke method: " + invoke.owner.GetType().Name + "." + invoke.name + " couldn't be called.");
                    }
                }
            }
            foreach (Routine routine in routines.ToArray())
            {
                // Unity stops a script's coroutines when its object is deactivated; this stub
                // keeps stepping them and skips only those whose object is destroyed.
                if (routines.Contains(routine) && routine.frame < frameCount && !routine.owner.gameObject.destroyed)
                {
                    routine.wait -= Time.deltaTime;
                    if (routine.wait <= 0)
                    {
                        Step(routine);
                    }
                }
            }
            foreach (GameObject gone in doomed)
            {
                gone.destroyed = true;
                objects.Remove(gone);
            }
            doomed.Clear();
        }

        /// <summary>
        /// Other enters obj: its scripts get OnCollisionEnter2D and OnTriggerEnter2D when both are active.
        /// </summary>
        public static void Contact(GameObject obj, GameObject other)
        {
            if (obj.activeSelf && other.activeSelf)
            {
                foreach (Component component in obj.components.ToArray())
                {
                    if (component is MonoBehaviour)
                    {
                        // Unity sends either a trigger or a collision message, depending on the
                        // colliders, to both objects; this stub sends both messages, and only to
                        // obj's scripts.
                        Send((MonoBehaviour)component, "OnCollisionEnter2D", new Collision2D { gameObject = other });
                        Send((MonoBehaviour)component, "OnTriggerEnter2D", new Collider2D { gameObject = other });
                    }
                }
            }
        }

        /// <summary>
        /// Calls the script's method of that name, if it has one, and logs what the method throws.
        /// </summary>
        internal static bool Send(MonoBehaviour script, string name, params object[] args)
        {
            MethodInfo method = script.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null)
            {
                return false;
            }
            Call(method, script, args);
            return true;
        }

        public static void Call(MethodInfo method, object target, object[] args)
        {
            try
            {
                method.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                Console.WriteLine(e.InnerException);
            }
        }

        internal static void Start(Routine routine)
        {
            routines.Add(routine);
            Step(routine);
        }

        private static void Step(Routine routine)
        {
            try
            {
                if (routine.steps.MoveNext())
                {
                    WaitForSeconds wait = routine.steps.Current as WaitForSeconds;
                    // Unity waits for a yielded coroutine or other yield instruction; here
                    // anything but WaitForSeconds resumes on the next frame.
                    routine.wait = wait == null ? 0 : wait.seconds;
                    routine.frame = frameCount;
                    return;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
            routines.Remove(routine);
        }

        private static List<MonoBehaviour> Scripts()
        {
            List<MonoBehaviour> scripts = new List<MonoBehaviour>();
            foreach (GameObject obj in objects.ToArray())
            {
                if (obj.activeSelf)
                {
                    foreach (Component component in obj.components)
                    {
                        if (component is MonoBehaviour)
                        {
                            scripts.Add((MonoBehaviour)component);
                        }
                    }
                }
            }
            return scripts;
        }
    }
}
