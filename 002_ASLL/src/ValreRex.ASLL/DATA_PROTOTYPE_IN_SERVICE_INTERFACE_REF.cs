/*
 * Reads and writes one XML element that carries optional S and T attributes and up to two optional
 * child elements. ToXml_Ascii writes the start tag, each present child through that child's own
 * ToXml, and then the end tag. FromXml wraps a string in the native scanner and hands it to
 * FromXml_Ascii. FromXml_Ascii moves a shared cursor (s.__i) over UTF-16 text, comparing several
 * characters at a time against packed integer constants. It calls each child type's FromXml_Ascii
 * on the same scanner, so nested parsing continues in place, and it recognises the children only
 * in the order they are written.
 */
using UnmanagedString = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF : ARObjectBase
    {
        /// <summary>
        /// Child written as DATA-PROTOTYPE-IREF. When null it is left out on write, and it stays
        /// null on read when the element is absent.
        /// </summary>
        protected DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REF m_DATA_PROTOTYPE_IREF;
        /// <summary>
        /// Child written as ELEMENT-IN-IMPL-DATATYPE. It follows the same null rule as the field
        /// above.
        /// </summary>
        protected PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REF m_ELEMENT_IN_IMPL_DATATYPE;

        # region "Properties"
        public DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REF  DATA_PROTOTYPE_IREF
        {
            get
	        {
                return m_DATA_PROTOTYPE_IREF;
	        }
            set
	        {
                m_DATA_PROTOTYPE_IREF = value;
	        }
        } 
      
        public PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REF  ELEMENT_IN_IMPL_DATATYPE
        {
            get
	        {
                return m_ELEMENT_IN_IMPL_DATATYPE;
	        }
            set
	        {
                m_ELEMENT_IN_IMPL_DATATYPE = value;
	        }
        } 
      
        # endregion

      

        /// <summary>
        /// After the element it appends CRLF, so whatever the caller writes next starts on a new
        /// line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXml_Ascii(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        internal unsafe void ToXml_Ascii(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves an upper estimate before any Append: fixed overhead for the tag and
            // attribute prefixes, plus 8 per character of S and T. Child elements are not part of
            // this figure. Example: a 10-character tag, S null and a 2-character T give
            // 5+10+5+0+5+16+39+12 = 92.
            int iSize = 
                  (int)(
                5
              + sTag.Length
                                  + 5
                                + (m_S != null ? m_S.Length : 0) * 8                                + 5
                                + (m_T != null ? m_T.Length : 0) * 8                
                                + 39
                                + 12
            );
            sbXml.CheckCapacity((uint)iSize);

            sbXml.Append('<');
          
            sbXml.Append(sTag);
                              
            // xsi:type is emitted only when the caller's expected type name differs from this
            // element's type name, so passing the matching name suppresses it.
            if (sType != "DATA-PROTOTYPE-IN-SERVICE-INTERFACE-REF")
            {
              sbXml.Append(" xsi:type=\"DATA-PROTOTYPE-IN-SERVICE-INTERFACE-REF\"");
            }

            // A null S or T leaves the attribute out entirely, while an empty string still writes
            // it.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.Append((string)m_S);
                sbXml.Append('\"');
            }

            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.Append((string)m_T);
                sbXml.Append('\"');
            }
            // Here the start tag is followed by CRLF and then child elements, not text.
            sbXml.Append('>','\r','\n');

            // Children are written in a fixed order, and FromXml_Ascii only accepts them in that
            // same order.
            if ( m_DATA_PROTOTYPE_IREF != null )
            {
               m_DATA_PROTOTYPE_IREF.ToXml(sbXml,"DATA-PROTOTYPE-IREF","DATA-PROTOTYPE-IN-SERVICE-INTERFACE-INSTANCE-REF");
            }
      	
            if ( m_ELEMENT_IN_IMPL_DATATYPE != null )
            {
               m_ELEMENT_IN_IMPL_DATATYPE.ToXml(sbXml,"ELEMENT-IN-IMPL-DATATYPE","PORT-INTERFACE-ELEMENT-IN-IMPLEMENTATION-DATATYPE-REF");
            }
      				
            // The end tag uses the caller's sTag, so the caller picks the element name for both
            // tags.
            sbXml.AppendEnd(sTag);
        }

        /// <summary>
        /// Passes the expected element name to the scanner, and the using block disposes it even if
        /// parsing throws. The end-tag flag is not needed at this level and is discarded.
        /// </summary>
        public unsafe static DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF FromXml(string sXml)
        {
            using (UnmanagedString us = new UnmanagedString(sXml, "DATA-PROTOTYPE-IN-SERVICE-INTERFACE-REF", false))
            {
                bool bScanEndTag;
                return FromXml_Ascii(us, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the cursor just past the element name in the start tag. Children are parsed
        /// here, but this element's own closing tag is left for the caller to match, as this method
        /// does for its children below.
        /// </summary>
        internal unsafe static DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF FromXml_Ascii(UnmanagedString s, out bool bScanEndTag)
        {
            DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF l = new DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF();
            // These flags reject a repeated attribute within one start tag.
            bool bS = false;
            bool bT = false;

			while (true)
			{
                s.__ScanWhiteSpace();
				// At least two characters must be readable, because each test below reads a 4-byte
				// uint or two ushorts at the cursor.
				s.__ScanCheckMinLength(2);

				s.__dbgName = "S";
 	     		// Compares two characters read as one uint against a constant. On a match, the 2
 	     		// skipped characters are the name and '=', and the quoted value is scanned next.
 	     		if ( (*(uint*)(s.__pStart + s.__i * 2)) == 3997779u )
		  		{
					s.__i += 2;  //Ignore Attributename and =
					if ( bS )
					{
						throw new XmlScanException(Error.AttributeAlreadyExists, "S", s.__line);
					}
					l.m_S = s.__ScanStringValue_Ascii();
					bS = true;
		  		}
	     		else
	        	{
 	     			s.__dbgName = "T";
 	     			if ( (*(uint*)(s.__pStart + s.__i * 2)) == 3997780u )
			  		{
						s.__i += 2;  //Ignore Attributename and =
						if ( bT )
						{
							throw new XmlScanException(Error.AttributeAlreadyExists, "T", s.__line);
						}
						l.m_T = s.__ScanStringValue_Ascii();
						bT = true;
			  		}
		     		else
		        	{
                        // When no attribute matched, '>' or '/>' ends the attribute list; anything
                        // else, including an unknown attribute, goes to __Abort.
                        if (((*(ushort*)(s.__pStart + s.__i * 2)) == '>') ||
                            (((*(ushort*)(s.__pStart + s.__i * 2)) == '/') && ((*(ushort*)(s.__pStart + (s.__i + 1) * 2)) == '>')))
                        {
                            break;
                        }
		        		        else
                        {
                            s.__Abort();
                        }
		        	}
	        	}
	    	}
            
	    	// __dbgName was set before each attribute test and is cleared once the list is done.
	    	s.__dbgName = null;

	        // Starts true and is replaced by __ScanEndTag's result when the tag did not end with a
	        // plain '>'.
	        bScanEndTag = true;

	        // Scan >
		    if ((*(ushort*)(s.__pStart + s.__i * 2)) == '>')
		    {
		        s.__i++;  
	    	}
		    else
		    {
		        bScanEndTag = s.__ScanEndTag();
		    }
		   
		    // Content follows: each child is optional and tested exactly once, in a fixed order.
		    if (bScanEndTag)
		    { 
                s.__ScanWhiteSpace();

                // Pushes the child's name onto __aTAGs before the test and pops it afterwards,
                // whether or not the child matched.
                s.__nLevel++;
                s.__aTAGs[s.__nLevel] = "DATA-PROTOTYPE-IREF";
                    // Ensures at least 21 characters remain, so the packed reads below stay within
                    // the buffer.
                    s.__ScanCheckMinLength(21);
                // Checks '<' and the first letter cheaply first, then compares the rest of the
                // name four characters per long, then two and one. Every part must match before
                // the child is parsed.
                if(((*(ushort*)(s.__pStart + s.__i * 2)) == '<') && 
                ((*(ushort*)(s.__pStart + (s.__i+1) * 2)) == 'D') && 
                (((*(long*)(s.__pStart + (s.__i+1) * 2)) == 18296234267705412L) && 
                ((*(long*)(s.__pStart + (s.__i+5) * 2)) == 22236875352703021L) && 
                ((*(long*)(s.__pStart + (s.__i+9) * 2)) == 25051633709678676L) && 
                ((*(long*)(s.__pStart + (s.__i+13) * 2)) == 20547866577928272L) && 
                (((long)(*(uint*)(s.__pStart + (s.__i+17) * 2))) == 4522066L) && 
                (((long)(*(ushort*)(s.__pStart + (s.__i+19) * 2))) == 70L))
                && (s.__ValidInt64(20)))
                {
                    // Skips '<' plus the 19-character name, leaving the cursor where the child's
                    // attributes begin.
                    s.__i += 20;
      													
                    bool        bScanEndTag_1;
                    l.m_DATA_PROTOTYPE_IREF = DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REF.FromXml_Ascii(s, out bScanEndTag_1);
                    // When the child had content, its closing tag must come next.
                    if (bScanEndTag_1)
                    {             
                        s.__ScanCheckMinLength(22);			
                        // XORs each packed chunk with its expected value and ORs the results. Any
                        // differing character makes the total non-zero, which aborts with the
                        // child's name.
                        if ((((long)(*(uint*)(s.__pStart + s.__i * 2)) ^ 0x2F003C) |
                        ((*(long*)(s.__pStart + (s.__i+2) * 2)) ^ 18296234267705412L) | 
                        ((*(long*)(s.__pStart + (s.__i+6) * 2)) ^ 22236875352703021L) | 
                        ((*(long*)(s.__pStart + (s.__i+10) * 2)) ^ 25051633709678676L) | 
                        ((*(long*)(s.__pStart + (s.__i+14) * 2)) ^ 20547866577928272L) | 
                        ((long)(*(uint*)(s.__pStart + (s.__i+18) * 2)) ^ 4522066L) | 
                        ((long)(*(ushort*)(s.__pStart + (s.__i+20) * 2)) ^ 70L)) != 0)
                        {
                            s.__AbortTag("DATA-PROTOTYPE-IREF");
                        }
                        // Skips '</' and the 19-character name. A following '>' is consumed
                        // directly; otherwise __ScanEndTag handles the rest.
                        s.__i += 21;

                        if ((*(ushort*) (s.__pStart + s.__i * 2)) == '>')
                        {
                            s.__i++;
                        }
                        else
                        {
                            s.__ScanEndTag();
                        }
                    }
      				
                }

                // Popped even when the child was absent, which keeps __nLevel balanced.
                s.__nLevel--;
                s.__ScanWhiteSpace();

                // Second child, same pattern with a 24-character name: the open tag spans 25
                // characters and the closing '</' plus name spans 26.
                s.__nLevel++;
                s.__aTAGs[s.__nLevel] = "ELEMENT-IN-IMPL-DATATYPE";
                    s.__ScanCheckMinLength(26);
                if(((*(ushort*)(s.__pStart + s.__i * 2)) == '<') && 
                ((*(ushort*)(s.__pStart + (s.__i+1) * 2)) == 'E') && 
                (((*(long*)(s.__pStart + (s.__i+1) * 2)) == 21673869564444741L) && 
                ((*(long*)(s.__pStart + (s.__i+5) * 2)) == 12666734734344261L) && 
                ((*(long*)(s.__pStart + (s.__i+9) * 2)) == 20547866578518089L) && 
                ((*(long*)(s.__pStart + (s.__i+13) * 2)) == 12666700374736973L) && 
                ((*(long*)(s.__pStart + (s.__i+17) * 2)) == 18296234267705412L) && 
                ((*(long*)(s.__pStart + (s.__i+21) * 2)) == 19422116996251732L))
                && (s.__ValidInt64(25)))
                {
                    s.__i += 25;
      													
                    bool        bScanEndTag_1;
                    l.m_ELEMENT_IN_IMPL_DATATYPE = PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REF.FromXml_Ascii(s, out bScanEndTag_1);
                    if (bScanEndTag_1)
                    {             
                        s.__ScanCheckMinLength(27);			
                        if ((((long)(*(uint*)(s.__pStart + s.__i * 2)) ^ 0x2F003C) |
                        ((*(long*)(s.__pStart + (s.__i+2) * 2)) ^ 21673869564444741L) | 
                        ((*(long*)(s.__pStart + (s.__i+6) * 2)) ^ 12666734734344261L) | 
                        ((*(long*)(s.__pStart + (s.__i+10) * 2)) ^ 20547866578518089L) | 
                        ((*(long*)(s.__pStart + (s.__i+14) * 2)) ^ 12666700374736973L) | 
                        ((*(long*)(s.__pStart + (s.__i+18) * 2)) ^ 18296234267705412L) | 
                        ((*(long*)(s.__pStart + (s.__i+22) * 2)) ^ 19422116996251732L)) != 0)
                        {
                            s.__AbortTag("ELEMENT-IN-IMPL-DATATYPE");
                        }
                        s.__i += 26;

                        if ((*(ushort*) (s.__pStart + s.__i * 2)) == '>')
                        {
                            s.__i++;
                        }
                        else
                        {
                            s.__ScanEndTag();
                        }
                    }
      				
                }

                // After the last child, the cursor is left for the caller to match this element's
                // closing tag.
                s.__nLevel--;
                s.__ScanWhiteSpace();
            }
	      
		   	else
		   	{
                // With no content, only whitespace is skipped and both children stay null.
                s.__ScanWhiteSpace();
		   	}
      
	    return l;
        }
    }
}
