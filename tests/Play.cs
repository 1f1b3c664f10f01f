/*
 * Serves as the base for the game tests: it resets shared static state for each test, loads
 * scenes, runs host commands and finds objects by exact name.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test plays the game through the host's scenes and commands, and reads what they left.
public abstract class Play
{
    protected readonly List<string> said = new List<string>();
    static bool registered;

    protected Play()
    {
        // Scenes are registered once per process, because registered is static.
        if (!registered) Scenes.Register();
        registered = true;
        // Routes the player's log into this test's list, which the tests search for sounds and
        // exceptions.
        Player.log = said.Add;
        Player.quit = false;
        Screen.width = 960;
        // Gives each test a fresh folder, so screenshots saved by one test are not counted by
        // another.
        Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "dollhouse-tests", Path.GetRandomFileName());
    }

    protected void Load(int scene)
    {
        Player.LoadScene(scene);
        Player.Frame();
    }

    protected void Do(params string[] commands)
    {
        foreach (string command in commands) Host.Run(command);
    }

    /// <summary>
    /// Returns null when no object has that exact name, so Get&lt;T&gt;, At and Active then throw,
    /// while Assert.Null(Get(...)) checks that an object is gone.
    /// </summary>
    protected static GameObject Get(string name) => Player.All(name).FirstOrDefault(g => g.name == name);

    protected static T Get<T>(string name) where T : Component => Get(name).GetComponent<T>();

    protected static Vector3 At(string name) => Get(name).transform.position;

    protected static bool Active(string name) => Get(name).activeInHierarchy;
}
