// Plays the engine's part: builds the scene, then runs one frame for each line of standard input.
using System;
using UnityEngine;

public static class Program
{
    /// <summary>
    /// Public so the tests can reach the scene objects and the poster; each Build replaces them.
    /// </summary>
    public static GameObject character, zombie, wall;
    public static PostPHP poster;
    static AIAnimation ai;
    static MonoBehaviour[] scripts;

    public static void Main(string[] args)
    {
        // An optional first argument replaces the base address that WWW resolves request paths
        // against.
        if (args.Length > 0)
            WWW.page = args[0];
        Build();
        string line;
        while ((line = Console.ReadLine()) != null)
            Frame(line);
    }

    public static void Build()
    {
        Time.time = Time.timeSinceLevelLoad = 0;
        Time.timeScale = 1;
        zombie = new GameObject("zombieNudeBlood") { animation = new Animation("idle", "idleBite", "idleSitShakin", "walkHurry", "walkInjured", "walkArms", "bite") };
        character = new GameObject("character") { animation = new Animation("idle", "walk", "run", "shoot") };
        wall = new GameObject("wall");
        var game = new GameObject("game");
        // This order is the order in which Send calls Start, Update and OnGUI on the scripts.
        scripts = new MonoBehaviour[] { ai = character.AddComponent<AIAnimation>(), wall.AddComponent<WallAnimation>(), game.AddComponent<ASOBUNA>(), poster = game.AddComponent<PostPHP>(), game.AddComponent<showAnimations>() };
        Send("Start");
    }

    public static void Frame(string line)
    {
        // Only the command word is split off, so "push score 120" gives command push and text
        // "score 120".
        var words = line.Split(' ', 2);
        var text = words.Length > 1 ? words[1] : "";
        // A failed parse leaves number at 0, so "speed" with no number sets the speed to zero.
        float.TryParse(text, out var number);
        var seconds = 0.02f;
        // Clicks and typed text last for one frame only.
        GUI.click = GUI.typed = null;
        switch (words[0])
        {
            case "click": GUI.click = text; break;
            case "type": GUI.typed = text; break;
            case "speed": ai.SetSpeed(number); break;
            case "push": var field = text.Split(' ', 2); poster.pushPostData(field[0], field[1]); break;
            case "move": zombie.transform.position.x = number; break;
            // "wait 30" advances the clock by 30 seconds instead of the default 0.02.
            case "wait": seconds = number; break;
        }
        // Both clocks move by the step times timeScale, so once a script sets timeScale to 0 time
        // stops.
        Time.time += seconds * Time.timeScale;
        Time.timeSinceLevelLoad += seconds * Time.timeScale;
        Send("Update");
        Send("OnGUI");
        var material = wall.renderer.material;
        Console.WriteLine($"time {Time.time:0.00} timeScale {Time.timeScale} character {character.animation.playing} zombie {zombie.animation.playing} at {zombie.transform.position.x} wall offset {material.mainTextureOffset.x:0.000} scale {material.mainTextureScale.x:0.000},{material.mainTextureScale.y:0.000} label {GUI.label}");
    }

    static void Send(string message)
    {
        // GetMethod by name finds only public methods, and the null check skips a script that has
        // none.
        foreach (var script in scripts)
            script.GetType().GetMethod(message)?.Invoke(script, null);
    }
}
