/*
 * Reads and writes one reference element as XML. ToXml writes a start tag with the DEST enum
 * attribute and the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, then the escaped
 * Value text and the end tag. FromXml builds a scanner over a string and passes it to
 * __xmlFromXml. That method matches attribute names by comparing raw buffer characters, rejects
 * repeated attributes, requires DEST, and then reads any text content into Value. Both public
 * entry points call RuntimeGuard.Check before doing any work.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_URI_REFERENCE_DEFDESTINATION_URI_REF;
using System;
using ValreRex.Xml.Helper;


//-------------------------------------------------------------------------------------------------
#pragma warning disable 1591

namespace ValreRex.ASLL
{
    public partial class ECUC_URI_REFERENCE_DEFDESTINATION_URI_REF 
		: ARRefBase
    {
        /// <summary>
        /// Required when reading: parsing throws EntityRequiredAttribute if no DEST attribute was
        /// seen.
        /// </summary>
        protected ECUC_DESTINATION_URI_DEF__SUBTYPES_ENUM    m_DEST;
        /// <summary>
        /// Stays null when the parsed element is self-closing; otherwise it holds the element's
        /// text, possibly empty.
        /// </summary>
        protected String                                      m_Value;

        public   ECUC_DESTINATION_URI_DEF__SUBTYPES_ENUM    DEST
        {
            get { return m_DEST; }
            set { m_DEST   = value; }
        }

        public   String                                      Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        //-----------------------------------------------------------------------------------------

        public override void
        ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // __xmlToXml writes the complete element; the CRLF that follows ends the line after
            // the closing tag.
            RuntimeGuard.Check();
            __xmlToXml(sbXml, sTag, sType);
            sbXml.Append ('\r', '\n');
        }

        internal void
           __xmlToXml (XmlStreamWriter sbXml, String sTag, String sType)
        {
             // Size estimate for Reserve: fixed byte counts plus eight per character of each
             // non-null optional string. For a tag "REF" with no optional strings this gives 139;
             // a 10-character S adds 80.
             Int32   cXmlLength = 5 + sTag.Length + 8 + 24 + 5 + ( (m_S != null) ? ( m_S.Length << 3 ) : 0 ) + 5 + ( (m_T != null) ? ( m_T.Length << 3 ) : 0 ) + 8 + ( (m_BASE != null) ? ( m_BASE.Length << 3 ) : 0 ) + 19 + ( (m_BLUEPRINT_VALUE != null) ? ( m_BLUEPRINT_VALUE.Length << 3 ) : 0 ) + 9 + ( (m_INDEX != null) ? ( m_INDEX.Length << 3 ) : 0 ) + 41 + 12 ;

            sbXml.Reserve((UInt32)cXmlLength);
            sbXml.Append ('<');
            sbXml.Append (sTag);
            // The xsi:type attribute is written only when the type name the caller expects differs
            // from this element's own type name.
            if(sType != "ECUC-URI-REFERENCE-DEFDESTINATION-URI-REF")
            {
                sbXml.Append (" xsi:type=\"ECUC-URI-REFERENCE-DEFDESTINATION-URI-REF\"");
            }

            sbXml.Append (" DEST=\"");
            // The enum tag is written only when the numeric DEST value is below 1; otherwise DEST
            // is written as an empty attribute.
            if ( ((Int32)m_DEST) < 1 )
                sbXml.AppendEnumTag (EnumTags.ECUC_DESTINATION_URI_DEF__SUBTYPES_ENUM[((Int32)m_DEST)]);
            sbXml.Append ('"');

            // Each optional attribute is written only when non-null, always in this order, with
            // its value escaped.
            if ( m_S != null )
            {   sbXml.Append (" S=\"");
                sbXml.AppendEscaped (m_S);
                sbXml.Append ('"');
            }

            if ( m_T != null )
            {   sbXml.Append (" T=\"");
                sbXml.AppendEscaped (m_T);
                sbXml.Append ('"');
            }

            if ( m_BASE != null )
            {   sbXml.Append (" BASE=\"");
                sbXml.AppendEscaped (m_BASE);
                sbXml.Append ('"');
            }

            if ( m_BLUEPRINT_VALUE != null )
            {   sbXml.Append (" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped (m_BLUEPRINT_VALUE);
                sbXml.Append ('"');
            }

            if ( m_INDEX != null )
            {   sbXml.Append (" INDEX=\"");
                sbXml.AppendEscaped (m_INDEX);
                sbXml.Append ('"');
            }
            sbXml.Append ('>');

            // A null Value still produces separate start and end tags, not a self-closing tag.
            if( m_Value != null) // The embedded text node []
                sbXml.AppendEscaped(m_Value);

            sbXml.AppendEndTag(sTag);
        }

		
		public static ECUC_URI_REFERENCE_DEFDESTINATION_URI_REF FromXml(String sXml)  
		{
			RuntimeGuard.Check();
			using (XmlScanner scanner = new XmlScanner(sXml, "DESTINATION-URI-REF", false))          
			{  
				 Boolean   bScanEndTag;
                 // The end-tag flag is not needed here and is discarded.
                 return __xmlFromXml(scanner, out bScanEndTag);
			}
		}

		internal unsafe static ECUC_URI_REFERENCE_DEFDESTINATION_URI_REF __xmlFromXml(XmlScanner s,out Boolean bScanEndTag)  {
				ECUC_URI_REFERENCE_DEFDESTINATION_URI_REF	    r				   = new ECUC_URI_REFERENCE_DEFDESTINATION_URI_REF();
				 // These flags record which attributes have already been read, so that a repeated
				 // attribute throws AttributeAlreadyExists.
				 Boolean   __bD                 = false;
				 Boolean   __bS                 = false;
				 Boolean   __bT                 = false;
				 Boolean   __bBASE              = false;
				 Boolean   __bBLUEPRINT_VALUE   = false;
				 Boolean   __bINDEX             = false;
			
				while (true)
				{   
					s.SkipWhitespace();
					// The longest name test, BLUEPRINT-VALUE=, reads 16 characters from Position,
					// matching this request.
					s.Reserve(16);
					s.CurrentAttribute = "DEST";

					// A cheap check on the second character comes first. Then one 64-bit read
					// compares four 16-bit characters at once, and the OR of both differences is
					// zero only when the name and the following '=' both match.
					if(		s.Buffer[s.Position+1] == 69 											//E
						&&	(	*(Int64*)(s.Buffer+s.Position) - 0x0054005300450044L		// DEST
							|   s.Buffer[s.Position+4] - 61					// =
							) == 0
						)
					{   s.Position += 5; 
						if ( __bD )
							throw new XmlScanException(Error.AttributeAlreadyExists, "DEST",
																	s.Location);
                        r.m_DEST = (ECUC_DESTINATION_URI_DEF__SUBTYPES_ENUM)s.ScanEnumValue(EnumTags.ECUC_DESTINATION_URI_DEF__SUBTYPES_ENUM);
						__bD = true;
						continue;
					}

					s.CurrentAttribute = "S";
					// A 32-bit read covers two characters, so this matches 'S' immediately
					// followed by '='.
					if(*(UInt32*)(s.Buffer+s.Position) == 'S' + (((UInt32)'=') << 16))
					{	s.Position += 2; 
						if ( __bS )
							throw new XmlScanException(Error.AttributeAlreadyExists, "S",
																	s.Location);
                        r.m_S = s.ScanAttributeValue();
						__bS = true;  
						continue;
					}

					s.CurrentAttribute = "T";

					if(*(UInt32*)(s.Buffer+s.Position) == 'T' + (((UInt32)'=') << 16))
					{	s.Position += 2; 
						if ( __bT )
							throw new XmlScanException(Error.AttributeAlreadyExists, "T",
																	s.Location);
                        r.m_T = s.ScanAttributeValue();
						__bT = true;  
						continue;
					}

					s.CurrentAttribute = "BASE";
					if(		s.Buffer[s.Position+1] == 65 											//A
						&&	(	*(Int64*)(s.Buffer+s.Position) - 0x0045005300410042L		// BASE
							|   s.Buffer[s.Position+4] - 61					// =
							) == 0
						)
					{   s.Position += 5; 
						if ( __bBASE )
							throw new XmlScanException(Error.AttributeAlreadyExists, "BASE",
																	s.Location);
                        r.m_BASE = s.ScanAttributeValue();
						__bBASE = true;  
						continue;
					}

					s.CurrentAttribute = "BLUEPRINT-VALUE";
					// Four 64-bit reads cover all 16 characters of BLUEPRINT-VALUE=, and Position
					// then advances past all of them.
					if(		s.Buffer[s.Position+1] == 76 											//L
						&&	(	*(Int64*)(s.Buffer+s.Position)   - 0x00450055004C0042L		// BLUE
							|   *(Int64*)(s.Buffer+s.Position+4 * 1)  - 0x004E004900520050L		// PRIN
							|   *(Int64*)(s.Buffer+s.Position+4 * 2)  - 0x00410056002D0054L		// T-VA
							|   *(Int64*)(s.Buffer+s.Position+4 * 3)  - 0x003D00450055004CL 		// LUE=
							) == 0
						)
					{   s.Position += 16; 
						if ( __bBLUEPRINT_VALUE )
							throw new XmlScanException(Error.AttributeAlreadyExists, "BLUEPRINT-VALUE",
																	s.Location);
                        r.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
						__bBLUEPRINT_VALUE = true;  
						continue;
					}

					s.CurrentAttribute = "INDEX";
					// Four characters are compared by a 64-bit read, and 'X=' by a 32-bit read
					// widened so it can be ORed with that difference.
					if(		s.Buffer[s.Position+1] == 78 											//N
						&&	(	*(Int64*)(s.Buffer+s.Position)   - 0x00450044004E0049L		// INDE
							|   (Int64)(*(UInt32*)(s.Buffer+s.Position+4 * 1)  - 0x003D0058u)     // X=
							) == 0
						)
					{   s.Position += 6; 
						if ( __bINDEX )
							throw new XmlScanException(Error.AttributeAlreadyExists, "INDEX",
																	s.Location);
                        r.m_INDEX = s.ScanAttributeValue();
						__bINDEX = true;  
						continue;
					}

					// The attribute loop stops at '>' or '/>'. These characters are left
					// unconsumed so the end of the start tag can be read below.
					if(		s.Buffer[s.Position]   == 62							// >
						||	(	s.Buffer[s.Position] == 47							// />
							&&	s.Buffer[s.Position+1] == 62
							)
						) 
						 break;

					// Any attribute that matches none of the names above is skipped, not rejected.
					s.SkipUnknownAttribute();  // unsupported attribute

				}
			    
                // Clears the attribute name once the loop finishes reading attributes.
                s.CurrentAttribute = null;
				
				if(!__bD)
                    throw new XmlScanException(Error.EntityRequiredAttribute, "ECUC-URI-REFERENCE-DEFDESTINATION-URI-REF",
                                                s.Location);

				//--------------------------------------------------------------
				
				bScanEndTag = true;
				// A plain '>' means content follows. Otherwise ScanEndOfStartTag decides,
				// returning false for a self-closing tag.
				if(s.Buffer[s.Position] == 62)
				{	s.Position += 1;
				} else
					bScanEndTag =  s.ScanEndOfStartTag();
				
				if(bScanEndTag)  // It isn't a stand alone tag.
				{
					String __s = s.ScanText();
					// The element's text is built from ScanText and ScanRemainingText, in that
					// order.
					r.m_Value = __s + s.ScanRemainingText();

					s.SkipWhitespace();
				}
				else   // No embedded text value  
                    s.SkipWhitespace(); 
				// Attributes that were absent keep their default values: null strings, and the
				// zero enum value only if DEST were missing, which already threw above.
				return r;
		} // __xmlFromXml
	} // Of type ECUC_URI_REFERENCE_DEFDESTINATION_URI_REF
} // namespace ValreRex.ASLL

#pragma warning restore 1591
