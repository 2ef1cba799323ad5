/*
 * Drives a FRAME_LOGO module on its own, outside the chain, and records what it sends and pulses.
 * Before a refresh it refuses a frame check. After a refresh it queries every frame and logo slot
 * and pulses the next module. A valid-frame reply then makes it ask for that frame's size.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Crestron.Logos.SplusObjects;
using UserModule_MIDRA_FRAME_LOGO_V1_10;
using Xunit;

public class FrameLogoStartTest
{
    [Fact]
    public void RefusesBeforeRefreshThenQueriesEveryFrameAndLogoAndAsksTheSizeOfAValidFrame()
    {
        // The module is built alone, so the only refresh it gets is the REFRESH_ALL pushed below.
        var frame = Wiring.Start(new UserModuleClass_MIDRA_FRAME_LOGO_V1_10("FRAME_LOGO", "1", CrestronStringEncoding.eEncodingASCII));
        var sent = new List<string>();
        ((StringOutput)Wiring.Signal(frame, "TO_MIDRA")).Changed += s => { lock (sent) sent.Add(s); };
        int pulses = 0;
        ((ValueOutput)Wiring.Signal(frame, "NEXT_MODULE_REFRESH_OS")).Changed += v => { if (v == 1) Interlocked.Increment(ref pulses); };
        var message = (StringOutput)Wiring.Signal(frame, "MESSAGE_TXT");

        // The frame check comes before any refresh, so the module answers only with the
        // not-initialized message.
        Poll.Push(Wiring.Signal(frame, "CHECK_FRAME_INFOS_PB[1]"));
        Poll.Until(() => message.Value == "Module not initialized");

        Poll.Push(Wiring.Signal(frame, "REFRESH_ALL"));
        // One pulse on NEXT_MODULE_REFRESH_OS shows that the module handed the refresh on to the
        // next module in the chain.
        Poll.Until(() => pulses == 1, 10, "refresh chained on");
        // The sixteen queries are expected in this exact order: PSfrv for indices 0 to 7, then
        // PSlov for 8 to 15.
        var queries = Enumerable.Range(0, 8).Select(i => i + ",PSfrv").Concat(Enumerable.Range(8, 8).Select(i => i + ",PSlov"));
        lock (sent) Assert.Equal(queries, sent);

        ((BufferInput)Wiring.Signal(frame, "FROM_MIDRA")).Receive("PSfrv3,1\r\n");
        // The reply "PSfrv3,1" marks index 3 valid, which shows on FRAME_VALID_FB[4]. The module
        // then asks for that frame's width and height.
        Poll.Until(() => ((ValueOutput)Wiring.Signal(frame, "FRAME_VALID_FB[4]")).Value == 1);
        Poll.Until(() => { lock (sent) return sent.LastOrDefault() == "3,PSfsh3,PSfsv"; });
    }
}
