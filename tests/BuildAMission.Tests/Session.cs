using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GTA;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// A game folder in a temp directory, with the script started in it through the host stand-in as
// ScriptHost starts it.
public sealed class Session : IDisposable
{
    readonly string oldDirectory = Directory.GetCurrentDirectory();
    public readonly string Folder = Path.Combine(Path.GetTempPath(), "bam-" + Guid.NewGuid().ToString("N"));
    public readonly Queue<string> Answers = new Queue<string>();
    public Script Script;

    public Session()
    {
        Directory.CreateDirectory(Path.Combine(Folder, "scripts", "bam", "missions"));
        Directory.SetCurrentDirectory(Folder);
    }

    /// <summary>Writes a mission file: scripts/bam/missions/TITLE/FILE.</summary>
    public void Mission(string title, string file, string text)
    {
        string dir = Path.Combine(Folder, "scripts", "bam", "missions", title);
        Directory.CreateDirectory(dir);
        File.WriteAllText(Path.Combine(dir, file), "[settings]\n" + text);
    }

    public Session Start()
    {
        Host.Reset();
        Host.UserInput = () => Answers.Count > 0 ? Answers.Dequeue() : "";
        Script = Host.Start(typeof(buildamission).Assembly)[0];
        return this;
    }

    /// <summary>Presses the keys in turn and returns what the screen showed meanwhile.</summary>
    public List<string> Press(params Keys[] keys)
    {
        foreach (Keys key in keys)
        {
            Host.Press(key);
        }
        return Host.TakeLog();
    }

    public List<string> Ticks(int count)
    {
        for (int i = 0; i < count; i++)
        {
            Host.Tick();
        }
        return Host.TakeLog();
    }

    /// <summary>Moves the selection down to the item with this text; returns what the screen showed meanwhile.</summary>
    public List<string> GoTo(string text)
    {
        var screen = new List<string>();
        for (int i = 0; i < 100 && !Host.Frame.Any(l => l == "> " + text || l.StartsWith("> " + text + " ")); i++)
        {
            screen.AddRange(Press(Keys.Down));
        }
        return screen;
    }

    /// <summary>The open menu as drawn in the last tick.</summary>
    public string Screen => string.Join("\n", Host.Frame);

    /// <summary>A field of the script, for state the screen does not show.</summary>
    public T Field<T>(string name) => (T)typeof(buildamission).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Script);

    public void Dispose()
    {
        Directory.SetCurrentDirectory(oldDirectory);
        try { Directory.Delete(Folder, true); } catch (IOException) { }
    }
}
