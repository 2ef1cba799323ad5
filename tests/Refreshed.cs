using System.Collections.Generic;
using System.Linq;
using Xunit;

/// <summary>The whole program, wired as the example wires it, after one GENERAL REFRESH_ALL.</summary>
public class Refreshed
{
    public static readonly string[] State =
    {
        "DEV257", "VEvar3", "PSfrv3,1", "PSfsh3,1920", "PSfsv3,1080",
    };

    public readonly Wiring Wiring = new Wiring(new Switcher(State));
    readonly List<string> printed = new List<string>();

    public Refreshed()
    {
        Wiring.Print += line => { lock (printed) printed.Add(line); };
        Wiring.Do("GENERAL REFRESH_ALL");
        Poll.Until(() => Read("SCREEN1 REFRESH_IN_PROGRESS_FB") == "0" && Read("SCREEN1 MESSAGE_TXT").EndsWith("initialized"), 90, "refresh chain");
    }

    public string Read(string signal) => Wiring.Read(signal);
    public void Do(string line) => Wiring.Do(line);
    public void Until(string signal, string value, double seconds = 5) => Poll.Until(() => Read(signal) == value, seconds, signal + " = " + value);

    /// <summary>The lines printed so far, from the first that matches where (or all).</summary>
    public List<string> Printed() { lock (printed) return printed.ToList(); }
}

[CollectionDefinition("refreshed")]
public class RefreshedCollection : ICollectionFixture<Refreshed> { }
