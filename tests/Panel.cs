using System;
using System.Collections.Generic;
using System.Linq;
using Crestron.Logos.SplusObjects;
using Xunit;

/// <summary>The whole program as the example wires it, driven and read as the panel does.</summary>
public class Panel
{
    public static readonly string[] State =
    {
        "DEV257", "VEvar3", "VEupd16908291", "DIdsn123456", "DFmix1", "DFmmt2", "DFbda2,1", "DFlay1,3,1",
        "DFtra4,2,1", "SGswm0", "OUhwa1,1", "*1",
        "INava0,1", "INava2,1", "INpav0,0,1", "INpav0,1,1", "INpav2,0,1", "INplg0,1", "ISsva0,1,1",
        "IScfo0,1,14", "ISiwi0,1,1920", "ISihe0,1,1080", "IShdc0,1,1", "IScfn0,1,0,72", "IScfn0,1,1,68",
        "ISaud0,1,1", "ISaus0,1,1", "ISaut0,1,3", "AUimu2,1", "AUile2,128", "AUomu1,1", "AUomv0,96", "SGsam2",
        "PSfrv3,1", "PSfsh3,1920", "PSfsv3,1080", "PSfrv5,1", "PSfsh5,1280", "PSfsv5,720",
        "PSlov9,1", "PSlsh9,200", "PSlsv9,100", "CTsto1",
    };

    public readonly Wiring Wiring = new Wiring(new Switcher(State));
    readonly List<string> printed = new List<string>();

    public Panel() { Wiring.Print += line => { lock (printed) printed.Add(line); }; }

    public string Read(string signal) => Wiring.Read(signal);
    public List<string> Printed() { lock (printed) return printed.ToList(); }

    /// <summary>A panel line, then waits for each expected printed line to follow it.</summary>
    public List<string> Do(string line, params string[] expected) => Expect(() => Wiring.Do(line), expected);

    /// <summary>Text that reaches a serial input as it is, such as "AUDIO FROM_MIDRA", then waits as Do.</summary>
    public List<string> Receive(string input, string text, params string[] expected) =>
        Expect(() => ((BufferInput)Wiring.Signal(input)).Receive(text), expected);

    List<string> Expect(Action action, string[] expected)
    {
        int mark = Printed().Count;
        action();
        foreach (string e in expected)
            Poll.Until(() => Printed().Skip(mark).Contains(e), 5, e);
        return Printed().Skip(mark).ToList();
    }

    /// <summary>The switcher's own value changes, as when it is operated from its front panel.</summary>
    public void Device(string setCommand) => Wiring.Switcher.Answer(setCommand);
}

/// <summary>The program after one GENERAL REFRESH_ALL has run the whole chain.</summary>
public class Refreshed : Panel
{
    public readonly List<string> Refresh;

    public Refreshed()
    {
        Wiring.Do("GENERAL REFRESH_ALL");
        Poll.Until(() => Read("SCREEN1 REFRESH_IN_PROGRESS_FB") == "0" && Read("SCREEN1 MESSAGE_TXT").EndsWith("initialized"), 90, "refresh chain");
        Refresh = Printed();
    }

    /// <summary>The last value the refresh printed for a signal.</summary>
    public string AfterRefresh(string signal) =>
        Refresh.LastOrDefault(l => l.StartsWith(signal + " = "))?.Substring(signal.Length + 3);
}

[CollectionDefinition("refreshed")]
public class RefreshedCollection : ICollectionFixture<Refreshed> { }
