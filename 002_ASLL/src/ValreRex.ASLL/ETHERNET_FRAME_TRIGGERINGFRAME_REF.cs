/*
 * Reads and writes one reference element whose text is its value and whose attributes are a
 * required DEST enum plus optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings. m_DEST and
 * m_Value are declared here, while the other attribute fields are inherited. ToXml checks the
 * schema state, writes the element through ToXmlI and ends the line. FromXml wraps a string in a
 * scanner for FromXmlI, which reads the attributes and then the text. FromXmlI reports through
 * bScanEndTag whether the caller must still consume a closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETHERNET_FRAME_TRIGGERINGFRAME_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class ETHERNET_FRAME_TRIGGERINGFRAME_REF : ARRefBase
	{
		/// <summary>
		/// Index into Constants.FRAME__SUBTYPES_ENUM_STRING. FromXmlI fills it from that table, and
		/// ToXmlI writes a name only when the value is below 12.
		/// </summary>
		protected FRAME__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text. When it is null the element is written with an empty body.
		/// </summary>
		protected String m_Value;
		public FRAME__SUBTYPES_ENUM DEST
		{
			get {return m_DEST;}
			set {m_DEST = value;}
		}
		public String Value
		{
			get {return m_Value;}
			set {m_Value = value;}
		}
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType) {
			Xsd.AssertValid();
			ToXmlI(sbXml, sTag, sType);
			sbXml.AppendRaw('\r', '\n');
		}
		internal void ToXmlI(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType) {
			// This is an upper-bound size for Reserve: fixed markup counts plus 8 characters for
			// each character of an optional attribute, to leave room for escaping. With sTag
			// "FRAME-REF" and every string null, it gives 5+9+8+27+5+5+8+19+9+34+12 = 141.
			int length = 5 + sTag.Length + 8 + 27 + 5 + ((m_S != null) ? m_S.Length*8 : 0) + 5 + ((m_T != null) ? m_T.Length*8 : 0) + 8 + ((m_BASE != null) ? m_BASE.Length*8 : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length*8 : 0) + 9 + ((m_INDEX != null) ? m_INDEX.Length*8 : 0) + 34 + 12; // &,g,t,;,<g t DEST="g" S="g" T="g" BASE="g"  BLUEPRINT-VALUE="g" INDEX="g" xsi:type="ETHERNET-FRAME-TRIGGERINGFRAME-REF">g</g t>
			sbXml.Reserve((uint)length);
			sbXml.AppendRaw('<');
			sbXml.AppendRaw(sTag);
			// The xsi:type attribute is written only when the caller expects a different type
			// name.
			if (sType != "ETHERNET-FRAME-TRIGGERINGFRAME-REF") {
				sbXml.AppendRaw(" xsi:type=\"ETHERNET-FRAME-TRIGGERINGFRAME-REF\"");
			}
			sbXml.AppendRaw(" DEST=\"");
			// An out-of-range enum value leaves DEST="" empty rather than indexing past the name
			// table.
			if (((int)m_DEST) < 12) {
				sbXml.AppendRawAscii(ValreRex.ASLL.Constants.FRAME__SUBTYPES_ENUM_STRING[(int)m_DEST]);
			}
			sbXml.AppendRaw('"');
			if (m_S != null) {
				sbXml.AppendRaw(" S=\"");
				sbXml.AppendRawAsXmlCharData(m_S);
				sbXml.AppendRaw('"');
			}
			if (m_T != null) {
				sbXml.AppendRaw(" T=\"");
				sbXml.AppendRawAsXmlCharData(m_T);
				sbXml.AppendRaw('"');
			}
			if (m_BASE != null) {
				sbXml.AppendRaw(" BASE=\"");
				sbXml.AppendRawAsXmlCharData(m_BASE);
				sbXml.AppendRaw('"');
			}
			if (m_BLUEPRINT_VALUE != null) {
				sbXml.AppendRaw(" BLUEPRINT-VALUE=\"");
				sbXml.AppendRawAsXmlCharData(m_BLUEPRINT_VALUE);
				sbXml.AppendRaw('"');
			}
			if (m_INDEX != null) {
				sbXml.AppendRaw(" INDEX=\"");
				sbXml.AppendRawAsXmlCharData(m_INDEX);
				sbXml.AppendRaw('"');
			}
			sbXml.AppendRaw('>');
			if (m_Value != null)
				sbXml.AppendRawAsXmlCharData(m_Value);
			sbXml.AppendRawEndTag(sTag);
		}
		public static new ETHERNET_FRAME_TRIGGERINGFRAME_REF FromXml(string sXml) {
			Xsd.AssertValid();
			using (XmlScanner scanner = new XmlScanner(sXml, "FRAME-REF", false)) {
				bool bScanEndTag;
				return FromXmlI(scanner, out bScanEndTag);
			}
		}
		/// <summary>
		/// The scanner is positioned on the attribute list, just after the tag name. The method
		/// returns a new instance and sets bScanEndTag when the element has content and a closing
		/// tag still to be read.
		/// </summary>
		internal new static unsafe ETHERNET_FRAME_TRIGGERINGFRAME_REF FromXmlI(XmlScanner s, out bool bScanEndTag) {
			ETHERNET_FRAME_TRIGGERINGFRAME_REF _this = new ETHERNET_FRAME_TRIGGERINGFRAME_REF();
			bool _xsd_DEST = false;
			bool _xsd_S = false;
			bool _xsd_T = false;
			bool _xsd_BASE = false;
			bool _xsd_BLUEPRINT_VALUE = false;
			bool _xsd_INDEX = false;
			// Attributes may come in any order. Each branch consumes one attribute and restarts
			// the loop, until '>' or the self-closing end is reached.
			while (true) {
				s.SkipWhiteSpace();
				// Sixteen characters are buffered so that every comparison below, the longest
				// reading offset+12..+15, stays inside the data.
				s.Reserve(16);
				s._ptag = "DEST";
				// A single-character test filters first. The wide test ORs the differences of
				// packed characters, so it is zero only when the name and its '=' all match. The
				// offset then skips the name plus '='.
				if (s.pElement[s.offset + 1] == 'E'  &&  ((*(ulong*)(s.pElement + s.offset)) - 0x0054005300450044UL | (uint)(s.pElement[s.offset + 4] - '=')) == 0) {
					s.offset += 5;
					// Each attribute has a seen flag, so a repeated attribute throws instead of
					// overwriting the earlier value.
					if (_xsd_DEST)
						throw new XmlScanException(Error.ATTRIBUTE_OCCURS_AT_MOST_ONCE, "DEST", s.pData);
					_this.m_DEST = (FRAME__SUBTYPES_ENUM)(s.ScanAttributeEnum(ValreRex.ASLL.Constants.FRAME__SUBTYPES_ENUM_STRING));
					_xsd_DEST = true;
					continue;
				}
				s._ptag = "S";
				if ((*(uint*)(s.pElement + s.offset)) - 0x003D0053u == 0) {
					s.offset += 2;
					if (_xsd_S)
						throw new XmlScanException(Error.ATTRIBUTE_OCCURS_AT_MOST_ONCE, "S", s.pData);
					_this.m_S = s.ScanAttribute();
					_xsd_S = true;
					continue;
				}
				s._ptag = "T";
				if ((*(uint*)(s.pElement + s.offset)) - 0x003D0054u == 0) {
					s.offset += 2;
					if (_xsd_T)
						throw new XmlScanException(Error.ATTRIBUTE_OCCURS_AT_MOST_ONCE, "T", s.pData);
					_this.m_T = s.ScanAttribute();
					_xsd_T = true;
					continue;
				}
				s._ptag = "BASE";
				if (s.pElement[s.offset + 1] == 'A'  &&  ((*(ulong*)(s.pElement + s.offset)) - 0x0045005300410042UL | (uint)(s.pElement[s.offset + 4] - '=')) == 0) {
					s.offset += 5;
					if (_xsd_BASE)
						throw new XmlScanException(Error.ATTRIBUTE_OCCURS_AT_MOST_ONCE, "BASE", s.pData);
					_this.m_BASE = s.ScanAttribute();
					_xsd_BASE = true;
					continue;
				}
				s._ptag = "BLUEPRINT-VALUE";
				if (s.pElement[s.offset + 1] == 'L'  &&  ((*(ulong*)(s.pElement + s.offset)) - 0x00450055004C0042UL | (*(ulong*)(s.pElement + s.offset + 4)) - 0x004E004900520050UL | (*(ulong*)(s.pElement + s.offset + 8)) - 0x00410056002D0054UL | (*(ulong*)(s.pElement + s.offset + 12)) - 0x003D00450055004CUL) == 0) {
					s.offset += 16;
					if (_xsd_BLUEPRINT_VALUE)
						throw new XmlScanException(Error.ATTRIBUTE_OCCURS_AT_MOST_ONCE, "BLUEPRINT-VALUE", s.pData);
					_this.m_BLUEPRINT_VALUE = s.ScanAttribute();
					_xsd_BLUEPRINT_VALUE = true;
					continue;
				}
				s._ptag = "INDEX";
				if (s.pElement[s.offset + 1] == 'N'  &&  ((*(ulong*)(s.pElement + s.offset)) - 0x00450044004E0049UL | (*(uint*)(s.pElement + s.offset + 4)) - 0x003D0058u) == 0) {
					s.offset += 6;
					if (_xsd_INDEX)
						throw new XmlScanException(Error.ATTRIBUTE_OCCURS_AT_MOST_ONCE, "INDEX", s.pData);
					_this.m_INDEX = s.ScanAttribute();
					_xsd_INDEX = true;
					continue;
				}
				// This stops at '>' or at the two-character end held in the constant. Anything
				// else is treated as an unknown attribute.
				if (s.pElement[s.offset] == '>'  ||  ((*(uint*)(s.pElement + s.offset)) - 0x003E002Fu) == 0)
					break;
				s.SkipUnknownAttribute();
			}
			s._ptag = null;
			// DEST is the only required attribute. S, T, BASE, BLUEPRINT-VALUE and INDEX stay null
			// when they are absent.
			if (!_xsd_DEST)
				throw new XmlScanException(Error.ELEMENT_MUST_OCCUR, "ETHERNET-FRAME-TRIGGERINGFRAME-REF", s.pData);
			
			bScanEndTag = true; // scan end tag: tag-name '>'
			// A plain '>' means content follows. Otherwise ScanTag_END decides, and a false result
			// leaves m_Value null.
			if (s.pElement[s.offset] == '>')
				s.offset++;
			else
				bScanEndTag = s.ScanTag_END();
			if (bScanEndTag) {
				// The text is assembled from two scans: the first piece from ScanCharData_NOT_WS,
				// then whatever ScanCharData returns.
				String _value = s.ScanCharData_NOT_WS();
				_this.m_Value = _value + s.ScanCharData();
				s.SkipWhiteSpace();
			}
			else
				s.SkipWhiteSpace();
			return _this;
		}
		public ETHERNET_FRAME_TRIGGERINGFRAME_REF() {
		}
	} // ETHERNET_FRAME_TRIGGERINGFRAME_REF
} // ValreRex.ASLL
