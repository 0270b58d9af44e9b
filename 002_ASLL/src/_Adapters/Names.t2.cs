// Names that single files of slice t2 use (branch `t2`).

// 002_ASLL/src/ASLL/GLOBAL_TIME_FR_MASTERSHORT_NAME_FRAGMENTS.cs aliases these namespaces (c, d) and names nothing in them
namespace ValreRex.ASLL.SYSTEM_KOMPONENTEN_UND_VARIANTENMANAGEMENT { }
namespace ValreRex.ASLL.AUTOSAR_CLASSIC_PLATFORM { }

namespace ValreRex.ASLL
{
    // 002_ASLL/src/ASLL/Schema49/Extension/EcucAddInfoParamValuedefinitionRef.cs: "if (IsDisposed) Exception_CheckDisposed();"
    // opens ToXml: the licence guard
    public partial class ECUC_ADD_INFO_PARAM_VALUEDEFINITION_REF
    {
        bool IsDisposed { get { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); return false; } }
        void Exception_CheckDisposed() { throw new global::System.ObjectDisposedException(GetType().Name); }
    }
}

namespace ValreRex.DevTools
{
    // 002_ASLL/src/Galmeno/ValreRex/src/ASLL/COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEBLUEPRINT_POLICYS.cs: ToXml hands a
    // failure of its writer to Dev.Oops: reported, then passed on to the caller
    internal static class Dev
    {
        internal static void Oops(global::System.Exception e)
        {
            global::System.Diagnostics.Trace.TraceError(e.ToString());
            global::System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e).Throw();
        }
    }
}

namespace d.h
{
    internal static partial class oop
    {
        // 002_ASLL/src/Norm_ASLL/49.0.0/SenderReceiverToSignalGroupMapping.cs: d.h.oop.assert(arg != null) opens
        // ToXml / FromXml: the licence guard, then the debug assertion
        internal static void assert(bool condition)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            global::System.Diagnostics.Debug.Assert(condition);
        }

        // 002_ASLL/src/TrafficABSC.cs: d.h.oop.Parameter(this or null, text) opens ToXml / FromXml: the licence guard
        internal static void Parameter(object o, string s) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}
