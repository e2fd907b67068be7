using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The start: plays the Unity host's part. It loads build index 0 and reads one command a line:
/// a button (a public method of a script in the scene), hit TAG, wait SECONDS, or quit.
/// </summary>
public static class Program
{
    public static void Main()
    {
        Start();
        Console.Write(Screen());
        string line;
        while (!Engine.quit && (line = Console.ReadLine()) != null && line.Trim() != "quit")
            Console.Write(Command(line.Trim()));
    }

    public static void Start()
    {
        Engine.buildList = Scenes.buildList;
        Engine.Load(0);
    }

    /// <summary>Carries out one command and returns the screen after it, or why nothing ran.</summary>
    public static string Command(string line)
    {
        var words = line.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        var verb = words.FirstOrDefault() ?? string.Empty;
        if (verb == "wait" && words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds))
        {
            for (var i = 0; i < Math.Round(seconds / Engine.frameStep); i++) Engine.Frame();
            return Screen();
        }
        if (verb == "hit" && words.Length == 2)
        {
            var other = new GameObject(words[1]) { tag = words[1] };
            var collider = other.AddComponent<BoxCollider>();
            Engine.Frame(() =>
            {
                foreach (var script in Engine.Scripts())
                {
                    Engine.Send(script, "OnTriggerEnter", collider);
                    Engine.Send(script, "OnCollisionEnter", new Collision(other));
                }
            });
            return Screen();
        }
        var owner = Engine.Scripts().FirstOrDefault(s => words.Length == 1 &&
            s.GetType().GetMethod(verb, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes) != null);
        if (owner == null) return line + ": not a button or command of this scene" + Environment.NewLine;
        Engine.Frame(() => Engine.Send(owner, verb));
        return Screen();
    }

    static string Screen()
    {
        var texts = Engine.objects.SelectMany(o => o.GetComponents<Text>()).Select(t => t.name + ": " + t.text + Environment.NewLine);
        return "== " + Engine.sceneName + Environment.NewLine + string.Concat(texts)
            + "shown: " + string.Join(", ", Scenes.Shown().Select(o => o.name)) + Environment.NewLine;
    }
}
