// The host: does what the Unity player does for the game. It holds the build list (Scenes), loads
// the title, and turns each typed command into the player's taps, drags and keys, then runs a frame.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class Host
{
    public static void Main()
    {
        // Scenes must be registered first: LoadScene(0) indexes that list, where 0 is MainMenu.
        Scenes.Register();
        Player.LoadScene(0);
        Player.Frame();
        string line;
        while (!Player.quit && (line = Console.ReadLine()) != null)
        {
            // Redirected input is echoed so the output shows each command.
            if (Console.IsInputRedirected) Console.WriteLine("> " + line);
            Run(line);
        }
    }

    // One command: send, click, key, drag, touch, wait, show or quit.
    public static void Run(string line)
    {
        List<string> w = Words(line);
        if (w.Count == 0) return;
        try
        {
            switch (w[0])
            {
                // A fourth word becomes an int argument; without it the method gets none.
                case "send": Find(w[1]).SendMessage(w[2], w.Count > 3 ? (object)int.Parse(w[3]) : null); break;
                case "click": Find(w[1]).GetComponent<tk2dButton>().Click(); break;
                case "key": Player.PressKey(Enum.Parse<KeyCode>(w[1])); break;
                // Coordinates are screen pixels, start then end; - as the name presses no object.
                case "drag": Drag(w[1] == "-" ? null : Find(w[1]), w.Skip(2).Select(float.Parse).ToArray()); break;
                case "touch":
                    GameObject a = Find(w[1]);
                    // A contacts every active object named or tagged B, n times (default 1).
                    for (int n = w.Count > 3 ? int.Parse(w[3]) : 1; n > 0; n--)
                        foreach (GameObject b in Player.All(w[2]).Where(b => b.activeInHierarchy)) Player.Touch(a, b);
                    break;
                case "wait":
                    // Run adds one frame after this, so the loop runs one fewer: wait 1 at 0.02 s
                    // makes 50 frames, 49 of them here.
                    for (int f = (int)Math.Round(float.Parse(w[1]) / Time.deltaTime); f > 1; f--) Player.Frame();
                    break;
                case "show": Show(Find(w[1])); break;
                case "quit": Player.quit = true; return;
                default: Player.log("unknown command: " + w[0]); return;
            }
        }
        catch (Exception e) when (e is NullReferenceException || e is FormatException || e is ArgumentException)
        {
            Player.log("cannot do: " + line + " (" + e.Message + ")");
        }
        // Every command reaching here, failed ones too, costs one frame; quit and unknown words
        // don't.
        Player.Frame();
    }

    /// <summary>
    /// A word in double quotes keeps its spaces and ends at the next quote, or at the line's end;
    /// send "Main Camera" Foo gives send, Main Camera, Foo.
    /// </summary>
    static List<string> Words(string line)
    {
        List<string> words = new List<string>();
        for (int i = 0; i < line.Length; i++)
        {
            if (char.IsWhiteSpace(line[i])) continue;
            int end = line[i] == '"' ? line.IndexOf('"', i + 1) : line.IndexOfAny(new[] { ' ', '\t' }, i);
            if (end < 0) end = line.Length;
            words.Add(line[i] == '"' ? line.Substring(i + 1, end - i - 1) : line.Substring(i, end - i));
            i = end;
        }
        return words;
    }

    // The active object of that name, else an inactive one.
    static GameObject Find(string name)
    {
        // All matches tags too, so names are filtered again; the stable OrderBy keeps creation
        // order among equals.
        GameObject found = Player.All(name).Where(g => g.name == name).OrderBy(g => g.activeInHierarchy ? 0 : 1).FirstOrDefault();
        return found ?? throw new ArgumentException("no object " + name);
    }

    // Pointer down at the first point, moved to the second over five frames, released.
    static void Drag(GameObject target, float[] p)
    {
        Player.Pointer(p[0], p[1], true, target);
        Player.Frame();
        for (int i = 1; i <= 5; i++)
        {
            // Fifths of the way: (0,0) to (100,50) passes (20,10), (40,20) and on, a frame each;
            // the release's frame comes from Run.
            Player.Pointer(p[0] + (p[2] - p[0]) * i / 5, p[1] + (p[3] - p[1]) * i / 5, true, target);
            Player.Frame();
        }
        Player.Pointer(p[2], p[3], false);
    }

    static void Show(GameObject g)
    {
        Transform t = g.transform;
        SpriteRenderer r = g.GetComponent<SpriteRenderer>();
        UnityEngine.UI.Image image = g.GetComponent<UnityEngine.UI.Image>();
        Sprite sprite = r != null ? r.sprite : image?.sprite;
        string text = g.name + ": " + (g.activeInHierarchy ? "active" : "inactive") + ", position " + t.position + ", scale " + t.localScale
            + FormattableString.Invariant($", z rotation {t.eulerAngles.z:F1}");
        if (sprite != null) text += ", sprite " + sprite.name + " " + sprite.rect.width + "x" + sprite.rect.height;
        if (r != null) text += ", colour " + r.color + ", order " + r.sortingOrder;
        if (image != null) text += ", colour " + image.color + FormattableString.Invariant($", fill {image.fillAmount:F2}");
        // Components other than the Transform that are on: behaviours, colliders and renderers by
        // their flag, other kinds always.
        IEnumerable<string> on = g.GetComponents<Component>().Where(c => !(c is Transform) && (c is Behaviour b ? b.enabled : c is Collider k ? k.enabled : !(c is Renderer x) || x.enabled))
            .Select(c => c.GetType().Name);
        Player.log(text + ", enabled: " + string.Join(" ", on));
    }
}
