// Stand-in for the control processor's host runtime (namespace Crestron.Logos.SplusLibrary): the
// string, number and timing functions the six modules call. Strings are 1-based; time counts in
// hundredths of a second.
using System;
using System.Threading.Tasks;
using Crestron.Logos.SplusObjects;

namespace Crestron.Logos.SplusLibrary
{
    public static class Functions
    {
        public static bool TestForTrue(int value) => value != 0;
        public static bool TestForTrue(bool value) => value;
        public static int BoolToInt(bool value) => value ? 1 : 0;

        public static int Find(string match, CrestronString source) => Find(match, source, 1);
        public static int Find(string match, CrestronString source, int start)
        {
            string s = source;
            return start >= 1 && start <= s.Length ? s.IndexOf(match, start - 1, StringComparison.Ordinal) + 1 : 0;
        }

        public static string Remove(string match, CrestronString source) => source.CutThrough(match, 1);
        public static string Remove(string match, CrestronString source, int start) => source.CutThrough(match, start);
        public static string Remove(int count, CrestronString source) => source.Cut(count);

        public static int Length(CrestronString source) => source.ToString().Length;
        public static string Left(CrestronString source, int count) => source.ToString().Substring(0, Math.Clamp(count, 0, source.ToString().Length));

        public static string Mid(CrestronString source, int start, int count)
        {
            string s = source;
            if (start < 1 || start > s.Length) return "";
            return s.Substring(start - 1, Math.Clamp(count, 0, s.Length - start + 1));
        }

        // The first run of digits anywhere in the text, 0 if there is none.
        public static int Atoi(CrestronString source)
        {
            string s = source;
            int i = 0, n = 0;
            while (i < s.Length && !char.IsAsciiDigit(s[i])) i++;
            for (; i < s.Length && char.IsAsciiDigit(s[i]); i++) n = unchecked(n * 10 + (s[i] - '0'));
            return n;
        }

        public static string ItoA(int value) => value.ToString();
        public static string Chr(int code) => ((char)code).ToString();
        public static ushort LowWord(uint value) => (ushort)(value & 0xFFFF);
        public static ushort HighWord(uint value) => (ushort)(value >> 16);
        public static void ClearBuffer(BufferInput buffer) => buffer.Cut(int.MaxValue);

        public static void Delay(int hundredths) => SplusObject.Sleep(hundredths);

        // High now, low after the given time, without blocking.
        public static void Pulse(int hundredths, DigitalOutput output)
        {
            output.Value = 1;
            Task.Delay(hundredths * 10).ContinueWith(_ => output.Value = 0);
        }

        public static int GetLastModifiedArrayIndex(SignalEventArgs args) => args.ArrayIndex;
    }
}
