/*
 * Checks a program that has not been refreshed. Every module refuses its commands and sends
 * nothing to the switcher. A reply that arrives in two pieces is parsed only once its line ends,
 * and the module keeps answering commands in between. Input labels start as a single space.
 */
using System.Linq;
using Xunit;

public class NotInitializedTests
{
    [Fact]
    public void EveryModuleRefusesItsCommandsBeforeItsRefresh()
    {
        // A fresh Panel has not run REFRESH_ALL, so no module is initialized.
        var panel = new Panel();
        panel.Do("GENERAL PING");
        string[] commands =
        {
            "GENERAL VIDEO_MODE_MIXER_PB", "GENERAL VIDEO_MODE_MATRIX_PB", "GENERAL VIDEO_MODE_QUAD_PB", "GENERAL TAKE_ALL_PB",
            "GENERAL QUICK_FRAME_ALL_PB", "GENERAL FREEZE_ALL_PB",
            "IN_VIDEO CHECK_INPUT_INFOS_PB[1]", "IN_VIDEO IN_AUTO_SETTING_PB[1]", "IN_VIDEO IN_AUTO_CENTER_PB[1]",
            "IN_VIDEO IN_FREEZE_PB[1]", "IN_VIDEO IN_PLUG_SELECT[1] 0",
            "AUDIO CHECK_INPUT_INFOS_PB[1]", "AUDIO IN_AUDIO_MUTE_PB[1]", "AUDIO OUT_AUDIO_MUTE_PB[1]", "AUDIO AUDIO_MODE_NO_AUDIO_PB",
            "AUDIO AUDIO_MODE_ROUTING_PB", "AUDIO AUDIO_MODE_PRESET_PB", "AUDIO IN_VOLUME[1] 257", "AUDIO OUT_VOLUME[1] 341",
            "AUDIO SELECT_AUDIO_FOR_OUTPUT[1] 1",
            "FRAME_LOGO CHECK_FRAME_INFOS_PB[1]", "FRAME_LOGO CHECK_LOGO_INFOS_PB[1]",
        };
        // The module expected to answer is the first word of each command.
        foreach (string command in commands)
            panel.Do(command, command.Split(' ')[0] + " MESSAGE_TXT[1] = \"Module not initialized\"");
        // The screen modules use their own message: SCREEN0 names Screen1 and SCREEN1 names
        // Screen2.
        panel.Do("SCREEN0 MAIN_SCREEN_PRESET_SET 1", "SCREEN0 MESSAGE_TXT[1] = \"Module Screen1 presets not initialized OR asked preset not available\"");
        panel.Do("SCREEN1 PREVIEW_SCREEN_PRESET_SET 1", "SCREEN1 MESSAGE_TXT[1] = \"Module Screen2 presets not initialized OR asked preset not available\"");
        // This covers every command above: none of them may reach a TO_MIDRA output.
        Assert.DoesNotContain(panel.Printed(), l => l.Contains(" TO_MIDRA["));
    }

    [Fact]
    public void AReplySplitInTwoIsParsedWhenItEndsAndTheModuleAnswersMeanwhile()
    {
        var panel = new Panel();
        (string, string, string, string, string)[] replies =
        {
            ("GENERAL", "DIdsn7", "8", "TAKE_ALL_PB", "SERIAL_NUM$ = \"78\""),
            ("IN_VIDEO", "INfrz6,", "1", "IN_FREEZE_PB[1]", "IN_FREEZE_FB[7] = 1"),
            ("AUDIO", "AUile4,", "64", "IN_AUDIO_MUTE_PB[1]", "IN_VOLUME_FB[4] = 16448"),
            ("FRAME_LOGO", "PSfrv3,", "1", "CHECK_FRAME_INFOS_PB[1]", "FRAME_VALID_FB[4] = 1"),
            ("SCREEN0", "GClrq0,5,0,", "0,0,1", "MAIN_SCREEN_PRESET_SET 1", "MAIN_SCREEN_PRESET_FB = 6"),
        };
        // The first piece has no line end, so it waits in the buffer. The second piece ends with
        // "\r\n", and the joined reply gives the feedback. For example, "AUile4," plus "64" gives
        // 16448, which is 64 × 257.
        foreach (var (module, first, rest, command, feedback) in replies)
        {
            panel.Receive(module + " FROM_MIDRA", first);
            panel.Do(module + " " + command, module + " MESSAGE_TXT[1] = \"Module " +
                (module == "SCREEN0" ? "Screen1 presets not initialized OR asked preset not available\"" : "not initialized\""));
            panel.Receive(module + " FROM_MIDRA", rest + "\r\n", module + " " + feedback);
        }
    }

    [Fact]
    public void InputLabelsStartBlank()
    {
        var panel = new Panel();
        // Labels 1 to 10 read a single space before any label reply arrives.
        Assert.All(Enumerable.Range(1, 10), i => Assert.Equal(" ", panel.Read($"IN_VIDEO IN_FORMAT_NAME_FB[{i}]")));
    }
}
