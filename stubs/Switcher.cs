// Stand-in for the video switcher at the other end of the text link (a device). It keeps a table of
// values and answers what the modules send: a query gets its stored value, a set is stored and echoed.
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

public class Switcher
{
    // A command: comma-separated numbers, then a keyword of five letters, or '?', or '*'.
    static readonly Regex Command = new Regex(@"([0-9,]*)([A-Za-z]{5}|\?|\*)");
    // A reply line: keyword, the numbers that name the value, then the value.
    static readonly Regex ReplyLine = new Regex(@"^([A-Za-z]+|\*)((?:\d+,)*)(\d+)$");
    readonly Dictionary<string, string> values = new Dictionary<string, string>();

    /// <summary>Starts from reply lines such as "PSfrv3,1" or "DEV257"; anything else is 0.</summary>
    public Switcher(IEnumerable<string> replyLines)
    {
        foreach (string line in replyLines)
        {
            Match m = ReplyLine.Match(line.Trim());
            if (m.Success) values[m.Groups[1].Value + m.Groups[2].Value] = m.Groups[3].Value;
        }
    }

    /// <summary>The reply lines, each ending in CRLF, to a run of commands.</summary>
    public string Answer(string text)
    {
        var reply = new StringBuilder();
        lock (values)
            foreach (Match m in Command.Matches(text.Replace("\r", "").Replace("\n", "")))
            {
                string numbers = m.Groups[1].Value, keyword = m.Groups[2].Value == "?" ? "DEV" : m.Groups[2].Value;
                if (numbers == "" || numbers.EndsWith(","))
                    reply.Append(keyword + numbers + values.GetValueOrDefault(keyword + numbers, "0") + "\r\n");
                else
                {
                    int last = numbers.LastIndexOf(',') + 1;
                    values[keyword + numbers.Substring(0, last)] = numbers.Substring(last);
                    reply.Append(keyword + numbers + "\r\n");
                }
            }
        return reply.ToString();
    }
}
