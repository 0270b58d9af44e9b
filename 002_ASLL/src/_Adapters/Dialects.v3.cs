// v3: per-file homes for the left-out 002 files of round v3 (each in the file's own dialect namespace, or a name only
// these files use).

// 002_ASLL/src/ValreRex/ASLL/FLEXRAY_AR_TP_CONNECTIONSOURCE_REF.cs and FLEXRAY_AR_TP_CONNECTIONTARGET_REFSTARGET_REF.cs
// name their label tables through the alias c = ValreRex.ASLL.Conversion; inside ValreRex.ASLL the name c is the class
// ValreRex.ASLL.c (Names_FLEXRAY_AR_TP_NODE__SUBTYPES_ENUM), so the alias only needs its target.
namespace ValreRex.ASLL
{
    internal static partial class Conversion { }
}

// 002_ASLL/src/ASLL/_g/J_1939_NM_NODECONTROLLER_REF.cs: the markers its properties carry (they came with its XmlScanning
// library): the DEST attribute as written, mandatory; Value is no XML attribute.
namespace ValreRex.Xml.Dialects.F1815
{
    [System.AttributeUsage(System.AttributeTargets.Property)]
    internal sealed class XmlAttribute : System.Attribute
    {
        internal enum AttributeDataType { AsIs }
        internal XmlAttribute(string name) { Name = name; }
        internal string Name { get; }
        public AttributeDataType DataType { get; set; }
    }
    [System.AttributeUsage(System.AttributeTargets.Property)]
    internal sealed class MandatoryAttribute : System.Attribute { }
    [System.AttributeUsage(System.AttributeTargets.Property)]
    internal sealed class XmlIgnoreAttribute : System.Attribute { }
}

// 002_ASLL/src/ASLL/_g/J_1939_NM_NODESHORT_NAME_FRAGMENTS.cs: the marker of its list property (from its XmlScanning library)
namespace ValreRex.Xml.Dialects.F1816
{
    [System.AttributeUsage(System.AttributeTargets.Property)]
    internal sealed class IsCollectionAttribute : System.Attribute { }
}

// 002_ASLL/src/HTML_OctetStreamOutput_TD_EVENT_FRAMEECU_INSTANCE_REF_.cs (the file had no dialect block; its scanner type
// REFBuffer is the 013 scanner, as its caller TD_EVENT_FRAME.cs hands it on): the roles from its reads, as in the other
// REF readers (attribute loop, mandatory DEST, then the text content and the end tag).
namespace ValreRex.Xml.Dialects.V3_TD_EVENT_FRAMEECU_INSTANCE_REF { internal static unsafe class D_v3 { extension(global::Native.XmlStreamScanner s) {
      internal uint Index { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Ptr => (char*)s.CharBuffer;
      internal string AttributeName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint DebugMessage => s.LineNumber;
      internal void EnsureMinimumBytesTillBufferEnd(long n) => s.EnsureChars((int)n);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal int GetEnumIndex(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string ScanString() => s.ReadAttributeString();
      internal void SkipDelimiterOrUnknownAttributeValue() => s.ExpectEqualSign();
      internal bool HuntingTheEndBracket() => s.SkipAttributesUntilTagEnd();
      internal string ScanStringContext() => s.ReadOptionalText();
      internal string GetSecurityHashObtainment() => s.ReadString();
} } }

// 002_ASLL/src/HTML_OctetStreamOutput_TD_EVENT_FRAMESHORT_NAME_FRAGMENTS_.cs (the file had no dialect block; REFBuffer is
// the 013 scanner): the list reader's roles (tag stack, "<SHORT-NAME-FRAGMENT" then a tag end, end tag checks).
namespace ValreRex.Xml.Dialects.V3_TD_EVENT_FRAMESHORT_NAME_FRAGMENTS { internal static unsafe class D_v3 { extension(global::Native.XmlStreamScanner s) {
      internal uint Index { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Ptr => (char*)s.CharBuffer;
      internal int TagLevel { get => s.TagDepth; set => s.TagDepth = value; }
      internal void EnsureMinimumBytesTillBufferEnd(long n) => s.EnsureChars((int)n);
      internal bool SaveBufferBytes(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal void ScanTagExceptionUnexpected(string t) => s.ThrowEndTagMismatch(t);
      internal void LongScanEndTag() => s.ReadEndTagClose();
} } }

// The same two FLEXRAY files name their Error codes through the alias e = ValreRex.Xml.Helper.Error; inside ValreRex.ASLL
// the name e is the label-table class ValreRex.ASLL.e (EnumNames.g.cs), which wins over the alias, so the codes are read
// on that class (ErrorNames_u6 in F4398, on Error, is never reached): Enumo an attribute read twice, MissExO the
// mandatory DEST missing.
namespace ValreRex.Xml.Dialects.F4398 { internal static class ErrorNames_v3 { extension(global::ValreRex.ASLL.e) {
      internal static global::ValreRex.Xml.Helper.Error Enumo => global::ValreRex.Xml.Helper.Error.AttributeAlreadyDefined;
      internal static global::ValreRex.Xml.Helper.Error MissExO => global::ValreRex.Xml.Helper.Error.MissingAttributeInClass;
} } }
namespace ValreRex.Xml.Dialects.F4399 { internal static class ErrorNames_v3 { extension(global::ValreRex.ASLL.e) {
      internal static global::ValreRex.Xml.Helper.Error Enumo => global::ValreRex.Xml.Helper.Error.AttributeAlreadyDefined;
      internal static global::ValreRex.Xml.Helper.Error MissExO => global::ValreRex.Xml.Helper.Error.MissingAttributeInClass;
} } }
