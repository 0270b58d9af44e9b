/*
 * Writes and reads one reference element: a DEST enum attribute, the optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes, and a text value. ToXml calls WriteXml, which
 * reserves buffer space and then writes the start tag, the attributes, the escaped text and the
 * end tag; ToXml then adds a line break. The string FromXml wraps its input in a scanner and
 * passes it to the scanner-based FromXml. That overload reads attributes in any order, throws on a
 * repeated or missing DEST, then reads the content. Through bScanEndTag it tells a parent parser
 * sharing the scanner whether an end tag still has to be consumed.
 */
using StrScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGMACHINE_DESIGN_REF;



using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGMACHINE_DESIGN_REF
    /// </summary>
    public class PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGMACHINE_DESIGN_REF : ARRefBase
    {
        /// <summary>
        /// _DEST
        /// </summary>
        protected MACHINE_DESIGN__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// _Value
        /// </summary>
        protected string m_Value;
        /// <summary>
        /// DEST
        /// </summary>
        public MACHINE_DESIGN__SUBTYPES_ENUM DEST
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
        /// <summary>
        /// Value
        /// </summary>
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

        /// <summary>
        /// ToXml
        /// </summary>
        /// <param name="sbXml">sbXml</param>
        /// <param name="sTag">sTag</param>
        /// <param name="sType">sType</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Guard.Check();
            WriteXml(sbXml, sTag, sType);
            // WriteXml writes no trailing line break, so only this public entry point adds CRLF
            // after the element.
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This is an upper bound on the characters to reserve: fixed counts for punctuation
            // and attribute names, plus eight per character of each present string to allow for
            // escaping. For example, the fixed terms sum to 143, so tag "REF" with only S = "ab"
            // gives 143 + 3 + 16 = 162.
            int _pnMax = 5 + sTag.Length + 8 + 14 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 58 + 12;

            sbXml.EnsureCapacity((uint)_pnMax);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the type the caller expects differs from
            // this element's own type name.
            if(sType != "PROCESS-DESIGN-TO-MACHINE-DESIGN-MAPPINGMACHINE-DESIGN-REF")
            {
                sbXml.Append(" xsi:type=\"PROCESS-DESIGN-TO-MACHINE-DESIGN-MAPPINGMACHINE-DESIGN-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // The enum name is looked up only for values below 1; any other value leaves DEST as
            // an empty quoted string.
            if((int)m_DEST < 1)
            {
                sbXml.AppendRaw(EnumNames.MachineDesignSubtypes[(int)m_DEST]);
            }

            sbXml.Append('\"');
            // Each optional attribute is written only when non-null, so an empty string still
            // produces an empty attribute.
            if(m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            if(m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }
            if(m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('\"');
            }
            if(m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if(m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('\"');
            }

            sbXml.Append('>');

            // A null Value produces a start tag directly followed by the end tag.
            if(m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// FromXml
        /// </summary>
        /// <param name="sXml">string</param>
        public static PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGMACHINE_DESIGN_REF FromXml(string sXml)
        {
            Guard.Check();
            // The scanner covers the whole string and is disposed after parsing; the end-tag flag
            // is not needed at top level and is dropped.
            using(StrScanner _pss = new StrScanner(sXml, "MACHINE-DESIGN-REF", false))
            {
                bool _pbScanEndTag;
                return FromXml(_pss, out _pbScanEndTag);
            }
        }

        internal static unsafe PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGMACHINE_DESIGN_REF FromXml(StrScanner s, out bool bScanEndTag)
        {
            PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGMACHINE_DESIGN_REF _pobj = new PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGMACHINE_DESIGN_REF();
            // These flags record which attributes have been seen, so that a second occurrence
            // throws ATTRIB_APPEARS_AGAIN instead of overwriting the first value.
            bool _destFound = false;
            bool _sFound = false;
            bool _tFound = false;
            bool _baseFound = false;
            bool _blueprintvalueFound = false;
            bool _indexFound = false;

            while(true)
            {
                s.ScanBlank(); // ScanBlank
                // Sixteen characters are guaranteed past Ptr, because the widest test below reads
                // a long at char offset 12, which covers chars 12 to 15.
                s.EnsureCapacity(16);

                s.CurrentAttribute = "DEST";
                // A single-char check filters cheaply first. Then eight bytes at the cursor, read
                // as a long, and the char at offset 4 are compared with constants. Subtracting and
                // OR-ing the differences gives zero only when every part matches.
                if(s.SPtr[s.Ptr + 1] == 'E'
                && ((*(long*)(s.SPtr + s.Ptr) - 23644254530502724 |
                (s.SPtr[s.Ptr + 4] - 61)) == 0))
                {
                    s.Ptr += 5;
                    if(_destFound)
                    {
                        throw new XmlScanException(Error.ATTRIB_APPEARS_AGAIN, "DEST", s.EndRestOfXmlString);
                    }

                    // The attribute text is mapped through the names table to the enum's numeric
                    // value.
                    _pobj.m_DEST = (MACHINE_DESIGN__SUBTYPES_ENUM)s.ScanEnumValue(EnumNames.MachineDesignSubtypes); // ULong enum
                    _destFound = true;
                }
                else
                {
                s.CurrentAttribute = "S";
                // Two chars read as one uint are compared in a single step.
                if(*(uint*)(s.SPtr + s.Ptr) == 3997779u) 
                {
                    s.Ptr += 2;
                    if(_sFound)
                    {
                        throw new XmlScanException(Error.ATTRIB_APPEARS_AGAIN, "S", s.EndRestOfXmlString);
                    }

                    _pobj.m_S = s.ScanAttributeValue();
                    _sFound = true;
                }
                else
                {
                s.CurrentAttribute = "T";
                if(*(uint*)(s.SPtr + s.Ptr) == 3997780u) 
                {
                    s.Ptr += 2;
                    if(_tFound)
                    {
                        throw new XmlScanException(Error.ATTRIB_APPEARS_AGAIN, "T", s.EndRestOfXmlString);
                    }

                    _pobj.m_T = s.ScanAttributeValue();
                    _tFound = true;
                }
                else
                {
                s.CurrentAttribute = "BASE";
                // This uses the same subtract-and-OR match as above: one long plus one char, after
                // which Ptr advances five chars.
                if(s.SPtr[s.Ptr + 1] == 'A'
                && ((*(long*)(s.SPtr + s.Ptr) - 19422129879580738 |
                (s.SPtr[s.Ptr + 4] - 61)) == 0))
                {
                    s.Ptr += 5;
                    if(_baseFound)
                    {
                        throw new XmlScanException(Error.ATTRIB_APPEARS_AGAIN, "BASE", s.EndRestOfXmlString);
                    }

                    _pobj.m_BASE = s.ScanAttributeValue();
                    _baseFound = true;
                }
                else
                {
                s.CurrentAttribute = "BLUEPRINT-VALUE";
                // Four longs are compared at once, covering sixteen chars, and the cursor skips
                // all of them on a match.
                if(s.SPtr[s.Ptr + 1] == 'L'
                && ((*(long*)(s.SPtr + s.Ptr) - 19422138470236226 |
                *(long*)(s.SPtr + s.Ptr + 4) - 21955361721417808 |
                *(long*)(s.SPtr + s.Ptr + 8) - 18296242856329300 |
                *(long*)(s.SPtr + s.Ptr + 12) - 17170269937664076) == 0))
                {
                    s.Ptr += 16;
                    if(_blueprintvalueFound)
                    {
                        throw new XmlScanException(Error.ATTRIB_APPEARS_AGAIN, "BLUEPRINT-VALUE", s.EndRestOfXmlString);
                    }

                    _pobj.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                    _blueprintvalueFound = true;
                }
                else
                {
                s.CurrentAttribute = "INDEX";
                // A long plus a uint cover six chars here.
                if(s.SPtr[s.Ptr + 1] == 'N'
                && ((*(long*)(s.SPtr + s.Ptr) - 19422065455923273 |
                (long)(*(uint*)(s.SPtr + s.Ptr + 4) - 3997784u)) == 0))
                {
                    s.Ptr += 6;
                    if(_indexFound)
                    {
                        throw new XmlScanException(Error.ATTRIB_APPEARS_AGAIN, "INDEX", s.EndRestOfXmlString);
                    }

                    _pobj.m_INDEX = s.ScanAttributeValue();
                    _indexFound = true;
                }
                else
                {
                
                // When no known attribute matches, '>' or '/>' ends the attribute list. Anything
                // else is skipped as an unknown attribute and the loop tries again.
                if(s.SPtr[s.Ptr]=='>')break;
                if(s.SPtr[s.Ptr] == '/' && s.SPtr[s.Ptr + 1] == '>')break;
                s.ScanUnknownAttribute(); // Unknown attribute
            
                }}}}}}}
            s.CurrentAttribute = null;

            // Check mandatory
            if(!_destFound) throw new XmlScanException(Error.MANDATORY_ATTRIB_MISSING, "PROCESS-DESIGN-TO-MACHINE-DESIGN-MAPPINGMACHINE-DESIGN-REF", s.EndRestOfXmlString);

            bScanEndTag = true;

            // A '>' means content follows. Otherwise ScanTagClose handles the close, and its
            // result tells whether content and an end tag follow.
            if(s.SPtr[s.Ptr]=='>')s.Ptr++; // EndTag
            else bScanEndTag = s.ScanTagClose();
            if(bScanEndTag)
            {
                // The text is read in two parts and joined. The end tag is left for the caller,
                // which sees bScanEndTag set to true.
                string s1 = s.ScanValue();
                _pobj.m_Value = s1 + s.ScanValueRest();

                s.ScanBlank();
            }
            else
            {
                s.ScanBlank();
            }

            return _pobj;
        }
    }
}
