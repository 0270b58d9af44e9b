/*
 * Serializes one reference object to an XML element and parses it back from a character scanner.
 * WriteXml reserves buffer space from a size estimate. It then writes the tag, an optional
 * xsi:type, the required DEST enum token, each non-null string attribute and the text value; ToXml
 * adds CR LF after it. FromXml wraps a string in a scanner and passes it to FromXmlScanner. That
 * method matches attribute names by comparing raw character units, rejects repeats, skips unknown
 * data and requires DEST before reading the element content into Value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_OPERATIONPORT_PROTOTYPE_BLUEPRINT_REF;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
	public partial class TD_EVENT_OPERATIONPORT_PROTOTYPE_BLUEPRINT_REF : ARRefBase {
		/// <summary>
		/// Index into cTXmlReadData.s_atsPORT_PROTOTYPE_BLUEPRINT__SUBTYPES: WriteXml looks up its
		/// token there, and FromXmlScanner sets it from ScanEnumValue over the same table.
		/// </summary>
		protected PORT_PROTOTYPE_BLUEPRINT__SUBTYPES_ENUM m_DEST;

		public PORT_PROTOTYPE_BLUEPRINT__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }

		/// <summary>
		/// Element text content; when null, nothing is written between the start and end tags.
		/// </summary>
		protected string m_Value;

		public string Value { get { return m_Value; } set { m_Value = value; } }

		/// <summary>
		/// Writes the element followed by CR LF, while WriteXml alone writes the element without
		/// the line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			d.Check.IsValidObject();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType) {
			// Size estimate made of fixed counts per part plus eight per character of each
			// non-null string; with tag "X" and every string null it is 5+1+8+24+5+5+8+19+9+46+12
			// = 142, and a two-character m_S adds 16.
			int iLen = 5
				+ sTag.Length                                        // sTag
				+ 8
				+ 24
				+ 5
				+ (m_S == null ? 0 : m_S.Length * 8)                  // m_S
				+ 5
				+ (m_T == null ? 0 : m_T.Length * 8)                  // m_T
				+ 8
				+ (m_BASE == null ? 0 : m_BASE.Length * 8)            // m_BASE
				+ 19
				+ (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)// m_BLUEPRINT_VALUE
				+ 9
				+ (m_INDEX == null ? 0 : m_INDEX.Length * 8)          // m_INDEX
				+ 46
				+ 12
				;
			// The estimate is reserved as free space before any Append call for this element.
			sbXml.ReserveFree((uint)iLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is added only when the caller's expected type name differs from this
			// class's, so the element still names its actual type.
			if (sType != "TD-EVENT-OPERATIONPORT-PROTOTYPE-BLUEPRINT-REF") {
				sbXml.Append(" xsi:type=\"TD-EVENT-OPERATIONPORT-PROTOTYPE-BLUEPRINT-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Only values below 1 are looked up in the token table; a value of 1 or more writes
			// DEST with an empty value.
			if ((int)m_DEST < 1) sbXml.AppendToken(cTXmlReadData.s_atsPORT_PROTOTYPE_BLUEPRINT__SUBTYPES[(int)m_DEST]);
			sbXml.Append('"');
			// Each string attribute is written only when non-null, so an empty string still yields
			// the attribute while null omits it.
			if (m_S != null) {
				sbXml.Append(" S=\"");
				sbXml.AppendTransputableString(m_S);
				sbXml.Append('"');
			}
			if (m_T != null) {
				sbXml.Append(" T=\"");
				sbXml.AppendTransputableString(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null) {
				sbXml.Append(" BASE=\"");
				sbXml.AppendTransputableString(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null) {
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendTransputableString(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null) {
				sbXml.Append(" INDEX=\"");
				sbXml.AppendTransputableString(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (m_Value != null) sbXml.AppendTransputableString(m_Value);
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Parses a standalone string; the end-tag flag from FromXmlScanner is discarded, and the
		/// using block disposes the scanner on return or exception.
		/// </summary>
		public static TD_EVENT_OPERATIONPORT_PROTOTYPE_BLUEPRINT_REF FromXml(string sXml) {
			d.Check.IsValidObject();
			using (XmlScanner s = new XmlScanner(sXml, "PORT-PROTOTYPE-BLUEPRINT-REF", false))
			{ bool bScanEndTag; return FromXmlScanner(s, out bScanEndTag); }
		}

		/// <summary>
		/// Reads attributes in any order from the scanner's position, then the content; throws
		/// XmlScanException on a repeated known attribute or a missing DEST, and bScanEndTag
		/// reports whether content and an end tag follow.
		/// </summary>
		internal static unsafe TD_EVENT_OPERATIONPORT_PROTOTYPE_BLUEPRINT_REF FromXmlScanner(XmlScanner s, out bool bScanEndTag) {
			TD_EVENT_OPERATIONPORT_PROTOTYPE_BLUEPRINT_REF tmp = new TD_EVENT_OPERATIONPORT_PROTOTYPE_BLUEPRINT_REF();
			bool bDEST = false, bS = false, bT = false, bBASE = false, bBLUEPRINT_VALUE = false, bINDEX = false;
			for ( ; ; ) {
				s.SkipWs();
				// Sixteen characters cover the longest prefix tested below, BLUEPRINT-VALUE=
				// including its equals sign.
				s.ReserveScan(16);
				// m_sScanFailName is reset before each test so it names the attribute being tried,
				// and it is cleared to null after the loop.
				s.m_sScanFailName = "DEST";
				// Characters are two-byte units at m_pScanChar plus twice the position. The
				// single-unit test at position +1 rejects most non-matches early. The wide reads
				// then have expected values subtracted and the differences ORed, so the result is
				// zero only when every compared unit matches.
				if (*(UInt16*)(s.m_pScanChar + (s.m_uScanPos + 1) * 2) == 0x45 && ((*(Int64*)(s.m_pScanChar + s.m_uScanPos * 2) - 0x0054005300450044L) | ((*(UInt16*)(s.m_pScanChar + (s.m_uScanPos + 4) * 2) - 0x3dL))) == 0L) {
					s.m_uScanPos += 5;  // DEST=
					if (bDEST) throw new XmlScanException(Error.AlreadyScanned, "DEST", s.m_pXml);
					// ScanEnumValue maps the quoted token through the same table WriteXml uses for
					// output.
					tmp.m_DEST = (PORT_PROTOTYPE_BLUEPRINT__SUBTYPES_ENUM)s.ScanEnumValue(cTXmlReadData.s_atsPORT_PROTOTYPE_BLUEPRINT__SUBTYPES);
					bDEST = true;
					continue;
				}
				s.m_sScanFailName = "S";
				// One 32-bit read compares both characters of S= at once.
				if (*(UInt32*)(s.m_pScanChar + s.m_uScanPos * 2) == 3997779) {
					s.m_uScanPos += 2;  // S=
					if (bS) throw new XmlScanException(Error.AlreadyScanned, "S", s.m_pXml);
					tmp.m_S = s.ScanPropertyString();
					bS = true;
					continue;
				}
				s.m_sScanFailName = "T";
				if (*(UInt32*)(s.m_pScanChar + s.m_uScanPos * 2) == 3997780) {
					s.m_uScanPos += 2;  // T=
					if (bT) throw new XmlScanException(Error.AlreadyScanned, "T", s.m_pXml);
					tmp.m_T = s.ScanPropertyString();
					bT = true;
					continue;
				}
				s.m_sScanFailName = "BASE";
				if (*(UInt16*)(s.m_pScanChar + (s.m_uScanPos + 1) * 2) == 0x41 && ((*(Int64*)(s.m_pScanChar + s.m_uScanPos * 2) - 0x0045005300410042L) | ((*(UInt16*)(s.m_pScanChar + (s.m_uScanPos + 4) * 2) - 0x3dL))) == 0L) {
					s.m_uScanPos += 5;  // BASE=
					if (bBASE) throw new XmlScanException(Error.AlreadyScanned, "BASE", s.m_pXml);
					tmp.m_BASE = s.ScanPropertyString();
					bBASE = true;
					continue;
				}
				s.m_sScanFailName = "BLUEPRINT-VALUE";
				// Four 64-bit reads cover the sixteen characters of BLUEPRINT-VALUE=.
				if (*(UInt16*)(s.m_pScanChar + (s.m_uScanPos + 1) * 2) == 0x4c && ((*(Int64*)(s.m_pScanChar + s.m_uScanPos * 2) - 0x00450055004c0042L) | (*(Int64*)(s.m_pScanChar + (s.m_uScanPos + 4) * 2) - 0x004e004900520050L) | (*(Int64*)(s.m_pScanChar + (s.m_uScanPos + 8) * 2) - 0x00410056002d0054L) | ((*(Int64*)(s.m_pScanChar + (s.m_uScanPos + 12) * 2) - 0x003d00450055004cL))) == 0L) {
					s.m_uScanPos += 16;  // BLUEPRINT-VALUE=
					if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.AlreadyScanned, "BLUEPRINT-VALUE", s.m_pXml);
					tmp.m_BLUEPRINT_VALUE = s.ScanPropertyString();
					bBLUEPRINT_VALUE = true;
					continue;
				}
				s.m_sScanFailName = "INDEX";
				// One 64-bit and one 32-bit read cover the six characters of INDEX=.
				if (*(UInt16*)(s.m_pScanChar + (s.m_uScanPos + 1) * 2) == 0x4e && ((*(Int64*)(s.m_pScanChar + s.m_uScanPos * 2) - 0x00450044004e0049L) | (*(UInt32*)(s.m_pScanChar + (s.m_uScanPos + 4) * 2) - 3997784)) == 0L) {
					s.m_uScanPos += 6;  // INDEX=
					if (bINDEX) throw new XmlScanException(Error.AlreadyScanned, "INDEX", s.m_pXml);
					tmp.m_INDEX = s.ScanPropertyString();
					bINDEX = true;
					continue;
				}
				// The start tag ends at '>' or at a two-character pair ending in '>'; any other
				// unmatched data goes to AutoSkipUnknownData and the loop tries again.
				if (*(UInt16*)(s.m_pScanChar + s.m_uScanPos * 2) == '>' || (*(UInt16*)(s.m_pScanChar + s.m_uScanPos * 2) == 47 && *(UInt16*)(s.m_pScanChar + (s.m_uScanPos + 1) * 2) == '>')) break;
				s.AutoSkipUnknownData();
			}
			s.m_sScanFailName = null;
			// required Attribute(s)
			if (!bDEST) throw new XmlScanException(Error.AttributeMissing, "TD-EVENT-OPERATIONPORT-PROTOTYPE-BLUEPRINT-REF", s.m_pXml);
			bScanEndTag = true;
			// After a plain '>' the position steps past it and bScanEndTag stays true; otherwise
			// ScanForEndTag decides.
			if (*(UInt16*)(s.m_pScanChar + s.m_uScanPos * 2) == '>') { s.m_uScanPos++; }
			else bScanEndTag = s.ScanForEndTag();
			// With content, Value becomes the scanned text joined with ScanUnknownElementString's
			// result; whitespace is skipped on both paths.
			if (bScanEndTag) {
				string sText = s.ScanTextString();
				tmp.m_Value = sText + s.ScanUnknownElementString();
				s.SkipWs();
			} else s.SkipWs();
			return tmp;
		}
	}
}
