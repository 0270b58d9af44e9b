/*
 * Writes and reads the XML form of an element reference whose DEST attribute is required and whose
 * S, T, BASE, BLUEPRINT-VALUE and INDEX attributes are optional, with its text content held in
 * Value. ToXml delegates to ToXmlBeforeMain and then ends the line; FromXml opens a scanner over a
 * string and hands it to _FromXmlBeforeMain, which fills a new instance field by field. Both entry
 * points call VToolbox.INSTANCE.require first.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_DATA_REQUIRED_COM_SPECDATA_ELEMENT_REF;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
	public partial class PERSISTENCY_DATA_REQUIRED_COM_SPECDATA_ELEMENT_REF : ARRefBase
	{
		#region	Data
		protected PERSISTENCY_DATA_ELEMENT__SUBTYPES_ENUM	m_DEST;
		protected string									m_Value;

		public PERSISTENCY_DATA_ELEMENT__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		#endregion

		#region	Xml serialisation methods

		public override void ToXml(
				XmlStreamWriter sbXml,
				string sTag,
				string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require						();
			ToXmlBeforeMain					(sbXml, sTag, sType);
			// The element is followed by a CR LF pair, so consecutive elements written through
			// ToXml each end on their own line.
			sbXml.                          AppendChars('\r', '\n');
			return;
		}

		internal void ToXmlBeforeMain(XmlStreamWriter sbXml,
											   string sTag, string sType)
		{	//	Automatically generated code
			int					i;

			// Size estimate: fixed overhead per attribute plus 8 per character of each non-null
			// string. For tag "DATA-ELEMENT-REF" (16 chars) with every optional attribute null:
			// 5+16+8+24+5+5+8+19+9+50+12 = 161, which is handed to MoveCurrToEnd before anything
			// is written.
			i	=   5 + sTag.Length +
					8 + 24 +
					5 + (m_S != null ? m_S.Length*8 : 0) +
					5 + (m_T != null ? m_T.Length*8 : 0) +
					8 + (m_BASE != null ? m_BASE.Length*8 : 0) +
					19+ (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0) +
					9 + (m_INDEX != null ? m_INDEX.Length*8 : 0) +
					50+
					12;
			sbXml.							MoveCurrToEnd((uint)i);

			sbXml.							AppendChar('<');
			sbXml.							AppendCharString(sTag);
			// xsi:type is written only when the caller's expected type differs from this element's
			// own type name.
			if (sType != "PERSISTENCY-DATA-REQUIRED-COM-SPECDATA-ELEMENT-REF")
			{
				sbXml.						AppendCharString(" xsi:type=\"PERSISTENCY-DATA-REQUIRED-COM-SPECDATA-ELEMENT-REF\"");
			}

			sbXml.							AppendCharString(" DEST=\"");
			// Only an enum value below 1 is looked up in the string table; for any other value
			// DEST is written with empty quotes.
			if ((int)m_DEST < 1)
			{
				sbXml.						AppendAscii(EnumStrings.Tables.PersistencyDataElementSubtypes[(int)m_DEST]);
			}
			sbXml.							AppendChar('"');

			if (m_S != null)
			{
				sbXml.						AppendCharString(" S=\"");
				sbXml.						_Append2(m_S);
				sbXml.						AppendChar('"');
			}

			if (m_T != null)
			{
				sbXml.						AppendCharString(" T=\"");
				sbXml.						_Append2(m_T);
				sbXml.						AppendChar('"');
			}

			if (m_BASE != null)
			{
				sbXml.						AppendCharString(" BASE=\"");
				sbXml.						_Append2(m_BASE);
				sbXml.						AppendChar('"');
			}

			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.						AppendCharString(" BLUEPRINT-VALUE=\"");
				sbXml.						_Append2(m_BLUEPRINT_VALUE);
				sbXml.						AppendChar('"');
			}

			if (m_INDEX != null)
			{
				sbXml.						AppendCharString(" INDEX=\"");
				sbXml.						_Append2(m_INDEX);
				sbXml.						AppendChar('"');
			}

			sbXml.							AppendChar('>');

			// A null Value leaves the element empty between its start and end tags.
			if (m_Value != null)
			{
				sbXml.						_Append2(m_Value);
			}

			sbXml.							AppendEndTagAndMoveCurrent(sTag);
		}

		#endregion

		#region Xml deserialisation methods

		public static PERSISTENCY_DATA_REQUIRED_COM_SPECDATA_ELEMENT_REF FromXml(string sXml)
		{
			bool bScanEndTag;

			global::ValreRex.ASLL.VToolbox.INSTANCE.require						();
			// The scanner is disposed when the using block ends, after parsing completes or
			// throws; the end-tag flag is not passed back to callers of FromXml.
			using (XmlScanner	s			= new XmlScanner(sXml, "DATA-ELEMENT-REF", false))
			{
				return _FromXmlBeforeMain	(s, out bScanEndTag);
			}
		}

		internal static unsafe PERSISTENCY_DATA_REQUIRED_COM_SPECDATA_ELEMENT_REF
			_FromXmlBeforeMain				(XmlScanner s, out bool bScanEndTag)
		{	//	Automatically generated code
			PERSISTENCY_DATA_REQUIRED_COM_SPECDATA_ELEMENT_REF	PERSISTENCY_DATA_REQUIRED_COM_SPECDATA_ELEMENT_REF_Instance = new PERSISTENCY_DATA_REQUIRED_COM_SPECDATA_ELEMENT_REF();
			bool  bDefined__DEST = false;
			bool  bDefined__S = false;
			bool  bDefined__T = false;
			bool  bDefined__BASE = false;
			bool  bDefined__BLUEPRINT_VALUE = false;
			bool  bDefined__INDEX = false;
			// Each pass either consumes one known attribute and continues, stops at the end of the
			// start tag, or skips one unrecognised attribute.
			do
			{
				s.                              ScanRemoveSpaces();
				// Sixteen characters are the most any comparison below reads at once
				// (BLUEPRINT-VALUE=), so the buffer must hold at least that many.
				s.								CheckBuffer(16);
				s.								Attr = "DEST";
				// The second character is checked first as a cheap filter; then one 64-bit read
				// compares four 16-bit characters at once and an XOR of zero means all four match,
				// followed by the '=' check.
				if (*(ushort *)(s.pCurr + s.iCurr + 1) == (ushort)('E') &&
					(  *(long *)(s.pCurr + s.iCurr + 0) ^ (((long)'D') | (((long)'E') << 16) | (((long)'S') << 32) | (((long)'T') << 48)) ) == 0 &&
					(  ((int)*(ushort *)(s.pCurr + s.iCurr + 4)) ^ (((int)'=')) ) == 0)
				{
					s.iCurr += 5;
					// A repeated attribute is rejected instead of overwriting the earlier value.
					if (bDefined__DEST)
						throw new XmlScanException(Error.DuplicatedAttribute, "DEST", s.pHead);
					PERSISTENCY_DATA_REQUIRED_COM_SPECDATA_ELEMENT_REF_Instance.m_DEST = (PERSISTENCY_DATA_ELEMENT__SUBTYPES_ENUM)s.ScanEnum(EnumStrings.Tables.PersistencyDataElementSubtypes);
					bDefined__DEST = true;
					continue;
				}

				s.								Attr = "S";
				// One 32-bit read compares the next two characters against the constant; on a
				// match the scanner moves past both.
				if (*(uint *)(s.pCurr + s.iCurr) == 0x003D0053)
				{
					s.iCurr += 2;
					if (bDefined__S)
						throw new XmlScanException(Error.DuplicatedAttribute, "S", s.pHead);
					PERSISTENCY_DATA_REQUIRED_COM_SPECDATA_ELEMENT_REF_Instance.m_S = s.ScanXString();
					bDefined__S = true;
					continue;
				}

				s.								Attr = "T";
				if (*(uint *)(s.pCurr + s.iCurr) == 0x003D0054)
				{
					s.iCurr += 2;
					if (bDefined__T)
						throw new XmlScanException(Error.DuplicatedAttribute, "T", s.pHead);
					PERSISTENCY_DATA_REQUIRED_COM_SPECDATA_ELEMENT_REF_Instance.m_T = s.ScanXString();
					bDefined__T = true;
					continue;
				}

				s.								Attr = "BASE";
				if (*(ushort *)(s.pCurr + s.iCurr + 1) == (ushort)('A') &&
					(  *(long *)(s.pCurr + s.iCurr + 0) ^ (((long)'B') | (((long)'A') << 16) | (((long)'S') << 32) | (((long)'E') << 48)) ) == 0 &&
					(  ((int)*(ushort *)(s.pCurr + s.iCurr + 4)) ^ (((int)'=')) ) == 0)
				{
					s.iCurr += 5;
					if (bDefined__BASE)
						throw new XmlScanException(Error.DuplicatedAttribute, "BASE", s.pHead);
					PERSISTENCY_DATA_REQUIRED_COM_SPECDATA_ELEMENT_REF_Instance.m_BASE = s.ScanXString();
					bDefined__BASE = true;
					continue;
				}

				s.								Attr = "BLUEPRINT-VALUE";
				// Four 64-bit reads cover all sixteen characters of the name and its '=', so the
				// scanner advances by 16.
				if (*(ushort *)(s.pCurr + s.iCurr + 1) == (ushort)('L') &&
					(  *(long *)(s.pCurr + s.iCurr + 0) ^ (((long)'B') | (((long)'L') << 16) | (((long)'U') << 32) | (((long)'E') << 48)) ) == 0 &&
					(  *(long *)(s.pCurr + s.iCurr + 4) ^ (((long)'P') | (((long)'R') << 16) | (((long)'I') << 32) | (((long)'N') << 48)) ) == 0 &&
					(  *(long *)(s.pCurr + s.iCurr + 8) ^ (((long)'T') | (((long)'-') << 16) | (((long)'V') << 32) | (((long)'A') << 48)) ) == 0 &&
					(  *(long *)(s.pCurr + s.iCurr + 12) ^ (((long)'L') | (((long)'U') << 16) | (((long)'E') << 32) | (((long)'=') << 48)) ) == 0)
				{
					s.iCurr += 16;
					if (bDefined__BLUEPRINT_VALUE)
						throw new XmlScanException(Error.DuplicatedAttribute, "BLUEPRINT-VALUE", s.pHead);
					PERSISTENCY_DATA_REQUIRED_COM_SPECDATA_ELEMENT_REF_Instance.m_BLUEPRINT_VALUE = s.ScanXString();
					bDefined__BLUEPRINT_VALUE = true;
					continue;
				}
				s.								Attr = "INDEX";
				if (*(ushort *)(s.pCurr + s.iCurr + 1) == (ushort)('N') &&
					(  *(long *)(s.pCurr + s.iCurr + 0) ^ (((long)'I') | (((long)'N') << 16) | (((long)'D') << 32) | (((long)'E') << 48)) ) == 0 &&
					(  ((int)*(uint *)(s.pCurr + s.iCurr + 4)) ^ (((int)'X') | (((int)'=') << 16)) ) == 0)
				{
					s.iCurr += 6;
					if (bDefined__INDEX)
						throw new XmlScanException(Error.DuplicatedAttribute, "INDEX", s.pHead);
					PERSISTENCY_DATA_REQUIRED_COM_SPECDATA_ELEMENT_REF_Instance.m_INDEX = s.ScanXString();
					bDefined__INDEX = true;
					continue;
				}

				// check for end of this node /> or >
				if (*(ushort *)(s.pCurr + s.iCurr) == (ushort)'>' ||
					*(ushort *)(s.pCurr + s.iCurr) == (ushort)'/' &&
					*(ushort *)(s.pCurr + s.iCurr + 1) == (ushort)'>')
				{
					break;
				}
				// An attribute matching none of the names above is skipped rather than rejected.
				s.                              ScanRemoveOneAttribute();
			}
			while (true) ;
			s.                                  Attr = null;
			// DEST is the only required attribute; its absence fails with the element type name.
			if (!bDefined__DEST)
				throw new XmlScanException(Error.AttributeNotFound, "PERSISTENCY-DATA-REQUIRED-COM-SPECDATA-ELEMENT-REF", s.pHead);

			bScanEndTag = true;
			// A plain '>' means content follows, so the end-tag flag stays true; otherwise
			// ScanEndOfTag decides, which covers the self-closing form.
			if (*(ushort *)(s.pCurr + s.iCurr) == (ushort)'>')
			{
				s.iCurr++;
			}
			else
			{	//	We expect also xml tokens as <NODE/>
				bScanEndTag						= s.ScanEndOfTag();
			}

			if (bScanEndTag)
			{
				// Value is built from an ASCII-scanned prefix with the remaining text appended by
				// ScanXStringUntil.
				string							sValue = s.ScanXAsciiStringUntil();
				PERSISTENCY_DATA_REQUIRED_COM_SPECDATA_ELEMENT_REF_Instance.m_Value = sValue + s.ScanXStringUntil();
				s.                          ScanRemoveSpaces();
			}
			else
			{
				s.                          ScanRemoveSpaces();
			}
			return PERSISTENCY_DATA_REQUIRED_COM_SPECDATA_ELEMENT_REF_Instance;
		}

		#endregion
	}
}
