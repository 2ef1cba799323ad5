/*
 * Drives the audio module through the wired system and checks two things: the commands it sends to
 * the switcher and the feedbacks it prints. Each Do call takes a panel line in Wiring's format,
 * followed by the output lines the test expects from it. Device first gives the switcher a set
 * command, so the query that follows gets that value back. Refresh and AfterRefresh look at what
 * the start-up refresh left behind. Tests that change the audio or video mode end by restoring
 * routing audio mode and mixer video mode.
 */
using Xunit;

/// <summary>
/// Tests in one xUnit collection never run in parallel with each other, so the mode changes made
/// below cannot overlap.
/// </summary>
[Collection("refreshed")]
public class AudioTests
{
    readonly Refreshed system;
    public AudioTests(Refreshed system) { this.system = system; }

    [Fact]
    public void RefreshReadsInputsOutputsAndModeOnTheActivePlug()
    {
        // The refresh sends three queries for input 1. Their answers fill that input's detected,
        // supported and type feedbacks, which are read next.
        Assert.Contains("AUDIO TO_MIDRA[1] = \"0,1,ISaud0,1,ISaus0,1,ISaut\"", system.Refresh);
        Assert.Equal("1", system.AfterRefresh("AUDIO IN_AUDIO_DETECTED_FB[1]"));
        Assert.Equal("1", system.AfterRefresh("AUDIO IN_AUDIO_SUPPORTED_FB[1]"));
        Assert.Equal("3", system.AfterRefresh("AUDIO IN_AUDIO_TYPE_FB[1]"));
        Assert.Equal("1", system.AfterRefresh("AUDIO IN_AUDIO_MUTE_FB[2]"));
        // 32896 is 128 × 257: a switcher input level from 0 to 255 is scaled by 257, so 255 gives
        // 65535, as the check-input test below shows.
        Assert.Equal("32896", system.AfterRefresh("AUDIO IN_VOLUME_FB[2]"));
        Assert.Equal("1", system.AfterRefresh("AUDIO OUT_AUDIO_MUTE_FB[2]"));
        // 32736 is 96 × 341, which matches the output volume step of 341 seen in the output volume
        // test.
        Assert.Equal("32736", system.AfterRefresh("AUDIO OUT_VOLUME_FB[1]"));
        Assert.Equal("1", system.AfterRefresh("AUDIO AUDIO_MODE_ROUTING_FB"));
    }

    [Fact]
    public void CheckInputAsksAgainForThatInput()
    {
        system.Device("7,1AUimu");
        // The input goes out under its panel index unchanged (7 stays 7), and the 1 set on the
        // switcher for it comes back as mute feedback.
        system.Do("AUDIO CHECK_INPUT_INFOS_PB[7]", "AUDIO TO_MIDRA[1] = \"7,AUimu7,AUile\"", "AUDIO IN_AUDIO_MUTE_FB[7] = 1");
        system.Device("1,255AUile");
        system.Do("AUDIO CHECK_INPUT_INFOS_PB[1]", "AUDIO TO_MIDRA[1] = \"1,AUimu1,AUile\"", "AUDIO IN_VOLUME_FB[1] = 65535");
    }

    [Fact]
    public void OutputMuteTogglesFromItsFeedback()
    {
        // Each push sends the opposite of the current feedback. Panel output 1 goes out as 0 and
        // output 2 as 1, so outputs are 0-based on the wire while inputs are not. Output 2 starts
        // muted from the refresh, so its first push unmutes it.
        system.Do("AUDIO OUT_AUDIO_MUTE_PB[1]", "AUDIO TO_MIDRA[1] = \"0,1AUomu\"", "AUDIO OUT_AUDIO_MUTE_FB[1] = 1");
        system.Do("AUDIO OUT_AUDIO_MUTE_PB[1]", "AUDIO TO_MIDRA[1] = \"0,0AUomu\"", "AUDIO OUT_AUDIO_MUTE_FB[1] = 0");
        system.Do("AUDIO OUT_AUDIO_MUTE_PB[2]", "AUDIO TO_MIDRA[1] = \"1,0AUomu\"", "AUDIO OUT_AUDIO_MUTE_FB[2] = 0");
        system.Do("AUDIO OUT_AUDIO_MUTE_PB[2]", "AUDIO TO_MIDRA[1] = \"1,1AUomu\"", "AUDIO OUT_AUDIO_MUTE_FB[2] = 1");
    }

    [Fact]
    public void AudioModeButtonsSetOneMode()
    {
        // No audio, preset and routing go out as 0, 1 and 2, and each new mode clears the feedback
        // of the mode before it.
        system.Do("AUDIO AUDIO_MODE_NO_AUDIO_PB", "AUDIO TO_MIDRA[1] = \"0SGsam\"", "AUDIO AUDIO_MODE_NO_AUDIO_FB = 1");
        system.Do("AUDIO AUDIO_MODE_PRESET_PB", "AUDIO TO_MIDRA[1] = \"1SGsam\"", "AUDIO AUDIO_MODE_PRESET_FB = 1", "AUDIO AUDIO_MODE_NO_AUDIO_FB = 0");
        system.Do("AUDIO AUDIO_MODE_ROUTING_PB", "AUDIO TO_MIDRA[1] = \"2SGsam\"", "AUDIO AUDIO_MODE_ROUTING_FB = 1", "AUDIO AUDIO_MODE_PRESET_FB = 0");
    }

    [Fact]
    public void InputVolumeSendsTheLevelAndFollowsItsEcho()
    {
        system.Do("AUDIO IN_VOLUME[4] 32896", "AUDIO TO_MIDRA[1] = \"4,128AUile\"", "AUDIO IN_VOLUME_FB[4] = 32896");
    }

    [Fact]
    public void OutputVolumeSendsTheLevelAndFullScaleIsPinned()
    {
        // Output volume moves in steps of 341: 3410 sends 10 and 65535 sends 192. The echo of 192
        // is held at 65535 rather than 192 × 341 = 65472.
        system.Do("AUDIO OUT_VOLUME[2] 65535", "AUDIO TO_MIDRA[1] = \"1,192AUomv\"", "AUDIO OUT_VOLUME_FB[2] = 65535");
        system.Do("AUDIO OUT_VOLUME[1] 3410", "AUDIO TO_MIDRA[1] = \"0,10AUomv\"", "AUDIO OUT_VOLUME_FB[1] = 3410");
    }

    /// <summary>
    /// Pushes a GENERAL video mode button, then polls until AUDIO's own input for that mode reads
    /// 1. That input is fed from GENERAL's feedback through Wiring; note that AUDIO spells the
    /// mixer one MIXEUR.
    /// </summary>
    void VideoMode(string button, string feedback, string audioInput)
    {
        system.Do("GENERAL VIDEO_MODE_" + button + "_PB", "GENERAL VIDEO_MODE_" + feedback + "_FB[1] = 1");
        Poll.Until(() => system.Read("AUDIO VIDEO_MODE_" + audioInput + "_FB[1]") == "1");
    }

    [Fact]
    public void SourceForAnOutputIsRoutedOrWrittenToThePresetForTheVideoMode()
    {
        system.Do("AUDIO AUDIO_MODE_ROUTING_PB", "AUDIO AUDIO_MODE_ROUTING_FB = 1");
        // In routing mode a selection is sent as a direct route: panel output 1 goes out as 0,
        // with source 3 after it.
        system.Do("AUDIO SELECT_AUDIO_FOR_OUTPUT[1] 3", "AUDIO TO_MIDRA[1] = \"0,3AUodi\"", "AUDIO SELECTED_AUDIO_FOR_OUTPUT_FB[1] = 3");

        system.Do("AUDIO AUDIO_MODE_PRESET_PB", "AUDIO AUDIO_MODE_PRESET_FB = 1");
        VideoMode("MIXER", "MIXER", "MIXEUR");
        // In preset mode the selection goes into a preset command, followed by a second command.
        // The 0-based output comes second (1 for panel output 2 here, 0 for output 1 in matrix
        // mode) and the source comes last.
        system.Do("AUDIO SELECT_AUDIO_FOR_OUTPUT[2] 4", "AUDIO TO_MIDRA[1] = \"0,1,7,4PRinp0,1PUscu\"", "AUDIO SELECTED_AUDIO_FOR_OUTPUT_FB[2] = 4");
        VideoMode("MATRIX", "MATRIX", "MATRIX");
        system.Do("AUDIO SELECT_AUDIO_FOR_OUTPUT[1] 5", "AUDIO TO_MIDRA[1] = \"0,0,7,5PRinp0,1PUscu\"", "AUDIO SELECTED_AUDIO_FOR_OUTPUT_FB[1] = 5");
        VideoMode("MIXER", "MIXER", "MIXEUR");
    }

    [Fact]
    public void SourceSelectionIsRefusedWithoutAudioOrVideoModeOrForTooHighASource()
    {
        system.Do("AUDIO AUDIO_MODE_PRESET_PB", "AUDIO AUDIO_MODE_PRESET_FB = 1");
        // Source 11 is above the accepted range, so the selection only produces a message.
        system.Do("AUDIO SELECT_AUDIO_FOR_OUTPUT[1] 11", "AUDIO MESSAGE_TXT[1] = \"Value Not available\"");
        // This switcher reply clears all three video mode feedbacks that AUDIO sees.
        system.Do("PROC FROM_MIDRA SGswm3");
        Poll.Until(() => system.Read("AUDIO VIDEO_MODE_MIXEUR_FB[1]") + system.Read("AUDIO VIDEO_MODE_MATRIX_FB[1]") + system.Read("AUDIO VIDEO_MODE_QUAD_FB[1]") == "000");
        // With no video mode known, preset selection is refused even for a valid source such as 2.
        system.Do("AUDIO SELECT_AUDIO_FOR_OUTPUT[1] 2", "AUDIO MESSAGE_TXT[1] = \"Video mode not initialized. Check video mode FB to audio module\"");
        system.Do("AUDIO AUDIO_MODE_NO_AUDIO_PB", "AUDIO AUDIO_MODE_NO_AUDIO_FB = 1");
        var after = system.Do("AUDIO SELECT_AUDIO_FOR_OUTPUT[1] 2", "AUDIO MESSAGE_TXT[1] = \"Not available in No Audio mode\"");
        // In no audio mode a refused selection sends nothing to the switcher.
        Assert.DoesNotContain(after, l => l.StartsWith("AUDIO TO_MIDRA"));
        // Restores mixer video mode and routing audio mode for the other tests that use this
        // system.
        VideoMode("MIXER", "MIXER", "MIXEUR");
        system.Do("AUDIO AUDIO_MODE_ROUTING_PB", "AUDIO AUDIO_MODE_ROUTING_FB = 1");
    }
}
