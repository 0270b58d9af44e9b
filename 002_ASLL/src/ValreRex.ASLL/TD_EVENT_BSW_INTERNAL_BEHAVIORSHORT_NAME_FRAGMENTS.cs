/*
 * Writes and parses two XML element types: a SHORT-NAME-FRAGMENTS container holding a list of
 * SHORT-NAME-FRAGMENT children, and a BSW-MODULE-ENTITY-REF element with a required DEST enum
 * attribute, optional string attributes and text content. The ToXml methods write through an
 * XmlStreamWriter: the start tag, then the attributes or children, then the closing tag. FromXml
 * wraps a string in an XmlScan and passes it to FromXmlInternal, which expects the scanner to be
 * positioned just after the element name. FromXmlInternal reports through its out flag whether the
 * element had content; when it did, the caller must consume the matching end tag. Element and
 * attribute names are matched by comparing UTF-16 characters in the scanner buffer directly,
 * several at a time, without building strings.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_BSW_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class TD_EVENT_BSW_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null when no fragment child was parsed, and ToXml then writes an empty container.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }


        /// <summary>
        /// After RuntimeCheck.Verify, writes the element and then a trailing CRLF. ToXmlInternal
        /// does not add that CRLF itself.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeCheck.Verify();
            ToXmlInternal(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // Capacity hint for the tag only, with children not counted. For example, the tag
            // "SHORT-NAME-FRAGMENTS" (20 chars) gives 25.
            int n_Size = 5
                       + sTag.Length;

            sbXml.EnsureCapacity(((uint)n_Size));

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            {
                // A null list and null entries are both skipped, so a null list and an empty list
                // produce the same output.
                if (m_SHORT_NAME_FRAGMENT != null)
                {
                    foreach (SHORT_NAME_FRAGMENT fragment in m_SHORT_NAME_FRAGMENT)
                    {
                        if (fragment != null)
                        {
                            fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                        }
                    }
                }
            }

            // The closing tag uses the same sTag the start tag was written with.
            sbXml.AppendVariableLengthEndTag(sTag);
        }

        /// <summary>
        /// Builds a scanner over the whole string with the expected root name and discards the
        /// end-tag flag.
        /// </summary>
        public static TD_EVENT_BSW_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            using (XmlScan s = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXmlInternal(s, out bScanEndTag);
            }

        }

        /// <summary>
        /// Requires s.Pos to be just past the element name. When the out flag is true, the element
        /// had content and the caller must match its end tag.
        /// </summary>
        internal static unsafe TD_EVENT_BSW_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS FromXmlInternal(XmlScan s, out bool bScanEndTag)
        {
            TD_EVENT_BSW_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS r = new TD_EVENT_BSW_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;
            // A '>' opens content. Otherwise TryScanEndTag decides, and a false result skips child
            // parsing entirely.
            if (((char*)s.Buffer)[s.Pos] == '>')
                s.Pos++;
            else
                bScanEndTag = s.TryScanEndTag();

            if (bScanEndTag)
            {
                // Pushes the child name onto the scanner path for the length of the loop. The pop
                // before returning must stay balanced with this push.
                s.PathDepth++;
                s.PathElements[s.PathDepth] = "SHORT-NAME-FRAGMENT";

                for (; ; )
                {
                    s.SkipWhiteSpace();
                    // 21 chars are needed: 20 for "<SHORT-NAME-FRAGMENT" plus one for the
                    // IsTagNameEnd check at index 20.
                    s.EnsureMoreXml(21);

                    // The cheap p[1] test runs before the wide reads. IsTagNameEnd rejects longer
                    // names sharing this prefix. Any other markup here, such as the container's
                    // own end tag, ends the loop without being consumed.
                    char* p = (char*)s.Buffer + s.Pos;

                    // "<SHORT-NAME-FRAGMENT"
                    if (p[0] != '<' || p[1] != 'S'
                        || *(ulong*)(p + 1) != 0x0052004F00480053UL
                        || *(ulong*)(p + 5) != 0x0041004E002D0054UL
                        || *(ulong*)(p + 9) != 0x0046002D0045004DUL
                        || *(ulong*)(p + 13) != 0x004D004700410052UL
                        || *(uint*)(p + 17) != 0x004E0045u
                        || p[19] != 'T'
                        || !s.IsTagNameEnd(20u))
                        break;

                    // Moves past the 20 matched chars so the child parser starts right after the
                    // name, as its precondition needs.
                    s.Pos += 20;

                    // The list is created only when the first child appears, which keeps it null
                    // for an empty container.
                    if (r.m_SHORT_NAME_FRAGMENT == null)
                        r.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

                    bool bChildEndTag;
                    r.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(s, out bChildEndTag));

                    // The child had content, so this loop, not the child parser, consumes the
                    // child's closing tag.
                    if (bChildEndTag)
                    {
                        // 22 chars are needed: 21 for "</SHORT-NAME-FRAGMENT" plus the '>'
                        // expected at index 21.
                        s.EnsureMoreXml(22);

                        p = (char*)s.Buffer + s.Pos;

                        // "</SHORT-NAME-FRAGMENT"
                        if (*(uint*)p != 0x002F003Cu
                            || *(ulong*)(p + 2) != 0x0052004F00480053UL
                            || *(ulong*)(p + 6) != 0x0041004E002D0054UL
                            || *(ulong*)(p + 10) != 0x0046002D0045004DUL
                            || *(ulong*)(p + 14) != 0x004D004700410052UL
                            || *(uint*)(p + 18) != 0x004E0045u
                            || p[20] != 'T')
                            s.ThrowWrongEndTag("SHORT-NAME-FRAGMENT");

                        s.Pos += 21;

                        // Any character other than '>' right after the end-tag name, including
                        // whitespace, raises the tag-not-closed error.
                        if (((char*)s.Buffer)[s.Pos] == '>')
                            s.Pos++;
                        else
                            s.ThrowTagNotClosed();
                    }
                }


                // Shrinks the list capacity to its count once parsing is finished.
                if (r.m_SHORT_NAME_FRAGMENT != null)
                    r.m_SHORT_NAME_FRAGMENT.TrimExcess();

                s.PathDepth--;
                // Leaves the position at the next markup for the caller's end-tag check.
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }

            return r;
        }

        public TD_EVENT_BSW_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS()
        {
        }
    }

    public partial class TD_EVENT_BSW_INTERNAL_BEHAVIORBSW_MODULE_ENTITY_REF : ARRefBase
    {
        /// <summary>
        /// Index into EnumStrings.BswModuleEntitySubtypes, which is used both for writing and for
        /// parsing DEST.
        /// </summary>
        protected BSW_MODULE_ENTITY__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content. It stays null when no content was scanned.
        /// </summary>
        protected string m_Value;


        public BSW_MODULE_ENTITY__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeCheck.Verify();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Each optional attribute reserves a fixed overhead plus 8 per char, leaving room for
            // escaping, and m_Value is not counted. Example: tag "BSW-MODULE-ENTITY-REF" (21
            // chars) with only S="ab" set gives 5+21+8+22+(5+16)+5+8+19+9+51+12 = 181.
            int n_Size = 5
                       + sTag.Length
                       + 8
                       + 22
                       + 5 + (m_S == null ? 0 : m_S.Length * 8)
                       + 5 + (m_T == null ? 0 : m_T.Length * 8)
                       + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8)
                       + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
                       + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8)

                       + 51
                       + 12;

            sbXml.EnsureCapacity(((uint)n_Size));

            sbXml.Append('<');
            sbXml.Append(sTag);

            // xsi:type is written only when the expected type passed by the caller differs from
            // this element's own type.
            if (sType != "TD-EVENT-BSW-INTERNAL-BEHAVIORBSW-MODULE-ENTITY-REF")
            {
                sbXml.Append(" xsi:type=\"TD-EVENT-BSW-INTERNAL-BEHAVIORBSW-MODULE-ENTITY-REF\"");
            }


            sbXml.Append(" DEST=\"");

            // Only values below 4 are looked up in the table. Higher values write an empty
            // DEST="".
            if ((int)m_DEST < 4)
                sbXml.AppendChars(EnumStrings.BswModuleEntitySubtypes[(int)m_DEST]);

            sbXml.Append('"');

            // Each optional attribute is written escaped, only when non-null, in the fixed order
            // S, T, BASE, BLUEPRINT-VALUE, INDEX.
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
            // A null Value gives empty content between the start and end tags.
            if (m_Value != null)
                sbXml.AppendEscaped(m_Value);

            sbXml.AppendVariableLengthEndTag(sTag);
        }

        public static TD_EVENT_BSW_INTERNAL_BEHAVIORBSW_MODULE_ENTITY_REF FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            using (XmlScan s = new XmlScan(sXml, "BSW-MODULE-ENTITY-REF", false))
            {
                bool bScanEndTag;
                return FromXmlInternal(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Has the same precondition and out-flag contract as the container parser. Attributes are
        /// read in any order before the text.
        /// </summary>
        internal static unsafe TD_EVENT_BSW_INTERNAL_BEHAVIORBSW_MODULE_ENTITY_REF FromXmlInternal(XmlScan s, out bool bScanEndTag)
        {
            TD_EVENT_BSW_INTERNAL_BEHAVIORBSW_MODULE_ENTITY_REF r = new TD_EVENT_BSW_INTERNAL_BEHAVIORBSW_MODULE_ENTITY_REF();

            // Seen flags let the parser reject duplicate attributes and enforce the required DEST.
            bool bDEST = false, bS = false, bT = false, bBASE = false, bBLUEPRINT_VALUE = false, bINDEX = false;

            for (; ; )
            {
                s.SkipWhiteSpace();
                // 16 is the length of "BLUEPRINT-VALUE=", the longest name tested, so every read
                // below stays within the ensured chars.
                s.EnsureMoreXml(16);

                char* p = (char*)s.Buffer + s.Pos;

                // CurrentAttribute is set before each test and cleared once the loop ends.
                s.CurrentAttribute = "DEST";
                // "DEST="
                if (p[1] == 'E' && *(ulong*)p == 0x0054005300450044UL && p[4] == '=')
                {
                    // Moves past "DEST=" before the duplicate check, so the error location points
                    // at the value.
                    s.Pos += 5;
                    if (bDEST)
                        throw new XmlScanException(Error.Multiple_Attributes, "DEST", s.ErrorLocation);

                    // Maps the quoted value through the same table that ToXml writes from.
                    r.m_DEST = (BSW_MODULE_ENTITY__SUBTYPES_ENUM)s.ScanEnumAttribute(EnumStrings.BswModuleEntitySubtypes);

                    bDEST = true;
                    continue;
                }

                s.CurrentAttribute = "S";
                // "S="
                if (*(uint*)p == 0x003D0053u)
                {
                    s.Pos += 2;
                    if (bS)
                        throw new XmlScanException(Error.Multiple_Attributes, "S", s.ErrorLocation);

                    r.m_S = s.ScanAttributeValue();

                    bS = true;
                    continue;
                }

                s.CurrentAttribute = "T";
                // "T="
                if (*(uint*)p == 0x003D0054u)
                {
                    s.Pos += 2;
                    if (bT)
                        throw new XmlScanException(Error.Multiple_Attributes, "T", s.ErrorLocation);

                    r.m_T = s.ScanAttributeValue();

                    bT = true;
                    continue;
                }

                s.CurrentAttribute = "BASE";
                // "BASE="
                if (p[1] == 'A' && *(ulong*)p == 0x0045005300410042UL && p[4] == '=')
                {
                    s.Pos += 5;
                    if (bBASE)
                        throw new XmlScanException(Error.Multiple_Attributes, "BASE", s.ErrorLocation);

                    r.m_BASE = s.ScanAttributeValue();

                    bBASE = true;
                    continue;
                }

                s.CurrentAttribute = "BLUEPRINT-VALUE";
                // "BLUEPRINT-VALUE="
                if (p[1] == 'L'
                    && *(ulong*)p == 0x00450055004C0042UL
                    && *(ulong*)(p + 4) == 0x004E004900520050UL
                    && *(ulong*)(p + 8) == 0x00410056002D0054UL
                    && *(ulong*)(p + 12) == 0x003D00450055004CUL)
                {
                    // Moves past the 16 chars of "BLUEPRINT-VALUE=".
                    s.Pos += 16;
                    if (bBLUEPRINT_VALUE)
                        throw new XmlScanException(Error.Multiple_Attributes, "BLUEPRINT-VALUE", s.ErrorLocation);

                    r.m_BLUEPRINT_VALUE = s.ScanAttributeValue();

                    bBLUEPRINT_VALUE = true;
                    continue;
                }

                s.CurrentAttribute = "INDEX";
                // "INDEX="
                if (p[1] == 'N' && *(ulong*)p == 0x00450044004E0049UL && *(uint*)(p + 4) == 0x003D0058u)
                {
                    // Moves past the 6 chars of "INDEX=".
                    s.Pos += 6;
                    if (bINDEX)
                        throw new XmlScanException(Error.Multiple_Attributes, "INDEX", s.ErrorLocation);

                    r.m_INDEX = s.ScanAttributeValue();

                    bINDEX = true;
                    continue;
                }

                // The loop ends only at '>' or "/>", which is left unconsumed. Any other text is
                // an unknown attribute.
                if (p[0] == '>' || p[0] == '/' && p[1] == '>')
                    break;
                s.ThrowUnknownAttribute();
            }
            s.CurrentAttribute = null;


            // A missing DEST fails here, even when every other attribute parsed.
            if (!bDEST)
                throw new XmlScanException(Error.MissingRequiredPropertie, "TD-EVENT-BSW-INTERNAL-BEHAVIORBSW-MODULE-ENTITY-REF", s.ErrorLocation);


            bScanEndTag = true;
            // A '>' means text content follows. Otherwise TryScanTextStart decides, and a false
            // result leaves m_Value null.
            if (((char*)s.Buffer)[s.Pos] == '>')
                s.Pos++;
            else
                bScanEndTag = s.TryScanTextStart();

            if (bScanEndTag)
            {
                string sText = s.ScanTextUntilMarkup();

                // The text up to the first markup is joined with whatever ScanRemainingText
                // returns.
                r.m_Value = sText + s.ScanRemainingText();

                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }

            return r;
        }

        /// <summary>
        /// Leaves every field at its default, so DEST is the 0 enum value until it is parsed or
        /// set.
        /// </summary>
        public TD_EVENT_BSW_INTERNAL_BEHAVIORBSW_MODULE_ENTITY_REF()
        {
        }
    }
}
