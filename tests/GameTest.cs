using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The scripts share statics, so no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from a fresh world as play/ makes it, with the scripts' statics back at 0, and
/// reads what the game prints.
/// </summary>
public abstract class GameTest
{
    protected readonly World world;
    private readonly StringWriter log = new StringWriter();

    protected GameTest()
    {
        foreach (Type type in typeof(EnemyScore).Assembly.GetTypes())
        {
            foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            {
                field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
            }
        }
        Console.SetOut(log);
        world = new World();
    }

    protected string Log
    {
        get { return log.ToString(); }
    }

    protected void Run(params string[] lines)
    {
        foreach (string line in lines)
        {
            world.Run(line);
        }
    }

    protected bool On(string name)
    {
        return world.Find(name).activeSelf;
    }

    /// <summary>
    /// Turns objects off, as the scene starts them, so that a script turning them on shows.
    /// </summary>
    protected void Off(params string[] names)
    {
        foreach (string name in names)
        {
            world.Find(name).SetActive(false);
        }
    }

    protected T Script<T>() where T : Component
    {
        return world.Find(typeof(T).Name).GetComponent<T>();
    }

    protected string Text(string name)
    {
        return world.Find(name).GetComponent<Text>().text;
    }

    protected float Fill(string name)
    {
        return world.Find(name).GetComponent<Image>().fillAmount;
    }

    protected float Velocity(string name)
    {
        return world.Find(name).GetComponent<Rigidbody2D>().velocity.y;
    }

    protected int Clones()
    {
        return Engine.objects.FindAll(o => o.name == "rounddebris(Clone)").Count;
    }
}
