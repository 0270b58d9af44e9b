/*
 * Serializes and parses one XML reference element whose text content is kept in Value and whose
 * attributes are a required DEST enum plus optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings.
 * ToXml delegates to m_ToXml, which reserves buffer space and writes the start tag, attributes,
 * text and end tag; ToXml then adds a line break. The string FromXml wraps the text in an
 * XmlStreamScanner and passes it to the scanner overload. That overload reads attributes in a loop
 * by comparing raw UTF-16 memory at the scanner position, then reads the element content.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGTROUBLE_CODE_UDS_REF;
using static ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGTROUBLE_CODE_UDS_REF.LabelTables;
#region Using Directives

using System;
using System.Xml;

#endregion

namespace ValreRex.ASLL
{
	#region Types

    public partial class DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGTROUBLE_CODE_UDS_REF : ARRefBase
    {
        #region Fields

        /// <summary>
        /// Defaults to 0. A parse either sets it or throws, because FromXml requires DEST.
        /// </summary>
        protected DIAGNOSTIC_TROUBLE_CODE_UDS__SUBTYPES_ENUM m_DEST = 0;
		/// <summary>
		/// Null means the element has no text. FromXml sets it only when bScanEndTag is true.
		/// </summary>
		protected string m_Value = null;

        #endregion
   		#region Properties

        public DIAGNOSTIC_TROUBLE_CODE_UDS__SUBTYPES_ENUM DEST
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
		#region FromToXml

        /// <summary>
        /// Writes the element followed by CRLF. m_ToXml writes the same element without the
        /// trailing line break.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            m_ToXml(sbXml, sTag, sType);
            sbXml.Sxml.Append("\r\n");
        }
        internal void m_ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
			// Estimates the output size before writing: a fixed allowance per part plus eight per
			// character of each optional string. For example, a 10-character S adds 5 + 80 = 85. A
			// null string adds only its fixed allowance.
			UInt32 iLength = (UInt32)5+(UInt32)sTag.Length;
			iLength += (UInt32)8+(UInt32)27;
			iLength += (UInt32)5 + ((m_S!= null) ? (UInt32)m_S.Length*(UInt32)8 : (UInt32)0);
			iLength += (UInt32)5 + ((m_T!= null) ? (UInt32)m_T.Length*(UInt32)8 : (UInt32)0);
			iLength += (UInt32)8 + ((m_BASE!= null) ? (UInt32)m_BASE.Length*(UInt32)8 : (UInt32)0);
			iLength += (UInt32)19 + ((m_BLUEPRINT_VALUE!= null) ? (UInt32)m_BLUEPRINT_VALUE.Length*(UInt32)8 : (UInt32)0);
			iLength += (UInt32)9 + ((m_INDEX!= null) ? (UInt32)m_INDEX.Length*(UInt32)8 : (UInt32)0);
			iLength += (UInt32)80; // Closing tag
			iLength += (UInt32)12;

			sbXml.SxmlEnsureCapacity((UInt32)(iLength));
            sbXml.Sxml.Append('<');
            sbXml.Sxml.Append(sTag);

			// xsi:type is written only when the expected type passed in sType differs from this
			// element's own type name.
			if (sType != "DIAGNOSTIC-TROUBLE-CODE-UDS-TO-CLEAR-CONDITION-GROUP-MAPPINGTROUBLE-CODE-UDS-REF")
			{
				// Optional Type attribute
				sbXml.Sxml.Append(" xsi:type=\"DIAGNOSTIC-TROUBLE-CODE-UDS-TO-CLEAR-CONDITION-GROUP-MAPPINGTROUBLE-CODE-UDS-REF\"");
			}; // Element sType="xsd:normalizedString" name="DEST" form="qualified" type="ASLL:DIAGNOSTIC_TROUBLE_CODE_UDS__SUBTYPES_ENUM" 
            sbXml.Sxml.Append(" DEST=\"");

            // Only enum values below 1 are looked up in the label table. Any other value leaves
            // the attribute written as DEST="".
            if ((int)m_DEST < 1)
            {
                sbXml.Sxml.Append(DIAGNOSTIC_TROUBLE_CODE_UDS__SUBTYPES_ENUM_Labels[(int)m_DEST]);
            }
            sbXml.Sxml.Append('\"');

            // Optional attributes are written only when non-null, each through
            // XmlStreamWriteHelper, in the fixed order S, T, BASE, BLUEPRINT-VALUE, INDEX.
            if (m_S != null)
			{ // Element sType="xsd:normalizedString" name="S" form="qualified"  minOccurs="0" nillable="false"
		        sbXml.Sxml.Append(" S=\"");
				sbXml.XmlStreamWriteHelper(m_S);
		        sbXml.Sxml.Append('\"');
			}
            if (m_T != null)
			{ // Element sType="xsd:normalizedString" name="T" form="qualified"  minOccurs="0" nillable="false"
		        sbXml.Sxml.Append(" T=\"");
				sbXml.XmlStreamWriteHelper(m_T);
		        sbXml.Sxml.Append('\"');
			}
            if (m_BASE != null)
			{ // Element sType="xsd:normalizedString" name="BASE" form="qualified"  minOccurs="0" nillable="false"
		        sbXml.Sxml.Append(" BASE=\"");
				sbXml.XmlStreamWriteHelper(m_BASE);
		        sbXml.Sxml.Append('\"');
			}
            if (m_BLUEPRINT_VALUE != null)
			{ // Element sType="xsd:normalizedString" name="BLUEPRINT-VALUE" form="qualified"  minOccurs="0" nillable="false"
		        sbXml.Sxml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.XmlStreamWriteHelper(m_BLUEPRINT_VALUE);
		        sbXml.Sxml.Append('\"');
			}
            if (m_INDEX != null)
			{ // Element sType="xsd:normalizedString" name="INDEX" form="qualified"  minOccurs="0" nillable="false"
		        sbXml.Sxml.Append(" INDEX=\"");
				sbXml.XmlStreamWriteHelper(m_INDEX);
		        sbXml.Sxml.Append('\"');
			}
            sbXml.Sxml.Append('>');

			// With a null Value, nothing is written between '>' and the end written by
			// XmlStreamWriteEndHelper.
			if (m_Value != null)
			{ // Value Element
				sbXml.XmlStreamWriteHelper(m_Value);
			}; // Element sType="ASLL:TROUBLE_CODE_UDS_REF_REFTYPE" name="TROUBLE-CODE-UDS" form="unqualified" minOccurs="1" maxOccurs="1"

            sbXml.XmlStreamWriteEndHelper(sTag);

        } // ToXml

        /// <summary>
        /// The scanner is created for the tag name TROUBLE-CODE-UDS-REF and disposed by the using
        /// block. The end-tag flag from the inner overload is discarded here.
        /// </summary>
        public static DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGTROUBLE_CODE_UDS_REF FromXml(string sXml)	
        {
            DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGTROUBLE_CODE_UDS_REF t;
    		bool bScanedEndTag;

            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "TROUBLE-CODE-UDS-REF", false))
	        {
		        t = FromXml(s, out bScanedEndTag);
	        }
			return t;
        }

		/// <summary>
		/// Reads attributes until '&gt;' or '/&gt;', checking that each appears at most once and
		/// that DEST is present, then reads the content when the tag is not empty. bScanEndTag
		/// tells the caller whether content was scanned.
		/// </summary>
		internal unsafe static DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGTROUBLE_CODE_UDS_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)	
        {
            DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGTROUBLE_CODE_UDS_REF t = new DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGTROUBLE_CODE_UDS_REF();

			// Each flag catches a duplicate of its attribute inside the loop. Only bSetDEST is
			// checked again after the loop, since DEST is the sole required attribute.
			bool bSetDEST = false;
			bool bSetS = false;
			bool bSetT = false;
			bool bSetBASE = false;
			bool bSetBLUEPRINT_VALUE = false;
			bool bSetINDEX = false;
			
			for (;;)
			{
				s.XmlScanHelperSkipWhitespace();
				// Asks for 16 characters of lookahead, the span of the widest probe below: a
				// 64-bit read at character offset 12 covers offsets 12 through 15.
				s.XmlScanHelperCheckInputlength((UInt32)16);

				// sSymbol is set before each probe so that an error names the attribute being
				// tried. Byte offsets are (pos + k) * 2 because each character is a 16-bit unit.
				// The && chain short-circuits, so a mismatch on the character at pos+1 skips the
				// wider reads.
				s.sSymbol = "DEST";
				if (*((UInt16*)((byte*)s.pC + ((s.pos + 1) * 2))) == 'E' && *((Int64*)((byte*)s.pC + (s.pos * 2))) == 23644254530502724L && *((UInt16*)((byte*)s.pC + ((s.pos + 4) * 2))) == '=' )
				{
					// Skips the four characters covered by the 64-bit read and the '=' checked at
					// pos+4, leaving pos at the value for the enum scanner.
					s.pos += 5;
					if (bSetDEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MULTIPLE_ATTRIBUTE, s.sSymbol, s.sXml);
					t.m_DEST = (DIAGNOSTIC_TROUBLE_CODE_UDS__SUBTYPES_ENUM)s.XmlScanHelperEnum(DIAGNOSTIC_TROUBLE_CODE_UDS__SUBTYPES_ENUM_Labels);
					bSetDEST = true;
				}
				else
				{
					s.sSymbol = "S";
					// One 32-bit read compares the characters at pos and pos+1 together. On a
					// match, pos advances by two characters; T below works the same way.
					if (*((UInt32*)((byte*)s.pC + ((s.pos + 0) * 2))) == 3997779u)
					{
						s.pos += 2;
						if (bSetS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MULTIPLE_ATTRIBUTE, s.sSymbol, s.sXml);
						t.m_S = s.XmlScanHelperValue();
						bSetS = true;
					}
					else
					{
						s.sSymbol = "T";
						if (*((UInt32*)((byte*)s.pC + ((s.pos + 0) * 2))) == 3997780u)
						{
							s.pos += 2;
							if (bSetT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MULTIPLE_ATTRIBUTE, s.sSymbol, s.sXml);
							t.m_T = s.XmlScanHelperValue();
							bSetT = true;
						}
						else
						{
							s.sSymbol = "BASE";
							if (*((UInt16*)((byte*)s.pC + ((s.pos + 1) * 2))) == 'A' && *((Int64*)((byte*)s.pC + ((s.pos + 0) * 2))) == 19422129879580738L && *((UInt16*)((byte*)s.pC + ((s.pos + 4) * 2))) == '=' )
							{
								s.pos += 5;
								if (bSetBASE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MULTIPLE_ATTRIBUTE, s.sSymbol, s.sXml);
								t.m_BASE = s.XmlScanHelperValue();
								bSetBASE = true;
							}
							else
							{
								s.sSymbol = "BLUEPRINT-VALUE";
								// Four 64-bit reads at offsets 0, 4, 8 and 12 cover 16 characters.
								// On a match, pos skips the 15-character name plus one more
								// character.
								if (*((UInt16*)((byte*)s.pC + ((s.pos + 1) * 2))) == 'L' && *((Int64*)((byte*)s.pC + ((s.pos + 0) * 2))) == 19422138470236226L && *((Int64*)((byte*)s.pC + ((s.pos + 4) * 2))) == 21955361721417808L && *((Int64*)((byte*)s.pC + ((s.pos + 8) * 2))) == 18296242856329300L && *((Int64*)((byte*)s.pC + ((s.pos + 12) * 2))) == 17170269937664076L )
								{
									s.pos += 16;
									if (bSetBLUEPRINT_VALUE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MULTIPLE_ATTRIBUTE, s.sSymbol, s.sXml);
									t.m_BLUEPRINT_VALUE = s.XmlScanHelperValue();
									bSetBLUEPRINT_VALUE = true;
								}
								else
								{
									s.sSymbol = "INDEX";
									// A 64-bit read plus a 32-bit read at offset 4 cover six
									// characters, which matches pos += 6.
									if (*((UInt16*)((byte*)s.pC + ((s.pos + 1) * 2))) == 'N' && *((Int64*)((byte*)s.pC + ((s.pos + 0) * 2))) == 19422065455923273L && *((UInt32*)((byte*)s.pC + ((s.pos + 4) * 2))) == 3997784u)
									{
										s.pos += 6;
										if (bSetINDEX) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MULTIPLE_ATTRIBUTE, s.sSymbol, s.sXml);
										t.m_INDEX = s.XmlScanHelperValue();
										bSetINDEX = true;
									}
									else if ( *((UInt16*)((byte*)s.pC + ((s.pos + 0) * 2))) == '>' || *((UInt16*)((byte*)s.pC + ((s.pos + 0) * 2))) == '/' && *((UInt16*)((byte*)s.pC + ((s.pos + 1) * 2))) == '>')
									{
										break;
									}
									else
									{
										// Any other attribute goes to
										// XmlScanHelperUnknownAttribute, and the loop probes again
										// from wherever that call leaves pos.
										s.XmlScanHelperUnknownAttribute();
									} // if
								} // if
							} // if
						} // if
					} // if
				} // if
			} // for

			// sSymbol is cleared because no attribute is being scanned now. A missing DEST raises
			// MISSING_REPEAT with this type's name.
			s.sSymbol = null;
			if (bSetDEST == false) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MISSING_REPEAT, "DIAGNOSTIC-TROUBLE-CODE-UDS-TO-CLEAR-CONDITION-GROUP-MAPPINGTROUBLE-CODE-UDS-REF", s.sXml);

			// A plain '>' means content follows, so it is consumed and the flag stays true.
			// Otherwise the tag ends with '/', and XmlScanHelperCheckEmptyScanEndTag sets the
			// flag.
			bScanEndTag = true;
			if (*((UInt16*)((byte*)s.pC + ((s.pos + 0) * 2))) == '>')
			{
				s.pos += 1;
			}
			else
			{
				bScanEndTag = s.XmlScanHelperCheckEmptyScanEndTag();
			} // if

			if (bScanEndTag)
			{
				
				// The stored Value is the markup returned by XmlScanHelperMarkup joined with the
				// text returned by XmlScanHelperValueEnd.
				string Value = s.XmlScanHelperMarkup();
				t.m_Value = Value + s.XmlScanHelperValueEnd();
				s.XmlScanHelperSkipWhitespace();
			}
			else
			{
				// With no content, m_Value keeps its null default. Whitespace is skipped in both
				// branches.
				s.XmlScanHelperSkipWhitespace();
			} // If

            return t;

        } // FromXml


        #endregion
    }
    #endregion
}
