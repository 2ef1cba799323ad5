// Stand-in for the control processor's host runtime (namespace Crestron.SimplSharp): the event,
// mutex and settings classes the six modules name. Amib.Threading is named by one module and used by none.
using System.Threading;

namespace Crestron.SimplSharp
{
    public class CEvent
    {
        readonly AutoResetEvent signal = new AutoResetEvent(false);
        public void Close() => signal.Dispose();
        public bool Reset() => signal.Reset();
        public bool Set() => signal.Set();
        public bool Wait(int timeOutInMs) => signal.WaitOne(timeOutInMs);
    }

    public class CMutex
    {
        readonly SemaphoreSlim owner = new SemaphoreSlim(1, 1);
        public void Close() => owner.Dispose();
        public void ReleaseMutex() => owner.Release();
        public bool WaitForMutex() { owner.Wait(); return true; }
    }

    public class CCriticalSection { }

    public static class InitialParametersClass
    {
        public static bool ResolveHostName { get; set; }
    }
}

namespace Amib.Threading
{
    // Only the namespace is named: a using directive needs one type in it to see it.
    internal static class NamespaceMarker { }
}
