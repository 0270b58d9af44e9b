/*
 * Writes and parses an element whose DEST attribute is required and whose text content becomes
 * Value. WriteElement reserves writer space from an upper-bound length, then writes the start tag,
 * any non-null S, T, BASE, BLUEPRINT-VALUE and INDEX attributes escaped, the text and the end tag;
 * ToXml adds a CRLF after it. Read scans attributes in any order straight from the scanner's char
 * buffer, rejects a repeated known attribute, skips unknown ones, then requires DEST and reads the
 * text when the start tag has content.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_UNITPHYSICAL_DIMENSION_REF;
using System;
using System.Xml;
namespace ValreRex.ASLL
{
	public partial class UNITPHYSICAL_DIMENSION_REF : ARRefBase
	{
		/// <summary>
		/// Read fills this through ReadEnum with the same text table that WriteElement indexes by
		/// the enum's integer value.
		/// </summary>
		protected PHYSICAL_DIMENSION__SUBTYPES_ENUM m_DEST;
		public PHYSICAL_DIMENSION__SUBTYPES_ENUM DEST{ get{ return m_DEST; } set{ m_DEST = value; } }

		/// <summary>
		/// Element text; it stays null when Read finds no content after the start tag, and is
		/// written escaped between the tags.
		/// </summary>
		protected string m_Value; 
		public string Value{ get{ return m_Value; } set{ m_Value = value; } }

	#region API

		public override void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			
			WriteElement(sbXml, sTag, sType);
			
			sbXml.Write('\r', '\n');
		}

		internal void WriteElement(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Upper bound for everything but the text: fixed lengths for punctuation and attribute
			// names, plus eight output chars per char of each non-null attribute value, so a
			// 3-char S adds 5 + 24 = 29.
			var l = 
				  5 + sTag.Length
				+ 8 + 18
				+ 5 + (m_S == null ? 0 : m_S.Length * 8)
				+ 5 + (m_T == null ? 0 : m_T.Length * 8)
				+ 8 + (m_BASE == null ? 0 : m_BASE.Length * 8)
				+ 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
				+ 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8)
				+ 26
				+ 12
				;
			sbXml.Ensure((uint)l);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// xsi:type is written only when sType names a type other than this element's own.
			if(sType != "UNITPHYSICAL-DIMENSION-REF") sbXml.Write(" xsi:type=\"UNITPHYSICAL-DIMENSION-REF\"");
			sbXml.Write(" DEST=\"");
			if((int)m_DEST < 1) sbXml.WriteRaw(Constants.PHYSICAL_DIMENSION__SUBTYPES_ENUM_TEXT[(int)m_DEST]); sbXml.Write('"');
			// A null attribute is omitted entirely; an empty string still writes the attribute
			// with an empty value.
			if(m_S != null) { sbXml.Write(" S=\""); sbXml.WriteEscaped(m_S); sbXml.Write('"'); }
			if(m_T != null) { sbXml.Write(" T=\""); sbXml.WriteEscaped(m_T); sbXml.Write('"'); }
			if(m_BASE != null) { sbXml.Write(" BASE=\""); sbXml.WriteEscaped(m_BASE); sbXml.Write('"'); }
			if(m_BLUEPRINT_VALUE != null) { sbXml.Write(" BLUEPRINT-VALUE=\""); sbXml.WriteEscaped(m_BLUEPRINT_VALUE); sbXml.Write('"'); }
			if(m_INDEX != null) { sbXml.Write(" INDEX=\""); sbXml.WriteEscaped(m_INDEX); sbXml.Write('"'); }
			sbXml.Write('>');
			if(m_Value != null) sbXml.WriteEscaped(m_Value);
			sbXml.WriteEndTag(sTag);
		}

		public static UNITPHYSICAL_DIMENSION_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using(var r = new XmlScan(sXml, "PHYSICAL-DIMENSION-REF", false))
			{ 
				return Read(r, out var bScanEndTag); 
			}
		}

		/// <summary>
		/// Expects the scanner just past the element name, at the first attribute or the tag close.
		/// </summary>
		internal static unsafe UNITPHYSICAL_DIMENSION_REF Read(XmlScan s, out bool bScanEndTag)
		{
			// Each constant holds two or four consecutive UTF-16 chars of an attribute name, some
			// ending in '=', so one 32- or 64-bit load compares them all at once.
			const ulong bLe16_DEST = 0x0054005300450044UL;
			const uint bLe16_S_EQ = 0x003D0053U;
			const uint bLe16_T_EQ = 0x003D0054U;
			const ulong bLe16_BASE = 0x0045005300410042UL;
			const ulong bLe16_BLUE = 0x00450055004C0042UL;
			const ulong bLe16_PRIN = 0x004E004900520050UL;
			const ulong bLe16_T_VA = 0x00410056002D0054UL;
			const ulong bLe16_LUE_EQ = 0x003D00450055004CUL;
			const ulong bLe16_INDE = 0x00450044004E0049UL;
			const uint bLe16_X_EQ = 0x003D0058U;
			var o = new UNITPHYSICAL_DIMENSION_REF();

			// One flag per known attribute: set after the first read, it turns a second occurrence
			// into DuplicateAttribute; only DEST's flag is checked afterwards as mandatory.
			bool bMandDEST = false; bool bMandS = false; bool bMandT = false; bool bMandBASE = false; bool bMandBLUEPRINT_VALUE = false; bool bMandINDEX = false; 
			for(;;) 
			{
				s.SkipWhitespace();

				// Sixteen buffered chars let the longest test, the 16 chars of BLUEPRINT-VALUE=,
				// read p[0] through p[15] without running past the data.
				s.Ensure(16);
				char* p = s.Buffer + s.Position;

				s.CurrentAttribute = "DEST";
				// The p[1] test rejects most other names before the 8-byte compare; Position += 5
				// then skips the five chars of DEST=.
				if(p[1] == 'E' && *(ulong*)p == bLe16_DEST && p[4] == '=') { s.Position += 5; if(bMandDEST) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "DEST", s.LineInfo); o.m_DEST = (PHYSICAL_DIMENSION__SUBTYPES_ENUM)s.ReadEnum(Constants.PHYSICAL_DIMENSION__SUBTYPES_ENUM_TEXT); bMandDEST = true; continue; }
				s.CurrentAttribute = "S";
				if(*(uint*)p == bLe16_S_EQ) { s.Position += 2; if(bMandS) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "S", s.LineInfo); o.m_S = s.ReadAttributeValue(); bMandS = true; continue; }
				s.CurrentAttribute = "T";
				if(*(uint*)p == bLe16_T_EQ) { s.Position += 2; if(bMandT) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "T", s.LineInfo); o.m_T = s.ReadAttributeValue(); bMandT = true; continue; }
				s.CurrentAttribute = "BASE";
				if(p[1] == 'A' && *(ulong*)p == bLe16_BASE && p[4] == '=') { s.Position += 5; if(bMandBASE) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "BASE", s.LineInfo); o.m_BASE = s.ReadAttributeValue(); bMandBASE = true; continue; }
				s.CurrentAttribute = "BLUEPRINT-VALUE";
				if(p[1] == 'L' && *(ulong*)p == bLe16_BLUE && *(ulong*)(p + 4) == bLe16_PRIN && *(ulong*)(p + 8) == bLe16_T_VA && *(ulong*)(p + 12) == bLe16_LUE_EQ) { s.Position += 16; if(bMandBLUEPRINT_VALUE) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.LineInfo); o.m_BLUEPRINT_VALUE = s.ReadAttributeValue(); bMandBLUEPRINT_VALUE = true; continue; }
				s.CurrentAttribute = "INDEX";
				if(p[1] == 'N' && *(ulong*)p == bLe16_INDE && *(uint*)(p + 4) == bLe16_X_EQ) { s.Position += 6; if(bMandINDEX) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "INDEX", s.LineInfo); o.m_INDEX = s.ReadAttributeValue(); bMandINDEX = true; continue; }
				// Either '>' or '/>' ends the attribute list; anything else unmatched is skipped
				// as an unknown attribute and the loop tries again.
				if(p[0] == '>' || p[0] == '/' && p[1] == '>') break;
				s.SkipAttribute();
			}
			s.CurrentAttribute = null;
			// The error names the element, not the missing attribute.
			if(bMandDEST == false) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MissingMandatoryAttribute, "UNITPHYSICAL-DIMENSION-REF", s.LineInfo);

			bScanEndTag = true;
			
			// A plain '>' means content follows; otherwise CloseStartTagWithText decides
			// bScanEndTag, and when it is false Value stays null.
			if(s.Buffer[s.Position] == '>') 
			{ 
				s.Position += 1; 
			}
			else bScanEndTag = s.CloseStartTagWithText();
			if(bScanEndTag)
			{
				var t = s.ReadText();
				// Value joins the text from ReadText with the rest read up to the end tag.
				o.m_Value = t + s.ReadTextToEndTag();

				s.SkipWhitespace();

				return o;
			}
			else s.SkipWhitespace();
			return o;
		}
		#endregion
	}
}
