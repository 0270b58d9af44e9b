namespace ValreRex.ParseForwarders {
internal static class F_ADMIN_DATAType { extension(global::ValreRex.MDXLL.ADMIN_DATAType) {
  internal static global::ValreRex.MDXLL.ADMIN_DATAType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.ADMIN_DATAType.FromXmlAttributes(s, out b);
  internal static global::ValreRex.MDXLL.ADMIN_DATAType FromXml2(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.ADMIN_DATAType.FromXmlAttributes(s, out b);
  internal static global::ValreRex.MDXLL.ADMIN_DATAType FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.ADMIN_DATAType.FromXmlAttributes(s, out b);
  internal static global::ValreRex.MDXLL.ADMIN_DATAType FromXmlNR(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.ADMIN_DATAType.FromXmlAttributes(s, out b);
  internal static global::ValreRex.MDXLL.ADMIN_DATAType FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.ADMIN_DATAType.FromXmlAttributes(s, out b);
  internal static global::ValreRex.MDXLL.ADMIN_DATAType FromXml_p1(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.ADMIN_DATAType.FromXmlAttributes(s, out b);
  internal static global::ValreRex.MDXLL.ADMIN_DATAType FromXmln(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.ADMIN_DATAType.FromXmlAttributes(s, out b);
  internal static global::ValreRex.MDXLL.ADMIN_DATAType ParseElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.ADMIN_DATAType.FromXmlAttributes(s, out b);
  internal static global::ValreRex.MDXLL.ADMIN_DATAType ReadXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.ADMIN_DATAType.FromXmlAttributes(s, out b);
  internal static global::ValreRex.MDXLL.ADMIN_DATAType Scan(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.ADMIN_DATAType.FromXmlAttributes(s, out b);
  internal static global::ValreRex.MDXLL.ADMIN_DATAType ScanElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.ADMIN_DATAType.FromXmlAttributes(s, out b);
  internal static global::ValreRex.MDXLL.ADMIN_DATAType bb(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.ADMIN_DATAType.FromXmlAttributes(s, out b);
} }
internal static class F_ARRAY_SIZE_SEMANTICSType { extension(global::ValreRex.MDXLL.ARRAY_SIZE_SEMANTICSType) {
  internal static global::ValreRex.MDXLL.ARRAY_SIZE_SEMANTICSType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.ARRAY_SIZE_SEMANTICSType.gl(s, out b);
} }
internal static class F_BASE_TYPESType { extension(global::ValreRex.MDXLL.BASE_TYPESType) {
  internal static global::ValreRex.MDXLL.BASE_TYPESType ii(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.BASE_TYPESType.ImplFromXml(s, out b);
} }
internal static class F_BASE_TYPEType { extension(global::ValreRex.MDXLL.BASE_TYPEType) {
  internal static global::ValreRex.MDXLL.BASE_TYPEType ImplFromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.BASE_TYPEType.FromXml(s, out b);
} }
internal static class F_BASE_TYPE_ENCODINGType { extension(global::ValreRex.MDXLL.BASE_TYPE_ENCODINGType) {
  internal static global::ValreRex.MDXLL.BASE_TYPE_ENCODINGType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.BASE_TYPE_ENCODINGType.ImplFromXml(s, out b);
} }
internal static class F_BASE_TYPE_REFType { extension(global::ValreRex.MDXLL.BASE_TYPE_REFType) {
  internal static global::ValreRex.MDXLL.BASE_TYPE_REFType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.BASE_TYPE_REFType.FromXmlInternal(s, out b);
  internal static global::ValreRex.MDXLL.BASE_TYPE_REFType FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.BASE_TYPE_REFType.FromXmlInternal(s, out b);
  internal static global::ValreRex.MDXLL.BASE_TYPE_REFType ReadXmlElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.BASE_TYPE_REFType.FromXmlInternal(s, out b);
} }
internal static class F_BASE_TYPE_SIZEType { extension(global::ValreRex.MDXLL.BASE_TYPE_SIZEType) {
  internal static global::ValreRex.MDXLL.BASE_TYPE_SIZEType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.BASE_TYPE_SIZEType.ImplFromXml(s, out b);
} }
internal static class F_BIT_POSITIONType { extension(global::ValreRex.MDXLL.BIT_POSITIONType) {
  internal static global::ValreRex.MDXLL.BIT_POSITIONType FromXml_Internal(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.BIT_POSITIONType.FromXmlInternal(s, out b);
} }
internal static class F_BRType { extension(global::ValreRex.MDXLL.BRType) {
  internal static global::ValreRex.MDXLL.BRType ReadXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.BRType.ik(s, out b);
} }
internal static class F_BYTE_ORDERType { extension(global::ValreRex.MDXLL.BYTE_ORDERType) {
  internal static global::ValreRex.MDXLL.BYTE_ORDERType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.BYTE_ORDERType.im(s, out b);
} }
internal static class F_CATEGORYType { extension(global::ValreRex.MDXLL.CATEGORYType) {
  internal static global::ValreRex.MDXLL.CATEGORYType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.CATEGORYType.FromScan(s, out b);
  internal static global::ValreRex.MDXLL.CATEGORYType FromXml2(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.CATEGORYType.FromScan(s, out b);
  internal static global::ValreRex.MDXLL.CATEGORYType FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.CATEGORYType.FromScan(s, out b);
  internal static global::ValreRex.MDXLL.CATEGORYType FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.CATEGORYType.FromScan(s, out b);
  internal static global::ValreRex.MDXLL.CATEGORYType FromXmlNR(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.CATEGORYType.FromScan(s, out b);
  internal static global::ValreRex.MDXLL.CATEGORYType FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.CATEGORYType.FromScan(s, out b);
  internal static global::ValreRex.MDXLL.CATEGORYType FromXml_p1(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.CATEGORYType.FromScan(s, out b);
  internal static global::ValreRex.MDXLL.CATEGORYType FromXmln(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.CATEGORYType.FromScan(s, out b);
  internal static global::ValreRex.MDXLL.CATEGORYType ParseElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.CATEGORYType.FromScan(s, out b);
  internal static global::ValreRex.MDXLL.CATEGORYType ReadXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.CATEGORYType.FromScan(s, out b);
  internal static global::ValreRex.MDXLL.CATEGORYType Scan(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.CATEGORYType.FromScan(s, out b);
  internal static global::ValreRex.MDXLL.CATEGORYType ScanElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.CATEGORYType.FromScan(s, out b);
  internal static global::ValreRex.MDXLL.CATEGORYType u(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.CATEGORYType.FromScan(s, out b);
} }
internal static class F_COMPU_CONSTType { extension(global::ValreRex.MDXLL.COMPU_CONSTType) {
  internal static global::ValreRex.MDXLL.COMPU_CONSTType PartialFromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.COMPU_CONSTType.ReadElement(s, out b);
} }
internal static class F_COMPU_DEFAULT_VALUEType { extension(global::ValreRex.MDXLL.COMPU_DEFAULT_VALUEType) {
  internal static global::ValreRex.MDXLL.COMPU_DEFAULT_VALUEType FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.COMPU_DEFAULT_VALUEType.ReadElement(s, out b);
  internal static global::ValreRex.MDXLL.COMPU_DEFAULT_VALUEType _FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.COMPU_DEFAULT_VALUEType.ReadElement(s, out b);
} }
internal static class F_COMPU_DENOMINATORType { extension(global::ValreRex.MDXLL.COMPU_DENOMINATORType) {
  internal static global::ValreRex.MDXLL.COMPU_DENOMINATORType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.COMPU_DENOMINATORType.FromXmlCore(s, out b);
} }
internal static class F_COMPU_INTERNAL_TO_PHYSType { extension(global::ValreRex.MDXLL.COMPU_INTERNAL_TO_PHYSType) {
  internal static global::ValreRex.MDXLL.COMPU_INTERNAL_TO_PHYSType iw(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.COMPU_INTERNAL_TO_PHYSType.FromXmlCore(s, out b);
} }
internal static class F_COMPU_METHODSType { extension(global::ValreRex.MDXLL.COMPU_METHODSType) {
  internal static global::ValreRex.MDXLL.COMPU_METHODSType jg(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.COMPU_METHODSType.FromXml_COMPU_METHODSType(s, out b);
} }
internal static class F_COMPU_METHODType { extension(global::ValreRex.MDXLL.COMPU_METHODType) {
  internal static global::ValreRex.MDXLL.COMPU_METHODType FromXml_COMPU_METHODType(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.COMPU_METHODType.ja(s, out b);
} }
internal static class F_COMPU_METHOD_REFSType { extension(global::ValreRex.MDXLL.COMPU_METHOD_REFSType) {
  internal static global::ValreRex.MDXLL.COMPU_METHOD_REFSType je(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.COMPU_METHOD_REFSType.FromXml_COMPU_METHOD_REFSType(s, out b);
} }
internal static class F_COMPU_METHOD_REF_SYSCONDType { extension(global::ValreRex.MDXLL.COMPU_METHOD_REF_SYSCONDType) {
  internal static global::ValreRex.MDXLL.COMPU_METHOD_REF_SYSCONDType FromXml_COMPU_METHOD_REF_SYSCONDType(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.COMPU_METHOD_REF_SYSCONDType.FromXmlBase(s, out b);
} }
internal static class F_COMPU_NUMERATORType { extension(global::ValreRex.MDXLL.COMPU_NUMERATORType) {
  internal static global::ValreRex.MDXLL.COMPU_NUMERATORType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.COMPU_NUMERATORType._FromXml(s, out b);
} }
internal static class F_COMPU_PHYS_TO_INTERNALType { extension(global::ValreRex.MDXLL.COMPU_PHYS_TO_INTERNALType) {
  internal static global::ValreRex.MDXLL.COMPU_PHYS_TO_INTERNALType jk(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.COMPU_PHYS_TO_INTERNALType._FromXml(s, out b);
} }
internal static class F_COMPU_RATIONAL_COEFFSType { extension(global::ValreRex.MDXLL.COMPU_RATIONAL_COEFFSType) {
  internal static global::ValreRex.MDXLL.COMPU_RATIONAL_COEFFSType PartialFromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.COMPU_RATIONAL_COEFFSType.FromXml(s, out b);
} }
internal static class F_COMPU_SCALESType { extension(global::ValreRex.MDXLL.COMPU_SCALESType) {
  internal static global::ValreRex.MDXLL.COMPU_SCALESType FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.COMPU_SCALESType._FromXml(s, out b);
} }
internal static class F_COMPU_SCALEType { extension(global::ValreRex.MDXLL.COMPU_SCALEType) {
  internal static global::ValreRex.MDXLL.COMPU_SCALEType _FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.COMPU_SCALEType.PartialFromXml(s, out b);
} }
internal static class F_CSE_CODEType { extension(global::ValreRex.MDXLL.CSE_CODEType) {
  internal static global::ValreRex.MDXLL.CSE_CODEType ReadXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.CSE_CODEType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.CSE_CODEType Scan(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.CSE_CODEType.FromXml(s, out b);
} }
internal static class F_CSE_CODE_FACTORType { extension(global::ValreRex.MDXLL.CSE_CODE_FACTORType) {
  internal static global::ValreRex.MDXLL.CSE_CODE_FACTORType ReadXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.CSE_CODE_FACTORType.Scan(s, out b);
} }
internal static class F_CURRENT_EXPType { extension(global::ValreRex.MDXLL.CURRENT_EXPType) {
  internal static global::ValreRex.MDXLL.CURRENT_EXPType FromXml_p1(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.CURRENT_EXPType.FromXmlInner(s, out b);
} }
internal static class F_DATA_CONSTRSType { extension(global::ValreRex.MDXLL.DATA_CONSTRSType) {
  internal static global::ValreRex.MDXLL.DATA_CONSTRSType kc(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.DATA_CONSTRSType.Parse(s, out b);
} }
internal static class F_DATA_CONSTRType { extension(global::ValreRex.MDXLL.DATA_CONSTRType) {
  internal static global::ValreRex.MDXLL.DATA_CONSTRType Parse(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.DATA_CONSTRType.FromXml(s, out b);
} }
internal static class F_DATA_CONSTR_REFSType { extension(global::ValreRex.MDXLL.DATA_CONSTR_REFSType) {
  internal static global::ValreRex.MDXLL.DATA_CONSTR_REFSType jw(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.DATA_CONSTR_REFSType.FromX(s, out b);
} }
internal static class F_DATA_CONSTR_REFType { extension(global::ValreRex.MDXLL.DATA_CONSTR_REFType) {
  internal static global::ValreRex.MDXLL.DATA_CONSTR_REFType FromX(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.DATA_CONSTR_REFType.FromXmlImpl(s, out b);
  internal static global::ValreRex.MDXLL.DATA_CONSTR_REFType FromXml2(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.DATA_CONSTR_REFType.FromXmlImpl(s, out b);
  internal static global::ValreRex.MDXLL.DATA_CONSTR_REFType FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.DATA_CONSTR_REFType.FromXmlImpl(s, out b);
  internal static global::ValreRex.MDXLL.DATA_CONSTR_REFType ReadXmlElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.DATA_CONSTR_REFType.FromXmlImpl(s, out b);
  internal static global::ValreRex.MDXLL.DATA_CONSTR_REFType _FromXmlS(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.DATA_CONSTR_REFType.FromXmlImpl(s, out b);
} }
internal static class F_DATA_CONSTR_REF_SYSCONDType { extension(global::ValreRex.MDXLL.DATA_CONSTR_REF_SYSCONDType) {
  internal static global::ValreRex.MDXLL.DATA_CONSTR_REF_SYSCONDType FromX(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.DATA_CONSTR_REF_SYSCONDType._FromXmlS(s, out b);
} }
internal static class F_DATA_CONSTR_RULESType { extension(global::ValreRex.MDXLL.DATA_CONSTR_RULESType) {
  internal static global::ValreRex.MDXLL.DATA_CONSTR_RULESType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.DATA_CONSTR_RULESType.ValreRex_S_FromXml(s, out b);
} }
internal static class F_DESCType { extension(global::ValreRex.MDXLL.DESCType) {
  internal static global::ValreRex.MDXLL.DESCType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.DESCType.FromXmlInternal(s, out b);
  internal static global::ValreRex.MDXLL.DESCType FromXml2(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.DESCType.FromXmlInternal(s, out b);
  internal static global::ValreRex.MDXLL.DESCType FromXmlA(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.DESCType.FromXmlInternal(s, out b);
  internal static global::ValreRex.MDXLL.DESCType FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.DESCType.FromXmlInternal(s, out b);
  internal static global::ValreRex.MDXLL.DESCType FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.DESCType.FromXmlInternal(s, out b);
  internal static global::ValreRex.MDXLL.DESCType FromXml_p1(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.DESCType.FromXmlInternal(s, out b);
  internal static global::ValreRex.MDXLL.DESCType FromXmln(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.DESCType.FromXmlInternal(s, out b);
  internal static global::ValreRex.MDXLL.DESCType ParseElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.DESCType.FromXmlInternal(s, out b);
  internal static global::ValreRex.MDXLL.DESCType PartialFromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.DESCType.FromXmlInternal(s, out b);
  internal static global::ValreRex.MDXLL.DESCType ReadXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.DESCType.FromXmlInternal(s, out b);
  internal static global::ValreRex.MDXLL.DESCType Scan(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.DESCType.FromXmlInternal(s, out b);
  internal static global::ValreRex.MDXLL.DESCType ScanElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.DESCType.FromXmlInternal(s, out b);
  internal static global::ValreRex.MDXLL.DESCType am(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.DESCType.FromXmlInternal(s, out b);
} }
internal static class F_DISPLAY_FORMATType { extension(global::ValreRex.MDXLL.DISPLAY_FORMATType) {
  internal static global::ValreRex.MDXLL.DISPLAY_FORMATType FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.DISPLAY_FORMATType.FromXmlAgent(s, out b);
  internal static global::ValreRex.MDXLL.DISPLAY_FORMATType ReadXmlElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.DISPLAY_FORMATType.FromXmlAgent(s, out b);
  internal static global::ValreRex.MDXLL.DISPLAY_FORMATType gf(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.DISPLAY_FORMATType.FromXmlAgent(s, out b);
} }
internal static class F_DISPLAY_NAMEType { extension(global::ValreRex.MDXLL.DISPLAY_NAMEType) {
  internal static global::ValreRex.MDXLL.DISPLAY_NAMEType FromXml2(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.DISPLAY_NAMEType.cs(s, out b);
} }
internal static class F_DOC_REVISIONSType { extension(global::ValreRex.MDXLL.DOC_REVISIONSType) {
  internal static global::ValreRex.MDXLL.DOC_REVISIONSType FromXmlAttributes(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.DOC_REVISIONSType.FromXmlInternal(s, out b);
} }
internal static class F_FACTOR_SI_TO_UNITType { extension(global::ValreRex.MDXLL.FACTOR_SI_TO_UNITType) {
  internal static global::ValreRex.MDXLL.FACTOR_SI_TO_UNITType FromXml2(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.FACTOR_SI_TO_UNITType.cu(s, out b);
} }
internal static class F_FORMULAType { extension(global::ValreRex.MDXLL.FORMULAType) {
  internal static global::ValreRex.MDXLL.FORMULAType FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.FORMULAType.Parse(s, out b);
} }
internal static class F_INTERNAL_CONSTRSType { extension(global::ValreRex.MDXLL.INTERNAL_CONSTRSType) {
  internal static global::ValreRex.MDXLL.INTERNAL_CONSTRSType ValreRex_S_FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.INTERNAL_CONSTRSType.FromXmlInner(s, out b);
} }
internal static class F_LABELType { extension(global::ValreRex.MDXLL.LABELType) {
  internal static global::ValreRex.MDXLL.LABELType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.LABELType.FromXmlInner(s, out b);
} }
internal static class F_LANGUAGEType { extension(global::ValreRex.MDXLL.LANGUAGEType) {
  internal static global::ValreRex.MDXLL.LANGUAGEType FromXmlAttributes(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.LANGUAGEType.FromScan(s, out b);
} }
internal static class F_LENGTH_EXPType { extension(global::ValreRex.MDXLL.LENGTH_EXPType) {
  internal static global::ValreRex.MDXLL.LENGTH_EXPType FromXml_p1(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.LENGTH_EXPType.de(s, out b);
} }
internal static class F_LOCSType { extension(global::ValreRex.MDXLL.LOCSType) {
  internal static global::ValreRex.MDXLL.LOCSType FromXmlNR(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.LOCSType.FromXml(s, out b);
} }
internal static class F_LONG_NAMEType { extension(global::ValreRex.MDXLL.LONG_NAMEType) {
  internal static global::ValreRex.MDXLL.LONG_NAMEType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.LONG_NAMEType.FromXmlInternal(s, out b);
  internal static global::ValreRex.MDXLL.LONG_NAMEType FromXml2(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.LONG_NAMEType.FromXmlInternal(s, out b);
  internal static global::ValreRex.MDXLL.LONG_NAMEType FromXmlA(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.LONG_NAMEType.FromXmlInternal(s, out b);
  internal static global::ValreRex.MDXLL.LONG_NAMEType FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.LONG_NAMEType.FromXmlInternal(s, out b);
  internal static global::ValreRex.MDXLL.LONG_NAMEType FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.LONG_NAMEType.FromXmlInternal(s, out b);
  internal static global::ValreRex.MDXLL.LONG_NAMEType FromXml_p1(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.LONG_NAMEType.FromXmlInternal(s, out b);
  internal static global::ValreRex.MDXLL.LONG_NAMEType FromXmln(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.LONG_NAMEType.FromXmlInternal(s, out b);
  internal static global::ValreRex.MDXLL.LONG_NAMEType ParseElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.LONG_NAMEType.FromXmlInternal(s, out b);
  internal static global::ValreRex.MDXLL.LONG_NAMEType ReadXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.LONG_NAMEType.FromXmlInternal(s, out b);
  internal static global::ValreRex.MDXLL.LONG_NAMEType Scan(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.LONG_NAMEType.FromXmlInternal(s, out b);
  internal static global::ValreRex.MDXLL.LONG_NAMEType ScanElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.LONG_NAMEType.FromXmlInternal(s, out b);
  internal static global::ValreRex.MDXLL.LONG_NAMEType ScanXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.LONG_NAMEType.FromXmlInternal(s, out b);
  internal static global::ValreRex.MDXLL.LONG_NAMEType ak(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.LONG_NAMEType.FromXmlInternal(s, out b);
} }
internal static class F_LOWER_LIMITType { extension(global::ValreRex.MDXLL.LOWER_LIMITType) {
  internal static global::ValreRex.MDXLL.LOWER_LIMITType FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.LOWER_LIMITType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.LOWER_LIMITType PartialFromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.LOWER_LIMITType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.LOWER_LIMITType Scan(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.LOWER_LIMITType.FromXml(s, out b);
} }
internal static class F_MASKType { extension(global::ValreRex.MDXLL.MASKType) {
  internal static global::ValreRex.MDXLL.MASKType PartialFromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.MASKType.FromXml(s, out b);
} }
internal static class F_MASS_EXPType { extension(global::ValreRex.MDXLL.MASS_EXPType) {
  internal static global::ValreRex.MDXLL.MASS_EXPType FromXml_p1(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.MASS_EXPType.dg(s, out b);
} }
internal static class F_MATCHING_DCISType { extension(global::ValreRex.MDXLL.MATCHING_DCISType) {
  internal static global::ValreRex.MDXLL.MATCHING_DCISType FromXmlNR(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.MATCHING_DCISType.FromXml(s, out b);
} }
internal static class F_MEMORY_ALLOCATION_KEYWORD_POLICYType { extension(global::ValreRex.MDXLL.MEMORY_ALLOCATION_KEYWORD_POLICYType) {
  internal static global::ValreRex.MDXLL.MEMORY_ALLOCATION_KEYWORD_POLICYType ky(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.MEMORY_ALLOCATION_KEYWORD_POLICYType.ScanXml(s, out b);
} }
internal static class F_MSRSW { extension(global::ValreRex.MDXLL.MSRSW) {
  internal static global::ValreRex.MDXLL.MSRSW hz(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.MSRSW.FromXmlNR(s, out b);
} }
internal static class F_NAMELOCType { extension(global::ValreRex.MDXLL.NAMELOCType) {
  internal static global::ValreRex.MDXLL.NAMELOCType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.NAMELOCType.ScanXml(s, out b);
} }
internal static class F_NMLISTType { extension(global::ValreRex.MDXLL.NMLISTType) {
  internal static global::ValreRex.MDXLL.NMLISTType ScanXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.NMLISTType.lc(s, out b);
} }
internal static class F_OFFSET_SI_TO_UNITType { extension(global::ValreRex.MDXLL.OFFSET_SI_TO_UNITType) {
  internal static global::ValreRex.MDXLL.OFFSET_SI_TO_UNITType FromXml2(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.OFFSET_SI_TO_UNITType.FromXml_Internal(s, out b);
} }
internal static class F_PHYSICAL_DIMENSIONSType { extension(global::ValreRex.MDXLL.PHYSICAL_DIMENSIONSType) {
  internal static global::ValreRex.MDXLL.PHYSICAL_DIMENSIONSType FromXmlIn(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.PHYSICAL_DIMENSIONSType.FromScanner(s, out b);
} }
internal static class F_PHYSICAL_DIMENSIONType { extension(global::ValreRex.MDXLL.PHYSICAL_DIMENSIONType) {
  internal static global::ValreRex.MDXLL.PHYSICAL_DIMENSIONType FromScanner(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.PHYSICAL_DIMENSIONType.FromXml_p1(s, out b);
} }
internal static class F_PHYSICAL_DIMENSION_REFType { extension(global::ValreRex.MDXLL.PHYSICAL_DIMENSION_REFType) {
  internal static global::ValreRex.MDXLL.PHYSICAL_DIMENSION_REFType FromXml2(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.PHYSICAL_DIMENSION_REFType.FromXml_Internal(s, out b);
} }
internal static class F_PHYS_CONSTRSType { extension(global::ValreRex.MDXLL.PHYS_CONSTRSType) {
  internal static global::ValreRex.MDXLL.PHYS_CONSTRSType ValreRex_S_FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.PHYS_CONSTRSType.FromXml(s, out b);
} }
internal static class F_REVISION_LABELType { extension(global::ValreRex.MDXLL.REVISION_LABELType) {
  internal static global::ValreRex.MDXLL.REVISION_LABELType y(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.REVISION_LABELType.FromXmlInternal(s, out b);
} }
internal static class F_REVISION_LABEL_P1Type { extension(global::ValreRex.MDXLL.REVISION_LABEL_P1Type) {
  internal static global::ValreRex.MDXLL.REVISION_LABEL_P1Type aa(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.REVISION_LABEL_P1Type.FromXmlInternal(s, out b);
} }
internal static class F_REVISION_LABEL_P2Type { extension(global::ValreRex.MDXLL.REVISION_LABEL_P2Type) {
  internal static global::ValreRex.MDXLL.REVISION_LABEL_P2Type ac(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.REVISION_LABEL_P2Type.FromXmlInternal(s, out b);
} }
internal static class F_SCALE_CONSTRSType { extension(global::ValreRex.MDXLL.SCALE_CONSTRSType) {
  internal static global::ValreRex.MDXLL.SCALE_CONSTRSType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SCALE_CONSTRSType.FromStreamId(s, out b);
  internal static global::ValreRex.MDXLL.SCALE_CONSTRSType FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SCALE_CONSTRSType.FromStreamId(s, out b);
} }
internal static class F_SCALE_CONSTRType { extension(global::ValreRex.MDXLL.SCALE_CONSTRType) {
  internal static global::ValreRex.MDXLL.SCALE_CONSTRType FromStreamId(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SCALE_CONSTRType.Scan(s, out b);
} }
internal static class F_SDGSType { extension(global::ValreRex.MDXLL.SDGSType) {
  internal static global::ValreRex.MDXLL.SDGSType FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SDGSType.FromXmlAttributes(s, out b);
  internal static global::ValreRex.MDXLL.SDGSType FromXmlNR(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SDGSType.FromXmlAttributes(s, out b);
} }
internal static class F_SDGType { extension(global::ValreRex.MDXLL.SDGType) {
  internal static global::ValreRex.MDXLL.SDGType FromXmlAttributes(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SDGType.FromXmlImpl(s, out b);
} }
internal static class F_SDG_CAPTIONType { extension(global::ValreRex.MDXLL.SDG_CAPTIONType) {
  internal static global::ValreRex.MDXLL.SDG_CAPTIONType FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SDG_CAPTIONType.FromXmlA(s, out b);
} }
internal static class F_SDG_CAPTION_REFType { extension(global::ValreRex.MDXLL.SDG_CAPTION_REFType) {
  internal static global::ValreRex.MDXLL.SDG_CAPTION_REFType FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SDG_CAPTION_REFType.FromXml_Detail(s, out b);
} }
internal static class F_SDType { extension(global::ValreRex.MDXLL.SDType) {
  internal static global::ValreRex.MDXLL.SDType FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SDType.FromXml_Detail(s, out b);
} }
internal static class F_SDX_REFType { extension(global::ValreRex.MDXLL.SDX_REFType) {
  internal static global::ValreRex.MDXLL.SDX_REFType FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SDX_REFType.FromXmlNode(s, out b);
} }
internal static class F_SECTION_INITIALIZATION_POLICYType { extension(global::ValreRex.MDXLL.SECTION_INITIALIZATION_POLICYType) {
  internal static global::ValreRex.MDXLL.SECTION_INITIALIZATION_POLICYType lo(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SECTION_INITIALIZATION_POLICYType.FromStreamId(s, out b);
} }
internal static class F_SECTION_TYPEType { extension(global::ValreRex.MDXLL.SECTION_TYPEType) {
  internal static global::ValreRex.MDXLL.SECTION_TYPEType lq(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SECTION_TYPEType.FromStreamId(s, out b);
} }
internal static class F_SHORT_LABELType { extension(global::ValreRex.MDXLL.SHORT_LABELType) {
  internal static global::ValreRex.MDXLL.SHORT_LABELType FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SHORT_LABELType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.SHORT_LABELType PartialFromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SHORT_LABELType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.SHORT_LABELType Scan(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SHORT_LABELType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.SHORT_LABELType bp(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SHORT_LABELType.FromXml(s, out b);
} }
internal static class F_SHORT_NAMEType { extension(global::ValreRex.MDXLL.SHORT_NAMEType) {
  internal static global::ValreRex.MDXLL.SHORT_NAMEType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SHORT_NAMEType.FromScan(s, out b);
  internal static global::ValreRex.MDXLL.SHORT_NAMEType FromXml2(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SHORT_NAMEType.FromScan(s, out b);
  internal static global::ValreRex.MDXLL.SHORT_NAMEType FromXmlA(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SHORT_NAMEType.FromScan(s, out b);
  internal static global::ValreRex.MDXLL.SHORT_NAMEType FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SHORT_NAMEType.FromScan(s, out b);
  internal static global::ValreRex.MDXLL.SHORT_NAMEType FromXmlNR(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SHORT_NAMEType.FromScan(s, out b);
  internal static global::ValreRex.MDXLL.SHORT_NAMEType FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SHORT_NAMEType.FromScan(s, out b);
  internal static global::ValreRex.MDXLL.SHORT_NAMEType FromXml_p1(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SHORT_NAMEType.FromScan(s, out b);
  internal static global::ValreRex.MDXLL.SHORT_NAMEType FromXmln(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SHORT_NAMEType.FromScan(s, out b);
  internal static global::ValreRex.MDXLL.SHORT_NAMEType ParseElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SHORT_NAMEType.FromScan(s, out b);
  internal static global::ValreRex.MDXLL.SHORT_NAMEType ReadXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SHORT_NAMEType.FromScan(s, out b);
  internal static global::ValreRex.MDXLL.SHORT_NAMEType Scan(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SHORT_NAMEType.FromScan(s, out b);
  internal static global::ValreRex.MDXLL.SHORT_NAMEType ScanElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SHORT_NAMEType.FromScan(s, out b);
  internal static global::ValreRex.MDXLL.SHORT_NAMEType ScanXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SHORT_NAMEType.FromScan(s, out b);
  internal static global::ValreRex.MDXLL.SHORT_NAMEType r(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SHORT_NAMEType.FromScan(s, out b);
} }
internal static class F_SW_ACCESSED_CALPRMSType { extension(global::ValreRex.MDXLL.SW_ACCESSED_CALPRMSType) {
  internal static global::ValreRex.MDXLL.SW_ACCESSED_CALPRMSType FromXml1(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_ACCESSED_CALPRMSType.ScanXml(s, out b);
} }
internal static class F_SW_ACCESSED_CLASS_INSTANCESType { extension(global::ValreRex.MDXLL.SW_ACCESSED_CLASS_INSTANCESType) {
  internal static global::ValreRex.MDXLL.SW_ACCESSED_CLASS_INSTANCESType FromXml1(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_ACCESSED_CLASS_INSTANCESType.FromXml2(s, out b);
} }
internal static class F_SW_ACCESSED_SERVICESType { extension(global::ValreRex.MDXLL.SW_ACCESSED_SERVICESType) {
  internal static global::ValreRex.MDXLL.SW_ACCESSED_SERVICESType FromXml1(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_ACCESSED_SERVICESType.FromXml(s, out b);
} }
internal static class F_SW_ACCESSED_VARIABLESType { extension(global::ValreRex.MDXLL.SW_ACCESSED_VARIABLESType) {
  internal static global::ValreRex.MDXLL.SW_ACCESSED_VARIABLESType FromXml1(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_ACCESSED_VARIABLESType.mg(s, out b);
} }
internal static class F_SW_ACCESSED_VARIABLEType { extension(global::ValreRex.MDXLL.SW_ACCESSED_VARIABLEType) {
  internal static global::ValreRex.MDXLL.SW_ACCESSED_VARIABLEType me(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_ACCESSED_VARIABLEType.FromXmlI(s, out b);
} }
internal static class F_SW_ADDR_METHOD_REFType { extension(global::ValreRex.MDXLL.SW_ADDR_METHOD_REFType) {
  internal static global::ValreRex.MDXLL.SW_ADDR_METHOD_REFType ReadXmlElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_ADDR_METHOD_REFType.FromXmlCore(s, out b);
} }
internal static class F_SW_ARRAYSIZEType { extension(global::ValreRex.MDXLL.SW_ARRAYSIZEType) {
  internal static global::ValreRex.MDXLL.SW_ARRAYSIZEType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_ARRAYSIZEType.FromXmlCore(s, out b);
  internal static global::ValreRex.MDXLL.SW_ARRAYSIZEType FromXmln(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_ARRAYSIZEType.FromXmlCore(s, out b);
  internal static global::ValreRex.MDXLL.SW_ARRAYSIZEType ReadXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_ARRAYSIZEType.FromXmlCore(s, out b);
  internal static global::ValreRex.MDXLL.SW_ARRAYSIZEType ed(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_ARRAYSIZEType.FromXmlCore(s, out b);
} }
internal static class F_SW_AXIS_GENERICType { extension(global::ValreRex.MDXLL.SW_AXIS_GENERICType) {
  internal static global::ValreRex.MDXLL.SW_AXIS_GENERICType FromXml2(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_AXIS_GENERICType.FromXmlX(s, out b);
} }
internal static class F_SW_AXIS_GROUPEDType { extension(global::ValreRex.MDXLL.SW_AXIS_GROUPEDType) {
  internal static global::ValreRex.MDXLL.SW_AXIS_GROUPEDType FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_AXIS_GROUPEDType.pFromXmlExec(s, out b);
} }
internal static class F_SW_AXIS_INDEXType { extension(global::ValreRex.MDXLL.SW_AXIS_INDEXType) {
  internal static global::ValreRex.MDXLL.SW_AXIS_INDEXType FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_AXIS_INDEXType.ReadXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_AXIS_INDEXType pFromXmlExec(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_AXIS_INDEXType.ReadXml(s, out b);
} }
internal static class F_SW_AXIS_INDIVIDUALType { extension(global::ValreRex.MDXLL.SW_AXIS_INDIVIDUALType) {
  internal static global::ValreRex.MDXLL.SW_AXIS_INDIVIDUALType FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_AXIS_INDIVIDUALType.FromXml2(s, out b);
} }
internal static class F_SW_AXIS_TYPEType { extension(global::ValreRex.MDXLL.SW_AXIS_TYPEType) {
  internal static global::ValreRex.MDXLL.SW_AXIS_TYPEType mm(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_AXIS_TYPEType.Scan(s, out b);
} }
internal static class F_SW_AXIS_TYPE_REFType { extension(global::ValreRex.MDXLL.SW_AXIS_TYPE_REFType) {
  internal static global::ValreRex.MDXLL.SW_AXIS_TYPE_REFType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_AXIS_TYPE_REFType.FromXmlImpl(s, out b);
  internal static global::ValreRex.MDXLL.SW_AXIS_TYPE_REFType FromXmlX(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_AXIS_TYPE_REFType.FromXmlImpl(s, out b);
  internal static global::ValreRex.MDXLL.SW_AXIS_TYPE_REFType fn(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_AXIS_TYPE_REFType.FromXmlImpl(s, out b);
} }
internal static class F_SW_AXIS_TYPE_REF_SYSCONDType { extension(global::ValreRex.MDXLL.SW_AXIS_TYPE_REF_SYSCONDType) {
  internal static global::ValreRex.MDXLL.SW_AXIS_TYPE_REF_SYSCONDType mo(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_AXIS_TYPE_REF_SYSCONDType.FromXml(s, out b);
} }
internal static class F_SW_BIT_REPRESENTATIONType { extension(global::ValreRex.MDXLL.SW_BIT_REPRESENTATIONType) {
  internal static global::ValreRex.MDXLL.SW_BIT_REPRESENTATIONType ReadXmlElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_BIT_REPRESENTATIONType.FromXml_Internal(s, out b);
} }
internal static class F_SW_CALIBRATION_ACCESSType { extension(global::ValreRex.MDXLL.SW_CALIBRATION_ACCESSType) {
  internal static global::ValreRex.MDXLL.SW_CALIBRATION_ACCESSType FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CALIBRATION_ACCESSType.FromXml_Internal(s, out b);
  internal static global::ValreRex.MDXLL.SW_CALIBRATION_ACCESSType ReadXmlElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CALIBRATION_ACCESSType.FromXml_Internal(s, out b);
} }
internal static class F_SW_CALPRMSType { extension(global::ValreRex.MDXLL.SW_CALPRMSType) {
  internal static global::ValreRex.MDXLL.SW_CALPRMSType ReadXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CALPRMSType.FromXmlInner(s, out b);
  internal static global::ValreRex.MDXLL.SW_CALPRMSType nk(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CALPRMSType.FromXmlInner(s, out b);
} }
internal static class F_SW_CALPRMType { extension(global::ValreRex.MDXLL.SW_CALPRMType) {
  internal static global::ValreRex.MDXLL.SW_CALPRMType FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CALPRMType.ReadXml(s, out b);
} }
internal static class F_SW_CALPRM_AXISType { extension(global::ValreRex.MDXLL.SW_CALPRM_AXISType) {
  internal static global::ValreRex.MDXLL.SW_CALPRM_AXISType gh(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CALPRM_AXISType.FromXmlInner(s, out b);
} }
internal static class F_SW_CALPRM_AXIS_SETType { extension(global::ValreRex.MDXLL.SW_CALPRM_AXIS_SETType) {
  internal static global::ValreRex.MDXLL.SW_CALPRM_AXIS_SETType ReadXmlElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CALPRM_AXIS_SETType.gj(s, out b);
} }
internal static class F_SW_CALPRM_IMPLSType { extension(global::ValreRex.MDXLL.SW_CALPRM_IMPLSType) {
  internal static global::ValreRex.MDXLL.SW_CALPRM_IMPLSType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CALPRM_IMPLSType.my(s, out b);
  internal static global::ValreRex.MDXLL.SW_CALPRM_IMPLSType __FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CALPRM_IMPLSType.my(s, out b);
} }
internal static class F_SW_CALPRM_PROTOTYPESType { extension(global::ValreRex.MDXLL.SW_CALPRM_PROTOTYPESType) {
  internal static global::ValreRex.MDXLL.SW_CALPRM_PROTOTYPESType FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CALPRM_PROTOTYPESType.FromXml(s, out b);
} }
internal static class F_SW_CALPRM_PROTOTYPEType { extension(global::ValreRex.MDXLL.SW_CALPRM_PROTOTYPEType) {
  internal static global::ValreRex.MDXLL.SW_CALPRM_PROTOTYPEType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CALPRM_PROTOTYPEType.FromXmln(s, out b);
} }
internal static class F_SW_CALPRM_PROTOTYPE_REFType { extension(global::ValreRex.MDXLL.SW_CALPRM_PROTOTYPE_REFType) {
  internal static global::ValreRex.MDXLL.SW_CALPRM_PROTOTYPE_REFType nc(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CALPRM_PROTOTYPE_REFType.FromXml(s, out b);
} }
internal static class F_SW_CALPRM_REFSType { extension(global::ValreRex.MDXLL.SW_CALPRM_REFSType) {
  internal static global::ValreRex.MDXLL.SW_CALPRM_REFSType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CALPRM_REFSType.FromXmlInner(s, out b);
  internal static global::ValreRex.MDXLL.SW_CALPRM_REFSType ni(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CALPRM_REFSType.FromXmlInner(s, out b);
} }
internal static class F_SW_CALPRM_REFType { extension(global::ValreRex.MDXLL.SW_CALPRM_REFType) {
  internal static global::ValreRex.MDXLL.SW_CALPRM_REFType FromXml0_0(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CALPRM_REFType.pFromXmlExec(s, out b);
  internal static global::ValreRex.MDXLL.SW_CALPRM_REFType FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CALPRM_REFType.pFromXmlExec(s, out b);
  internal static global::ValreRex.MDXLL.SW_CALPRM_REFType FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CALPRM_REFType.pFromXmlExec(s, out b);
  internal static global::ValreRex.MDXLL.SW_CALPRM_REFType SW_CALPRM_REFTypeFromXmlInner(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CALPRM_REFType.pFromXmlExec(s, out b);
  internal static global::ValreRex.MDXLL.SW_CALPRM_REFType ScanXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CALPRM_REFType.pFromXmlExec(s, out b);
} }
internal static class F_SW_CALPRM_REF_SYSCONDType { extension(global::ValreRex.MDXLL.SW_CALPRM_REF_SYSCONDType) {
  internal static global::ValreRex.MDXLL.SW_CALPRM_REF_SYSCONDType FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CALPRM_REF_SYSCONDType.FromXml0_2(s, out b);
} }
internal static class F_SW_CLASSESType { extension(global::ValreRex.MDXLL.SW_CLASSESType) {
  internal static global::ValreRex.MDXLL.SW_CLASSESType ow(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CLASSESType.FromXml(s, out b);
} }
internal static class F_SW_CLASSType { extension(global::ValreRex.MDXLL.SW_CLASSType) {
  internal static global::ValreRex.MDXLL.SW_CLASSType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CLASSType.ReadXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_CLASSType nm(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CLASSType.ReadXml(s, out b);
} }
internal static class F_SW_CLASS_ATTRType { extension(global::ValreRex.MDXLL.SW_CLASS_ATTRType) {
  internal static global::ValreRex.MDXLL.SW_CLASS_ATTRType ReadXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CLASS_ATTRType.FromXmlInternal(s, out b);
} }
internal static class F_SW_CLASS_ATTR_IMPLSType { extension(global::ValreRex.MDXLL.SW_CLASS_ATTR_IMPLSType) {
  internal static global::ValreRex.MDXLL.SW_CLASS_ATTR_IMPLSType ReadXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CLASS_ATTR_IMPLSType.NewFromScanner(s, out b);
} }
internal static class F_SW_CLASS_ATTR_IMPLType { extension(global::ValreRex.MDXLL.SW_CLASS_ATTR_IMPLType) {
  internal static global::ValreRex.MDXLL.SW_CLASS_ATTR_IMPLType NewFromScanner(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CLASS_ATTR_IMPLType.FromXml(s, out b);
} }
internal static class F_SW_CLASS_ATTR_IMPL_REFType { extension(global::ValreRex.MDXLL.SW_CLASS_ATTR_IMPL_REFType) {
  internal static global::ValreRex.MDXLL.SW_CLASS_ATTR_IMPL_REFType ReadXmlElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CLASS_ATTR_IMPL_REFType.FromXmlUnsafe(s, out b);
} }
internal static class F_SW_CLASS_ATTR_INSTANCE_IMPLType { extension(global::ValreRex.MDXLL.SW_CLASS_ATTR_INSTANCE_IMPLType) {
  internal static global::ValreRex.MDXLL.SW_CLASS_ATTR_INSTANCE_IMPLType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CLASS_ATTR_INSTANCE_IMPLType.__FromXml(s, out b);
} }
internal static class F_SW_CLASS_IMPLSType { extension(global::ValreRex.MDXLL.SW_CLASS_IMPLSType) {
  internal static global::ValreRex.MDXLL.SW_CLASS_IMPLSType __FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CLASS_IMPLSType.FromXml(s, out b);
} }
internal static class F_SW_CLASS_IMPLType { extension(global::ValreRex.MDXLL.SW_CLASS_IMPLType) {
  internal static global::ValreRex.MDXLL.SW_CLASS_IMPLType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CLASS_IMPLType.FromXmlMain(s, out b);
} }
internal static class F_SW_CLASS_INSTANCESType { extension(global::ValreRex.MDXLL.SW_CLASS_INSTANCESType) {
  internal static global::ValreRex.MDXLL.SW_CLASS_INSTANCESType oi(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CLASS_INSTANCESType.ReadXml(s, out b);
} }
internal static class F_SW_CLASS_INSTANCEType { extension(global::ValreRex.MDXLL.SW_CLASS_INSTANCEType) {
  internal static global::ValreRex.MDXLL.SW_CLASS_INSTANCEType ReadXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CLASS_INSTANCEType.FromXml(s, out b);
} }
internal static class F_SW_CLASS_INSTANCE_REFSType { extension(global::ValreRex.MDXLL.SW_CLASS_INSTANCE_REFSType) {
  internal static global::ValreRex.MDXLL.SW_CLASS_INSTANCE_REFSType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CLASS_INSTANCE_REFSType.ReadXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_CLASS_INSTANCE_REFSType og(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CLASS_INSTANCE_REFSType.ReadXml(s, out b);
} }
internal static class F_SW_CLASS_INSTANCE_REFType { extension(global::ValreRex.MDXLL.SW_CLASS_INSTANCE_REFType) {
  internal static global::ValreRex.MDXLL.SW_CLASS_INSTANCE_REFType FromXml2(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CLASS_INSTANCE_REFType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_CLASS_INSTANCE_REFType FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CLASS_INSTANCE_REFType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_CLASS_INSTANCE_REFType ReadXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CLASS_INSTANCE_REFType.FromXml(s, out b);
} }
internal static class F_SW_CLASS_INSTANCE_REF_SYSCONDType { extension(global::ValreRex.MDXLL.SW_CLASS_INSTANCE_REF_SYSCONDType) {
  internal static global::ValreRex.MDXLL.SW_CLASS_INSTANCE_REF_SYSCONDType ReadXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CLASS_INSTANCE_REF_SYSCONDType.FromXmlInternal(s, out b);
} }
internal static class F_SW_CLASS_REFSType { extension(global::ValreRex.MDXLL.SW_CLASS_REFSType) {
  internal static global::ValreRex.MDXLL.SW_CLASS_REFSType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CLASS_REFSType.FromXmlImpl(s, out b);
  internal static global::ValreRex.MDXLL.SW_CLASS_REFSType ou(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CLASS_REFSType.FromXmlImpl(s, out b);
} }
internal static class F_SW_CLASS_REFType { extension(global::ValreRex.MDXLL.SW_CLASS_REFType) {
  internal static global::ValreRex.MDXLL.SW_CLASS_REFType FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CLASS_REFType.FromXmlUnsafe(s, out b);
  internal static global::ValreRex.MDXLL.SW_CLASS_REFType ReadXmlElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CLASS_REFType.FromXmlUnsafe(s, out b);
} }
internal static class F_SW_CODE_SYNTAXESType { extension(global::ValreRex.MDXLL.SW_CODE_SYNTAXESType) {
  internal static global::ValreRex.MDXLL.SW_CODE_SYNTAXESType pa(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CODE_SYNTAXESType.FromXmlInternal(s, out b);
} }
internal static class F_SW_CODE_SYNTAXType { extension(global::ValreRex.MDXLL.SW_CODE_SYNTAXType) {
  internal static global::ValreRex.MDXLL.SW_CODE_SYNTAXType FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CODE_SYNTAXType.FromXml(s, out b);
} }
internal static class F_SW_COLLECTIONType { extension(global::ValreRex.MDXLL.SW_COLLECTIONType) {
  internal static global::ValreRex.MDXLL.SW_COLLECTIONType FromXmlHelper(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_COLLECTIONType.FromXml(s, out b);
} }
internal static class F_SW_COLLECTION_SPECType { extension(global::ValreRex.MDXLL.SW_COLLECTION_SPECType) {
  internal static global::ValreRex.MDXLL.SW_COLLECTION_SPECType pk(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_COLLECTION_SPECType.FromXmlHelper(s, out b);
} }
internal static class F_SW_CPU_MEM_SEGSType { extension(global::ValreRex.MDXLL.SW_CPU_MEM_SEGSType) {
  internal static global::ValreRex.MDXLL.SW_CPU_MEM_SEGSType FromXml2(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CPU_MEM_SEGSType.pw(s, out b);
} }
internal static class F_SW_CPU_MEM_SEGType { extension(global::ValreRex.MDXLL.SW_CPU_MEM_SEGType) {
  internal static global::ValreRex.MDXLL.SW_CPU_MEM_SEGType ps(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CPU_MEM_SEGType.ReadXml(s, out b);
} }
internal static class F_SW_CPU_SPECType { extension(global::ValreRex.MDXLL.SW_CPU_SPECType) {
  internal static global::ValreRex.MDXLL.SW_CPU_SPECType py(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_CPU_SPECType.FromXml2(s, out b);
} }
internal static class F_SW_DATA_DEF_PROPSType { extension(global::ValreRex.MDXLL.SW_DATA_DEF_PROPSType) {
  internal static global::ValreRex.MDXLL.SW_DATA_DEF_PROPSType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_DATA_DEF_PROPSType.ReadXmlElement(s, out b);
  internal static global::ValreRex.MDXLL.SW_DATA_DEF_PROPSType FromXml2(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_DATA_DEF_PROPSType.ReadXmlElement(s, out b);
  internal static global::ValreRex.MDXLL.SW_DATA_DEF_PROPSType FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_DATA_DEF_PROPSType.ReadXmlElement(s, out b);
  internal static global::ValreRex.MDXLL.SW_DATA_DEF_PROPSType FromXmlMain(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_DATA_DEF_PROPSType.ReadXmlElement(s, out b);
  internal static global::ValreRex.MDXLL.SW_DATA_DEF_PROPSType FromXmln(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_DATA_DEF_PROPSType.ReadXmlElement(s, out b);
  internal static global::ValreRex.MDXLL.SW_DATA_DEF_PROPSType ParseElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_DATA_DEF_PROPSType.ReadXmlElement(s, out b);
  internal static global::ValreRex.MDXLL.SW_DATA_DEF_PROPSType ReadXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_DATA_DEF_PROPSType.ReadXmlElement(s, out b);
  internal static global::ValreRex.MDXLL.SW_DATA_DEF_PROPSType _Parsing_SW_DATA_DEF_PROPSType(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_DATA_DEF_PROPSType.ReadXmlElement(s, out b);
  internal static global::ValreRex.MDXLL.SW_DATA_DEF_PROPSType hn(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_DATA_DEF_PROPSType.ReadXmlElement(s, out b);
} }
internal static class F_SW_DATA_DEF_PROPS_SYSCONDSType { extension(global::ValreRex.MDXLL.SW_DATA_DEF_PROPS_SYSCONDSType) {
  internal static global::ValreRex.MDXLL.SW_DATA_DEF_PROPS_SYSCONDSType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_DATA_DEF_PROPS_SYSCONDSType.FromXml2(s, out b);
  internal static global::ValreRex.MDXLL.SW_DATA_DEF_PROPS_SYSCONDSType FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_DATA_DEF_PROPS_SYSCONDSType.FromXml2(s, out b);
  internal static global::ValreRex.MDXLL.SW_DATA_DEF_PROPS_SYSCONDSType FromXmlMain(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_DATA_DEF_PROPS_SYSCONDSType.FromXml2(s, out b);
  internal static global::ValreRex.MDXLL.SW_DATA_DEF_PROPS_SYSCONDSType FromXmln(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_DATA_DEF_PROPS_SYSCONDSType.FromXml2(s, out b);
  internal static global::ValreRex.MDXLL.SW_DATA_DEF_PROPS_SYSCONDSType ParseElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_DATA_DEF_PROPS_SYSCONDSType.FromXml2(s, out b);
  internal static global::ValreRex.MDXLL.SW_DATA_DEF_PROPS_SYSCONDSType ReadXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_DATA_DEF_PROPS_SYSCONDSType.FromXml2(s, out b);
  internal static global::ValreRex.MDXLL.SW_DATA_DEF_PROPS_SYSCONDSType _Parsing_SW_DATA_DEF_PROPS_SYSCONDSType(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_DATA_DEF_PROPS_SYSCONDSType.FromXml2(s, out b);
  internal static global::ValreRex.MDXLL.SW_DATA_DEF_PROPS_SYSCONDSType qa(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_DATA_DEF_PROPS_SYSCONDSType.FromXml2(s, out b);
} }
internal static class F_SW_DATA_DEPENDENCYType { extension(global::ValreRex.MDXLL.SW_DATA_DEPENDENCYType) {
  internal static global::ValreRex.MDXLL.SW_DATA_DEPENDENCYType ReadXmlElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_DATA_DEPENDENCYType.FromXmlCore(s, out b);
} }
internal static class F_SW_DATA_DICTIONARY_SPECType { extension(global::ValreRex.MDXLL.SW_DATA_DICTIONARY_SPECType) {
  internal static global::ValreRex.MDXLL.SW_DATA_DICTIONARY_SPECType ScanElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_DATA_DICTIONARY_SPECType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_DATA_DICTIONARY_SPECType ht(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_DATA_DICTIONARY_SPECType.FromXml(s, out b);
} }
internal static class F_SW_FEATUREType { extension(global::ValreRex.MDXLL.SW_FEATUREType) {
  internal static global::ValreRex.MDXLL.SW_FEATUREType qc(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_FEATUREType.ScanElement(s, out b);
} }
internal static class F_SW_FEATURE_DECOMPOSITIONType { extension(global::ValreRex.MDXLL.SW_FEATURE_DECOMPOSITIONType) {
  internal static global::ValreRex.MDXLL.SW_FEATURE_DECOMPOSITIONType ScanElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_FEATURE_DECOMPOSITIONType.FromXmlInner(s, out b);
} }
internal static class F_SW_FEATURE_ELEMENTSType { extension(global::ValreRex.MDXLL.SW_FEATURE_ELEMENTSType) {
  internal static global::ValreRex.MDXLL.SW_FEATURE_ELEMENTSType FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_FEATURE_ELEMENTSType.qg(s, out b);
  internal static global::ValreRex.MDXLL.SW_FEATURE_ELEMENTSType FromXmlX(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_FEATURE_ELEMENTSType.qg(s, out b);
  internal static global::ValreRex.MDXLL.SW_FEATURE_ELEMENTSType Parse(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_FEATURE_ELEMENTSType.qg(s, out b);
} }
internal static class F_SW_FEATURE_INTERFACESType { extension(global::ValreRex.MDXLL.SW_FEATURE_INTERFACESType) {
  internal static global::ValreRex.MDXLL.SW_FEATURE_INTERFACESType ReadXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_FEATURE_INTERFACESType.Parse(s, out b);
  internal static global::ValreRex.MDXLL.SW_FEATURE_INTERFACESType ScanElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_FEATURE_INTERFACESType.Parse(s, out b);
} }
internal static class F_SW_FEATURE_INTERFACEType { extension(global::ValreRex.MDXLL.SW_FEATURE_INTERFACEType) {
  internal static global::ValreRex.MDXLL.SW_FEATURE_INTERFACEType Parse(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_FEATURE_INTERFACEType.qi(s, out b);
} }
internal static class F_SW_FEATURE_OWNED_ELEMENT_SETSType { extension(global::ValreRex.MDXLL.SW_FEATURE_OWNED_ELEMENT_SETSType) {
  internal static global::ValreRex.MDXLL.SW_FEATURE_OWNED_ELEMENT_SETSType ReadXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_FEATURE_OWNED_ELEMENT_SETSType.FromXmlData(s, out b);
  internal static global::ValreRex.MDXLL.SW_FEATURE_OWNED_ELEMENT_SETSType ScanElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_FEATURE_OWNED_ELEMENT_SETSType.FromXmlData(s, out b);
} }
internal static class F_SW_FEATURE_OWNED_ELEMENT_SETType { extension(global::ValreRex.MDXLL.SW_FEATURE_OWNED_ELEMENT_SETType) {
  internal static global::ValreRex.MDXLL.SW_FEATURE_OWNED_ELEMENT_SETType FromXmlData(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_FEATURE_OWNED_ELEMENT_SETType.Parse(s, out b);
} }
internal static class F_SW_FEATURE_REFSType { extension(global::ValreRex.MDXLL.SW_FEATURE_REFSType) {
  internal static global::ValreRex.MDXLL.SW_FEATURE_REFSType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_FEATURE_REFSType.ReadXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_FEATURE_REFSType FromXml2(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_FEATURE_REFSType.ReadXml(s, out b);
} }
internal static class F_SW_FEATURE_REFType { extension(global::ValreRex.MDXLL.SW_FEATURE_REFType) {
  internal static global::ValreRex.MDXLL.SW_FEATURE_REFType FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_FEATURE_REFType.FromXmlData(s, out b);
  internal static global::ValreRex.MDXLL.SW_FEATURE_REFType ReadXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_FEATURE_REFType.FromXmlData(s, out b);
} }
internal static class F_SW_FEATURE_VARIANTType { extension(global::ValreRex.MDXLL.SW_FEATURE_VARIANTType) {
  internal static global::ValreRex.MDXLL.SW_FEATURE_VARIANTType ScanElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_FEATURE_VARIANTType.FromXml2(s, out b);
} }
internal static class F_SW_FEATURE_VARIANT_OFType { extension(global::ValreRex.MDXLL.SW_FEATURE_VARIANT_OFType) {
  internal static global::ValreRex.MDXLL.SW_FEATURE_VARIANT_OFType ScanElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_FEATURE_VARIANT_OFType.InternalFromXml(s, out b);
} }
internal static class F_SW_FEATURE_VARIANT_REFType { extension(global::ValreRex.MDXLL.SW_FEATURE_VARIANT_REFType) {
  internal static global::ValreRex.MDXLL.SW_FEATURE_VARIANT_REFType InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_FEATURE_VARIANT_REFType.FromXmlInternal(s, out b);
} }
internal static class F_SW_GENERIC_AXIS_DESCType { extension(global::ValreRex.MDXLL.SW_GENERIC_AXIS_DESCType) {
  internal static global::ValreRex.MDXLL.SW_GENERIC_AXIS_DESCType Scan(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_GENERIC_AXIS_DESCType.FromXmlInternal(s, out b);
} }
internal static class F_SW_GENERIC_AXIS_PARAMSType { extension(global::ValreRex.MDXLL.SW_GENERIC_AXIS_PARAMSType) {
  internal static global::ValreRex.MDXLL.SW_GENERIC_AXIS_PARAMSType FromXmlX(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_GENERIC_AXIS_PARAMSType.FromXmlInternal(s, out b);
} }
internal static class F_SW_GENERIC_AXIS_PARAM_TYPE_REFType { extension(global::ValreRex.MDXLL.SW_GENERIC_AXIS_PARAM_TYPE_REFType) {
  internal static global::ValreRex.MDXLL.SW_GENERIC_AXIS_PARAM_TYPE_REFType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_GENERIC_AXIS_PARAM_TYPE_REFType.sbFromXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_GENERIC_AXIS_PARAM_TYPE_REFType FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_GENERIC_AXIS_PARAM_TYPE_REFType.sbFromXml(s, out b);
} }
internal static class F_SW_HOST_VARIABLEType { extension(global::ValreRex.MDXLL.SW_HOST_VARIABLEType) {
  internal static global::ValreRex.MDXLL.SW_HOST_VARIABLEType ReadXmlElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_HOST_VARIABLEType.ScanXml(s, out b);
} }
internal static class F_SW_IMPL_POLICYType { extension(global::ValreRex.MDXLL.SW_IMPL_POLICYType) {
  internal static global::ValreRex.MDXLL.SW_IMPL_POLICYType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_IMPL_POLICYType.ScanXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_IMPL_POLICYType ReadXmlElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_IMPL_POLICYType.ScanXml(s, out b);
} }
internal static class F_SW_INTERFACE_EXPORTSType { extension(global::ValreRex.MDXLL.SW_INTERFACE_EXPORTSType) {
  internal static global::ValreRex.MDXLL.SW_INTERFACE_EXPORTSType ro(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_INTERFACE_EXPORTSType.FromXml2(s, out b);
} }
internal static class F_SW_INTERFACE_EXPORTType { extension(global::ValreRex.MDXLL.SW_INTERFACE_EXPORTType) {
  internal static global::ValreRex.MDXLL.SW_INTERFACE_EXPORTType FromXml2(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_INTERFACE_EXPORTType.FromXmlX(s, out b);
} }
internal static class F_SW_INTERFACE_EXPORT_LEVELType { extension(global::ValreRex.MDXLL.SW_INTERFACE_EXPORT_LEVELType) {
  internal static global::ValreRex.MDXLL.SW_INTERFACE_EXPORT_LEVELType FromXml2(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_INTERFACE_EXPORT_LEVELType.FromXmlX(s, out b);
} }
internal static class F_SW_INTERFACE_EXPORT_SCOPEType { extension(global::ValreRex.MDXLL.SW_INTERFACE_EXPORT_SCOPEType) {
  internal static global::ValreRex.MDXLL.SW_INTERFACE_EXPORT_SCOPEType FromXmlX(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_INTERFACE_EXPORT_SCOPEType.FromXml2(s, out b);
} }
internal static class F_SW_INTERFACE_IMPORTSType { extension(global::ValreRex.MDXLL.SW_INTERFACE_IMPORTSType) {
  internal static global::ValreRex.MDXLL.SW_INTERFACE_IMPORTSType rs(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_INTERFACE_IMPORTSType.FromXmlImpl(s, out b);
} }
internal static class F_SW_INTERFACE_MAPPINGSType { extension(global::ValreRex.MDXLL.SW_INTERFACE_MAPPINGSType) {
  internal static global::ValreRex.MDXLL.SW_INTERFACE_MAPPINGSType FromXmlNR(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_INTERFACE_MAPPINGSType.__FromXml(s, out b);
} }
internal static class F_SW_INTERFACE_MAPPINGType { extension(global::ValreRex.MDXLL.SW_INTERFACE_MAPPINGType) {
  internal static global::ValreRex.MDXLL.SW_INTERFACE_MAPPINGType __FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_INTERFACE_MAPPINGType.FromXmlInternal(s, out b);
} }
internal static class F_SW_MAX_AXIS_POINTSType { extension(global::ValreRex.MDXLL.SW_MAX_AXIS_POINTSType) {
  internal static global::ValreRex.MDXLL.SW_MAX_AXIS_POINTSType FromXml2(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_MAX_AXIS_POINTSType.Xml_FromXml(s, out b);
} }
internal static class F_SW_MEM_ATTRType { extension(global::ValreRex.MDXLL.SW_MEM_ATTRType) {
  internal static global::ValreRex.MDXLL.SW_MEM_ATTRType ReadXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_MEM_ATTRType.__FromXml(s, out b);
} }
internal static class F_SW_MEM_BASE_ADDRType { extension(global::ValreRex.MDXLL.SW_MEM_BASE_ADDRType) {
  internal static global::ValreRex.MDXLL.SW_MEM_BASE_ADDRType ReadXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_MEM_BASE_ADDRType.__FromXml(s, out b);
} }
internal static class F_SW_MEM_OFFSETSType { extension(global::ValreRex.MDXLL.SW_MEM_OFFSETSType) {
  internal static global::ValreRex.MDXLL.SW_MEM_OFFSETSType ReadXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_MEM_OFFSETSType.se(s, out b);
} }
internal static class F_SW_MEM_PROGRAM_TYPEType { extension(global::ValreRex.MDXLL.SW_MEM_PROGRAM_TYPEType) {
  internal static global::ValreRex.MDXLL.SW_MEM_PROGRAM_TYPEType ReadXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_MEM_PROGRAM_TYPEType.sg(s, out b);
} }
internal static class F_SW_MEM_SIZEType { extension(global::ValreRex.MDXLL.SW_MEM_SIZEType) {
  internal static global::ValreRex.MDXLL.SW_MEM_SIZEType ReadXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_MEM_SIZEType.FromXmlScan(s, out b);
} }
internal static class F_SW_MEM_TYPEType { extension(global::ValreRex.MDXLL.SW_MEM_TYPEType) {
  internal static global::ValreRex.MDXLL.SW_MEM_TYPEType ReadXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_MEM_TYPEType.FromXmlScan(s, out b);
} }
internal static class F_SW_MIN_AXIS_POINTSType { extension(global::ValreRex.MDXLL.SW_MIN_AXIS_POINTSType) {
  internal static global::ValreRex.MDXLL.SW_MIN_AXIS_POINTSType FromXml2(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_MIN_AXIS_POINTSType.ReadXml(s, out b);
} }
internal static class F_SW_NUMBER_OF_AXIS_POINTSType { extension(global::ValreRex.MDXLL.SW_NUMBER_OF_AXIS_POINTSType) {
  internal static global::ValreRex.MDXLL.SW_NUMBER_OF_AXIS_POINTSType FromXmlX(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_NUMBER_OF_AXIS_POINTSType.fp(s, out b);
} }
internal static class F_SW_POINTER_TARGET_PROPSType { extension(global::ValreRex.MDXLL.SW_POINTER_TARGET_PROPSType) {
  internal static global::ValreRex.MDXLL.SW_POINTER_TARGET_PROPSType ReadXmlElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_POINTER_TARGET_PROPSType.FromXml(s, out b);
} }
internal static class F_SW_RECORD_LAYOUTSType { extension(global::ValreRex.MDXLL.SW_RECORD_LAYOUTSType) {
  internal static global::ValreRex.MDXLL.SW_RECORD_LAYOUTSType to(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_RECORD_LAYOUTSType.SW_RECORD_LAYOUTSTypeU(s, out b);
} }
internal static class F_SW_RECORD_LAYOUTType { extension(global::ValreRex.MDXLL.SW_RECORD_LAYOUTType) {
  internal static global::ValreRex.MDXLL.SW_RECORD_LAYOUTType SW_RECORD_LAYOUTTypeU(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_RECORD_LAYOUTType.ReadXml(s, out b);
} }
internal static class F_SW_RECORD_LAYOUT_COMPONENTType { extension(global::ValreRex.MDXLL.SW_RECORD_LAYOUT_COMPONENTType) {
  internal static global::ValreRex.MDXLL.SW_RECORD_LAYOUT_COMPONENTType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_RECORD_LAYOUT_COMPONENTType.so(s, out b);
} }
internal static class F_SW_RECORD_LAYOUT_GROUPType { extension(global::ValreRex.MDXLL.SW_RECORD_LAYOUT_GROUPType) {
  internal static global::ValreRex.MDXLL.SW_RECORD_LAYOUT_GROUPType ReadXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_RECORD_LAYOUT_GROUPType.FromXml(s, out b);
} }
internal static class F_SW_RECORD_LAYOUT_GROUP_STEPType { extension(global::ValreRex.MDXLL.SW_RECORD_LAYOUT_GROUP_STEPType) {
  internal static global::ValreRex.MDXLL.SW_RECORD_LAYOUT_GROUP_STEPType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_RECORD_LAYOUT_GROUP_STEPType.FromXmlsy(s, out b);
} }
internal static class F_SW_RECORD_LAYOUT_GROUP_TOType { extension(global::ValreRex.MDXLL.SW_RECORD_LAYOUT_GROUP_TOType) {
  internal static global::ValreRex.MDXLL.SW_RECORD_LAYOUT_GROUP_TOType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_RECORD_LAYOUT_GROUP_TOType.FromXmlta(s, out b);
} }
internal static class F_SW_RECORD_LAYOUT_REFType { extension(global::ValreRex.MDXLL.SW_RECORD_LAYOUT_REFType) {
  internal static global::ValreRex.MDXLL.SW_RECORD_LAYOUT_REFType ReadXmlElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_RECORD_LAYOUT_REFType.FromXml(s, out b);
} }
internal static class F_SW_RECORD_LAYOUT_V_AXISType { extension(global::ValreRex.MDXLL.SW_RECORD_LAYOUT_V_AXISType) {
  internal static global::ValreRex.MDXLL.SW_RECORD_LAYOUT_V_AXISType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_RECORD_LAYOUT_V_AXISType.ScanTag(s, out b);
} }
internal static class F_SW_RECORD_LAYOUT_V_FIX_VALUEType { extension(global::ValreRex.MDXLL.SW_RECORD_LAYOUT_V_FIX_VALUEType) {
  internal static global::ValreRex.MDXLL.SW_RECORD_LAYOUT_V_FIX_VALUEType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_RECORD_LAYOUT_V_FIX_VALUEType.ScanTag(s, out b);
} }
internal static class F_SW_RECORD_LAYOUT_V_INDEXType { extension(global::ValreRex.MDXLL.SW_RECORD_LAYOUT_V_INDEXType) {
  internal static global::ValreRex.MDXLL.SW_RECORD_LAYOUT_V_INDEXType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_RECORD_LAYOUT_V_INDEXType.ScanTag(s, out b);
} }
internal static class F_SW_RECORD_LAYOUT_V_PROPType { extension(global::ValreRex.MDXLL.SW_RECORD_LAYOUT_V_PROPType) {
  internal static global::ValreRex.MDXLL.SW_RECORD_LAYOUT_V_PROPType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_RECORD_LAYOUT_V_PROPType.SW_RECORD_LAYOUT_V_PROPTypeU(s, out b);
} }
internal static class F_SW_REFRESH_TIMINGType { extension(global::ValreRex.MDXLL.SW_REFRESH_TIMINGType) {
  internal static global::ValreRex.MDXLL.SW_REFRESH_TIMINGType ReadXmlElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_REFRESH_TIMINGType.ReadXml(s, out b);
} }
internal static class F_SW_SCHEDULING_SPECType { extension(global::ValreRex.MDXLL.SW_SCHEDULING_SPECType) {
  internal static global::ValreRex.MDXLL.SW_SCHEDULING_SPECType ci(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SCHEDULING_SPECType.FromXmlFast(s, out b);
} }
internal static class F_SW_SERVICE_ACCESSED_ELEMENT_SETSType { extension(global::ValreRex.MDXLL.SW_SERVICE_ACCESSED_ELEMENT_SETSType) {
  internal static global::ValreRex.MDXLL.SW_SERVICE_ACCESSED_ELEMENT_SETSType ReadXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SERVICE_ACCESSED_ELEMENT_SETSType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_SERVICE_ACCESSED_ELEMENT_SETSType tw(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SERVICE_ACCESSED_ELEMENT_SETSType.FromXml(s, out b);
} }
internal static class F_SW_SERVICE_ACCESSED_ELEMENT_SETType { extension(global::ValreRex.MDXLL.SW_SERVICE_ACCESSED_ELEMENT_SETType) {
  internal static global::ValreRex.MDXLL.SW_SERVICE_ACCESSED_ELEMENT_SETType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SERVICE_ACCESSED_ELEMENT_SETType.FromXml1(s, out b);
} }
internal static class F_SW_SERVICE_ARGSType { extension(global::ValreRex.MDXLL.SW_SERVICE_ARGSType) {
  internal static global::ValreRex.MDXLL.SW_SERVICE_ARGSType ReadXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SERVICE_ARGSType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_SERVICE_ARGSType ua(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SERVICE_ARGSType.FromXml(s, out b);
} }
internal static class F_SW_SERVICE_ARGType { extension(global::ValreRex.MDXLL.SW_SERVICE_ARGType) {
  internal static global::ValreRex.MDXLL.SW_SERVICE_ARGType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SERVICE_ARGType.ty(s, out b);
} }
internal static class F_SW_SERVICE_IMPLSType { extension(global::ValreRex.MDXLL.SW_SERVICE_IMPLSType) {
  internal static global::ValreRex.MDXLL.SW_SERVICE_IMPLSType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SERVICE_IMPLSType.FromXmlImpl(s, out b);
} }
internal static class F_SW_SERVICE_IMPLType { extension(global::ValreRex.MDXLL.SW_SERVICE_IMPLType) {
  internal static global::ValreRex.MDXLL.SW_SERVICE_IMPLType FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SERVICE_IMPLType.ReadXml(s, out b);
} }
internal static class F_SW_SERVICE_PROPSType { extension(global::ValreRex.MDXLL.SW_SERVICE_PROPSType) {
  internal static global::ValreRex.MDXLL.SW_SERVICE_PROPSType ReadXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SERVICE_PROPSType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_SERVICE_PROPSType ug(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SERVICE_PROPSType.FromXml(s, out b);
} }
internal static class F_SW_SERVICE_PROTOTYPESType { extension(global::ValreRex.MDXLL.SW_SERVICE_PROTOTYPESType) {
  internal static global::ValreRex.MDXLL.SW_SERVICE_PROTOTYPESType FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SERVICE_PROTOTYPESType.XmlDeserialize(s, out b);
} }
internal static class F_SW_SERVICE_PROTOTYPEType { extension(global::ValreRex.MDXLL.SW_SERVICE_PROTOTYPEType) {
  internal static global::ValreRex.MDXLL.SW_SERVICE_PROTOTYPEType XmlDeserialize(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SERVICE_PROTOTYPEType.FromXml(s, out b);
} }
internal static class F_SW_SERVICE_PROTOTYPE_REFType { extension(global::ValreRex.MDXLL.SW_SERVICE_PROTOTYPE_REFType) {
  internal static global::ValreRex.MDXLL.SW_SERVICE_PROTOTYPE_REFType ReadXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SERVICE_PROTOTYPE_REFType.XmlDeserialize(s, out b);
} }
internal static class F_SW_SERVICE_REENTRANCEType { extension(global::ValreRex.MDXLL.SW_SERVICE_REENTRANCEType) {
  internal static global::ValreRex.MDXLL.SW_SERVICE_REENTRANCEType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SERVICE_REENTRANCEType.uo(s, out b);
} }
internal static class F_SW_SERVICE_REFSType { extension(global::ValreRex.MDXLL.SW_SERVICE_REFSType) {
  internal static global::ValreRex.MDXLL.SW_SERVICE_REFSType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SERVICE_REFSType.FromXml_impl(s, out b);
  internal static global::ValreRex.MDXLL.SW_SERVICE_REFSType bv(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SERVICE_REFSType.FromXml_impl(s, out b);
} }
internal static class F_SW_SERVICE_REFType { extension(global::ValreRex.MDXLL.SW_SERVICE_REFType) {
  internal static global::ValreRex.MDXLL.SW_SERVICE_REFType FromXml_impl(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SERVICE_REFType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_SERVICE_REFType ReadXmlElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SERVICE_REFType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_SERVICE_REFType Scan(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SERVICE_REFType.FromXml(s, out b);
} }
internal static class F_SW_SERVICE_REF_SYSCONDType { extension(global::ValreRex.MDXLL.SW_SERVICE_REF_SYSCONDType) {
  internal static global::ValreRex.MDXLL.SW_SERVICE_REF_SYSCONDType FromXml_impl(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SERVICE_REF_SYSCONDType.FromXml(s, out b);
} }
internal static class F_SW_SERVICE_RETURNType { extension(global::ValreRex.MDXLL.SW_SERVICE_RETURNType) {
  internal static global::ValreRex.MDXLL.SW_SERVICE_RETURNType ReadXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SERVICE_RETURNType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_SERVICE_RETURNType uq(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SERVICE_RETURNType.FromXml(s, out b);
} }
internal static class F_SW_SOURCE_REFType { extension(global::ValreRex.MDXLL.SW_SOURCE_REFType) {
  internal static global::ValreRex.MDXLL.SW_SOURCE_REFType FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SOURCE_REFType.Scan(s, out b);
} }
internal static class F_SW_SUBCOMPONENTType { extension(global::ValreRex.MDXLL.SW_SUBCOMPONENTType) {
  internal static global::ValreRex.MDXLL.SW_SUBCOMPONENTType FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SUBCOMPONENTType.FromXmlInternal(s, out b);
} }
internal static class F_SW_SYSCONDType { extension(global::ValreRex.MDXLL.SW_SYSCONDType) {
  internal static global::ValreRex.MDXLL.SW_SYSCONDType CtorFromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SYSCONDType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_SYSCONDType FromXml0_2(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SYSCONDType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_SYSCONDType FromXml1(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SYSCONDType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_SYSCONDType FromXml2(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SYSCONDType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_SYSCONDType FromXmlBase(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SYSCONDType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_SYSCONDType FromXmlI(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SYSCONDType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_SYSCONDType FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SYSCONDType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_SYSCONDType FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SYSCONDType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_SYSCONDType FromXmlX(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SYSCONDType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_SYSCONDType FromXmln(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SYSCONDType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_SYSCONDType InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SYSCONDType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_SYSCONDType Parse(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SYSCONDType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_SYSCONDType ReadXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SYSCONDType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_SYSCONDType ReadXmlElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SYSCONDType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_SYSCONDType ScanElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SYSCONDType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_SYSCONDType ScanXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SYSCONDType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_SYSCONDType _FromXmlS(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SYSCONDType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_SYSCONDType bh(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SYSCONDType.FromXml(s, out b);
} }
internal static class F_SW_SYSTEMCONSTSType { extension(global::ValreRex.MDXLL.SW_SYSTEMCONSTSType) {
  internal static global::ValreRex.MDXLL.SW_SYSTEMCONSTSType vg(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SYSTEMCONSTSType._FromXmlInternal(s, out b);
} }
internal static class F_SW_SYSTEMCONSTType { extension(global::ValreRex.MDXLL.SW_SYSTEMCONSTType) {
  internal static global::ValreRex.MDXLL.SW_SYSTEMCONSTType _FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SYSTEMCONSTType.ParseElement(s, out b);
} }
internal static class F_SW_SYSTEMCONST_REFSType { extension(global::ValreRex.MDXLL.SW_SYSTEMCONST_REFSType) {
  internal static global::ValreRex.MDXLL.SW_SYSTEMCONST_REFSType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SYSTEMCONST_REFSType._FromXmlInternal(s, out b);
  internal static global::ValreRex.MDXLL.SW_SYSTEMCONST_REFSType ve(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SYSTEMCONST_REFSType._FromXmlInternal(s, out b);
} }
internal static class F_SW_SYSTEMCONST_REFType { extension(global::ValreRex.MDXLL.SW_SYSTEMCONST_REFType) {
  internal static global::ValreRex.MDXLL.SW_SYSTEMCONST_REFType _FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SYSTEMCONST_REFType.ReadXml(s, out b);
} }
internal static class F_SW_SYSTEMCONST_REF_SYSCONDType { extension(global::ValreRex.MDXLL.SW_SYSTEMCONST_REF_SYSCONDType) {
  internal static global::ValreRex.MDXLL.SW_SYSTEMCONST_REF_SYSCONDType _FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SYSTEMCONST_REF_SYSCONDType.ReadXml(s, out b);
} }
internal static class F_SW_SYSTEMSType { extension(global::ValreRex.MDXLL.SW_SYSTEMSType) {
  internal static global::ValreRex.MDXLL.SW_SYSTEMSType FromXmlNR(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SYSTEMSType.ScanFromXml(s, out b);
} }
internal static class F_SW_SYSTEMType { extension(global::ValreRex.MDXLL.SW_SYSTEMType) {
  internal static global::ValreRex.MDXLL.SW_SYSTEMType ScanFromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_SYSTEMType.hv(s, out b);
} }
internal static class F_SW_TARGET_REFType { extension(global::ValreRex.MDXLL.SW_TARGET_REFType) {
  internal static global::ValreRex.MDXLL.SW_TARGET_REFType FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_TARGET_REFType.FromXml(s, out b);
} }
internal static class F_SW_TASK_ASSIGNMENTSType { extension(global::ValreRex.MDXLL.SW_TASK_ASSIGNMENTSType) {
  internal static global::ValreRex.MDXLL.SW_TASK_ASSIGNMENTSType FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_TASK_ASSIGNMENTSType.VINT__FromXml(s, out b);
} }
internal static class F_SW_TASK_ASSIGNMENTType { extension(global::ValreRex.MDXLL.SW_TASK_ASSIGNMENTType) {
  internal static global::ValreRex.MDXLL.SW_TASK_ASSIGNMENTType VINT__FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_TASK_ASSIGNMENTType.CtorFromXml(s, out b);
} }
internal static class F_SW_TASK_REFSType { extension(global::ValreRex.MDXLL.SW_TASK_REFSType) {
  internal static global::ValreRex.MDXLL.SW_TASK_REFSType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_TASK_REFSType.Parse(s, out b);
} }
internal static class F_SW_TASK_REFType { extension(global::ValreRex.MDXLL.SW_TASK_REFType) {
  internal static global::ValreRex.MDXLL.SW_TASK_REFType CtorFromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_TASK_REFType.VINT__FromXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_TASK_REFType Parse(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_TASK_REFType.VINT__FromXml(s, out b);
} }
internal static class F_SW_TASK_SPECType { extension(global::ValreRex.MDXLL.SW_TASK_SPECType) {
  internal static global::ValreRex.MDXLL.SW_TASK_SPECType FromXmlFast(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_TASK_SPECType.FromXml(s, out b);
} }
internal static class F_SW_TEXT_PROPSType { extension(global::ValreRex.MDXLL.SW_TEXT_PROPSType) {
  internal static global::ValreRex.MDXLL.SW_TEXT_PROPSType ReadXmlElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_TEXT_PROPSType.FromXml(s, out b);
} }
internal static class F_SW_VALUES_CODEDType { extension(global::ValreRex.MDXLL.SW_VALUES_CODEDType) {
  internal static global::ValreRex.MDXLL.SW_VALUES_CODEDType ParseElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_VALUES_CODEDType.Parse(s, out b);
} }
internal static class F_SW_VALUES_PHYSType { extension(global::ValreRex.MDXLL.SW_VALUES_PHYSType) {
  internal static global::ValreRex.MDXLL.SW_VALUES_PHYSType ParseElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_VALUES_PHYSType.SW_VALUES_PHYSTypeFromXmlInner(s, out b);
} }
internal static class F_SW_VALUE_BLOCK_SIZEType { extension(global::ValreRex.MDXLL.SW_VALUE_BLOCK_SIZEType) {
  internal static global::ValreRex.MDXLL.SW_VALUE_BLOCK_SIZEType ReadXmlElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_VALUE_BLOCK_SIZEType.ReadXml(s, out b);
} }
internal static class F_SW_VARIABLESType { extension(global::ValreRex.MDXLL.SW_VARIABLESType) {
  internal static global::ValreRex.MDXLL.SW_VARIABLESType FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_VARIABLESType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_VARIABLESType hr(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_VARIABLESType.FromXml(s, out b);
} }
internal static class F_SW_VARIABLEType { extension(global::ValreRex.MDXLL.SW_VARIABLEType) {
  internal static global::ValreRex.MDXLL.SW_VARIABLEType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_VARIABLEType.FromXmlCore(s, out b);
} }
internal static class F_SW_VARIABLE_ACCESS_IMPLType { extension(global::ValreRex.MDXLL.SW_VARIABLE_ACCESS_IMPLType) {
  internal static global::ValreRex.MDXLL.SW_VARIABLE_ACCESS_IMPLType FromXmlI(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_VARIABLE_ACCESS_IMPLType.FromXml(s, out b);
} }
internal static class F_SW_VARIABLE_ACCESS_IMPL_POLICYType { extension(global::ValreRex.MDXLL.SW_VARIABLE_ACCESS_IMPL_POLICYType) {
  internal static global::ValreRex.MDXLL.SW_VARIABLE_ACCESS_IMPL_POLICYType ReadXmlElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_VARIABLE_ACCESS_IMPL_POLICYType.FromXml(s, out b);
} }
internal static class F_SW_VARIABLE_AEREFType { extension(global::ValreRex.MDXLL.SW_VARIABLE_AEREFType) {
  internal static global::ValreRex.MDXLL.SW_VARIABLE_AEREFType FromXmlI(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_VARIABLE_AEREFType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_VARIABLE_AEREFType ParseXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_VARIABLE_AEREFType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_VARIABLE_AEREFType Scan(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_VARIABLE_AEREFType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_VARIABLE_AEREFType ScanXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_VARIABLE_AEREFType.FromXml(s, out b);
} }
internal static class F_SW_VARIABLE_IMPLSType { extension(global::ValreRex.MDXLL.SW_VARIABLE_IMPLSType) {
  internal static global::ValreRex.MDXLL.SW_VARIABLE_IMPLSType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_VARIABLE_IMPLSType.ReadXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_VARIABLE_IMPLSType _Parsing_SW_VARIABLE_IMPLSType(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_VARIABLE_IMPLSType.ReadXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_VARIABLE_IMPLSType __FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_VARIABLE_IMPLSType.ReadXml(s, out b);
} }
internal static class F_SW_VARIABLE_IMPLType { extension(global::ValreRex.MDXLL.SW_VARIABLE_IMPLType) {
  internal static global::ValreRex.MDXLL.SW_VARIABLE_IMPLType ReadXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_VARIABLE_IMPLType._Parsing_SW_VARIABLE_IMPLType(s, out b);
} }
internal static class F_SW_VARIABLE_PROTOTYPESType { extension(global::ValreRex.MDXLL.SW_VARIABLE_PROTOTYPESType) {
  internal static global::ValreRex.MDXLL.SW_VARIABLE_PROTOTYPESType FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_VARIABLE_PROTOTYPESType.FromXml_Internal(s, out b);
} }
internal static class F_SW_VARIABLE_PROTOTYPE_REFType { extension(global::ValreRex.MDXLL.SW_VARIABLE_PROTOTYPE_REFType) {
  internal static global::ValreRex.MDXLL.SW_VARIABLE_PROTOTYPE_REFType _Parsing_SW_VARIABLE_PROTOTYPE_REFType(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_VARIABLE_PROTOTYPE_REFType.FromXml_Internal(s, out b);
} }
internal static class F_SW_VARIABLE_REFSType { extension(global::ValreRex.MDXLL.SW_VARIABLE_REFSType) {
  internal static global::ValreRex.MDXLL.SW_VARIABLE_REFSType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_VARIABLE_REFSType.ParseXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_VARIABLE_REFSType FromXml2(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_VARIABLE_REFSType.ParseXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_VARIABLE_REFSType fd(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_VARIABLE_REFSType.ParseXml(s, out b);
} }
internal static class F_SW_VARIABLE_REFType { extension(global::ValreRex.MDXLL.SW_VARIABLE_REFType) {
  internal static global::ValreRex.MDXLL.SW_VARIABLE_REFType FromXmlI(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_VARIABLE_REFType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_VARIABLE_REFType ParseXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_VARIABLE_REFType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_VARIABLE_REFType Scan(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_VARIABLE_REFType.FromXml(s, out b);
  internal static global::ValreRex.MDXLL.SW_VARIABLE_REFType ScanXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_VARIABLE_REFType.FromXml(s, out b);
} }
internal static class F_SW_VARIABLE_REF_SYSCONDType { extension(global::ValreRex.MDXLL.SW_VARIABLE_REF_SYSCONDType) {
  internal static global::ValreRex.MDXLL.SW_VARIABLE_REF_SYSCONDType ParseXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_VARIABLE_REF_SYSCONDType.ScanXml(s, out b);
} }
internal static class F_SW_VARIABLE_USAGEType { extension(global::ValreRex.MDXLL.SW_VARIABLE_USAGEType) {
  internal static global::ValreRex.MDXLL.SW_VARIABLE_USAGEType FromXmlI(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_VARIABLE_USAGEType._fromxml(s, out b);
} }
internal static class F_SW_VAR_INIT_VALUEType { extension(global::ValreRex.MDXLL.SW_VAR_INIT_VALUEType) {
  internal static global::ValreRex.MDXLL.SW_VAR_INIT_VALUEType CtorFromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SW_VAR_INIT_VALUEType.SW_VAR_INIT_VALUETypeFromXmlInner(s, out b);
} }
internal static class F_SYSC_REFType { extension(global::ValreRex.MDXLL.SYSC_REFType) {
  internal static global::ValreRex.MDXLL.SYSC_REFType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SYSC_REFType.FromXml2(s, out b);
  internal static global::ValreRex.MDXLL.SYSC_REFType FromXml_Internal(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SYSC_REFType.FromXml2(s, out b);
  internal static global::ValreRex.MDXLL.SYSC_REFType ReadXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SYSC_REFType.FromXml2(s, out b);
  internal static global::ValreRex.MDXLL.SYSC_REFType Xml_FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SYSC_REFType.FromXml2(s, out b);
  internal static global::ValreRex.MDXLL.SYSC_REFType _fromxml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SYSC_REFType.FromXml2(s, out b);
  internal static global::ValreRex.MDXLL.SYSC_REFType bf(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SYSC_REFType.FromXml2(s, out b);
} }
internal static class F_SYSC_STRING_REFType { extension(global::ValreRex.MDXLL.SYSC_STRING_REFType) {
  internal static global::ValreRex.MDXLL.SYSC_STRING_REFType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SYSC_STRING_REFType.FromXml2(s, out b);
  internal static global::ValreRex.MDXLL.SYSC_STRING_REFType FromXml_Internal(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SYSC_STRING_REFType.FromXml2(s, out b);
  internal static global::ValreRex.MDXLL.SYSC_STRING_REFType ReadXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SYSC_STRING_REFType.FromXml2(s, out b);
  internal static global::ValreRex.MDXLL.SYSC_STRING_REFType Xml_FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SYSC_STRING_REFType.FromXml2(s, out b);
  internal static global::ValreRex.MDXLL.SYSC_STRING_REFType _fromxml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SYSC_STRING_REFType.FromXml2(s, out b);
  internal static global::ValreRex.MDXLL.SYSC_STRING_REFType bd(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.SYSC_STRING_REFType.FromXml2(s, out b);
} }
internal static class F_TEMPERATURE_EXPType { extension(global::ValreRex.MDXLL.TEMPERATURE_EXPType) {
  internal static global::ValreRex.MDXLL.TEMPERATURE_EXPType FromXml_p1(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.TEMPERATURE_EXPType.FromXmlInner(s, out b);
} }
internal static class F_TIME_EXPType { extension(global::ValreRex.MDXLL.TIME_EXPType) {
  internal static global::ValreRex.MDXLL.TIME_EXPType FromXml_p1(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.TIME_EXPType.FromXmlInner(s, out b);
} }
internal static class F_UNITSType { extension(global::ValreRex.MDXLL.UNITSType) {
  internal static global::ValreRex.MDXLL.UNITSType FromXmlIn(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.UNITSType.dc(s, out b);
} }
internal static class F_UNITType { extension(global::ValreRex.MDXLL.UNITType) {
  internal static global::ValreRex.MDXLL.UNITType da(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.UNITType.FromXml2(s, out b);
} }
internal static class F_UNIT_GROUPSType { extension(global::ValreRex.MDXLL.UNIT_GROUPSType) {
  internal static global::ValreRex.MDXLL.UNIT_GROUPSType FromXmlIn(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.UNIT_GROUPSType.cq(s, out b);
} }
internal static class F_UNIT_GROUPType { extension(global::ValreRex.MDXLL.UNIT_GROUPType) {
  internal static global::ValreRex.MDXLL.UNIT_GROUPType co(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.UNIT_GROUPType.FromXml(s, out b);
} }
internal static class F_UNIT_REFSType { extension(global::ValreRex.MDXLL.UNIT_REFSType) {
  internal static global::ValreRex.MDXLL.UNIT_REFSType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.UNIT_REFSType.FromXmlI(s, out b);
} }
internal static class F_UNIT_REFType { extension(global::ValreRex.MDXLL.UNIT_REFType) {
  internal static global::ValreRex.MDXLL.UNIT_REFType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.UNIT_REFType.FromXmlFast(s, out b);
  internal static global::ValreRex.MDXLL.UNIT_REFType FromXml2(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.UNIT_REFType.FromXmlFast(s, out b);
  internal static global::ValreRex.MDXLL.UNIT_REFType FromXmlI(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.UNIT_REFType.FromXmlFast(s, out b);
  internal static global::ValreRex.MDXLL.UNIT_REFType ReadXmlElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.UNIT_REFType.FromXmlFast(s, out b);
  internal static global::ValreRex.MDXLL.UNIT_REFType ck(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.UNIT_REFType.FromXmlFast(s, out b);
} }
internal static class F_UNIT_SPECType { extension(global::ValreRex.MDXLL.UNIT_SPECType) {
  internal static global::ValreRex.MDXLL.UNIT_SPECType dx(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.UNIT_SPECType.FromXmlIn(s, out b);
} }
internal static class F_UPPER_LIMITType { extension(global::ValreRex.MDXLL.UPPER_LIMITType) {
  internal static global::ValreRex.MDXLL.UPPER_LIMITType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.UPPER_LIMITType._fromxml(s, out b);
  internal static global::ValreRex.MDXLL.UPPER_LIMITType FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.UPPER_LIMITType._fromxml(s, out b);
  internal static global::ValreRex.MDXLL.UPPER_LIMITType PartialFromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.UPPER_LIMITType._fromxml(s, out b);
  internal static global::ValreRex.MDXLL.UPPER_LIMITType Scan(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.UPPER_LIMITType._fromxml(s, out b);
} }
internal static class F_VERBATIMType { extension(global::ValreRex.MDXLL.VERBATIMType) {
  internal static global::ValreRex.MDXLL.VERBATIMType Parse(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.VERBATIMType.ReadXml(s, out b);
} }
internal static class F_VFType { extension(global::ValreRex.MDXLL.VFType) {
  internal static global::ValreRex.MDXLL.VFType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.VFType.FromXml_Internal(s, out b);
  internal static global::ValreRex.MDXLL.VFType FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.VFType.FromXml_Internal(s, out b);
  internal static global::ValreRex.MDXLL.VFType FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.VFType.FromXml_Internal(s, out b);
  internal static global::ValreRex.MDXLL.VFType Parse(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.VFType.FromXml_Internal(s, out b);
  internal static global::ValreRex.MDXLL.VFType ReadElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.VFType.FromXml_Internal(s, out b);
  internal static global::ValreRex.MDXLL.VFType VFTypeFromXmlInner(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.VFType.FromXml_Internal(s, out b);
  internal static global::ValreRex.MDXLL.VFType _FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.VFType.FromXml_Internal(s, out b);
} }
internal static class F_VTType { extension(global::ValreRex.MDXLL.VTType) {
  internal static global::ValreRex.MDXLL.VTType ReadElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.VTType.ReadXml(s, out b);
  internal static global::ValreRex.MDXLL.VTType VTTypeFromXmlInner(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.VTType.ReadXml(s, out b);
} }
internal static class F_VType { extension(global::ValreRex.MDXLL.VType) {
  internal static global::ValreRex.MDXLL.VType FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.VType.FromXml_Internal(s, out b);
  internal static global::ValreRex.MDXLL.VType FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.VType.FromXml_Internal(s, out b);
  internal static global::ValreRex.MDXLL.VType Parse(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.VType.FromXml_Internal(s, out b);
  internal static global::ValreRex.MDXLL.VType ReadElement(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.VType.FromXml_Internal(s, out b);
  internal static global::ValreRex.MDXLL.VType VTypeFromXmlInner(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.VType.FromXml_Internal(s, out b);
  internal static global::ValreRex.MDXLL.VType _FromXml(global::Native.XmlStreamScanner s, out bool b) => global::ValreRex.MDXLL.VType.FromXml_Internal(s, out b);
} }
}
