/*
 * Checks the GENERAL module on the shared refreshed program. It covers what the refresh read from
 * Panel.State, the commands sent by each button and the feedback they produce, how replies are
 * turned into names and versions, and which commands are refused. Tests that change shared
 * switcher state set it back before they end, because the other tests in the collection reuse the
 * same instance.
 */
using System.Linq;
using Xunit;

[Collection("refreshed")]
public class GeneralTests
{
    readonly Refreshed system;
    public GeneralTests(Refreshed system) { this.system = system; }

    [Fact]
    public void RefreshReadsIdentityCapabilitiesAndState()
    {
        // Each line comes from a reply in Panel.State. For example, "DEV257" gives Eikos2,
        // "SGswm0" gives the mixer mode and "*1" gives DEVICE_READY_FB = 1.
        string[] expected =
        {
            "DEVICE_TYPE$ = \"Eikos2\"", "CMD_SET_VER = 3", "UPDATER_VER$ = \"Release 1.2.3\"", "SERIAL_NUM$ = \"123456\"",
            "MIXER_MODE_AVAILABLE_FB = 1", "MATRIX_MODE_TYPE_COMPLEX_FB = 1", "BORDER_STYLE_AVAILABLE_FB[3] = 1",
            "MATRIX_MODE_LAYERS_AVAILABLE_FB[4] = 1", "PIP2_TRANSITION_AVAILABLE_FB[5] = 1", "VIDEO_MODE_MIXER_FB[1] = 1",
            "OUTPUT_HDCP_WARNING_FB[2] = 1", "DEVICE_READY_FB = 1",
        };
        foreach (string line in expected)
            Assert.Contains("GENERAL " + line, system.Refresh);
        // These four state queries must be among what the refresh sent.
        foreach (string query in new[] { "SBsta", "GCtal", "CTqfl", "GCfra" })
            Assert.Contains("GENERAL TO_MIDRA[1] = \"" + query + "\"", system.Refresh);
    }

    [Fact]
    public void ShutdownAsksForStandbyThenPollsIt()
    {
        // The switcher is set to report standby before the button is pressed. After it sends
        // "1SBreq", the module has to poll SBsta on its own to see the 1.
        system.Device("1SBsta");
        system.Do("GENERAL SHUTDOWN_PB", "GENERAL TO_MIDRA[1] = \"1SBreq\"");
        Poll.Until(() => system.Read("GENERAL DEVICE_STANDBY_FB") == "1", 4, "standby polled");
    }

    [Fact]
    public void WakeUpAsksToLeaveStandby()
    {
        system.Do("GENERAL WAKE_UP_PB", "GENERAL TO_MIDRA[1] = \"0SBreq\"");
    }

    [Fact]
    public void VideoModeButtonsSetTheModeAndItsFeedbackReachesAudio()
    {
        system.Do("GENERAL VIDEO_MODE_MATRIX_PB", "GENERAL TO_MIDRA[1] = \"1SGswm\"", "GENERAL VIDEO_MODE_MATRIX_FB[1] = 1");
        // The video mode also reaches the AUDIO module, which names the mixer output MIXEUR. Only
        // one mode is lit at a time.
        Poll.Until(() => system.Read("AUDIO VIDEO_MODE_MATRIX_FB[1]") == "1" && system.Read("AUDIO VIDEO_MODE_MIXEUR_FB[1]") == "0");
        // Each mode press also clears the feedback of the mode before it, so matrix goes to 0 when
        // quad is set.
        system.Do("GENERAL VIDEO_MODE_QUAD_PB", "GENERAL TO_MIDRA[1] = \"2SGswm\"", "GENERAL VIDEO_MODE_QUAD_FB[1] = 1", "GENERAL VIDEO_MODE_MATRIX_FB[1] = 0");
        system.Do("GENERAL VIDEO_MODE_MIXER_PB", "GENERAL TO_MIDRA[1] = \"0SGswm\"", "GENERAL VIDEO_MODE_MIXER_FB[1] = 1", "GENERAL VIDEO_MODE_QUAD_FB[1] = 0");
        Poll.Until(() => system.Read("AUDIO VIDEO_MODE_MIXEUR_FB[1]") == "1" && system.Read("AUDIO VIDEO_MODE_QUAD_FB[1]") == "0");
    }

    [Fact]
    public void TakeAllIsSentOnlyWhenEveryScreenCanTake()
    {
        // With TAKE_AVAILABLE_FB at 0 the press is refused, and the message text is expected
        // exactly as printed.
        system.Do("GENERAL TAKE_AVAILABLE_FB 0");
        var after = system.Do("GENERAL TAKE_ALL_PB", "GENERAL MESSAGE_TXT[1] = \"Take not available on one ore more screens\"");
        Assert.DoesNotContain(after, l => l.StartsWith("GENERAL TO_MIDRA"));
        system.Do("GENERAL TAKE_AVAILABLE_FB 1");
        system.Do("GENERAL TAKE_ALL_PB", "GENERAL TO_MIDRA[1] = \"1GCtal\"", "GENERAL TAKE_ALL_FB = 1");
    }

    [Fact]
    public void QuickFrameAllTogglesFromItsFeedback()
    {
        // Each press sends the opposite of the current feedback: first 1, then 0.
        system.Do("GENERAL QUICK_FRAME_ALL_PB", "GENERAL TO_MIDRA[1] = \"1CTqfl\"", "GENERAL QUICK_FRAME_ALL_FB = 1");
        system.Do("GENERAL QUICK_FRAME_ALL_PB", "GENERAL TO_MIDRA[1] = \"0CTqfl\"", "GENERAL QUICK_FRAME_ALL_FB = 0");
    }

    [Fact]
    public void FreezeAllTogglesFromItsFeedback()
    {
        system.Do("GENERAL FREEZE_ALL_PB", "GENERAL TO_MIDRA[1] = \"1GCfra\"", "GENERAL FREEZE_ALL_FB = 1");
        system.Do("GENERAL FREEZE_ALL_PB", "GENERAL TO_MIDRA[1] = \"0GCfra\"", "GENERAL FREEZE_ALL_FB = 0");
    }

    [Fact]
    public void PingPollsStandbyAndReadiness()
    {
        // The switcher answers the next ping with "0*", which clears readiness. "1*" below sets it
        // back for the tests that share this instance.
        system.Device("0*");
        system.Do("GENERAL PING", "GENERAL TO_MIDRA[1] = \"SYpigSBsta*\"", "GENERAL DEVICE_READY_FB = 0");
        system.Device("1*");
    }

    [Fact]
    public void CommandsNeedingCommandSetTwoAreRefusedOnAnOlderOne()
    {
        // "VEvar1" drops the command set to 1. The last line restores 3 so the other tests in the
        // collection still run against version 3.
        system.Do("PROC FROM_MIDRA VEvar1", "GENERAL CMD_SET_VER = 1");
        string upgrade = " not available with this command set. Firmware upgrade needed.\"";
        system.Do("GENERAL TAKE_ALL_PB", "GENERAL MESSAGE_TXT[1] = \"Take All" + upgrade);
        system.Do("GENERAL QUICK_FRAME_ALL_PB", "GENERAL MESSAGE_TXT[1] = \"Quick Frame All" + upgrade);
        var after = system.Do("GENERAL FREEZE_ALL_PB", "GENERAL MESSAGE_TXT[1] = \"Freeze All" + upgrade);
        Assert.DoesNotContain(after, l => l.StartsWith("GENERAL TO_MIDRA"));
        system.Do("PROC FROM_MIDRA VEvar3", "GENERAL CMD_SET_VER = 3");
    }

    [Fact]
    public void DeviceCodesNameTheSwitcherAndAnUnknownCodeKeepsTheName()
    {
        // 262 maps to a known name. 300 is unknown, prints no new DEVICE_TYPE$ and leaves QuickVu
        // in place.
        system.Do("PROC FROM_MIDRA DEV262", "GENERAL DEVICE_TYPE$ = \"QuickVu\"");
        system.Do("PROC FROM_MIDRA DEV300");
        system.Do("PROC FROM_MIDRA DIdsn77", "GENERAL SERIAL_NUM$ = \"77\"");
        Assert.Equal("QuickVu", system.Read("GENERAL DEVICE_TYPE$"));
    }

    [Fact]
    public void UpdaterWordWithBit31SetIsABetaEvenWithNothingElseSet()
    {
        // 2147483648 is 2^31, so only bit 31 is set, and it still gives "Beta 0.0.0".
        system.Do("PROC FROM_MIDRA VEupd2147483648", "GENERAL UPDATER_VER$ = \"Beta 0.0.0\"");
    }

    [Fact]
    public void SerialNumberOfAllOnesIsUnknown()
    {
        // 4294967295 is 2^32 − 1, all 32 bits set, and it reads as "Unknown" instead of a number.
        system.Do("PROC FROM_MIDRA DIdsn4294967295", "GENERAL SERIAL_NUM$ = \"Unknown\"");
    }

    [Fact]
    public void MatrixModeTypeLightsOneOfItsThreeOutputs()
    {
        // Values 0, 1 and 2 light BASIC, MEDIUM and COMPLEX, and the output lit before is cleared.
        system.Do("PROC FROM_MIDRA DFmmt0", "GENERAL MATRIX_MODE_TYPE_BASIC_FB = 1", "GENERAL MATRIX_MODE_TYPE_COMPLEX_FB = 0");
        system.Do("PROC FROM_MIDRA DFmmt1", "GENERAL MATRIX_MODE_TYPE_MEDIUM_FB = 1", "GENERAL MATRIX_MODE_TYPE_BASIC_FB = 0");
    }
}
