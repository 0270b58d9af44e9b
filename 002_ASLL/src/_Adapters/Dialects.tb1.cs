// Dialect members (helper tb1) the generated blocks lacked: per file, mapped onto Native.XmlStreamScanner (013).
// Positions and offsets count UTF-16 chars, as everywhere in that scanner.

// 002_ASLL/src/ValreRex/ASLL/DIAGNOSTIC_CONTROL_DTC_SETTING_CLASS.cs: packed UTF-16 chars that the reader compares
// with GetWord (two buffer chars) and GetDWord (four buffer chars), first char in the low half.
namespace ValreRex.Xml.Dialects.F4374 { internal static class XmlHelper {
      internal static uint cW(char c0, char c1) => c0 | (uint)c1 << 16;
      internal static ulong cD(char c0, char c1, char c2, char c3) => c0 | (ulong)c1 << 16 | (ulong)c2 << 32 | (ulong)c3 << 48;
} }

// 002_ASLL/src/ASLL/V49.0.0/14_BSW_INTERNAL_BEHAVIOREVENTS.vi.cs (the file had no dialect block; roles as in the other files of these names)
namespace ValreRex.Xml.Dialects.Tb1_BSW_INTERNAL_BEHAVIOREVENTS { internal static unsafe class D_tb1 { extension(global::Native.XmlStreamScanner s) {
      internal uint __nfbf985a0b409cfd823ca7453 { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* __nc02178d24f5ed778c06f45b1 => (char*)s.CharBuffer;
      internal int __n422bc3492ff34cb974613531 { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] __n47583fe7b7ca5a7c666238e6 => s.TagStack;
      internal uint __nc56c8504fd170a4b9af90909 => s.LineNumber;
      internal void __n25847212264bcb4a2fbc2383(long n) => s.EnsureChars((int)n);
      internal bool __nc8d19c0233e2ff22d8e08c18(long o) => s.IsTagEnd((uint)o);
      internal void __n5e747b5623309ecb8547ce49() => s.SkipWhitespaceAndComments();
      internal void __ne0e72642323c3b9944a1ee93(string t) => s.ThrowEndTagMismatch(t);
      internal void __nf4a8642634f5dd9ed1159f35() => s.ReadEndTagClose();
      internal bool __nb20b79d72fb45f4d02c9b038() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/__R9.49.0-N103_A_Asll2_Model.1/Asll/CRYPTO_KEY_SLOT_INTERFACESHORT_NAME_FRAGMENTS.cs (the file had no dialect block)
namespace ValreRex.Xml.Dialects.Tb1_CRYPTO_KEY_SLOT_INTERFACESHORT_NAME_FRAGMENTS { internal static unsafe class D_tb1 { extension(global::Native.XmlStreamScanner s) {
      internal uint _p_ScanLength { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_pBuffer => (char*)s.CharBuffer;
      internal int m_nXmlDepth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_ascElements => s.TagStack;
      internal void RepairPos(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(uint o) => s.IsTagEnd(o);
      internal void RepairList() => s.SkipWhitespaceAndComments();
      internal void SkipElement(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipToTagEnd() => s.ReadEndTagClose();
      internal bool SkipAttributesAndScanStartTagEnd() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL-49/Code-Proxies/TIMING-GUARANTEES.g.cs (the file had no dialect block)
namespace ValreRex.Xml.Dialects.Tb1_TIMING_GUARANTEES { internal static unsafe class D_tb1 { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Buffer => (char*)s.CharBuffer;
      internal void Reserve(long n) => s.EnsureChars((int)n);
      internal bool IsTagNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void ReportWrongEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanToEndTagEnd() => s.ReadEndTagClose();
      internal bool ScanToStartTagEnd() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/Meta/ValreRex.ASLL.DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REF.cs (the file had no dialect block;
// it addresses the buffer in bytes: __pData + __iPos * 2)
namespace ValreRex.Xml.Dialects.Tb1_DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REF { internal static unsafe class D_tb1 { extension(global::Native.XmlStreamScanner s) {
      internal uint __iPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* __pData => (byte*)s.CharBuffer;
      internal int __iIndent { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] __sTags => s.TagStack;
      internal string __sCurrentProperty { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint __ExceptionData => s.LineNumber;
      internal void __Ensure(long n) => s.EnsureChars((int)n);
      internal bool __Compare2(long o) => s.IsTagEnd((uint)o);
      internal void __SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void __ScanExceptionRequired(string t) => s.ThrowEndTagMismatch(t);
      internal void __SkipCloseTag() => s.ReadEndTagClose();
      internal void __ScanExceptionUnknownAttribute() => s.ExpectEqualSign();
      internal bool __ScanCloseTag() => s.SkipAttributesUntilTagEnd();
      internal string __ReadStringEscape() => s.ReadAttributeString();
} } }

// 002_ASLL/src/Source--__OLD__/VOID_NEW__/_ServiceSwComponentTypeInternalBehaviors.cs (the file had no dialect block;
// it addresses the buffer in bytes: (nint)__XmlDocumentString + __SrcPosition * 2)
namespace ValreRex.Xml.Dialects.Tb1_ServiceSwComponentTypeInternalBehaviors { internal static unsafe class D_tb1 { extension(global::Native.XmlStreamScanner s) {
      internal uint __SrcPosition { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* __XmlDocumentString => (char*)s.CharBuffer;
      internal int __TagScanPos { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] __TagScanString => s.TagStack;
      internal void AddToSrcPosition(long n) => s.ReadPosition += (uint)n;
      internal void EnsureDocLeftLen(long n) => s.EnsureChars((int)n);
      internal bool DocLeftLen(long o) => s.IsTagEnd((uint)o);
      internal void SkipSpace() => s.SkipWhitespaceAndComments();
      internal void MuseBeEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void UnsafeSearchTagEnd() => s.ReadEndTagClose();
      internal bool Next() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/target/Source/LIMIT.cs: s is the char buffer (the reader sets its cursor c = &s.s[s.iPos]),
// iScanBufferSize the filled length; XmlIdent gives the escaped text that the writer appends raw.
namespace ValreRex.Xml.Dialects.F5622 { internal static unsafe class D_tb1 { extension(global::Native.XmlStreamScanner x) {
      internal char* s => (char*)x.CharBuffer;
      internal uint iScanBufferSize => x.FilledLength;
      internal global::ValreRex.Xml.Helper.XString XmlScanText() => x.ReadXmlString();
} }
internal static class XmlIdent {
      internal static string AsAttribute(string v) => global::System.Security.SecurityElement.Escape(v);
      internal static string AsElement(global::ValreRex.Xml.Helper.XString v) => global::System.Security.SecurityElement.Escape(v.Text);
} }

// 002_ASLL/src/ASLL/FIELD-SENDER-COM-SPEC.cs: the attribute writer (escaped text) and the char code its reader compares buffer chars with
namespace ValreRex.Xml.Dialects.F1146 { internal static class W_tb1 {
      internal static global::ValreRex.Xml.Helper.XmlStreamWriter WriteArArAttribEscaped(this global::ValreRex.Xml.Helper.XmlStreamWriter w, string a0) { w.WriteEscaped(a0); return w; }
} }
namespace ValreRex.ASLL { internal static partial class Constants {
      internal static ushort FromAsciiToUint16(char c) => c;
} }

// 002_ASLL/src/XML/ASLL/SOFTWARE_PACKAGES.cs: the tag names, tag chars and XML entities its writer and reader name
namespace ValreRex.Xml.Dialects.F4702 {
    internal static class TAG_NAMES {
        internal const string SHORT_NAME_FRAGMENT = "SHORT-NAME-FRAGMENT";
        internal const string SHORT_NAME_FRAGMENTS = "SHORT-NAME-FRAGMENTS";
        internal const string PACKAGER_SIGNATURE_REF = "PACKAGER-SIGNATURE-REF";
        internal const string SOFTWARE_PACKAGEPACKAGER_SIGNATURE_REF = "SOFTWARE-PACKAGEPACKAGER-SIGNATURE-REF";
        internal const string PRE_ACTIVATE_IREF = "PRE-ACTIVATE-IREF";
        internal const string PRE_ACTIVATE_IREFS = "PRE-ACTIVATE-IREFS";
        internal const string FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF = "FUNCTION-GROUP-STATE-IN-FUNCTION-GROUP-SET-INSTANCE-REF";
    }
    internal static class TAG_CHAR {
        internal const char A = 'A', E = 'E', L = 'L', N = 'N', P = 'P', S = 'S';
    }
}
namespace ValreRex.ASLL { internal static partial class CONST_XMLENTITY {
        internal const char CHAR_CR = '\r', CHAR_LF = '\n', CHAR_CLT = '<', CHAR_GT = '>', CHAR_QUOT = '"';
        internal const char WC_CLT = '<', WC_GT = '>', WC_EQ = '=', WC_SLASH = '/';
        internal const string TAG_S = "S", TAG_T = "T", TAG_BASE = "BASE", TAG_BLUEPRINT_VALUE = "BLUEPRINT-VALUE", TAG_INDEX = "INDEX";
        internal const string TAG_S_PREFIX = " S=\"", TAG_T_PREFIX = " T=\"", TAG_BASE_PREFIX = " BASE=\"", TAG_BLUEPRINT_VALUE_PREFIX = " BLUEPRINT-VALUE=\"", TAG_INDEX_PREFIX = " INDEX=\"";
} }

// 002_ASLL/src/Implementation/Meta_CS/C_/SdxUtilities/ODT/ASLL/SYSTEM-SIGNAL/SYSTEM-SIGNALSHORT-NAME-FRAGMENTS.cs (the file had no dialect block)
namespace ValreRex.Xml.Dialects.Tb1_SYSTEM_SIGNALSHORT_NAME_FRAGMENTS { internal static unsafe class D_tb1 { extension(global::Native.XmlStreamScanner s) {
      internal uint _iPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* _sXml => (char*)s.CharBuffer;
      internal int _iDepth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] _asTag => s.TagStack;
      internal void ExpandCapacity(long n) => s.EnsureChars((int)n);
      internal bool TryPeekAndMoveNext(long o) => s.IsTagEnd((uint)o);
      internal void ScanStartTag() => s.SkipWhitespaceAndComments();
      internal void ThrowStringOverflow(string t) => s.ThrowEndTagMismatch(t);
      internal void ThrowOverflow() => s.ReadEndTagClose();
      internal bool StartTagEndAlias() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ROLE_BASED_RESOURCE_DEPENDENCYRESOURCE_REF.cs: Skip(n) moves past n chars (Dialects.g.cs), Skip() past one;
// IsNextCharEqualTo(c...) compares the next chars; its three-char form ('>', '/', '>') tests for the end of the start tag.
namespace ValreRex.Xml.Dialects.F3463 { internal static unsafe class D_tb1 { extension(global::Native.XmlStreamScanner s) {
      internal void Skip() => s.ReadPosition++;
      internal void GuaranteeSpace(long n) => s.EnsureChars((int)n);
      internal bool IsNextCharEqualTo(params char[] a) { for (int i = 0; i < a.Length; i++) if (s.CharBuffer[s.ReadPosition + i] != a[i]) return false; return true; }
      internal bool IsNextCharEqualTo(char c, char e0, char e1) => s.CharBuffer[s.ReadPosition] == c || s.CharBuffer[s.ReadPosition] == e0 && s.CharBuffer[s.ReadPosition + 1] == e1;
} } }
