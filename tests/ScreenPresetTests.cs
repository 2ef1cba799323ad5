/*
 * Checks the SCREEN0 and SCREEN1 preset modules on the shared refreshed program. It covers how
 * filter buttons build the mask sent with a recall, how recalls and switcher replies set main and
 * preview feedback for one screen only, how the loading state reaches both screens, and the
 * refusal of a preset outside 1 to 8.
 */
using Xunit;

[Collection("refreshed")]
public class ScreenPresetTests
{
    readonly Refreshed system;
    public ScreenPresetTests(Refreshed system) { this.system = system; }

    [Fact]
    public void RefreshAsksForTheLoadingStateOfBothScreens()
    {
        // "CTsto1" in Panel.State sets the loading feedback to 1 on both screens.
        Assert.Contains("SCREEN0 TO_MIDRA[1] = \"CTsto\"", system.Refresh);
        Assert.Equal("1", system.AfterRefresh("SCREEN0 SCREEN_PRESET_LOADING_FB"));
        Assert.Equal("1", system.AfterRefresh("SCREEN1 SCREEN_PRESET_LOADING_FB"));
        Assert.Equal("\"Module Screen2 presets initialized\"", system.AfterRefresh("SCREEN1 MESSAGE_TXT[1]"));
    }

    [Fact]
    public void MainFiltersMakeTheMaskOfTheNextMainRecall()
    {
        // Filters are numbered from 2, so filter n sets bit n − 2.
        system.Do("SCREEN0 MAIN_FILTERS_PB[3]", "SCREEN0 MAIN_FILTERS_FB[3] = 1");
        system.Do("SCREEN0 MAIN_FILTERS_PB[11]", "SCREEN0 MAIN_FILTERS_FB[11] = 1");
        // Filters 3 and 11 set bits 1 and 9, which gives the mask 2 + 512 = 514.
        system.Do("SCREEN0 MAIN_SCREEN_PRESET_SET 2", "SCREEN0 TO_MIDRA[1] = \"0,1,0,0,514,1GClrq\"");
        system.Do("SCREEN1 MAIN_FILTERS_PB[2]", "SCREEN1 MAIN_FILTERS_FB[2] = 1");
        // SCREEN1's filter 2 is bit 0, so its mask is 1.
        system.Do("SCREEN1 MAIN_SCREEN_PRESET_SET 2", "SCREEN1 TO_MIDRA[1] = \"1,1,1,0,1,1GClrq\"");
        // Filter 1 clears the other filters, so the main mask is empty again for later tests.
        system.Do("SCREEN0 MAIN_FILTERS_PB[1]", "SCREEN0 MAIN_FILTERS_FB[11] = 0", "SCREEN0 MAIN_FILTERS_FB[1] = 1");
        system.Do("SCREEN1 MAIN_FILTERS_PB[1]", "SCREEN1 MAIN_FILTERS_FB[2] = 0");
    }

    [Fact]
    public void PreviewFiltersAllAndNoneSetAndClearTheTenFilters()
    {
        foreach (string screen in new[] { "SCREEN0", "SCREEN1" })
        {
            // Filter 12 sets all ten filters 2 to 11. That gives the mask 1023, ten bits set.
            system.Do(screen + " PREVIEW_FILTERS_PB[12]", screen + " PREVIEW_FILTERS_FB[2] = 1", screen + " PREVIEW_FILTERS_FB[11] = 1");
            // screen[6] is the screen's digit, 0 or 1, which appears in the recall command.
            system.Do(screen + " PREVIEW_SCREEN_PRESET_SET 1", screen + " TO_MIDRA[1] = \"" + screen[6] + ",0," + screen[6] + ",1,1023,1GClrq\"");
            system.Do(screen + " PREVIEW_FILTERS_PB[1]", screen + " PREVIEW_FILTERS_FB[2] = 0", screen + " PREVIEW_FILTERS_FB[12] = 0", screen + " PREVIEW_FILTERS_FB[1] = 1");
        }
    }

    [Fact]
    public void RecallOnMainSetsTheMainPresetFeedbackOfThatScreenOnly()
    {
        system.Do("SCREEN0 MAIN_SCREEN_PRESET_SET 3", "SCREEN0 MAIN_SCREEN_PRESET_FB = 3");
        system.Do("SCREEN1 MAIN_SCREEN_PRESET_SET 6", "SCREEN1 MAIN_SCREEN_PRESET_FB = 6");
        Assert.Equal("3", system.Read("SCREEN0 MAIN_SCREEN_PRESET_FB"));
    }

    [Fact]
    public void RecallOnPreviewSetsThePreviewPresetFeedback()
    {
        system.Do("SCREEN0 PREVIEW_SCREEN_PRESET_SET 4", "SCREEN0 PREVIEW_SCREEN_PRESET_FB = 4");
        system.Do("SCREEN1 PREVIEW_SCREEN_PRESET_SET 8", "SCREEN1 PREVIEW_SCREEN_PRESET_FB = 8");
    }

    [Fact]
    public void PresetRepliesReachTheirScreenAndLoadingReachesBoth()
    {
        // Preset replies are zero-based. Index 6 on screen 1 shows as SCREEN1 main preset 7, and
        // index 4 as SCREEN0 preview 5.
        system.Do("PROC FROM_MIDRA GClrq1,6,1,0,0,1", "SCREEN1 MAIN_SCREEN_PRESET_FB = 7");
        system.Do("PROC FROM_MIDRA GClrq0,4,0,1,0,1", "SCREEN0 PREVIEW_SCREEN_PRESET_FB = 5");
        // A loading reply reaches both screens. "CTsto2" gives 1, the same as "CTsto1".
        system.Do("PROC FROM_MIDRA CTsto0", "SCREEN0 SCREEN_PRESET_LOADING_FB = 0", "SCREEN1 SCREEN_PRESET_LOADING_FB = 0");
        system.Do("PROC FROM_MIDRA CTsto2", "SCREEN0 SCREEN_PRESET_LOADING_FB = 1", "SCREEN1 SCREEN_PRESET_LOADING_FB = 1");
    }

    [Fact]
    public void ARecallOutsideOneToEightIsRefused()
    {
        // Preset 9 is outside 1 to 8, so the command is refused with the module's message and
        // nothing is sent.
        var after = system.Do("SCREEN1 MAIN_SCREEN_PRESET_SET 9", "SCREEN1 MESSAGE_TXT[1] = \"Module Screen2 presets not initialized OR asked preset not available\"");
        Assert.DoesNotContain(after, l => l.StartsWith("SCREEN1 TO_MIDRA"));
    }
}
