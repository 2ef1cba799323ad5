/*
 * Helpers for the threaded tests: waiting with a time bound until a condition holds, and pulsing a
 * digital input.
 */
using System;
using System.Diagnostics;
using System.Threading;
using Crestron.Logos.SplusObjects;
using Xunit;

static class Poll
{
    /// <summary>Waits until the condition holds, failing after the bound.</summary>
    public static void Until(Func<bool> condition, double seconds = 5, string what = "condition")
    {
        var clock = Stopwatch.StartNew();
        while (!condition())
        {
            // The condition is checked every 10 ms. The assertion fails the test once the bound
            // has passed.
            Assert.True(clock.Elapsed.TotalSeconds < seconds, what + " not met within " + seconds + " s");
            Thread.Sleep(10);
        }
    }

    public static void Push(object digitalInput)
    {
        // Setting 1 and then 0 gives one press-and-release pulse.
        var input = (DigitalInput)digitalInput;
        input.Value = 1;
        input.Value = 0;
    }
}
