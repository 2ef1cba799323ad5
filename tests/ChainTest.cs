/*
 * Checks, on the program after one shared GENERAL refresh, that the refresh starts and finishes
 * every module in chain order. It then reads the identity and frame values that the refresh
 * printed and toggles one audio mute.
 */
using System.Linq;
using Xunit;

[Collection("refreshed")]
public class ChainTest
{
    readonly Refreshed system;
    public ChainTest(Refreshed system) { this.system = system; }

    [Fact]
    public void GeneralRefreshRunsEveryModuleInChainOrderAndTheirFeedbackFollows()
    {
        string[] modules = { "GENERAL", "IN_VIDEO", "AUDIO", "FRAME_LOGO", "SCREEN0", "SCREEN1" };
        // Only the "Module … initializing" and "Module … initialized" message lines are kept, so
        // their indices show the order in which modules started and finished.
        var messages = system.Refresh.Where(l => l.Contains(" MESSAGE_TXT[1] = \"Module ")).ToList();
        // For each module this adds the index of its initializing line and then of its initialized
        // line, giving twelve indices in chain order.
        var order = modules.SelectMany(m => new[]
        {
            messages.FindIndex(l => l.StartsWith(m) && l.EndsWith("initializing\"")),
            messages.FindIndex(l => l.StartsWith(m) && l.EndsWith("initialized\"")),
        }).ToList();
        Assert.DoesNotContain(-1, order);
        // The list equals its sorted copy only if each module finished before the next one
        // started.
        Assert.Equal(order.OrderBy(i => i), order);

        Assert.Equal("\"Eikos2\"", system.AfterRefresh("GENERAL DEVICE_TYPE$"));
        Assert.Equal("3", system.AfterRefresh("GENERAL CMD_SET_VER"));
        Assert.Equal("1", system.AfterRefresh("FRAME_LOGO FRAME_VALID_FB[4]"));
        Assert.Equal("1920", system.AfterRefresh("FRAME_LOGO FRAME_WIDTH_FB[4]"));
        Assert.Equal("1080", system.AfterRefresh("FRAME_LOGO FRAME_HEIGHT_FB[4]"));

        // The sent value is the opposite of the current mute feedback, so two presses give 1 and
        // then 0.
        system.Do("AUDIO IN_AUDIO_MUTE_PB[5]", "AUDIO TO_MIDRA[1] = \"5,1AUimu\"", "AUDIO IN_AUDIO_MUTE_FB[5] = 1");
        system.Do("AUDIO IN_AUDIO_MUTE_PB[5]", "AUDIO TO_MIDRA[1] = \"5,0AUimu\"", "AUDIO IN_AUDIO_MUTE_FB[5] = 0");
    }
}
