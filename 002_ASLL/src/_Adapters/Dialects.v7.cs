// Scanner dialect members of helper v7's files (their own names mapped onto the 013 scanner's roles).

// 002_ASLL/src/MCD3/ASLL.cs (DIAGNOSTIC-TROUBLE-CODE-PROPS SHORT-NAME-FRAGMENTS and AGING-REF): it named the scanner ValreRex.ASLL.Parsing.Scanner and had no dialect line
namespace ValreRex.Xml.Dialects.Fv7_MCD3_ASLL { internal static unsafe class D_v7 { extension(global::Native.XmlStreamScanner s) {
      internal uint m_nPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_pStr => (char*)s.CharBuffer;
      internal int m_nXmlParentClassDepth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_aXmlParentClass => s.TagStack;
      internal string m_sAttrName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_nFile => s.LineNumber;
      internal void Reserve(long n) => s.EnsureChars((int)n);
      internal bool ReserveCheck(long o) => s.IsTagEnd((uint)o);
      internal void ScanS() => s.SkipWhitespaceAndComments();
      internal void ScanEndTagError(string t) => s.ThrowEndTagMismatch(t);
      internal void SyntaxError() => s.ReadEndTagClose();
      internal void UnknownAttributeError() => s.ExpectEqualSign();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal bool ScanEndTagWithText() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttributeString() => s.ReadAttributeString();
      internal int ScanEnums(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string ReadTillStartTag() => s.ReadOptionalText();
      internal string ReadTillEndTag() => s.ReadString();
} } }
