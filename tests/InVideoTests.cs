/*
 * Checks the IN_VIDEO module on the shared refreshed program. It covers what the refresh read for
 * each input from Panel.State and the re-check of an input after the switcher changes. It also
 * checks auto setting, auto centering, freeze and plug selection, and refusal for an input that
 * was never reported. Input numbers in replies start at 0, and feedback slots start at 1.
 */
using Xunit;

[Collection("refreshed")]
public class InVideoTests
{
    readonly Refreshed system;
    public InVideoTests(Refreshed system) { this.system = system; }

    [Fact]
    public void RefreshReadsAvailabilityPlugsSignalFormatSizeHdcpAndLabels()
    {
        // State reports "INava0,1" and "INava2,1", so inputs [1] and [3] are available. Index 1 is
        // never reported, so [2] has no printed line at all.
        Assert.Equal("1", system.AfterRefresh("IN_VIDEO IN_AVAILABLE_FB[1]"));
        Assert.Equal("1", system.AfterRefresh("IN_VIDEO IN_AVAILABLE_FB[3]"));
        Assert.Null(system.AfterRefresh("IN_VIDEO IN_AVAILABLE_FB[2]"));
        // "INpav0,1,1" gives plug 1 of input [1], and "INpav2,0,1" gives plug 0 of input [3].
        Assert.Equal("1", system.AfterRefresh("IN_VIDEO IN_PLUG1_AVAILABLE_FB[1]"));
        Assert.Equal("1", system.AfterRefresh("IN_VIDEO IN_PLUG0_AVAILABLE_FB[3]"));
        Assert.Equal("1", system.AfterRefresh("IN_VIDEO IN_ACTIVE_PLUG_FB[1]"));
        Assert.Equal("1", system.AfterRefresh("IN_VIDEO IN_SIGNAL_DETECTED_FB[1]"));
        Assert.Equal("14", system.AfterRefresh("IN_VIDEO IN_SIGNAL_FORMAT_FB[1]"));
        Assert.Equal("1920", system.AfterRefresh("IN_VIDEO IN_SIGNAL_WIDTH_FB[1]"));
        Assert.Equal("1080", system.AfterRefresh("IN_VIDEO IN_SIGNAL_HEIGHT_FB[1]"));
        Assert.Equal("1", system.AfterRefresh("IN_VIDEO IN_HDCP_FB[1]"));
        // Input 0's label is assembled from two character replies. Input 2 has none, so it reads
        // "No label".
        Assert.Equal("\"HD\"", system.AfterRefresh("IN_VIDEO IN_FORMAT_NAME_FB[1]"));
        Assert.Equal("\"No label\"", system.AfterRefresh("IN_VIDEO IN_FORMAT_NAME_FB[3]"));
        // No plug query is sent for index 1, because that input is unavailable.
        Assert.DoesNotContain("IN_VIDEO TO_MIDRA[1] = \"1,INplg\"", system.Refresh);
    }

    [Fact]
    public void CheckInputAsksAgainForOneAvailableInput()
    {
        // The switcher's width for input 0, plug 1 changes, so the check reads 1280. The last step
        // sets 1920 back for the other tests.
        system.Device("0,1,1280ISiwi");
        system.Do("IN_VIDEO CHECK_INPUT_INFOS_PB[1]", "IN_VIDEO IN_SIGNAL_WIDTH_FB[1] = 1280");
        system.Device("2,0,5IScfo");
        system.Do("IN_VIDEO CHECK_INPUT_INFOS_PB[3]", "IN_VIDEO IN_SIGNAL_FORMAT_FB[3] = 5");
        system.Device("0,1,1920ISiwi");
        system.Do("IN_VIDEO CHECK_INPUT_INFOS_PB[1]", "IN_VIDEO IN_SIGNAL_WIDTH_FB[1] = 1920");
    }

    [Fact]
    public void CommandsForAnUnavailableInputAreRefused()
    {
        // Input [2] is unavailable, so each of these buttons only prints a message and sends
        // nothing.
        foreach (string button in new[] { "CHECK_INPUT_INFOS_PB", "IN_AUTO_SETTING_PB", "IN_AUTO_CENTER_PB", "IN_FREEZE_PB" })
        {
            var after = system.Do("IN_VIDEO " + button + "[2]", "IN_VIDEO MESSAGE_TXT[1] = \"Input not available\"");
            Assert.DoesNotContain(after, l => l.StartsWith("IN_VIDEO TO_MIDRA"));
        }
    }

    [Fact]
    public void AutoSettingStartsOnOneInput()
    {
        // The sent command carries the zero-based input index, so input [1] becomes 0.
        system.Do("IN_VIDEO IN_AUTO_SETTING_PB[1]", "IN_VIDEO TO_MIDRA[1] = \"0,1INasi\"", "IN_VIDEO IN_AUTO_SETTING_FB[1] = 1");
    }

    [Fact]
    public void AutoCenterStartsAndShowsItsProgressUntilItEnds()
    {
        system.Do("IN_VIDEO IN_AUTO_CENTER_PB[3]", "IN_VIDEO TO_MIDRA[1] = \"2,2INain\"", "IN_VIDEO IN_AUTO_CENTER_FB[3] = 1");
        // Progress is scaled by 655: 50 becomes 32750 and 100 becomes 65500.
        system.Do("PROC FROM_MIDRA INaip2,0,50", "IN_VIDEO AUTO_CENTER_PROGRESS_FB[3] = 32750");
        system.Do("PROC FROM_MIDRA INaip2,0,100", "IN_VIDEO AUTO_CENTER_PROGRESS_FB[3] = 65500");
        // The end reply clears both the running flag and the progress value.
        system.Do("PROC FROM_MIDRA INain2,0,0", "IN_VIDEO IN_AUTO_CENTER_FB[3] = 0", "IN_VIDEO AUTO_CENTER_PROGRESS_FB[3] = 0");
    }

    [Fact]
    public void FreezeTogglesOneInputFromItsFeedback()
    {
        system.Do("IN_VIDEO IN_FREEZE_PB[1]", "IN_VIDEO TO_MIDRA[1] = \"0,1INfrz\"", "IN_VIDEO IN_FREEZE_FB[1] = 1");
        system.Do("IN_VIDEO IN_FREEZE_PB[1]", "IN_VIDEO TO_MIDRA[1] = \"0,0INfrz\"", "IN_VIDEO IN_FREEZE_FB[1] = 0");
    }

    [Fact]
    public void PlugSelectChangesTheActivePlugAndAsksForItsInfos()
    {
        // Changing the plug sends "INplg" and then one combined string that re-asks every signal
        // value for the new plug. The active plug also reaches AUDIO.
        system.Do("IN_VIDEO IN_PLUG_SELECT[1] 0", "IN_VIDEO TO_MIDRA[1] = \"0,0INplg\"", "IN_VIDEO IN_ACTIVE_PLUG_FB[1] = 0",
            "IN_VIDEO TO_MIDRA[1] = \"0,0,ISsva0,0,IScfo0,0,ISiwi0,0,ISihe0,0,IShdc0,INfrz\"");
        Poll.Until(() => system.Read("AUDIO IN_ACTIVE_PLUG_FB[1]") == "0");
        system.Do("IN_VIDEO IN_PLUG_SELECT[1] 1", "IN_VIDEO IN_ACTIVE_PLUG_FB[1] = 1", "IN_VIDEO IN_SIGNAL_WIDTH_FB[1] = 1920");
        // Input 0 has only plugs 0 and 1 in the state, so plug 3 is refused and nothing is sent.
        var after = system.Do("IN_VIDEO IN_PLUG_SELECT[1] 3", "IN_VIDEO MESSAGE_TXT[1] = \"Plug not available\"");
        Assert.DoesNotContain(after, l => l.StartsWith("IN_VIDEO TO_MIDRA"));
    }

    [Fact]
    public void LabelIsAssembledFromItsCharactersAndAnEmptyOneReadsNoLabel()
    {
        // The fields are input 4 (slot [5]), plug 0, character position and character code. Codes
        // 65 and 66 build "AB".
        system.Do("PROC FROM_MIDRA IScfn4,0,0,65", "IN_VIDEO IN_FORMAT_NAME_FB[5] = \"A\"");
        system.Do("PROC FROM_MIDRA IScfn4,0,1,66", "IN_VIDEO IN_FORMAT_NAME_FB[5] = \"AB\"");
        // Code 0 at position 0 empties the label, which then reads "No label".
        system.Do("PROC FROM_MIDRA IScfn4,0,0,0", "IN_VIDEO IN_FORMAT_NAME_FB[5] = \"No label\"");
    }
}
