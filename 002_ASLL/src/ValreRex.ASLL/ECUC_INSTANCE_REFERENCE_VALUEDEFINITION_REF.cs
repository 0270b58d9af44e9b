/*
 * Serializes and parses one reference element that carries a DEST enumeration attribute, optional
 * S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and a text value. ToXml calls
 * VToolbox.INSTANCE.require(), then base_ToXml, and then appends a CRLF. base_ToXml reserves
 * buffer space and writes the start tag, its attributes, the escaped value and the end tag. The
 * string FromXml wraps the text in a scanner and passes it to the scanner-based FromXml. That
 * method loops over attributes until it reaches '>' or '/>', rejects repeated attributes, requires
 * DEST, and reads content only when the tag is open.
 */
using ARXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_INSTANCE_REFERENCE_VALUEDEFINITION_REF;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
    public partial class ECUC_INSTANCE_REFERENCE_VALUEDEFINITION_REF: ARRefBase
    {
        /// <summary>
        /// Written as the DEST attribute; parsing throws if the attribute is absent.
        /// </summary>
        protected ECUC_ABSTRACT_REFERENCE_DEF__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public ECUC_ABSTRACT_REFERENCE_DEF__SUBTYPES_ENUM DEST
		{
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        /// <summary>
        /// Element text content; null writes nothing between the tags, and parsing sets it only
        /// when the element has a separate end tag.
        /// </summary>
        public string Value 
        { 
            get { return m_Value; }
            set { m_Value = value; }
        }

		#region Xml-Oberflächen
		
        /// <summary>
        /// The trailing CRLF puts each written element on its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();


			// Errechnung des kompletten Text-Strings
			base_ToXml(sbXml, sTag, sType);
			sbXml.WriteLiteral<char>('\r', '\n');
        }

		internal void base_ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Errechnung des kompletten Text-Strings
			int iLen = 5 + sTag.Length	// <ECUC - PARAMETER - VALUE 
							+ 8																					// xsi:type
							+ 36																				// "ECUC-INSTANCE-REFERENCE-VALUEDEFINITION-REF"
							+ 5 + (m_S != null ? m_S.Length * 8 : 0)					// " S="123456789012345"
							+ 5 + (m_T != null ? m_T.Length * 8 : 0)					// " T="123456789012345"
							+ 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)		// " BASE="A_123"
							+ 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)		// " BLUEPRINT-VALUE="A_123"
							+ 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)	// " INDEX="123456789012345"
							+ 43 + 12																	// "<>/></" sTag ">"
							;
			// The estimate adds a fixed overhead per part plus eight units per character of each
			// non-null attribute. For example, sTag "DEFINITION-REF" (14 characters) with only
			// S="ab" gives 5+14+8+36+5+16+5+8+19+9+43+12 = 180.
			sbXml.EnsureCapacity((uint)iLen);

			// Errechnung des kompletten Texts
			sbXml.WriteLiteral<char>('<');
			sbXml.WriteLiteral(sTag);

			// differenzierter Datentyp
			if(sType != "ECUC-INSTANCE-REFERENCE-VALUEDEFINITION-REF")
			{
				// xsi:type is written only when the type the caller expects differs from this
				// class's type name.
				sbXml.WriteLiteral(" xsi:type=\"ECUC-INSTANCE-REFERENCE-VALUEDEFINITION-REF\"");
			}


			// Data-Properties (Attributes)
			sbXml.WriteLiteral(" DEST=\"");
			// Only values below 9 are looked up in ENUM_TO_TEXT; any other value writes an empty
			// DEST="" attribute.
			if((int)m_DEST < 9)
			{
				sbXml.Write(ECUC_ABSTRACT_REFERENCE_DEF__SUBTYPES_ENUM_ConvertTable.ENUM_TO_TEXT[(int)m_DEST]);
			}
			sbXml.WriteLiteral<char>('"');




			// Each optional attribute is written escaped and only when non-null, in the fixed
			// order S, T, BASE, BLUEPRINT-VALUE, INDEX; an empty string still produces the
			// attribute.
			if(m_S != null )
			{
				sbXml.WriteLiteral(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.WriteLiteral<char>('"');
			}
 			if(m_T != null )
			{
				sbXml.WriteLiteral(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.WriteLiteral<char>('"');
			}
 			if(m_BASE != null )
			{
				sbXml.WriteLiteral(" BASE=\"");
				sbXml.WriteEscaped(m_BASE);
				sbXml.WriteLiteral<char>('"');
			}
 			if(m_BLUEPRINT_VALUE != null )
			{
				sbXml.WriteLiteral(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
				sbXml.WriteLiteral<char>('"');
			}
 			if(m_INDEX != null )
			{
				sbXml.WriteLiteral(" INDEX=\"");
				sbXml.WriteEscaped(m_INDEX);
				sbXml.WriteLiteral<char>('"');
			}
	
			sbXml.WriteLiteral<char>('>');

            // Content
            if (m_Value != null)
            {
                sbXml.WriteEscaped(m_Value);
            }

			// Ende
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// The scanner is created for the tag name DEFINITION-REF and disposed after parsing; the
		/// end-tag flag is discarded.
		/// </summary>
		public static ECUC_INSTANCE_REFERENCE_VALUEDEFINITION_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			using(var s = new ARXmlScanner(sXml, "DEFINITION-REF", false))
         {

				bool bScanEndTag;
				ECUC_INSTANCE_REFERENCE_VALUEDEFINITION_REF o = FromXml(s, out bScanEndTag);
				return o;
			}

		}

		/// <summary>
		/// Each pass of the loop tries to match one attribute at the cursor. XmlScanException is
		/// thrown for a repeated attribute or a missing DEST.
		/// </summary>
		internal static unsafe ECUC_INSTANCE_REFERENCE_VALUEDEFINITION_REF FromXml(ARXmlScanner s, out bool bScanEndTag) // throws
		{
			ECUC_INSTANCE_REFERENCE_VALUEDEFINITION_REF o = new ECUC_INSTANCE_REFERENCE_VALUEDEFINITION_REF();

			bool bDEST = false;


			// Fields
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;





			while(true)
			{
				// Vorsichtshalber auf mögliche nicht fehlerfreie Werte prüfen und ggf. korrigieren
				s.ScanExpectedCDATA();
				// Ggf. Start- und Endtag prüfen
				s.EnsureCapacity(16);

				// Each test loads the characters at the cursor through 64-bit or 32-bit pointers
				// and ORs the differences, so a match needs every part to be zero. The
				// single-character check in front rejects most mismatches before the wide loads.
				// The longest test, BLUEPRINT-VALUE, reads 16 characters, which is the capacity
				// ensured just before.
				s.s = "DEST";
				if(s.p_ch[s.i+1] == 'E' && (*(long*)(s.p_ch+s.i) - 0x0054005300450044L | (uint)(s.p_ch[s.i+4] - '=')) == 0)
				{
					// Skips the name and '='. The value is then read against the same ENUM_TO_TEXT
					// table that ToXml writes from.
					s.i += 5;		// (4 + 1)
					if(bDEST)
                    {
						throw new XmlScanException(Error.Tag_Duplicate, "DEST", s.Source);
					}
					o.m_DEST = (ECUC_ABSTRACT_REFERENCE_DEF__SUBTYPES_ENUM)s.ScanEnum(ECUC_ABSTRACT_REFERENCE_DEF__SUBTYPES_ENUM_ConvertTable.ENUM_TO_TEXT);
					bDEST = true;
					continue;
				}

				s.s = "S";
				if(*(uint*)(s.p_ch+s.i) == 0x003D0053u)							// S=
				{
					s.i += 2;
					if(bS)
                    {
						throw new XmlScanException(Error.Tag_Duplicate, "S", s.Source);
					}
					o.m_S = s.ScanString();
					bS = true;
					continue;
				}

				s.s = "T";
				if(*(uint*)(s.p_ch+s.i) == 0x003D0054u)							// T=
				{
					s.i += 2;
					if(bT)
                    {
						throw new XmlScanException(Error.Tag_Duplicate, "T", s.Source);
					}
					o.m_T = s.ScanString();
					bT = true;
					continue;
				}

				s.s = "BASE";
				if(s.p_ch[s.i+1] == 'A' && (*(long*)(s.p_ch+s.i) - 0x0045005300410042L | (uint)(s.p_ch[s.i+4] - '=')) == 0)
				{
					s.i += 5;		// (4 + 1)
					if(bBASE)
                    {
						throw new XmlScanException(Error.Tag_Duplicate, "BASE", s.Source);
					}
					o.m_BASE = s.ScanString();
					bBASE = true;
					continue;
				}

				s.s = "BLUEPRINT-VALUE";
				if(s.p_ch[s.i+1] == 'L' && (*(long*)(s.p_ch+s.i) - 0x00450055004C0042L | *(long*)(s.p_ch+s.i+4) - 0x004E004900520050L
							| *(long*)(s.p_ch+s.i+8) - 0x00410056002D0054L | *(long*)(s.p_ch+s.i+12) - 0x003D00450055004CL) == 0)
				{
					// Skips the 15-character name plus '='.
					s.i += 16;		// (15 + 1)
					if(bBLUEPRINT_VALUE)
                    {
						throw new XmlScanException(Error.Tag_Duplicate, "BLUEPRINT-VALUE", s.Source);
					}
					o.m_BLUEPRINT_VALUE = s.ScanString();
					bBLUEPRINT_VALUE = true;
					continue;
				}

				s.s = "INDEX";
				if(s.p_ch[s.i+1] == 'N' && (*(long*)(s.p_ch+s.i) - 0x00450044004E0049L | (*(uint*)(s.p_ch+s.i+4) - 0x003D0058u)) == 0)
				{
					s.i += 6;		// (5 + 1)
					if(bINDEX)
                    {
						throw new XmlScanException(Error.Tag_Duplicate, "INDEX", s.Source);
					}
					o.m_INDEX = s.ScanString();
					bINDEX = true;
					continue;
				}

				// '>' or '/>' ends the attribute list; any other text goes to ExpectOptionalDTD
				// before the next pass.
				if(s.p_ch[s.i] == '>' ||
					(s.p_ch[s.i] == '/' && s.p_ch[s.i+1] == '>'))
				{
					break;				// keys found
				}

				s.ExpectOptionalDTD();	// falls DTD angegeben wird
			}
			s.s = null;

			// DEST is mandatory; the error names the element type, not the attribute.
			if(!bDEST)
            {
				throw new XmlScanException(Error.Tag_Missing, "ECUC-INSTANCE-REFERENCE-VALUEDEFINITION-REF", s.Source);
			}

			// Open- or Close-Tag?
			if(s.p_ch[s.i] == '>')
			{
				// A plain '>' means content and an end tag follow; for '/>' the scanner decides
				// whether content follows.
				s.i++;
				bScanEndTag = true;
			}
			else
			{
				bScanEndTag = s.ExpectOptionalContentWithAttribute();
			}


			// Content
            if (bScanEndTag == true)
            {
                // Value is the mixed-string part joined with the following plain text; when there
                // is no end tag, Value stays null.
                string s2 = s.ScanStringMixed();
                o.m_Value = s2 + s.ScanText();

                s.ScanExpectedCDATA();
            }
            else
            {
                s.ScanExpectedCDATA();
            }

			return o;
		}
		#endregion
		
    }
}
