/*
 * Writes and reads one reference element. Its required DEST attribute is an enum named through
 * EnumStrings.DataIdentifierSubtypes, and it also has optional S, T, BASE, BLUEPRINT-VALUE and
 * INDEX string attributes plus a text body kept in Value. ToXml wraps ToXmlElement and adds a line
 * break after the element. FromXml builds a scanner over a string and hands it to FromXmlAbstract,
 * which matches attribute names by reading several chars at once from the scanner's buffer through
 * pointers. Both public entry points call VToolbox.INSTANCE.require() before any other work.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERDATA_IDENTIFIER_REF;
using System.Xml;
using Helper = ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
#pragma warning disable 0169,0219,0414,0693,0728,0184,1792,1577,1076,1591,1734,3021,8632,9113
    public partial class DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERDATA_IDENTIFIER_REF : ARRefBase
    {
        /// <summary>
        /// Parsing always fills this, since FromXmlAbstract throws when the DEST attribute is
        /// absent.
        /// </summary>
        protected DIAGNOSTIC_ABSTRACT_DATA_IDENTIFIER__SUBTYPES_ENUM m_DEST;

        public DIAGNOSTIC_ABSTRACT_DATA_IDENTIFIER__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        } // DEST

        /// <summary>
        /// Element text content; when null, ToXmlElement writes nothing between the start and end
        /// tags.
        /// </summary>
        protected string m_Value;

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        } // Value

        public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            ToXmlElement(sbXml, sTag, sType);
            // The line break follows the closing tag, so a caller that uses ToXmlElement directly
            // gets no trailing newline.
            sbXml.Append("\r\n");
        }

        internal override void ToXmlElement(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
			// Estimated space for reserveAdditional: fixed counts for tag punctuation and
			// attribute names, plus 8 per char of each non-null optional string. With sTag
			// "DATA-IDENTIFIER-REF" (19 chars) and every optional string null, this gives
			// 5+19+8+35+5+5+8+19+9+61+12 = 186; an S of 3 chars adds 24.
			int iSize = 5 + sTag.Length + 8 + 35 + 5 + (m_S!=null ?m_S.Length * 8:0) + 5 + (m_T!=null ?m_T.Length * 8:0) + 8 + (m_BASE!=null ?m_BASE.Length * 8:0) + 19 + (m_BLUEPRINT_VALUE!=null ?m_BLUEPRINT_VALUE.Length * 8:0) + 9 + (m_INDEX!=null ?m_INDEX.Length * 8:0) + 61 + 12;
            sbXml.reserveAdditional((uint)iSize);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the type the caller expects differs from this
            // element's own type name.
            if (sType != "DIAGNOSTIC-READ-SCALING-DATA-BY-IDENTIFIERDATA-IDENTIFIER-REF") sbXml.Append(" xsi:type=\"DIAGNOSTIC-READ-SCALING-DATA-BY-IDENTIFIERDATA-IDENTIFIER-REF\"");


            sbXml.Append(" DEST=\"");
            // Only enum values below 3 look up a name, which is written with AppendRaw and not
            // encoded; any other value leaves DEST with empty quotes.
            if ((int)m_DEST < 3) sbXml.AppendRaw(EnumStrings.DataIdentifierSubtypes[(int)m_DEST]);
            sbXml.Append('"');

            // Each optional attribute is written only when its string is non-null, and its value
            // goes through AppendEncoded; an empty string still writes the attribute with an empty
            // value.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEncoded(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEncoded(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEncoded(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEncoded(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEncoded(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');

            if (m_Value!=null) sbXml.AppendEncoded(m_Value);


            sbXml.CloseTag(sTag);
        }

		public static DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERDATA_IDENTIFIER_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			// The scanner is disposed once FromXmlAbstract returns, and the end-tag flag it
			// reports is dropped here.
			using(var xs = new  global::Native.XmlStreamScanner(sXml, "DATA-IDENTIFIER-REF", false))
			{
				bool bScanEndTag;
				return FromXmlAbstract(xs, out bScanEndTag);
			} // using xs
		}

        internal unsafe static DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERDATA_IDENTIFIER_REF FromXmlAbstract(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var self = new DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERDATA_IDENTIFIER_REF();
	        // One flag per known attribute records that it was seen, so a repeated attribute
	        // throws attr_sequence instead of overwriting the first value.
	        bool bDEST = false; bool bS = false; bool bT = false; bool bBASE = false; bool bBLUEPRINT_VALUE = false; bool bINDEX = false; 

			while (true)
			{
				s.EatWhitespaces();
				// The widest name test below reads 16 chars from the cursor, as four 8-byte reads
				// at offsets 0, 4, 8 and 12, which this request covers.
				s.EnsureCharBufferCapacity(16);
				s.name = "DEST";
				// The test checks one char first, then subtracts packed constants from wide reads
				// and ORs the differences, which gives zero only when every part matches. Here the
				// ushort at offset 4 must be '=', so the cursor skips 5 chars: the name and the
				// '='.
				if ((s.__pc[s.__i + 1] == 'E') && 
					((*(ulong*)(&s.__pc[s.__i + 0]) - 23644254530502724uL | 
					(uint)(*(ushort*)(&s.__pc[s.__i + 4]) - '=')) == 0uL)) /* DEST */
				{ 
					s.__i += 5u;

					if (bDEST) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.attr_sequence, "DEST", s.__ln);
                    self.m_DEST = (DIAGNOSTIC_ABSTRACT_DATA_IDENTIFIER__SUBTYPES_ENUM)s.ScanEnum(EnumStrings.DataIdentifierSubtypes);
					bDEST = true;
					continue;
				}
				
				s.name = "S";
				// A single 32-bit read spans two chars, so the cursor moves 2 past a match before
				// ScanString reads the value.
				if (*(uint*)(&s.__pc[s.__i + 0]) == 3997779u) /* S */
				{ 
					s.__i += 2u;

					if (bS) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.attr_sequence, "S", s.__ln);
                    self.m_S = s.ScanString();
					bS = true;
					continue;
				}
				
				s.name = "T";
				if (*(uint*)(&s.__pc[s.__i + 0]) == 3997780u) /* T */
				{ 
					s.__i += 2u;

					if (bT) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.attr_sequence, "T", s.__ln);
                    self.m_T = s.ScanString();
					bT = true;
					continue;
				}
				
				s.name = "BASE";
				if ((s.__pc[s.__i + 1] == 'A') && 
					((*(ulong*)(&s.__pc[s.__i + 0]) - 19422129879580738uL | 
					(uint)(*(ushort*)(&s.__pc[s.__i + 4]) - '=')) == 0uL)) /* BASE */
				{ 
					s.__i += 5u;

					if (bBASE) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.attr_sequence, "BASE", s.__ln);
                    self.m_BASE = s.ScanString();
					bBASE = true;
					continue;
				}
				
				s.name = "BLUEPRINT-VALUE";
				if ((s.__pc[s.__i + 1] == 'L') && 
					((*(ulong*)(&s.__pc[s.__i + 0]) - 19422138470236226uL | 
					*(ulong*)(&s.__pc[s.__i + 4]) - 21955361721417808uL | 
					*(ulong*)(&s.__pc[s.__i + 8]) - 18296242856329300uL | 
					*(ulong*)(&s.__pc[s.__i + 12]) - 17170269937664076uL) == 0uL)) /* BLUEPRINT-VALUE */
				{ 
					s.__i += 16u;

					if (bBLUEPRINT_VALUE) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.attr_sequence, "BLUEPRINT-VALUE", s.__ln);
                    self.m_BLUEPRINT_VALUE = s.ScanString();
					bBLUEPRINT_VALUE = true;
					continue;
				}
				
				s.name = "INDEX";
				if ((s.__pc[s.__i + 1] == 'N') && 
					((*(ulong*)(&s.__pc[s.__i + 0]) - 19422065455923273uL | 
					(uint)(*(uint*)(&s.__pc[s.__i + 4]) - 3997784u)) == 0uL)) /* INDEX */
				{ 
					s.__i += 6u;

					if (bINDEX) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.attr_sequence, "INDEX", s.__ln);
                    self.m_INDEX = s.ScanString();
					bINDEX = true;
					continue;
				}

				// The loop ends at '>' or '/>'; any other text goes to ScanAttribute and is not
				// stored on the object.
				if ((*(ushort*)(&s.__pc[s.__i + 0]) == '>') || 
					((*(ushort*)(&s.__pc[s.__i + 0]) == '/') && (*(ushort*)(&s.__pc[s.__i + 1]) == '>')))
					break;

				s.ScanAttribute();
			}

			s.name = null;

			// DEST is the one required attribute, and it is checked only after all attributes have
			// been read.
			if (!bDEST) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.attr_missing, "DIAGNOSTIC-READ-SCALING-DATA-BY-IDENTIFIERDATA-IDENTIFIER-REF", s.__ln);


			bScanEndTag = true;
			// A '>' means content follows and is stepped over; otherwise EoTag's result decides
			// whether content is scanned.
			if (*(ushort*)(&s.__pc[s.__i + 0]) == '>')
				s.__i++;
			else
				bScanEndTag = s.EoTag();

			if (bScanEndTag)
			{
				var sValue = s.ScanValue();
				// Value is the plain scanned value joined with whatever ScanComplexOrBinaryValue
				// returns.
				self.m_Value = sValue + s.ScanComplexOrBinaryValue();
				s.EatWhitespaces();
			}
			else s.EatWhitespaces();

			
            return self;
        }
    }
#pragma warning restore 0169,0219,0414,0693,0728,0184,1792,1577,1076,1591,1734,3021,8632,9113

} // namespace ValreRex.ASLL

// ---[EOF]---
