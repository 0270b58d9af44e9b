/*
 * Reads and writes XML for two classes: a container that holds a list of SHORT-NAME-FRAGMENT
 * children, and a reference element with a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, and text content. Writing runs from ToXml into
 * WriteXmlContent, which reserves buffer capacity, emits the start tag and then the attributes or
 * children, and closes with CloseElement; ToXml then adds a CRLF. Parsing runs from FromXml, which
 * wraps the string in a scanner, into ParseXml. ParseXml works from the scanner cursor and reports
 * through bScanEndTag whether the element has a body to read. Each public ToXml and FromXml calls
 * RuntimeGuard.Current.Check before doing any work.
 */
using ScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASSSHORT_NAME_FRAGMENTS;
using System.Xml.Schema;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


#pragma warning disable RCS1032  // Remove redundant parentheses.
#pragma warning disable RCS1036  // Remove redundant empty line.
#pragma warning disable RCS1059  // Avoid locking on publicly accessible instance.

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASSSHORT_NAME_FRAGMENTS
    {
        
        // SHORT_NAME_FRAGMENT(SHORT-NAME-FRAGMENT): SHORT_NAME_FRAGMENT
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        /// <summary>
        /// A null list and an empty list both produce a start tag followed directly by its end tag,
        /// with no children between them.
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        /// <summary>
        /// Only this entry point appends the final CRLF; WriteXmlContent stops at the closing tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Current.Check();
            WriteXmlContent(sbXml, sTag);
            sbXml.Append((char)0x0D, (char)0x0A);
        }

        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves the tag length plus 5 units, enough for the angle brackets and the CRLF
            // after the start tag. A 20-character tag reserves 25.
            int iSize = 5 + sTag.Length;
            
            sbXml.IncreaseCapacity((uint) iSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            
            sbXml.Append('>', (char)0x0D, (char)0x0A);
            
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach(SHORT_NAME_FRAGMENT sig in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries in the list are skipped, so they leave no trace in the output.
                    if (sig != null) 
                    {
                        // Each child gets "SHORT-NAME-FRAGMENT" as both its tag and its type
                        // argument.
                        sig.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            
            sbXml.CloseElement(sTag);
        }

        /// <summary>
        /// The scanner is disposed when parsing ends, even if ParseXml throws.
        /// </summary>
        public static DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeGuard.Current.Check();
            using (ScanState s = new ScanState(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool b;
                return ParseXml(s, out b);
            }
        }

        /// <summary>
        /// The cursor must sit just past the element name. The result is never null; when there is
        /// no body, the returned object has a null list.
        /// </summary>
        internal unsafe static DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASSSHORT_NAME_FRAGMENTS ParseXml(ScanState s, out bool bScanEndTag)
        {
            DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASSSHORT_NAME_FRAGMENTS r = new DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true; 
            
            ushort * c = s.m_pCh;
            uint ich = s.m_ich;
            // A '>' right after the name means the element has content. In any other case
            // ScanStartElementEnd decides, and its result becomes bScanEndTag.
            if (c[ich] == '>')
            {
                s.m_ich ++;
            }
            else
            {
                bScanEndTag = s.ScanStartElementEnd(); 
            }

            if (bScanEndTag)
            {
            
            // Pushes a new level onto the element stack for the children, which the parser uses
            // for context; it is popped again after the loop.
            s.m_iElementLevel ++;
            s.m_sElementStack[s.m_iElementLevel] = "SHORT-NAME-FRAGMENT";

            while (true)
            {                
                s.SkipWhiteSpace();
                                
                // Needs 21 characters: the 20-character start of a child tag plus the single
                // character that IsTokenEnd(20) inspects.
                s.AssureChars(21);
                // The pointer and cursor are read again so that the comparisons use the buffer
                // state that AssureChars leaves behind.
                c = s.m_pCh;
                ich = s.m_ich;
									
                // Compares the opening child tag character by character, then checks with
                // IsTokenEnd the character that follows the 20-character prefix.
                if (c[ich] == '<' && c[ich+1] == 'S' && c[ich+2] == 'H' && c[ich+3] == 'O' &&
                    c[ich+4] == 'R' && c[ich+5] == 'T' && c[ich+6] == '-' && c[ich+7] == 'N' && 
                    c[ich+8] == 'A' && c[ich+9] == 'M' && c[ich+10] == 'E' && c[ich+11] == '-' && 
                    c[ich+12] == 'F' && c[ich+13] == 'R' && c[ich+14] == 'A' && c[ich+15] == 'G' && 
                    c[ich+16] == 'M' && c[ich+17] == 'E' && c[ich+18] == 'N' && c[ich+19] == 'T' && 
                    s.IsTokenEnd(20)
                    )
                {
                    // Skips only the tag name; the child's ParseXml handles its own start-tag
                    // ending and attributes.
                    s.m_ich += 20;
                    // The list is created on the first child, so an element with no children keeps
                    // a null list.
                    if (r.m_SHORT_NAME_FRAGMENT == null)
                    {
                        r.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }

                    bool b;
                    r.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ParseXml(s, out b));

                    // b is true when the child had a body, so its end tag has to be consumed here.
                    // A false value means the child was already closed.
                    if (b)
                    {
                        // Needs 22 characters: 21 for the closing tag name and one for the '>'
                        // checked after it.
                        s.AssureChars(22);
                        c = s.m_pCh;
                        ich = s.m_ich;
						if (c[ich] != '<' || c[ich+1] != '/' || c[ich+2] != 'S' || c[ich+3] != 'H' || c[ich+4] != 'O' ||
						    c[ich+5] != 'R' || c[ich+6] != 'T' || c[ich+7] != '-' || c[ich+8] != 'N' || c[ich+9] != 'A' ||
						    c[ich+10] != 'M' || c[ich+11] != 'E' || c[ich+12] != '-' || c[ich+13] != 'F' || c[ich+14] != 'R' ||
						    c[ich+15] != 'A' || c[ich+16] != 'G' || c[ich+17] != 'M' || c[ich+18] != 'E' || c[ich+19] != 'N' ||
						    c[ich+20] != 'T'
						    )
                        {
                            s.ThrowEndTag("SHORT-NAME-FRAGMENT");
                        }
                        
                        s.m_ich += 21;
    
                        // The '>' must come immediately after the closing name. Anything else,
                        // whitespace included, ends in ThrowEmptyElementNotSupported.
                        if (c[s.m_ich] == '>')
                        {
                            s.m_ich ++;
                        }
                        else
                        {
                            s.ThrowEmptyElementNotSupported();
                        }
                    }
                }
                else
                {
                    // The first text that is not a child start tag ends the loop, and the parent's
                    // own end tag is left for the caller. TrimExcess shrinks the list's capacity
                    // to its count.
                    if (r.m_SHORT_NAME_FRAGMENT != null)
                    {
                        r.m_SHORT_NAME_FRAGMENT.TrimExcess();
                    }
                    break;
                }
            }

            // Pops the level pushed before the loop, so the stack depth matches the one this
            // method found on entry.
            s.m_iElementLevel --;
                                
            s.SkipWhiteSpace();
            }
            else
            {
                // Without a body there are no children to read; only trailing whitespace is
                // skipped.
                s.SkipWhiteSpace();
            }
            

            return r;
        }
        

    }
}

namespace ValreRex.ASLL
{
    using System.Xml.Serialization;

    
    public partial class DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASSACCESS_PERMISSION_REF : ARRefBase
    {
        
        // DEST(DEST): E
        protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
        public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set 
            { 
                m_DEST = value;
            }
        }
        
        // Value(-content) : Content of .. with S,T,etc tagged text
        protected string m_Value;
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
                        
        /// <summary>
        /// Overrides the base ToXml. It behaves like the container's version: it writes the
        /// content, then a CRLF.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Current.Check();
            WriteXmlContent(sbXml, sTag, sType);
            sbXml.Append((char)0x0D, (char)0x0A);
        }

        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The estimate adds fixed overhead to 8 units per character of each attribute that is
            // set. With only S set to a 3-character value and a 10-character tag, the total is
            // 5+10+8+28+(5+24)+5+8+19+9+71+12 = 204.
            int iSize = 5 + sTag.Length + 8 + 28 +
                5 + (m_S != null ? m_S.Length * 8 : 0) +
                5 + (m_T != null ? m_T.Length * 8 : 0) +
                8 + (m_BASE != null ? m_BASE.Length * 8 : 0) +
                19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) +
                9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) +
                71 + 12;
            
            sbXml.IncreaseCapacity((uint) iSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            
            // xsi:type is written only when the caller's expected type differs from this class's
            // own type name. This is how a subtype is marked where a base type is expected.
            if (sType != "DIAGNOSTIC-CLEAR-RESET-EMISSION-RELATED-INFO-CLASSACCESS-PERMISSION-REF")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-CLEAR-RESET-EMISSION-RELATED-INFO-CLASSACCESS-PERMISSION-REF\"");
            }
            

            // Append DEST
            sbXml.Append(" DEST=\"");
            // The enum's integer value is used as an index into the name table, and it is looked
            // up only when that value is below 1. Otherwise DEST is written as an empty attribute.
            if ((int) m_DEST < 1)
            {
                sbXml.AppendValue(EnumNames.Tables.DiagnosticAccessPermissionSubtypes[(int) m_DEST]);
            }
            sbXml.Append('"');
            
            // Optional attributes are written only when they are non-null, and always in the fixed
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

            // End the start element
            sbXml.Append('>');
                        
            // The text goes directly after '>' with no line break, so its exact characters
            // round-trip. A null Value produces an empty element body.
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }

            
            sbXml.CloseElement(sTag);
        }

        public static DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASSACCESS_PERMISSION_REF FromXml(string sXml)
        {
            RuntimeGuard.Current.Check();
            using (ScanState s = new ScanState(sXml, "ACCESS-PERMISSION-REF", false))
            {
                bool b;
                return ParseXml(s, out b);
            }
        }

        /// <summary>
        /// Reads attributes in any order until '&gt;' or '/&gt;'. After that it takes the text
        /// content when there is any.
        /// </summary>
        internal unsafe static DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASSACCESS_PERMISSION_REF ParseXml(ScanState s, out bool bScanEndTag)
        {
            DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASSACCESS_PERMISSION_REF r = new DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASSACCESS_PERMISSION_REF();
            // The flags reject a repeated attribute with AttributeDoubled. bDEST also enforces
            // that DEST is present once the loop ends.
            bool bDEST = false, bS = false, bT = false, bBASE = false, bBLUEPRINT_VALUE = false, bINDEX = false;
            ushort * c = s.m_pCh;
            uint ich = s.m_ich;
            
            while (true)
            {                
                s.SkipWhiteSpace();
                // Needs 16 characters because the longest comparison reads four units starting at
                // offset 12, so it reaches offset 15.
                s.AssureChars(16);
                c = s.m_pCh;
                ich = s.m_ich;
                // The name of the attribute being tried is stored on the scanner before each
                // comparison and cleared after the loop. It is available to the scanner's error
                // reporting.
                s.m_sAttributeOrderExceptionTempSAVE = "DEST";
                // A single packed comparison checks several characters at the cursor at once. On a
                // match the cursor moves past the matched prefix, 5 units here, before the value
                // is scanned.
                if (c[ich+1] == (ushort) 'E' && *(long*) (c+ich) == 23644254530502724L && c[ich+4] == '=')
                {
                    s.m_ich += 5;
                    if (bDEST)
                    {
                        throw new XmlScanException(Error.AttributeDoubled, "DEST", s.CurrentElement);
                    }
                    r.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM) s.ScanEnumAttribute(EnumNames.Tables.DiagnosticAccessPermissionSubtypes);
                    bDEST = true;
                }
                else
                {
                    s.m_sAttributeOrderExceptionTempSAVE = "S";
                    if (*(uint*) (c+ich) == 3997779)
                    {
                        s.m_ich += 2;
                        if (bS)
                        {
                            throw new XmlScanException(Error.AttributeDoubled, "S", s.CurrentElement);
                        }
                        r.m_S = s.ScanAttributeValue();
                        bS = true;
                    }
                    else
                    {
                        s.m_sAttributeOrderExceptionTempSAVE = "T";
                        if (*(uint*) (c+ich) == 3997780)
                        {
                            s.m_ich += 2;
                            if (bT)
                            {
                                throw new XmlScanException(Error.AttributeDoubled, "T", s.CurrentElement);
                            }
                            r.m_T = s.ScanAttributeValue();
                            bT = true;
                        }
                        else
                        {
                            s.m_sAttributeOrderExceptionTempSAVE = "BASE";
                            if (c[ich+1] == (ushort) 'A' && *(long*) (c+ich) == 19422129879580738L && c[ich+4] == '=')
                            {
                                s.m_ich += 5;
                                if (bBASE)
                                {
                                    throw new XmlScanException(Error.AttributeDoubled, "BASE", s.CurrentElement);
                                }
                                r.m_BASE = s.ScanAttributeValue();
                                bBASE = true;
                            }
                            else
                            {
                                s.m_sAttributeOrderExceptionTempSAVE = "BLUEPRINT-VALUE";
                                if (c[ich+1] == (ushort) 'L' && *(long*) (c+ich) == 19422138470236226L && *(long*) (c+ich+4) == 21955361721417808L && *(long*) (c+ich+8) == 18296242856329300L && *(long*) (c+ich+12) == 17170269937664076L)
                                {
                                    s.m_ich += 16;
                                    if (bBLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.AttributeDoubled, "BLUEPRINT-VALUE", s.CurrentElement);
                                    }
                                    r.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.m_sAttributeOrderExceptionTempSAVE = "INDEX";
                                    if (c[ich+1] == (ushort) 'N' && *(long*) (c+ich) == 19422065455923273L && *(uint*) (c+ich+4) == 3997784)
                                    {
                                        s.m_ich += 6;
                                        if (bINDEX)
                                        {
                                            throw new XmlScanException(Error.AttributeDoubled, "INDEX", s.CurrentElement);
                                        }
                                        r.m_INDEX = s.ScanAttributeValue();
                                        bINDEX = true;
                                    }
                                    else
                                    {
                                        // Once no known attribute matches, '>' or '/>' ends the
                                        // attribute list. Any other text is rejected by
                                        // NotAnAttribute.
                                        if (c[ich] == '>' || c[ich] == '/' && c[ich+1] == '>')
                                        {
                                            break;
                                        }
    
                                        s.NotAnAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.m_sAttributeOrderExceptionTempSAVE = null;
            
            // DEST is required. Its absence is reported only after all attributes have been read,
            // so a duplicated or unknown attribute is reported first.
            if (!bDEST)
            {
                throw new XmlScanException(Error.AttributeMissing, "DIAGNOSTIC-CLEAR-RESET-EMISSION-RELATED-INFO-CLASSACCESS-PERMISSION-REF", s.CurrentElement);
            }

            bScanEndTag = true;
            // c and ich still hold the position at which the loop stopped, so c[ich] is either the
            // '>' or the '/' of '/>'.
            if (c[ich] == '>')
            {
                s.m_ich ++;
            }
            else
            {
                // For '/>', HasMoreTextContent decides whether a body follows. In that case
                // bScanEndTag is the result returned to the caller.
                bScanEndTag = s.HasMoreTextContent(); 
            }

            if (bScanEndTag)
            {

            // Value is the pending text joined with the text at the cursor. It is set only when
            // there is a body, so '/>' with no body leaves Value null.
            string x = s.ReadPendingText();
            r.m_Value = x + s.VALUEATPTR();

            s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            

            return r;
        }
        

    }
}
