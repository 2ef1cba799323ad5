/*
 * Checks what the shared refresh read for frames and logos. A size check is sent again only for a
 * frame or logo that the switcher reported as valid.
 */
using Xunit;

[Collection("refreshed")]
public class FrameLogoTests
{
    readonly Refreshed system;
    public FrameLogoTests(Refreshed system) { this.system = system; }

    [Fact]
    public void RefreshReadsValidityThenTheSizesOfValidFramesAndLogos()
    {
        // Panel.State reports frame index 5 as valid at 1280×720, and feedback numbering starts at
        // 1, so this reads slot [6].
        Assert.Equal("1", system.AfterRefresh("FRAME_LOGO FRAME_VALID_FB[6]"));
        Assert.Equal("1280", system.AfterRefresh("FRAME_LOGO FRAME_WIDTH_FB[6]"));
        Assert.Equal("720", system.AfterRefresh("FRAME_LOGO FRAME_HEIGHT_FB[6]"));
        // Logos follow the eight frames, so logo index 9 from "PSlov9,1" shows on LOGO slot [2].
        Assert.Equal("1", system.AfterRefresh("FRAME_LOGO LOGO_VALID_FB[2]"));
        Assert.Equal("200", system.AfterRefresh("FRAME_LOGO LOGO_WIDTH_FB[2]"));
        Assert.Equal("100", system.AfterRefresh("FRAME_LOGO LOGO_HEIGHT_FB[2]"));
        Assert.Contains("FRAME_LOGO TO_MIDRA[1] = \"9,PSlsh9,PSlsv\"", system.Refresh);
        // No size query goes out for frame index 0 because the state never marked it valid.
        Assert.DoesNotContain("FRAME_LOGO TO_MIDRA[1] = \"0,PSfsh0,PSfsv\"", system.Refresh);
    }

    [Fact]
    public void CheckFrameAsksAgainForTheSizeOfAValidFrameOnly()
    {
        // The switcher's stored width for frame 3 changes first, so the check that follows must
        // read the new value of 800.
        system.Device("3,800PSfsh");
        system.Do("FRAME_LOGO CHECK_FRAME_INFOS_PB[4]", "FRAME_LOGO TO_MIDRA[1] = \"3,PSfsh3,PSfsv\"", "FRAME_LOGO FRAME_WIDTH_FB[4] = 800");
        // Frame [1] is index 0, which is not valid, so the press only prints a message and nothing
        // is sent.
        var after = system.Do("FRAME_LOGO CHECK_FRAME_INFOS_PB[1]", "FRAME_LOGO MESSAGE_TXT[1] = \"Frame not valid\"");
        Assert.DoesNotContain(after, l => l.StartsWith("FRAME_LOGO TO_MIDRA"));
    }

    [Fact]
    public void CheckLogoAsksAgainForTheSizeOfAValidLogoOnly()
    {
        // Same pattern for logos: the stored height of logo index 9 changes, so the check on slot
        // [2] must read 64.
        system.Device("9,64PSlsv");
        system.Do("FRAME_LOGO CHECK_LOGO_INFOS_PB[2]", "FRAME_LOGO TO_MIDRA[1] = \"9,PSlsh9,PSlsv\"", "FRAME_LOGO LOGO_HEIGHT_FB[2] = 64");
        var after = system.Do("FRAME_LOGO CHECK_LOGO_INFOS_PB[1]", "FRAME_LOGO MESSAGE_TXT[1] = \"Logo not valid\"");
        Assert.DoesNotContain(after, l => l.StartsWith("FRAME_LOGO TO_MIDRA"));
    }
}
