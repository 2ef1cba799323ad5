/*
 * Checks the PROC module, which sends each switcher reply to the output for its keyword and
 * screen. It also checks that a failing status drops replies until it is cleared or until about
 * sixty seconds pass.
 */
using System.Diagnostics;
using System.Linq;
using System.Threading;
using Xunit;

public class ProcTests
{
    /// <summary>
    /// This builds the printed line expected for a routed reply, with the line end shown escaped as
    /// \r\n.
    /// </summary>
    static string Routed(string output, string line) => "PROC TO_MODULE_" + output + " = \"" + line + "\\r\\n\"";

    /// <summary>A reply, then waits until PROC has taken it out of its buffer, so the next one comes after it.</summary>
    static void Taken(Panel panel, string line)
    {
        panel.Do("PROC FROM_MIDRA " + line);
        // The buffer reads "" once PROC has consumed the reply, so the next reply is handled after
        // this one.
        Poll.Until(() => panel.Wiring.Signal("PROC FROM_MIDRA").ToString() == "", 5, "PROC took " + line);
    }

    [Fact]
    public void EachReplyGoesToTheModuleOfItsKeywordAndScreen()
    {
        var panel = new Panel();
        (string, string)[] routes =
        {
            ("DEV257", "GENERAL"), ("SBprg50", "GENERAL"), ("INava0,1", "IN_VIDEO"), ("AUimu1,0", "AUDIO"),
            ("PRinp0,0,7,3", "AUDIO"), ("PRinp1,0,3,3", "SCREEN1_LAYER"), ("SCmly0,1", "SCREEN0_LAYER"),
            ("GCtak1,1", "SCREEN1_LAYER"), ("PSlov8,0", "FRAME"), ("GClrq0,0,1,0,0,1", "SCREEN1_PRESETS"),
            ("GClrq1,0,0,0,0,1", "SCREEN0_PRESETS"),
        };
        // The screen number in a reply picks its output. For example, "PRinp0" goes to AUDIO and
        // "PRinp1" goes to SCREEN1_LAYER.
        foreach (var (line, output) in routes)
            panel.Do("PROC FROM_MIDRA " + line, Routed(output, line));
        // "CTsto" goes to both preset outputs, which is why the count below is the route count
        // plus 2.
        panel.Do("PROC FROM_MIDRA CTsto1", Routed("SCREEN0_PRESETS", "CTsto1"), Routed("SCREEN1_PRESETS", "CTsto1"));
        Assert.Equal(routes.Length + 2, panel.Printed().Count(l => l.StartsWith("PROC TO_MODULE_")));
    }

    [Fact]
    public void AFailingStatusDropsRepliesUntilTheStatusIsCleared()
    {
        var panel = new Panel();
        // Two replies arrive in one piece. "#0" is a passing status, so DEV256 is still routed.
        panel.Receive("PROC FROM_MIDRA", "DEV256\r\n#0\r\n", Routed("GENERAL", "DEV256"));
        // "#1" starts the failing state, so DEV258 is dropped until "#0" clears it.
        Taken(panel, "#1");
        Taken(panel, "DEV258");
        Taken(panel, "#0");
        panel.Do("PROC FROM_MIDRA DEV259", Routed("GENERAL", "DEV259"));
        Assert.DoesNotContain(panel.Printed(), l => l.Contains("DEV258"));
    }

    [Fact]
    public void AFailingStatusEndsAfterSixtySecondsWithoutAClear()
    {
        var panel = new Panel();
        panel.Do("PROC FROM_MIDRA #1");
        var clock = Stopwatch.StartNew();
        // DEV257 is sent every half second until one of them gets through.
        while (!panel.Printed().Contains(Routed("GENERAL", "DEV257")))
        {
            Assert.True(clock.Elapsed.TotalSeconds < 65, "busy state never ended");
            panel.Do("PROC FROM_MIDRA DEV257");
            Thread.Sleep(500);
        }
        // The first one routed must come 59 to 62 seconds after "#1".
        Assert.InRange(clock.Elapsed.TotalSeconds, 59, 62);
    }
}
