/*
 * Writes and parses one reference element that carries a required enum DEST attribute, the
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and a text value. ToXml emits
 * the start tag with whichever attributes are set, then the text, the closing tag and a CRLF.
 * FromXml wraps the string in a scanner and hands it to
 * DIAGNOSTIC_EVENT_REF_XmlDeclarationScanner, which reads attributes through unsafe pointer reads
 * until the start tag closes. It then requires DEST and reads any element text into Value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGDIAGNOSTIC_EVENT_REF_V;
using System.Xml;
using System.Xml.Schema;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGDIAGNOSTIC_EVENT_REF : ARRefBase
{
	/// <summary>
	/// Written as the DEST attribute through m_BinFmtList and parsed back through the same list.
	/// </summary>
	protected DIAGNOSTIC_EVENT__SUBTYPES_ENUM m_DEST;
	/// <summary>
	/// Element text; when null the element is written with an empty body.
	/// </summary>
	protected string m_Value;

	public DIAGNOSTIC_EVENT__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
	public string Value { get { return m_Value; } set { m_Value = value; } }

	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		#region Xml
		// Size estimate reserved before appending: fixed markup counts plus 8 per character of
		// each non-null attribute; with sTag "X" and every optional attribute null it is 159, and
		// S = "ab" adds 16.
		int nSize = 5 + sTag.Length + 8 + 16 + 5 + (m_S != null ? m_S.Length*8:0) + 5 + (m_T != null ? 
			m_T.Length*8:0) + 8 + (m_BASE != null ? m_BASE.Length*8:0) + 19 + (m_BLUEPRINT_VALUE != null ? 
			m_BLUEPRINT_VALUE.Length*8:0) + 9 + (m_INDEX != null ? m_INDEX.Length*8:0) + 71 + 12;
		sbXml.ReserveSpace((uint)nSize);
		sbXml.Append('<');
		sbXml.Append(sTag);
		// xsi:type is added only when the caller's declared type differs from this element's own
		// type name.
		if (sType != "DIAGNOSTIC-EVENT-TO-STORAGE-CONDITION-GROUP-MAPPINGDIAGNOSTIC-EVENT-REF")
		{
			sbXml.Append(" xsi:type=\"DIAGNOSTIC-EVENT-TO-STORAGE-CONDITION-GROUP-MAPPINGDIAGNOSTIC-EVENT-REF\"");
		}
			// DEST is emitted on every call, unlike the optional attributes below, which are
			// skipped when null.
			sbXml.Append(" DEST=\"");
			if ((int)m_DEST < 1)
				sbXml.Append(m_BinFmtList[(int)m_DEST]);
			sbXml.Append('"');
		if (m_S != null) {
			sbXml.Append(" S=\"");
			sbXml.ValueToXml(m_S);
			sbXml.Append('"');
		}
		if (m_T != null) {
			sbXml.Append(" T=\"");
			sbXml.ValueToXml(m_T);
			sbXml.Append('"');
		}
		if (m_BASE != null) {
			sbXml.Append(" BASE=\"");
			sbXml.ValueToXml(m_BASE);
			sbXml.Append('"');
		}
		if (m_BLUEPRINT_VALUE != null) {
			sbXml.Append(" BLUEPRINT-VALUE=\"");
			sbXml.ValueToXml(m_BLUEPRINT_VALUE);
			sbXml.Append('"');
		}
		if (m_INDEX != null) {
			sbXml.Append(" INDEX=\"");
			sbXml.ValueToXml(m_INDEX);
			sbXml.Append('"');
		}
		sbXml.Append('>');
		if (m_Value != null)
			sbXml.ValueToXml(m_Value);
		// The closing tag follows the text even when Value is null; the CRLF after the region ends
		// each element on its own line.
		sbXml.Append('<', '/');
		sbXml.Append(sTag);
		sbXml.Append('>');
		#endregion
		sbXml.Append('\r', '\n');
	}

	public static DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGDIAGNOSTIC_EVENT_REF FromXml(string sXml)
	{
		// The scanner is disposed on return, and the end-tag flag from the inner scanner is not
		// used here.
		using (var s = new XmlScanner(sXml, "DIAGNOSTIC-EVENT-REF", false))
		{
			bool bScanEndTag;
			return 
				DIAGNOSTIC_EVENT_REF_XmlDeclarationScanner(s, out bScanEndTag);
		}
	}

	internal static unsafe DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGDIAGNOSTIC_EVENT_REF 
		DIAGNOSTIC_EVENT_REF_XmlDeclarationScanner(XmlScanner s, out bool bScanEndTag)
	{
		var sALLDIAGNOSTIC_EVENT_REF = new DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGDIAGNOSTIC_EVENT_REF();
		// One flag per attribute so that a repeat occurrence can be detected.
		bool bDEST = false;
		bool bS = false;
		bool bT = false;
		bool bBASE = false;
		bool bBLUEPRINT_VALUE = false;
		bool bINDEX = false;
		
		while(true)
		{
	s.__ScanEndOrWhiteSpace();
	// Every branch below reads at most 16 characters past the offset (the BLUEPRINT-VALUE test
	// reads a long at offset 12), so that many must be available.
	s.__nSizeTest=16;
		s.__CheckScanPointerLimit();
	// Set before each name test and cleared after the loop, so the scanner knows which attribute
	// is being tried.
	s.NameOfElementBeingScanned="DEST";
// The differences are OR-ed so the branch is taken only when every compared chunk matches; the
// offset then moves past the matched characters before the value is read.
if(*(ushort *)(s.__pchar+s.__nPtrOffset+1u)==69&&(*(long *)(s.__pchar+s.__nPtrOffset)-23644254530502724L|*(ushort *)(s.__pchar+s.__nPtrOffset+4u)-61u)==0){s.__nPtrOffset+=5u;
				if (bDEST != false) s.__AttributeDuplicate();
				// The value is looked up in m_BinFmtList and the index is cast to the enum.
				sALLDIAGNOSTIC_EVENT_REF.m_DEST = (DIAGNOSTIC_EVENT__SUBTYPES_ENUM)s.__ScanBinfmt(m_BinFmtList);
				bDEST = true;
}else{
	s.NameOfElementBeingScanned="S";
if(*(uint *)(s.__pchar+s.__nPtrOffset)-3997779u==0){s.__nPtrOffset+=2u;
				if (bS != false) s.__AttributeDuplicate();
				sALLDIAGNOSTIC_EVENT_REF.m_S = s.__ScanValueDecode();
				bS = true;
}else{
	s.NameOfElementBeingScanned="T";
if(*(uint *)(s.__pchar+s.__nPtrOffset)-3997780u==0){s.__nPtrOffset+=2u;
				if (bT != false) s.__AttributeDuplicate();
				sALLDIAGNOSTIC_EVENT_REF.m_T = s.__ScanValueDecode();
				bT = true;
}else{
	s.NameOfElementBeingScanned="BASE";
if(*(ushort *)(s.__pchar+s.__nPtrOffset+1u)==65&&(*(long *)(s.__pchar+s.__nPtrOffset)-19422129879580738L|*(ushort *)(s.__pchar+s.__nPtrOffset+4u)-61u)==0){s.__nPtrOffset+=5u;
				if (bBASE != false) s.__AttributeDuplicate();
				sALLDIAGNOSTIC_EVENT_REF.m_BASE = s.__ScanValueDecode();
				bBASE = true;
}else{
	s.NameOfElementBeingScanned="BLUEPRINT-VALUE";
if(*(ushort *)(s.__pchar+s.__nPtrOffset+1u)==76&&(*(long *)(s.__pchar+s.__nPtrOffset)-19422138470236226L|*(long *)(s.__pchar+s.__nPtrOffset+4u)-21955361721417808L|*(long *)(s.__pchar+s.__nPtrOffset+8u)-18296242856329300L|*(long *)(s.__pchar+s.__nPtrOffset+12u)-17170269937664076L)==0){s.__nPtrOffset+=16u;
				if (bBLUEPRINT_VALUE != false) s.__AttributeDuplicate();
				sALLDIAGNOSTIC_EVENT_REF.m_BLUEPRINT_VALUE = s.__ScanValueDecode();
				bBLUEPRINT_VALUE = true;
}else{
	s.NameOfElementBeingScanned="INDEX";
if(*(ushort *)(s.__pchar+s.__nPtrOffset+1u)==78&&(*(long *)(s.__pchar+s.__nPtrOffset)-19422065455923273L|*(uint *)(s.__pchar+s.__nPtrOffset+4u)-3997784u)==0){s.__nPtrOffset+=6u;
				if (bINDEX != false) s.__AttributeDuplicate();
				sALLDIAGNOSTIC_EVENT_REF.m_INDEX = s.__ScanValueDecode();
				bINDEX = true;
}else{
				// No name matched: '>' or "/>" ends the attribute list, and anything else goes to
				// __ScanUnknownAttribute before the loop repeats.
				if (*(ushort *)(s.__pchar+s.__nPtrOffset) == (ushort)'>' || *(ushort *)(s.__pchar+s.__nPtrOffset) == (ushort)'/' && 
					*(ushort *)(s.__pchar+s.__nPtrOffset+1u) == 62)
						break;
						s.__ScanUnknownAttribute();				}
			}
		}
		}
		}
		}
		}
		s.NameOfElementBeingScanned=null;
		// DEST is the only attribute whose absence raises an error.
		if (bDEST == false)
			s.__SchemaScanError(ScanError.MissingAttribute, 
				"DIAGNOSTIC-EVENT-TO-STORAGE-CONDITION-GROUP-MAPPINGDIAGNOSTIC-EVENT-REF");
			// After '>', text content follows; otherwise __ScanEndOfElement decides whether any
			// content is read.
			bScanEndTag = true;
			if (*(ushort *)(s.__pchar+s.__nPtrOffset) == (ushort)'>') {
				s.__nPtrOffset++;
			}else bScanEndTag = s.__ScanEndOfElement();
			if (bScanEndTag) {
			string BufStringScan = s.__ScanStringBeforeNextElement();
				// Value joins the raw text before the next element with the decoded remainder.
				sALLDIAGNOSTIC_EVENT_REF.m_Value = BufStringScan + s.__ScanValueDecodeBeforeElement();
				s.__ScanEndOrWhiteSpace();
			} else {
				s.__ScanEndOrWhiteSpace();
			}
			return sALLDIAGNOSTIC_EVENT_REF;
	}
}
}
