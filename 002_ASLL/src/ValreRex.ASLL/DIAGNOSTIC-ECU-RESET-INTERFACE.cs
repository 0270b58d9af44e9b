/*
 * Reads and writes one DIAGNOSTIC-ECU-RESET-INTERFACE XML element and its child elements. ToXml
 * and ToXmlCore write the start tag with the optional S, T and UUID attributes, then each non-null
 * child in a fixed order. FromXml(string) opens a scanner over the text and passes it to the
 * pointer-based FromXml. That method reads the attributes in any order, then probes for each child
 * tag in the same fixed order and hands each child's body to that child type's own FromXml. The
 * scanner's cursor m_nIndex and its m_asTagScan/m_nReentries stack are shared with every nested
 * child parser. Writer order must equal probe order for output to parse back.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ECU_RESET_INTERFACE;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds six child elements to those declared on ARATPBluePrint. The m_S, m_T, m_UUID,
    /// m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION, m_ANNOTATIONS
    /// and m_SHORT_NAME_PATTERN fields used below are declared in the base class, not here.
    /// </summary>
    public class DIAGNOSTIC_ECU_RESET_INTERFACE : ARATPBluePrint
    {
        /// <summary>
        /// Each of these fields holds one optional child element. Null means the child is absent:
        /// ToXmlCore then writes nothing for it, and FromXml leaves it null when the tag is not
        /// found at its expected position.
        /// </summary>
        protected DIAGNOSTIC_ECU_RESET_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected DIAGNOSTIC_ECU_RESET_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
        protected BOOLEAN m_IS_SERVICE;
        protected DIAGNOSTIC_ECU_RESET_INTERFACENAMESPACES m_NAMESPACES;
        protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND;

        public DIAGNOSTIC_ECU_RESET_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return m_VARIATION_POINT;
            }
            set
            {
                m_VARIATION_POINT = value;
            }
        }

        public DIAGNOSTIC_ECU_RESET_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
        {
            get
            {
                return m_BLUEPRINT_POLICYS;
            }
            set
            {
                m_BLUEPRINT_POLICYS = value;
            }
        }

        public BOOLEAN IS_SERVICE
        {
            get
            {
                return m_IS_SERVICE;
            }
            set
            {
                m_IS_SERVICE = value;
            }
        }

        public DIAGNOSTIC_ECU_RESET_INTERFACENAMESPACES NAMESPACES
        {
            get
            {
                return m_NAMESPACES;
            }
            set
            {
                m_NAMESPACES = value;
            }
        }

        /// <summary>
        /// Like the other properties, the setter stores the reference as given with no check.
        /// Assigning null drops the SERVICE-KIND child from the next ToXml output.
        /// </summary>
        public SERVICE_PROVIDER_ENUM SERVICE_KIND
        {
            get
            {
                return m_SERVICE_KIND;
            }
            set
            {
                m_SERVICE_KIND = value;
            }
        }

        /// <summary>
        /// Writes the whole element through ToXmlCore and then adds a CRLF after the end tag.
        /// ToXmlCore itself stops right after the end tag, with no trailing line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            ToXmlCore(sbXml, sTag, sType);
            sbXml.WriteCharacters('\r', '\n');
        }

        /// <summary>
        /// sTag becomes the element name, so a caller can embed this type under any tag. sType is
        /// the type the caller expects, and it decides whether an xsi:type attribute is needed.
        /// </summary>
        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This is a length reserve for the start tag only. It counts fixed overhead plus the
            // tag length plus eight units per character of each present attribute value. For
            // example, sTag "DIAGNOSTIC-ECU-RESET-INTERFACE" (30 characters) with m_S null, m_T
            // "ab" and m_UUID null gives 5+30+5+0+5+16+8+0+30+12 = 111. Child elements reserve
            // their own space when their ToXml runs.
            int num = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 30 + 12;
            sbXml.CheckLength((uint)num);
            sbXml.WriteCharacters('<');
            sbXml.WriteCharacters(sTag);
            // When the caller already expects this exact type, the xsi:type attribute is left out.
            // When a caller passes any other type string, the attribute names the concrete type so
            // a reader can tell it apart.
            if (sType != "DIAGNOSTIC-ECU-RESET-INTERFACE")
            {
                sbXml.WriteCharacters(" xsi:type=\"DIAGNOSTIC-ECU-RESET-INTERFACE\"");
            }
            // Attribute values go through WriteXmlCharacters, while the fixed markup around them
            // goes through WriteCharacters. A null attribute is omitted entirely rather than
            // written empty.
            if (m_S != null)
            {
                sbXml.WriteCharacters(" S=\"");
                sbXml.WriteXmlCharacters(m_S);
                sbXml.WriteCharacters('"');
            }
            if (m_T != null)
            {
                sbXml.WriteCharacters(" T=\"");
                sbXml.WriteXmlCharacters(m_T);
                sbXml.WriteCharacters('"');
            }
            if (m_UUID != null)
            {
                sbXml.WriteCharacters(" UUID=\"");
                sbXml.WriteXmlCharacters(m_UUID);
                sbXml.WriteCharacters('"');
            }
            // The start tag is always closed with '>' followed by CRLF, even when every child is
            // null. An element with no children is therefore written as an empty start/end pair,
            // never as a self-closing tag.
            sbXml.WriteCharacters('>', '\r', '\n');
            // The children are written in the same order that FromXml probes for them, from
            // SHORT-NAME through SERVICE-KIND. Moving one of these blocks without moving the
            // matching block in FromXml would make the written output fail to parse back. Each
            // child gets its tag name and, for most, the type name it is expected under.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_BLUEPRINT_POLICYS != null)
            {
                m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
            }
            if (m_SHORT_NAME_PATTERN != null)
            {
                m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
            }
            if (m_IS_SERVICE != null)
            {
                m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN");
            }
            if (m_NAMESPACES != null)
            {
                m_NAMESPACES.ToXml(sbXml, "NAMESPACES");
            }
            if (m_SERVICE_KIND != null)
            {
                m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM");
            }
            // Closes the element with the same sTag the start tag used, so a custom tag name from
            // the caller round-trips.
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// This is the entry point for a complete XML string. It builds a scanner positioned for
        /// the DIAGNOSTIC-ECU-RESET-INTERFACE root and disposes the scanner through the using block
        /// even if parsing throws. The bScanEndTag result is discarded because no caller is waiting
        /// to consume a closing tag.
        /// </summary>
        public static DIAGNOSTIC_ECU_RESET_INTERFACE FromXml(string sXml)
        {
            RuntimeGuard.Check();
            DIAGNOSTIC_ECU_RESET_INTERFACE result;
            using (XmlStreamReader xmlStreamReader = new XmlStreamReader(sXml, "DIAGNOSTIC-ECU-RESET-INTERFACE", false))
            {
                result = FromXml(xmlStreamReader, out bool _);
            }
            return result;
        }

        /// <summary>
        /// The caller positions s on this element's start tag, just past the tag name. The method
        /// reads the buffer directly through m_pBuffer at m_nIndex and advances m_nIndex past
        /// everything it consumes. It reports in bScanEndTag whether the caller must still read a
        /// closing tag.
        /// </summary>
        internal unsafe static DIAGNOSTIC_ECU_RESET_INTERFACE FromXml(XmlStreamReader s, out bool bScanEndTag)
        {
            DIAGNOSTIC_ECU_RESET_INTERFACE element = new DIAGNOSTIC_ECU_RESET_INTERFACE();
            // These flags record which attributes have been seen. A second S, T or UUID attribute
            // on the same element throws DuplicateElement instead of silently replacing the first
            // value.
            bool bHasS = false;
            bool bHasT = false;
            bool bHasUUID = false;
            // Each pass skips whitespace and then tries to match one known attribute name at the
            // cursor. A matched attribute continues the loop. The loop breaks only at '>' or '/>'.
            // Anything else is passed to s.Skip(), so unknown attributes are stepped over rather
            // than rejected.
            while (true)
            {
                s.ScanS();
                // Reserves five positions before any probe reads ahead. The widest probe, for
                // UUID, reads a block at the cursor plus one more position at offset 4 and then
                // advances by 5.
                s.CheckLength(5u);
                // m_sScanName is set to the attribute name before each probe is tried, so the
                // scanner always carries the name being attempted.
                s.m_sScanName = "S";
                // One unaligned 4-byte read is compared against a constant, so the name and the
                // character after it are tested in a single step. On a match the cursor moves 2
                // positions to the value, and ScanAttribute reads the value.
                if (*(uint*)(s.m_pBuffer + s.m_nIndex) == 3997779u)
                {
                    s.m_nIndex += 2u;
                    if (bHasS)
                    {
                        throw new XmlScanException(Error.DuplicateElement, "S", s.m_sXml);
                    }
                    element.m_S = s.ScanAttribute();
                    bHasS = true;
                    continue;
                }
                s.m_sScanName = "T";
                if (*(uint*)(s.m_pBuffer + s.m_nIndex) == 3997780u)
                {
                    s.m_nIndex += 2u;
                    if (bHasT)
                    {
                        throw new XmlScanException(Error.DuplicateElement, "T", s.m_sXml);
                    }
                    element.m_T = s.ScanAttribute();
                    bHasT = true;
                    continue;
                }
                s.m_sScanName = "UUID";
                // The first character is tested on its own as a cheap filter before the wider
                // comparison. The 8-byte read minus its constant, OR-ed with the character at
                // offset 4 minus '=', is zero only when every part matches.
                if (s.m_pBuffer[s.m_nIndex] == 'U' && (*(long*)(s.m_pBuffer + s.m_nIndex) - 19140611954507861L | (s.m_pBuffer[s.m_nIndex + 4u] - '=')) == 0L)
                {
                    s.m_nIndex += 5u;
                    if (bHasUUID)
                    {
                        throw new XmlScanException(Error.DuplicateElement, "UUID", s.m_sXml);
                    }
                    element.m_UUID = s.ScanAttribute();
                    bHasUUID = true;
                    continue;
                }
                // Either form of tag end stops the attribute loop without consuming it, so the
                // code below can tell the two forms apart.
                if (s.m_pBuffer[s.m_nIndex] == '>' || (s.m_pBuffer[s.m_nIndex] == '/' && s.m_pBuffer[s.m_nIndex + 1u] == '>'))
                {
                    break;
                }
                s.Skip();
            }
            // The attribute list is finished at this point, so the scan name is cleared.
            s.m_sScanName = null;
            // Defaults to true, meaning a separate closing tag must follow. Only the
            // ScanAttributesEnd branch can change it.
            bScanEndTag = true;
            // A plain '>' means element content follows: the cursor steps past it and bScanEndTag
            // stays true. Otherwise the cursor sits on '/', and ScanAttributesEnd's result decides
            // whether content and a closing tag follow.
            if (s.m_pBuffer[s.m_nIndex] == '>')
            {
                s.m_nIndex++;
            }
            else
            {
                bScanEndTag = s.ScanAttributesEnd();
            }
            // Child elements are parsed only when content follows the start tag. When
            // ScanAttributesEnd returned false, no child is looked for, so even the required
            // SHORT-NAME check is skipped.
            if (bScanEndTag)
            {
                s.ScanS();
                // The expected tag name is pushed onto the scanner's m_asTagScan stack at depth
                // m_nReentries. Nested child parsers push at higher depths. Every probe pops with
                // m_nReentries-- once it finishes, whether or not it matched, so the depth returns
                // to this element's level before the next probe.
                s.m_asTagScan[++s.m_nReentries] = "SHORT-NAME";
                // 12 positions cover '<', the 10-character name and one more position. The tag
                // match below reads up to offset 12.
                s.CheckLength(12u);
                // The first two characters are tested one by one, then packed reads from offset 1
                // cover the rest of the name. The OR of all the differences is zero only when
                // every block matches. Grow(11u) is the last condition and must also return true.
                // On a match the cursor advances 11, past "<SHORT-NAME".
                if (s.m_pBuffer[s.m_nIndex] == '<' && s.m_pBuffer[s.m_nIndex + 1u] == 'S' && (*(long*)(s.m_pBuffer + s.m_nIndex + 1u) - 23081287397408851L | *(long*)(s.m_pBuffer + s.m_nIndex + 5u) - 18296208496590932L | *(uint*)(s.m_pBuffer + s.m_nIndex + 9u) - 4522061u) == 0L && s.Grow(11u))
                {
                    s.m_nIndex += 11u;
                    // The child parser reads its own attributes and content. It returns bEndTag =
                    // true when it stopped in front of a closing tag that this code must consume.
                    element.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bool bEndTag);
                    if (bEndTag)
                    {
                        // Here the cursor should sit on "</SHORT-NAME>": '<', '/', 10 name
                        // characters and '>', which is 13 positions. The comparison reuses the
                        // opening-tag constants shifted by two positions, after a leading 4-byte
                        // block. A mismatch goes to ScanEndTagFailed with the expected tag name.
                        s.CheckLength(13u);
                        if ((*(uint*)(s.m_pBuffer + s.m_nIndex) - 3080252u | *(long*)(s.m_pBuffer + s.m_nIndex + 2u) - 23081287397408851L | *(long*)(s.m_pBuffer + s.m_nIndex + 6u) - 18296208496590932L | *(uint*)(s.m_pBuffer + s.m_nIndex + 10u) - 4522061u) != 0L)
                        {
                            s.ScanEndTagFailed("SHORT-NAME");
                        }
                        // Advances past "</SHORT-NAME" (12 positions) and then requires the '>'.
                        // Any other character goes to ScanTagCloseFailed.
                        s.m_nIndex += 12u;
                        if (s.m_pBuffer[s.m_nIndex] == '>')
                        {
                            s.m_nIndex++;
                        }
                        else
                        {
                            s.ScanTagCloseFailed();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child. If content follows the start tag but
                    // the next tag is not SHORT-NAME, parsing stops with InvalidOccurrence naming
                    // that tag.
                    throw new XmlScanException(Error.InvalidOccurrence, "SHORT-NAME", s.m_sXml);
                }
                s.m_nReentries--;
                s.ScanS();
                s.m_asTagScan[++s.m_nReentries] = "SHORT-NAME-FRAGMENTS";
                s.CheckLength(22u);
                // This optional child uses the same pattern. "<SHORT-NAME-FRAGMENTS" is 1 + 20 =
                // 21 positions, which gives Grow(21u) and the 21-position advance, while
                // CheckLength(22u) adds room for one more position. If the tag is absent, the
                // field stays null and only whitespace has been consumed.
                if (s.m_pBuffer[s.m_nIndex] == '<' && s.m_pBuffer[s.m_nIndex + 1u] == 'S' && (*(long*)(s.m_pBuffer + s.m_nIndex + 1u) - 23081287397408851L | *(long*)(s.m_pBuffer + s.m_nIndex + 5u) - 18296208496590932L | *(long*)(s.m_pBuffer + s.m_nIndex + 9u) - 19703441647796301L | *(long*)(s.m_pBuffer + s.m_nIndex + 13u) - 21673878153658450L | *(long*)(s.m_pBuffer + s.m_nIndex + 17u) - 23362783849349189L) == 0L && s.Grow(21u))
                {
                    s.m_nIndex += 21u;
                    element.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_ECU_RESET_INTERFACESHORT_NAME_FRAGMENTS.FromXml(s, out bool bEndTag);
                    if (bEndTag)
                    {
                        // "</SHORT-NAME-FRAGMENTS>" needs 23 positions. The cursor moves past the
                        // 22 positions before '>' and then requires the '>'.
                        s.CheckLength(23u);
                        if ((*(uint*)(s.m_pBuffer + s.m_nIndex) - 3080252u | *(long*)(s.m_pBuffer + s.m_nIndex + 2u) - 23081287397408851L | *(long*)(s.m_pBuffer + s.m_nIndex + 6u) - 18296208496590932L | *(long*)(s.m_pBuffer + s.m_nIndex + 10u) - 19703441647796301L | *(long*)(s.m_pBuffer + s.m_nIndex + 14u) - 21673878153658450L | *(long*)(s.m_pBuffer + s.m_nIndex + 18u) - 23362783849349189L) != 0L)
                        {
                            s.ScanEndTagFailed("SHORT-NAME-FRAGMENTS");
                        }
                        s.m_nIndex += 22u;
                        if (s.m_pBuffer[s.m_nIndex] == '>')
                        {
                            s.m_nIndex++;
                        }
                        else
                        {
                            s.ScanTagCloseFailed();
                        }
                    }
                }
                // Pops SHORT-NAME-FRAGMENTS whether or not it matched, then skips whitespace
                // before the next probe.
                s.m_nReentries--;
                s.ScanS();
                s.m_asTagScan[++s.m_nReentries] = "LONG-NAME";
                s.CheckLength(11u);
                // LONG-NAME has 9 characters. The packed reads cover 8 of them, and the last
                // character is compared on its own at offset 9.
                if (s.m_pBuffer[s.m_nIndex] == '<' && s.m_pBuffer[s.m_nIndex + 1u] == 'L' && (*(long*)(s.m_pBuffer + s.m_nIndex + 1u) - 19985058359083084L | *(long*)(s.m_pBuffer + s.m_nIndex + 5u) - 21673852384706605L | (s.m_pBuffer[s.m_nIndex + 9u] - 'E')) == 0L && s.Grow(10u))
                {
                    s.m_nIndex += 10u;
                    element.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bool bEndTag);
                    if (bEndTag)
                    {
                        s.CheckLength(12u);
                        if ((*(uint*)(s.m_pBuffer + s.m_nIndex) - 3080252u | *(long*)(s.m_pBuffer + s.m_nIndex + 2u) - 19985058359083084L | *(long*)(s.m_pBuffer + s.m_nIndex + 6u) - 21673852384706605L | (s.m_pBuffer[s.m_nIndex + 10u] - 'E')) != 0L)
                        {
                            s.ScanEndTagFailed("LONG-NAME");
                        }
                        s.m_nIndex += 11u;
                        if (s.m_pBuffer[s.m_nIndex] == '>')
                        {
                            s.m_nIndex++;
                        }
                        else
                        {
                            s.ScanTagCloseFailed();
                        }
                    }
                }
                s.m_nReentries--;
                s.ScanS();
                s.m_asTagScan[++s.m_nReentries] = "DESC";
                s.CheckLength(6u);
                // DESC is short enough that one 8-byte read from offset 1 covers the whole name.
                // The CheckLength(6u) and 5-position advance follow the same '<' + name
                // arithmetic.
                if (s.m_pBuffer[s.m_nIndex] == '<' && s.m_pBuffer[s.m_nIndex + 1u] == 'D' && *(long*)(s.m_pBuffer + s.m_nIndex + 1u) - 18859179926421572L == 0L && s.Grow(5u))
                {
                    s.m_nIndex += 5u;
                    element.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bool bEndTag);
                    if (bEndTag)
                    {
                        s.CheckLength(7u);
                        if ((*(uint*)(s.m_pBuffer + s.m_nIndex) - 3080252u | *(long*)(s.m_pBuffer + s.m_nIndex + 2u) - 18859179926421572L) != 0L)
                        {
                            s.ScanEndTagFailed("DESC");
                        }
                        s.m_nIndex += 6u;
                        if (s.m_pBuffer[s.m_nIndex] == '>')
                        {
                            s.m_nIndex++;
                        }
                        else
                        {
                            s.ScanTagCloseFailed();
                        }
                    }
                }
                s.m_nReentries--;
                s.ScanS();
                s.m_asTagScan[++s.m_nReentries] = "CATEGORY";
                s.CheckLength(10u);
                // CATEGORY is matched with two packed reads. The 9-position advance is '<' plus
                // the 8-character name.
                if (s.m_pBuffer[s.m_nIndex] == '<' && s.m_pBuffer[s.m_nIndex + 1u] == 'C' && (*(long*)(s.m_pBuffer + s.m_nIndex + 1u) - 19422134174548035L | *(long*)(s.m_pBuffer + s.m_nIndex + 5u) - 25051625119744071L) == 0L && s.Grow(9u))
                {
                    s.m_nIndex += 9u;
                    element.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bool bEndTag);
                    if (bEndTag)
                    {
                        s.CheckLength(11u);
                        if ((*(uint*)(s.m_pBuffer + s.m_nIndex) - 3080252u | *(long*)(s.m_pBuffer + s.m_nIndex + 2u) - 19422134174548035L | *(long*)(s.m_pBuffer + s.m_nIndex + 6u) - 25051625119744071L) != 0L)
                        {
                            s.ScanEndTagFailed("CATEGORY");
                        }
                        s.m_nIndex += 10u;
                        if (s.m_pBuffer[s.m_nIndex] == '>')
                        {
                            s.m_nIndex++;
                        }
                        else
                        {
                            s.ScanTagCloseFailed();
                        }
                    }
                }
                s.m_nReentries--;
                s.ScanS();
                s.m_asTagScan[++s.m_nReentries] = "ADMIN-DATA";
                s.CheckLength(12u);
                // ADMIN-DATA is the second child starting with 'A' in this sequence. The packed
                // comparison, not the first character, tells it apart from ANNOTATIONS.
                if (s.m_pBuffer[s.m_nIndex] == '<' && s.m_pBuffer[s.m_nIndex + 1u] == 'A' && (*(long*)(s.m_pBuffer + s.m_nIndex + 1u) - 20548004016816193L | *(long*)(s.m_pBuffer + s.m_nIndex + 5u) - 18296165546917966L | *(uint*)(s.m_pBuffer + s.m_nIndex + 9u) - 4259924u) == 0L && s.Grow(11u))
                {
                    s.m_nIndex += 11u;
                    element.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bool bEndTag);
                    if (bEndTag)
                    {
                        s.CheckLength(13u);
                        if ((*(uint*)(s.m_pBuffer + s.m_nIndex) - 3080252u | *(long*)(s.m_pBuffer + s.m_nIndex + 2u) - 20548004016816193L | *(long*)(s.m_pBuffer + s.m_nIndex + 6u) - 18296165546917966L | *(uint*)(s.m_pBuffer + s.m_nIndex + 10u) - 4259924u) != 0L)
                        {
                            s.ScanEndTagFailed("ADMIN-DATA");
                        }
                        s.m_nIndex += 12u;
                        if (s.m_pBuffer[s.m_nIndex] == '>')
                        {
                            s.m_nIndex++;
                        }
                        else
                        {
                            s.ScanTagCloseFailed();
                        }
                    }
                }
                s.m_nReentries--;
                s.ScanS();
                s.m_asTagScan[++s.m_nReentries] = "INTRODUCTION";
                s.CheckLength(14u);
                // INTRODUCTION's three packed reads cover the 12-character name exactly. The
                // advance of 13 is '<' plus the name.
                if (s.m_pBuffer[s.m_nIndex] == '<' && s.m_pBuffer[s.m_nIndex + 1u] == 'I' && (*(long*)(s.m_pBuffer + s.m_nIndex + 1u) - 23081308872638537L | *(long*)(s.m_pBuffer + s.m_nIndex + 5u) - 18859188516290639L | *(long*)(s.m_pBuffer + s.m_nIndex + 9u) - 21955387490631764L) == 0L && s.Grow(13u))
                {
                    s.m_nIndex += 13u;
                    element.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bool bEndTag);
                    if (bEndTag)
                    {
                        s.CheckLength(15u);
                        if ((*(uint*)(s.m_pBuffer + s.m_nIndex) - 3080252u | *(long*)(s.m_pBuffer + s.m_nIndex + 2u) - 23081308872638537L | *(long*)(s.m_pBuffer + s.m_nIndex + 6u) - 18859188516290639L | *(long*)(s.m_pBuffer + s.m_nIndex + 10u) - 21955387490631764L) != 0L)
                        {
                            s.ScanEndTagFailed("INTRODUCTION");
                        }
                        s.m_nIndex += 14u;
                        if (s.m_pBuffer[s.m_nIndex] == '>')
                        {
                            s.m_nIndex++;
                        }
                        else
                        {
                            s.ScanTagCloseFailed();
                        }
                    }
                }
                s.m_nReentries--;
                s.ScanS();
                s.m_asTagScan[++s.m_nReentries] = "ANNOTATIONS";
                s.CheckLength(13u);
                // ANNOTATIONS is matched after ADMIN-DATA, so a document holding both must list
                // ADMIN-DATA first. Otherwise the ADMIN-DATA probe has already passed, and that
                // tag is never picked up by this method.
                if (s.m_pBuffer[s.m_nIndex] == '<' && s.m_pBuffer[s.m_nIndex + 1u] == 'A' && (*(long*)(s.m_pBuffer + s.m_nIndex + 1u) - 22236858172702785L | *(long*)(s.m_pBuffer + s.m_nIndex + 5u) - 20548034081390676L | *(uint*)(s.m_pBuffer + s.m_nIndex + 9u) - 5111887u | (s.m_pBuffer[s.m_nIndex + 11u] - 'S')) == 0L && s.Grow(12u))
                {
                    s.m_nIndex += 12u;
                    element.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bool bEndTag);
                    if (bEndTag)
                    {
                        s.CheckLength(14u);
                        if ((*(uint*)(s.m_pBuffer + s.m_nIndex) - 3080252u | *(long*)(s.m_pBuffer + s.m_nIndex + 2u) - 22236858172702785L | *(long*)(s.m_pBuffer + s.m_nIndex + 6u) - 20548034081390676L | *(uint*)(s.m_pBuffer + s.m_nIndex + 10u) - 5111887u | (s.m_pBuffer[s.m_nIndex + 12u] - 'S')) != 0L)
                        {
                            s.ScanEndTagFailed("ANNOTATIONS");
                        }
                        s.m_nIndex += 13u;
                        if (s.m_pBuffer[s.m_nIndex] == '>')
                        {
                            s.m_nIndex++;
                        }
                        else
                        {
                            s.ScanTagCloseFailed();
                        }
                    }
                }
                s.m_nReentries--;
                s.ScanS();
                s.m_asTagScan[++s.m_nReentries] = "VARIATION-POINT";
                s.CheckLength(17u);
                // VARIATION-POINT is 15 characters: three 8-byte reads, one 4-byte read and a
                // final character at offset 15. That gives CheckLength(17u) and an advance of 16.
                if (s.m_pBuffer[s.m_nIndex] == '<' && s.m_pBuffer[s.m_nIndex + 1u] == 'V' && (*(long*)(s.m_pBuffer + s.m_nIndex + 1u) - 20548025491456086L | *(long*)(s.m_pBuffer + s.m_nIndex + 5u) - 22236836698259521L | *(long*)(s.m_pBuffer + s.m_nIndex + 9u) - 22236866760474702L | *(uint*)(s.m_pBuffer + s.m_nIndex + 13u) - 5111881u | (s.m_pBuffer[s.m_nIndex + 15u] - 'T')) == 0L && s.Grow(16u))
                {
                    s.m_nIndex += 16u;
                    element.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bool bEndTag);
                    if (bEndTag)
                    {
                        s.CheckLength(18u);
                        if ((*(uint*)(s.m_pBuffer + s.m_nIndex) - 3080252u | *(long*)(s.m_pBuffer + s.m_nIndex + 2u) - 20548025491456086L | *(long*)(s.m_pBuffer + s.m_nIndex + 6u) - 22236836698259521L | *(long*)(s.m_pBuffer + s.m_nIndex + 10u) - 22236866760474702L | *(uint*)(s.m_pBuffer + s.m_nIndex + 14u) - 5111881u | (s.m_pBuffer[s.m_nIndex + 16u] - 'T')) != 0L)
                        {
                            s.ScanEndTagFailed("VARIATION-POINT");
                        }
                        s.m_nIndex += 17u;
                        if (s.m_pBuffer[s.m_nIndex] == '>')
                        {
                            s.m_nIndex++;
                        }
                        else
                        {
                            s.ScanTagCloseFailed();
                        }
                    }
                }
                s.m_nReentries--;
                s.ScanS();
                s.m_asTagScan[++s.m_nReentries] = "BLUEPRINT-POLICYS";
                s.CheckLength(19u);
                // BLUEPRINT-POLICYS is matched as four packed reads plus its last character. The
                // 18-position advance is '<' plus 17 characters.
                if (s.m_pBuffer[s.m_nIndex] == '<' && s.m_pBuffer[s.m_nIndex + 1u] == 'B' && (*(long*)(s.m_pBuffer + s.m_nIndex + 1u) - 19422138470236226L | *(long*)(s.m_pBuffer + s.m_nIndex + 5u) - 21955361721417808L | *(long*)(s.m_pBuffer + s.m_nIndex + 9u) - 22236866760474708L | *(long*)(s.m_pBuffer + s.m_nIndex + 13u) - 25051560694841420L | (s.m_pBuffer[s.m_nIndex + 17u] - 'S')) == 0L && s.Grow(18u))
                {
                    s.m_nIndex += 18u;
                    element.m_BLUEPRINT_POLICYS = DIAGNOSTIC_ECU_RESET_INTERFACEBLUEPRINT_POLICYS.FromXml(s, out bool bEndTag);
                    if (bEndTag)
                    {
                        s.CheckLength(20u);
                        if ((*(uint*)(s.m_pBuffer + s.m_nIndex) - 3080252u | *(long*)(s.m_pBuffer + s.m_nIndex + 2u) - 19422138470236226L | *(long*)(s.m_pBuffer + s.m_nIndex + 6u) - 21955361721417808L | *(long*)(s.m_pBuffer + s.m_nIndex + 10u) - 22236866760474708L | *(long*)(s.m_pBuffer + s.m_nIndex + 14u) - 25051560694841420L | (s.m_pBuffer[s.m_nIndex + 18u] - 'S')) != 0L)
                        {
                            s.ScanEndTagFailed("BLUEPRINT-POLICYS");
                        }
                        s.m_nIndex += 19u;
                        if (s.m_pBuffer[s.m_nIndex] == '>')
                        {
                            s.m_nIndex++;
                        }
                        else
                        {
                            s.ScanTagCloseFailed();
                        }
                    }
                }
                s.m_nReentries--;
                s.ScanS();
                s.m_asTagScan[++s.m_nReentries] = "SHORT-NAME-PATTERN";
                s.CheckLength(20u);
                // SHORT-NAME-PATTERN shares its first packed blocks with SHORT-NAME and
                // SHORT-NAME-FRAGMENTS. The later blocks at offsets 9, 13 and 17 are what set it
                // apart, so all of them must match.
                if (s.m_pBuffer[s.m_nIndex] == '<' && s.m_pBuffer[s.m_nIndex + 1u] == 'S' && (*(long*)(s.m_pBuffer + s.m_nIndex + 1u) - 23081287397408851L | *(long*)(s.m_pBuffer + s.m_nIndex + 5u) - 18296208496590932L | *(long*)(s.m_pBuffer + s.m_nIndex + 9u) - 22518191414902861L | *(long*)(s.m_pBuffer + s.m_nIndex + 13u) - 19422134175793217L | *(uint*)(s.m_pBuffer + s.m_nIndex + 17u) - 5111890u) == 0L && s.Grow(19u))
                {
                    s.m_nIndex += 19u;
                    element.m_SHORT_NAME_PATTERN = STRING.FromXml(s, out bool bEndTag);
                    if (bEndTag)
                    {
                        s.CheckLength(21u);
                        if ((*(uint*)(s.m_pBuffer + s.m_nIndex) - 3080252u | *(long*)(s.m_pBuffer + s.m_nIndex + 2u) - 23081287397408851L | *(long*)(s.m_pBuffer + s.m_nIndex + 6u) - 18296208496590932L | *(long*)(s.m_pBuffer + s.m_nIndex + 10u) - 22518191414902861L | *(long*)(s.m_pBuffer + s.m_nIndex + 14u) - 19422134175793217L | *(uint*)(s.m_pBuffer + s.m_nIndex + 18u) - 5111890u) != 0L)
                        {
                            s.ScanEndTagFailed("SHORT-NAME-PATTERN");
                        }
                        s.m_nIndex += 20u;
                        if (s.m_pBuffer[s.m_nIndex] == '>')
                        {
                            s.m_nIndex++;
                        }
                        else
                        {
                            s.ScanTagCloseFailed();
                        }
                    }
                }
                s.m_nReentries--;
                s.ScanS();
                s.m_asTagScan[++s.m_nReentries] = "IS-SERVICE";
                s.CheckLength(12u);
                // IS-SERVICE is parsed as a BOOLEAN child. Only the tag framing is checked here,
                // and the value itself is left to BOOLEAN.FromXml.
                if (s.m_pBuffer[s.m_nIndex] == '<' && s.m_pBuffer[s.m_nIndex + 1u] == 'I' && (*(long*)(s.m_pBuffer + s.m_nIndex + 1u) - 23362616345952329L | *(long*)(s.m_pBuffer + s.m_nIndex + 5u) - 20548042672439365L | *(uint*)(s.m_pBuffer + s.m_nIndex + 9u) - 4522051u) == 0L && s.Grow(11u))
                {
                    s.m_nIndex += 11u;
                    element.m_IS_SERVICE = BOOLEAN.FromXml(s, out bool bEndTag);
                    if (bEndTag)
                    {
                        s.CheckLength(13u);
                        if ((*(uint*)(s.m_pBuffer + s.m_nIndex) - 3080252u | *(long*)(s.m_pBuffer + s.m_nIndex + 2u) - 23362616345952329L | *(long*)(s.m_pBuffer + s.m_nIndex + 6u) - 20548042672439365L | *(uint*)(s.m_pBuffer + s.m_nIndex + 10u) - 4522051u) != 0L)
                        {
                            s.ScanEndTagFailed("IS-SERVICE");
                        }
                        s.m_nIndex += 12u;
                        if (s.m_pBuffer[s.m_nIndex] == '>')
                        {
                            s.m_nIndex++;
                        }
                        else
                        {
                            s.ScanTagCloseFailed();
                        }
                    }
                }
                s.m_nReentries--;
                s.ScanS();
                s.m_asTagScan[++s.m_nReentries] = "NAMESPACES";
                s.CheckLength(12u);
                // NAMESPACES follows the same match, delegate, close-tag sequence. The 11-position
                // advance is '<' plus the 10-character name.
                if (s.m_pBuffer[s.m_nIndex] == '<' && s.m_pBuffer[s.m_nIndex + 1u] == 'N' && (*(long*)(s.m_pBuffer + s.m_nIndex + 1u) - 19422104109776974L | *(long*)(s.m_pBuffer + s.m_nIndex + 5u) - 18859102617731155L | *(uint*)(s.m_pBuffer + s.m_nIndex + 9u) - 5439557u) == 0L && s.Grow(11u))
                {
                    s.m_nIndex += 11u;
                    element.m_NAMESPACES = DIAGNOSTIC_ECU_RESET_INTERFACENAMESPACES.FromXml(s, out bool bEndTag);
                    if (bEndTag)
                    {
                        s.CheckLength(13u);
                        if ((*(uint*)(s.m_pBuffer + s.m_nIndex) - 3080252u | *(long*)(s.m_pBuffer + s.m_nIndex + 2u) - 19422104109776974L | *(long*)(s.m_pBuffer + s.m_nIndex + 6u) - 18859102617731155L | *(uint*)(s.m_pBuffer + s.m_nIndex + 10u) - 5439557u) != 0L)
                        {
                            s.ScanEndTagFailed("NAMESPACES");
                        }
                        s.m_nIndex += 12u;
                        if (s.m_pBuffer[s.m_nIndex] == '>')
                        {
                            s.m_nIndex++;
                        }
                        else
                        {
                            s.ScanTagCloseFailed();
                        }
                    }
                }
                s.m_nReentries--;
                s.ScanS();
                s.m_asTagScan[++s.m_nReentries] = "SERVICE-KIND";
                s.CheckLength(14u);
                // SERVICE-KIND is the last child probed. Its value is parsed by
                // SERVICE_PROVIDER_ENUM.FromXml.
                if (s.m_pBuffer[s.m_nIndex] == '<' && s.m_pBuffer[s.m_nIndex + 1u] == 'S' && (*(long*)(s.m_pBuffer + s.m_nIndex + 1u) - 24207200188956755L | *(long*)(s.m_pBuffer + s.m_nIndex + 5u) - 12666670309113929L | *(long*)(s.m_pBuffer + s.m_nIndex + 9u) - 19140633428557899L) == 0L && s.Grow(13u))
                {
                    s.m_nIndex += 13u;
                    element.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.FromXml(s, out bool bEndTag);
                    if (bEndTag)
                    {
                        s.CheckLength(15u);
                        // The closing-tag check for SERVICE-KIND reuses its three opening
                        // constants at offsets 2, 6 and 10, after the shared 4-byte leading block.
                        if ((*(uint*)(s.m_pBuffer + s.m_nIndex) - 3080252u | *(long*)(s.m_pBuffer + s.m_nIndex + 2u) - 24207200188956755L | *(long*)(s.m_pBuffer + s.m_nIndex + 6u) - 12666670309113929L | *(long*)(s.m_pBuffer + s.m_nIndex + 10u) - 19140633428557899L) != 0L)
                        {
                            s.ScanEndTagFailed("SERVICE-KIND");
                        }
                        s.m_nIndex += 14u;
                        if (s.m_pBuffer[s.m_nIndex] == '>')
                        {
                            s.m_nIndex++;
                        }
                        else
                        {
                            s.ScanTagCloseFailed();
                        }
                    }
                }
                // The final pop returns m_nReentries to the depth it had on entry. The trailing
                // ScanS leaves the cursor on the next non-whitespace character, where the caller
                // expects this element's closing tag.
                s.m_nReentries--;
                s.ScanS();
            }
            else
            {
                // With no content, only whitespace is skipped. bScanEndTag has already been set by
                // ScanAttributesEnd for the caller.
                s.ScanS();
            }
            // Every child field that was not found is still null on the returned element. The
            // caller uses bScanEndTag to decide whether to consume a closing tag, the same way
            // this method does for each of its own children.
            return element;
        }
    }
}
