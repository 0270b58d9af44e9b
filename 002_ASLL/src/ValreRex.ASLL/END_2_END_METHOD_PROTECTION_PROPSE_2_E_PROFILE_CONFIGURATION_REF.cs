/*
 * Converts a reference element between XML and an object: a required DEST enum attribute, the
 * optional attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and a text value. Writing reserves
 * space in the XmlStreamWriter and then emits the tag, an optional xsi:type, each non-null
 * attribute XML-encoded, the value and the closing tag. Reading works on the scanner's UTF-16
 * buffer by comparing characters at m_CurPos directly. It accepts attributes in any order, rejects
 * duplicates and a missing DEST, skips unknown attributes and then reads the text content. Each
 * parsing step advances the shared m_CurPos past what it consumed, so the steps must run in the
 * order shown.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_END_2_END_METHOD_PROTECTION_PROPSE_2_E_PROFILE_CONFIGURATION_REF;
using System;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
   public partial class END_2_END_METHOD_PROTECTION_PROPSE_2_E_PROFILE_CONFIGURATION_REF : ARRefBase
   {

		protected E_2_E_PROFILE_CONFIGURATION__SUBTYPES_ENUM m_DEST;
		protected string m_Value;

        /// <summary>
        /// Attribut 
        /// </summary> 
		public E_2_E_PROFILE_CONFIGURATION__SUBTYPES_ENUM DEST
		{
		    get
		    {
		        return m_DEST;
		    }
		    set
		    {
		        m_DEST = value;
		    }
		}

        public string Value { 
            get                {                    return m_Value; }
            set                {                    m_Value= value; }
        }

        /// <summary>
        /// Turns off the writer's buffer check because ToXmlHelper reserves its own space up front,
        /// then ends the element with CRLF.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, string sType)
        {
            sbXml.EnableBufferCheck(false);
            ToXmlHelper(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        } // ToXml()
        internal void ToXmlHelper(XmlStreamWriter sbXml, String sTag, string sType)
        {
            // Upper bound for Reserve: fixed overhead plus 8 bytes per character of each attribute
            // string. For example, tag "REF" with every string null gives 8+35+5+5+8+19+9+76 =
            // 165.
            int LengthCheck = 5 + sTag.Length
                + (8 + 27)// " xsi:type=\"END-2-END-METHOD-PROTECTION-PROPSE-2-E-PROFILE-CONFIGURATION-REF\""
                + (5 + (m_S != null ? m_S.Length : 0)* 8) // " S=\""
                + (5 + (m_T != null ? m_T.Length : 0)*8) // " T=\""
                + (8 + (m_BASE != null ? m_BASE.Length : 0)*8) // " BASE=\""
                + (19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length : 0)* 8) // " BLUEPRINT-VALUE=\""
                + (9 + (m_INDEX != null ? m_INDEX.Length : 0)* 8) // " INDEX=\""
                + 64 + 12    // 6 Attribute hier,+...
                ;
            sbXml.Reserve((UInt32)LengthCheck);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller expected a different type
            // name, so an element whose declared type already matches stays without it.
            if (sType != "END-2-END-METHOD-PROTECTION-PROPSE-2-E-PROFILE-CONFIGURATION-REF")
                sbXml.Append(@" xsi:type=""END-2-END-METHOD-PROTECTION-PROPSE-2-E-PROFILE-CONFIGURATION-REF""");
            sbXml.Append(" DEST=\"");
			// The enum text is looked up by the value's integer index and written only for values
			// below 1; for any other value the DEST attribute is written empty.
			if ( (int)  m_DEST < 1 )
			    sbXml.Append(XmlScanner.E_2_E_PROFILE_CONFIGURATION__SUBTYPES_ENUM_ToString[(int)  m_DEST] );
            sbXml.Append('"');

			// Optional attributes are skipped when null, which lets the parser tell an absent
			// attribute from an empty one.
			if ( m_S != null ) {
				sbXml.Append(" S=\"");
				sbXml.XmlEncode( m_S);
				sbXml.Append('"');
			} // if
			if ( m_T != null ) {
				sbXml.Append(" T=\"");
				sbXml.XmlEncode( m_T);
				sbXml.Append('"');
			} // if
			if ( m_BASE != null ) {
				sbXml.Append(" BASE=\"");
				sbXml.XmlEncode( m_BASE);
				sbXml.Append('"');
			} // if
			if ( m_BLUEPRINT_VALUE != null ) {
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.XmlEncode( m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			} // if
			if ( m_INDEX != null ) {
				sbXml.Append(" INDEX=\"");
				sbXml.XmlEncode( m_INDEX);
				sbXml.Append('"');
			} // if
			sbXml.Append('>');
            if (m_Value != null)
            {
                sbXml.XmlEncode(m_Value);
            }
			sbXml.Append2("</", sTag );
		} // ToXmlHelper()
		/// <summary>
		/// Wraps the string in a scanner positioned at the E-2-E-PROFILE-CONFIGURATION-REF element
		/// and disposes it after parsing; the end-tag flag is discarded.
		/// </summary>
		public static END_2_END_METHOD_PROTECTION_PROPSE_2_E_PROFILE_CONFIGURATION_REF FromXml( string sXml )
        {
            unsafe
            {
                using(XmlScanner s = new XmlScanner(sXml,"E-2-E-PROFILE-CONFIGURATION-REF",false)){
                    bool bScanEndTag;
				    return FromXml(s,out bScanEndTag );
				} // using()
			} // unsafe
        } // FromXml()
		internal static unsafe END_2_END_METHOD_PROTECTION_PROPSE_2_E_PROFILE_CONFIGURATION_REF FromXml(XmlScanner s, out bool bScanEndTag)
        {
 			END_2_END_METHOD_PROTECTION_PROPSE_2_E_PROFILE_CONFIGURATION_REF O  = new  END_2_END_METHOD_PROTECTION_PROPSE_2_E_PROFILE_CONFIGURATION_REF();
			// One flag per attribute, so that a second occurrence throws XmlScan_DoubleAttribute
			// instead of silently overwriting the first.
			bool bDestSet = false;
			bool bSSet = false;
			bool bTSet = false;
			bool bBASESet = false;
			bool bBLUEPRINT_VALUEset = false;
			bool bINDEXset = false;
			while(true){
				s.UcsSkipWsRare();
				// Sixteen characters covers the longest candidate, 'BLUEPRINT-VALUE=', so every
				// wide read below stays inside the buffer.
				s.UcsNeedBytes(16);
                // Records which attribute is being tried; it is cleared after the loop.
                s.m_sCurAttribute = "DEST";
                // The single-character test on the second character rejects most non-matches
                // before the 8-byte read that compares four UTF-16 characters at once.
                if( *(UInt16*) ((byte*) s.m_pXml+((s.m_CurPos + 1)*2)) == 'E' &&
                    *(UInt64*) ((byte*) s.m_pXml+(s.m_CurPos*2)) == 0x0054005300450044UL &&     //   'DEST='
                    *(UInt16*) ((byte*) s.m_pXml+((s.m_CurPos + 4)*2)) == '='
                    ){
                    // The scanner advances past the name and '=' before the duplicate check, so
                    // the thrown position points just after the attribute name.
                    s.m_CurPos += 5;
					if( bDestSet )
                        throw new XmlScanException( Error.XmlScan_DoubleAttribute, "DEST", s.m_CurPos);
					O.m_DEST = (E_2_E_PROFILE_CONFIGURATION__SUBTYPES_ENUM) s.UcsGetEnumDelimited2( XmlScanner.E_2_E_PROFILE_CONFIGURATION__SUBTYPES_ENUM_ToString);
					bDestSet = true;
				} 
                else {
                    s.m_sCurAttribute = "S";
                    // A 4-byte read covers two UTF-16 characters, which here are the one-letter
                    // name and '='.
                    if ( *(UInt32*) ((byte*) s.m_pXml+(s.m_CurPos*2)) == 0x003D0053){    // 'S='
                        s.m_CurPos += 2;
					    if( bSSet )
                            throw new XmlScanException( Error.XmlScan_DoubleAttribute, "S", s.m_CurPos);
					    O.m_S = s.UcsXmlDecode2(null);
					    bSSet = true;
				    } 
                    else {
                        s.m_sCurAttribute = "T";
                        if ( *(UInt32*) ((byte*) s.m_pXml+(s.m_CurPos*2)) == 0x003D0054){    // 'T='
                            s.m_CurPos += 2;
					        if( bTSet )
                                throw new XmlScanException( Error.XmlScan_DoubleAttribute, "T", s.m_CurPos);
					        O.m_T = s.UcsXmlDecode2(null);
					        bTSet = true;
				        } 
                        else {
                            s.m_sCurAttribute = "BASE";
                            if ( *(UInt16*) ((byte*) s.m_pXml+((s.m_CurPos + 1)*2)) == 'A' &&
                              *(UInt64*) ((byte*) s.m_pXml+(s.m_CurPos*2)) == 0x0045005300410042UL &&        // 'BASE='
                              *(UInt16*) ((byte*) s.m_pXml+((s.m_CurPos + 4)*2)) == '='
                              ){
                                s.m_CurPos += 5;
					            if( bBASESet )
                                    throw new XmlScanException( Error.XmlScan_DoubleAttribute, "BASE", s.m_CurPos);
					            O.m_BASE = s.UcsXmlDecode2(null);
					            bBASESet = true;
				            } 
                            else {
                                s.m_sCurAttribute = "BLUEPRINT-VALUE";
                                if ( *(UInt16*) ((byte*) s.m_pXml+((s.m_CurPos + 1)*2)) == 'L' &&
                                  *(UInt64*) ((byte*) s.m_pXml+(s.m_CurPos*2)) == 0x00450055004C0042UL &&            // 'BLUEPRINT-VALUE='
                                  *(UInt64*) ((byte*) s.m_pXml+((s.m_CurPos + 4)*2)) == 0x004E004900520050UL &&
                                  *(UInt64*) ((byte*) s.m_pXml+((s.m_CurPos + 8)*2)) == 0x00410056002D0054UL &&
                                  *(UInt64*) ((byte*) s.m_pXml+((s.m_CurPos + 12)*2)) == 0x003D00450055004CUL
                                  ){
                                    s.m_CurPos += 16;
					                if( bBLUEPRINT_VALUEset )
                                        throw new XmlScanException( Error.XmlScan_DoubleAttribute, "BLUEPRINT-VALUE", s.m_CurPos);
					                O.m_BLUEPRINT_VALUE = s.UcsXmlDecode2(null);
					                bBLUEPRINT_VALUEset = true;
				                } 
                                else {
                                    s.m_sCurAttribute = "INDEX";
                                    if ( *(UInt16*) ((byte*) s.m_pXml+((s.m_CurPos + 1)*2)) == 'N' &&
                                      *(UInt64*) ((byte*) s.m_pXml+(s.m_CurPos*2)) == 0x00450044004E0049UL &&         // 'INDEX='
                                      *(UInt32*) ((byte*) s.m_pXml+((s.m_CurPos + 4)*2)) == 0x003D0058
                                      ){
                                        s.m_CurPos += 6;
					                    if( bINDEXset )
                                            throw new XmlScanException( Error.XmlScan_DoubleAttribute, "INDEX", s.m_CurPos);
					                    O.m_INDEX = s.UcsXmlDecode2(null);
					                    bINDEXset = true;
				                    } 
                                    else {
                                        // && binds tighter than ||, so the loop ends on '>' or on
                                        // the pair '/>', and only when no known attribute matched
                                        // at this position.
                                        if (
                                            *(UInt16*)((byte*)s.m_pXml + (s.m_CurPos * 2)) == '>' ||
                                            *(UInt16*)((byte*)s.m_pXml + (s.m_CurPos * 2)) == '/' &&
                                            *(UInt16*)((byte*)s.m_pXml + ((s.m_CurPos + 1) * 2)) == '>') break;
				                        // Any other attribute is consumed and ignored, so unknown
				                        // attributes never cause an error.
				                        s.UcsSkipUnkownAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
			} // while()
            s.m_sCurAttribute = null;
            // DEST is the only required attribute; S, T, BASE, BLUEPRINT-VALUE and INDEX may be
            // absent and stay null.
            if (!bDestSet) throw new XmlScanException(Error.XmlScan_MissingAttribute, "END-2-END-METHOD-PROTECTION-PROPSE-2-E-PROFILE-CONFIGURATION-REF", s.m_CurPos);
			bScanEndTag = true;
			// '>' means content follows. Otherwise UcsTagEndRare decides whether there is content
			// to scan, and the caller receives that answer through bScanEndTag.
			if( *(UInt16*) ((byte*) s.m_pXml+(s.m_CurPos*2)) == '>' )
				s.m_CurPos++;
			else bScanEndTag = s.UcsTagEndRare();
			if( bScanEndTag ){
                // The value is any CDATA section followed by the remaining text that
                // UcsGetUntilOrToEnd2 returns; the two are concatenated in that order.
                string tmpValue = s.UcsCData();
                O.m_Value = tmpValue + s.UcsGetUntilOrToEnd2();
				s.UcsSkipWsRare();
			}
			else s.UcsSkipWsRare();
			return O;
		} // FromXml()
	} // END_2_END_METHOD_PROTECTION_PROPSE_2_E_PROFILE_CONFIGURATION_REF 
} // ValreRex.ASLL
