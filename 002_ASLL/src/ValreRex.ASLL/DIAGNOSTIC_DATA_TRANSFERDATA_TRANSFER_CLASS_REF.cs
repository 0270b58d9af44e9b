/*
 * Maps one reference element with a required DEST enum attribute, optional string attributes and
 * text content to and from XML. ToXml writes the element through ToXmlEx and adds a line break.
 * FromXml opens a scanner over a string and passes it to FromXmlEx, which reads attributes until
 * the tag closes and then reads the text content. S, T, BASE, BLUEPRINT_VALUE and INDEX are
 * inherited fields that both directions handle.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_TRANSFERDATA_TRANSFER_CLASS_REF;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class DIAGNOSTIC_DATA_TRANSFERDATA_TRANSFER_CLASS_REF : ARRefBase
	{
		protected DIAGNOSTIC_DATA_TRANSFER_CLASS__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public DIAGNOSTIC_DATA_TRANSFER_CLASS__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST=value; } }
		public string Value { get { return m_Value; } set { m_Value=value; } }
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// ToXmlEx leaves out the trailing CRLF, so other writers can embed the element without
			// a line break.
			ToXmlEx(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlEx(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate: fixed numbers cover markup and attribute names, and each present
			// string adds eight units per character. With sTag "X" and every string null:
			// 5+1+8+30+5+5+8+19+9+47+12 = 149.
			int iLength=5+sTag.Length+8+30+5+(this.m_S==null?0:this.m_S.Length*8)+5+(this.m_T==null?0:this.m_T.Length*8)+8+(this.m_BASE==null?0:this.m_BASE.Length*8)+19+(this.m_BLUEPRINT_VALUE==null?0:this.m_BLUEPRINT_VALUE.Length*8)+9+(this.m_INDEX==null?0:this.m_INDEX.Length*8)+47+12;
			sbXml.EnsureCapacity((uint)iLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this element's type name.
			if (sType!="DIAGNOSTIC-DATA-TRANSFERDATA-TRANSFER-CLASS-REF")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-DATA-TRANSFERDATA-TRANSFER-CLASS-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Only an enum value below 1 is looked up in the table, so any other value writes DEST
			// as an empty string.
			if ((int)m_DEST < 1)
			{
				sbXml.AppendRaw(EnumTables.DIAGNOSTIC_DATA_TRANSFER_CLASS__SUBTYPES_ENUM[(int)m_DEST]);
			}
			sbXml.Append('"');
			if(m_S!=null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if(m_T!=null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if(m_BASE!=null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}
			if(m_BLUEPRINT_VALUE!=null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if(m_INDEX!=null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// A null Value gives an element with no text, and the end tag is still written.
			if (m_Value!=null) { sbXml.AppendEscaped(m_Value); }
			sbXml.AppendEndElement(sTag);
		}

		static public DIAGNOSTIC_DATA_TRANSFERDATA_TRANSFER_CLASS_REF FromXml(string sXml)
		{
			// The using block disposes the scanner after the single element is parsed, and the
			// end-tag flag is thrown away.
			using (XmlScanner s = new XmlScanner(sXml, "DATA-TRANSFER-CLASS-REF", false)) { bool bScanEndTag;return FromXmlEx(s, out bScanEndTag); }
		}

		static internal unsafe DIAGNOSTIC_DATA_TRANSFERDATA_TRANSFER_CLASS_REF FromXmlEx(XmlScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_DATA_TRANSFERDATA_TRANSFER_CLASS_REF item = new DIAGNOSTIC_DATA_TRANSFERDATA_TRANSFER_CLASS_REF();
			bool bDEST=false;
			bool bS=false;
			bool bT=false;
			bool bBASE=false;
			bool bBLUEPRINT_VALUE=false;
			bool bINDEX=false;
			// Each pass either consumes one known attribute and continues, stops at the tag end,
			// or skips one unknown token with ScanSkip.
			while (true)
			{
				s.ScanWhitespace();
				// Sixteen characters is the longest look-ahead any check below makes
				// ("BLUEPRINT-VALUE=" reads up to index +15).
				s.EnsureLength(16);
				// SCAN_STRING names the attribute being tested, so scanner errors can report it.
				// It is cleared after the loop.
				s.SCAN_STRING = "DEST";
				if (s.pChar[s.iScanPos] == 'D' && s.pChar[s.iScanPos + 1] == 'E' && s.pChar[s.iScanPos + 2] == 'S' && s.pChar[s.iScanPos + 3] == 'T' && s.pChar[s.iScanPos + 4] == '=')
				{
					s.iScanPos +=  5;
					// A repeated attribute throws DuplicateAttribute instead of overwriting the
					// earlier value.
					if (bDEST) { throw new XmlScanException(Error.DuplicateAttribute, s.SCAN_STRING, s.iLine); }
					item.m_DEST = (DIAGNOSTIC_DATA_TRANSFER_CLASS__SUBTYPES_ENUM)(s.ScanEnum(EnumTables.DIAGNOSTIC_DATA_TRANSFER_CLASS__SUBTYPES_ENUM));
					bDEST=true;
					continue;
				}
				s.SCAN_STRING = "S";
				// Two characters are compared as one 32-bit read against a constant, and a match
				// advances the scan position by 2.
				if (*((uint*)(&s.pChar[s.iScanPos])) == 3997779u)
				{
					s.iScanPos +=  2;
					if (bS) { throw new XmlScanException(Error.DuplicateAttribute, s.SCAN_STRING, s.iLine); }
					item.m_S = s.ScanValue();
					bS=true;
					continue;
				}
				s.SCAN_STRING = "T";
				if (*((uint*)(&s.pChar[s.iScanPos])) == 3997780u)
				{
					s.iScanPos +=  2;
					if (bT) { throw new XmlScanException(Error.DuplicateAttribute, s.SCAN_STRING, s.iLine); }
					item.m_T = s.ScanValue();
					bT=true;
					continue;
				}
				s.SCAN_STRING = "BASE";
				if (s.pChar[s.iScanPos] == 'B' && s.pChar[s.iScanPos + 1] == 'A' && s.pChar[s.iScanPos + 2] == 'S' && s.pChar[s.iScanPos + 3] == 'E' && s.pChar[s.iScanPos + 4] == '=')
				{
					s.iScanPos +=  5;
					if (bBASE) { throw new XmlScanException(Error.DuplicateAttribute, s.SCAN_STRING, s.iLine); }
					item.m_BASE = s.ScanValue();
					bBASE=true;
					continue;
				}
				s.SCAN_STRING = "BLUEPRINT-VALUE";
				if (s.pChar[s.iScanPos] == 'B' && s.pChar[s.iScanPos + 1] == 'L' && s.pChar[s.iScanPos + 2] == 'U' && s.pChar[s.iScanPos + 3] == 'E'
					&& s.pChar[s.iScanPos + 4] == 'P' && s.pChar[s.iScanPos + 5] == 'R' && s.pChar[s.iScanPos + 6] == 'I' && s.pChar[s.iScanPos + 7] == 'N'
					&& s.pChar[s.iScanPos + 8] == 'T' && s.pChar[s.iScanPos + 9] == '-' && s.pChar[s.iScanPos + 10] == 'V' && s.pChar[s.iScanPos + 11] == 'A'
					&& s.pChar[s.iScanPos + 12] == 'L' && s.pChar[s.iScanPos + 13] == 'U' && s.pChar[s.iScanPos + 14] == 'E' && s.pChar[s.iScanPos + 15] == '=')
				{
					s.iScanPos +=  16;
					if (bBLUEPRINT_VALUE) { throw new XmlScanException(Error.DuplicateAttribute, s.SCAN_STRING, s.iLine); }
					item.m_BLUEPRINT_VALUE = s.ScanValue();
					bBLUEPRINT_VALUE=true;
					continue;
				}
				s.SCAN_STRING = "INDEX";
				if (s.pChar[s.iScanPos] == 'I' && s.pChar[s.iScanPos + 1] == 'N' && s.pChar[s.iScanPos + 2] == 'D' && s.pChar[s.iScanPos + 3] == 'E' && s.pChar[s.iScanPos + 4] == 'X' && s.pChar[s.iScanPos + 5] == '=')
				{
					s.iScanPos +=  6;
					if (bINDEX) { throw new XmlScanException(Error.DuplicateAttribute, s.SCAN_STRING, s.iLine); }
					item.m_INDEX = s.ScanValue();
					bINDEX=true;
					continue;
				}
				// The loop ends on either '>' or "/>", and the position is left on that character
				// for the checks after the loop.
				if (s.pChar[s.iScanPos] == '>' || (s.pChar[s.iScanPos] == '/' && s.pChar[s.iScanPos + 1] == '>'))
				{
					break;
				}
				s.ScanSkip();
			}
			s.SCAN_STRING = null;
			// DEST is the only required attribute, and its absence throws MissingAttribute with
			// the line number.
			if (!bDEST) { throw new XmlScanException(Error.MissingAttribute, "DIAGNOSTIC-DATA-TRANSFERDATA-TRANSFER-CLASS-REF", s.iLine); }
			bScanEndTag = true;
			// After a plain '>' the content is read directly. Otherwise FindEndTag's result
			// decides whether content is read and what the caller receives in bScanEndTag.
			if (s.pChar[s.iScanPos] == '>')
			{
				s.iScanPos +=  1;
			}
			else
			{
				bScanEndTag = s.FindEndTag();
			}
			if (bScanEndTag)
			{
				string szBeforeCharRefs = s.ScanText();
				// Text read before any character references is joined with the result of
				// ScanCharRefs to form Value.
				item.m_Value = szBeforeCharRefs + s.ScanCharRefs();
				s.ScanWhitespace();
			}
			else
			{
				s.ScanWhitespace();
			}
			return item;
		}
	}
}
