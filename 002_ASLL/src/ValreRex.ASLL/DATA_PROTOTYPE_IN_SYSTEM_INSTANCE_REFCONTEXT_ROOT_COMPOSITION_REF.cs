/*
 * Reads and writes a text-only element with a required DEST attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, and text content kept in Value. DEST is an enumeration
 * written by name from the ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM_ASCII table. ToXml_Ascii
 * writes the start tag, the text and the end tag on one line. FromXml_Ascii matches attribute
 * names on the shared scanner cursor by comparing packed UTF-16 characters and maps DEST back
 * through the same table. It then reads the text through __ScanString_Ascii and __ScanBlock_Ascii.
 */
using UnmanagedString = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF;
using static ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF.LabelTables;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF : ARRefBase
    {
        /// <summary>
        /// Written as the DEST attribute. On output only an int value below 1 is looked up in the
        /// name table.
        /// </summary>
        protected ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text. It is null when the element had no content.
        /// </summary>
        protected string m_Value;

        # region "Properties"
        public ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM  DEST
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
      
        public string Value
        {
            get
	        {
                return m_Value;
	        }
            set
	        {
                m_Value = value;
	        }
        } 
      
        # endregion

          
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXml_Ascii(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        internal unsafe void ToXml_Ascii(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Upper estimate reserved before appending: fixed parts for the tag, DEST, xsi:type
            // and each attribute prefix, plus 8 per character of each present string attribute.
            // Example: sTag "CONTEXT-ROOT-COMPOSITION-REF" (28 characters) with no optional
            // attribute set gives 5+28+8+29+5+5+8+19+9+65+12 = 193.
            int iSize = 
                  (int)(
                5
              + sTag.Length
                                  + 8
                                + 29
                                + 5
                                + (m_S != null ? m_S.Length : 0) * 8                                + 5
                                + (m_T != null ? m_T.Length : 0) * 8                                + 8
                                + (m_BASE != null ? m_BASE.Length : 0) * 8                                + 19
                                + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length : 0) * 8                                + 9
                                + (m_INDEX != null ? m_INDEX.Length : 0) * 8                                + 65
                                                + 12
            );
            sbXml.CheckCapacity((uint)iSize);

            sbXml.Append('<');
          
            sbXml.Append(sTag);
                              
            // xsi:type is added only when the caller's expected type name differs from this one.
            if (sType != "DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-ROOT-COMPOSITION-REF")
            {
              sbXml.Append(" xsi:type=\"DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-ROOT-COMPOSITION-REF\"");
            }

            // DEST is always written, even if it was never assigned.
            sbXml.Append(" DEST=\"");
            // A value of 0 writes the table's entry at index 0. A value of 1 or more skips the
            // lookup and writes DEST="".
            if ((int)m_DEST <  ( (int)0x1 ) )
              sbXml.Append(ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM_ASCII[(int)m_DEST]);
            sbXml.Append('"');
          
            // Each optional attribute is omitted when null; an empty string still writes it.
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

            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.Append((string)m_BASE);
                sbXml.Append('\"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.Append((string)m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }

            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.Append((string)m_INDEX);
                sbXml.Append('\"');
            }
          // Nothing comes between '>' and the text. A null Value gives an empty body directly
          // followed by the end tag.
          sbXml.Append('>');
          if (m_Value != null)
              sbXml.Append((string)m_Value);
                
            sbXml.AppendEnd(sTag);
        }

        /// <summary>
        /// The scanner is given the element name CONTEXT-ROOT-COMPOSITION-REF rather than this
        /// type's name. The end-tag flag is discarded, and the using block disposes the scanner.
        /// </summary>
        public unsafe static DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF FromXml(string sXml)
        {
            using (UnmanagedString us = new UnmanagedString(sXml, "CONTEXT-ROOT-COMPOSITION-REF", false))
            {
                bool bScanEndTag;
                return FromXml_Ascii(us, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the cursor just past the element name. bScanEndTag reports whether content
        /// followed the start tag.
        /// </summary>
        internal unsafe static DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF FromXml_Ascii(UnmanagedString s, out bool bScanEndTag)
        {
            DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF l = new DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF();
            // There is one flag per attribute so that duplicates are rejected. bDEST is checked
            // again after the loop because DEST is required.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;

			while (true)
			{
                s.__ScanWhiteSpace();
				// 16 characters covers the longest test below, which reads four longs for
				// BLUEPRINT-VALUE and '='.
				s.__ScanCheckMinLength(16);

				s.__dbgName = "DEST";
 				// Each test compares the second character first as a cheap filter, then XORs
 				// packed chunks against constants and ORs them, so the branch is taken only when
 				// every character matches. The skip equals the name length plus '=', for example 5
 				// for DEST.
 				if (((*(ushort*)(s.__pStart + (s.__i + 1) * 2)) == 'E') && 
 				(((*(long*)(s.__pStart + s.__i * 2)) ^ 23644254530502724L) | 
 				((long)(*(ushort*)(s.__pStart + (s.__i + 4) * 2)) ^ 61)) == 0)
  				{
					s.__i += 5;  //Ignore Attributename and =

					if ( bDEST )
					{
						throw new XmlScanException(Error.AttributeAlreadyExists, "DEST", s.__line);
					}
	                // The enum is scanned against the same name table that ToXml_Ascii writes
	                // from.
	                l.m_DEST = (ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM)s.__ScanEnum_Ascii(ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM_ASCII);
	                bDEST = true;
  				}
				else
				{
 	     			s.__dbgName = "S";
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
 	     					s.__dbgName = "BASE";
 	     					// BASE is four letters plus '=', so the cursor skips 5.
 	     					if ( *(ushort*)(s.__pStart + (s.__i + 1) * 2) == 'A' && 
 	     					(((*(long*)(s.__pStart + s.__i * 2)) ^ 19422129879580738L) | 
 	     					((long)(*(ushort*)(s.__pStart + (s.__i + 4) * 2)) ^ 61)) == 0)
			  				{
				 	    		s.__i += 5;  //Ignore Attributename and =
								if ( bBASE )
								{
									throw new XmlScanException(Error.AttributeAlreadyExists, "BASE", s.__line);
								}
	        	   				l.m_BASE = s.__ScanStringValue_Ascii();
	            				bBASE = true;
			  				}
		     				else
		        			{
 	     						s.__dbgName = "BLUEPRINT-VALUE";
 	     						// BLUEPRINT-VALUE is 15 characters plus '=', which gives the
 	     						// 16-character skip.
 	     						if ( *(ushort*)(s.__pStart + (s.__i + 1) * 2) == 'L' && 
 	     						(((*(long*)(s.__pStart + s.__i * 2)) ^ 19422138470236226L) | 
 	     						((*(long*)(s.__pStart + (s.__i + 4) * 2)) ^ 21955361721417808L) | 
 	     						((*(long*)(s.__pStart + (s.__i + 8) * 2)) ^ 18296242856329300L) | 
 	     						((*(long*)(s.__pStart + (s.__i + 12) * 2)) ^ 17170269937664076L)) == 0)
			  					{
				 	    			s.__i += 16;  //Ignore Attributename and =
									if ( bBLUEPRINT_VALUE )
									{
										throw new XmlScanException(Error.AttributeAlreadyExists, "BLUEPRINT-VALUE", s.__line);
									}
	        	   					l.m_BLUEPRINT_VALUE = s.__ScanStringValue_Ascii();
	            					bBLUEPRINT_VALUE = true;
			  					}
		     					else
		        				{
 	     							s.__dbgName = "INDEX";
 	     							// INDEX is read as one long plus one uint, six characters in
 	     							// all: five letters and '='.
 	     							if ( *(ushort*)(s.__pStart + (s.__i + 1) * 2) == 'N' && 
 	     							(((*(long*)(s.__pStart + s.__i * 2)) ^ 19422065455923273L) | 
 	     							(((long)(*(uint*)(s.__pStart + (s.__i + 4) * 2))) ^ 3997784L)) == 0)
			  						{
				 	    				s.__i += 6;  //Ignore Attributename and =
										if ( bINDEX )
										{
											throw new XmlScanException(Error.AttributeAlreadyExists, "INDEX", s.__line);
										}
	        	   						l.m_INDEX = s.__ScanStringValue_Ascii();
	            						bINDEX = true;
			  						}
		     						else
		        					{
                                        // With no known attribute, '>' or '/>' ends the start tag;
                                        // anything else aborts.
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
		        		}
		        	}
	        	}
	    	}
	    	s.__dbgName = null;
            // This check runs only after the whole attribute list, so DEST may appear in any
            // position but must be present.
            if (!bDEST)
            {
		        throw new XmlScanException(Error.AttributeMissing, "DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-ROOT-COMPOSITION-REF", s.__line);
	     	}

	        // Stays true for a plain '>' and takes __ScanEndTag's result otherwise.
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
		   
		    if (bScanEndTag)
		    { 
                // Value is the concatenation of two scans, __ScanString_Ascii followed by
                // __ScanBlock_Ascii.
                string  szBuf = s.__ScanString_Ascii();
                l.m_Value = szBuf
                + s.__ScanBlock_Ascii();
                s.__ScanWhiteSpace();
            }
	      
		else
		{
            // Without content m_Value stays null, and ToXml_Ascii then writes an empty body.
            s.__ScanWhiteSpace();
		}
      
	    return l;
        }
    }
}
