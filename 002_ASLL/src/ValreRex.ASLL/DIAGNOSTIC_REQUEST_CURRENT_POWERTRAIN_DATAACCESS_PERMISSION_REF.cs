/*
 * Writes and parses one reference element whose DEST attribute is an enum held in m_DEST and whose
 * text content is held in Value. ToXml writes the start tag, DEST, each non-null S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attribute, the text and the end tag. FromXml hands a scanner to
 * FromXml_A, which reads attributes in any order, rejects repeats, requires DEST and then reads
 * the text content.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATAACCESS_PERMISSION_REF;
using System.Linq;
using ValreRex.Xml.Helper;




namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATAACCESS_PERMISSION_REF : ARRefBase
	{
        protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		public string Value { get { return m_Value; } set { m_Value = value; } }
        /// <summary>
        /// Runs Initialization.EnsureReady first, then writes the element and adds the CRLF line
        /// break, which ToXml_A does not write itself.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Initialization.EnsureReady();
            ToXml_A(sbXml,sTag,sType);
            sbXml.Append('\r', '\n');
        }
		internal void ToXml_A(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate passed to EnsureCapacity before any Append: fixed counts for markup
			// and attribute names, plus 8 per character of each non-null attribute string. For
			// example, sTag "REF" with only S = "ab" set gives 5+3+36+5+16+5+8+19+9+63+12 = 181.
			int iLen = 5 + sTag.Length + 8+28 + 5 + (m_S == null?0:m_S.Length*8) + 5 + (m_T == null?0:m_T.Length*8) + 8 + (m_BASE == null?0:m_BASE.Length*8) + 19 + (m_BLUEPRINT_VALUE == null?0:m_BLUEPRINT_VALUE.Length*8) + 9 + (m_INDEX == null?0:m_INDEX.Length*8) + 63 + 12; // '<' + '/' + '>' + TYPE + DEST + S + T + BASE + BLUEPRINT_VALUE + INDEX + REX_TAG + CRLF;
			sbXml.EnsureCapacity((uint)iLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
	        // xsi:type is written only when the caller's expected type name differs from this
	        // element's own type name.
	        if(sType != "DIAGNOSTIC-REQUEST-CURRENT-POWERTRAIN-DATAACCESS-PERMISSION-REF")
	        {
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-REQUEST-CURRENT-POWERTRAIN-DATAACCESS-PERMISSION-REF\"");
			}
			sbXml.Append(" DEST=\"");
			if ((int)m_DEST < 1)
				sbXml.AppendRaw(EnumTables.DiagnosticAccessPermissionSubtypes[(int)m_DEST]);
			sbXml.Append('"');
			// Each optional attribute is written only when its field is non-null, so an empty
			// string still produces an empty attribute.
			if(m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendKeyValue(m_S);
				sbXml.Append('"');
			}
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendKeyValue(m_T);
                sbXml.Append('"');
            }
			if(m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendKeyValue(m_BASE);
				sbXml.Append('"');
			}
			if(m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendKeyValue(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if(m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendKeyValue(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
            // A null Value gives an empty element body between the start tag and the end tag, not
            // a self-closing tag.
            if (m_Value != null) sbXml.AppendKeyValue(m_Value);
			sbXml.AppendEndTag(sTag);
		}
        /// <summary>
        /// Parses a standalone string. The scanner is disposed when done, and the end-tag flag from
        /// FromXml_A is discarded.
        /// </summary>
        public static DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATAACCESS_PERMISSION_REF FromXml(string sXml)
        {
            Initialization.EnsureReady();
            using (XmlScanner oScanner = new XmlScanner(sXml, "ACCESS-PERMISSION-REF", false))
            {
                bool bScanEndTag;
                return FromXml_A(oScanner, out bScanEndTag);
            }
        }
        /// <summary>
        /// Each pass compares the characters at Pos, read in place through an unsafe pointer,
        /// against packed constants for each known attribute name. On a match it advances Pos past
        /// the name and '=' and reads the value.
        /// </summary>
        internal unsafe static DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATAACCESS_PERMISSION_REF FromXml_A (XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATAACCESS_PERMISSION_REF aVal = new DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATAACCESS_PERMISSION_REF();
            bool bDEST = false, bS = false, bT = false, bBASE = false, bBLUEPRINT_VALUE = false, bINDEX = false;
			for(;;)
			{
				s.SkipNoise();
				// 16 is the length of the longest name tested, BLUEPRINT-VALUE=, so every
				// comparison below stays inside that window.
				s.EnsureLength(16);
				char* p = s.pData + s.Pos;
				// CurrAttrName is updated before each test and reset to null after the loop. This
				// leaves the name of the attribute being read on the scanner while its value is
				// parsed.
				s.CurrAttrName = "DEST";
				// The single-character check on p[1] rejects most non-matches before the wider
				// integer compare.
				if (p[1] == 'E' && *(long*)p == 23644254530502724L && p[4] == '=') // DEST=
				{
					s.Pos += 5;
					// Each b-flag records whether its attribute was already read, and a second
					// occurrence throws DuplicateAttr.
					if(bDEST) throw new XmlScanException(Error.DuplicateAttr, "DEST", s.LineInfo);
					aVal.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.ReadEnumAttrValue(EnumTables.DiagnosticAccessPermissionSubtypes);
					bDEST = true;
				    continue;
				}
				s.CurrAttrName = "S";
				if (*(uint*)p == 3997779)// S= 
				{
					s.Pos += 2;
					if(bS) throw new XmlScanException(Error.DuplicateAttr, "S", s.LineInfo);
					aVal.m_S = s.ReadAttrValue();
					bS = true;
				    continue;
				}
				s.CurrAttrName = "T";
				if (*(uint*)p == 3997780) // T=
				{
					s.Pos += 2;
					if(bT) throw new XmlScanException(Error.DuplicateAttr, "T", s.LineInfo);
					aVal.m_T = s.ReadAttrValue();
					bT = true;
				    continue;
				}
				s.CurrAttrName = "BASE";
				if (p[1] == 'A' && *(long*)p == 19422129879580738L && p[4] == '=') // BASE=
				{
					s.Pos += 5;
					if(bBASE) throw new XmlScanException(Error.DuplicateAttr, "BASE", s.LineInfo);
					aVal.m_BASE = s.ReadAttrValue();
					bBASE = true;
				    continue;
				}
				s.CurrAttrName = "BLUEPRINT-VALUE";
				if (p[1] == 'L'
					&& *(long*)p == 19422138470236226L          // BLUE
					&& *(long*)(p + 4) == 21955361721417808L    // PRIN
					&& *(long*)(p + 8) == 18296242856329300L    // T-VA
					&& *(long*)(p + 12) == 17170269937664076L)  // LUE=
				{
					s.Pos += 16;
					if(bBLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicateAttr, "BLUEPRINT-VALUE", s.LineInfo);
					aVal.m_BLUEPRINT_VALUE = s.ReadAttrValue();
					bBLUEPRINT_VALUE = true;
				    continue;
				}
				s.CurrAttrName = "INDEX";
				if (p[1] == 'N' && *(long*)p == 19422065455923273L && *(uint*)(p + 4) == 3997784u) // INDEX=
				{
					s.Pos += 6;
					if(bINDEX) throw new XmlScanException(Error.DuplicateAttr, "INDEX", s.LineInfo);
					aVal.m_INDEX = s.ReadAttrValue();
					bINDEX = true;
				    continue;
				}
				// Stops at '>' or "/>". Any other text that matched no known name goes to
				// SkipNoiseOrUnknownAttr before the loop tries again.
				if(p[0] == '>' || p[0]=='/' && p[1] == '>')
					break;
						    
				s.SkipNoiseOrUnknownAttr();
			}
			s.CurrAttrName = null;
			// DEST is the only required attribute. The error names the element, not the attribute.
			if(!bDEST) throw new XmlScanException(Error.MissingAttr, "DIAGNOSTIC-REQUEST-CURRENT-POWERTRAIN-DATAACCESS-PERMISSION-REF", s.LineInfo);
			bScanEndTag = true;
            // A '>' is consumed directly. Otherwise CloseStartTagWithText handles the rest of the
            // tag, and its result sets bScanEndTag.
            if (s.pData[s.Pos] == '>') s.Pos++;
			else  bScanEndTag = s.CloseStartTagWithText();
			if(bScanEndTag)
			{
				// The text is joined from ReadText and ReadRemainingText. The end tag is not
				// consumed here; bScanEndTag tells the caller to check it.
				string sVal = s.ReadText();
			    aVal.m_Value = sVal + s.ReadRemainingText();
				s.SkipNoise();
			}
			else s.SkipNoise();
			return aVal;
		}
	}
}
