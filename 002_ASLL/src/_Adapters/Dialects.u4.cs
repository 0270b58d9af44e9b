// Helper u4: dialect members and file-local names for files of its round-6 list (each in the file's own namespace).

// ValreRex.ASLL/FM_FEATURE_MAPMAPPINGS.cs: after "</FM-FEATURE-MAP-ELEMENT" a character other than '>' closes the end tag
namespace ValreRex.Xml.Dialects.F4092 { internal static unsafe class D_u4 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttr() => s.ReadEndTagClose();
} } }

// ASLL/src/SOMEIP_SERVICE_INTERFACE_DEPLOYMENT/SOMEIP_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS.cs: the start tag's
// attributes up to '>' (true) or "/>" (false); the writer keeps no tag stack, and ToXml(sbXml, sTag, sParentTag) does not
// read the parent tag
namespace ValreRex.Xml.Dialects.F1947 { internal static unsafe class D_u4 {
  extension(global::Native.XmlStreamScanner s) {
      internal bool ScanTill_Char_ExcludeOrEndTag<TOptions>(char cEnd, TOptions options) => s.SkipAttributesUntilTagEnd();
  }
  extension(global::ValreRex.Xml.Helper.XmlStreamWriter w) {
      internal string GetLevelTag() => null;
  }
} }

// FM-FEATUREATTRIBUTE-DEFS.cs: SetPuffer(n) makes n characters readable; ReflectTools (inside a Debug.Assert): the name of
// the method's class
namespace ValreRex.Xml.Dialects.F2899
{
    internal static unsafe class D_u4 { extension(global::Native.XmlStreamScanner s) {
      internal void SetPuffer(long n) => s.EnsureChars((int)n);
    } }

    internal static class ReflectTools
    {
        internal static string GetClassName(global::System.Reflection.MethodBase m) => m?.DeclaringType?.Name;
    }
}

// NetPresenter/Protocol/XML/ASLL_autosar_4_5_0/ArRef.cs: DEST's XML name written from a pinned, null-terminated string
namespace ValreRex.Xml.Dialects.F3314 { internal static unsafe class D_u4 { extension(global::ValreRex.Xml.Helper.XmlStreamWriter w) {
      internal void Append(char* p) { while (*p != '\0') w.Append(*p++); }
} } }

// ValreRex/ASLL/DLT_MESSAGE_COLLECTION_SET.cs: the scanner under the hashed names of its generator (as in F4 and F48)
namespace ValreRex.Xml.Dialects.F4386 { internal static unsafe class D_u4 { extension(global::Native.XmlStreamScanner s) {
      internal uint __nfbf985a0b409cfd823ca7453 { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* __nc02178d24f5ed778c06f45b1 => (char*)s.CharBuffer;
      internal int __n422bc3492ff34cb974613531 { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] __n47583fe7b7ca5a7c666238e6 => s.TagStack;
      internal string __n24ab43d3dfc57203cd8291af { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint __nc56c8504fd170a4b9af90909 => s.LineNumber;
      internal void __n25847212264bcb4a2fbc2383(long n) => s.EnsureChars((int)n);
      internal bool __nc8d19c0233e2ff22d8e08c18(long o) => s.IsTagEnd((uint)o);
      internal void __n5e747b5623309ecb8547ce49() => s.SkipWhitespaceAndComments();
      internal void __ne0e72642323c3b9944a1ee93(string t) => s.ThrowEndTagMismatch(t);
      internal void __nf4a8642634f5dd9ed1159f35() => s.ReadEndTagClose();
      internal bool __nfe493f531edc16447b242354() => s.SkipAttributesUntilTagEnd();
      internal string __n895a7a184db74916e849a5ff() => s.ReadAttributeString();
      internal void __n81a45d805e05f83160c284ff() => s.ExpectEqualSign();
} } }

// ASLL/ASLL/GEN_CODE/_IDS_COMMON_ELEMENT_REF_CONDITIONAL.cs: ASCert.IsTrue(OOPUrsprung.td_) opens ToXml / FromXml: td_ is
// the licence state (the licence guard), IsTrue refuses a false one
namespace ValreRex.Xml.Dialects.F602
{
    internal static class OOPUrsprung
    {
        internal static bool td_ { get { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); return true; } }
    }
}

// Code/BSW_DIRECT_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF.cs: new __ASLL_XmlHelp.XmlContext() opens
// ToXml / FromXml: the licence guard (as its sibling in F2552)
namespace ValreRex.Xml.Dialects.F2551 { internal static class __ASLL_XmlHelp { internal sealed class XmlContext {
      internal XmlContext() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
} } }

// corpus/ASLL/GLOBAL_SUPERVISION_NEEDS.cs: the message of the Debug.Assert around ASAL.ASAL.RootElement (Guards.u4.cs)
namespace ValreRex.Xml.Dialects.F5084
{
    internal static class NotRootTagException
    {
        internal const string Message = "The licence check at the root element failed";
    }
}
