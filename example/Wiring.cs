// The program's part on the processor: creates the modules, starts each as the host does, wires their
// signals to each other and to the switcher, and drives and reads signals by name for the panel.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using Crestron.Logos.SplusObjects;
using UserModule_MIDRA_AUDIO_V1_10;
using UserModule_MIDRA_FRAME_LOGO_V1_10;
using UserModule_MIDRA_GENERAL_V1_10;
using UserModule_MIDRA_IN_VIDEO_V1_10;
using UserModule_MIDRA_PROC_V1_10;
using UserModule_MIDRA_SCREEN_PRESET_V1_10;

public class Wiring
{
    const CrestronStringEncoding Ascii = CrestronStringEncoding.eEncodingASCII;
    const uint NumScreenParameter = 10;
    // "MODULE SIGNAL", "MODULE SIGNAL[i]", either followed by a value or a text
    static readonly Regex PanelLine = new Regex(@"^(\S+)\s+([^\s\[]+(?:\[\d+\])?)(?:\s+(.*))?$");

    public readonly Dictionary<string, SplusObject> Modules = new Dictionary<string, SplusObject>();
    public readonly Switcher Switcher;
    /// <summary>Every output change and every reply of the switcher, as the panel prints it.</summary>
    public event Action<string> Print = delegate { };

    public Wiring(Switcher switcher)
    {
        Switcher = switcher;
        Start("GENERAL", new UserModuleClass_MIDRA_GENERAL_V1_10("GENERAL", "1", Ascii));
        Start("IN_VIDEO", new UserModuleClass_MIDRA_IN_VIDEO_V1_10("IN_VIDEO", "2", Ascii));
        Start("AUDIO", new UserModuleClass_MIDRA_AUDIO_V1_10("AUDIO", "3", Ascii));
        Start("FRAME_LOGO", new UserModuleClass_MIDRA_FRAME_LOGO_V1_10("FRAME_LOGO", "4", Ascii));
        Start("PROC", new UserModuleClass_MIDRA_PROC_V1_10("PROC", "5", Ascii));
        Start("SCREEN0", new UserModuleClass_MIDRA_SCREEN_PRESET_V1_10("SCREEN0", "6", Ascii), 0);
        Start("SCREEN1", new UserModuleClass_MIDRA_SCREEN_PRESET_V1_10("SCREEN1", "7", Ascii), 1);

        var fromSwitcher = (BufferInput)Signal("PROC FROM_MIDRA");
        foreach (string module in Modules.Keys.Where(m => m != "PROC"))
            ((StringOutput)Signal(module + " TO_MIDRA[1]")).Changed += text =>
            {
                string reply = Switcher.Answer(text);
                if (reply == "") return;
                Print("MIDRA -> " + Quote(reply));
                fromSwitcher.Receive(reply);
            };
        Connect("PROC TO_MODULE_GENERAL", "GENERAL FROM_MIDRA[1]");
        Connect("PROC TO_MODULE_IN_VIDEO", "IN_VIDEO FROM_MIDRA[1]");
        Connect("PROC TO_MODULE_AUDIO", "AUDIO FROM_MIDRA[1]");
        Connect("PROC TO_MODULE_FRAME", "FRAME_LOGO FROM_MIDRA[1]");
        Connect("PROC TO_MODULE_SCREEN0_PRESETS", "SCREEN0 FROM_MIDRA[1]");
        Connect("PROC TO_MODULE_SCREEN1_PRESETS", "SCREEN1 FROM_MIDRA[1]");
        Connect("GENERAL VIDEO_MODE_MIXER_FB[1]", "AUDIO VIDEO_MODE_MIXEUR_FB[1]");
        Connect("GENERAL VIDEO_MODE_MATRIX_FB[1]", "AUDIO VIDEO_MODE_MATRIX_FB[1]");
        Connect("GENERAL VIDEO_MODE_QUAD_FB[1]", "AUDIO VIDEO_MODE_QUAD_FB[1]");
        for (int i = 1; i <= 10; i++)
            Connect($"IN_VIDEO IN_ACTIVE_PLUG_FB[{i}]", $"AUDIO IN_ACTIVE_PLUG_FB[{i}]");
        string[] chain = { "GENERAL", "IN_VIDEO", "AUDIO", "FRAME_LOGO", "SCREEN0", "SCREEN1" };
        for (int i = 0; i + 1 < chain.Length; i++)
            Connect(chain[i] + " NEXT_MODULE_REFRESH_OS", chain[i + 1] + " REFRESH_ALL");
    }

    /// <summary>Starts a module as the host does: parameters, then its initialisation and main.</summary>
    public static T Start<T>(T module, ushort? numScreen = null) where T : SplusObject
    {
        if (numScreen.HasValue) module.ParameterValues[NumScreenParameter] = numScreen.Value;
        module.LogosSplusInitialize();
        module.LogosSimplSharpInitialize();
        module.FunctionMain(null);
        return module;
    }

    void Start(string name, SplusObject module, ushort? numScreen = null)
    {
        Modules[name] = Start(module, numScreen);
        foreach (var (signal, label) in Signals(module))
        {
            string prefix = name + " " + label + " = ";
            if (signal is ValueOutput value) value.Changed += v => Print(prefix + v);
            if (signal is StringOutput text) text.Changed += s => Print(prefix + Quote(s));
        }
    }

    // Each signal of a module with its panel name, such as "MESSAGE_TXT[1]" or "DEVICE_TYPE$".
    static IEnumerable<(object, string)> Signals(SplusObject module)
    {
        foreach (FieldInfo field in module.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
        {
            string name = field.Name.Replace("__DOLLAR__", "$");
            object value = field.GetValue(module);
            if (value is IEnumerable array and not CrestronString)
            {
                int i = 0;
                foreach (object element in array) yield return (element, $"{name}[{++i}]");
            }
            else yield return (value, name);
        }
    }

    /// <summary>The signal a panel name stands for, such as "AUDIO IN_VOLUME[4]", or null.</summary>
    public object Signal(string name)
    {
        Match m = PanelLine.Match(name);
        return m.Success && Modules.TryGetValue(m.Groups[1].Value, out SplusObject module) ? Signal(module, m.Groups[2].Value) : null;
    }

    /// <summary>A module's signal, such as "TO_MIDRA[1]" or "REFRESH_ALL"; an array's first element if no index.</summary>
    public static object Signal(SplusObject module, string name)
    {
        string first = name.Contains('[') ? name : name + "[1]";
        return Signals(module).Where(s => s.Item2 == name || s.Item2 == first).Select(s => s.Item1).FirstOrDefault();
    }

    void Connect(string output, string input)
    {
        object from = Signal(output), to = Signal(input);
        if (from is StringOutput text) text.Changed += s => ((BufferInput)to).Receive(s);
        else if (to is DigitalInput digital) ((ValueOutput)from).Changed += v => digital.Value = v;
        else ((ValueOutput)from).Changed += v => ((AnalogInput)to).UshortValue = v;
    }

    /// <summary>
    /// One panel line: "MODULE SIGNAL[i]" pushes a digital input or prints an output;
    /// "MODULE SIGNAL[i] N" sets an analog or holds a digital level; "MODULE SIGNAL text" puts the
    /// text and CRLF into a serial input.
    /// </summary>
    public void Do(string line)
    {
        Match m = PanelLine.Match(line);
        string value = m.Groups[3].Success ? m.Groups[3].Value : null;
        switch (Signal(line))
        {
            case DigitalInput digital when value == null: digital.Value = 1; digital.Value = 0; break;
            case DigitalInput digital when ushort.TryParse(value, out ushort level): digital.Value = level; break;
            case AnalogInput analog when ushort.TryParse(value, out ushort level): analog.UshortValue = level; break;
            case BufferInput serial when value != null: serial.Receive(value + "\r\n"); break;
            case ValueOutput output when value == null: Print(line + " = " + output.Value); break;
            case StringOutput output when value == null: Print(line + " = " + Quote(output.Value)); break;
            default: Print("unknown input: " + line); break;
        }
    }

    /// <summary>The value of a signal, such as "1" or "Module not initialized".</summary>
    public string Read(string name) => Signal(name) switch
    {
        ValueOutput value => value.Value.ToString(),
        DigitalInput digital => digital.Value.ToString(),
        AnalogInput analog => analog.UshortValue.ToString(),
        StringOutput text => text.Value,
        _ => null,
    };

    /// <summary>Waits until no module event is running.</summary>
    public void WaitIdle()
    {
        while (SplusObject.RunningEvents > 0) Thread.Sleep(20);
    }

    static string Quote(string s) => "\"" + s.Replace("\r", "\\r").Replace("\n", "\\n") + "\"";
}
