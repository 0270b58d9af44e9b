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
    internal partial class oop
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

namespace ValreRex.Xml.Helper.Masks { }     // aliased (m) by 002_ASLL/src/Wiper/Schemas/ARXML/_generated_SystemDesc/MODE-DECLARATION-GROUPINITIAL-MODE-REF.cs, names nothing
namespace ValreRex.ASLL.ASLL_Resources { }  // aliased (Res) by the same file, names nothing

namespace ValreRex.ASLL
{
    internal static partial class c
    {
        internal static partial class e
        {
            // DIAGNOSTIC_TRANSFER_EXITTRANSFER_EXIT_CLASS_REF.cs: the XML names of DIAGNOSTIC_TRANSFER_EXIT_CLASS__SUBTYPES_ENUM
            internal static readonly string[] lc = { "DIAGNOSTIC-TRANSFER-EXIT-CLASS" };
        }
    }

    internal static partial class AsllRuntime
    {
        internal static partial class Instance
        {
            // PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_ELEMENTS.cs: AsllRuntime.Instance.Check() opens ToXml / FromXml: the licence guard
            internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }

    // XML2ARXX.SharpAL/ASLLv491/BSW_ASYNCHRONOUS_SERVER_CALL_POINT.cs: m_repeat_scan = 0 opens ToXml / FromXml: the licence guard
    public partial class BSW_ASYNCHRONOUS_SERVER_CALL_POINT
    {
        static int s_repeat_scan;
        static int m_repeat_scan { get => s_repeat_scan; set { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); s_repeat_scan = value; } }
    }
}

namespace ValreRex.Toolbox.DevTools
{
    // 002_ASLL/src/ASSR_large/ASSR_AUTOSAR/ASLL/TLS_CRYPTO_CIPHER_SUITEENCRYPTION_REF.cs: TbFunctions.CloseData() opens
    // ToXml / FromXml: the licence guard
    internal static class TbFunctions
    {
        internal static void CloseData() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}

// 002_ASLL/src/C_/ARXML/BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTASYNCHRONOUS_SERVER_CALL_POINT_REF.cs aliases these (r, w)
// and names nothing in them
namespace ValreRex.Xml.Helper.XmlReader2 { }
namespace ValreRex.Xml.Helper.XmlWriter2 { }

namespace ValreRex.ASLL
{
    // ASLL_49/ISO17987v049_subspace/CAN_TP_CONNECTION_Section.cs: Trace.Assert(m_Data_Check_Bit == 0xd3e13cce6d0b897f) opens
    // ToXml / FromXml: the licence guard, then the check value
    public partial class CAN_TP_CONNECTIONCAN_TP_CHANNEL_REF
    {
        static ulong m_Data_Check_Bit { get { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); return 0xd3e13cce6d0b897f; } }
    }
    public partial class CAN_TP_CONNECTIONDATA_PDU_REF
    {
        static ulong m_Data_Check_Bit { get { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); return 0xd3e13cce6d0b897f; } }
    }
}

namespace ValreRex.ASLL
{
    internal static partial class DevTools
    {
        // UnitTests/Cpo/ASLL/ASLL.cs: DevTools.AddCall() opens ToXml / FromXml: the licence guard
        internal static void AddCall() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}

namespace ValreRex.Xml.Helper
{
    // 002_ASLL/src/OOP/MODE_TRANSITIONENTERED_MODE_REF._.cs: an attribute value or the element text, XML characters escaped
    internal static class InfigsData
    {
        internal static void ToXmlA(XmlStreamWriter sbXml, string sValue) => sbXml.WriteEscaped(sValue);
    }
}
