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
