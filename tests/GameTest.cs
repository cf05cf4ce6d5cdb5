using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Runs the game as the start joins it, each test on PlayerPrefs of its own.</summary>
public abstract class GameTest
{
    protected readonly string prefs = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");

    protected GameTest()
    {
        MainScene.Start(prefs);
    }

    protected static T Get<T>() where T : MonoBehaviour
    {
        return MainScene.Get<T>();
    }

    protected static void Do(params string[] lines)
    {
        foreach (var line in lines)
        {
            MainScene.Do(line);
        }
    }

    /// <summary>Everything the lines printed.</summary>
    protected static string Output(params string[] lines)
    {
        var console = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try
        {
            Do(lines);
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString();
    }

    /// <summary>A new player chooses the language and closes the tutorial: Main reloads as a returning player.</summary>
    protected static void Returning(int language = 1)
    {
        Do($"DataManager.ButtonSelectLan {language}", "DataManager.ButtonTutoQuit");
    }

    /// <summary>Quits, changes the saved game and starts it again.</summary>
    protected void Restart(params (string key, object value)[] saved)
    {
        Do("quit");
        foreach (var (key, value) in saved)
        {
            if (value is int number)
            {
                PlayerPrefs.SetInt(key, number);
            }
            else
            {
                PlayerPrefs.SetString(key, (string)value);
            }
        }
        PlayerPrefs.Save();
        MainScene.Start(prefs);
    }

    /// <summary>A returning Korean player whose saved game holds these values.</summary>
    protected void Saved(params (string key, object value)[] saved)
    {
        Returning();
        Restart(saved);
    }

    protected static DataManager Data => Get<DataManager>();
}
