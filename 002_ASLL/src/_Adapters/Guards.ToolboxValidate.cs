// Licence-guard spellings of single files; each reaches the one guard, VToolbox.require.

// ValreRex.ASLL/DIAGNOSTIC_J_1939_FREEZE_FRAMESHORT_NAME_FRAGMENTS.cs: Toolbox.Validate(this) opens ToXml, Toolbox.IsTrue(Init.s_fInitDone)
// opens FromXml (s_fInitDone is the licence state, IsTrue refuses a false one; as ASCert.IsTrue(OOPUrsprung.td_) in Guards.ASCert.cs)
namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_J_1939_FREEZE_FRAMESHORT_NAME_FRAGMENTS
    {
        private static class Toolbox
        {
            internal static void Validate(object o) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            internal static void IsTrue(bool bInitDone)
            {
                if (!bInitDone) throw new global::ValreRex.Xml.Helper.License.InvalidLicenseException();
            }
        }
        private static class Init
        {
            internal static bool s_fInitDone { get { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); return true; } }
        }
    }
}

// ValreRex_Communication/Protocol.SAE.J1939/J_1939_TP_CONNECTION{TP_PGS,RECEIVER-REFS,RECEIVER-REFSRECEIVER-REF}.cs:
// Framework.MethodDebugTrace.Instance.On_OOP_Invoking() opens ToXml / FromXml: the licence guard (OOP marks it, as in
// oop.__n27e... and ASCert.IsTrue(OOPUrsprung.td_)); one home, the other two dialects reach it through the base class
namespace ValreRex.Xml.Dialects.File_J_1939_TP_CONNECTIONTP_PGS
{
    internal abstract class Framework
    {
        internal sealed class MethodDebugTrace
        {
            internal static readonly MethodDebugTrace Instance = new MethodDebugTrace();
            internal void On_OOP_Invoking() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
}
namespace ValreRex.Xml.Dialects.File_J_1939_TP_CONNECTIONRECEIVER_REFS { internal abstract class Framework : global::ValreRex.Xml.Dialects.File_J_1939_TP_CONNECTIONTP_PGS.Framework { } }
namespace ValreRex.Xml.Dialects.File_J_1939_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF { internal abstract class Framework : global::ValreRex.Xml.Dialects.File_J_1939_TP_CONNECTIONTP_PGS.Framework { } }
