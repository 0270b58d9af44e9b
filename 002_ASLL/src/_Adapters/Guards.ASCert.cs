// Licence-guard spellings of single files; each reaches the one guard, VToolbox.require.

// ValreRex.ASLL/_IDS_COMMON_ELEMENT_REF_CONDITIONAL.cs: ValreRex.Xml.Helper.ASCert.IsTrue(OOPUrsprung.td_) opens
// ToXml / FromXml (OOPUrsprung.td_, in Dialects.Supplement.cs, is the licence state)
namespace ValreRex.Xml.Helper
{
    internal static class ASCert
    {
        internal static void IsTrue(bool bLicensed)
        {
            if (!bLicensed) throw new global::ValreRex.Xml.Helper.License.InvalidLicenseException();
        }
    }
}

// ValreRex.ASLL/GLOBAL_SUPERVISION_NEEDS.cs: Debug.Assert(ASAL.ASAL.RootElement(ref sbXml) / RootElement(sXml), ...) opens
// ToXml / FromXml
namespace ASAL
{
    internal static class ASAL
    {
        internal static bool RootElement(ref global::ValreRex.Xml.Helper.XmlStreamWriter sbXml) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); return true; }
        internal static bool RootElement(string sXml) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); return true; }
    }
}

namespace ValreRex.ASLL
{
    // ValreRex.ASLL/NM_ECUBUS_SPECIFIC_NM_ECU.cs:
    // DebugSupport.Instance.Enter() opens ToXml / FromXml
    internal static partial class DebugSupport
    {
        internal static readonly Session Instance = new Session();

        internal sealed class Session
        {
            internal void Enter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
}
