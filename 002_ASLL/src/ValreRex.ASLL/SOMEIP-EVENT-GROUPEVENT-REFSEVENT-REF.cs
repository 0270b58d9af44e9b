/*
 * Writes and reads three XML element types: a SHORT-NAME-FRAGMENTS list of child fragments, one
 * EVENT-REF reference, and an EVENT-REFS list of such references. Writing starts at a public
 * ToXml, which calls an internal __ToXml to reserve buffer space with Ensure, write the open tag,
 * the attributes or children, and the close tag; the public wrapper then adds a CRLF. Reading
 * starts at a public FromXml, which opens a scanner on the string and calls an internal __FromXml.
 * The list parsers loop while the next tag matches the child name, pass the scanner to the child's
 * __FromXml, and then consume the child's end tag themselves. Each __FromXml reports through
 * bScanEndTag whether its element still has an end tag, and the scanner's Idx, ParentDepth and
 * Parents are shared state that each step advances and restores.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_EVENT_GROUPEVENT_REFSEVENT_REF;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    // ##################
    // ## Nested Class ##
    // ##################

    public partial class SOMEIP_EVENT_GROUPSHORT_NAME_FRAGMENTS
    {
        // ####################
        // ## Child Elements ##
        // ####################
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

        // #################
        // ## Conversions ##
        // #################
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // The internal writer stops right after the close tag, and only this public entry
            // point adds the CRLF. Children written through their own public ToXml therefore each
            // end their own line.
            SOMEIP_EVENT_GROUPSHORT_NAME_FRAGMENTS__ToXml(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void SOMEIP_EVENT_GROUPSHORT_NAME_FRAGMENTS__ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the fixed markup around the tag. For sTag "SHORT-NAME-FRAGMENTS"
            // (20 characters) this is 25, which covers '<', the tag and ">\r\n" (24) with one to
            // spare.
            int nXmlSize = 5 + sTag.Length;

            sbXml.Ensure((uint)nXmlSize);

            // Open Tag
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append(">\r\n"); // ElementTypeTag == Aggregate

            // A null list writes an element holding only its open and close tags. Null entries
            // inside the list are skipped rather than written.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var r in m_SHORT_NAME_FRAGMENT)
                {
                    if (r != null)
                    {
                        r.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            // Close Tag
            sbXml.AppendCloseTag(sTag);
        }

        /// <summary>
        /// Parses a standalone string whose root element is SHORT-NAME-FRAGMENTS. The scanner is
        /// disposed when parsing ends, and the root's end-tag flag is discarded.
        /// </summary>
        static public SOMEIP_EVENT_GROUPSHORT_NAME_FRAGMENTS FromXml(String sXml)
        {
            using (var pScanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;

                return SOMEIP_EVENT_GROUPSHORT_NAME_FRAGMENTS__FromXml(pScanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Called with Idx just past the element name. Returns the children in document order, and
        /// sets bScanEndTag to tell the caller whether it still has to consume this element's end
        /// tag.
        /// </summary>
        static internal unsafe SOMEIP_EVENT_GROUPSHORT_NAME_FRAGMENTS SOMEIP_EVENT_GROUPSHORT_NAME_FRAGMENTS__FromXml(XmlScanner s, out bool bScanEndTag)
        {
            SOMEIP_EVENT_GROUPSHORT_NAME_FRAGMENTS result = new SOMEIP_EVENT_GROUPSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;

            // Expect(">");
            if (s.Buffer[s.Idx] == '>')
            {
                s.Idx++;
            }
            else
            {
                // Any character other than '>' is left to ExpectForward. When its result is false,
                // the child loop is skipped and the result comes back with a null list.
                bScanEndTag = s.ExpectForward();
            }

            if (bScanEndTag)
            {
                // Pushes the expected child name onto the scanner's parent stack for the length of
                // the loop. The decrement after the loop must stay paired with this increment.
                s.ParentDepth++;
                s.Parents[s.ParentDepth] = "SHORT-NAME-FRAGMENT";

                while (true)
                {
                    // ScanWsNc
                    s.SkipWsNc();
                    // 21 characters are needed: the 20 of "<SHORT-NAME-FRAGMENT" plus the one at
                    // offset 20 passed to NcDepth.
                    s.Ensure(21);

                    char* p = s.Buffer + s.Idx;

                    // <SHORT-NAME-FRAGMENT
                    if (p[0] != '<' || p[1] != 'S'
                        || *(long*)(p + 1) != 23081287397408851L  // "SHOR"
                        || *(long*)(p + 5) != 18296208496590932L  // "T-NA"
                        || *(long*)(p + 9) != 19703441647796301L  // "ME-F"
                        || *(long*)(p + 13) != 21673878153658450L // "RAGM"
                        || *(uint*)(p + 17) != 5111877u           // "EN"
                        || p[19] != 'T'
                        || !s.NcDepth(20))
                    {
                        break;
                    }

                    // Moves past the 20-character open-tag name, so the child parser starts at its
                    // attributes or its '>'.
                    s.Idx += 20;

                    // The list is created only for the first matching child. An element without
                    // children keeps a null list, which ToXml writes the same way as an empty one.
                    if (result.m_SHORT_NAME_FRAGMENT == null)
                    {
                        result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }

                    bool bChildEndTag;
                    // Fully qualified, because this class also has a property named
                    // SHORT_NAME_FRAGMENT.
                    result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.SHORT_NAME_FRAGMENT__FromXml(s, out bChildEndTag));

                    // Only a child that reported an end tag needs one consumed here. A child that
                    // reported false is already complete, and the loop goes on to the next tag.
                    if (bChildEndTag)
                    {
                        // 22 characters cover the whole "</SHORT-NAME-FRAGMENT>", including the
                        // '>' checked after the name.
                        s.Ensure(22);

                        p = s.Buffer + s.Idx;

                        // EndTag("SHORT-NAME-FRAGMENT");
                        if (*(uint*)p != 3080252u                     // "</"
                            || *(long*)(p + 2) != 23081287397408851L  // "SHOR"
                            || *(long*)(p + 6) != 18296208496590932L  // "T-NA"
                            || *(long*)(p + 10) != 19703441647796301L // "ME-F"
                            || *(long*)(p + 14) != 21673878153658450L // "RAGM"
                            || *(uint*)(p + 18) != 5111877u           // "EN"
                            || p[20] != 'T')
                        {
                            s.ErrorStartTag("SHORT-NAME-FRAGMENT");
                        }
                        // Skips "</" and the 19-character name, landing where '>' must follow.
                        s.Idx += 21;

                        // Expect(">");
                        if (s.Buffer[s.Idx] == '>')
                        {
                            s.Idx++;
                        }
                        else
                        {
                            s.ErrorExpectedEndTag();
                        }
                    }
                }

                if (result.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Drops spare list capacity once all children have been read, because the
                    // parser adds no more entries.
                    result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }

                // Pops the parent name pushed before the loop, restoring the scanner depth the
                // caller had.
                s.ParentDepth--;

                // ScanWsAndTag
                s.SkipWsNc();
            }
            else
            {
                // ScanWsNc
                s.SkipWsNc();
            }

            return result;
        }
    }

    /// <summary>
    /// One EVENT-REF reference: a required DEST enum attribute, the optional S, T, BASE,
    /// BLUEPRINT-VALUE and INDEX string attributes held in the inherited m_ fields, and the element
    /// text.
    /// </summary>
    public class SOMEIP_EVENT_GROUPEVENT_REFSEVENT_REF : ARRefBase
    {
        // ################################################
        // ## DEST - Reference Semantics - Near Relative ##
        // ################################################
        protected SOMEIP_EVENT_DEPLOYMENT__SUBTYPES_ENUM m_DEST;
        public SOMEIP_EVENT_DEPLOYMENT__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }

        // ####################
        // ## Child Elements ##
        // ####################
        protected string m_Value;
        /// <summary>
        /// Element text. When it is null the element is written with no text; parsing fills it from
        /// the scanned data.
        /// </summary>
        public string Value { get { return m_Value; } set { m_Value = value; } }

        // #################
        // ## Conversions ##
        // #################
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Passes sType through so the writer can decide whether to emit xsi:type. The trailing
            // CRLF is added here only.
            ARRefBase__ToXml(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        internal void ARRefBase__ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Space estimate made before writing: fixed counts for the markup, plus 8 per
            // character of each non-null optional attribute. For sTag "EVENT-REF" with no optional
            // attributes this gives 140, and an S of 3 characters raises it to 164.
            int nXmlSize = 5 + sTag.Length + 8 + 23 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 37 + 12;

            sbXml.Ensure((uint)nXmlSize);

            // Open Tag
            sbXml.Append('<');
            sbXml.Append(sTag);

            // Xsi:Type
            if (sType != "SOMEIP-EVENT-GROUPEVENT-REFSEVENT-REF") { sbXml.Append(" xsi:type=\"SOMEIP-EVENT-GROUPEVENT-REFSEVENT-REF\""); }

            // ################################################
            // ## DEST - Reference Semantics - Near Relative ##
            // ################################################
            sbXml.Append(" DEST=\"");
            // The DEST attribute and its quotes are always written. The enum text is looked up in
            // EnumTexts by the integer value only when this guard passes; otherwise the quotes
            // stay empty.
            if (m_DEST < (SOMEIP_EVENT_DEPLOYMENT__SUBTYPES_ENUM)1) // Fast check for valid enum and not None
            {
                sbXml.AppendRaw(EnumTexts.SOMEIP_EVENT_DEPLOYMENT__SUBTYPES_ENUM_Text[(int)m_DEST]);
            }
            sbXml.Append('"');

            // Each optional attribute is written only when it is non-null, in a fixed order, with
            // its value escaped.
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

            // The text is escaped and placed between the tags. The close tag is written even when
            // Value is null.
            if (m_Value != null) { sbXml.AppendEscaped(m_Value); }

            // Close Tag
            sbXml.AppendCloseTag(sTag);
        }

        /// <summary>
        /// Parses a standalone string whose root element is EVENT-REF, using the same internal
        /// parser as the list.
        /// </summary>
        static public SOMEIP_EVENT_GROUPEVENT_REFSEVENT_REF FromXml(String sXml)
        {
            using (var pScanner = new XmlScanner(sXml, "EVENT-REF", false))
            {
                bool bScanEndTag;

                return SOMEIP_EVENT_GROUPEVENT_REFSEVENT_REF__FromXml(pScanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Entered with Idx just past the element name. Reads attributes in any order until '&gt;'
        /// or '/&gt;', then the optional text, and reports through bScanEndTag whether an end tag
        /// remains for the caller.
        /// </summary>
        static internal unsafe SOMEIP_EVENT_GROUPEVENT_REFSEVENT_REF SOMEIP_EVENT_GROUPEVENT_REFSEVENT_REF__FromXml(XmlScanner s, out bool bScanEndTag)
        {
            SOMEIP_EVENT_GROUPEVENT_REFSEVENT_REF result = new SOMEIP_EVENT_GROUPEVENT_REFSEVENT_REF();

            // One flag per attribute records whether it has been seen. A repeated attribute throws
            // AttributeTwice, and a missing DEST is caught after the loop.
            bool DEST__f = false;
            bool S__f = false;
            bool T__f = false;
            bool BASE__f = false;
            bool BLUEPRINT_VALUE__f = false;
            bool INDEX__f = false;

            while (true)
            {
                // ScanWsNc();
                s.SkipWsNc();
                // 16 characters cover the longest name tested, "BLUEPRINT-VALUE=", so every
                // comparison below reads inside the ensured range.
                s.Ensure(16);

                char* p = s.Buffer + s.Idx;

                // DEST
                s.AttributeName = "DEST";
                // Each name is matched together with its '=', and p[1] is tested first to reject
                // most input before the 8-byte read. A match advances Idx past the name and '='
                // and restarts the loop for the next attribute.
                if (p[1] == 'E' && *(long*)p == 23644254530502724L && p[4] == '=') // "DEST="
                {
                    s.Idx += 5;
                    if (DEST__f){ throw new XmlScanException(Error.AttributeTwice, "DEST", s.PartPtr);  }
                    // The quoted value is matched against the same EnumTexts table the writer
                    // indexes, so DEST reads back as the value that was written.
                    result.m_DEST = (SOMEIP_EVENT_DEPLOYMENT__SUBTYPES_ENUM)s.ScanEnum(EnumTexts.SOMEIP_EVENT_DEPLOYMENT__SUBTYPES_ENUM_Text);
                    DEST__f = true;
                    continue;
                }

                // S
                s.AttributeName = "S";
                // A single 4-byte read compares both characters of "S=" at once; "T=" below works
                // the same way.
                if (*(uint*)p == 3997779u) // "S="
                {
                    s.Idx += 2;
                    if (S__f){ throw new XmlScanException(Error.AttributeTwice, "S", s.PartPtr);  }
                    result.m_S = s.ScanStr();
                    S__f = true;
                    continue;
                }

                // T
                s.AttributeName = "T";
                if (*(uint*)p == 3997780u) // "T="
                {
                    s.Idx += 2;
                    if (T__f){ throw new XmlScanException(Error.AttributeTwice, "T", s.PartPtr);  }
                    result.m_T = s.ScanStr();
                    T__f = true;
                    continue;
                }

                // BASE
                s.AttributeName = "BASE";
                if (p[1] == 'A' && *(long*)p == 19422129879580738L && p[4] == '=') // "BASE="
                {
                    s.Idx += 5;
                    if (BASE__f){ throw new XmlScanException(Error.AttributeTwice, "BASE", s.PartPtr);  }
                    result.m_BASE = s.ScanStr();
                    BASE__f = true;
                    continue;
                }

                // BLUEPRINT-VALUE
                s.AttributeName = "BLUEPRINT-VALUE";
                // The four 8-byte reads cover all 16 characters of the name and its '='.
                if (p[1] == 'L'
                    && *(long*)p == 19422138470236226L         // "BLUE"
                    && *(long*)(p + 4) == 21955361721417808L   // "PRIN"
                    && *(long*)(p + 8) == 18296242856329300L   // "T-VA"
                    && *(long*)(p + 12) == 17170269937664076L) // "LUE="
                {
                    s.Idx += 16;
                    if (BLUEPRINT_VALUE__f){ throw new XmlScanException(Error.AttributeTwice, "BLUEPRINT-VALUE", s.PartPtr);  }
                    result.m_BLUEPRINT_VALUE = s.ScanStr();
                    BLUEPRINT_VALUE__f = true;
                    continue;
                }

                // INDEX
                s.AttributeName = "INDEX";
                if (p[1] == 'N'
                    && *(long*)p == 19422065455923273L  // "INDE"
                    && *(uint*)(p + 4) == 3997784u)     // "X="
                {
                    s.Idx += 6;
                    if (INDEX__f){ throw new XmlScanException(Error.AttributeTwice, "INDEX", s.PartPtr);  }
                    result.m_INDEX = s.ScanStr();
                    INDEX__f = true;
                    continue;
                }

                // '>' ends the start tag of an element with content, and '/>' ends a self-closing
                // one. Idx stays on that character for the check below, and any other input is
                // passed to ErrorInvalidScanTag.
                if (p[0] == '>' || p[0] == '/' && p[1] == '>')
                {
                    break;
                }

                s.ErrorInvalidScanTag();
            }

            // Cleared once attribute scanning is over.
            s.AttributeName = null;

            // DEST is the only required attribute. The others may be absent, and their fields then
            // stay null.
            if (!DEST__f)
            {
                throw new XmlScanException(Error.MissingAttribute, "SOMEIP-EVENT-GROUPEVENT-REFSEVENT-REF", s.PartPtr);
            }

            bScanEndTag = true;

            // Expect(">");
            if (s.Buffer[s.Idx] == '>')
            {
                s.Idx++;
            }
            else
            {
                // Any other character, such as the '/' of '/>', goes to ExpectForwardData. Its
                // result says whether text and an end tag follow.
                bScanEndTag = s.ExpectForwardData();
            }

            if (bScanEndTag)
            {
                string sValue = s.ScanData();

                // The element text is the scanned data followed by the result of
                // ScanDataTrailingDefragmentStr, joined into one string.
                result.m_Value = sValue + s.ScanDataTrailingDefragmentStr();

                // ScanWsAndTag
                s.SkipWsNc();
            }
            else
            {
                // ScanWsNc
                s.SkipWsNc();
            }

            return result;
        }
    }

    // ##################
    // ## Nested Class ##
    // ##################

    public partial class SOMEIP_EVENT_GROUPEVENT_REFS
    {
        // ####################
        // ## Child Elements ##
        // ####################
        protected List<SOMEIP_EVENT_GROUPEVENT_REFSEVENT_REF> m_EVENT_REF;
        public List<SOMEIP_EVENT_GROUPEVENT_REFSEVENT_REF> EVENT_REF { get { return m_EVENT_REF; } set { m_EVENT_REF = value; } }

        // #################
        // ## Conversions ##
        // #################
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            SOMEIP_EVENT_GROUPEVENT_REFS__ToXml(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void SOMEIP_EVENT_GROUPEVENT_REFS__ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // For sTag "EVENT-REFS" this reserves 15, which is enough for "<EVENT-REFS>\r\n" (14
            // characters).
            int nXmlSize = 5 + sTag.Length;

            sbXml.Ensure((uint)nXmlSize);

            // Open Tag
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append(">\r\n"); // ElementTypeTag == Aggregate

            if (m_EVENT_REF != null)
            {
                foreach (var r in m_EVENT_REF)
                {
                    if (r != null)
                    {
                        // Each entry is written as EVENT-REF with its own type name as the
                        // expected type, so no xsi:type attribute appears on it.
                        r.ToXml(sbXml, "EVENT-REF", "SOMEIP-EVENT-GROUPEVENT-REFSEVENT-REF");
                    }
                }
            }

            // Close Tag
            sbXml.AppendCloseTag(sTag);
        }

        static public SOMEIP_EVENT_GROUPEVENT_REFS FromXml(String sXml)
        {
            using (var pScanner = new XmlScanner(sXml, "EVENT-REFS", false))
            {
                bool bScanEndTag;

                return SOMEIP_EVENT_GROUPEVENT_REFS__FromXml(pScanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Follows the same steps as the SHORT-NAME-FRAGMENTS parser: consume '&gt;', push the
        /// child name, loop over matching children, trim the list, pop the child name.
        /// </summary>
        static internal unsafe SOMEIP_EVENT_GROUPEVENT_REFS SOMEIP_EVENT_GROUPEVENT_REFS__FromXml(XmlScanner s, out bool bScanEndTag)
        {
            SOMEIP_EVENT_GROUPEVENT_REFS result = new SOMEIP_EVENT_GROUPEVENT_REFS();

            bScanEndTag = true;

            // Expect(">");
            if (s.Buffer[s.Idx] == '>')
            {
                s.Idx++;
            }
            else
            {
                bScanEndTag = s.ExpectForward();
            }

            if (bScanEndTag)
            {
                s.ParentDepth++;
                s.Parents[s.ParentDepth] = "EVENT-REF";

                while (true)
                {
                    // ScanWsNc
                    s.SkipWsNc();
                    // 11 characters: the 10 of "<EVENT-REF" plus the one at offset 10 passed to
                    // NcDepth.
                    s.Ensure(11);

                    char* p = s.Buffer + s.Idx;

                    // <EVENT-REF
                    if (p[0] != '<' || p[1] != 'E'
                        || *(long*)(p + 1) != 21955344541810757L // "EVEN"
                        || *(long*)(p + 5) != 19422125583302740L // "T-RE"
                        || p[9] != 'F'
                        || !s.NcDepth(10))
                    {
                        break;
                    }

                    // Moves past the open-tag name, so the reference parser begins at its
                    // attributes.
                    s.Idx += 10;

                    // As with the fragments, the list exists only if at least one EVENT-REF was
                    // found.
                    if (result.m_EVENT_REF == null)
                    {
                        result.m_EVENT_REF = new List<SOMEIP_EVENT_GROUPEVENT_REFSEVENT_REF>();
                    }

                    bool bChildEndTag;
                    result.m_EVENT_REF.Add(SOMEIP_EVENT_GROUPEVENT_REFSEVENT_REF.SOMEIP_EVENT_GROUPEVENT_REFSEVENT_REF__FromXml(s, out bChildEndTag));

                    if (bChildEndTag)
                    {
                        // 12 characters cover "</EVENT-REF>" completely.
                        s.Ensure(12);

                        p = s.Buffer + s.Idx;

                        // EndTag("EVENT-REF");
                        if (*(uint*)p != 3080252u                    // "</"
                            || *(long*)(p + 2) != 21955344541810757L // "EVEN"
                            || *(long*)(p + 6) != 19422125583302740L // "T-RE"
                            || p[10] != 'F')
                        {
                            s.ErrorStartTag("EVENT-REF");
                        }
                        // Skips "</" and the 9-character name, onto the position where '>' must
                        // follow.
                        s.Idx += 11;

                        // Expect(">");
                        if (s.Buffer[s.Idx] == '>')
                        {
                            s.Idx++;
                        }
                        else
                        {
                            s.ErrorExpectedEndTag();
                        }
                    }
                }

                if (result.m_EVENT_REF != null)
                {
                    result.m_EVENT_REF.TrimExcess();
                }

                // Restores the parent depth that was raised before the loop.
                s.ParentDepth--;

                // ScanWsAndTag
                s.SkipWsNc();
            }
            else
            {
                // ScanWsNc
                s.SkipWsNc();
            }

            return result;
        }
    }
}
