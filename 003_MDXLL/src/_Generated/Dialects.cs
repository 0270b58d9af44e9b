// 003_MDXLL/src/ValreRex.MDXLL/DATA_CONSTR_REF_SYSCONDType.cs
namespace ValreRex.Xml.Dialects.File_DATA_CONSTR_REF_SYSCONDType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint i { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* p => (char*)s.CharBuffer;
      internal int idxStartTag { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] startTag => s.TagStack;
      internal string sForCallerOnly { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint sCurTag => s.LineNumber;
      internal void EnsureBuffer(long n) => s.EnsureChars((int)n);
      internal bool CheckBuffer(long o) => s.IsTagEnd((uint)o);
      internal void SkipBlanks() => s.SkipWhitespaceAndComments();
      internal void ThrowXmlException(string t) => s.ThrowEndTagMismatch(t);
      internal void ReadNextTag() => s.ReadEndTagClose();
      internal void SkipAttr() => s.ExpectEqualSign();
      internal bool ReadSimpleTag() => s.SkipAttributesUntilTagEnd();
      internal string GetQuoteString() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_GENERIC_AXIS_PARAM_TYPE_REFType.cs
namespace ValreRex.Xml.Dialects.File_SW_GENERIC_AXIS_PARAM_TYPE_REFType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint uiOffset { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pcXMLString => (char*)s.CharBuffer;
      internal string sTagName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint sXMLString => s.LineNumber;
      internal void setRemain(long n) => s.EnsureChars((int)n);
      internal void scanWhitespace() => s.SkipWhitespaceAndComments();
      internal bool scanBeginTag() => s.SkipAttributesUntilTagEnd();
      internal string scanString() => s.ReadAttributeString();
      internal string scanRemain() => s.ReadOptionalText();
      internal string scanEndTag() => s.ReadString();
      internal int scanIndex(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_SERVICE_PROTOTYPE_REFType.cs
namespace ValreRex.Xml.Dialects.File_SW_SERVICE_PROTOTYPE_REFType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Pos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Buffer => (char*)s.CharBuffer;
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] TagStack => s.TagStack;
      internal string CurrentAttribute { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Location => s.LineNumber;
      internal void EnsureBuffer(long n) => s.EnsureChars((int)n);
      internal bool IsTagNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void ThrowEndTagMismatch(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipToTagEnd() => s.ReadEndTagClose();
      internal void SkipUnknownAttribute() => s.ExpectEqualSign();
      internal bool ScanTagEnd() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttributeValue() => s.ReadAttributeString();
      internal string ReadText() => s.ReadOptionalText();
      internal int ReadEnumAttribute(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CALPRM_REFSType.cs
namespace ValreRex.Xml.Dialects.File_SW_CALPRM_REFSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint index { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* start => (char*)s.CharBuffer;
      internal string currName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint sXml => s.LineNumber;
      internal void RequireNChars(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipInterElementWhitespace() => s.SkipWhitespaceAndComments();
      internal void ScanForMissingCloseTag(string t) => s.ThrowEndTagMismatch(t);
      internal bool ScanNoMoreAttributes() => s.SkipAttributesUntilTagEnd();
      internal string ScanStringToAttributeClosingQuote() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/UNIT_GROUPType.cs
namespace ValreRex.Xml.Dialects.File_UNIT_GROUPType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint pos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* ptText => (char*)s.CharBuffer;
      internal int level { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] sTacticTagname => s.TagStack;
      internal string _constTagname { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint sSrcFileName => s.LineNumber;
      internal void CheckRemainingCapacity(long n) => s.EnsureChars((int)n);
      internal bool constTagMatch(long o) => s.IsTagEnd((uint)o);
      internal void SkipBlankSpace() => s.SkipWhitespaceAndComments();
      internal void OnTagterminal(string t) => s.ThrowEndTagMismatch(t);
      internal void Search_tagname() => s.ReadEndTagClose();
      internal void SkipOutTag() => s.ExpectEqualSign();
      internal bool Match_EmptyTag() => s.SkipAttributesUntilTagEnd();
      internal string Get_identifier() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/MSRSW.cs
namespace ValreRex.Xml.Dialects.File_MSRSW { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_iCurrentXmlRead { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_pXmlRead => (char*)s.CharBuffer;
      internal int m_iDepth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_ptrTags => s.TagStack;
      internal string m_sCurrentAttr { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_sFileName => s.LineNumber;
      internal void XmlCheckRoom(long n) => s.EnsureChars((int)n);
      internal bool XmlConsume(long o) => s.IsTagEnd((uint)o);
      internal void XmlSkipWhiteSpace() => s.SkipWhitespaceAndComments();
      internal void XmlScanEndTagBadName(string t) => s.ThrowEndTagMismatch(t);
      internal bool XmlScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string XmlScanUTF16Attribute() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/COMPU-RATIONAL-COEFFSType.cs
namespace ValreRex.Xml.Dialects.File_COMPU_RATIONAL_COEFFSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint UnBufferedPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* UnBuffered => (char*)s.CharBuffer;
      internal int FrameCurrent { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] FrameName => s.TagStack;
      internal string LastName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint LastName0 => s.LineNumber;
      internal void Check(long n) => s.EnsureChars((int)n);
      internal bool IsRestBuffered(long o) => s.IsTagEnd((uint)o);
      internal void ClearJunkAttribute() => s.SkipWhitespaceAndComments();
      internal void SyntaxError(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanRegularEndTag_complex() => s.ReadEndTagClose();
      internal bool ScanRegularEndTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanString() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/COMPU_METHODType.cs
namespace ValreRex.Xml.Dialects.File_COMPU_METHODType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint iCursor { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* buffer => (char*)s.CharBuffer;
      internal int xmlElementCursor { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] xmlElementNames => s.TagStack;
      internal string ElementName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Position => s.LineNumber;
      internal bool WantXmlChars(long n) { s.EnsureChars((int)n); return s.IsTagEnd((uint)n); }
      internal void Read() => s.SkipWhitespaceAndComments();
      internal void WantEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttributeValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/BASE_TYPESType.Generated.cs
namespace ValreRex.Xml.Dialects.File_BASE_TYPESType_Generated { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* Buffer => (byte*)s.CharBuffer;
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] TagStack => s.TagStack;
      internal string CurrentAttribute { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Location => s.LineNumber;
      internal void EnsureAvailable(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void ThrowUnexpectedEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipToTagClose() => s.ReadEndTagClose();
      internal void SkipAttribute() => s.ExpectEqualSign();
      internal bool ScanTagEnd() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttributeValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/BASE_TYPE_ENCODINGType.Generated.cs
namespace ValreRex.Xml.Dialects.File_BASE_TYPE_ENCODINGType_Generated { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Buffer => (char*)s.CharBuffer;
      internal string CurrentAttribute { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Location => s.LineNumber;
      internal void EnsureAvailable(long n) => s.EnsureChars((int)n);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void SkipAttribute() => s.ExpectEqualSign();
      internal bool ScanTagEnd() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttributeValue() => s.ReadAttributeString();
      internal string ReadTextPrefix() => s.ReadOptionalText();
      internal string ReadInnerText() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/BASE_TYPE_SIZEType.Generated.cs
namespace ValreRex.Xml.Dialects.File_BASE_TYPE_SIZEType_Generated { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Buffer => (char*)s.CharBuffer;
      internal string CurrentAttribute { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Location => s.LineNumber;
      internal void EnsureAvailable(long n) => s.EnsureChars((int)n);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void SkipAttribute() => s.ExpectEqualSign();
      internal bool ScanTagEnd() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttributeValue() => s.ReadAttributeString();
      internal string ReadTextPrefix() => s.ReadOptionalText();
      internal string ReadInnerText() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_ADDR_METHODSType.cs
namespace ValreRex.Xml.Dialects.File_SW_ADDR_METHODSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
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
      internal void __n81a45d805e05f83160c284ff() => s.ExpectEqualSign();
      internal bool __nfe493f531edc16447b242354() => s.SkipAttributesUntilTagEnd();
      internal string __n895a7a184db74916e849a5ff() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-SERVICE-ARGType.cs
namespace ValreRex.Xml.Dialects.File_SW_SERVICE_ARGType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Buffer => (char*)s.CharBuffer;
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] ElementStack => s.TagStack;
      internal string CurrentAttribute { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Location => s.LineNumber;
      internal void Allocate(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void ReportEndTagMismatch(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipToTagClose() => s.ReadEndTagClose();
      internal bool ReadStartTagEnd() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttributeValue() => s.ReadAttributeString();
      internal void SkipAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_MEM_SIZEType.cs
namespace ValreRex.Xml.Dialects.File_SW_MEM_SIZEType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint i { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* w => (char*)s.CharBuffer;
      internal string sScan { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint slPass0 => s.LineNumber;
      internal void Need(long n) => s.EnsureChars((int)n);
      internal void ScanPass0() => s.SkipWhitespaceAndComments();
      internal bool ScanChkEndTag() => s.SkipAttributesUntilTagEnd();
      internal string Scan_PutQuot() => s.ReadAttributeString();
      internal string Scan_AccumString() => s.ReadOptionalText();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CPU_SPECType.cs
namespace ValreRex.Xml.Dialects.File_SW_CPU_SPECType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint ua { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pa => (char*)s.CharBuffer;
      internal string ScanName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Line => s.LineNumber;
      internal void EnsureTextRunLength(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SetupTextRun() => s.SkipWhitespaceAndComments();
      internal void ReportPopTagMismatch(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipTextRunTail() => s.ReadEndTagClose();
      internal bool ScanTwoCharEnd() => s.SkipAttributesUntilTagEnd();
      internal string ScanUnescapeAttributeValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_DATA_DEF_PROPS_SYSCONDSType.cs
namespace ValreRex.Xml.Dialects.File_SW_DATA_DEF_PROPS_SYSCONDSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint ua { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pa => (char*)s.CharBuffer;
      internal string ScanName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Line => s.LineNumber;
      internal void EnsureTextRunLength(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SetupTextRun() => s.SkipWhitespaceAndComments();
      internal void ReportPopTagMismatch(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipTextRunTail() => s.ReadEndTagClose();
      internal bool ScanTwoCharEnd() => s.SkipAttributesUntilTagEnd();
      internal string ScanUnescapeAttributeValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/ScanText.cs
namespace ValreRex.Xml.Dialects.File_ScanText { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Buffer => (char*)s.CharBuffer;
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] TagStack => s.TagStack;
      internal string CurrentAttribute { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Location => s.LineNumber;
      internal void Ensure(long n) => s.EnsureChars((int)n);
      internal bool IsNameEndAt(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void ThrowEndTagExpected(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanEndTagClose() => s.ReadEndTagClose();
      internal void SkipAttribute() => s.ExpectEqualSign();
      internal bool ScanTagEnd() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttributeValue() => s.ReadAttributeString();
      internal int ReadEnumAttributeValue(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_ACCESSED_VARIABLEType.cs
namespace ValreRex.Xml.Dialects.File_SW_ACCESSED_VARIABLEType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint iParse { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pChar => (char*)s.CharBuffer;
      internal int iElementCount { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] asElemStack => s.TagStack;
      internal string sCheckTag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint CurRef => s.LineNumber;
      internal void Alloc(long n) => s.EnsureChars((int)n);
      internal bool IsTagNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void IgnoreWhite() => s.SkipWhitespaceAndComments();
      internal void XmlUnexpectedElement(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipToEndAngle() => s.ReadEndTagClose();
      internal bool SkipEndAngle() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttrStringI() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/DISPLAY_FORMATType.cs
namespace ValreRex.Xml.Dialects.File_DISPLAY_FORMATType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_uScanPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_pXmlData => (char*)s.CharBuffer;
      internal string AttributeName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint BackTrace => s.LineNumber;
      internal void CapacityCheck(long n) => s.EnsureChars((int)n);
      internal void SkipSpaces() => s.SkipWhitespaceAndComments();
      internal bool SkipRestOfTag() => s.SkipAttributesUntilTagEnd();
      internal string AttributeValue() => s.ReadAttributeString();
      internal string ValueGetCacheString() => s.ReadOptionalText();
      internal string ReadStringBefore() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/MDXLL.cs
namespace ValreRex.Xml.Dialects.File_MDXLL { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint __nfbf985a0b409cfd823ca7453 { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* __nc02178d24f5ed778c06f45b1 => (char*)s.CharBuffer;
      internal string __n24ab43d3dfc57203cd8291af { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint __nc56c8504fd170a4b9af90909 => s.LineNumber;
      internal void __n25847212264bcb4a2fbc2383(long n) => s.EnsureChars((int)n);
      internal void __n5e747b5623309ecb8547ce49() => s.SkipWhitespaceAndComments();
      internal void __na1175cd06f56bc240511edd3(string t) => s.ReadEndTag(t);
      internal void __n81a45d805e05f83160c284ff() => s.ExpectEqualSign();
      internal bool __nfe493f531edc16447b242354() => s.SkipAttributesUntilTagEnd();
      internal string __n895a7a184db74916e849a5ff() => s.ReadAttributeString();
      internal string __n07a82d4871b7af9b64a27f37() => s.ReadOptionalText();
      internal string __n2b556f842dd784d15915e97c() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_VARIABLESType.cs
namespace ValreRex.Xml.Dialects.File_SW_VARIABLESType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_iNext { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_pStrings => (char*)s.CharBuffer;
      internal int m_iContext { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_asContext => s.TagStack;
      internal string m_sCurContext { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_iLine => s.LineNumber;
      internal void Check(long n) => s.EnsureChars((int)n);
      internal bool IsEndOfName(long o) => s.IsTagEnd((uint)o);
      internal void SkipWS() => s.SkipWhitespaceAndComments();
      internal void LogEndTagError(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanAttrValue() => s.ExpectEqualSign();
      internal bool ScanForwardSlash() => s.SkipAttributesUntilTagEnd();
      internal string StringValue() => s.ReadAttributeString();
      internal void SkipToTagEnd() => s.ReadEndTagClose();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/UNITSType.cs
namespace ValreRex.Xml.Dialects.File_UNITSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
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
      internal bool __nfe493f531edc16447b242354() => s.SkipAttributesUntilTagEnd();
      internal string __n895a7a184db74916e849a5ff() => s.ReadAttributeString();
      internal string __n07a82d4871b7af9b64a27f37() => s.ReadOptionalText();
      internal string __n2b556f842dd784d15915e97c() => s.ReadString();
      internal void __n81a45d805e05f83160c284ff() => s.ExpectEqualSign();
      internal void __nf4a8642634f5dd9ed1159f35() => s.ReadEndTagClose();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_INTERFACE_MAPPINGType.cs
namespace ValreRex.Xml.Dialects.File_SW_INTERFACE_MAPPINGType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_nPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_hPin => (char*)s.CharBuffer;
      internal int c_nScanTagDepth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_astrScanTag => s.TagStack;
      internal string Current { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_sName => s.LineNumber;
      internal void Ensure(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhite() => s.SkipWhitespaceAndComments();
      internal void ScanEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal bool GetEmptyElemTag() => s.SkipAttributesUntilTagEnd();
      internal string GetAttValue() => s.ReadAttributeString();
      internal void ScanEndTagClose() => s.ReadEndTagClose();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_VARIABLE_ACCESS_IMPLType.cs
namespace ValreRex.Xml.Dialects.File_SW_VARIABLE_ACCESS_IMPLType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint i { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* p => (char*)s.CharBuffer;
      internal string Tag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint FileName => s.LineNumber;
      internal void EnsureLength(long n) => s.EnsureChars((int)n);
      internal void SkipBlanks() => s.SkipWhitespaceAndComments();
      internal void ReadLiteral() => s.ExpectEqualSign();
      internal bool SkipBlanksAndQuickScanNameAndBlanksAndCheckGreaterThan() => s.SkipAttributesUntilTagEnd();
      internal string ReadTextBeforeEndTag() => s.ReadOptionalText();
      internal string ReadContent() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/MASKType.cs
namespace ValreRex.Xml.Dialects.File_MASKType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Pos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Buffer => (char*)s.CharBuffer;
      internal string LastTag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint FileName => s.LineNumber;
      internal void Helper_XmlEnsureAvailable(long n) => s.EnsureChars((int)n);
      internal void Helper_XmlSkipSpace() => s.SkipWhitespaceAndComments();
      internal void SkipElement() => s.ExpectEqualSign();
      internal bool Helper_XmlScanHeaderEnd() => s.SkipAttributesUntilTagEnd();
      internal string Helper_XmlScanValue() => s.ReadAttributeString();
      internal string Helper_XmlScanValueUntilTag() => s.ReadOptionalText();
      internal string Helper_XmlScanValueTail() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/MATCHING_DCIType.cs
namespace ValreRex.Xml.Dialects.File_MATCHING_DCIType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Pos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Buffer => (char*)s.CharBuffer;
      internal int NamespaceStackPos { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] NamespaceStack => s.TagStack;
      internal string LastTag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint FileName => s.LineNumber;
      internal void Helper_XmlEnsureAvailable(long n) => s.EnsureChars((int)n);
      internal bool Helper_XmlCheckIsElement(long o) => s.IsTagEnd((uint)o);
      internal void Helper_XmlSkipSpace() => s.SkipWhitespaceAndComments();
      internal void Helper_XmlExpectEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void Helper_XmlExpectEndTagClose() => s.ReadEndTagClose();
      internal void SkipElement() => s.ExpectEqualSign();
      internal bool Helper_XmlScanHeaderEnd() => s.SkipAttributesUntilTagEnd();
      internal string Helper_XmlScanValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CALPRM_PROTOTYPEType.cs
namespace ValreRex.Xml.Dialects.File_SW_CALPRM_PROTOTYPEType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint iB { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pB => (char*)s.CharBuffer;
      internal int iVarContent { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] aVarContent => s.TagStack;
      internal string m_sCurName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint sCloseTag0 => s.LineNumber;
      internal void ElemStart(long n) => s.EnsureChars((int)n);
      internal bool ElemCloseTag(long o) => s.IsTagEnd((uint)o);
      internal void GenError(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanEndTag() => s.ReadEndTagClose();
      internal bool SkipElementAttributes() => s.SkipAttributesUntilTagEnd();
      internal string ScanName() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_PROCESS_LISTSType.cs
namespace ValreRex.Xml.Dialects.File_SW_PROCESS_LISTSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_k { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_Text => (char*)s.CharBuffer;
      internal int m_Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_TagStack => s.TagStack;
      internal string m_sTag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_Position => s.LineNumber;
      internal void Buffer(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void SkipEndTagException(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipGreaterThanChar() => s.ReadEndTagClose();
      internal void SkipUnknownAttribute() => s.ExpectEqualSign();
      internal bool ScanTagClose() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttributeValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_INTERFACE_EXPORTType.cs
namespace ValreRex.Xml.Dialects.File_SW_INTERFACE_EXPORTType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint nCharTransferBuffer { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pCharTransferBuffer => (char*)s.CharBuffer;
      internal string sCurrentAttribute { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint sbSource => s.LineNumber;
      internal void GetTransferBuffer(long n) => s.EnsureChars((int)n);
      internal bool CheckSufficientTransferBuffer(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void PushMdxlElementScan(string t) => s.PushTag(t);
      internal void ScanAndHandleEndTag() => s.ReadEndTagClose();
      internal bool ScanEndTagOfEmptyElement() => s.SkipAttributesUntilTagEnd();
      internal string ScanToQuote() => s.ReadAttributeString();
      internal string ScanToOpeningTag() => s.ReadOptionalText();
      internal string ScanXmlToU1BufferAsString() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_VARIABLE_USAGEType.cs
namespace ValreRex.Xml.Dialects.File_SW_VARIABLE_USAGEType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Pos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pc => (char*)s.CharBuffer;
      internal int Nestings { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] Tags => s.TagStack;
      internal string EndTagState { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint FileName => s.LineNumber;
      internal void Lock(long n) => s.EnsureChars((int)n);
      internal bool CheckInput(long o) => s.IsTagEnd((uint)o);
      internal void CurrentPos() => s.SkipWhitespaceAndComments();
      internal void ExcessEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanEndTag_() => s.ReadEndTagClose();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string scan_S_ATTVALUE() => s.ReadAttributeString();
      internal string scan_CDATA() => s.ReadOptionalText();
      internal string scan_PCDATA() => s.ReadString();
      internal int scan_INTERVAL_TYPE_ATTVALUE(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CALPRMType.cs
namespace ValreRex.Xml.Dialects.File_SW_CALPRMType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Pos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Buffer => (char*)s.CharBuffer;
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] Path => s.TagStack;
      internal string CurrentName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Location => s.LineNumber;
      internal void EnsureCapacity(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void ThrowEndTagMismatch(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipToTagEnd() => s.ReadEndTagClose();
      internal void SkipAttribute() => s.ExpectEqualSign();
      internal bool ReadTagEnd() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttributeValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/OFFSET_SI_TO_UNITType.cs
namespace ValreRex.Xml.Dialects.File_OFFSET_SI_TO_UNITType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint i { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* p => (char*)s.CharBuffer;
      internal string m_sAttrName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint FormatMarkAndPointer => s.LineNumber;
      internal void EnsureRemainder(long n) => s.EnsureChars((int)n);
      internal void ScanChars() => s.SkipWhitespaceAndComments();
      internal void SkipUnknown() => s.ExpectEqualSign();
      internal bool IsThis() => s.SkipAttributesUntilTagEnd();
      internal string ScanQuoted() => s.ReadAttributeString();
      internal string ScanStringTillTag() => s.ReadOptionalText();
      internal string ScanTagRemainder() => s.ReadString();
      internal int ScanEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_IMPL_POLICYType.cs
namespace ValreRex.Xml.Dialects.File_SW_IMPL_POLICYType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint nNamePos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* sName => (char*)s.CharBuffer;
      internal int TagPos { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] TagNames => s.TagStack;
      internal string TagName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint nLine => s.LineNumber;
      internal void EnsureBuffer(long n) => s.EnsureChars((int)n);
      internal bool IsTagNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void ReadName() => s.SkipWhitespaceAndComments();
      internal void NestingError(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipTagEnds() => s.ReadEndTagClose();
      internal void UnexpectedText() => s.ExpectEqualSign();
      internal bool ScanTagEnd() => s.SkipAttributesUntilTagEnd();
      internal string ScanText() => s.ReadAttributeString();
      internal string ScanElementText() => s.ReadOptionalText();
      internal string ScanCDATA() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SCALE_CONSTRSType.cs
namespace ValreRex.Xml.Dialects.File_SCALE_CONSTRSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint NamesSpaceOffset { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* NamesSpace => (byte*)s.CharBuffer;
      internal int nestedStackLen { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] nestedStack => s.TagStack;
      internal string IdBoundryFH { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint NamesSpaceText => s.LineNumber;
      internal void Scan(long n) => s.EnsureChars((int)n);
      internal bool CheckIdTerm(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhiteToFH() => s.SkipWhitespaceAndComments();
      internal void NestedExpectationFailed(string t) => s.ThrowEndTagMismatch(t);
      internal void ExpectedCharacterError() => s.ReadEndTagClose();
      internal void SkipToAttributeList() => s.ExpectEqualSign();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string ReadMarkup() => s.ReadAttributeString();
      internal string ReadContentToEndTag() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CLASS_ATTR_IMPLType.cs
namespace ValreRex.Xml.Dialects.File_SW_CLASS_ATTR_IMPLType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint _iChar { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* _lpcString => (byte*)s.CharBuffer;
      internal int _iTagDepth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] _masTagStack => s.TagStack;
      internal string _masTag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint _iLine => s.LineNumber;
      internal void GrowBuffer(long n) => s.EnsureChars((int)n);
      internal bool IsBufferLength(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhiteSpace() => s.SkipWhitespaceAndComments();
      internal void TagMismatchException(string t) => s.ThrowEndTagMismatch(t);
      internal void MissingEndBracketException() => s.ReadEndTagClose();
      internal void UnknownAttributeException() => s.ExpectEqualSign();
      internal bool IsEndOfEmptyTag() => s.SkipAttributesUntilTagEnd();
      internal string ReadXmlValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_MEM_OFFSETType.cs
namespace ValreRex.Xml.Dialects.File_SW_MEM_OFFSETType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Index { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pszText => (char*)s.CharBuffer;
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] CurTags => s.TagStack;
      internal string Context { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Position => s.LineNumber;
      internal void EnsureRemainingCharCount(long n) => s.EnsureChars((int)n);
      internal bool BrokenSpan(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhiteSpace() => s.SkipWhitespaceAndComments();
      internal void EndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void InvalidAttribute() => s.ExpectEqualSign();
      internal bool ForwardCharMoveOn() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttr() => s.ReadAttributeString();
      internal string GetCDATA() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_SCHEDULING_SPECType.cs
namespace ValreRex.Xml.Dialects.File_SW_SCHEDULING_SPECType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal string aQualifiedNames { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint sXml => s.LineNumber;
      internal void XmltSkipQualifiedNamePrefix(long n) => s.ReadPosition += (uint)n;
      internal bool CharsAvailable(long n) { s.EnsureChars((int)n); return s.FilledLength - s.ReadPosition >= n; }
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void PushQualifiedName(string t) => s.PushTag(t);
      internal bool IfTagSelfClosedSkip() => s.SkipAttributesUntilTagEnd();
      internal string XmltGetAttributeStringOrNull() => s.ReadAttributeString();
      internal string XmltGetCData() => s.ReadOptionalText();
      internal string XmltGetCDataRun() => s.ReadString();
      internal int XmltGetAttributeEnumOrZero(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/COMPU_SCALEType.cs
namespace ValreRex.Xml.Dialects.File_COMPU_SCALEType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint iXml { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pXml => (char*)s.CharBuffer;
      internal int iDepth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] asElementStack => s.TagStack;
      internal string sElementName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint sXml => s.LineNumber;
      internal void EnsureLength(long n) => s.EnsureChars((int)n);
      internal bool EnsureLengthAndCheckBuffer(long o) => s.IsTagEnd((uint)o);
      internal void SkipSpace() => s.SkipWhitespaceAndComments();
      internal void ReadEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipToEndOfTag() => s.ReadEndTagClose();
      internal bool AssertAttributeEnd() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttributeValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/CSE-CODEType.cs
namespace ValreRex.Xml.Dialects.File_CSE_CODEType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint index { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* buffer => (byte*)s.CharBuffer;
      internal string m_sAttr { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint xml => s.LineNumber;
      internal void PreScan(long n) => s.EnsureChars((int)n);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void SkipAttr() => s.ExpectEqualSign();
      internal bool Scan() => s.SkipAttributesUntilTagEnd();
      internal string ScanXML() => s.ReadOptionalText();
      internal string ScanInnerXml() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SYSC_REFType.cs
namespace ValreRex.Xml.Dialects.File_SYSC_REFType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint _nPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* _ucEnd => (char*)s.CharBuffer;
      internal string _sCurAttr { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_xmlBeg => s.LineNumber;
      internal void EnsureLength(long n) => s.EnsureChars((int)n);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal bool TestN4_A() => s.SkipAttributesUntilTagEnd();
      internal string PullRestore_Value() => s.ReadAttributeString();
      internal string PullValue_BufStr() => s.ReadOptionalText();
      internal string PullValueBuf() => s.ReadString();
      internal int ScanAndResolveAttrValMax(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SYSC_STRING_REFType.cs
namespace ValreRex.Xml.Dialects.File_SYSC_STRING_REFType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint _nPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* _ucEnd => (char*)s.CharBuffer;
      internal string _sCurAttr { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_xmlBeg => s.LineNumber;
      internal void EnsureLength(long n) => s.EnsureChars((int)n);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal bool TestN4_A() => s.SkipAttributesUntilTagEnd();
      internal string PullRestore_Value() => s.ReadAttributeString();
      internal string PullValue_BufStr() => s.ReadOptionalText();
      internal string PullValueBuf() => s.ReadString();
      internal int ScanAndResolveAttrValMax(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-COLLECTION-REFType.cs
namespace ValreRex.Xml.Dialects.File_SW_COLLECTION_REFType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint uBufferPtr { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pu16Buffer => (char*)s.CharBuffer;
      internal string sAttributeName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint sDocument => s.LineNumber;
      internal void ReserveBuffer(long n) => s.EnsureChars((int)n);
      internal void ScanWhiteSpace() => s.SkipWhitespaceAndComments();
      internal void ScanUnknownAttribute() => s.ExpectEqualSign();
      internal bool ScanStartTagEnd() => s.SkipAttributesUntilTagEnd();
      internal string GetAttribute() => s.ReadAttributeString();
      internal string GetStringUntil() => s.ReadOptionalText();
      internal string GetString() => s.ReadString();
      internal int GetEnumAttribute(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-COLLECTION-REFsType.cs
namespace ValreRex.Xml.Dialects.File_SW_COLLECTION_REFsType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint uBufferPtr { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* pu16Buffer => (byte*)s.CharBuffer;
      internal int nXmlLevel { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] aTagStack => s.TagStack;
      internal string sAttributeName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint sDocument => s.LineNumber;
      internal void ReserveBuffer(long n) => s.EnsureChars((int)n);
      internal bool IsTagNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void ScanWhiteSpace() => s.SkipWhitespaceAndComments();
      internal void ScanEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanEndTagEnd() => s.ReadEndTagClose();
      internal void ScanUnknownAttribute() => s.ExpectEqualSign();
      internal bool ScanStartTagEnd() => s.SkipAttributesUntilTagEnd();
      internal string GetAttribute() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/DATA_CONSTRType.cs
namespace ValreRex.Xml.Dialects.File_DATA_CONSTRType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint iScan { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* cScan => (char*)s.CharBuffer;
      internal string tagname { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint sXml => s.LineNumber;
      internal void EnsureSize(long n) => s.EnsureChars((int)n);
      internal bool Stag_Fetch(long o) => s.IsTagEnd((uint)o);
      internal void SkipWS() => s.SkipWhitespaceAndComments();
      internal void Put_Garbage(string t) => s.ThrowEndTagMismatch(t);
      internal void Pend_Name() => s.ReadEndTagClose();
      internal bool Pend_Attr() => s.SkipAttributesUntilTagEnd();
      internal string ReadStringValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/MAX_BASE_TYPE_SIZEType.cs
namespace ValreRex.Xml.Dialects.File_MAX_BASE_TYPE_SIZEType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint iBufPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* pbBufPosStart => (byte*)s.CharBuffer;
      internal string sIdent { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal void EnsureSpaceInBuffer(long n) => s.EnsureChars((int)n);
      internal void SkipSpace() => s.SkipWhitespaceAndComments();
      internal void SkipUnknownAttribute() => s.ExpectEqualSign();
      internal bool CheckShortTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttributeString() => s.ReadAttributeString();
      internal string ScanContent() => s.ReadOptionalText();
      internal string SimpleTypeContentError() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/MEM_ALIGNMENTType.cs
namespace ValreRex.Xml.Dialects.File_MEM_ALIGNMENTType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint iBufPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* pbBufPosStart => (byte*)s.CharBuffer;
      internal string sIdent { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal void EnsureSpaceInBuffer(long n) => s.EnsureChars((int)n);
      internal void SkipSpace() => s.SkipWhitespaceAndComments();
      internal void SkipUnknownAttribute() => s.ExpectEqualSign();
      internal bool CheckShortTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttributeString() => s.ReadAttributeString();
      internal string ScanContent() => s.ReadOptionalText();
      internal string SimpleTypeContentError() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_VARIABLE_REF_SYSCONDType.cs
namespace ValreRex.Xml.Dialects.File_SW_VARIABLE_REF_SYSCONDType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Buffer => (char*)s.CharBuffer;
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] ElementStack => s.TagStack;
      internal string CurrentName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Location => s.LineNumber;
      internal void Should(long n) => s.EnsureChars((int)n);
      internal bool Test(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void FailEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void FailTagClose() => s.ReadEndTagClose();
      internal void SkipAttribute() => s.ExpectEqualSign();
      internal bool EndStartTag() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttributeValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SDGSType.cs
namespace ValreRex.Xml.Dialects.File_SDGSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint iBuf { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* pBuf => (byte*)s.CharBuffer;
      internal int iDepth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] auError => s.TagStack;
      internal string sError { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint sXml => s.LineNumber;
      internal void EnsureBufAvailable(long n) => s.EnsureChars((int)n);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void ReadError(string t) => s.ThrowEndTagMismatch(t);
      internal void ReadUntilTagEnd() => s.ReadEndTagClose();
      internal bool EndAttributes() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttribute() => s.ReadAttributeString();
      internal void UnknownAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/DATEType.cs
namespace ValreRex.Xml.Dialects.File_DATEType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_nCharIndex { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_pChar => (char*)s.CharBuffer;
      internal string m_sExpectedTag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_sXml => s.LineNumber;
      internal void EnsureSpace(long n) => s.EnsureChars((int)n);
      internal void SkipSpacesAndComments() => s.SkipWhitespaceAndComments();
      internal void SkipAttribute() => s.ExpectEqualSign();
      internal bool ScanToEndOfStartTag_InContent() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttribute() => s.ReadAttributeString();
      internal string ReadUntilStartTag() => s.ReadOptionalText();
      internal string ScanEndTag() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/DOC_REVISIONType.cs
namespace ValreRex.Xml.Dialects.File_DOC_REVISIONType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_nCharIndex { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_pChar => (char*)s.CharBuffer;
      internal int m_nElementStackTop { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_ElementStack => s.TagStack;
      internal string m_sExpectedTag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_sXml => s.LineNumber;
      internal void EnsureSpace(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipSpacesAndComments() => s.SkipWhitespaceAndComments();
      internal void ThrowExpectedEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipToEndOfStartTag() => s.ReadEndTagClose();
      internal void SkipAttribute() => s.ExpectEqualSign();
      internal bool ScanToEndOfStartTag_InContent() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttribute() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_FEATURE_INTERFACESType.cs
namespace ValreRex.Xml.Dialects.File_SW_FEATURE_INTERFACESType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_ptrCursor { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_ptrStart => (char*)s.CharBuffer;
      internal int m_iElement { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_sElementStack => s.TagStack;
      internal string m_sAttributeName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_sXml => s.LineNumber;
      internal void RequireMinBytes(long n) => s.EnsureChars((int)n);
      internal bool m_bText(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhiteSpace() => s.SkipWhitespaceAndComments();
      internal void ScanEndTagError(string t) => s.ThrowEndTagMismatch(t);
      internal void UnknownAttribute() => s.ExpectEqualSign();
      internal bool EndTag() => s.SkipAttributesUntilTagEnd();
      internal string AttributeValueToString() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_FEATURE_OWNED_ELEMENT_SETType.cs
namespace ValreRex.Xml.Dialects.File_SW_FEATURE_OWNED_ELEMENT_SETType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_ptrCursor { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_ptrStart => (char*)s.CharBuffer;
      internal int m_iElement { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_sElementStack => s.TagStack;
      internal string m_sAttributeName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_sXml => s.LineNumber;
      internal void RequireMinBytes(long n) => s.EnsureChars((int)n);
      internal bool m_bText(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhiteSpace() => s.SkipWhitespaceAndComments();
      internal void ScanEndTagError(string t) => s.ThrowEndTagMismatch(t);
      internal void UnknownAttribute() => s.ExpectEqualSign();
      internal bool EndTag() => s.SkipAttributesUntilTagEnd();
      internal string AttributeValueToString() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_MIN_AXIS_POINTSType.cs
namespace ValreRex.Xml.Dialects.File_SW_MIN_AXIS_POINTSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Buffer => (char*)s.CharBuffer;
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] ElementStack => s.TagStack;
      internal string CurrentAttribute { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Location => s.LineNumber;
      internal void EnsureAvailable(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void ThrowEndTagMismatch(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipToTagEnd() => s.ReadEndTagClose();
      internal void SkipUnknownAttribute() => s.ExpectEqualSign();
      internal bool ReadStartTagClose() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttributeValue() => s.ReadAttributeString();
      internal string ReadPendingText() => s.ReadOptionalText();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/INTERNAL_CONSTRSType.cs
namespace ValreRex.Xml.Dialects.File_INTERNAL_CONSTRSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_iPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal int m_iCurTag { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_aaTagNames => s.TagStack;
      internal string saAttrName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint sXml => s.LineNumber;
      internal void CheckLeft(long n) => s.EnsureChars((int)n);
      internal bool CanHandle(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhiteSpace() => s.SkipWhitespaceAndComments();
      internal bool IsAt(string t) { s.EnsureChars(t.Length); return s.MatchesAt(t); }
      internal void SkipToEndOfTag() => s.ReadEndTagClose();
      internal void ScanUnknownAttr() => s.ExpectEqualSign();
      internal bool GotEmptyTag() => s.SkipAttributesUntilTagEnd();
      internal string GetAttrValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/BASE_TYPE_REFType.cs
namespace ValreRex.Xml.Dialects.File_BASE_TYPE_REFType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Buffer => (char*)s.CharBuffer;
      internal string CurrentAttribute { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Location => s.LineNumber;
      internal void Ensure(long n) => s.EnsureChars((int)n);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal bool ReadTagClose() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttributeValue() => s.ReadAttributeString();
      internal string ReadText() => s.ReadOptionalText();
      internal string ReadRemainingText() => s.ReadString();
      internal int ReadEnumValue(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SkipAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/BIT_POSITIONType.cs
namespace ValreRex.Xml.Dialects.File_BIT_POSITIONType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Buffer => (char*)s.CharBuffer;
      internal string CurrentAttribute { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Location => s.LineNumber;
      internal void Ensure(long n) => s.EnsureChars((int)n);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal bool ReadTagClose() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttributeValue() => s.ReadAttributeString();
      internal string ReadText() => s.ReadOptionalText();
      internal string ReadRemainingText() => s.ReadString();
      internal void SkipAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/LABELType.cs
namespace ValreRex.Xml.Dialects.File_LABELType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_iPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal string saAttrName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint sXml => s.LineNumber;
      internal void CheckLeft(long n) => s.EnsureChars((int)n);
      internal void SkipWhiteSpace() => s.SkipWhitespaceAndComments();
      internal bool IsAt(string t) { s.EnsureChars(t.Length); return s.MatchesAt(t); }
      internal void ScanUnknownAttr() => s.ExpectEqualSign();
      internal bool GotEmptyTag() => s.SkipAttributesUntilTagEnd();
      internal string GetAttrValue() => s.ReadAttributeString();
      internal string ReadContents() => s.ReadOptionalText();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_RECORD_LAYOUT_V_PROPType.cs
namespace ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_V_PROPType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint nPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pData => (char*)s.CharBuffer;
      internal int income { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] jPath => s.TagStack;
      internal string scanCondition { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint sEmbassy => s.LineNumber;
      internal void SizeHint(long n) => s.EnsureChars((int)n);
      internal bool WasTag(long o) => s.IsTagEnd((uint)o);
      internal void EndCollect() => s.SkipWhitespaceAndComments();
      internal void PanicTryExit(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanGoUntilEndOfScanTag() => s.ReadEndTagClose();
      internal void ToNextAttrScan() => s.ExpectEqualSign();
      internal bool FindEndTag() => s.SkipAttributesUntilTagEnd();
      internal string SomethingInAttr() => s.ReadAttributeString();
      internal string GetWantedIn() => s.ReadOptionalText();
      internal string GetVStringNotProtected() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/COMPU_DENOMINATORType.cs
namespace ValreRex.Xml.Dialects.File_COMPU_DENOMINATORType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Index { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Chars => (char*)s.CharBuffer;
      internal int OpenTagCount { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] OpenTags => s.TagStack;
      internal string Location { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint LineInfo => s.LineNumber;
      internal void CppRequire(long n) => s.EnsureChars((int)n);
      internal bool ScanStartTag(long o) => s.IsTagEnd((uint)o);
      internal void SkipWs() => s.SkipWhitespaceAndComments();
      internal void ScanEndTagError(string t) => s.ThrowEndTagMismatch(t);
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanValue() => s.ReadAttributeString();
      internal void SkipToTagEnd() => s.ReadEndTagClose();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/COMPU_INTERNAL_TO_PHYSType.cs
namespace ValreRex.Xml.Dialects.File_COMPU_INTERNAL_TO_PHYSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Index { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Chars => (char*)s.CharBuffer;
      internal int OpenTagCount { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] OpenTags => s.TagStack;
      internal string Location { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint LineInfo => s.LineNumber;
      internal void CppRequire(long n) => s.EnsureChars((int)n);
      internal bool ScanStartTag(long o) => s.IsTagEnd((uint)o);
      internal void SkipWs() => s.SkipWhitespaceAndComments();
      internal void ScanEndTagError(string t) => s.ThrowEndTagMismatch(t);
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanValue() => s.ReadAttributeString();
      internal void SkipToTagEnd() => s.ReadEndTagClose();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CPU_MEM_SEG_REFType.cs
namespace ValreRex.Xml.Dialects.File_SW_CPU_MEM_SEG_REFType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_uCurrentTagCharIndex { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_pustrCurrentTags => (char*)s.CharBuffer;
      internal int m_uXmlStackPtr { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_pastrXmlStack => s.TagStack;
      internal string m_sCurrentAttribOrTag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_pch => s.LineNumber;
      internal void ReserveAdditionalCapacity(long n) => s.EnsureChars((int)n);
      internal bool ScanCharsCheckEndAvailable(long o) => s.IsTagEnd((uint)o);
      internal void ClearUnusedBufferBytes() => s.SkipWhitespaceAndComments();
      internal void TagMismatch(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanStarttagEndError() => s.ReadEndTagClose();
      internal void ScanUnknownAttribute() => s.ExpectEqualSign();
      internal bool ScanStarttagEnd() => s.SkipAttributesUntilTagEnd();
      internal string ScanString() => s.ReadAttributeString();
      internal string ScanPreExistingText() => s.ReadOptionalText();
      internal string ScanTextContent() => s.ReadString();
      internal int ScanEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/PHYSICAL_DIMENSIONType.cs
namespace ValreRex.Xml.Dialects.File_PHYSICAL_DIMENSIONType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Buffer => (char*)s.CharBuffer;
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] ElementNames => s.TagStack;
      internal string CurrentAttribute { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Location => s.LineNumber;
      internal void Reserve(long n) => s.EnsureChars((int)n);
      internal bool IsTagNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void UnexpectedEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipEndTag() => s.ReadEndTagClose();
      internal bool ScanStartTagEnd() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttributeValue() => s.ReadAttributeString();
      internal void SkipAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-RECORD-LAYOUT-GROUP-AXISType.cs
namespace ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_GROUP_AXISType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal string m_Tag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_Xml => s.LineNumber;
      internal void CheckSize(long n) => s.EnsureChars((int)n);
      internal void SkipWhitespaces() => s.SkipWhitespaceAndComments();
      internal bool ScanString(string t) { s.EnsureChars(t.Length); if (!s.MatchesAt(t)) return false; s.ReadPosition += (uint)t.Length; return true; }
      internal void SkipUnknown() => s.ExpectEqualSign();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string ParseAttribute() => s.ReadAttributeString();
      internal string ParseCharacters() => s.ReadOptionalText();
      internal string GetChars() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-RECORD-LAYOUT-GROUP-FROMType.cs
namespace ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_GROUP_FROMType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal string m_Tag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_Xml => s.LineNumber;
      internal void CheckSize(long n) => s.EnsureChars((int)n);
      internal void SkipWhitespaces() => s.SkipWhitespaceAndComments();
      internal bool ScanString(string t) { s.EnsureChars(t.Length); if (!s.MatchesAt(t)) return false; s.ReadPosition += (uint)t.Length; return true; }
      internal void SkipUnknown() => s.ExpectEqualSign();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string ParseAttribute() => s.ReadAttributeString();
      internal string ParseCharacters() => s.ReadOptionalText();
      internal string GetChars() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-RECORD-LAYOUT-GROUP-INDEXType.cs
namespace ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_GROUP_INDEXType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal string m_Tag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_Xml => s.LineNumber;
      internal void CheckSize(long n) => s.EnsureChars((int)n);
      internal void SkipWhitespaces() => s.SkipWhitespaceAndComments();
      internal bool ScanString(string t) { s.EnsureChars(t.Length); if (!s.MatchesAt(t)) return false; s.ReadPosition += (uint)t.Length; return true; }
      internal void SkipUnknown() => s.ExpectEqualSign();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string ParseAttribute() => s.ReadAttributeString();
      internal string ParseCharacters() => s.ReadOptionalText();
      internal string GetChars() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_VARIABLE_AEREFType.cs
namespace ValreRex.Xml.Dialects.File_SW_VARIABLE_AEREFType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Idx { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pChars => (char*)s.CharBuffer;
      internal int Level { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] ElementName => s.TagStack;
      internal string ExpectedValues { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint XmlDocument => s.LineNumber;
      internal void ReserveBytes(long n) => s.EnsureChars((int)n);
      internal bool CheckBytes(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhiteSpace() => s.SkipWhitespaceAndComments();
      internal void Error_UnexpectedEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipAttribValue() => s.ExpectEqualSign();
      internal bool AtEndTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttribValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_NUMBER_OF_AXIS_POINTSType.cs
namespace ValreRex.Xml.Dialects.File_SW_NUMBER_OF_AXIS_POINTSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] TagStack => s.TagStack;
      internal string CurrentAttribute { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Location => s.LineNumber;
      internal void Ensure(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void ThrowEndTagMismatch(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipUnknownAttribute() => s.ExpectEqualSign();
      internal bool ReadStartTagEnd() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttributeValue() => s.ReadAttributeString();
      internal string ReadWhitespace() => s.ReadOptionalText();
      internal char* Buffer => (char*)s.CharBuffer;
} } }

// 003_MDXLL/src/ValreRex.MDXLL/OPTIONSType.cs
namespace ValreRex.Xml.Dialects.File_OPTIONSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint ScanPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Buffer => (char*)s.CharBuffer;
      internal int TagDepth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] TagStack => s.TagStack;
      internal string ScanTagName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint ErrorInTag => s.LineNumber;
      internal void CheckLength(long n) => s.EnsureChars((int)n);
      internal bool CanScanTagName(long o) => s.IsTagEnd((uint)o);
      internal void ScanWhiteSpace() => s.SkipWhitespaceAndComments();
      internal void ScanErrorTagEnd(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanErrorAttributeEndTag() => s.ReadEndTagClose();
      internal void SkipToken() => s.ExpectEqualSign();
      internal bool ScanForEndTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttributeValueQuotes() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_PROCESS_LISTType.cs
namespace ValreRex.Xml.Dialects.File_SW_PROCESS_LISTType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint iLengthScan { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* szXmlLookAhead => (char*)s.CharBuffer;
      internal int iLevelStack { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] aTagStack => s.TagStack;
      internal string CurrentNodeName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint sXml => s.LineNumber;
      internal void EnsureCharsLookAhead(long n) => s.EnsureChars((int)n);
      internal bool EnsureCharsScan(long o) => s.IsTagEnd((uint)o);
      internal void ScanWhitespacesMaxOne() => s.SkipWhitespaceAndComments();
      internal void ScanEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanEndOfEndTag() => s.ReadEndTagClose();
      internal void ScanAttribute() => s.ExpectEqualSign();
      internal bool ScanEndOfCurrentTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttributeValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_DATA_DICTIONARY_SPECType.cs
namespace ValreRex.Xml.Dialects.File_SW_DATA_DICTIONARY_SPECType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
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

// 003_MDXLL/src/ValreRex.MDXLL/SDType.cs
namespace ValreRex.Xml.Dialects.File_SDType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_uPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_pData => (char*)s.CharBuffer;
      internal string s_szCurrentField { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Location => s.LineNumber;
      internal void Ensure(long n) => s.EnsureChars((int)n);
      internal void EatWhitespaces() => s.SkipWhitespaceAndComments();
      internal bool ScanTag() => s.SkipAttributesUntilTagEnd();
      internal string ReadText() => s.ReadAttributeString();
      internal string ScanText_PreDoc() => s.ReadOptionalText();
      internal string ScanText_PostDoc() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SDGType.cs
namespace ValreRex.Xml.Dialects.File_SDGType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint pos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pBuffer => (char*)s.CharBuffer;
      internal int iStackTop { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] Stack => s.TagStack;
      internal string sLastAttrProcessed { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint ErrorContext => s.LineNumber;
      internal void Capacity(long n) => s.EnsureChars((int)n);
      internal bool CapacityTag(long o) => s.IsTagEnd((uint)o);
      internal void SkipWs() => s.SkipWhitespaceAndComments();
      internal void ThrowErrorForXmlTag(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanTagContinueStrict() => s.ReadEndTagClose();
      internal void ScanAttribUnspecified() => s.ExpectEqualSign();
      internal bool ScanTagContinue() => s.SkipAttributesUntilTagEnd();
      internal string ScanString() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SDG_CAPTION_REFType.cs
namespace ValreRex.Xml.Dialects.File_SDG_CAPTION_REFType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_uPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_pData => (char*)s.CharBuffer;
      internal string s_szCurrentField { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Location => s.LineNumber;
      internal void Ensure(long n) => s.EnsureChars((int)n);
      internal void EatWhitespaces() => s.SkipWhitespaceAndComments();
      internal bool ScanTag() => s.SkipAttributesUntilTagEnd();
      internal string ReadText() => s.ReadAttributeString();
      internal string ScanText_PreDoc() => s.ReadOptionalText();
      internal string ScanText_PostDoc() => s.ReadString();
      internal int ReadFromStringSet(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-ADDR-METHODType.cs
namespace ValreRex.Xml.Dialects.File_SW_ADDR_METHODType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint iBufXml { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* bufXml => (byte*)s.CharBuffer;
      internal int iTagLevel { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] asTag => s.TagStack;
      internal string sTagContext { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint iContentLine => s.LineNumber;
      internal void EnsureXmlBufferContainingNameCharacters(long n) => s.EnsureChars((int)n);
      internal bool CompareCloseTagName(long o) => s.IsTagEnd((uint)o);
      internal void ScanWhitespace() => s.SkipWhitespaceAndComments();
      internal void UnexpectedTag(string t) => s.ThrowEndTagMismatch(t);
      internal void RequireGTag() => s.ReadEndTagClose();
      internal bool EndOfAttributesProcessing() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttributeValueAndEnd() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-AXIS-TYPE-REF-SYSCONDType.cs
namespace ValreRex.Xml.Dialects.File_SW_AXIS_TYPE_REF_SYSCONDType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint iCurPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* aBuffer => (char*)s.CharBuffer;
      internal int iCurDepth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] aTags => s.TagStack;
      internal string tCurTag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint tPath => s.LineNumber;
      internal void DirectScan(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void nl() => s.SkipWhitespaceAndComments();
      internal void Missing(string t) => s.ThrowEndTagMismatch(t);
      internal void TagEnd() => s.ReadEndTagClose();
      internal bool EndEmptyTag() => s.SkipAttributesUntilTagEnd();
      internal string String() => s.ReadAttributeString();
      internal void UnknownAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-CALPRM-IMPLSType.cs
namespace ValreRex.Xml.Dialects.File_SW_CALPRM_IMPLSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Buffer => (char*)s.CharBuffer;
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] ElementStack => s.TagStack;
      internal string CurrentAttribute { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint CurrentLocation => s.LineNumber;
      internal void GuaranteeSpace(long n) => s.EnsureChars((int)n);
      internal bool IsTagNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void ThrowUnexpectedEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanToTagEnd() => s.ReadEndTagClose();
      internal bool ScanTagClose() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttributeValue() => s.ReadAttributeString();
      internal void SkipUnknownAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-CLASS-ATTR-IMPL-REFType.cs
namespace ValreRex.Xml.Dialects.File_SW_CLASS_ATTR_IMPL_REFType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_nParseOffset { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal string m_szNeedTag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_sCaret => s.LineNumber;
      internal void Reserve(long n) => s.EnsureChars((int)n);
      internal void Scan_StartTag() => s.SkipWhitespaceAndComments();
      internal void Scan_UnknownAttr() => s.ExpectEqualSign();
      internal bool Scan_EndTag() => s.SkipAttributesUntilTagEnd();
      internal string Scan_EncodedText() => s.ReadAttributeString();
      internal string Scan_Text() => s.ReadOptionalText();
      internal string Scan_ElementText() => s.ReadString();
      internal int Scan_EnumText(string[] l) => s.ReadAttributeEnumIndex(l);
      internal byte* m_pBuffer => (byte*)s.CharBuffer;
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-CLASS-REFType.cs
namespace ValreRex.Xml.Dialects.File_SW_CLASS_REFType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_nParseOffset { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal string m_szNeedTag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_sCaret => s.LineNumber;
      internal void Reserve(long n) => s.EnsureChars((int)n);
      internal void Scan_StartTag() => s.SkipWhitespaceAndComments();
      internal void Scan_UnknownAttr() => s.ExpectEqualSign();
      internal bool Scan_EndTag() => s.SkipAttributesUntilTagEnd();
      internal string Scan_EncodedText() => s.ReadAttributeString();
      internal string Scan_Text() => s.ReadOptionalText();
      internal string Scan_ElementText() => s.ReadString();
      internal int Scan_EnumText(string[] l) => s.ReadAttributeEnumIndex(l);
      internal byte* m_pBuffer => (byte*)s.CharBuffer;
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-CODE-SYNTAXESType.cs
namespace ValreRex.Xml.Dialects.File_SW_CODE_SYNTAXESType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_i1 { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_arrsInputChars => (char*)s.CharBuffer;
      internal int m_iStackDepth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_arrsStackStackOfElementClosingHint => s.TagStack;
      internal string m_sHintS { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_iRow => s.LineNumber;
      internal void EnsureBuf(long n) => s.EnsureChars((int)n);
      internal bool CanPeekXNameChar(long o) => s.IsTagEnd((uint)o);
      internal void SkipSpace() => s.SkipWhitespaceAndComments();
      internal void EmitScanExceptionUnexpectedCharacterExpectingElementClosingHint(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanAssertWhitespace() => s.ReadEndTagClose();
      internal bool ScanClosingSlashAngle() => s.SkipAttributesUntilTagEnd();
      internal string GetAttributeValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-COLLECTIONType.cs
namespace ValreRex.Xml.Dialects.File_SW_COLLECTIONType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint ip { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pBuffer => (char*)s.CharBuffer;
      internal int iTag { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] ScannedTags => s.TagStack;
      internal string LatestScannedXmlElement { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint PositionStatus => s.LineNumber;
      internal void EnsureAvailable(long n) => s.EnsureChars((int)n);
      internal bool CanScanElement(long o) => s.IsTagEnd((uint)o);
      internal void ScanPosition() => s.SkipWhitespaceAndComments();
      internal void tagNameMismatch(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipWhiteSpace() => s.ReadEndTagClose();
      internal bool ScanTagIgnoreErrors() => s.SkipAttributesUntilTagEnd();
      internal int ScanStringEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SkipAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-COMPONENT-SPECType.cs
namespace ValreRex.Xml.Dialects.File_SW_COMPONENT_SPECType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint iPointer { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* cpInp => (char*)s.CharBuffer;
      internal int s_iStack { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] sa_sStack => s.TagStack;
      internal string sElementMark { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint iLineStart => s.LineNumber;
      internal void EnsureByteLength(long n) => s.EnsureChars((int)n);
      internal bool EnsureXmlBufferForScanningTag(long o) => s.IsTagEnd((uint)o);
      internal void ScanWhitespace() => s.SkipWhitespaceAndComments();
      internal void ScanEndTagError(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanIllegalAttribute() => s.ExpectEqualSign();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttribute() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-COMPONENTSType.cs
namespace ValreRex.Xml.Dialects.File_SW_COMPONENTSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint iPointer { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* cpInp => (char*)s.CharBuffer;
      internal int s_iStack { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] sa_sStack => s.TagStack;
      internal string sElementMark { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint iLineStart => s.LineNumber;
      internal void EnsureByteLength(long n) => s.EnsureChars((int)n);
      internal bool EnsureXmlBufferForScanningTag(long o) => s.IsTagEnd((uint)o);
      internal void ScanWhitespace() => s.SkipWhitespaceAndComments();
      internal void ScanEndTagError(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanIllegalAttribute() => s.ExpectEqualSign();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttribute() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-DATA-DEF-PROPSType.cs
namespace ValreRex.Xml.Dialects.File_SW_DATA_DEF_PROPSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint i { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* p => (char*)s.CharBuffer;
      internal int level { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] tag => s.TagStack;
      internal string m_sExpectedToken { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint FilePositionForErrorReporting => s.LineNumber;
      internal void EnsurePeekSpace(long n) => s.EnsureChars((int)n);
      internal bool IsTagNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhiteSpaces() => s.SkipWhitespaceAndComments();
      internal void ThrowUnexpectedEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void ThrowInvalidCharacter() => s.ExpectEqualSign();
      internal bool ScanStartTagEnd() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttributeValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-RECORD-LAYOUT-GROUP-STEPType.cs
namespace ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_GROUP_STEPType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint pos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pb => (char*)s.CharBuffer;
      internal string fieldname { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint err => s.LineNumber;
      internal void NeedCharsWithUnsafeFastScan(long n) => s.EnsureChars((int)n);
      internal void SkipWhiteSpace() => s.SkipWhitespaceAndComments();
      internal bool ScanEmptyElementEnd() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttributeValue() => s.ReadAttributeString();
      internal string ScanContent() => s.ReadOptionalText();
      internal string ScanEndTag() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-RECORD-LAYOUT-GROUP-TOType.cs
namespace ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_GROUP_TOType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint pos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pb => (char*)s.CharBuffer;
      internal string fieldname { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint err => s.LineNumber;
      internal void NeedCharsWithUnsafeFastScan(long n) => s.EnsureChars((int)n);
      internal void SkipWhiteSpace() => s.SkipWhitespaceAndComments();
      internal bool ScanEmptyElementEnd() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttributeValue() => s.ReadAttributeString();
      internal string ScanContent() => s.ReadOptionalText();
      internal string ScanEndTag() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-SERVICE-REFSType.cs
namespace ValreRex.Xml.Dialects.File_SW_SERVICE_REFSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint besti { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* best => (byte*)s.CharBuffer;
      internal int m_nDepth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_asTags => s.TagStack;
      internal string m_sPath { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint srctxt => s.LineNumber;
      internal void Check(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhite() => s.SkipWhitespaceAndComments();
      internal void UnexpectedEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void ReadEndTagClose() => s.ReadEndTagClose();
      internal void ReadUnknownAttribute() => s.ExpectEqualSign();
      internal bool IsEndTag() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttributeValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-SYSCONDType.cs
namespace ValreRex.Xml.Dialects.File_SW_SYSCONDType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint index { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* buffer => (byte*)s.CharBuffer;
      internal int m_iTag { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_asTag => s.TagStack;
      internal string m_sAttr { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint xml => s.LineNumber;
      internal void PreScan(long n) => s.EnsureChars((int)n);
      internal bool IsTagEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void UnexpectedTag(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipAttr() => s.ExpectEqualSign();
      internal bool Scan() => s.SkipAttributesUntilTagEnd();
      internal string ScanXML() => s.ReadOptionalText();
      internal int ScanEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-VALUES-PHYSType.cs
namespace ValreRex.Xml.Dialects.File_SW_VALUES_PHYSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint iPosInChunk { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pData => (char*)s.CharBuffer;
      internal int iElementStack { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] sElementStack => s.TagStack;
      internal string otherTag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Context => s.LineNumber;
      internal void Check(long n) => s.EnsureChars((int)n);
      internal bool IsNextTag(long o) => s.IsTagEnd((uint)o);
      internal void ScanWhitespace() => s.SkipWhitespaceAndComments();
      internal void UnexpectedEndTagHandling(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanEndOfTagFail() => s.ReadEndTagClose();
      internal bool ScanEndOfTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanNonEmptyStringContent() => s.ReadAttributeString();
      internal void ScanUnknownAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-VAR-INIT-VALUEType.cs
namespace ValreRex.Xml.Dialects.File_SW_VAR_INIT_VALUEType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint iPosInChunk { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pData => (char*)s.CharBuffer;
      internal int iElementStack { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] sElementStack => s.TagStack;
      internal string otherTag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Context => s.LineNumber;
      internal void Check(long n) => s.EnsureChars((int)n);
      internal bool IsNextTag(long o) => s.IsTagEnd((uint)o);
      internal void ScanWhitespace() => s.SkipWhitespaceAndComments();
      internal void UnexpectedEndTagHandling(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanEndOfTagFail() => s.ReadEndTagClose();
      internal bool ScanEndOfTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanNonEmptyStringContent() => s.ReadAttributeString();
      internal void ScanUnknownAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-VARIABLE-IMPLSType.cs
namespace ValreRex.Xml.Dialects.File_SW_VARIABLE_IMPLSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_iCurrentChunk { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_pString => (char*)s.CharBuffer;
      internal int m_iAncestorsCount { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_sAncestors => s.TagStack;
      internal string m_sNextName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_sCompleteString => s.LineNumber;
      internal void EnsureRemainingLength(long n) => s.EnsureChars((int)n);
      internal bool IsStartTagNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void ScanEndTagName_NotSameOrInvalid(string t) => s.ThrowEndTagMismatch(t);
      internal void SlowScanEndTag() => s.ReadEndTagClose();
      internal void SkipUnknownAttribute() => s.ExpectEqualSign();
      internal bool ScanStartTag_SlowPart() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttributeValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_ADDR_METHOD_REFType.cs
namespace ValreRex.Xml.Dialects.File_SW_ADDR_METHOD_REFType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_i { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_s => (char*)s.CharBuffer;
      internal string m_sMember { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_pPos => s.LineNumber;
      internal bool EnsureBuffered(long n) { s.EnsureChars((int)n); return s.IsTagEnd((uint)n); }
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal bool ScanEndOfStartTag() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttributeValue() => s.ReadAttributeString();
      internal string ReadContent() => s.ReadOptionalText();
      internal string ReadContentEnd() => s.ReadString();
      internal int ReadEnumAttribute(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SkipUnknownAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_ARRAYSIZEType.cs
namespace ValreRex.Xml.Dialects.File_SW_ARRAYSIZEType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_i { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_s => (char*)s.CharBuffer;
      internal int m_iDepth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_asPath => s.TagStack;
      internal string m_sMember { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_pPos => s.LineNumber;
      internal bool EnsureBuffered(long n) { s.EnsureChars((int)n); return s.IsTagEnd((uint)n); }
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void ReportEndTagMismatch(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipToTagEnd() => s.ReadEndTagClose();
      internal bool ScanEndOfStartTag() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttributeValue() => s.ReadAttributeString();
      internal void SkipUnknownAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CLASS_ATTRType.cs
namespace ValreRex.Xml.Dialects.File_SW_CLASS_ATTRType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Buffer => (char*)s.CharBuffer;
      internal int TagDepth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] TagNames => s.TagStack;
      internal string TagName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint CurrentLocation => s.LineNumber;
      internal void EnsureBuffer(long n) => s.EnsureChars((int)n);
      internal bool ProcessEnd(long o) => s.IsTagEnd((uint)o);
      internal void UnknownEnd(string t) => s.ThrowEndTagMismatch(t);
      internal bool ScanTagEnd() => s.SkipAttributesUntilTagEnd();
      internal void ScanUnknownAttribute() => s.ExpectEqualSign();
      internal string ScanString() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CLASS_IMPLSType.cs
namespace ValreRex.Xml.Dialects.File_SW_CLASS_IMPLSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint p { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* str => (char*)s.CharBuffer;
      internal int tos { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_TagStack => s.TagStack;
      internal string m_sDebugMarker { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint CurrentTag => s.LineNumber;
      internal void EnsureRemainingBufferSpace(long n) => s.EnsureChars((int)n);
      internal bool isEndOfTagName(long o) => s.IsTagEnd((uint)o);
      internal void skipWhitespace() => s.SkipWhitespaceAndComments();
      internal void checkEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void checkUnknownAttribute() => s.ExpectEqualSign();
      internal bool scanSep() => s.SkipAttributesUntilTagEnd();
      internal string scanString() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_COLLECTIONSType.cs
namespace ValreRex.Xml.Dialects.File_SW_COLLECTIONSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_index { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* nameString => (char*)s.CharBuffer;
      internal int m_depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] names => s.TagStack;
      internal string CurrentTagName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint context => s.LineNumber;
      internal void EnsureScan(long n) => s.EnsureChars((int)n);
      internal bool HasOptionalContent(long o) => s.IsTagEnd((uint)o);
      internal void ScanWhitespace() => s.SkipWhitespaceAndComments();
      internal void UnFinished(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanWhitespaceFinish() => s.ReadEndTagClose();
      internal void ScanUnknownUnten() => s.ExpectEqualSign();
      internal bool ScanTagEnd() => s.SkipAttributesUntilTagEnd();
      internal string ScanPCDataAfterTag() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_COLLECTION_SPECType.cs
namespace ValreRex.Xml.Dialects.File_SW_COLLECTION_SPECType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_index { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* nameString => (char*)s.CharBuffer;
      internal int m_depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] names => s.TagStack;
      internal string CurrentTagName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint context => s.LineNumber;
      internal void EnsureScan(long n) => s.EnsureChars((int)n);
      internal bool HasOptionalContent(long o) => s.IsTagEnd((uint)o);
      internal void ScanWhitespace() => s.SkipWhitespaceAndComments();
      internal void UnFinished(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanWhitespaceFinish() => s.ReadEndTagClose();
      internal void ScanUnknownUnten() => s.ExpectEqualSign();
      internal bool ScanTagEnd() => s.SkipAttributesUntilTagEnd();
      internal string ScanPCDataAfterTag() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_FEATURE_ELEMENTSType.cs
namespace ValreRex.Xml.Dialects.File_SW_FEATURE_ELEMENTSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Buffer => (char*)s.CharBuffer;
      internal int cLevel { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] TagStack => s.TagStack;
      internal string sTDebug { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Location => s.LineNumber;
      internal void Reserve(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void SkipToTagEnd() => s.ReadEndTagClose();
      internal void SkipAttribute() => s.ExpectEqualSign();
      internal bool ReadStartTagEnd() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttributeValue() => s.ReadAttributeString();
      internal void ReportEndTagMismatch(string t) => s.ThrowEndTagMismatch(t);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_FEATURE_VARIANT_REFType.cs
namespace ValreRex.Xml.Dialects.File_SW_FEATURE_VARIANT_REFType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint i { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* input => (char*)s.CharBuffer;
      internal string dbg_msg { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint source => s.LineNumber;
      internal void EnsureApproxSourceLength(long n) => s.EnsureChars((int)n);
      internal void ScanWS() => s.SkipWhitespaceAndComments();
      internal void SkipAttr() => s.ExpectEqualSign();
      internal bool ScanEmptyElementEnd() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttrValue() => s.ReadAttributeString();
      internal string ScanSimpleValue() => s.ReadOptionalText();
      internal string UnescapeXmlString() => s.ReadString();
      internal int ScanEnumAttrValue(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_GENERIC_AXIS_DESCType.cs
namespace ValreRex.Xml.Dialects.File_SW_GENERIC_AXIS_DESCType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint i { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* input => (byte*)s.CharBuffer;
      internal int sp { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] st => s.TagStack;
      internal string dbg_msg { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint source => s.LineNumber;
      internal void EnsureApproxSourceLength(long n) => s.EnsureChars((int)n);
      internal bool IsEndOfTagNameAt(long o) => s.IsTagEnd((uint)o);
      internal void ScanWS() => s.SkipWhitespaceAndComments();
      internal void ScanEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipAttr() => s.ExpectEqualSign();
      internal bool ScanEmptyElementEnd() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttrValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_INTERFACE_MAPPINGSType.cs
namespace ValreRex.Xml.Dialects.File_SW_INTERFACE_MAPPINGSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint parse_idx { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* char_buf => (char*)s.CharBuffer;
      internal int ulCntr { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] tag_stack => s.TagStack;
      internal string ConstMethodName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint InputFileName => s.LineNumber;
      internal bool EnsureTextLen(long n) { s.EnsureChars((int)n); return s.IsTagEnd((uint)n); }
      internal void SkipWs() => s.SkipWhitespaceAndComments();
      internal void EndTagScanError(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipDtd() => s.ExpectEqualSign();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string GetXmlEncodedAttrValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_MEM_ATTRType.cs
namespace ValreRex.Xml.Dialects.File_SW_MEM_ATTRType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint parse_idx { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* char_buf => (char*)s.CharBuffer;
      internal string ConstMethodName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint InputFileName => s.LineNumber;
      internal bool EnsureTextLen(long n) { s.EnsureChars((int)n); return s.IsTagEnd((uint)n); }
      internal void SkipWs() => s.SkipWhitespaceAndComments();
      internal void SkipDtd() => s.ExpectEqualSign();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string GetXmlEncodedAttrValue() => s.ReadAttributeString();
      internal string ScanCharData() => string.Concat(s.ReadOptionalText(), s.ReadString()); // called twice: leading text, then the rest
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_MEM_BASE_ADDRType.cs
namespace ValreRex.Xml.Dialects.File_SW_MEM_BASE_ADDRType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint parse_idx { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* char_buf => (char*)s.CharBuffer;
      internal string ConstMethodName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint InputFileName => s.LineNumber;
      internal bool EnsureTextLen(long n) { s.EnsureChars((int)n); return s.IsTagEnd((uint)n); }
      internal void SkipWs() => s.SkipWhitespaceAndComments();
      internal void SkipDtd() => s.ExpectEqualSign();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string GetXmlEncodedAttrValue() => s.ReadAttributeString();
      internal string ScanCharData() => string.Concat(s.ReadOptionalText(), s.ReadString()); // called twice: leading text, then the rest
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_RECORD_LAYOUT_V_AXISType.cs
namespace ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_V_AXISType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint pPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* p => (char*)s.CharBuffer + s.ReadPosition;
      internal long L00 => *(long*)((char*)s.CharBuffer + s.ReadPosition);
      internal string NameC { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint sXml => s.LineNumber;
      internal void Ensure(long n) => s.EnsureChars((int)n);
      internal void ScanSpaceAndComment() => s.SkipWhitespaceAndComments();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanValue() => s.ReadAttributeString();
      internal string ScanElement() => s.ReadOptionalText();
      internal string UnescapedRawValueV() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_RECORD_LAYOUTType.cs
namespace ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUTType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_uBufferIndex { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_pBuffer => (char*)s.CharBuffer;
      internal int m_uElementsIndex { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_asElements => s.TagStack;
      internal string m_sExpectedAttr { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_Position => s.LineNumber;
      internal void EnsureBuffer(long n) => s.EnsureChars((int)n);
      internal bool IsValidBufferSize(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void EndTagFailed(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanAttr() => s.ExpectEqualSign();
      internal bool ScanTagEnd() => s.SkipAttributesUntilTagEnd();
      internal string ScanString() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_REFRESH_TIMINGType.cs
namespace ValreRex.Xml.Dialects.File_SW_REFRESH_TIMINGType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Offset { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* XmlChars => (char*)s.CharBuffer;
      internal int Level { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] TagNames => s.TagStack;
      internal string _TagName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_Tag => s.LineNumber;
      internal void SetScanTextStateMin(long n) => s.EnsureChars((int)n);
      internal void SkipWhiteSpace() => s.SkipWhitespaceAndComments();
      internal void ThrowEndTagNotFound(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanEndTagError() => s.ReadEndTagClose();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string m_ReadValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_SERVICE_ACCESSED_ELEMENT_SETType.cs
namespace ValreRex.Xml.Dialects.File_SW_SERVICE_ACCESSED_ELEMENT_SETType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Cursor { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Char => (char*)s.CharBuffer;
      internal int Level { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] Tag => s.TagStack;
      internal string State { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint TagName => s.LineNumber;
      internal void CheckBuffer(long n) => s.EnsureChars((int)n);
      internal bool NextNode(long o) => s.IsTagEnd((uint)o);
      internal void SkipSpace() => s.SkipWhitespaceAndComments();
      internal void EndTagMismatch(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanTagEnd() => s.ReadEndTagClose();
      internal void UnknownAttribute() => s.ExpectEqualSign();
      internal bool NextTag() => s.SkipAttributesUntilTagEnd();
      internal string GetText() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_SERVICE_IMPLType.cs
namespace ValreRex.Xml.Dialects.File_SW_SERVICE_IMPLType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint index { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pBuffer => (char*)s.CharBuffer;
      internal int cDepth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] tagStack => s.TagStack;
      internal string sLastAtt { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint sFilePosition => s.LineNumber;
      internal void Ensure(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void ScanEndTagFailed(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanEndTagFailed2() => s.ReadEndTagClose();
      internal bool ScanGreaterThan() => s.SkipAttributesUntilTagEnd();
      internal string ScanNormalizedString() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_SERVICE_PROPSType.cs
namespace ValreRex.Xml.Dialects.File_SW_SERVICE_PROPSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint p { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* cur => (byte*)s.CharBuffer;
      internal string TagName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint sReferenceForErrorMessage => s.LineNumber;
      internal void WantAtLeast(long n) => s.EnsureChars((int)n);
      internal bool TagExists(long o) => s.IsTagEnd((uint)o);
      internal void Blank() => s.SkipWhitespaceAndComments();
      internal void ErrTagFromRef(string t) => s.ThrowEndTagMismatch(t);
      internal bool ScanTagCloseAngleOrSlashCloseAngle() => s.SkipAttributesUntilTagEnd();
      internal string ScanStringValue() => s.ReadAttributeString();
      internal void UnknownAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_SERVICE_RETURNType.cs
namespace ValreRex.Xml.Dialects.File_SW_SERVICE_RETURNType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint p { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pb => (char*)s.CharBuffer;
      internal int nTagStack { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] rgTagStack => s.TagStack;
      internal string sTagScanning { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Position => s.LineNumber;
      internal void ScanCheck(long n) => s.EnsureChars((int)n);
      internal bool IsTagNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void ScanSpace() => s.SkipWhitespaceAndComments();
      internal void SkipMissingElement(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipToEndBracket() => s.ReadEndTagClose();
      internal void SkipUnknownData() => s.ExpectEqualSign();
      internal bool ScanEndBracket() => s.SkipAttributesUntilTagEnd();
      internal string PexElementString() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_SOURCE_REFType.cs
namespace ValreRex.Xml.Dialects.File_SW_SOURCE_REFType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Index { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Buffer => (char*)s.CharBuffer;
      internal string CurrentTag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_sXml => s.LineNumber;
      internal void RequireRemaining(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhiteSpace() => s.SkipWhitespaceAndComments();
      internal void Push(string t) => s.PushTag(t);
      internal void SkipEndArrow() => s.ReadEndTagClose();
      internal bool ScanEndArrow() => s.SkipAttributesUntilTagEnd();
      internal string With() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_SYSTEMSType.tag.cs
namespace ValreRex.Xml.Dialects.File_SW_SYSTEMSType_tag { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Current { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Base => (char*)s.CharBuffer;
      internal int NameStackIndex { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] NameStack => s.TagStack;
      internal string CurrentWord { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint File => s.LineNumber;
      internal void CheckBufferInput(long n) => s.EnsureChars((int)n);
      internal bool IsVerified(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhiteSpace() => s.SkipWhitespaceAndComments();
      internal void ScanEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipToEndOfTag() => s.ReadEndTagClose();
      internal bool ScanChildElement() => s.SkipAttributesUntilTagEnd();
      internal string ScanTextValue() => s.ReadAttributeString();
      internal void SkipAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_TARGET_REFType.cs
namespace ValreRex.Xml.Dialects.File_SW_TARGET_REFType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal string Context { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Filename => s.LineNumber;
      internal void PreAllocate(long n) => s.EnsureChars((int)n);
      internal void SkipWhiteSpaces() => s.SkipWhitespaceAndComments();
      internal void Open(string t) => s.PushTag(t);
      internal void SkipAttribute() => s.ExpectEqualSign();
      internal bool ScanAdditionalBlanks() => s.SkipAttributesUntilTagEnd();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_TASK_ASSIGNMENTType.cs
namespace ValreRex.Xml.Dialects.File_SW_TASK_ASSIGNMENTType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m__i__ { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* m_pBuffer => (byte*)s.CharBuffer;
      internal int m_nTagx { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_sTag => s.TagStack;
      internal string m_sMTag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_sVar => s.LineNumber;
      internal void Ensure(long n) => s.EnsureChars((int)n);
      internal bool IndexIsInFile(long o) => s.IsTagEnd((uint)o);
      internal void __3__UTag__() => s.SkipWhitespaceAndComments();
      internal void ErrEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void EndUTag() => s.ReadEndTagClose();
      internal bool Is2ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string GetVdq2__AsComputedString() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_TEXT_PROPSType.cs
namespace ValreRex.Xml.Dialects.File_SW_TEXT_PROPSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint idx { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* pXml => (byte*)s.CharBuffer;
      internal int nest { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] tagstack => s.TagStack;
      internal string ScanContext { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint xml => s.LineNumber;
      internal void PrepareFor(long n) => s.EnsureChars((int)n);
      internal bool IsLengthAvaliable(long o) => s.IsTagEnd((uint)o);
      internal void scanSpaces() => s.SkipWhitespaceAndComments();
      internal void ScanErrorClose(string t) => s.ThrowEndTagMismatch(t);
      internal bool finishStartTag() => s.SkipAttributesUntilTagEnd();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/BRType.cs
namespace ValreRex.Xml.Dialects.File_BRType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal char* PszIn => (char*)s.CharBuffer + s.ReadPosition;
      internal string Tag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint sXml => s.LineNumber;
      internal void Advance(long n) => s.ReadPosition += (uint)n;
      internal void SkipToNextTag() => s.SkipWhitespaceAndComments();
      internal void SkipAttribute() => s.ExpectEqualSign();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string ParseAttributeValue() => s.ReadAttributeString();
      internal string ScanValue() => s.ReadOptionalText();
      internal string GetElementValueTag() => s.ReadString();
      internal int ParseEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void EnsureBuffer(long n) => s.EnsureChars((int)n);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/UNIT-SPECType.cs
namespace ValreRex.Xml.Dialects.File_UNIT_SPECType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint _pCurrent { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pStart => (char*)s.CharBuffer;
      internal int iTag { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] GetTag => s.TagStack;
      internal string _sCurrentName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint sXml => s.LineNumber;
      internal void EnsureCapacity(long n) => s.EnsureChars((int)n);
      internal bool HasEnough(long o) => s.IsTagEnd((uint)o);
      internal void Skip() => s.SkipWhitespaceAndComments();
      internal void OutputElement(string t) => s.ThrowEndTagMismatch(t);
      internal bool CheckAttributeEnd() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttribute() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-CLASS-INSTANCE-REF-SYSCONDType.cs
namespace ValreRex.Xml.Dialects.File_SW_CLASS_INSTANCE_REF_SYSCONDType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint pos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* pBuffer => (byte*)s.CharBuffer;
      internal int depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] tag_array => s.TagStack;
      internal string tag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint AbsPos => s.LineNumber;
      internal void EnsureBuffer(long n) => s.EnsureChars((int)n);
      internal bool LookAhead(long o) => s.IsTagEnd((uint)o);
      internal void SkipS() => s.SkipWhitespaceAndComments();
      internal void ScanEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanAttrER() => s.ReadEndTagClose();
      internal void ScanUnknownAttr() => s.ExpectEqualSign();
      internal bool ScanAttrSlashR() => s.SkipAttributesUntilTagEnd();
      internal string ScanEQAttrValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_AXIS_INDIVIDUALType.cs
namespace ValreRex.Xml.Dialects.File_SW_AXIS_INDIVIDUALType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint lookAheadOfs { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* lookAheadPtr => (char*)s.CharBuffer;
      internal int nodeStackIdx { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] nodeStack => s.TagStack;
      internal string lastName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint inputPtr => s.LineNumber;
      internal bool CheckLookahead(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhite() => s.SkipWhitespaceAndComments();
      internal void ThrowEndTagExpected(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanCloseEndTag() => s.ReadEndTagClose();
      internal bool ScanCloseT() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttrQuote() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_VARIABLEType.cs
namespace ValreRex.Xml.Dialects.File_SW_VARIABLEType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint index { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_pXml => (char*)s.CharBuffer;
      internal int m_iTagDepth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_asTags => s.TagStack;
      internal string tag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_iLine => s.LineNumber;
      internal void ReserveTag(long n) => s.EnsureChars((int)n);
      internal bool IsCharInChoice(long o) => s.IsTagEnd((uint)o);
      internal void ScanWhile() => s.SkipWhitespaceAndComments();
      internal void ThrowBadTag(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipToTagEnd() => s.ReadEndTagClose();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string GetAttribute() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/sw_class_instance_reftype.cs
namespace ValreRex.Xml.Dialects.File_sw_class_instance_reftype { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint ui { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pTagName => (char*)s.CharBuffer;
      internal string sPath_IgnoreCase { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint sXml => s.LineNumber;
      internal void ReserveCapacity(long n) => s.EnsureChars((int)n);
      internal void SwitchCase() => s.SkipWhitespaceAndComments();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanText() => s.ReadAttributeString();
      internal string ScanTextWithTagsIgnoreAttributes() => s.ReadOptionalText();
      internal string ScanTextSeparateToNextTag() => s.ReadString();
      internal int ScanEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_SYSTEMCONSTType.cs
namespace ValreRex.Xml.Dialects.File_SW_SYSTEMCONSTType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Buffer => (char*)s.CharBuffer;
      internal string CurrentAttribute { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Location => s.LineNumber;
      internal void EnsureCapacity(long n) => s.EnsureChars((int)n);
      internal bool IsTagNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void EndTagMismatch(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipToTagEnd() => s.ReadEndTagClose();
      internal bool ScanEmptyElementEnd() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttributeValue() => s.ReadAttributeString();
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] ElementStack => s.TagStack;
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_COLLECTION_CONTType.cs
namespace ValreRex.Xml.Dialects.File_SW_COLLECTION_CONTType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint i { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pach => (char*)s.CharBuffer;
      internal int nStackEntries { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] asStack => s.TagStack;
      internal string sScanAttribute { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint nLine => s.LineNumber;
      internal void VerifyChildSize(long n) => s.EnsureChars((int)n);
      internal bool VerifyStackItemSize(long o) => s.IsTagEnd((uint)o);
      internal void VerifyStack() => s.SkipWhitespaceAndComments();
      internal void ScanEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipToTagEnd() => s.ReadEndTagClose();
      internal bool bScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanString() => s.ReadAttributeString();
      internal void SkipAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_ACCESSED_CLASS_INSTANCESType.cs
namespace ValreRex.Xml.Dialects.File_SW_ACCESSED_CLASS_INSTANCESType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_nPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_pXml => (char*)s.CharBuffer;
      internal int nStackCount { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_abDepthStack => s.TagStack;
      internal string m_sElement { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_sXml => s.LineNumber;
      internal void RequestPadding(long n) => s.EnsureChars((int)n);
      internal bool EstimateLast(long o) => s.IsTagEnd((uint)o);
      internal void SkipEmpty() => s.SkipWhitespaceAndComments();
      internal void SkipUntilEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipAttribute() => s.ExpectEqualSign();
      internal bool ParseSlasGT() => s.SkipAttributesUntilTagEnd();
      internal string ParseString80Unicode() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_ACCESSED_CLASS_INSTANCEType.cs
namespace ValreRex.Xml.Dialects.File_SW_ACCESSED_CLASS_INSTANCEType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_nPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_pXml => (char*)s.CharBuffer;
      internal int nStackCount { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_abDepthStack => s.TagStack;
      internal string m_sElement { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_sXml => s.LineNumber;
      internal void RequestPadding(long n) => s.EnsureChars((int)n);
      internal bool EstimateLast(long o) => s.IsTagEnd((uint)o);
      internal void SkipEmpty() => s.SkipWhitespaceAndComments();
      internal void SkipUntilEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipAttribute() => s.ExpectEqualSign();
      internal bool ParseSlasGT() => s.SkipAttributesUntilTagEnd();
      internal string ParseString80Unicode() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CLASS_REF_SYSCONDType.cs
namespace ValreRex.Xml.Dialects.File_SW_CLASS_REF_SYSCONDType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_iBeg { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_pB => (char*)s.CharBuffer;
      internal string m_ctx { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_sXml => s.LineNumber;
      internal void EnsureBuf(long n) => s.EnsureChars((int)n);
      internal bool CheckMaxLength(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhiteSpace() => s.SkipWhitespaceAndComments();
      internal void ThrowUnclosed(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanCloseTag() => s.ReadEndTagClose();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string GetXmlAttr() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CLASS_REFSType.cs
namespace ValreRex.Xml.Dialects.File_SW_CLASS_REFSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_iBeg { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_pB => (char*)s.CharBuffer;
      internal string m_ctx { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_sXml => s.LineNumber;
      internal void EnsureBuf(long n) => s.EnsureChars((int)n);
      internal bool CheckMaxLength(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhiteSpace() => s.SkipWhitespaceAndComments();
      internal void ThrowUnclosed(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanCloseTag() => s.ReadEndTagClose();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string GetXmlAttr() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_MAX_TEXT_SIZEType.cs
namespace ValreRex.Xml.Dialects.File_SW_MAX_TEXT_SIZEType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_iPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_unpp => (char*)s.CharBuffer;
      internal int m_iName { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_aNames => s.TagStack;
      internal string m_sRule { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_sXml => s.LineNumber;
      internal void Verify(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipSpaces() => s.SkipWhitespaceAndComments();
      internal void SkipUnknownElement(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanEndOfTag() => s.ReadEndTagClose();
      internal bool ScanEndOfOpeningTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttribute() => s.ReadAttributeString();
      internal string SkipCommentAndSpaces() => s.ReadOptionalText();
      internal string ScanString() => s.ReadString();
      internal void SkipUnknownAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/PHYS_CONSTRSType.cs
namespace ValreRex.Xml.Dialects.File_PHYS_CONSTRSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint ichCurrent { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* current => (char*)s.CharBuffer;
      internal string __current_name { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint inputString => s.LineNumber;
      internal void EnsureUnconsumedChars(long n) => s.EnsureChars((int)n);
      internal bool isSignificant(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void SyntaxErrorElementEndExpected(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanEndTagClose() => s.ReadEndTagClose();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttributeContent() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_GENERIC_AXIS_PARAM_TYPEType.cs
namespace ValreRex.Xml.Dialects.File_SW_GENERIC_AXIS_PARAM_TYPEType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Pos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Buffer => (char*)s.CharBuffer;
      internal int NestClear { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] List => s.TagStack;
      internal string NameTag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Location => s.LineNumber;
      internal void Ensure(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipSpace() => s.SkipWhitespaceAndComments();
      internal void ExcepEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void EndOfTag() => s.ReadEndTagClose();
      internal void SkipUnknownAttr() => s.ExpectEqualSign();
      internal bool CheckEmptyTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanCString() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/UNITType.cs
namespace ValreRex.Xml.Dialects.File_UNITType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint i { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pBase => (char*)s.CharBuffer;
      internal int iSaveElement { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] vSaveStartElement => s.TagStack;
      internal string A2 { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint iLine => s.LineNumber;
      internal void Check(long n) => s.EnsureChars((int)n);
      internal bool Contain(long o) => s.IsTagEnd((uint)o);
      internal void Skip() => s.SkipWhitespaceAndComments();
      internal void NotendError(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanEndTagClose() => s.ReadEndTagClose();
      internal bool ScanAccent() => s.SkipAttributesUntilTagEnd();
      internal string ScanString() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/NUMBER_OF_BITSType.cs
namespace ValreRex.Xml.Dialects.File_NUMBER_OF_BITSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_peek { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_pBuffer => (char*)s.CharBuffer;
      internal string m_LookaheadTag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint nameBase => s.LineNumber;
      internal void A_EnsureReadCapacity(long n) => s.EnsureChars((int)n);
      internal void A_EmitEndTagMatchOrWhitespace() => s.SkipWhitespaceAndComments();
      internal bool A_GetEndBracket() => s.SkipAttributesUntilTagEnd();
      internal string A_GetString() => s.ReadAttributeString();
      internal string A_GetOptionalStringContent() => s.ReadOptionalText();
      internal string A_GetStringContent() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_BIT_REPRESENTATIONType.cs
namespace ValreRex.Xml.Dialects.File_SW_BIT_REPRESENTATIONType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_peek { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_pBuffer => (char*)s.CharBuffer;
      internal int nestingLevel { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] nestingTag => s.TagStack;
      internal string m_LookaheadTag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint nameBase => s.LineNumber;
      internal void A_EnsureReadCapacity(long n) => s.EnsureChars((int)n);
      internal bool A_Peek64_DangerMarginBeforeOverread(long o) => s.IsTagEnd((uint)o);
      internal void A_EmitEndTagMatchOrWhitespace() => s.SkipWhitespaceAndComments();
      internal void A_SetXmlLoadError(string t) => s.ThrowEndTagMismatch(t);
      internal void A_ScanBracketsAfterEndTag() => s.ReadEndTagClose();
      internal bool A_GetEndBracket() => s.SkipAttributesUntilTagEnd();
      internal string A_GetString() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_VARIABLE_REFSType.cs
namespace ValreRex.Xml.Dialects.File_SW_VARIABLE_REFSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Pos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* Buf => (byte*)s.CharBuffer;
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] ElemStack => s.TagStack;
      internal string CurrentName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint ErrPos => s.LineNumber;
      internal void EnsureCap(long n) => s.EnsureChars((int)n);
      internal bool TestEndBefore(long o) => s.IsTagEnd((uint)o);
      internal void Scan() => s.SkipWhitespaceAndComments();
      internal void Unexpected(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanError() => s.ReadEndTagClose();
      internal void UnknownAttrib() => s.ExpectEqualSign();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttribValueS() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_FEATURE_OWNED_ELEMENT_SETSType.cs
namespace ValreRex.Xml.Dialects.File_SW_FEATURE_OWNED_ELEMENT_SETSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint M_ui32PosBuff { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* M_rgcBuffer => (char*)s.CharBuffer;
      internal int M_ui32Level { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] M_sElStack => s.TagStack;
      internal string M_sScanEndTag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint M_ui64Line => s.LineNumber;
      internal bool EnsureBuffered(long n) { s.EnsureChars((int)n); return s.IsTagEnd((uint)n); }
      internal void ScanWhiteSpaces() => s.SkipWhitespaceAndComments();
      internal void MatchingEndTagError(string t) => s.ThrowEndTagMismatch(t);
      internal void ExpectEndTag0() => s.ReadEndTagClose();
      internal void SkipAttr() => s.ExpectEqualSign();
      internal bool ExpectEmptyElement() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttr() => s.ReadAttributeString();
      internal string GetString() => s.ReadOptionalText();
      internal string ScanTextBody() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/MATCHING_DCISType.cs
namespace ValreRex.Xml.Dialects.File_MATCHING_DCISType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint iBufPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* pbBufPosStart => (byte*)s.CharBuffer;
      internal int iRecLevel { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] aTagsStack => s.TagStack;
      internal string sIdent { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal void EnsureSpaceInBuffer(long n) => s.EnsureChars((int)n);
      internal bool _IsRecEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipSpace() => s.SkipWhitespaceAndComments();
      internal void ScanEndTagError(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanShortTagError() => s.ReadEndTagClose();
      internal void SkipUnknownAttribute() => s.ExpectEqualSign();
      internal bool CheckShortTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttributeString() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-SERVICE-REENTRANCEType.cs
namespace ValreRex.Xml.Dialects.File_SW_SERVICE_REENTRANCEType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint iPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pBuf => (char*)s.CharBuffer;
      internal string sc { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint row => s.LineNumber;
      internal void Prepare(long n) => s.EnsureChars((int)n);
      internal void WS() => s.SkipWhitespaceAndComments();
      internal bool SelfEnclosingTagHandling() => s.SkipAttributesUntilTagEnd();
      internal string Attribvalue() => s.ReadAttributeString();
      internal string GetString() => s.ReadOptionalText();
      internal string Unescape() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_SERVICESType.cs
namespace ValreRex.Xml.Dialects.File_SW_SERVICESType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* pBuffer => (byte*)s.CharBuffer;
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] ContextTags => s.TagStack;
      internal string CurrentKeyword { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint LineInfo => s.LineNumber;
      internal void EnsureAvailable(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void ThrowEndTagMismatch(string t) => s.ThrowEndTagMismatch(t);
      internal void ExpectTagClose() => s.ReadEndTagClose();
      internal void ThrowUnexpectedAttribute() => s.ExpectEqualSign();
      internal bool ScanTagClose() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttributeValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/REVISION_LABELType.cs
namespace ValreRex.Xml.Dialects.File_REVISION_LABELType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint __nfbf985a0b409cfd823ca7453 { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* __nc02178d24f5ed778c06f45b1 => (char*)s.CharBuffer;
      internal string __n24ab43d3dfc57203cd8291af { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint __nc56c8504fd170a4b9af90909 => s.LineNumber;
      internal void __n25847212264bcb4a2fbc2383(long n) => s.EnsureChars((int)n);
      internal void __n5e747b5623309ecb8547ce49() => s.SkipWhitespaceAndComments();
      internal bool __nfe493f531edc16447b242354() => s.SkipAttributesUntilTagEnd();
      internal string __n895a7a184db74916e849a5ff() => s.ReadAttributeString();
      internal string __n07a82d4871b7af9b64a27f37() => s.ReadOptionalText();
      internal string __n2b556f842dd784d15915e97c() => s.ReadString();
      internal void __n81a45d805e05f83160c284ff() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_AXIS_TYPEType.cs
namespace ValreRex.Xml.Dialects.File_SW_AXIS_TYPEType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Buffer => (char*)s.CharBuffer;
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] TagPath => s.TagStack;
      internal string CurrentAttribute { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Location => s.LineNumber;
      internal void Ensure(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void AutoBreak() => s.SkipWhitespaceAndComments();
      internal void ReportEndTagMismatch(string t) => s.ThrowEndTagMismatch(t);
      internal void ReadEndTagClose() => s.ReadEndTagClose();
      internal bool ReadStartTagEnd() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttributeValue() => s.ReadAttributeString();
      internal void SkipAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/UNIT_GROUPSType.cs
namespace ValreRex.Xml.Dialects.File_UNIT_GROUPSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_ptr { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal int m_Lvl { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_Tag => s.TagStack;
      internal string m_sCurAttrName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal void DataSize(long n) => s.EnsureChars((int)n);
      internal void SkipWhiteSpace() => s.SkipWhitespaceAndComments();
      internal bool Check(string t) { s.EnsureChars(t.Length); return s.MatchesAt(t); }
      internal bool Check(char c) { s.EnsureChars(1); return s.CharBuffer[s.ReadPosition] == c; }
      internal bool ScanEndOrSkipUknownAttribute() => s.SkipAttributesUntilTagEnd();
      internal string ScanTextToString() => s.ReadOptionalText();
      internal string ScanTextToEnd() => s.ReadString();
      internal bool SkipUnknownAttribute() { s.ExpectEqualSign(); return true; }
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_SERVICEType.cs
namespace ValreRex.Xml.Dialects.File_SW_SERVICEType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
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
      internal void __n81a45d805e05f83160c284ff() => s.ExpectEqualSign();
      internal bool __nfe493f531edc16447b242354() => s.SkipAttributesUntilTagEnd();
      internal string __n895a7a184db74916e849a5ff() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CALPRM_REFType.cs
namespace ValreRex.Xml.Dialects.File_SW_CALPRM_REFType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Ix { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* FlatPtrSbXml => (char*)s.CharBuffer;
      internal int TagStackIx { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] TagStack => s.TagStack;
      internal string CurrentTagName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint LineNo => s.LineNumber;
      internal void AssureSpace(long n) => s.EnsureChars((int)n);
      internal bool IsValidSyntaxNow(long o) => s.IsTagEnd((uint)o);
      internal void SkipLine() => s.SkipWhitespaceAndComments();
      internal void BadScanOfEndingNamedTag(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanEndOfTag() => s.ReadEndTagClose();
      internal bool ScanEndOfTagAndIsEnd() => s.SkipAttributesUntilTagEnd();
      internal string ScanString() => s.ReadAttributeString();
      internal string ScanUpperbarredString() => s.ReadOptionalText();
      internal string ScanTextTillTagOpening() => s.ReadString();
      internal int ScanEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/CURRENT_EXPType.cs
namespace ValreRex.Xml.Dialects.File_CURRENT_EXPType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint iBuf { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* ptrBuf => (char*)s.CharBuffer;
      internal string dbg_sNextExpected { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint iLocator => s.LineNumber;
      internal void Need(long n) => s.EnsureChars((int)n);
      internal void SkipIgnorable() => s.SkipWhitespaceAndComments();
      internal bool StartsEND() => s.SkipAttributesUntilTagEnd();
      internal string GetValueUptoMax4006chars() => s.ReadAttributeString();
      internal string GetQNameInSameBuffer() => s.ReadOptionalText();
      internal string Got_This_EndTag() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/TEMPERATURE_EXPType.cs
namespace ValreRex.Xml.Dialects.File_TEMPERATURE_EXPType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint iBuf { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* ptrBuf => (char*)s.CharBuffer;
      internal string dbg_sNextExpected { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint iLocator => s.LineNumber;
      internal void Need(long n) => s.EnsureChars((int)n);
      internal void SkipIgnorable() => s.SkipWhitespaceAndComments();
      internal bool StartsEND() => s.SkipAttributesUntilTagEnd();
      internal string GetValueUptoMax4006chars() => s.ReadAttributeString();
      internal string GetQNameInSameBuffer() => s.ReadOptionalText();
      internal string Got_This_EndTag() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/TIME_EXPType.cs
namespace ValreRex.Xml.Dialects.File_TIME_EXPType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint iBuf { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* ptrBuf => (char*)s.CharBuffer;
      internal string dbg_sNextExpected { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint iLocator => s.LineNumber;
      internal void Need(long n) => s.EnsureChars((int)n);
      internal void SkipIgnorable() => s.SkipWhitespaceAndComments();
      internal bool StartsEND() => s.SkipAttributesUntilTagEnd();
      internal string GetValueUptoMax4006chars() => s.ReadAttributeString();
      internal string GetQNameInSameBuffer() => s.ReadOptionalText();
      internal string Got_This_EndTag() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CLASSType.cs
namespace ValreRex.Xml.Dialects.File_SW_CLASSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Buffer => (char*)s.CharBuffer;
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] TagStack => s.TagStack;
      internal string CurrentAttribute { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Location => s.LineNumber;
      internal void Reserve(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void EndTagMismatch(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipToTagEnd() => s.ReadEndTagClose();
      internal bool ScanStartTagEnd() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttributeValue() => s.ReadAttributeString();
      internal void SkipAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_ACCESSED_VARIABLESType.cs
namespace ValreRex.Xml.Dialects.File_SW_ACCESSED_VARIABLESType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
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

// 003_MDXLL/src/ValreRex.MDXLL/SHORT-LABELType.cs
namespace ValreRex.Xml.Dialects.File_SHORT_LABELType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Buffer => (char*)s.CharBuffer;
      internal string CurrentAttribute { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint LineInfo => s.LineNumber;
      internal void EnsureAvailable(long n) => s.EnsureChars((int)n);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal bool ScanTagClose() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttributeValue() => s.ReadAttributeString();
      internal string ReadLeadingText() => s.ReadOptionalText();
      internal string ReadContentAndEndTag() => s.ReadString();
      internal void SkipAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-CALPRM-REF-SYSCONDType.cs
namespace ValreRex.Xml.Dialects.File_SW_CALPRM_REF_SYSCONDType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_uMatchOfs { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_pBuf => (char*)s.CharBuffer;
      internal string m_sPubId { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_pSourceName => s.LineNumber;
      internal void Reserve(long n) => s.EnsureChars((int)n);
      internal bool ReserveNext(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhiteSpace() => s.SkipWhitespaceAndComments();
      internal void ThrowInvalidXmlInput(string t) => s.ThrowEndTagMismatch(t);
      internal void EndTag() => s.ReadEndTagClose();
      internal void ScanAttr() => s.ExpectEqualSign();
      internal bool EndAttr() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttribueValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-SERVICE-ARGSType.cs
namespace ValreRex.Xml.Dialects.File_SW_SERVICE_ARGSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint XmlOffset { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* XmlBase => (char*)s.CharBuffer;
      internal int StackIdx { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] StackName => s.TagStack;
      internal string LastName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Location => s.LineNumber;
      internal void Verify(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void Ignore() => s.SkipWhitespaceAndComments();
      internal void ScanEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanPastGreaterThan() => s.ReadEndTagClose();
      internal bool FindGreaterThan() => s.SkipAttributesUntilTagEnd();
      internal string AttributeContent() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-SERVICE-REFType.cs
namespace ValreRex.Xml.Dialects.File_SW_SERVICE_REFType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Buffer => (char*)s.CharBuffer;
      internal string CurrentAttribute { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint LineInfo => s.LineNumber;
      internal void EnsureAvailable(long n) => s.EnsureChars((int)n);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal bool ScanTagClose() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttributeValue() => s.ReadAttributeString();
      internal string ReadLeadingText() => s.ReadOptionalText();
      internal string ReadContentAndEndTag() => s.ReadString();
      internal void SkipAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-TASK-REFSType.cs
namespace ValreRex.Xml.Dialects.File_SW_TASK_REFSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Buffer => (char*)s.CharBuffer;
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] ElementStack => s.TagStack;
      internal string CurrentElement { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint XmlSource => s.LineNumber;
      internal void EnsureBufferHasAtLeast(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void Advance() => s.SkipWhitespaceAndComments();
      internal void EndTagMismatch(string t) => s.ThrowEndTagMismatch(t);
      internal void EnsureEndTag() => s.ReadEndTagClose();
      internal bool EnsureCurrentTagEnds() => s.SkipAttributesUntilTagEnd();
      internal string ParseString0() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-VALUES-CODEDType.cs
namespace ValreRex.Xml.Dialects.File_SW_VALUES_CODEDType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Buffer => (char*)s.CharBuffer;
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] ElementStack => s.TagStack;
      internal string CurrentElement { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint XmlSource => s.LineNumber;
      internal void EnsureBufferHasAtLeast(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void Advance() => s.SkipWhitespaceAndComments();
      internal void EndTagMismatch(string t) => s.ThrowEndTagMismatch(t);
      internal void EnsureEndTag() => s.ReadEndTagClose();
      internal bool EnsureCurrentTagEnds() => s.SkipAttributesUntilTagEnd();
      internal string ParseString0() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CALPRM_IMPLType.cs
namespace ValreRex.Xml.Dialects.File_SW_CALPRM_IMPLType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint CurPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Chars => (char*)s.CharBuffer;
      internal string Member { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint XmlOriginal => s.LineNumber;
      internal void Check(long n) => s.EnsureChars((int)n);
      internal bool IsSelected(long o) => s.IsTagEnd((uint)o);
      internal void Trim() => s.SkipWhitespaceAndComments();
      internal void LevelPush(string t) => s.PushTag(t);
      internal void ErrorTag() => s.ReadEndTagClose();
      internal bool EndTag() => s.SkipAttributesUntilTagEnd();
      internal string GetChars() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-FEATURE-INTERFACEType.cs
namespace ValreRex.Xml.Dialects.File_SW_FEATURE_INTERFACEType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint i { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* p => (char*)s.CharBuffer;
      internal int sTop { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] stack => s.TagStack;
      internal string tag_ucs { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint position => s.LineNumber;
      internal void keep_pos(long n) => s.EnsureChars((int)n);
      internal bool ReserveInput(long o) => s.IsTagEnd((uint)o);
      internal void mark() => s.SkipWhitespaceAndComments();
      internal void NotComplete(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipEndTag() => s.ReadEndTagClose();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string Content() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CALPRM_PROTOTYPESType.cs
namespace ValreRex.Xml.Dialects.File_SW_CALPRM_PROTOTYPESType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Buffer => (char*)s.CharBuffer;
      internal uint pCurrentElement => s.LineNumber;
      internal void EnsureLength(long n) => s.EnsureChars((int)n);
      internal bool TryScanSimpleStartTag(long o) => s.IsTagEnd((uint)o);
      internal void MovePastWhitespace() => s.SkipWhitespaceAndComments();
      internal void PushElement(string t) => s.PushTag(t);
      internal void SkipProcessingInstrAndComments() => s.ReadEndTagClose();
      internal void SkipUnknownAttribute() => s.ExpectEqualSign();
      internal bool MovePastEndBracket() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttributeValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CALPRM_PROTOTYPE_REFType.cs
namespace ValreRex.Xml.Dialects.File_SW_CALPRM_PROTOTYPE_REFType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Buffer => (char*)s.CharBuffer;
      internal uint pCurrentElement => s.LineNumber;
      internal void EnsureLength(long n) => s.EnsureChars((int)n);
      internal void MovePastWhitespace() => s.SkipWhitespaceAndComments();
      internal void SkipUnknownAttribute() => s.ExpectEqualSign();
      internal bool MovePastEndBracket() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttributeValue() => s.ReadAttributeString();
      internal string ScanValue() => s.ReadOptionalText();
      internal int ScanEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_RECORD_LAYOUT_REFType.cs
namespace ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_REFType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Offset { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* AsciiChars => (char*)s.CharBuffer;
      internal string LastTag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Source => s.LineNumber;
      internal void AddScanArguments(long n) => s.EnsureChars((int)n);
      internal void SkipWhiteSpace() => s.SkipWhitespaceAndComments();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttributeValueString() => s.ReadAttributeString();
      internal string ScanText() => s.ReadOptionalText();
      internal string ScanEndOfPartialXmlFragment() => s.ReadString();
      internal int ScanAttributeValueEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ScanUnknownAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_SERVICE_PROTOTYPEType.cs
namespace ValreRex.Xml.Dialects.File_SW_SERVICE_PROTOTYPEType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint iBuf { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* buf => (byte*)s.CharBuffer;
      internal int iNest { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] astrElNames => s.TagStack;
      internal string strScanAttrName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint iRow => s.LineNumber;
      internal void EnsureScan(long n) => s.EnsureChars((int)n);
      internal bool FDoWeScanMore(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void TagError(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanTagUnclosedToken() => s.ReadEndTagClose();
      internal string ScanQuotedString() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_TASKSType.cs
namespace ValreRex.Xml.Dialects.File_SW_TASKSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint nScanPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* psz => (byte*)s.CharBuffer;
      internal int u_lastXmlStack { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] u_xmlStack => s.TagStack;
      internal string u_lastName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint u_xmlPath => s.LineNumber;
      internal void RequireMoreChars(long n) => s.EnsureChars((int)n);
      internal bool ParseExactElementTag(long o) => s.IsTagEnd((uint)o);
      internal void ScanBlanks() => s.SkipWhitespaceAndComments();
      internal void ThrowExceptionExpectedXmlEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanEndTag() => s.ReadEndTagClose();
      internal void ScanToAttribute() => s.ExpectEqualSign();
      internal bool ScanBeginEndTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanUnescapedAttributeValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_TASK_SPECType.cs
namespace ValreRex.Xml.Dialects.File_SW_TASK_SPECType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint nScanPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* psz => (byte*)s.CharBuffer;
      internal int u_lastXmlStack { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] u_xmlStack => s.TagStack;
      internal string u_lastName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint u_xmlPath => s.LineNumber;
      internal void RequireMoreChars(long n) => s.EnsureChars((int)n);
      internal bool ParseExactElementTag(long o) => s.IsTagEnd((uint)o);
      internal void ScanBlanks() => s.SkipWhitespaceAndComments();
      internal void ThrowExceptionExpectedXmlEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanEndTag() => s.ReadEndTagClose();
      internal void ScanToAttribute() => s.ExpectEqualSign();
      internal bool ScanBeginEndTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanUnescapedAttributeValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_SUBCOMPONENTType.cs
namespace ValreRex.Xml.Dialects.File_SW_SUBCOMPONENTType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint iPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pTagNameLast => (char*)s.CharBuffer;
      internal int dwElementDepth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] tagPath => s.TagStack;
      internal string sFieldNameLastRead { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint FieldPath => s.LineNumber;
      internal void PreScan(long n) => s.EnsureChars((int)n);
      internal bool HasMoreChars(long o) => s.IsTagEnd((uint)o);
      internal void SkipWS() => s.SkipWhitespaceAndComments();
      internal void ScanAwayEndOfTag(string t) => s.ThrowEndTagMismatch(t);
      internal bool ScanForEndOfTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanStringLiteral() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_MAX_AXIS_POINTSType.cs
namespace ValreRex.Xml.Dialects.File_SW_MAX_AXIS_POINTSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint i { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* d => (char*)s.CharBuffer;
      internal int stackIndex { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] stack => s.TagStack;
      internal string scanTag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint currentFile => s.LineNumber;
      internal void DoCheck(long n) => s.EnsureChars((int)n);
      internal bool IsEndOfName(long o) => s.IsTagEnd((uint)o);
      internal void ScanNextStartTagInit() => s.SkipWhitespaceAndComments();
      internal void ThrowIllegalEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanEndTagClose() => s.ReadEndTagClose();
      internal bool ScanEmptyElementTag() => s.SkipAttributesUntilTagEnd();
      internal string scanAttributeValueEsc() => s.ReadAttributeString();
      internal string ScanBeforeTag() => s.ReadOptionalText();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/XmlScanText.cs
namespace ValreRex.Xml.Dialects.File_XmlScanText { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_nIndex { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_pBuffer => (char*)s.CharBuffer;
      internal int m_nStackDepth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_sTagStack => s.TagStack;
      internal string m_sCurrentAttribute { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_sScannedString => s.LineNumber;
      internal void WaitFor(long n) => s.EnsureChars((int)n);
      internal bool HaveBytesLeft(long o) => s.IsTagEnd((uint)o);
      internal void ScanNotXmlComment() => s.SkipWhitespaceAndComments();
      internal void ThrowMissingClosingTag(string t) => s.ThrowEndTagMismatch(t);
      internal bool ScanClosingTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanStringTerminatedByClosingTag() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_AXIS_GENERICType.cs
namespace ValreRex.Xml.Dialects.File_SW_AXIS_GENERICType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_uiIndex { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_pbDoc => (char*)s.CharBuffer;
      internal int m_iScopeDepth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_asScopeNames => s.TagStack;
      internal string m_sRedundantElementScanned { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_sFileEnd => s.LineNumber;
      internal void EnsureCapacity(long n) => s.EnsureChars((int)n);
      internal bool SwitchNext(long o) => s.IsTagEnd((uint)o);
      internal void Check() => s.SkipWhitespaceAndComments();
      internal void ThrowWrongEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanStartTagEndAndIgnoreAttribute() => s.ExpectEqualSign();
      internal bool ScanSimpleTagEnd() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttributeValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/PHYSICAL_DIMENSIONSType.cs
namespace ValreRex.Xml.Dialects.File_PHYSICAL_DIMENSIONSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_nScanTmpLength { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_cScanTmpStart => (char*)s.CharBuffer;
      internal int m_nDepth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_sEndTag => s.TagStack;
      internal string m_sScanTmp { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_sName => s.LineNumber;
      internal void EnsureBuffer(long n) => s.EnsureChars((int)n);
      internal bool NEquals(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhiteSpaceScanTmp() => s.SkipWhitespaceAndComments();
      internal void ScanErrorEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal bool ScanEndBracket() => s.SkipAttributesUntilTagEnd();
      internal void SkipAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_VARIABLE_ARRAY_INDEXType.cs
namespace ValreRex.Xml.Dialects.File_SW_VARIABLE_ARRAY_INDEXType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_iScan { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_psScan => (char*)s.CharBuffer;
      internal int m_iDepth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_asNodeNames => s.TagStack;
      internal string m_pNodeName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_iLine => s.LineNumber;
      internal void AdvanceScan(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void ScanSpace() => s.SkipWhitespaceAndComments();
      internal void SyntaxErrorWithLangElement(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanFindEndTag() => s.ReadEndTagClose();
      internal bool ScanFindAttrEndTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanStringAsIn() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_VARIABLE_REFType.cs
namespace ValreRex.Xml.Dialects.File_SW_VARIABLE_REFType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_iScan { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_psScan => (char*)s.CharBuffer;
      internal string m_pNodeName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_iLine => s.LineNumber;
      internal void AdvanceScan(long n) => s.EnsureChars((int)n);
      internal void ScanSpace() => s.SkipWhitespaceAndComments();
      internal bool ScanFindAttrEndTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanStringAsIn() => s.ReadAttributeString();
      internal string ScanText() => s.ReadOptionalText();
      internal int ScanEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-CLASS-IMPLType.cs
namespace ValreRex.Xml.Dialects.File_SW_CLASS_IMPLType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint i { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* s => (char*)s.CharBuffer;
      internal int roof { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] stack => s.TagStack;
      internal string aPropTag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint bufferName => s.LineNumber;
      internal void Reserve(long n) => s.EnsureChars((int)n);
      internal bool Avail(long o) => s.IsTagEnd((uint)o);
      internal void ScanWhite() => s.SkipWhitespaceAndComments();
      internal void ScanTagEnd(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipTagEnd() => s.ReadEndTagClose();
      internal void ScanPropUnknown() => s.ExpectEqualSign();
      internal bool GoEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/LOCSType.cs
namespace ValreRex.Xml.Dialects.File_LOCSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Buffer => (char*)s.CharBuffer;
      internal int Level { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] Path => s.TagStack;
      internal string Name { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint LineScan => s.LineNumber;
      internal void Check(long n) => s.EnsureChars((int)n);
      internal bool Compare(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void ErrorEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal bool ScanOptionalEndDelimiter() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttribute() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/LOWER_LIMITType.cs
namespace ValreRex.Xml.Dialects.File_LOWER_LIMITType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Buffer => (char*)s.CharBuffer;
      internal int Level { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] Path => s.TagStack;
      internal string Name { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint LineScan => s.LineNumber;
      internal void Check(long n) => s.EnsureChars((int)n);
      internal bool Compare(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void ErrorEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal bool ScanOptionalEndDelimiter() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttribute() => s.ReadAttributeString();
      internal string ScanPreString() => s.ReadOptionalText();
      internal int ScanEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CALIBRATION_ACCESSType.cs
namespace ValreRex.Xml.Dialects.File_SW_CALIBRATION_ACCESSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_peek { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_pBuffer => (char*)s.CharBuffer;
      internal string m_LookaheadTag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint nameBase => s.LineNumber;
      internal void A_EnsureReadCapacity(long n) => s.EnsureChars((int)n);
      internal void A_EmitEndTagMatchOrWhitespace() => s.SkipWhitespaceAndComments();
      internal bool A_GetEndBracket() => s.SkipAttributesUntilTagEnd();
      internal string A_GetString() => s.ReadAttributeString();
      internal string A_GetOptionalStringContent() => s.ReadOptionalText();
      internal string A_GetStringContent() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_ACCESSED_SERVICEType.cs
namespace ValreRex.Xml.Dialects.File_SW_ACCESSED_SERVICEType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint nPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pStart => (char*)s.CharBuffer;
      internal int nTagStackPos { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] pTagStack => s.TagStack;
      internal string InfoAttributeNameUnchecked { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint sFile => s.LineNumber;
      internal void MoreCapacity(long n) => s.EnsureChars((int)n);
      internal bool DetectBeginTagSameTag(long o) => s.IsTagEnd((uint)o);
      internal void SkipS() => s.SkipWhitespaceAndComments();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanUnescapedAttributStringUnchecked() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_ACCESSED_SERVICESType.cs
namespace ValreRex.Xml.Dialects.File_SW_ACCESSED_SERVICESType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint nPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pStart => (char*)s.CharBuffer;
      internal int nTagStackPos { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] pTagStack => s.TagStack;
      internal string InfoAttributeNameUnchecked { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint sFile => s.LineNumber;
      internal void MoreCapacity(long n) => s.EnsureChars((int)n);
      internal bool DetectBeginTagSameTag(long o) => s.IsTagEnd((uint)o);
      internal void SkipS() => s.SkipWhitespaceAndComments();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanUnescapedAttributStringUnchecked() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SDX_REFType.cs
namespace ValreRex.Xml.Dialects.File_SDX_REFType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint _i { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* _Text => (char*)s.CharBuffer;
      internal string _FailContext { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint _ErrOffset => s.LineNumber;
      internal void Extend(long n) => s.EnsureChars((int)n);
      internal void SkipSpWs() => s.SkipWhitespaceAndComments();
      internal void SkipAttribute() => s.ExpectEqualSign();
      internal bool SkipToEndAttribute() => s.SkipAttributesUntilTagEnd();
      internal string GetAttribute() => s.ReadAttributeString();
      internal string ScanRawText() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_SYSTEMCONSTSType.cs
namespace ValreRex.Xml.Dialects.File_SW_SYSTEMCONSTSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint TokenOffset { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* PtrToken => (char*)s.CharBuffer;
      internal int CurrentLevel { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] Indexes => s.TagStack;
      internal string CurrentMemberName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint CurrentOffset => s.LineNumber;
      internal void EnsureLeft(long n) => s.EnsureChars((int)n);
      internal bool IsRightMove(long o) => s.IsTagEnd((uint)o);
      internal void SkipSpace() => s.SkipWhitespaceAndComments();
      internal void ThrowException(string t) => s.ThrowEndTagMismatch(t);
      internal void ReadEmprtyEndTag() => s.ReadEndTagClose();
      internal void ReadAttributeValueOrAddAttribute() => s.ExpectEqualSign();
      internal bool IsOpenForm() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttributeValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_SYSTEMCONST_REFSType.cs
namespace ValreRex.Xml.Dialects.File_SW_SYSTEMCONST_REFSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint TokenOffset { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* PtrToken => (char*)s.CharBuffer;
      internal int CurrentLevel { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] Indexes => s.TagStack;
      internal string CurrentMemberName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint CurrentOffset => s.LineNumber;
      internal void EnsureLeft(long n) => s.EnsureChars((int)n);
      internal bool IsRightMove(long o) => s.IsTagEnd((uint)o);
      internal void SkipSpace() => s.SkipWhitespaceAndComments();
      internal void ThrowException(string t) => s.ThrowEndTagMismatch(t);
      internal void ReadEmprtyEndTag() => s.ReadEndTagClose();
      internal void ReadAttributeValueOrAddAttribute() => s.ExpectEqualSign();
      internal bool IsOpenForm() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttributeValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/DESCType.cs
namespace ValreRex.Xml.Dialects.File_DESCType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint __nfbf985a0b409cfd823ca7453 { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* __nc02178d24f5ed778c06f45b1 => (byte*)s.CharBuffer;
      internal string __n24ab43d3dfc57203cd8291af { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint __nc56c8504fd170a4b9af90909 => s.LineNumber;
      internal void __n25847212264bcb4a2fbc2383(long n) => s.EnsureChars((int)n);
      internal void __n5e747b5623309ecb8547ce49() => s.SkipWhitespaceAndComments();
      internal bool __nfe493f531edc16447b242354() => s.SkipAttributesUntilTagEnd();
      internal string __n895a7a184db74916e849a5ff() => s.ReadAttributeString();
      internal string __n07a82d4871b7af9b64a27f37() => s.ReadOptionalText();
      internal string __n2b556f842dd784d15915e97c() => s.ReadString();
      internal void __n81a45d805e05f83160c284ff() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/DOC_REVISIONSType.cs
namespace ValreRex.Xml.Dialects.File_DOC_REVISIONSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint __nfbf985a0b409cfd823ca7453 { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* __nc02178d24f5ed778c06f45b1 => (byte*)s.CharBuffer;
      internal int __n422bc3492ff34cb974613531 { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] __n47583fe7b7ca5a7c666238e6 => s.TagStack;
      internal string __n24ab43d3dfc57203cd8291af { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint __nc56c8504fd170a4b9af90909 => s.LineNumber;
      internal void __n25847212264bcb4a2fbc2383(long n) => s.EnsureChars((int)n);
      internal void __n5e747b5623309ecb8547ce49() => s.SkipWhitespaceAndComments();
      internal void __ne0e72642323c3b9944a1ee93(string t) => s.ThrowEndTagMismatch(t);
      internal void __nf4a8642634f5dd9ed1159f35() => s.ReadEndTagClose();
      internal bool __nfe493f531edc16447b242354() => s.SkipAttributesUntilTagEnd();
      internal string __n895a7a184db74916e849a5ff() => s.ReadAttributeString();
      internal void __n81a45d805e05f83160c284ff() => s.ExpectEqualSign();
      internal bool __nc8d19c0233e2ff22d8e08c18(long o) => s.IsTagEnd((uint)o);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/LONG_NAMEType.cs
namespace ValreRex.Xml.Dialects.File_LONG_NAMEType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint __nfbf985a0b409cfd823ca7453 { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* __nc02178d24f5ed778c06f45b1 => (byte*)s.CharBuffer;
      internal string __n24ab43d3dfc57203cd8291af { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint __nc56c8504fd170a4b9af90909 => s.LineNumber;
      internal void __n25847212264bcb4a2fbc2383(long n) => s.EnsureChars((int)n);
      internal void __n5e747b5623309ecb8547ce49() => s.SkipWhitespaceAndComments();
      internal bool __nfe493f531edc16447b242354() => s.SkipAttributesUntilTagEnd();
      internal string __n895a7a184db74916e849a5ff() => s.ReadAttributeString();
      internal string __n07a82d4871b7af9b64a27f37() => s.ReadOptionalText();
      internal string __n2b556f842dd784d15915e97c() => s.ReadString();
      internal void __n81a45d805e05f83160c284ff() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_FEATURE_VARIANT_OFType.cs
namespace ValreRex.Xml.Dialects.File_SW_FEATURE_VARIANT_OFType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint puchNext { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* asciiBuffer => (char*)s.CharBuffer;
      internal int iLastLength { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] sLastNames => s.TagStack;
      internal string sTagLast { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint iLine => s.LineNumber;
      internal void AssureCapacity(long n) => s.EnsureChars((int)n);
      internal bool AssureRead(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhiteSpace() => s.SkipWhitespaceAndComments();
      internal void RaiseEndTagException(string t) => s.ThrowEndTagMismatch(t);
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanString() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_POINTER_TARGET_PROPSType.cs
namespace ValreRex.Xml.Dialects.File_SW_POINTER_TARGET_PROPSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_istartTag { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_pStartTag => (char*)s.CharBuffer;
      internal int m_iStack { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_psStack => s.TagStack;
      internal string m_sDebugScannedText { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_sXmlContent => s.LineNumber;
      internal void Check4Size(long n) => s.EnsureChars((int)n);
      internal bool StackAllows(long o) => s.IsTagEnd((uint)o);
      internal void ScanBeginTag() => s.SkipWhitespaceAndComments();
      internal void FailMultipleElements(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipAttribute() => s.ExpectEqualSign();
      internal bool ScanEndOfEmptyTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttributeString() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/TARGET_CATEGORYType.cs
namespace ValreRex.Xml.Dialects.File_TARGET_CATEGORYType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_istartTag { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_pStartTag => (char*)s.CharBuffer;
      internal string m_sDebugScannedText { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_sXmlContent => s.LineNumber;
      internal void Check4Size(long n) => s.EnsureChars((int)n);
      internal void ScanBeginTag() => s.SkipWhitespaceAndComments();
      internal void SkipAttribute() => s.ExpectEqualSign();
      internal bool ScanEndOfEmptyTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttributeString() => s.ReadAttributeString();
      internal string ScanContentString() => s.ReadOptionalText();
      internal string ScanEndTag() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/ARRAY_SIZE_SEMANTICSType.cs
namespace ValreRex.Xml.Dialects.File_ARRAY_SIZE_SEMANTICSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint nOff { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* pC => (byte*)s.CharBuffer;
      internal string CurTag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint nLine => s.LineNumber;
      internal void PreScan(long n) => s.EnsureChars((int)n);
      internal void sk() => s.SkipWhitespaceAndComments();
      internal bool sn() => s.SkipAttributesUntilTagEnd();
      internal string RetString() => s.LastAttributeName != null ? s.ReadAttributeString() : s.ReadString(); // attribute value in the attribute loop, element text after it
      internal string ScanText() => s.ReadOptionalText();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CALPRM_AXIS_SETType.cs
namespace ValreRex.Xml.Dialects.File_SW_CALPRM_AXIS_SETType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint nOff { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* pC => (byte*)s.CharBuffer;
      internal int nI { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] aT => s.TagStack;
      internal string CurTag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint nLine => s.LineNumber;
      internal void PreScan(long n) => s.EnsureChars((int)n);
      internal bool s_(long o) => s.IsTagEnd((uint)o);
      internal void sk() => s.SkipWhitespaceAndComments();
      internal void sh(string t) => s.ThrowEndTagMismatch(t);
      internal void si() => s.ReadEndTagClose();
      internal bool sn() => s.SkipAttributesUntilTagEnd();
      internal string RetString() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_RECORD_LAYOUT_VType.cs
namespace ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_VType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint iScanBuf { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* pBuffer => (byte*)s.CharBuffer;
      internal int iTagLevel { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] asTagStack => s.TagStack;
      internal string sName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint iTagOffset => s.LineNumber;
      internal void EnsureLookAheadBuffer(long n) => s.EnsureChars((int)n);
      internal bool SkipWhitespaceAndMatchChar(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void ScanTagMismatch(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanCloseBracket() => s.ReadEndTagClose();
      internal void SkipAttr() => s.ExpectEqualSign();
      internal bool fScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string sCData() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_SYSTEMCONST_REF_SYSCONDType.cs
namespace ValreRex.Xml.Dialects.File_SW_SYSTEMCONST_REF_SYSCONDType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint iPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pBuffer => (char*)s.CharBuffer;
      internal int iDepth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] asTagStack => s.TagStack;
      internal string sAttribName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal void Reserve(long n) => s.EnsureChars((int)n);
      internal bool IsTagNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void ReadXmlToken() => s.SkipWhitespaceAndComments();
      internal void ThrowEndTagExpected(string t) => s.ThrowEndTagMismatch(t);
      internal void ReadEndTagEnd() => s.ReadEndTagClose();
      internal bool TestEmptyTagEnd() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttribValue() => s.ReadAttributeString();
      internal uint sXml => s.LineNumber;
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_SYSTEMCONST_REFType.Read.cs
namespace ValreRex.Xml.Dialects.File_SW_SYSTEMCONST_REFType_Read { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint iPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pBuffer => (char*)s.CharBuffer;
      internal string sAttribName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal void Reserve(long n) => s.EnsureChars((int)n);
      internal void ReadXmlToken() => s.SkipWhitespaceAndComments();
      internal bool TestEmptyTagEnd() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttribValue() => s.ReadAttributeString();
      internal string ReadValueTail() => s.ReadString();
      internal int ReadEnumAttribValue(string[] l) => s.ReadAttributeEnumIndex(l);
      internal uint sXml => s.LineNumber;
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_VALUE_BLOCK_SIZEType.cs
namespace ValreRex.Xml.Dialects.File_SW_VALUE_BLOCK_SIZEType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Buffer => (char*)s.CharBuffer;
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] ElementStack => s.TagStack;
      internal string CurrentAttribute { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Location => s.LineNumber;
      internal void Reserve(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void ThrowEndTagMismatch(string t) => s.ThrowEndTagMismatch(t);
      internal bool ScanTagClose() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttributeValue() => s.ReadAttributeString();
      internal string ReadAvailableText() => s.ReadOptionalText();
      internal string ReadText() => s.ReadString();
      internal void SkipAttribute() => s.ExpectEqualSign();
      internal void SkipToTagEnd() => s.ReadEndTagClose();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CLASS_PROTOTYPEType.cs
namespace ValreRex.Xml.Dialects.File_SW_CLASS_PROTOTYPEType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint index { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pChars => (char*)s.CharBuffer;
      internal int currLevel { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] tagStack => s.TagStack;
      internal string tagname { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint line => s.LineNumber;
      internal void RequireMinLen(long n) => s.EnsureChars((int)n);
      internal bool RequireOpeningChildLen(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhiteSpaces() => s.SkipWhitespaceAndComments();
      internal void ThrowWrongOrderError(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanToGt() => s.ReadEndTagClose();
      internal bool ScanSlashGt() => s.SkipAttributesUntilTagEnd();
      internal string ExtractAttributeValue() => s.ReadAttributeString();
      internal void SkipAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/COMPU_NUMERATORType.cs
namespace ValreRex.Xml.Dialects.File_COMPU_NUMERATORType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint iScan { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pArray => (char*)s.CharBuffer;
      internal int iDepth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] asStack => s.TagStack;
      internal string sStep { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint sPosition => s.LineNumber;
      internal void AddSizeToCapacityNeeded(long n) => s.EnsureChars((int)n);
      internal bool SkipStep(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void ScanBadEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanUnknownAttributeValue() => s.ExpectEqualSign();
      internal bool ScanBeginTagEnd() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttributeValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/COMPU_PHYS_TO_INTERNALType.cs
namespace ValreRex.Xml.Dialects.File_COMPU_PHYS_TO_INTERNALType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint iScan { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pArray => (char*)s.CharBuffer;
      internal int iDepth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] asStack => s.TagStack;
      internal string sStep { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint sPosition => s.LineNumber;
      internal void AddSizeToCapacityNeeded(long n) => s.EnsureChars((int)n);
      internal bool SkipStep(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void ScanBadEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanEndTagEnd() => s.ReadEndTagClose();
      internal void ScanUnknownAttributeValue() => s.ExpectEqualSign();
      internal bool ScanBeginTagEnd() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttributeValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_AXIS_TYPE_REFSType.cs
namespace ValreRex.Xml.Dialects.File_SW_AXIS_TYPE_REFSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_pos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* m_pData => (byte*)s.CharBuffer;
      internal int m_iElemDepth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_asElemStack => s.TagStack;
      internal string m_sCurAttr_DEBUG { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_sRootTag => s.LineNumber;
      internal void Expect(long n) => s.EnsureChars((int)n);
      internal bool Peek(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void ScanEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanTagEnd() => s.ReadEndTagClose();
      internal void ScanUnknownAttr() => s.ExpectEqualSign();
      internal bool ScanTagName2() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttrValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_AXIS_TYPESType.cs
namespace ValreRex.Xml.Dialects.File_SW_AXIS_TYPESType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_pos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* m_pData => (byte*)s.CharBuffer;
      internal int m_iElemDepth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_asElemStack => s.TagStack;
      internal string m_sCurAttr_DEBUG { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_sRootTag => s.LineNumber;
      internal void Expect(long n) => s.EnsureChars((int)n);
      internal bool Peek(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void ScanEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanTagEnd() => s.ReadEndTagClose();
      internal void ScanUnknownAttr() => s.ExpectEqualSign();
      internal bool ScanTagName2() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttrValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CLASS_ATTR_IMPLSType.cs
namespace ValreRex.Xml.Dialects.File_SW_CLASS_ATTR_IMPLSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint _iRead { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* _buffp => (char*)s.CharBuffer;
      internal int _iTagStack { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] _tagStack => s.TagStack;
      internal string _curTag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint _curLine => s.LineNumber;
      internal void Ensure(long n) => s.EnsureChars((int)n);
      internal bool IsStartTag(long o) => s.IsTagEnd((uint)o);
      internal void SkipSpace() => s.SkipWhitespaceAndComments();
      internal void ScanEndTagErr(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanRestOfEnd() => s.ReadEndTagClose();
      internal bool ScanEmptyElem() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttrValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_VARIABLE_PROTOTYPESType.cs
namespace ValreRex.Xml.Dialects.File_SW_VARIABLE_PROTOTYPESType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_uScanBufferPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* m_pScanBuffer => (byte*)s.CharBuffer;
      internal int m_nScanDepth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_strScan => s.TagStack;
      internal string m_strScanAttributeName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_nScanCurrentRow => s.LineNumber;
      internal void CheckBufferScanBlank(long n) => s.EnsureChars((int)n);
      internal bool CalcBuffer(long o) => s.IsTagEnd((uint)o);
      internal void FirstScanBlank() => s.SkipWhitespaceAndComments();
      internal void ScanError_UndefinedElement(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanError_MissingEndTag() => s.ReadEndTagClose();
      internal bool FirstScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string GetValueString() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_VARIABLE_PROTOTYPE_REFType.cs
namespace ValreRex.Xml.Dialects.File_SW_VARIABLE_PROTOTYPE_REFType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_uScanBufferPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* m_pScanBuffer => (byte*)s.CharBuffer;
      internal string m_strScanAttributeName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_nScanCurrentRow => s.LineNumber;
      internal void CheckBufferScanBlank(long n) => s.EnsureChars((int)n);
      internal void FirstScanBlank() => s.SkipWhitespaceAndComments();
      internal string ScanUntil(string t) => s.ReadOptionalText();
      internal bool FirstScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string GetValueString() => s.ReadAttributeString();
      internal string GetValueUntilCharacter() => s.ReadString();
      internal int GetValueEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/URLType.cs
namespace ValreRex.Xml.Dialects.File_URLType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint iTextPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pszText => (char*)s.CharBuffer;
      internal string sCurTag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint psz => s.LineNumber;
      internal void ReserveContent(long n) => s.EnsureChars((int)n);
      internal void SkipWhitespaces() => s.SkipWhitespaceAndComments();
      internal void SkipClosedTag() => s.ExpectEqualSign();
      internal bool ScanClosingOfTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttributeValue() => s.ReadAttributeString();
      internal string ScanUntil() => s.ReadOptionalText();
      internal string ReplaceEscSeqWithChars() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_GENERIC_AXIS_PARAMSType.cs
namespace ValreRex.Xml.Dialects.File_SW_GENERIC_AXIS_PARAMSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint pos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pBuf => (char*)s.CharBuffer;
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] ElementStack => s.TagStack;
      internal string CurrentAttribute { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Location => s.LineNumber;
      internal void Reserve(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void ThrowEndTagMismatch(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipToTagEnd() => s.ReadEndTagClose();
      internal void SkipAttribute() => s.ExpectEqualSign();
      internal bool ScanTagClose() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttributeValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_GENERIC_AXIS_PARAMType.cs
namespace ValreRex.Xml.Dialects.File_SW_GENERIC_AXIS_PARAMType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint pos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pBuf => (char*)s.CharBuffer;
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] ElementStack => s.TagStack;
      internal string CurrentAttribute { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Location => s.LineNumber;
      internal void Reserve(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void ThrowEndTagMismatch(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipToTagEnd() => s.ReadEndTagClose();
      internal void SkipAttribute() => s.ExpectEqualSign();
      internal bool ScanTagClose() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttributeValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_RECORD_LAYOUT_GROUPType.cs
namespace ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_GROUPType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_uPosition { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_pBuffer => (char*)s.CharBuffer;
      internal int m_iDepth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] NodeList => s.TagStack;
      internal string m_sAttribute { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_MsgServer => s.LineNumber;
      internal void SkimQuick(long n) => s.EnsureChars((int)n);
      internal bool EatTag(long o) => s.IsTagEnd((uint)o);
      internal void ArriveContent() => s.SkipWhitespaceAndComments();
      internal void Fail() => s.ReadEndTagClose();
      internal bool SkimTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttribValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CLASSESType.cs
namespace ValreRex.Xml.Dialects.File_SW_CLASSESType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint iPosC { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pC => (char*)s.CharBuffer;
      internal string sLastAttribute { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal void EnsureLength(long n) => s.EnsureChars((int)n);
      internal bool IsAhead_StartOrEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipWS() => s.SkipWhitespaceAndComments();
      internal void Push(string t) => s.PushTag(t);
      internal void SkipCloseEnd() => s.ReadEndTagClose();
      internal bool IsAhead_CloseEnd() => s.SkipAttributesUntilTagEnd();
      internal string ReadValue() => s.ReadAttributeString();
      internal void EndTagMismatch(string t) => s.ThrowEndTagMismatch(t);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/DATA_CONSTR_REFSType.cs
namespace ValreRex.Xml.Dialects.File_DATA_CONSTR_REFSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint NameLastIndex { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal int m_stackNameIdx { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_stackName => s.TagStack;
      internal string sLastName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Line => s.LineNumber;
      internal void EnsureLength(long n) => s.EnsureChars((int)n);
      internal bool IsMemValid(long o) => s.IsTagEnd((uint)o);
      internal void SkipSpace() => s.SkipWhitespaceAndComments();
      internal void ThrowBadEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void Throw1() => s.ReadEndTagClose();
      internal bool IsEndTagCrLf() => s.SkipAttributesUntilTagEnd();
      internal string GetStringWithEntities() => s.ReadAttributeString();
      internal void SkipAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SDG_CAPTIONType.cs
namespace ValreRex.Xml.Dialects.File_SDG_CAPTIONType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint ai { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* psx => (char*)s.CharBuffer;
      internal int nstk { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] stack => s.TagStack;
      internal string AttributeName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint psz => s.LineNumber;
      internal void EnsureAi(long n) => s.EnsureChars((int)n);
      internal bool EnsureMin(long o) => s.IsTagEnd((uint)o);
      internal void SkipWS() => s.SkipWhitespaceAndComments();
      internal void ScrewedXmlEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanSEndTag() => s.ReadEndTagClose();
      internal void ScanUnknownAttr() => s.ExpectEqualSign();
      internal bool MoveToCharTest() => s.SkipAttributesUntilTagEnd();
      internal string ScanSAttrValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/MEMORY_ALLOCATION_KEYWORD_POLICYType.cs
namespace ValreRex.Xml.Dialects.File_MEMORY_ALLOCATION_KEYWORD_POLICYType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint i { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pDoc => (char*)s.CharBuffer;
      internal string pAS { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint pStack => s.LineNumber;
      internal void EnsureCapacity(long n) => s.EnsureChars((int)n);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal bool ScanTagEnd() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttributeValue() => s.ReadAttributeString();
      internal string ReadText() => s.ReadOptionalText();
      internal string ReadMoreText() => s.ReadString();
      internal void SkipAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/NAMELOCType.cs
namespace ValreRex.Xml.Dialects.File_NAMELOCType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint i { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pDoc => (char*)s.CharBuffer;
      internal int iPath { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] aPaths => s.TagStack;
      internal string pAS { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint pStack => s.LineNumber;
      internal void EnsureCapacity(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void EndTagMismatch(string t) => s.ThrowEndTagMismatch(t);
      internal bool ScanTagEnd() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttributeValue() => s.ReadAttributeString();
      internal void SkipAttribute() => s.ExpectEqualSign();
      internal void SkipToTagEnd() => s.ReadEndTagClose();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/COMPU_METHODSType.cs
namespace ValreRex.Xml.Dialects.File_COMPU_METHODSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint i { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* psz => (char*)s.CharBuffer;
      internal int m_iLevel { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_Tags => s.TagStack;
      internal string ExceptionTag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Where => s.LineNumber;
      internal void EnsureCharsAvailable(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhiteSpace() => s.SkipWhitespaceAndComments();
      internal void ScanTruncatedEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanToEndOfTag() => s.ReadEndTagClose();
      internal void SkipUnknownAttribute() => s.ExpectEqualSign();
      internal bool ParseRestOfStartTag() => s.SkipAttributesUntilTagEnd();
      internal string GetAttributeValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/COMPU_METHOD_REFSType.cs
namespace ValreRex.Xml.Dialects.File_COMPU_METHOD_REFSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint i { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* psz => (char*)s.CharBuffer;
      internal int m_iLevel { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_Tags => s.TagStack;
      internal string ExceptionTag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Where => s.LineNumber;
      internal void EnsureCharsAvailable(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhiteSpace() => s.SkipWhitespaceAndComments();
      internal void ScanTruncatedEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanToEndOfTag() => s.ReadEndTagClose();
      internal void SkipUnknownAttribute() => s.ExpectEqualSign();
      internal bool ParseRestOfStartTag() => s.SkipAttributesUntilTagEnd();
      internal string GetAttributeValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/VERBATIMType.cs
namespace ValreRex.Xml.Dialects.File_VERBATIMType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Buffer => (char*)s.CharBuffer;
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] ElementStack => s.TagStack;
      internal string CurrentAttribute { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Location => s.LineNumber;
      internal void Reserve(long n) => s.EnsureChars((int)n);
      internal bool MatchesNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void ThrowEndTagMismatch(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipToTagEnd() => s.ReadEndTagClose();
      internal bool ScanStartTagEnd() => s.SkipAttributesUntilTagEnd();
      internal string ReadLeadingText() => s.ReadOptionalText();
      internal int ReadEnumValue(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string ReadAttributeValue() => s.ReadAttributeString();
      internal void SkipAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CLASS_INSTANCEType.cs
namespace ValreRex.Xml.Dialects.File_SW_CLASS_INSTANCEType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Pos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Buffer => (char*)s.CharBuffer;
      internal int Level { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] Names => s.TagStack;
      internal string __ErrorTag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Filename => s.LineNumber;
      internal void SkipWhiteSpace() => s.SkipWhitespaceAndComments();
      internal void ShowPreferedEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanNextEndTag() => s.ReadEndTagClose();
      internal void Skip() => s.ExpectEqualSign();
      internal bool IsEndTag() => s.SkipAttributesUntilTagEnd();
      internal string String() => s.ReadAttributeString();
      internal void Reserve(long n) => s.EnsureChars((int)n);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/VType-M.xml.cs
namespace ValreRex.Xml.Dialects.File_VType_M_xml { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint iPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* buf => (char*)s.CharBuffer;
      internal string Tag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint sXml => s.LineNumber;
      internal void EnsurePush(long n) => s.EnsureChars((int)n);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void SkipAttribute() => s.ExpectEqualSign();
      internal bool EndTag() => s.SkipAttributesUntilTagEnd();
      internal string GetAttributeValue() => s.ReadAttributeString();
      internal string Whitespace() => s.ReadOptionalText();
      internal string GetString() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/VFType.cs
namespace ValreRex.Xml.Dialects.File_VFType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint iPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* buf => (char*)s.CharBuffer;
      internal int recursion { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] xailStructName => s.TagStack;
      internal string Tag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint sXml => s.LineNumber;
      internal void EnsurePush(long n) => s.EnsureChars((int)n);
      internal bool EndsWith(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void TagErr(string t) => s.ThrowEndTagMismatch(t);
      internal void EndTagErr() => s.ReadEndTagClose();
      internal void SkipAttribute() => s.ExpectEqualSign();
      internal bool EndTag() => s.SkipAttributesUntilTagEnd();
      internal string GetAttributeValue() => s.ReadAttributeString();
      internal string Whitespace() => s.ReadOptionalText();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_TASK_ASSIGNMENTSType.cs
namespace ValreRex.Xml.Dialects.File_SW_TASK_ASSIGNMENTSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint xmlIndex { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* xmlData => (char*)s.CharBuffer;
      internal int __n422bc3492ff34cb974613531 { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] __n47583fe7b7ca5a7c666238e6 => s.TagStack;
      internal string __n24ab43d3dfc57203cd8291af { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint ubyteCounter => s.LineNumber;
      internal void __n25847212264bcb4a2fbc2383(long n) => s.EnsureChars((int)n);
      internal bool __nc8d19c0233e2ff22d8e08c18(long o) => s.IsTagEnd((uint)o);
      internal void __n5e747b5623309ecb8547ce49() => s.SkipWhitespaceAndComments();
      internal void __ne0e72642323c3b9944a1ee93(string t) => s.ThrowEndTagMismatch(t);
      internal void __nf4a8642634f5dd9ed1159f35() => s.ReadEndTagClose();
      internal bool __nfe493f531edc16447b242354() => s.SkipAttributesUntilTagEnd();
      internal string __n895a7a184db74916e849a5ff() => s.ReadAttributeString();
      internal void __n81a45d805e05f83160c284ff() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-TASK-REFType.cs
namespace ValreRex.Xml.Dialects.File_SW_TASK_REFType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint xmlIndex { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* xmlData => (char*)s.CharBuffer;
      internal string __n24ab43d3dfc57203cd8291af { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint ubyteCounter => s.LineNumber;
      internal void __n25847212264bcb4a2fbc2383(long n) => s.EnsureChars((int)n);
      internal void __n5e747b5623309ecb8547ce49() => s.SkipWhitespaceAndComments();
      internal bool __nfe493f531edc16447b242354() => s.SkipAttributesUntilTagEnd();
      internal string __n895a7a184db74916e849a5ff() => s.ReadAttributeString();
      internal string __n07a82d4871b7af9b64a27f37() => s.ReadOptionalText();
      internal string __n2b556f842dd784d15915e97c() => s.ReadString();
      internal int __n94e3eb4631c0de35e1c1c7c6(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void __n81a45d805e05f83160c284ff() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_SERVICE_ACCESSED_ELEMENT_SETSType.cs
namespace ValreRex.Xml.Dialects.File_SW_SERVICE_ACCESSED_ELEMENT_SETSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Li { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Pb => (char*)s.CharBuffer;
      internal int LvCurStk { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] NmStack => s.TagStack;
      internal string ScanInfo { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint BLC => s.LineNumber;
      internal void RequireBytes(long n) => s.EnsureChars((int)n);
      internal bool CheckBytes(long o) => s.IsTagEnd((uint)o);
      internal void SkipSpaces() => s.SkipWhitespaceAndComments();
      internal void ThrowUnexpectedEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void GetEndTag() => s.ReadEndTagClose();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttributeText() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_FEATUREType.cs
namespace ValreRex.Xml.Dialects.File_SW_FEATUREType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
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
      internal void __n81a45d805e05f83160c284ff() => s.ExpectEqualSign();
      internal bool __nfe493f531edc16447b242354() => s.SkipAttributesUntilTagEnd();
      internal string __n895a7a184db74916e849a5ff() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/NMLISTType.cs
namespace ValreRex.Xml.Dialects.File_NMLISTType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint __nfbf985a0b409cfd823ca7453 { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* __nc02178d24f5ed778c06f45b1 => (char*)s.CharBuffer;
      internal string __n24ab43d3dfc57203cd8291af { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint __nc56c8504fd170a4b9af90909 => s.LineNumber;
      internal void __n25847212264bcb4a2fbc2383(long n) => s.EnsureChars((int)n);
      internal void __n5e747b5623309ecb8547ce49() => s.SkipWhitespaceAndComments();
      internal bool __nfe493f531edc16447b242354() => s.SkipAttributesUntilTagEnd();
      internal string __n895a7a184db74916e849a5ff() => s.ReadAttributeString();
      internal string __n07a82d4871b7af9b64a27f37() => s.ReadOptionalText();
      internal string __n2b556f842dd784d15915e97c() => s.ReadString();
      internal int __n94e3eb4631c0de35e1c1c7c6(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void __n81a45d805e05f83160c284ff() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/OPTIONType.cs
namespace ValreRex.Xml.Dialects.File_OPTIONType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint __nfbf985a0b409cfd823ca7453 { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* __nc02178d24f5ed778c06f45b1 => (char*)s.CharBuffer;
      internal string __n24ab43d3dfc57203cd8291af { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint __nc56c8504fd170a4b9af90909 => s.LineNumber;
      internal void __n25847212264bcb4a2fbc2383(long n) => s.EnsureChars((int)n);
      internal void __n5e747b5623309ecb8547ce49() => s.SkipWhitespaceAndComments();
      internal bool __nfe493f531edc16447b242354() => s.SkipAttributesUntilTagEnd();
      internal string __n895a7a184db74916e849a5ff() => s.ReadAttributeString();
      internal string __n07a82d4871b7af9b64a27f37() => s.ReadOptionalText();
      internal string __n2b556f842dd784d15915e97c() => s.ReadString();
      internal void __n81a45d805e05f83160c284ff() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CLASS_ATTR_INSTANCE_IMPLType.cs
namespace ValreRex.Xml.Dialects.File_SW_CLASS_ATTR_INSTANCE_IMPLType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_uiIndex { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_chArr => (char*)s.CharBuffer;
      internal int m_uiTagStackIndex { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_arrXmiStack => s.TagStack;
      internal string m_tsNextTagName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_tsCurrTag => s.LineNumber;
      internal void PrepareForward(long n) => s.EnsureChars((int)n);
      internal bool CheckNextChIsGoodForElementName(long o) => s.IsTagEnd((uint)o);
      internal void SkipWsEntering() => s.SkipWhitespaceAndComments();
      internal void ScanNextEndElement(string t) => s.ThrowEndTagMismatch(t);
      internal bool ScanEndElementHead() => s.SkipAttributesUntilTagEnd();
      internal string GetAttributeString() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_INTERFACE_IMPORTType.cs
namespace ValreRex.Xml.Dialects.File_SW_INTERFACE_IMPORTType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint uiCurPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* pucContent => (byte*)s.CharBuffer;
      internal int uiStackPos { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] ptszStackTheTag => s.TagStack;
      internal string sScanningAttribute { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint xml => s.LineNumber;
      internal void EnsureInsideBuffer(long n) => s.EnsureChars((int)n);
      internal bool EnsureOneMoreChar(long o) => s.IsTagEnd((uint)o);
      internal void EatWhiteSpaces() => s.SkipWhitespaceAndComments();
      internal void EndTagIs(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanEndTagClosure() => s.ReadEndTagClose();
      internal void GetIllegalCharacterOnXmlError() => s.ExpectEqualSign();
      internal bool ParseClosure() => s.SkipAttributesUntilTagEnd();
      internal string ScanHigherAttValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-CODE-SYNTAXType.cs
namespace ValreRex.Xml.Dialects.File_SW_CODE_SYNTAXType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint nScan { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pBuf => (char*)s.CharBuffer;
      internal int nPath { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] aPath => s.TagStack;
      internal string Element { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint sXml => s.LineNumber;
      internal void Ensure(long n) => s.EnsureChars((int)n);
      internal bool ScanBeginTag(long o) => s.IsTagEnd((uint)o);
      internal void Skip() => s.SkipWhitespaceAndComments();
      internal void ErrorEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipEndTagBracket() => s.ReadEndTagClose();
      internal void SkipAttribute() => s.ExpectEqualSign();
      internal bool SkipEndBracket() => s.SkipAttributesUntilTagEnd();
      internal string GetAttribute() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/COMPU_SCALESType.cs
namespace ValreRex.Xml.Dialects.File_COMPU_SCALESType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Ofs { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* At => (char*)s.CharBuffer;
      internal int Pos { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] Tag => s.TagStack;
      internal string Dbg { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Row => s.LineNumber;
      internal void Prepare(long n) => s.EnsureChars((int)n);
      internal bool GetSub(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhiteSpace() => s.SkipWhitespaceAndComments();
      internal void UnexpectedEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanGreaterSignError() => s.ReadEndTagClose();
      internal bool ScanStartTagEnd2() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttribute() => s.ReadAttributeString();
      internal void SkipUnknownAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CPU_MEM_SEGType.cs
namespace ValreRex.Xml.Dialects.File_SW_CPU_MEM_SEGType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint _i { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* _s => (char*)s.CharBuffer;
      internal int _nElementStackCount { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] _asElementStack => s.TagStack;
      internal string _sError { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint _e => s.LineNumber;
      internal void RequestLength(long n) => s.EnsureChars((int)n);
      internal bool HandleElement(long o) => s.IsTagEnd((uint)o);
      internal void ProcessWhiteSpace() => s.SkipWhitespaceAndComments();
      internal void ReportMismatchingEndElement(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanAttributeName() => s.ExpectEqualSign();
      internal bool ScanForScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttributeValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_ACCESSED_CALPRMType.cs
namespace ValreRex.Xml.Dialects.File_SW_ACCESSED_CALPRMType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint n { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* p => (char*)s.CharBuffer;
      internal int nGroupLevel { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] asGroupTags => s.TagStack;
      internal string Tag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal void EnsureRoom(long n) => s.EnsureChars((int)n);
      internal bool IsOpenTagCloseChar(long o) => s.IsTagEnd((uint)o);
      internal void SkipWs() => s.SkipWhitespaceAndComments();
      internal void UnexpectedTag(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanEndTag() => s.ReadEndTagClose();
      internal void ScanAttrUnknown() => s.ExpectEqualSign();
      internal bool ScanWsToTagClose() => s.SkipAttributesUntilTagEnd();
      internal string Name() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_RECORD_LAYOUT_COMPONENTType.cs
namespace ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_COMPONENTType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_ic { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* m_pb => (byte*)s.CharBuffer;
      internal string m_sOption { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_hh => s.LineNumber;
      internal void M(long n) => s.EnsureChars((int)n);
      internal void R() => s.SkipWhitespaceAndComments();
      internal void E() => s.ExpectEqualSign();
      internal bool FF() => s.SkipAttributesUntilTagEnd();
      internal string ReadValue() => s.ReadAttributeString();
      internal string dx() => s.ReadOptionalText();
      internal string ReadRemainder() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CLASS_INSTANCESType.cs
namespace ValreRex.Xml.Dialects.File_SW_CLASS_INSTANCESType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint iBufferOffset { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* unsafeInput => (char*)s.CharBuffer;
      internal int iSp { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] sSp => s.TagStack;
      internal string sEnclosing { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint iLine => s.LineNumber;
      internal void Reserve(long n) => s.EnsureChars((int)n);
      internal bool ReserveEndTag(long o) => s.IsTagEnd((uint)o);
      internal void ScanWhitespace() => s.SkipWhitespaceAndComments();
      internal void ScanEndTagError(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanCloseTagFinish() => s.ReadEndTagClose();
      internal void UnknownAttribute() => s.ExpectEqualSign();
      internal bool ScanEndTagFinish() => s.SkipAttributesUntilTagEnd();
      internal string ScanXmlAttribute() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CLASS_INSTANCE_REFSType.cs
namespace ValreRex.Xml.Dialects.File_SW_CLASS_INSTANCE_REFSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint iBufferOffset { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* unsafeInput => (char*)s.CharBuffer;
      internal int iSp { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] sSp => s.TagStack;
      internal string sEnclosing { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint iLine => s.LineNumber;
      internal void Reserve(long n) => s.EnsureChars((int)n);
      internal bool ReserveEndTag(long o) => s.IsTagEnd((uint)o);
      internal void ScanWhitespace() => s.SkipWhitespaceAndComments();
      internal void ScanEndTagError(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanCloseTagFinish() => s.ReadEndTagClose();
      internal void UnknownAttribute() => s.ExpectEqualSign();
      internal bool ScanEndTagFinish() => s.SkipAttributesUntilTagEnd();
      internal string ScanXmlAttribute() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_SYSTEMType.cs
namespace ValreRex.Xml.Dialects.File_SW_SYSTEMType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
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

// 003_MDXLL/src/ValreRex.MDXLL/DATA_CONSTR_RULESType.cs
namespace ValreRex.Xml.Dialects.File_DATA_CONSTR_RULESType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint lBufOffs { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal int lStackPos { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] asStack => s.TagStack;
      internal string sTagError { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint sLastAttribute => s.LineNumber;
      internal void Allocate(long n) => s.EnsureChars((int)n);
      internal bool AllowedIdentifier_ChildStartTag(long o) => s.IsTagEnd((uint)o);
      internal void SkipWs() => s.SkipWhitespaceAndComments();
      internal void ScanEndTag_Expected(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanChildEndTag() => s.ReadEndTagClose();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanSingle() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/DATA_CONSTR_RULEType.cs
namespace ValreRex.Xml.Dialects.File_DATA_CONSTR_RULEType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint lBufOffs { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal int lStackPos { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] asStack => s.TagStack;
      internal string sTagError { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint sLastAttribute => s.LineNumber;
      internal void Allocate(long n) => s.EnsureChars((int)n);
      internal bool AllowedIdentifier_ChildStartTag(long o) => s.IsTagEnd((uint)o);
      internal void SkipWs() => s.SkipWhitespaceAndComments();
      internal void ScanEndTag_Expected(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanChildEndTag() => s.ReadEndTagClose();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanSingle() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_SERVICE_IMPLSType.cs
namespace ValreRex.Xml.Dialects.File_SW_SERVICE_IMPLSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_iCursor { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_pBuf => (char*)s.CharBuffer;
      internal int m_iTagLevel { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_sTags => s.TagStack;
      internal string m_sLastTag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_sFilename => s.LineNumber;
      internal void Reserve(long n) => s.EnsureChars((int)n);
      internal bool TryToReserve(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhiteSpaces() => s.SkipWhitespaceAndComments();
      internal void ScanWrongEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanQuotedStringValue() => s.ReadAttributeString();
      internal void ScanUnknownAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/CSE-CODE-FACTORType.cs
namespace ValreRex.Xml.Dialects.File_CSE_CODE_FACTORType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Ptr { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal string ScanTagName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Location => s.LineNumber;
      internal void CheckSpace(long n) => s.EnsureChars((int)n);
      internal void ScanSpace() => s.SkipWhitespaceAndComments();
      internal bool Match(string t) { s.EnsureChars(t.Length); return s.MatchesAt(t); }
      internal bool ScanBeginTagEnd() => s.SkipAttributesUntilTagEnd();
      internal string ScanString() => s.ReadAttributeString();
      internal string ScanBody() => s.ReadOptionalText();
      internal string ScanNonTagBodyEnd() => s.ReadString();
      internal void ScanUnknownAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-TASK-DEADLINEType.cs
namespace ValreRex.Xml.Dialects.File_SW_TASK_DEADLINEType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Ptr { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal int FaultNestLevel { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] FaultNest => s.TagStack;
      internal string ScanTagName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Location => s.LineNumber;
      internal void CheckSpace(long n) => s.EnsureChars((int)n);
      internal void ScanSpace() => s.SkipWhitespaceAndComments();
      internal bool Match(string t) { s.EnsureChars(t.Length); return s.MatchesAt(t); }
      internal bool ScanBeginTagEnd() => s.SkipAttributesUntilTagEnd();
      internal string ScanString() => s.ReadAttributeString();
      internal void ScanEndTagClose() => s.ReadEndTagClose();
      internal void ScanUnknownAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_INTERFACE_EXPORTSType.cs
namespace ValreRex.Xml.Dialects.File_SW_INTERFACE_EXPORTSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint I { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* P => (char*)s.CharBuffer;
      internal int TagList { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] Named => s.TagStack;
      internal string X { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint LA => s.LineNumber;
      internal void Require(long n) => s.EnsureChars((int)n);
      internal bool Has(long o) => s.IsTagEnd((uint)o);
      internal void SkipSpace() => s.SkipWhitespaceAndComments();
      internal void ScanEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipAttribute() => s.ExpectEqualSign();
      internal string GetValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_INTERFACE_EXPORT_SCOPEType.cs
namespace ValreRex.Xml.Dialects.File_SW_INTERFACE_EXPORT_SCOPEType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint I { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* P => (char*)s.CharBuffer;
      internal int TagList { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] Named => s.TagStack;
      internal string X { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint LA => s.LineNumber;
      internal void Require(long n) => s.EnsureChars((int)n);
      internal bool Has(long o) => s.IsTagEnd((uint)o);
      internal void SkipSpace() => s.SkipWhitespaceAndComments();
      internal void ScanEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipAttribute() => s.ExpectEqualSign();
      internal string GetValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_FEATURE_DECOMPOSITIONType.cs
namespace ValreRex.Xml.Dialects.File_SW_FEATURE_DECOMPOSITIONType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint iPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* px => (char*)s.CharBuffer;
      internal string sAttribute { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint sXml => s.LineNumber;
      internal void Reserve(long n) => s.EnsureChars((int)n);
      internal bool IsTagEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipSpaces() => s.SkipWhitespaceAndComments();
      internal void FormatException(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanEndTag() => s.ReadEndTagClose();
      internal void ScanAttribute() => s.ExpectEqualSign();
      internal bool ScanEndSlash() => s.SkipAttributesUntilTagEnd();
      internal string DecodeString() => s.ReadAttributeString();
      internal string[] stack => s.TagStack;
} } }

// 003_MDXLL/src/ValreRex.MDXLL/BASE_TYPEType.cs
namespace ValreRex.Xml.Dialects.File_BASE_TYPEType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_iPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* m_pchBase => (byte*)s.CharBuffer;
      internal int m_iLevel { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_asTagStk => s.TagStack;
      internal string m_sScanTag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint m_sXml => s.LineNumber;
      internal void ReserveCapacity(long n) => s.EnsureChars((int)n);
      internal bool ScanAvailable(long o) => s.IsTagEnd((uint)o);
      internal void ScanBeginTag() => s.SkipWhitespaceAndComments();
      internal void ScanMismatch(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanCharFail() => s.ReadEndTagClose();
      internal void ScanAttFail() => s.ExpectEqualSign();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanString() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/COMPU_CONSTType.cs
namespace ValreRex.Xml.Dialects.File_COMPU_CONSTType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* Buffer => (byte*)s.CharBuffer;
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] TagStack => s.TagStack;
      internal string CurrentAttribute { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Location => s.LineNumber;
      internal void Reserve(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void EndTagMismatch(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipToTagEnd() => s.ReadEndTagClose();
      internal void SkipUnknownAttribute() => s.ExpectEqualSign();
      internal bool ScanTagClose() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttributeValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/COMPU_DEFAULT_VALUEType.cs
namespace ValreRex.Xml.Dialects.File_COMPU_DEFAULT_VALUEType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* Buffer => (byte*)s.CharBuffer;
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] TagStack => s.TagStack;
      internal string CurrentAttribute { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Location => s.LineNumber;
      internal void Reserve(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void EndTagMismatch(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipToTagEnd() => s.ReadEndTagClose();
      internal void SkipUnknownAttribute() => s.ExpectEqualSign();
      internal bool ScanTagClose() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttributeValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SCALE_CONSTRType.cs
namespace ValreRex.Xml.Dialects.File_SCALE_CONSTRType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Buffer => (char*)s.CharBuffer;
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] ElementStack => s.TagStack;
      internal string CurrentAttribute { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Location => s.LineNumber;
      internal void EnsureCapacity(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void SkipToTagEnd() => s.ReadEndTagClose();
      internal bool ScanEmptyTagEnd() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttributeValue() => s.ReadAttributeString();
      internal int ReadEnumAttributeValue(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SkipAttribute() => s.ExpectEqualSign();
      internal void ThrowEndTagMismatch(string t) => s.ThrowEndTagMismatch(t);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CALPRM_AXISType.cs
namespace ValreRex.Xml.Dialects.File_SW_CALPRM_AXISType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Index { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Text => (char*)s.CharBuffer;
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] NodeNames => s.TagStack;
      internal string NodeName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Frame => s.LineNumber;
      internal void AssureChars(long n) => s.EnsureChars((int)n);
      internal bool NextMember(long o) => s.IsTagEnd((uint)o);
      internal void SkipComments() => s.SkipWhitespaceAndComments();
      internal void ReportEndTagMismatch(string t) => s.ThrowEndTagMismatch(t);
      internal void ReadCloseTag() => s.ReadEndTagClose();
      internal bool CheckCharE() => s.SkipAttributesUntilTagEnd();
      internal void SkipUnknownAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/DATA_CONSTR_REFType.cs
namespace ValreRex.Xml.Dialects.File_DATA_CONSTR_REFType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint iNext { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* ap => (char*)s.CharBuffer;
      internal string sTok { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint sXml => s.LineNumber;
      internal void PreloadChars(long n) => s.EnsureChars((int)n);
      internal void ScanStartElement() => s.SkipWhitespaceAndComments();
      internal void ScanUnknownAttributeOrElement() => s.ExpectEqualSign();
      internal bool ScanTagEndOpt() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttributeValue_P() => s.ReadAttributeString();
      internal string PreloadUninterpretedText() => s.ReadOptionalText();
      internal int ScanEnumeratedAttributeValue(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_AXIS_TYPE_REFType.cs
namespace ValreRex.Xml.Dialects.File_SW_AXIS_TYPE_REFType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint iNext { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* ap => (char*)s.CharBuffer;
      internal string sTok { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint sXml => s.LineNumber;
      internal void PreloadChars(long n) => s.EnsureChars((int)n);
      internal void ScanStartElement() => s.SkipWhitespaceAndComments();
      internal void ScanUnknownAttributeOrElement() => s.ExpectEqualSign();
      internal bool ScanTagEndOpt() => s.SkipAttributesUntilTagEnd();
      internal string ScanAttributeValue_P() => s.ReadAttributeString();
      internal string PreloadUninterpretedText() => s.ReadOptionalText();
      internal int ScanEnumeratedAttributeValue(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SHORT_NAMEType.cs
namespace ValreRex.Xml.Dialects.File_SHORT_NAMEType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Ptr => (char*)s.CharBuffer;
      internal string Description { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint File => s.LineNumber;
      internal void ScanAhead(long n) => s.EnsureChars((int)n);
      internal void ScanNextXmlTag() => s.SkipWhitespaceAndComments();
      internal void SkipXmlTag() => s.ExpectEqualSign();
      internal bool ScanToEndOfTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanCData() => s.ReadAttributeString();
      internal string GetValue() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_SERVICE_REF_SYSCONDType.cs
namespace ValreRex.Xml.Dialects.File_SW_SERVICE_REF_SYSCONDType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Index { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal byte* TextPtr => (byte*)s.CharBuffer;
      internal int Level { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] Levels => s.TagStack;
      internal string Holder { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Location => s.LineNumber;
      internal void EnsureLength(long n) => s.EnsureChars((int)n);
      internal bool HasWhitespace(long o) => s.IsTagEnd((uint)o);
      internal void ScanWhitespace() => s.SkipWhitespaceAndComments();
      internal void ScanUnrecognizedEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanEndTag2() => s.ReadEndTagClose();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string GetText() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-FEATURE-VARIANTType.cs-API.cs
namespace ValreRex.Xml.Dialects.File_SW_FEATURE_VARIANTType_cs_API { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint iReadPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* buf => (char*)s.CharBuffer;
      internal int iTagDepth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] sTags => s.TagStack;
      internal string sScanData { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal void __Ensure(long n) => s.EnsureChars((int)n);
      internal bool NoWhiteSpace(long o) => s.IsTagEnd((uint)o);
      internal void __ScanFWhiteSpace() => s.SkipWhitespaceAndComments();
      internal void ScanEndTagStart(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanEndTag() => s.ReadEndTagClose();
      internal string ScanQuotedString() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-FEATURE-REFSType.cs
namespace ValreRex.Xml.Dialects.File_SW_FEATURE_REFSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* Buffer => (char*)s.CharBuffer;
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] ElementStack => s.TagStack;
      internal string CurrentName { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint Location => s.LineNumber;
      internal void Reserve(long n) => s.EnsureChars((int)n);
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void ThrowUnexpectedEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void ExpectTagEnd() => s.ReadEndTagClose();
      internal bool ReadTagClose() => s.SkipAttributesUntilTagEnd();
      internal string ReadAttributeValue() => s.ReadAttributeString();
      internal void SkipAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/COMPU-METHOD-REF-SYSCONDType.cs
namespace ValreRex.Xml.Dialects.File_COMPU_METHOD_REF_SYSCONDType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint CharPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal int Level { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] Tags => s.TagStack;
      internal string CharScanning { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint CurSeg => s.LineNumber;
      internal void Grow(long n) => s.EnsureChars((int)n);
      internal bool IsTagNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhitespace() => s.SkipWhitespaceAndComments();
      internal void GenerateEndTagError(string t) => s.ThrowEndTagMismatch(t);
      internal bool Scan_IsOneOf_EmptyTag_etc() => s.SkipAttributesUntilTagEnd();
      internal string ScanValue() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/UNIT_REFSType.cs
namespace ValreRex.Xml.Dialects.File_UNIT_REFSType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint nIdx { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* pCur => (char*)s.CharBuffer;
      internal int ptd { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] TagStack => s.TagStack;
      internal string parsingTag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint pKeywords => s.LineNumber;
      internal void LookAhead(long n) => s.EnsureChars((int)n);
      internal bool IsNameChar(long o) => s.IsTagEnd((uint)o);
      internal void SkipWhiteSpace() => s.SkipWhitespaceAndComments();
      internal void EmitUnexpectedEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipToOpenTag() => s.ReadEndTagClose();
      internal void SkipAttr() => s.ExpectEqualSign();
      internal bool TestEndTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanString() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_VARIABLE_IMPLType.cs
namespace ValreRex.Xml.Dialects.File_SW_VARIABLE_IMPLType { internal static unsafe class D { extension(global::Native.XmlStreamScanner s) {
      internal uint m_iCurrentTag { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_pBuf => (char*)s.CharBuffer;
      internal int m_iParentTag { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_sParentTag => s.TagStack;
      internal string m_sFullTag { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal uint AtPosition => s.LineNumber;
      internal void LoadUlongTag(long n) => s.EnsureChars((int)n);
      internal bool IsExist(long o) => s.IsTagEnd((uint)o);
      internal void Next() => s.SkipWhitespaceAndComments();
      internal void xx_no_closing_tag(string t) => s.ThrowEndTagMismatch(t);
      internal void xx_close_angle_bracket() => s.ReadEndTagClose();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal string FinishAttributeValue() => s.ReadAttributeString();
} } }
