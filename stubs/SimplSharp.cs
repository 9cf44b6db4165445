// Stand-in for the control processor's runtime (Crestron.SimplSharp and the namespaces the modules
// name only in `using` lines). Not the real runtime: only the members the module files call.
using System.Threading;

namespace Crestron.SimplSharp
{
    /// <summary>An event that waiting threads can block on until it is set.</summary>
    public class CEvent
    {
        readonly ManualResetEventSlim signal = new ManualResetEventSlim( false );

        public void Close() { signal.Dispose(); }
        public bool Reset() { signal.Reset(); return true; }
        public bool Set() { signal.Set(); return true; }
        public bool Wait( int timeOutInMs ) { return signal.Wait( timeOutInMs ); }
    }

    /// <summary>A lock that any thread may release.</summary>
    public class CMutex
    {
        readonly SemaphoreSlim gate = new SemaphoreSlim( 1, 1 );

        public void Close() { gate.Dispose(); }
        public void ReleaseMutex() { gate.Release(); }
        public bool WaitForMutex() { gate.Wait(); return true; }
    }

    /// <summary>Created by every module; none of them enters it.</summary>
    public class CCriticalSection { }
}

namespace Crestron.SimplSharp.CrestronIO { }
namespace Crestron.SimplSharp.Reflection { }
namespace Crestron.SimplSharpPro { }
namespace Crestron.SimplSharpPro.CrestronThread { }
namespace Crestron.SimplSharpPro.Diagnostics { }
namespace Crestron.SimplSharpPro.DeviceSupport { }
namespace Crestron.SimplSharpPro.UI { }
