/*
 * Serializes three element types to XML text and parses them back, working directly on the
 * character buffer of an XmlStreamScanner. Two of the types are lists: their writer emits an open
 * tag, each non-null child through the child's own ToXml, and a close tag; their reader collects
 * consecutive child elements of one fixed name. The third type writes and reads a reference
 * element: attributes plus a text value. Each public FromXml(string) opens a scanner and hands it
 * to an internal FromXml that advances the shared scanner position. Each child parser reports
 * through its out flag whether the caller must still consume a closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MACHINESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class MACHINESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Left null until the first child is parsed or a caller assigns a list; WriteXml treats
        /// null as no children.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get => m_SHORT_NAME_FRAGMENT;
            set => m_SHORT_NAME_FRAGMENT = value;
        }

        /// <summary>
        /// Public entry: runs RuntimeCheck.Ensure, writes the element through WriteXml, then adds a
        /// CR LF that WriteXml itself does not write.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeCheck.Ensure();
            WriteXml(sbXml, sTag);
            sbXml.ToXmlWrite('\x0D', '\x0A');
        }
        /// <summary>
        /// Writes the open tag with a line break, then each non-null list item, then the close tag.
        /// Null items are skipped silently, so a list with nulls round-trips shorter.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the open tag before the separate writes; for a tag of length 3
            // this asks for 8 characters.
            int iLen = 5 + sTag.Length;
            sbXml.CacheEnsure((uint)iLen );
            sbXml.ToXmlWrite('<');
            sbXml.ToXmlWrite(sTag);
            sbXml.ToXmlWrite('>', '\x0D', '\x0A');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                SHORT_NAME_FRAGMENT _Item;
                foreach (SHORT_NAME_FRAGMENT _curItem in m_SHORT_NAME_FRAGMENT)
                {
                    _Item = _curItem ;
                    if (_Item != null)
                    {
                        _Item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.ToXmlWriteEnd(sTag);
        }

        public static MACHINESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeCheck.Ensure();
            using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return FromXml(s, out bool bScanEndTag);
            }
        }
        /// <summary>
        /// Expects the scanner just past the element name inside its start tag. Returns a new
        /// instance whose list holds one entry per matching child; any other element ends the list,
        /// and the position is left on it for the caller.
        /// </summary>
        internal static unsafe MACHINESHORT_NAME_FRAGMENTS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            MACHINESHORT_NAME_FRAGMENTS _Item;
            _Item = new MACHINESHORT_NAME_FRAGMENTS();
            // True means the element has content and the caller must read its closing tag; it
            // stays true when the start tag ends at '>' right away.
            bScanEndTag = true;
            if (*(s.pc + s.iPos) == '>')
            {
                s.iPos += 1;
            }
            else
            {
                // Any other character hands the rest of the start tag to ToXmlEmptyTag, whose
                // result decides whether child parsing happens at all.
                bScanEndTag = s.ToXmlEmptyTag();
            }
            if (bScanEndTag)
            {
                // Pushes the child name onto the scanner's log stack for the duration of the loop;
                // the matching pop after the loop keeps the stack depth balanced.
                s.iLogPos++;
                s.LogStack[s.iLogPos] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.ScanWhitespace();
                    // Makes sure enough characters are buffered for the unsafe reads below, which
                    // reach 21 characters past the position.
                    s.ScanEnsure(21);
                    // Fast reject on the first two characters, then one comparison of packed
                    // character blocks: each XOR is zero only when that block matches, so the OR
                    // is zero only when all match. ToXmlTag then checks what follows the name. Any
                    // mismatch, including this element's own close tag, ends the loop.
                    if ((*(s.pc + s.iPos) != '<') ||
                        (*(s.pc + s.iPos + 1) != 'S') ||
                        ((*(long*)(s.pc + s.iPos + 1) ^ 23081287397408851) |
                          (*(long*)(s.pc + s.iPos + 5) ^ 18296208496590932) |
                          (*(long*)(s.pc + s.iPos + 9) ^ 19703441647796301) |
                          (*(long*)(s.pc + s.iPos + 13) ^ 21673878153658450) |
                          ((*(int*)(s.pc + s.iPos + 17) ^ 5111877)) |
                          ((*(s.pc + s.iPos + 19) ^ 'T'))) != 0 ||
                        !s.ToXmlTag(20))
                    {
                        break;
                    }
                    // Steps past the '<' and the matched name so the child parser starts inside
                    // the child's start tag, as this method itself expects.
                    s.iPos += 20;
                    if (_Item.m_SHORT_NAME_FRAGMENT == null)
                    {
                        _Item.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    // Example: three child elements and then the close tag give three passes that
                    // add an item and a fourth that breaks, leaving a list of 3.
                    _Item.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bool bLocalScanEndTag));

                    // Only a child that reported content still has its closing tag waiting; a
                    // self-closed child has already been consumed.
                    if (bLocalScanEndTag)
                    {
                        s.ScanEnsure(22);
                        // Compares the closing tag text with the same packed-block test, here
                        // starting from the '<' and '/' pair; a mismatch goes to ZeroToEnd with
                        // the expected name.
                        if (((*(int*)(s.pc + s.iPos) ^ 3080252) |
                            (*(long*)(s.pc + s.iPos + 2) ^ 23081287397408851) |
                            (*(long*)(s.pc + s.iPos + 6) ^ 18296208496590932) |
                            (*(long*)(s.pc + s.iPos + 10) ^ 19703441647796301) |
                            (*(long*)(s.pc + s.iPos + 14) ^ 21673878153658450) |
                            ((*(int*)(s.pc + s.iPos + 18) ^ 5111877)) |
                            ((*(s.pc + s.iPos + 20) ^ 'T'))) != 0)
                        {
                            s.ZeroToEnd("SHORT-NAME-FRAGMENT");
                        }
                        // Advances past the compared closing tag text; a '>' right there is
                        // consumed, otherwise FindTagEnd finds the end of the tag.
                        s.iPos += 21;
                        if (*(s.pc + s.iPos) == '>')
                        {
                            s.iPos += 1;
                        }
                        else
                        {
                            s.FindTagEnd();
                        }
                    }
                }
                // Frees spare list capacity once parsing is done; the list is never created when
                // no child matched, so no children gives null rather than an empty list.
                if (_Item.m_SHORT_NAME_FRAGMENT != null)
                {
                    _Item.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.iLogPos--;
                s.ScanWhitespace();
            }
            else
            {
                // Without content only trailing whitespace is skipped; no log stack entry was
                // pushed, so none is popped.
                s.ScanWhitespace();
            }
            return _Item;
        }
    }
    public partial class MACHINEENVIRONMENT_VARIABLES
    {
        /// <summary>
        /// Same lifecycle as the list in the class above: null until a child is parsed or a list is
        /// assigned.
        /// </summary>
        protected List<TAG_WITH_OPTIONAL_VALUE> m_TAG_WITH_OPTIONAL_VALUE;
        public List<TAG_WITH_OPTIONAL_VALUE> TAG_WITH_OPTIONAL_VALUE
        {
            get => m_TAG_WITH_OPTIONAL_VALUE;
            set => m_TAG_WITH_OPTIONAL_VALUE = value;
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeCheck.Ensure();
            WriteXml(sbXml, sTag);
            sbXml.ToXmlWrite('\x0D', '\x0A');
        }
        /// <summary>
        /// Mirrors the writer above, with this list's items written under their own tag name.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            int iLen = 5 + sTag.Length;
            sbXml.CacheEnsure((uint)iLen );
            sbXml.ToXmlWrite('<');
            sbXml.ToXmlWrite(sTag);
            sbXml.ToXmlWrite('>', '\x0D', '\x0A');
            if (m_TAG_WITH_OPTIONAL_VALUE != null)
            {
                TAG_WITH_OPTIONAL_VALUE _Item;
                foreach (TAG_WITH_OPTIONAL_VALUE _curItem in m_TAG_WITH_OPTIONAL_VALUE)
                {
                    _Item = _curItem ;
                    if (_Item != null)
                    {
                        _Item.ToXml(sbXml, "TAG-WITH-OPTIONAL-VALUE", "TAG-WITH-OPTIONAL-VALUE");
                    }
                }
            }
            sbXml.ToXmlWriteEnd(sTag);
        }

        public static MACHINEENVIRONMENT_VARIABLES FromXml(string sXml)
        {
            RuntimeCheck.Ensure();
            using (XmlScanner s = new XmlScanner(sXml, "ENVIRONMENT-VARIABLES", false))
            {
                return FromXml(s, out bool bScanEndTag);
            }
        }
        /// <summary>
        /// Same parsing scheme as the list above, with the item name and the lengths adjusted: 25
        /// characters are buffered, 24 skipped on a match and 25 skipped for the closing tag.
        /// </summary>
        internal static unsafe MACHINEENVIRONMENT_VARIABLES FromXml(XmlScanner s, out bool bScanEndTag)
        {
            MACHINEENVIRONMENT_VARIABLES _Item;
            _Item = new MACHINEENVIRONMENT_VARIABLES();
            bScanEndTag = true;
            if (*(s.pc + s.iPos) == '>')
            {
                s.iPos += 1;
            }
            else
            {
                bScanEndTag = s.ToXmlEmptyTag();
            }
            if (bScanEndTag)
            {
                s.iLogPos++;
                s.LogStack[s.iLogPos] = "TAG-WITH-OPTIONAL-VALUE";
                while (true)
                {
                    s.ScanWhitespace();
                    s.ScanEnsure(25);
                    // Same packed-block match as above, for this list's child name; anything else,
                    // including the close tag, ends the loop.
                    if ((*(s.pc + s.iPos) != '<') ||
                        (*(s.pc + s.iPos + 1) != 'T') ||
                        ((*(long*)(s.pc + s.iPos + 1) ^ 12666678898917460) |
                          (*(long*)(s.pc + s.iPos + 5) ^ 20266559105204311) |
                          (*(long*)(s.pc + s.iPos + 9) ^ 23644241646256173) |
                          (*(long*)(s.pc + s.iPos + 13) ^ 18296208498819145) |
                          (*(long*)(s.pc + s.iPos + 17) ^ 18296242856329292) |
                          ((*(int*)(s.pc + s.iPos + 21) ^ 5570636)) |
                          ((*(s.pc + s.iPos + 23) ^ 'E'))) != 0 ||
                        !s.ToXmlTag(24))
                    {
                        break;
                    }
                    s.iPos += 24;
                    if (_Item.m_TAG_WITH_OPTIONAL_VALUE == null)
                    {
                        _Item.m_TAG_WITH_OPTIONAL_VALUE = new List<TAG_WITH_OPTIONAL_VALUE>();
                    }
                    _Item.m_TAG_WITH_OPTIONAL_VALUE.Add(ValreRex.ASLL.TAG_WITH_OPTIONAL_VALUE.FromXml(s, out bool bLocalScanEndTag));

                    if (bLocalScanEndTag)
                    {
                        s.ScanEnsure(26);
                        // Closing tag check for the child, in the same packed-block form; a
                        // mismatch goes to ZeroToEnd.
                        if (((*(int*)(s.pc + s.iPos) ^ 3080252) |
                            (*(long*)(s.pc + s.iPos + 2) ^ 12666678898917460) |
                            (*(long*)(s.pc + s.iPos + 6) ^ 20266559105204311) |
                            (*(long*)(s.pc + s.iPos + 10) ^ 23644241646256173) |
                            (*(long*)(s.pc + s.iPos + 14) ^ 18296208498819145) |
                            (*(long*)(s.pc + s.iPos + 18) ^ 18296242856329292) |
                            ((*(int*)(s.pc + s.iPos + 22) ^ 5570636)) |
                            ((*(s.pc + s.iPos + 24) ^ 'E'))) != 0)
                        {
                            s.ZeroToEnd("TAG-WITH-OPTIONAL-VALUE");
                        }
                        s.iPos += 25;
                        if (*(s.pc + s.iPos) == '>')
                        {
                            s.iPos += 1;
                        }
                        else
                        {
                            s.FindTagEnd();
                        }
                    }
                }
                // As above, no matched children leaves the list null.
                if (_Item.m_TAG_WITH_OPTIONAL_VALUE != null)
                {
                    _Item.m_TAG_WITH_OPTIONAL_VALUE.TrimExcess();
                }
                s.iLogPos--;
                s.ScanWhitespace();
            }
            else
            {
                s.ScanWhitespace();
            }
            return _Item;
        }
    }
    public partial class MACHINEMACHINE_DESIGN_REF : ARRefBase
    {
        /// <summary>
        /// Parsed from the DEST attribute, which FromXml requires; the writer always emits a DEST
        /// attribute.
        /// </summary>
        protected MACHINE_DESIGN__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the element, built from ScanStrTo and ScanCData when the element has
        /// content; null is written as empty content.
        /// </summary>
        protected string m_Value;
        public MACHINE_DESIGN__SUBTYPES_ENUM DEST
        {
            get => m_DEST;
            set => m_DEST = value;
        }
        public string Value
        {
            get => m_Value;
            set => m_Value = value;
        }
        /// <summary>
        /// Overrides the base ToXml: runs RuntimeCheck.Ensure, writes through WriteXml, then a CR
        /// LF.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeCheck.Ensure();
            WriteXml(sbXml, sTag, sType);
            sbXml.ToXmlWrite('\x0D', '\x0A');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves buffer space up front: fixed amounts for markup plus eight characters for
            // each character of each present attribute value. Example: a tag of 10 characters with
            // only S set to "ab" (16 characters) reserves 136.
            int iLen = 5 + sTag.Length + 8 + 14 + 5 + ((m_S == null) ? 0 : m_S.Length * 8) + 5 + ((m_T == null) ? 0 : m_T.Length * 8) + 8 + ((m_BASE == null) ? 0 : m_BASE.Length * 8) + 19 + ((m_BLUEPRINT_VALUE == null) ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + ((m_INDEX == null) ? 0 : m_INDEX.Length * 8) + 25 + 12;
            sbXml.CacheEnsure((uint)iLen );
            sbXml.ToXmlWrite('<');
            sbXml.ToXmlWrite(sTag);
            // Adds an xsi:type attribute only when the caller's expected type name differs from
            // this type's own name.
            if (sType != "MACHINEMACHINE-DESIGN-REF")
            {
                sbXml.ToXmlWrite(" xsi:type=\"MACHINEMACHINE-DESIGN-REF\"");
            }
            // The DEST attribute is always written, even when the enum branch below adds no text.
            sbXml.ToXmlWrite(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                sbXml.ToXmlWriteRaw(EnumNames.MACHINE_DESIGN__SUBTYPES_ENUM[(int)m_DEST]);
            }
            sbXml.ToXmlWrite('"');
            // Each optional attribute is written only when non-null, and its value is escaped;
            // order is S, T, BASE, BLUEPRINT-VALUE, INDEX.
            if (m_S != null)
            {
                sbXml.ToXmlWrite(" S=\"");
                sbXml.ToXmlWriteEscaped(m_S);
                sbXml.ToXmlWrite('"');
            }
            if (m_T != null)
            {
                sbXml.ToXmlWrite(" T=\"");
                sbXml.ToXmlWriteEscaped(m_T);
                sbXml.ToXmlWrite('"');
            }
            if (m_BASE != null)
            {
                sbXml.ToXmlWrite(" BASE=\"");
                sbXml.ToXmlWriteEscaped(m_BASE);
                sbXml.ToXmlWrite('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.ToXmlWrite(" BLUEPRINT-VALUE=\"");
                sbXml.ToXmlWriteEscaped(m_BLUEPRINT_VALUE);
                sbXml.ToXmlWrite('"');
            }
            if (m_INDEX != null)
            {
                sbXml.ToXmlWrite(" INDEX=\"");
                sbXml.ToXmlWriteEscaped(m_INDEX);
                sbXml.ToXmlWrite('"');
            }
            sbXml.ToXmlWrite('>');
            // The value is escaped too, and the close tag follows directly, with no line break
            // inside the element.
            if (m_Value != null)
            {
                sbXml.ToXmlWriteEscaped(m_Value);
            }
            sbXml.ToXmlWriteEnd(sTag);
        }

        public static MACHINEMACHINE_DESIGN_REF FromXml(string sXml)
        {
            RuntimeCheck.Ensure();
            using (XmlScanner s = new XmlScanner(sXml, "MACHINE-DESIGN-REF", false))
            {
                return FromXml(s, out bool bScanEndTag);
            }
        }
        /// <summary>
        /// Reads attributes in any order until the start tag ends, then the text content. Throws
        /// when an attribute repeats or DEST is absent; attributes with other names are skipped.
        /// </summary>
        internal static unsafe MACHINEMACHINE_DESIGN_REF FromXml(XmlScanner s, out bool bScanEndTag)
        {
            MACHINEMACHINE_DESIGN_REF _Item;
            _Item = new MACHINEMACHINE_DESIGN_REF();
            // One flag per known attribute so a second occurrence can be detected, and DEST's
            // presence checked after the loop.
            bool bSetDEST = false;
            bool bSetS = false;
            bool bSetT = false;
            bool bSetBASE = false;
            bool bSetBLUEPRINT_VALUE = false;
            bool bSetINDEX = false;
            while (true)
            {
                s.ScanWhitespace();
                // The longest comparison below reads 16 characters from the position, so 16 are
                // buffered first.
                s.ScanEnsure(16);
                // The attribute name is set before each test and cleared after the loop.
                s.sScanAttrib = "DEST";
                // A cheap check on the second character first; the packed compare then covers the
                // name and its '='. Each match advances past exactly those characters, 5 for DEST,
                // before the value is read.
                if ((*(s.pc + s.iPos + 1) == 'E') && ((*(long*)(s.pc + s.iPos) ^ 23644254530502724) | (*(s.pc + s.iPos + 4) ^ '=')) == 0)
                {
                    s.iPos += 5;
                    if (bSetDEST)
                    {
                        throw new XmlScanException(Error.ATTRIB_DUPLICATED, "DEST", s.iLine);
                    }
                    // ScanEnum reads the value and returns its position in the EnumNames table,
                    // which is cast to the enum.
                    _Item.m_DEST = (MACHINE_DESIGN__SUBTYPES_ENUM)s.ScanEnum(EnumNames.MACHINE_DESIGN__SUBTYPES_ENUM);
                    bSetDEST = true;
                }
                else
                {
                    s.sScanAttrib = "S";
                    // Single-letter names are matched with one 32-bit read covering two
                    // characters, so a match advances 2.
                    if (*(int*)(s.pc + s.iPos) == 3997779)
                    {
                        s.iPos += 2;
                        if (bSetS)
                        {
                            throw new XmlScanException(Error.ATTRIB_DUPLICATED, "S", s.iLine);
                        }
                        _Item.m_S = s.ScanAttribValue();
                        bSetS = true;
                    }
                    else
                    {
                        s.sScanAttrib = "T";
                        if (*(int*)(s.pc + s.iPos) == 3997780)
                        {
                            s.iPos += 2;
                            if (bSetT)
                            {
                                throw new XmlScanException(Error.ATTRIB_DUPLICATED, "T", s.iLine);
                            }
                            _Item.m_T = s.ScanAttribValue();
                            bSetT = true;
                        }
                        else
                        {
                            s.sScanAttrib = "BASE";
                            if ((*(s.pc + s.iPos + 1) == 'A') && ((*(long*)(s.pc + s.iPos) ^ 19422129879580738) | (*(s.pc + s.iPos + 4) ^ '=')) == 0)
                            {
                                s.iPos += 5;
                                if (bSetBASE)
                                {
                                    throw new XmlScanException(Error.ATTRIB_DUPLICATED, "BASE", s.iLine);
                                }
                                _Item.m_BASE = s.ScanAttribValue();
                                bSetBASE = true;
                            }
                            else
                            {
                                s.sScanAttrib = "BLUEPRINT-VALUE";
                                // This name needs four 64-bit reads, the 16 characters that
                                // ScanEnsure above guarantees.
                                if ((*(s.pc + s.iPos + 1) == 'L') && ((*(long*)(s.pc + s.iPos) ^ 19422138470236226) | (*(long*)(s.pc + s.iPos + 4) ^ 21955361721417808) | (*(long*)(s.pc + s.iPos + 8) ^ 18296242856329300) | (*(long*)(s.pc + s.iPos + 12) ^ 17170269937664076)) == 0)
                                {
                                    s.iPos += 16;
                                    if (bSetBLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.ATTRIB_DUPLICATED, "BLUEPRINT-VALUE", s.iLine);
                                    }
                                    _Item.m_BLUEPRINT_VALUE = s.ScanAttribValue();
                                    bSetBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.sScanAttrib = "INDEX";
                                    if ((*(s.pc + s.iPos + 1) == 'N') && ((*(long*)(s.pc + s.iPos) ^ 19422065455923273) | (*(int*)(s.pc + s.iPos + 4) ^ 3997784)) == 0)
                                    {
                                        s.iPos += 6;
                                        if (bSetINDEX)
                                        {
                                            throw new XmlScanException(Error.ATTRIB_DUPLICATED, "INDEX", s.iLine);
                                        }
                                        _Item.m_INDEX = s.ScanAttribValue();
                                        bSetINDEX = true;
                                    }
                                    else
                                    {
                                        // Only '>' or '/>' ends the attribute loop; any other text
                                        // is treated as an unknown attribute.
                                        if ((*(s.pc + s.iPos) == '>') || ((*(s.pc + s.iPos) == '/') && (*(s.pc + s.iPos + 1) == '>')))
                                        {
                                            break;
                                        }
                                        // Unknown attributes are consumed and ignored rather than
                                        // rejected.
                                        s.SkipAttrib();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.sScanAttrib = null;
            // Checked after all attributes are read; the exception names the element type, not the
            // attribute.
            if (!bSetDEST)
            {
                throw new XmlScanException(Error.ATTRIB_REQUIRED, "MACHINEMACHINE-DESIGN-REF", s.iLine);
            }
            // As in the list parsers, '>' means content follows; otherwise ScanEndTag reads the
            // tag's end and reports whether content follows.
            bScanEndTag = true;
            if (*(s.pc + s.iPos) == '>')
            {
                s.iPos += 1;
            }
            else
            {
                bScanEndTag = s.ScanEndTag();
            }
            if (bScanEndTag)
            {
                // The text before any CDATA section and the CDATA that follows are joined into one
                // value.
                string s2 = s.ScanStrTo();
                _Item.m_Value = s2 + s.ScanCData();
                s.ScanWhitespace();
            }
            else
            {
                s.ScanWhitespace();
            }
            return _Item;
        }
    }
}
