// Scanner names of single files that the generated blocks (Dialects.cs) left without a role, assigned by
// reading each use; same form as Dialects.cs, one block per file in that file's namespace.
// 003_MDXLL/src/ValreRex.MDXLL/SW_GENERIC_AXIS_PARAM_TYPE_REFType.cs
namespace ValreRex.Xml.Dialects.File_SW_GENERIC_AXIS_PARAM_TYPE_REFType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void scanTag() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_SERVICE_PROTOTYPE_REFType.cs
namespace ValreRex.Xml.Dialects.File_SW_SERVICE_PROTOTYPE_REFType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal string ReadTextAndEndTag() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CALPRM_REFSType.cs
namespace ValreRex.Xml.Dialects.File_SW_CALPRM_REFSType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnusedAttribute_Quick() => s.ExpectEqualSign();
      internal void NameStackPush(string t) => s.PushTag(t);
      internal void NameStackPop() => s.PopTag();
      internal void ScanCloseGtEater() => s.ReadEndTagClose();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/MSRSW.cs
namespace ValreRex.Xml.Dialects.File_MSRSW { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void XmlSkipAttribute() => s.ExpectEqualSign();
      internal void XmlSkipEndTag() => s.ReadEndTagClose();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/COMPU-RATIONAL-COEFFSType.cs
namespace ValreRex.Xml.Dialects.File_COMPU_RATIONAL_COEFFSType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void SkipName() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/COMPU_METHODType.cs
namespace ValreRex.Xml.Dialects.File_COMPU_METHODType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_MEM_SIZEType.cs
namespace ValreRex.Xml.Dialects.File_SW_MEM_SIZEType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void Scan_SkipAttribute() => s.ExpectEqualSign();
      internal string putQuotString() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CPU_SPECType.cs
namespace ValreRex.Xml.Dialects.File_SW_CPU_SPECType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ParseUnknownAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_DATA_DEF_PROPS_SYSCONDSType.cs
namespace ValreRex.Xml.Dialects.File_SW_DATA_DEF_PROPS_SYSCONDSType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ParseUnknownAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_ACCESSED_VARIABLEType.cs
namespace ValreRex.Xml.Dialects.File_SW_ACCESSED_VARIABLEType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttrName() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/DISPLAY_FORMATType.cs
namespace ValreRex.Xml.Dialects.File_DISPLAY_FORMATType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void XSE_AttrErrorAssume() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_INTERFACE_MAPPINGType.cs
namespace ValreRex.Xml.Dialects.File_SW_INTERFACE_MAPPINGType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknownAtt() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CALPRM_PROTOTYPEType.cs
namespace ValreRex.Xml.Dialects.File_SW_CALPRM_PROTOTYPEType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanStartTag() => s.SkipWhitespaceAndComments();
      internal void ElemStart() => s.SkipWhitespaceAndComments();
      internal void SkipToken() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_INTERFACE_EXPORTType.cs
namespace ValreRex.Xml.Dialects.File_SW_INTERFACE_EXPORTType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void SkipProprietaryAttribute() => s.ExpectEqualSign();
      internal void BadEndtagError(string t) => s.ThrowEndTagMismatch(t);
      internal void PopMdxlElementScan() => s.PopTag();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_VARIABLE_USAGEType.cs
namespace ValreRex.Xml.Dialects.File_SW_VARIABLE_USAGEType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void UnexpectedToken() => s.ExpectEqualSign();
      internal global::ValreRex.Xml.Helper.XString scan_XString() => s.ReadXmlString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SCALE_CONSTRSType.cs
namespace ValreRex.Xml.Dialects.File_SCALE_CONSTRSType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal string ReadBinHex() => s.ReadOptionalText();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_MEM_OFFSETType.cs
namespace ValreRex.Xml.Dialects.File_SW_MEM_OFFSETType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void Invalid() => s.ReadEndTagClose();
      internal string ScanString() => s.ReadOptionalText();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_SCHEDULING_SPECType.cs
namespace ValreRex.Xml.Dialects.File_SW_SCHEDULING_SPECType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal int QualifiedNamesLen() { s.EnsureChars(64); return (int)(s.FilledLength - s.ReadPosition); }
      internal bool XmltCompareQualifiedName(int offset, int length) { s.EnsureChars(offset + length + 1); string name = s.LastAttributeName; if (name == null || name.Length != length) return false; for (int i = 0; i < length; i++) if (s.CharBuffer[s.ReadPosition + offset + i] != name[i]) return false; return s.CharBuffer[s.ReadPosition + offset + length] == (ushort)'='; }
      internal bool FirstIs(int offset, params char[] cs) { s.EnsureChars(offset + cs.Length); for (int i = 0; i < cs.Length; i++) if (s.CharBuffer[s.ReadPosition + offset + i] != cs[i]) return false; return true; }
      internal bool NextTagNameIs(int offset, string name) { s.EnsureChars(offset + name.Length + 1); for (int i = 0; i < name.Length; i++) if (s.CharBuffer[s.ReadPosition + offset + i] != name[i]) return false; return s.IsTagEnd((uint)(offset + name.Length)); }
      internal bool MemNCmp(int offset, string text, int length) { s.EnsureChars(offset + length); for (int i = 0; i < length; i++) if (s.CharBuffer[s.ReadPosition + offset + i] != text[i]) return false; return true; }
      internal void IfUnexpectedThrowXmlExpected(char expected) => s.ReadEndTagClose();
      internal void ForgetQualifiedName() => s.PopTag();
      internal void XmltSkipUnknownAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/COMPU_SCALEType.cs
namespace ValreRex.Xml.Dialects.File_COMPU_SCALEType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAnyAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/CSE-CODEType.cs
namespace ValreRex.Xml.Dialects.File_CSE_CODEType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal string ScanXmlString() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SYSC_REFType.cs
namespace ValreRex.Xml.Dialects.File_SYSC_REFType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void FlushAttrNext() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SYSC_STRING_REFType.cs
namespace ValreRex.Xml.Dialects.File_SYSC_STRING_REFType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void FlushAttrNext() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/DATA_CONSTRType.cs
namespace ValreRex.Xml.Dialects.File_DATA_CONSTRType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void SkipGarbage() => s.ExpectEqualSign();
      internal void CheckPosUp(string t) => s.PushTag(t);
      internal void CheckPosDown(string t) => s.PopTag();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/MAX_BASE_TYPE_SIZEType.cs
namespace ValreRex.Xml.Dialects.File_MAX_BASE_TYPE_SIZEType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal uint _sXml => s.LineNumber;
} } }

// 003_MDXLL/src/ValreRex.MDXLL/MEM_ALIGNMENTType.cs
namespace ValreRex.Xml.Dialects.File_MEM_ALIGNMENTType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal uint _sXml => s.LineNumber;
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SDGSType.cs
namespace ValreRex.Xml.Dialects.File_SDGSType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal bool AvailableBuffer(long o) => s.IsTagEnd((uint)o);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_FEATURE_INTERFACESType.cs
namespace ValreRex.Xml.Dialects.File_SW_FEATURE_INTERFACESType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ExpectedChar() => s.ReadEndTagClose();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_FEATURE_OWNED_ELEMENT_SETType.cs
namespace ValreRex.Xml.Dialects.File_SW_FEATURE_OWNED_ELEMENT_SETType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ExpectedChar() => s.ReadEndTagClose();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_MIN_AXIS_POINTSType.cs
namespace ValreRex.Xml.Dialects.File_SW_MIN_AXIS_POINTSType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal global::ValreRex.Xml.Helper.XString ReadText() => s.ReadXmlString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/INTERNAL_CONSTRSType.cs
namespace ValreRex.Xml.Dialects.File_INTERNAL_CONSTRSType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanExpectedEndTag(string t) => s.ThrowEndTagMismatch(t);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/LABELType.cs
namespace ValreRex.Xml.Dialects.File_LABELType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal string ReadContentsTail() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/COMPU_DENOMINATORType.cs
namespace ValreRex.Xml.Dialects.File_COMPU_DENOMINATORType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanToken() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/COMPU_INTERNAL_TO_PHYSType.cs
namespace ValreRex.Xml.Dialects.File_COMPU_INTERNAL_TO_PHYSType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanToken() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-RECORD-LAYOUT-GROUP-AXISType.cs
namespace ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_GROUP_AXISType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal bool PeekByte(byte b) { s.EnsureChars(1); return s.CharBuffer[s.ReadPosition] == b; }
      internal bool PeekString(string t) { s.EnsureChars(t.Length); return s.MatchesAt(t); }
      internal bool ScanByte(byte b) { s.EnsureChars(1); if (s.CharBuffer[s.ReadPosition] != b) return false; s.ReadPosition++; return true; }
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-RECORD-LAYOUT-GROUP-FROMType.cs
namespace ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_GROUP_FROMType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal bool PeekByte(byte b) { s.EnsureChars(1); return s.CharBuffer[s.ReadPosition] == b; }
      internal bool PeekString(string t) { s.EnsureChars(t.Length); return s.MatchesAt(t); }
      internal bool ScanByte(byte b) { s.EnsureChars(1); if (s.CharBuffer[s.ReadPosition] != b) return false; s.ReadPosition++; return true; }
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-RECORD-LAYOUT-GROUP-INDEXType.cs
namespace ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_GROUP_INDEXType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal bool PeekByte(byte b) { s.EnsureChars(1); return s.CharBuffer[s.ReadPosition] == b; }
      internal bool PeekString(string t) { s.EnsureChars(t.Length); return s.MatchesAt(t); }
      internal bool ScanByte(byte b) { s.EnsureChars(1); if (s.CharBuffer[s.ReadPosition] != b) return false; s.ReadPosition++; return true; }
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_VARIABLE_AEREFType.cs
namespace ValreRex.Xml.Dialects.File_SW_VARIABLE_AEREFType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void Error_EndTag() => s.ReadEndTagClose();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_NUMBER_OF_AXIS_POINTSType.cs
namespace ValreRex.Xml.Dialects.File_SW_NUMBER_OF_AXIS_POINTSType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTagRest() => s.ReadEndTagClose();
      internal global::ValreRex.Xml.Helper.XString ReadText() => s.ReadXmlString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SDType.cs
namespace ValreRex.Xml.Dialects.File_SDType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SDG_CAPTION_REFType.cs
namespace ValreRex.Xml.Dialects.File_SDG_CAPTION_REFType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-ADDR-METHODType.cs
namespace ValreRex.Xml.Dialects.File_SW_ADDR_METHODType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAttributeAndScanAttributeValue() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-CODE-SYNTAXESType.cs
namespace ValreRex.Xml.Dialects.File_SW_CODE_SYNTAXESType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void SkipOrScanAssertAttributeName() => s.ExpectEqualSign();
      internal global::ValreRex.MDXLL.CharWords32 m_arrsInputUInt32 => new global::ValreRex.MDXLL.CharWords32((char*)s.CharBuffer);
      internal global::ValreRex.MDXLL.CharWords64 m_arrsInputUInt64 => new global::ValreRex.MDXLL.CharWords64((char*)s.CharBuffer);
      internal uint m_iEndPlus1 => s.FilledLength;
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-COLLECTIONType.cs
namespace ValreRex.Xml.Dialects.File_SW_COLLECTIONType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal string ScanStringAttribute() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-DATA-DEF-PROPSType.cs
namespace ValreRex.Xml.Dialects.File_SW_DATA_DEF_PROPSType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowExpectedTagClose() => s.ReadEndTagClose();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-RECORD-LAYOUT-GROUP-STEPType.cs
namespace ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_GROUP_STEPType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAttributeName() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-RECORD-LAYOUT-GROUP-TOType.cs
namespace ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_GROUP_TOType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAttributeName() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-SYSCONDType.cs
namespace ValreRex.Xml.Dialects.File_SW_SYSCONDType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal string ScanXmlString() => s.ReadAttributeString();
      internal global::ValreRex.Xml.Helper.XString ScanXString() => s.ReadXmlString();
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CLASS_ATTRType.cs
namespace ValreRex.Xml.Dialects.File_SW_CLASS_ATTRType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void EnsureBuffer() => s.SkipWhitespaceAndComments();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CLASS_IMPLSType.cs
namespace ValreRex.Xml.Dialects.File_SW_CLASS_IMPLSType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void checkEndTag() => s.ReadEndTagClose();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_GENERIC_AXIS_DESCType.cs
namespace ValreRex.Xml.Dialects.File_SW_GENERIC_AXIS_DESCType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_RECORD_LAYOUT_V_AXISType.cs
namespace ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_V_AXISType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanSkipValue() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_RECORD_LAYOUTType.cs
namespace ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUTType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void SkipTagEnd() => s.ReadEndTagClose();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_REFRESH_TIMINGType.cs
namespace ValreRex.Xml.Dialects.File_SW_REFRESH_TIMINGType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttrUnknown() => s.ExpectEqualSign();
      internal bool IsEqual(long o) => s.IsTagEnd((uint)o);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_SERVICE_IMPLType.cs
namespace ValreRex.Xml.Dialects.File_SW_SERVICE_IMPLType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ProcessUnexpectedAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_SERVICE_PROPSType.cs
namespace ValreRex.Xml.Dialects.File_SW_SERVICE_PROPSType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void Enter(string t) => s.PushTag(t);
      internal void Leave() => s.PopTag();
      internal void AttrOrClosingTagOrSlashCloseAngle() => s.ReadEndTagClose();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_SOURCE_REFType.cs
namespace ValreRex.Xml.Dialects.File_SW_SOURCE_REFType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void UnusedXml() => s.ExpectEqualSign();
      internal void InvalidCloseTag(string t) => s.ThrowEndTagMismatch(t);
      internal void Pop() => s.PopTag();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_TARGET_REFType.cs
namespace ValreRex.Xml.Dialects.File_SW_TARGET_REFType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal string GetAttributeString() => s.ReadAttributeString();
      internal void ErrorExpectedTag(string t) => s.ThrowEndTagMismatch(t);
      internal bool At(params char[] cs) { s.EnsureChars(cs.Length); for (int i = 0; i < cs.Length; i++) if (s.CharBuffer[s.ReadPosition + i] != cs[i]) return false; return true; }
      internal void Close() => s.PopTag();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_TASK_ASSIGNMENTType.cs
namespace ValreRex.Xml.Dialects.File_SW_TASK_ASSIGNMENTType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void GetUnknownAttr() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_TEXT_PROPSType.cs
namespace ValreRex.Xml.Dialects.File_SW_TEXT_PROPSType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal string scanAttribString() => s.ReadAttributeString();
      internal void ScanErrorTagEnd() => s.ReadEndTagClose();
      internal void ScanError() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/UNIT-SPECType.cs
namespace ValreRex.Xml.Dialects.File_UNIT_SPECType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void Skip_Attribute() => s.ExpectEqualSign();
      internal void SkipCharZeroSeries() => s.ReadEndTagClose();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_AXIS_INDIVIDUALType.cs
namespace ValreRex.Xml.Dialects.File_SW_AXIS_INDIVIDUALType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void UnexpectedChar() => s.ExpectEqualSign();
      internal int LookAheadLength { set => s.EnsureChars(value); }
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_VARIABLEType.cs
namespace ValreRex.Xml.Dialects.File_SW_VARIABLEType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void SkipTag() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/sw_class_instance_reftype.cs
namespace ValreRex.Xml.Dialects.File_sw_class_instance_reftype { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void Skip() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_SYSTEMCONSTType.cs
namespace ValreRex.Xml.Dialects.File_SW_SYSTEMCONSTType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void UnexpectedAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_ACCESSED_CLASS_INSTANCESType.cs
namespace ValreRex.Xml.Dialects.File_SW_ACCESSED_CLASS_INSTANCESType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ParseGT() => s.ReadEndTagClose();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_ACCESSED_CLASS_INSTANCEType.cs
namespace ValreRex.Xml.Dialects.File_SW_ACCESSED_CLASS_INSTANCEType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ParseGT() => s.ReadEndTagClose();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CLASS_REF_SYSCONDType.cs
namespace ValreRex.Xml.Dialects.File_SW_CLASS_REF_SYSCONDType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void UnknownAttr() => s.ExpectEqualSign();
      internal void Push(string t, int i) => s.PushTag(t);
      internal void Pop() => s.PopTag();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CLASS_REFSType.cs
namespace ValreRex.Xml.Dialects.File_SW_CLASS_REFSType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void UnknownAttr() => s.ExpectEqualSign();
      internal void Push(string t, int i) => s.PushTag(t);
      internal void Pop() => s.PopTag();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_MAX_TEXT_SIZEType.cs
namespace ValreRex.Xml.Dialects.File_SW_MAX_TEXT_SIZEType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal global::ValreRex.Xml.Helper.XString ScanText() => s.ReadXmlString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/PHYS_CONSTRSType.cs
namespace ValreRex.Xml.Dialects.File_PHYS_CONSTRSType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAttributeContent() => s.ExpectEqualSign();
      internal void PushElement(string t) => s.PushTag(t);
      internal void PopElement() => s.PopTag();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/UNITType.cs
namespace ValreRex.Xml.Dialects.File_UNITType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanError() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/NUMBER_OF_BITSType.cs
namespace ValreRex.Xml.Dialects.File_NUMBER_OF_BITSType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void A_ExhaustUnknownElementOrAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_BIT_REPRESENTATIONType.cs
namespace ValreRex.Xml.Dialects.File_SW_BIT_REPRESENTATIONType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void A_ExhaustUnknownElementOrAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_FEATURE_OWNED_ELEMENT_SETSType.cs
namespace ValreRex.Xml.Dialects.File_SW_FEATURE_OWNED_ELEMENT_SETSType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal int ScanEnumAttr(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/MATCHING_DCISType.cs
namespace ValreRex.Xml.Dialects.File_MATCHING_DCISType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal uint _sXml => s.LineNumber;
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-SERVICE-REENTRANCEType.cs
namespace ValreRex.Xml.Dialects.File_SW_SERVICE_REENTRANCEType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAttribvalue() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/UNIT_GROUPSType.cs
namespace ValreRex.Xml.Dialects.File_UNIT_GROUPSType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal string ReadAttrValue(string name) { s.ReadPosition += (uint)name.Length + 1; return s.ReadAttributeString(); }
      internal string GetDebugString() => "line " + s.LineNumber;
      internal void Expected(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CALPRM_REFType.cs
namespace ValreRex.Xml.Dialects.File_SW_CALPRM_REFType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttributeOrError() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/CURRENT_EXPType.cs
namespace ValreRex.Xml.Dialects.File_CURRENT_EXPType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUntilGT() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/TEMPERATURE_EXPType.cs
namespace ValreRex.Xml.Dialects.File_TEMPERATURE_EXPType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUntilGT() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/TIME_EXPType.cs
namespace ValreRex.Xml.Dialects.File_TIME_EXPType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUntilGT() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-CALPRM-REF-SYSCONDType.cs
namespace ValreRex.Xml.Dialects.File_SW_CALPRM_REF_SYSCONDType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void Push(string t) => s.PushTag(t);
      internal void Pop() => s.PopTag();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-SERVICE-ARGSType.cs
namespace ValreRex.Xml.Dialects.File_SW_SERVICE_ARGSType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void Skip() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-SERVICE-REFType.cs
namespace ValreRex.Xml.Dialects.File_SW_SERVICE_REFType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal int ReadEnumAttribute(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-TASK-REFSType.cs
namespace ValreRex.Xml.Dialects.File_SW_TASK_REFSType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ParseUnknownAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-VALUES-CODEDType.cs
namespace ValreRex.Xml.Dialects.File_SW_VALUES_CODEDType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ParseUnknownAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CALPRM_IMPLType.cs
namespace ValreRex.Xml.Dialects.File_SW_CALPRM_IMPLType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void LevelPop() => s.PopTag();
      internal void ErrorLastTag() => s.ExpectEqualSign();
      internal void ErrorTag(string t) => s.ThrowEndTagMismatch(t);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-FEATURE-INTERFACEType.cs
namespace ValreRex.Xml.Dialects.File_SW_FEATURE_INTERFACEType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CALPRM_PROTOTYPESType.cs
namespace ValreRex.Xml.Dialects.File_SW_CALPRM_PROTOTYPESType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal string LastAttribute { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal void CheckEndElement(string t) => s.ThrowEndTagMismatch(t);
      internal void PopElement() => s.PopTag();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CALPRM_PROTOTYPE_REFType.cs
namespace ValreRex.Xml.Dialects.File_SW_CALPRM_PROTOTYPE_REFType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal string LastAttribute { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal string ScanEndTag() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_SERVICE_PROTOTYPEType.cs
namespace ValreRex.Xml.Dialects.File_SW_SERVICE_PROTOTYPEType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal bool FScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal void Punt() => s.ReadPosition++;
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_SUBCOMPONENTType.cs
namespace ValreRex.Xml.Dialects.File_SW_SUBCOMPONENTType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAnotherAttribute() => s.ExpectEqualSign();
      internal void ScanPastEndOfTag() => s.ReadEndTagClose();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_MAX_AXIS_POINTSType.cs
namespace ValreRex.Xml.Dialects.File_SW_MAX_AXIS_POINTSType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal global::ValreRex.Xml.Helper.XString ScanContentEsc() => s.ReadXmlString();
      internal void ScanNextStartTagNotFound() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/XmlScanText.cs
namespace ValreRex.Xml.Dialects.File_XmlScanText { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnsupportedTokenAttribute() => s.ExpectEqualSign();
      internal void SkipToClosingBracket() => s.ReadEndTagClose();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_AXIS_GENERICType.cs
namespace ValreRex.Xml.Dialects.File_SW_AXIS_GENERICType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTagEnd() => s.ReadEndTagClose();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/PHYSICAL_DIMENSIONSType.cs
namespace ValreRex.Xml.Dialects.File_PHYSICAL_DIMENSIONSType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndBracketError() => s.ReadEndTagClose();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_VARIABLE_ARRAY_INDEXType.cs
namespace ValreRex.Xml.Dialects.File_SW_VARIABLE_ARRAY_INDEXType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanDropAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_VARIABLE_REFType.cs
namespace ValreRex.Xml.Dialects.File_SW_VARIABLE_REFType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanDropAttribute() => s.ExpectEqualSign();
      internal string ScanTextEnd() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-CLASS-IMPLType.cs
namespace ValreRex.Xml.Dialects.File_SW_CLASS_IMPLType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal string ScanString() => s.ReadAttributeString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/LOCSType.cs
namespace ValreRex.Xml.Dialects.File_LOCSType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanNoise() => s.ExpectEqualSign();
      internal void ScanEndDelimiter() => s.ReadEndTagClose();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/LOWER_LIMITType.cs
namespace ValreRex.Xml.Dialects.File_LOWER_LIMITType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal global::ValreRex.Xml.Helper.XString ScanXString() => s.ReadXmlString();
      internal void ScanNoise() => s.ExpectEqualSign();
      internal void ScanEndDelimiter() => s.ReadEndTagClose();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CALIBRATION_ACCESSType.cs
namespace ValreRex.Xml.Dialects.File_SW_CALIBRATION_ACCESSType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void A_ExhaustUnknownElementOrAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_ACCESSED_SERVICEType.cs
namespace ValreRex.Xml.Dialects.File_SW_ACCESSED_SERVICEType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void Error(global::ValreRex.Xml.Helper.Error e) => throw new global::ValreRex.Xml.Helper.XmlScanException(e, s.LineNumber);
      internal void ReportScanError(global::ValreRex.Xml.Helper.Error e, string t, object context) => throw new global::ValreRex.Xml.Helper.XmlScanException(e, t, s.LineNumber);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_ACCESSED_SERVICESType.cs
namespace ValreRex.Xml.Dialects.File_SW_ACCESSED_SERVICESType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void Error(global::ValreRex.Xml.Helper.Error e) => throw new global::ValreRex.Xml.Helper.XmlScanException(e, s.LineNumber);
      internal void ReportScanError(global::ValreRex.Xml.Helper.Error e, string t, object context) => throw new global::ValreRex.Xml.Helper.XmlScanException(e, t, s.LineNumber);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SDX_REFType.cs
namespace ValreRex.Xml.Dialects.File_SDX_REFType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal string SkipToStartTag() => s.ReadOptionalText();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_FEATURE_VARIANT_OFType.cs
namespace ValreRex.Xml.Dialects.File_SW_FEATURE_VARIANT_OFType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void SkipJunk() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_POINTER_TARGET_PROPSType.cs
namespace ValreRex.Xml.Dialects.File_SW_POINTER_TARGET_PROPSType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndOfTag() => s.ReadEndTagClose();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/ARRAY_SIZE_SEMANTICSType.cs
namespace ValreRex.Xml.Dialects.File_ARRAY_SIZE_SEMANTICSType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void sl() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CALPRM_AXIS_SETType.cs
namespace ValreRex.Xml.Dialects.File_SW_CALPRM_AXIS_SETType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void sl() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_SYSTEMCONST_REF_SYSCONDType.cs
namespace ValreRex.Xml.Dialects.File_SW_SYSTEMCONST_REF_SYSCONDType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void Skip1() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_SYSTEMCONST_REFType.Read.cs
namespace ValreRex.Xml.Dialects.File_SW_SYSTEMCONST_REFType_Read { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void Skip1() => s.ExpectEqualSign();
      internal string ReadValueHead() => s.ReadOptionalText();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_VALUE_BLOCK_SIZEType.cs
namespace ValreRex.Xml.Dialects.File_SW_VALUE_BLOCK_SIZEType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal global::ValreRex.Xml.Helper.XString ReadXString() => s.ReadXmlString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/COMPU_NUMERATORType.cs
namespace ValreRex.Xml.Dialects.File_COMPU_NUMERATORType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTagEnd() => s.ReadEndTagClose();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CLASS_ATTR_IMPLSType.cs
namespace ValreRex.Xml.Dialects.File_SW_CLASS_ATTR_IMPLSType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanBlankChars() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_VARIABLE_PROTOTYPESType.cs
namespace ValreRex.Xml.Dialects.File_SW_VARIABLE_PROTOTYPESType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAttributeValue() => s.ExpectEqualSign();
      internal void CheckBufferScanTextBlank(long count) => s.EnsureChars((int)count);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_VARIABLE_PROTOTYPE_REFType.cs
namespace ValreRex.Xml.Dialects.File_SW_VARIABLE_PROTOTYPE_REFType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAttributeValue() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_RECORD_LAYOUT_GROUPType.cs
namespace ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_GROUPType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void Error(string t) => s.ThrowEndTagMismatch(t);
      internal void SkimQuick() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CLASSESType.cs
namespace ValreRex.Xml.Dialects.File_SW_CLASSESType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void Pop() => s.PopTag();
      internal void SkipAttributeValue() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/VERBATIMType.cs
namespace ValreRex.Xml.Dialects.File_VERBATIMType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal global::ValreRex.Xml.Helper.XString ReadText() => s.ReadXmlString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CLASS_INSTANCEType.cs
namespace ValreRex.Xml.Dialects.File_SW_CLASS_INSTANCEType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal bool TryNextWhiteSpace(long o) => s.IsTagEnd((uint)o);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/VFType.cs
namespace ValreRex.Xml.Dialects.File_VFType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal global::ValreRex.Xml.Helper.XString GetStringUnescape() => s.ReadXmlString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_SERVICE_ACCESSED_ELEMENT_SETSType.cs
namespace ValreRex.Xml.Dialects.File_SW_SERVICE_ACCESSED_ELEMENT_SETSType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ExceptionInTags() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_CLASS_ATTR_INSTANCE_IMPLType.cs
namespace ValreRex.Xml.Dialects.File_SW_CLASS_ATTR_INSTANCE_IMPLType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanNextAttribut() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_ACCESSED_CALPRMType.cs
namespace ValreRex.Xml.Dialects.File_SW_ACCESSED_CALPRMType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal uint cur => s.LineNumber;
} } }

// 003_MDXLL/src/ValreRex.MDXLL/DATA_CONSTR_RULESType.cs
namespace ValreRex.Xml.Dialects.File_DATA_CONSTR_RULESType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal byte* pBufStart => (byte*)s.CharBuffer;
      internal void Skip() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/DATA_CONSTR_RULEType.cs
namespace ValreRex.Xml.Dialects.File_DATA_CONSTR_RULEType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal byte* pBufStart => (byte*)s.CharBuffer;
      internal void Skip() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_SERVICE_IMPLSType.cs
namespace ValreRex.Xml.Dialects.File_SW_SERVICE_IMPLSType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTagOfUnknownField() => s.ReadEndTagClose();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-TASK-DEADLINEType.cs
namespace ValreRex.Xml.Dialects.File_SW_TASK_DEADLINEType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTagMismatch(string t) => s.ThrowEndTagMismatch(t);
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_INTERFACE_EXPORTSType.cs
namespace ValreRex.Xml.Dialects.File_SW_INTERFACE_EXPORTSType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_INTERFACE_EXPORT_SCOPEType.cs
namespace ValreRex.Xml.Dialects.File_SW_INTERFACE_EXPORT_SCOPEType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_FEATURE_DECOMPOSITIONType.cs
namespace ValreRex.Xml.Dialects.File_SW_FEATURE_DECOMPOSITIONType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal int iStackPos { get => s.TagDepth; set => s.TagDepth = value; }
} } }

// 003_MDXLL/src/ValreRex.MDXLL/DATA_CONSTR_REFType.cs
namespace ValreRex.Xml.Dialects.File_DATA_CONSTR_REFType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal string ScanUninterpretedText() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_AXIS_TYPE_REFType.cs
namespace ValreRex.Xml.Dialects.File_SW_AXIS_TYPE_REFType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal string ScanUninterpretedText() => s.ReadString();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SHORT_NAMEType.cs
namespace ValreRex.Xml.Dialects.File_SHORT_NAMEType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal string ScanToEndOfValue() => s.ReadOptionalText();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_SERVICE_REF_SYSCONDType.cs
namespace ValreRex.Xml.Dialects.File_SW_SERVICE_REF_SYSCONDType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW-FEATURE-VARIANTType.cs-API.cs
namespace ValreRex.Xml.Dialects.File_SW_FEATURE_VARIANTType_cs_API { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanNextAttribute() => s.ExpectEqualSign();
      internal bool ScanString(string t) => s.SkipAttributesUntilTagEnd();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/COMPU-METHOD-REF-SYSCONDType.cs
namespace ValreRex.Xml.Dialects.File_COMPU_METHOD_REF_SYSCONDType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal global::ValreRex.MDXLL.PinnableChars CharArray => new global::ValreRex.MDXLL.PinnableChars((char*)s.CharBuffer);
      internal char* CP(uint pos) => (char*)s.CharBuffer + pos;
      internal void SkipToNext() => s.ExpectEqualSign();
      internal void Scan_CloseTag() => s.ReadEndTagClose();
} } }

// 003_MDXLL/src/ValreRex.MDXLL/SW_VARIABLE_IMPLType.cs
namespace ValreRex.Xml.Dialects.File_SW_VARIABLE_IMPLType { internal static unsafe class D2 { extension(global::Native.XmlStreamScanner s) {
      internal void IgnoreAttribute() => s.ExpectEqualSign();
} } }
