/*
 * Builds a playable game world by reflection and drives it from one-line text commands. The
 * constructor resets the engine and gives every MonoBehaviour of the game's assembly its own
 * object, named after its type. It then fills each script's serialized fields with objects named
 * after those fields, which Named creates on first use. Run maps each command onto Engine, Input,
 * PlayerPrefs, Advertisement or a script's members, and prints a Skipped line instead of throwing.
 * Names are the only keys tying commands, fields and scripts together.
 */
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

/// <summary>
/// The game's objects, made as its scene would make them, and the typed commands that drive them.
/// </summary>
public class World
{
    /// <summary>
    /// Covers only the members a type declares itself, of any access, static or instance, so
    /// inherited fields are neither wired nor reachable by set.
    /// </summary>
    private const BindingFlags Fields = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

    public World()
    {
        // Clears objects, invokes, coroutines, input, prefs and ad state left over from an earlier
        // World.
        Engine.Reset();
        Type[] scripts = Array.FindAll(typeof(EnemyScore).Assembly.GetTypes(), t => t.IsSubclassOf(typeof(MonoBehaviour)));
        foreach (Type type in scripts)
        {
            // AddComponent sends Awake at once on these active objects, so a script wakes before
            // the second pass wires its fields and before later scripts have objects.
            Named(type.Name).AddComponent(type);
        }
        // Runs only after every script has an object, so a field typed as another script always
        // finds one by type name.
        foreach (Type type in scripts)
        {
            Component script = Find(type.Name).GetComponent(type);
            foreach (FieldInfo field in type.GetFields(Fields))
            {
                Type kind = field.FieldType;
                // Static fields and private ones without SerializeField are not assigned. Only
                // their Component types are added beside the script, so its own GetComponent calls
                // succeed; HitScore's private Text score, for example, gets a Text on the HitScore
                // object.
                if (field.IsStatic || !(field.IsPublic || field.IsDefined(typeof(SerializeField))))
                {
                    // What the script looks up on its own object.
                    if (kind.IsSubclassOf(typeof(Component)) && script.gameObject.GetComponent(kind) == null)
                    {
                        script.gameObject.AddComponent(kind);
                    }
                }
                else if (kind == typeof(GameObject))
                {
                    field.SetValue(script, Named(field.Name));
                }
                else if (kind == typeof(Transform[]))
                {
                    // Always three points, named after the script type rather than the field: i =
                    // 0 gives (-100, 300, 0) and i = 2 gives (100, 300, 0). A second Transform[]
                    // field on the same type gets the same three objects.
                    Transform[] points = new Transform[3];
                    for (int i = 0; i < points.Length; i++)
                    {
                        points[i] = Named(type.Name + "Point" + i).transform;
                        points[i].position = new Vector3(100 * i - 100, 300, 0);
                    }
                    field.SetValue(script, points);
                }
                else if (kind.IsSubclassOf(typeof(MonoBehaviour)))
                {
                    // The one instance of that script, on the object the first pass named after
                    // its type.
                    field.SetValue(script, Find(kind.Name).GetComponent(kind));
                }
                else if (kind.IsSubclassOf(typeof(Component)))
                {
                    // Reuses a component of that kind already on the field's object, or adds one.
                    GameObject obj = Named(field.Name);
                    field.SetValue(script, obj.GetComponent(kind) ?? obj.AddComponent(kind));
                }
            }
        }
        // At the 1/60 s frames of the frames command, half a second is 30 frames.
        Find("Blinking").GetComponent<Blinking>().interval = 0.5f;
    }

    public GameObject Find(string name)
    {
        // Returns the first object in creation order with that exact name, or null; destroyed
        // objects leave the list when their frame ends.
        return Engine.objects.Find(o => o.name == name);
    }

    /// <summary>
    /// The object of that name, made active and tagged with its name the first time it is named.
    /// </summary>
    private GameObject Named(string name)
    {
        return Find(name) ?? new GameObject(name) { tag = name };
    }

    public void Run(string line)
    {
        // Extra spaces are harmless, but no argument can contain a space.
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        try
        {
            switch (words.Length == 0 ? "" : words[0])
            {
                case "":
                    break;
                case "frames":
                    // Each frame is 1/60 s before time scale, so frames 60 is one second; a count
                    // of zero or less runs nothing.
                    for (int i = int.Parse(words[1]); i > 0; i--)
                    {
                        Engine.Frame(1 / 60f);
                    }
                    break;
                case "key":
                    // Enum.Parse is case-sensitive, so the key must be spelt as the KeyCode is,
                    // e.g. Escape.
                    Input.Press(Enum.Parse<KeyCode>(words[1]));
                    break;
                case "call":
                    Call(words[1], words[2], words.Length > 3 ? words[3] : null);
                    break;
                case "touch":
                    // The first object must already exist; the second is created if missing, so a
                    // contact can come from an object no field made.
                    Engine.Contact(Find(words[1]), Named(words[2]));
                    break;
                case "set":
                    Set(words[1].Split('.'), words[2]);
                    break;
                case "pref":
                    PlayerPrefs.SetInt(words[1], int.Parse(words[2]));
                    break;
                case "ad":
                    Advertisement.viewerAnswer = Enum.Parse<ShowResult>(words[1]);
                    break;
                case "show":
                    // With no name this walks a snapshot of all live objects; a missing name
                    // yields null, and the line is skipped.
                    foreach (GameObject obj in words.Length > 1 ? new[] { Find(words[1]) } : Engine.objects.ToArray())
                    {
                        Show(obj);
                    }
                    break;
                default:
                    throw new ArgumentException("no such command");
            }
        }
        catch (Exception e)
        {
            // Every failure becomes one printed line and the run goes on, including a missing word
            // (index out of range) and a bad number.
            Console.WriteLine("Skipped \"" + line + "\": " + (e is NullReferenceException ? "no such object or field" : e.Message));
        }
    }

    /// <summary>
    /// What a button's wiring does: the public method of the script on its object, when that is on.
    /// </summary>
    private void Call(string name, string methodName, string arg)
    {
        Component script = Script(name);
        // Only public methods are found, and an overloaded name fails as ambiguous.
        MethodInfo method = script.GetType().GetMethod(methodName);
        ParameterInfo[] parameters = method.GetParameters();
        object[] args = new object[parameters.Length];
        for (int i = 0; i < args.Length; i++)
        {
            // The single text argument goes to the first parameter only; every other parameter
            // takes its declared default.
            args[i] = i == 0 && arg != null ? Value(arg, parameters[i].ParameterType) : parameters[i].DefaultValue;
        }
        if (script.gameObject.activeSelf)
        {
            // Goes through Engine.Call, so an exception thrown inside the method is printed like a
            // script error and the line is not reported as skipped.
            Engine.Call(method, script, args);
        }
    }

    private void Set(string[] name, string value)
    {
        Component script = Script(name[0]);
        FieldInfo field = script.GetType().GetField(name[1], Fields);
        // A static field takes a null target, so set NiceScore.scoreValue 1 changes the counter
        // every instance shares.
        field.SetValue(field.IsStatic ? null : script, Value(value, field.FieldType));
    }

    private Component Script(string name)
    {
        // A name matching no object or no type of the game's assembly fails here, and the command
        // is skipped.
        return Find(name).GetComponent(typeof(EnemyScore).Assembly.GetType(name));
    }

    private static object Value(string text, Type type)
    {
        // With the invariant culture, 0.5 parses the same under any machine locale.
        return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
    }

    private static void Show(GameObject obj)
    {
        // For example, a switched-off Ball1 at (0, -268, 0) prints as "Ball1 off (0, -268, 0)",
        // followed by whichever of velocity, text and fill its components have.
        string line = obj.name + (obj.activeSelf ? " on " : " off ") + obj.transform.position;
        Rigidbody2D body = obj.GetComponent<Rigidbody2D>();
        Text text = obj.GetComponent<Text>();
        Image image = obj.GetComponent<Image>();
        if (body != null)
        {
            line += " velocity " + body.velocity;
        }
        if (text != null)
        {
            line += " text \"" + text.text + "\"";
        }
        if (image != null)
        {
            line += " fill " + image.fillAmount;
        }
        Console.WriteLine(line);
    }
}
