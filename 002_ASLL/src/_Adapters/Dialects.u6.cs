// Helper u6: dialect members that single files of slice u6 use under their own names.

// 002_ASLL/src/ASLL/src/SOMEIP_SERVICE_INTERFACE_DEPLOYMENT/SOMEIP_SERVICE_INTERFACE_DEPLOYMENTEVENT_DEPLOYMENTS.cs:
// the parent tag handed to ToXml(sbXml, sTag, sParentTag), which does not use it; the writer keeps no tag levels
namespace ValreRex.Xml.Dialects.F1946 { internal static class D_u6 { extension(global::ValreRex.Xml.Helper.XmlStreamWriter w) {
      internal string GetLevelTag() => null;
} } }

// 002_ASLL/src/XmlHelper/ASLL/PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF.cs (as its sibling F4786)
namespace ValreRex.Xml.Dialects.F4787 { internal static unsafe class D_u6 { extension(global::Native.XmlStreamScanner s) {
      internal bool Move2XmlValue() { s.SkipWhitespaceAndComments(); return true; }
} } }

// 002_ASLL/src/ASLL/SEC_OC_DEPLOYMENT.cs: the thread its ToXml / FromXml asserts they run on, the tool's main thread
// (the thread that first reaches them)
namespace ValreRex.Xml.Dialects.F1510
{
    internal static class Tool { internal static readonly int MainThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId; }
}

// 002_ASLL/src/Melranex/ASLL/ETHERNET-COMMUNICATION-CONTROLLER.cs: nullTerImplode[0], the name of the attribute being read
// (the scanner's LastAttributeName, which its error reports name)
namespace ValreRex.Xml.Dialects.F3252
{
    internal sealed class AttributeNameSlot
    {
        readonly global::Native.XmlStreamScanner m_s;
        internal AttributeNameSlot(global::Native.XmlStreamScanner s) { m_s = s; }
        internal string this[int i] { get => m_s.LastAttributeName; set => m_s.LastAttributeName = value; }
    }
    internal static unsafe class D_u6 { extension(global::Native.XmlStreamScanner s) {
      internal AttributeNameSlot nullTerImplode => new AttributeNameSlot(s);
} } }
