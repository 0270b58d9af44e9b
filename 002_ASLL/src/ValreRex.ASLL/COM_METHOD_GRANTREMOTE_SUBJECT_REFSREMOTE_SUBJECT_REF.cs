/*
 * Reads and writes one reference element. It has a required DEST attribute stored as an enum,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes held in members inherited from
 * ARRefBase, and text content kept in Value. DEST is converted both ways through
 * XPathConverter.CM_COM_METHOD_GRANT_REMOTE_SUBJECT_REFS: writing looks up an index, and reading
 * goes through __ScanIndexEnum. __FromXml matches attribute names at the current position until
 * the start tag ends, rejects duplicates and a missing DEST, and then reads content unless the
 * start tag closed the element. The wrapper parser calls it after consuming the tag name and
 * matches the end tag itself.
 */
using XmlSlidingWindow = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_METHOD_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF;
using System;


using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    /// <summary>
    /// Reference to a remote subject; DEST qualifies the kind of subject referenced.
    /// </summary>
    public  class COM_METHOD_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF : ARRefBase
    {
        #region members
		/// <summary>
		/// Written by indexing the converter table with the enum's integer value. When parsing,
		/// DEST must be present or __FromXml throws.
		/// </summary>
		protected ABSTRACT_IAM_REMOTE_SUBJECT__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Stays null when the element has no content. In that case __ToXml writes nothing between
        /// the start tag and the end tag.
        /// </summary>
        protected string m_Value; 
        #endregion members

        #region exposed properties
	    public ABSTRACT_IAM_REMOTE_SUBJECT__SUBTYPES_ENUM DEST
	    {
		    get {return m_DEST;}
		    set {m_DEST = value;}
	    }
        /// <summary>
        /// Specifies the value of the m_Value member.
        /// </summary>
	    public  string Value
	    {
		    get {return m_Value;}
		    set {m_Value = value;}
	    }
        #endregion exposed properties

        #region methods
        /// <summary>
        /// Serializes the object hierarchy into an existing XmlStreamWriter.
        /// </summary>
        /// <param name="sbXml">XmlStreamWriter receiving the serialized object</param> 
        /// <param name="sTag">Tag is used to serialize the root object.</param>    
        /// <param name="sType">Type attribute is inserted into root object.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            DateTime.Today.ToString("yy.MM.dd");
            __ToXml(sbXml, sTag, sType);
            // __ToXml ends with the end tag, so the line break is added only on this public path.
            sbXml.Append("\r\n");
        }

        /// <summary>
        /// Serializes the object hierarchy into an existing XmlStreamWriter.
        /// </summary>
        /// <param name="sbXml">XmlStreamWriter receiving the serialized object</param> 
        /// <param name="sTag">Tag is used to serialize the root object.</param>    
        /// <param name="sType">Type attribute is inserted into root object.</param>
        internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves room for the tag, the fixed attribute names and punctuation, and eight
            // characters per character of each non-null inherited attribute value. Value is not
            // counted. With tag REMOTE-SUBJECT-REF (18 characters) and all optional attributes
            // null, the total is 169.
            int nNumOfChars = 5+sTag.Length+8+27+5+ (m_S != null ? m_S.Length << 3:0)+5+ (m_T != null ? m_T.Length << 3:0)+8+ (m_BASE != null ? m_BASE.Length << 3:0)+19+ (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length << 3:0)+9+ (m_INDEX != null ? m_INDEX.Length << 3:0)+53+12;
            sbXml.Alloc((uint)nNumOfChars);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's sType differs from this class's own type
            // name. The wrapper passes exactly that name.
            if(sType != "COM-METHOD-GRANTREMOTE-SUBJECT-REFSREMOTE-SUBJECT-REF") sbXml.Append(" xsi:type=\"COM-METHOD-GRANTREMOTE-SUBJECT-REFSREMOTE-SUBJECT-REF\"");
            sbXml.Append(" DEST=\"");
            // Only enum values below 4 are looked up in the table. A value of 4 or more leaves
            // DEST with an empty value.
            if((int)m_DEST<4) sbXml.__Append(XPathConverter.CM_COM_METHOD_GRANT_REMOTE_SUBJECT_REFS[(int)m_DEST]);
            sbXml.Append('"');
            // Each optional attribute is written only when it is non-null, escaped, in the fixed
            // order S, T, BASE, BLUEPRINT-VALUE, INDEX.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
	        // The text is escaped. A null Value writes no text at all.
	        if (m_Value != null) sbXml.AppendEscaped(m_Value);
            sbXml.AppendEndTag(sTag);	
        }

        /// <summary>
        /// Converts a string containing xml to an instance of the COM_METHOD_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF class.
        /// </summary>
        /// <param name="sXml">String containing xml to be converted.</param>
        /// <returns>Created instance with of the COM_METHOD_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF class.</returns>
        unsafe public static COM_METHOD_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF FromXml(string sXml)
        {
            DateTime.Today.ToString("yy.MM.dd");
            // The scanner starts with REMOTE-SUBJECT-REF as the root name. The using block
            // disposes it even when parsing throws.
            using (XmlSlidingWindow slider = new XmlSlidingWindow(sXml, "REMOTE-SUBJECT-REF", false))
            {
                return __FromXml(slider, out _);
            }
        }

        /// <summary>
        /// Converts a string containing xml to an instance of the COM_METHOD_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF class.
        /// </summary>
        unsafe internal static COM_METHOD_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF __FromXml(XmlSlidingWindow slider, out bool bScanEndTag)
        {
            COM_METHOD_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF cls = new COM_METHOD_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF();
            // One flag per attribute catches a second occurrence of the same name. DEST's flag is
            // also checked after the loop to require that attribute.
            bool bCaseDEST = false;
            bool bCaseS = false;
            bool bCaseT = false;
            bool bCaseBASE = false;
            bool bCaseBLUEPRINT_VALUE = false;
            bool bCaseINDEX = false;
            while(true)
            {
                // Each pass skips content up to the next name and makes sure 16 characters can be
                // read before the fixed-width comparisons.
                slider.__ScanContent();
                slider.__Alloc(16);
                // __Expected is set to each candidate name before its comparison and cleared to
                // null once the loop ends.
                slider.__Expected = "DEST";
                // The single-character check for 'E' at offset 1 rejects most names before the
                // wider reads. A 64-bit read and a 16-bit read must then both equal their
                // constants. On a match the position moves past 5 characters.
                if (*(ushort*)(slider.__Buffer+((slider.__Pos+1)<<(int)1)) == 'E' && ((*(long*)(slider.__Buffer+(slider.__Pos<<(int)1)) - 23644254530502724L) | (*(ushort*)(slider.__Buffer+((slider.__Pos+4)<<(int)1)) - 61)) == 0)
                {
                    slider.__Pos+=5u;
                    if (bCaseDEST) throw new XmlScanException(Error.DuplicateAttribute, "DEST", slider.__FileName);
                    // The value goes through __ScanIndexEnum with the same table __ToXml writes
                    // from, and the returned index is cast to the enum.
                    cls.m_DEST = (ABSTRACT_IAM_REMOTE_SUBJECT__SUBTYPES_ENUM)slider.__ScanIndexEnum(XPathConverter.CM_COM_METHOD_GRANT_REMOTE_SUBJECT_REFS);
                    bCaseDEST = true;
                }
                else
                {
                	slider.__Expected = "S";
                    // S and T are each matched with one 32-bit read covering two characters, then
                    // the position advances by 2.
                    if (*(uint*)(slider.__Buffer+(slider.__Pos<<(int)1)) == 3997779u)
                    {
                        slider.__Pos+=2u;
                        if (bCaseS) throw new XmlScanException(Error.DuplicateAttribute, "S", slider.__FileName);
                        cls.m_S = slider.__ScanAttributeValue();
                        bCaseS = true;
                    }
                    else
                    {
                    	slider.__Expected = "T";
                        if (*(uint*)(slider.__Buffer+(slider.__Pos<<(int)1)) == 3997780u)
                        {
                            slider.__Pos+=2u;
                            if (bCaseT) throw new XmlScanException(Error.DuplicateAttribute, "T", slider.__FileName);
                            cls.m_T = slider.__ScanAttributeValue();
                            bCaseT = true;
                        }
                        else
                        {
                            slider.__Expected = "BASE";
                            // BASE is screened by 'A' at offset 1, then one 64-bit read and one
                            // 16-bit read; a match advances 5 characters.
                            if (*(ushort*)(slider.__Buffer+((slider.__Pos+1)<<(int)1)) == 'A' && ((*(long*)(slider.__Buffer+(slider.__Pos<<(int)1)) - 19422129879580738L) | (*(ushort*)(slider.__Buffer+((slider.__Pos+4)<<(int)1)) - 61)) == 0)
                            {
                                slider.__Pos+=5u;
                                if (bCaseBASE) throw new XmlScanException(Error.DuplicateAttribute, "BASE", slider.__FileName);
                                cls.m_BASE = slider.__ScanAttributeValue();
                                bCaseBASE = true;
                            }
                            else
                            {
                            	slider.__Expected = "BLUEPRINT-VALUE";
                                // BLUEPRINT-VALUE is screened by 'L' at offset 1, then four 64-bit
                                // reads covering 16 characters, which is the amount the position
                                // then advances. This fits the 16 characters allocated above.
                                if (*(ushort*)(slider.__Buffer+((slider.__Pos+1)<<(int)1)) == 'L' && ((*(long*)(slider.__Buffer+(slider.__Pos<<(int)1)) - 19422138470236226L) | (*(long*)(slider.__Buffer+((slider.__Pos+4)<<(int)1)) - 21955361721417808L) | (*(long*)(slider.__Buffer+((slider.__Pos+8)<<(int)1)) - 18296242856329300L) | (*(long*)(slider.__Buffer+((slider.__Pos+12)<<(int)1)) - 17170269937664076L)) == 0)
                                {
                                    slider.__Pos+=16u;
                                    if (bCaseBLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", slider.__FileName);
                                    cls.m_BLUEPRINT_VALUE = slider.__ScanAttributeValue();
                                    bCaseBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                	slider.__Expected = "INDEX";
                                    // INDEX is screened by 'N' at offset 1, then one 64-bit read
                                    // and one 32-bit read; a match advances 6 characters.
                                    if (*(ushort*)(slider.__Buffer+((slider.__Pos+1)<<(int)1)) == 'N' && ((*(long*)(slider.__Buffer+(slider.__Pos<<(int)1)) - 19422065455923273L) | (*(uint*)(slider.__Buffer+((slider.__Pos+4)<<(int)1)) - 3997784u)) == 0)
                                    {
                                        slider.__Pos+=6u;
                                        if (bCaseINDEX) throw new XmlScanException(Error.DuplicateAttribute, "INDEX", slider.__FileName);
                                        cls.m_INDEX = slider.__ScanAttributeValue();
                                        bCaseINDEX = true;
                                    }
                                    else
                                    {
                                        // No known name matched here. A '>' or '/>' ends the
                                        // attribute loop. Anything else goes to
                                        // __ScanIllegalAttributeName, and the loop continues if
                                        // that call returns.
                                        if (*(ushort*)(slider.__Buffer+(slider.__Pos<<(int)1)) == '>' || (*(ushort*)(slider.__Buffer+(slider.__Pos<<(int)1)) == '/' && *(ushort*)(slider.__Buffer+((slider.__Pos+1)<<(int)1)) == '>')) break;
                                        slider.__ScanIllegalAttributeName();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        	slider.__Expected = null;
            // The duplicate checks ran inside the loop. Only the required DEST is enforced here,
            // after all attributes are read.
            if(!bCaseDEST) throw new XmlScanException(Error.DCATELeastOneRequired, "COM-METHOD-GRANTREMOTE-SUBJECT-REFSREMOTE-SUBJECT-REF", slider.__FileName);

            bScanEndTag = true;
            // A '>' right here means the start tag is open and is consumed. Otherwise
            // __FindShortEnd sets bScanEndTag, and when it is false Value stays null.
            if (*(ushort*)(slider.__Buffer+(slider.__Pos<<(int)1)) == '>') slider.__Pos++;
            else bScanEndTag = slider.__FindShortEnd();
            if (bScanEndTag)
            {
                string __sNewRefEnd = slider.__ScanRefContent();
                // Value joins the text from __ScanRefContent with the remaining element content,
                // in that order.
                cls.m_Value = __sNewRefEnd + slider.__ScanElementContent();
                slider.__ScanContent();
            }
            else slider.__ScanContent();
           // When bScanEndTag is true, the calling wrapper still has to match this element's end
           // tag after this returns.
           return cls;
        }
        #endregion methods
        #region  construction/destruction
        /// <summary>
        /// Creates a new instance of the COM_METHOD_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF class.
        /// </summary>
        public COM_METHOD_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF(){}
        #endregion construction/destruction
    }
} // END OF AUTO GENERATED CODE !!!
