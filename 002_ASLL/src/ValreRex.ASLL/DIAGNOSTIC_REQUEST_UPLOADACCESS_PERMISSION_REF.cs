/*
 * Writes and reads one reference element with a required enum attribute DEST, the optional string
 * attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and a text value. ToXml_ appends the opening
 * tag with its attributes, then the text and the closing tag, to an XmlStreamWriter; ToXml does
 * the same and adds a CRLF. FromXml wraps a whole string in a scanner and hands it to FromXml_,
 * which starts reading attributes at the scanner's current position. FromXml_ accepts the
 * attributes in any order, then reads the text content, and reports through bScanEndTag whether
 * content was read.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_UPLOADACCESS_PERMISSION_REF;
using System;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_REQUEST_UPLOADACCESS_PERMISSION_REF : ARRefBase
    {
        /// <summary>
        /// ToXml_ writes DEST on every call, and FromXml_ throws MissingAttribute when it is
        /// absent.
        /// </summary>
        protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Text between the tags; it stays null when FromXml_ reads no content, and ToXml_ then
        /// writes nothing between the tags.
        /// </summary>
        protected String m_Value;
        
        public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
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

        public String Value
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

        
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXml_(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        internal void ToXml_(XmlStreamWriter sbXml, string sTag, string sType)
        {       
            // Fixed counts plus 8 per character of each non-null string. For example, a
            // 21-character tag with all five strings null gives 5+21+8+28+5+5+8+19+9+46+12 = 166.
            uint uiRequiredCapacity = (uint)(5+sTag.Length+ 8 + 28 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 46  + 12);
            sbXml.EnsureCapacity(uiRequiredCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // element's own type name.
            if (sType != "DIAGNOSTIC-REQUEST-UPLOADACCESS-PERMISSION-REF")
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-REQUEST-UPLOADACCESS-PERMISSION-REF\"");

            sbXml.Append(" DEST=\"");
            // Only enum value 0 is looked up in the name table. Any value of 1 or more writes an
            // empty DEST value, so the attribute is still present.
            sbXml.AppendConst(((int)m_DEST < 1) ? LabelTables.c_DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUMNamesXmlReplacementsTable[(int)m_DEST] : "");
            sbXml.Append('"');

            // Each optional attribute is written only when non-null, always in the order S, T,
            // BASE, BLUEPRINT-VALUE, INDEX. An empty string still produces the attribute with an
            // empty value.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.Append(m_S);
                sbXml.Append('"');
            }

            
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.Append(m_T);
                sbXml.Append('"');
            }

           
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.Append(m_BASE);
                sbXml.Append('"');
            }

            
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.Append(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }

            
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.Append(m_INDEX);
                sbXml.Append('"');
            }
            
            sbXml.Append('>');

            if (m_Value!=null)
            {
                sbXml.Append(m_Value);
            }
            
            // The closing tag reuses sTag, so it always matches the opening tag written above.
            sbXml.Append("</", sTag);
            sbXml.Append('>');
        }


        public static DIAGNOSTIC_REQUEST_UPLOADACCESS_PERMISSION_REF FromXml(string sXml)
        {            
            // The out flag from FromXml_ is not needed here, because the scanner is disposed right
            // after the single element is read.
            using (XmlScan scanner = new XmlScan(sXml, "ACCESS-PERMISSION-REF", false))
            {
                bool dummy;
                return FromXml_(scanner, out dummy);
            }
        }

        /// <summary>
        /// Returns the parsed element, and sets bScanEndTag to true when the element had content,
        /// as opposed to the value procEndTagDirect2 returns.
        /// </summary>
        internal static unsafe DIAGNOSTIC_REQUEST_UPLOADACCESS_PERMISSION_REF FromXml_(XmlScan s, out bool bScanEndTag)
        {            
            DIAGNOSTIC_REQUEST_UPLOADACCESS_PERMISSION_REF retVal = new DIAGNOSTIC_REQUEST_UPLOADACCESS_PERMISSION_REF();
            // One flag per known attribute, so that a second occurrence throws DuplicateAttribute
            // instead of overwriting the first value.
            bool DEST = false;
            bool Parsed_S = false;
            bool Parsed_T = false;
            bool Parsed_BASE = false;
            bool Parsed_BLUEPRINT_VALUE = false;
            bool Parsed_INDEX = false;
            
            // Each pass recognizes at most one attribute. The loop exits only through the break
            // below, or through an exception.
            while (true)
            {
                    s.procS();                    
                    // 16 equals the largest cursor advance in the chain below, used for
                    // BLUEPRINT-VALUE.
                    s.MinCharsLeft = 16;
                    // attrName is set before each test so that an exception thrown in that branch
                    // carries the attribute name.
                    s.attrName = "DEST";
                    // The pointer casts compare several UTF-16 characters in one read. On a match
                    // the cursor moves past the 5 matched characters before the value is parsed.
                    if ( (((*(ulong*)&s.Xml[s.Idx])==23644254530502724UL) && (s.Xml[s.Idx + 4]==(ushort)'=')) && (*(ushort*)&s.Xml[s.Idx+1]==(ushort)'E'))
                        {
                            s.Idx += 5;
                            // The duplicate check runs after the cursor has advanced, so the
                            // exception is raised with the cursor on the value.
                            if (DEST)
                            {
                                throw new XmlScanException(Error.DuplicateAttribute, s.attrName, s.ElemNameStackPosition);
                            }
                            // Uses the same table that ToXml_ uses to write DEST, so names read
                            // here map to the enum values written there.
                            retVal.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.procEnum(LabelTables.c_DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUMNamesXmlReplacementsTable);
                            DEST = true;

                        } else
                    {
                        
                        s.attrName = "S";
                        if ((*(uint*)&s.Xml[s.Idx])==3997779U)
                        {
                            s.Idx += 2;
                            if (Parsed_S)
                            {
                               throw new XmlScanException(Error.DuplicateAttribute, s.attrName, s.ElemNameStackPosition);                        
                            }
                            // Optional attributes that are never seen stay null, and ToXml_ then
                            // omits them.
                            retVal.m_S = s.procRString();
                            Parsed_S = true;
                        }
                        else
                        {
                          
                            s.attrName = "T";
                            if ((*(uint*)&s.Xml[s.Idx])==3997780U)
                            {
                                s.Idx += 2;
                                if (Parsed_T)
                                {
                                    throw new XmlScanException(Error.DuplicateAttribute, s.attrName, s.ElemNameStackPosition);                        
                                }
                                retVal.m_T = s.procRString();
                                Parsed_T = true;
                            }
                            else
                            {
                                
                                s.attrName = "BASE";
                                if ( (((*(ulong*)&s.Xml[s.Idx])==19422129879580738UL) && (s.Xml[s.Idx+4]==(ushort)'=')) && (*(ushort*)&s.Xml[s.Idx+1]==(ushort)'A'))
                                {
                                    s.Idx += 5;
                                    if (Parsed_BASE)
                                    {
                                        throw new XmlScanException(Error.DuplicateAttribute, s.attrName, s.ElemNameStackPosition);                        
                                    }
                                    retVal.m_BASE = s.procRString();
                                    Parsed_BASE = true;
                                }
                                else
                                {
                                    
                                    s.attrName = "BLUEPRINT-VALUE";
                                    if ( ((((((*(ulong*)&s.Xml[s.Idx])==19422138470236226UL) && (*(ulong*)&s.Xml[s.Idx+4])==21955361721417808UL) && (*(ulong*)&s.Xml[s.Idx+8])==18296242856329300UL) && (*(ulong*)&s.Xml[s.Idx+12])==17170269937664076UL) && (*(ushort*)&s.Xml[s.Idx+1]==(ushort)'L')))
                                    {
                                        s.Idx += 16;
                                        if (Parsed_BLUEPRINT_VALUE)
                                        {
                                            throw new XmlScanException(Error.DuplicateAttribute, s.attrName, s.ElemNameStackPosition);                        
                                        }
                                        retVal.m_BLUEPRINT_VALUE = s.procRString();
                                        Parsed_BLUEPRINT_VALUE = true;
                                    }
                                    else
                                    {
                                        
                                        s.attrName = "INDEX";
                                        if ((((*(ulong*)&s.Xml[s.Idx])==19422065455923273UL) && (*(uint*)&s.Xml[s.Idx+4])==3997784U ) && (*(ushort*)&s.Xml[s.Idx+1]==(ushort)'N'))
                                        {
                                            s.Idx += 6;
                                            if (Parsed_INDEX)
                                            {
                                                throw new XmlScanException(Error.DuplicateAttribute, s.attrName, s.ElemNameStackPosition);                        
                                            }
                                            retVal.m_INDEX = s.procRString();
                                            Parsed_INDEX = true;
                                        } else
                                        {
                                            
                                            // The end of the start tag is tested only after every
                                            // known name has failed. Either '>' or "/>" ends the
                                            // attribute loop with the cursor left on that
                                            // character.
                                            if ( (*(ushort*)&s.Xml[s.Idx] == (ushort)'>') || ((*(ushort*)&s.Xml[s.Idx] == (ushort)'/') && (*(ushort*)&s.Xml[s.Idx+1] == (ushort)'>') ) )
                                            {
                                                break;
                                            }
                                            // An unrecognized attribute is skipped rather than
                                            // rejected, and the loop tries again at the next one.
                                            s.procSkipUnknownAttribs();
                                        }
                                    }
                                }
                            }
                        }
                    }
            }            
            // Cleared so that later scanner errors no longer carry the last attribute name tested.
            s.attrName = null;
            
            // DEST is the only required attribute, and the error names the element rather than the
            // attribute.
            if (!DEST)
            {
                throw new XmlScanException(Error.MissingAttribute, "DIAGNOSTIC-REQUEST-UPLOADACCESS-PERMISSION-REF", s.ElemNameStackPosition);
            }            
            
            
                
            bScanEndTag = true;
            // A plain '>' means content follows. Otherwise procEndTagDirect2 consumes the rest of
            // the tag and decides the flag.
            if (s.Xml[s.Idx] == (ushort)'>')
            {
                s.Idx++;
            } else 
            {
                bScanEndTag = s.procEndTagDirect2();
            }
            if (bScanEndTag)
            {
                // The stored text is the result of procebfValue followed by getProcString.
                string bfValue = s.procebfValue();
                retVal.m_Value = bfValue + s.getProcString();                
                s.procS();
            } else
            {
                // Without content m_Value stays null. procS runs on both paths, so the scanner
                // ends in the same state for the caller.
                s.procS();
            }
            return retVal;
        }
    }
}
