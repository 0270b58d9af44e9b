/*
 * Holds one XML element's data as optional child objects and converts it to and from XML text.
 * Writing goes from ToXml to __ToXml. That method emits the start tag with the S, T and UUID
 * attributes, then each non-null child in a fixed sequence, then the closing tag. Reading goes
 * from FromXml(string) to FromXml(scanner), which walks a shared XmlStreamScanner by raw character
 * index. It reads the attributes first, then the children in the same fixed sequence, handing each
 * child's content to that child type's FromXml and consuming the child's end tag itself.
 * SHORT-NAME is the only child the reader requires.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ENABLE_CONDITION_NEEDS;
using System;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds five children of its own to fields it does not declare (m_S, m_T, m_UUID, m_SHORT_NAME,
    /// m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION, m_ANNOTATIONS), which
    /// therefore come from ARIdentifiable or its bases. Both the writer and the reader access these
    /// inherited fields directly rather than through properties, so writing and reading them here
    /// bypasses any property logic the base classes may have.
    /// </summary>
    public class DIAGNOSTIC_ENABLE_CONDITION_NEEDS: ARIdentifiable
    {
        //****************************************************************
        // Attributes
        //****************************************************************
        //****************************************************************
        // Attribute: SHORT_NAME_FRAGMENTS
        //****************************************************************
        protected DIAGNOSTIC_ENABLE_CONDITION_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        //****************************************************************
        // Attribute: AUDIENCES
        //****************************************************************
        protected DIAGNOSTIC_ENABLE_CONDITION_NEEDSAUDIENCES m_AUDIENCES;
        //****************************************************************
        // Attribute: DIAG_REQUIREMENT
        //****************************************************************
        protected DIAG_REQUIREMENT_ID_STRING m_DIAG_REQUIREMENT;
        //****************************************************************
        // Attribute: SECURITY_ACCESS_LEVEL
        //****************************************************************
        protected POSITIVE_INTEGER m_SECURITY_ACCESS_LEVEL;
        //****************************************************************
        // Attribute: INITIAL_STATUS
        //****************************************************************
        protected EVENT_ACCEPTANCE_STATUS_ENUM m_INITIAL_STATUS;
        //****************************************************************
        // Properties
        //****************************************************************
        //****************************************************************
        // Attribute:SHORT_NAME_FRAGMENTS 
        //****************************************************************
        public DIAGNOSTIC_ENABLE_CONDITION_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            // Plain pass-through with no checks. A null value makes __ToXml omit the
            // SHORT-NAME-FRAGMENTS element, and null is also what FromXml leaves when that element
            // is absent from the input.
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        //****************************************************************
        // Attribute:AUDIENCES 
        //****************************************************************
        public DIAGNOSTIC_ENABLE_CONDITION_NEEDSAUDIENCES AUDIENCES
        {
            // Same pattern: null here means no AUDIENCES element is written, and a parse of input
            // without AUDIENCES leaves it null.
            get { return m_AUDIENCES; }
            set { m_AUDIENCES = value; }
        }
        //****************************************************************
        // Attribute:DIAG_REQUIREMENT 
        //****************************************************************
        public DIAG_REQUIREMENT_ID_STRING DIAG_REQUIREMENT
        {
            // Assigning null removes DIAG-REQUIREMENT from the output; the setter does not
            // validate the identifier string it stores.
            get { return m_DIAG_REQUIREMENT; }
            set { m_DIAG_REQUIREMENT = value; }
        }
        //****************************************************************
        // Attribute:SECURITY_ACCESS_LEVEL 
        //****************************************************************
        public POSITIVE_INTEGER SECURITY_ACCESS_LEVEL
        {
            // The setter stores the POSITIVE_INTEGER object as given; a null value makes __ToXml
            // leave out SECURITY-ACCESS-LEVEL.
            get { return m_SECURITY_ACCESS_LEVEL; }
            set { m_SECURITY_ACCESS_LEVEL = value; }
        }
        //****************************************************************
        // Attribute:INITIAL_STATUS 
        //****************************************************************
        public EVENT_ACCEPTANCE_STATUS_ENUM INITIAL_STATUS
        {
            // INITIAL_STATUS is held as an object, not a value type, so it can be null, and
            // __ToXml tests it for null like every other child.
            get { return m_INITIAL_STATUS; }
            set { m_INITIAL_STATUS = value; }
        }

        //****************************************************************
        // XML Serialization
        //****************************************************************

        public override void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Runs before any output is produced; FromXml(string) makes the same call first, so
            // both public entry points pass through it.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // __ToXml stops right after the closing '>', so the trailing line break is added only
            // by this public wrapper, not by the internal writer.
            __ToXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the element under the tag name sTag. sType is the type name the caller associates
        /// with this position; it is used only to decide whether an xsi:type attribute must be
        /// written.
        /// </summary>
        internal void __ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            //length
            int iLength = (5 + sTag.Length + 5 + (((m_S != null) ? m_S.Length : 0) * 8) + 5 + (((m_T != null) ? m_T.Length : 0) * 8)
                + 8 + (((m_UUID != null) ? m_UUID.Length : 0) * 8)
                + 33 + 12);

            // iLength is an up-front buffer estimate for the start tag only. It covers fixed
            // allowances for brackets, attribute names and xsi:type text, plus eight units per
            // character of each present attribute value. Example: a 30-character tag, S and T null
            // and a 36-character UUID give 5+30+5+0+5+0+8+288+33+12 = 386. A null attribute
            // contributes zero through the conditional expressions, so no null dereference occurs
            // here.
            sbXml.EnsureBufferSize((uint)iLength);
            sbXml.Append((char)'<');
            sbXml.Append(sTag);
            // Example: when sType equals "DIAGNOSTIC-ENABLE-CONDITION-NEEDS" no type attribute is
            // emitted; for any other sType the xsi:type attribute is added.
            if (sType != "DIAGNOSTIC-ENABLE-CONDITION-NEEDS")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-ENABLE-CONDITION-NEEDS\"");
            }
            // Each attribute appears only when its field is non-null. The value goes through
            // AppendWithEntityRef, while the name, '=' and the surrounding quotes are appended
            // plainly. The order S, T, UUID is fixed, but the reader accepts these attributes in
            // any order.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendWithEntityRef(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendWithEntityRef(m_T);
                sbXml.Append('"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendWithEntityRef(m_UUID);
                sbXml.Append('"');
            }
            // The start tag is always closed with '>' and a line break, even when no child
            // follows. An object with every child null is therefore written as an open and close
            // pair, never in self-closing form.
            sbXml.Append('>', '\r', '\n');

            // Children are written in this fixed sequence: SHORT-NAME, SHORT-NAME-FRAGMENTS,
            // LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS, AUDIENCES,
            // DIAG-REQUIREMENT, SECURITY-ACCESS-LEVEL, INITIAL-STATUS. FromXml reads them in the
            // same order, so reordering one side without the other breaks reading. Nothing here
            // checks that SHORT-NAME is set, but the reader throws when it is missing.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // Three children (SHORT-NAME-FRAGMENTS, ANNOTATIONS, AUDIENCES) receive only a tag
            // name. The others also receive a type name, just as this method receives sType.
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
            // From here to the end, only fields declared in this class are written.
            // SHORT-NAME-FRAGMENTS is the one own field placed earlier, directly after the
            // inherited SHORT-NAME.
            if (m_AUDIENCES != null)
            {
                m_AUDIENCES.ToXml(sbXml, "AUDIENCES");
            }
            if (m_DIAG_REQUIREMENT != null)
            {
                m_DIAG_REQUIREMENT.ToXml(sbXml, "DIAG-REQUIREMENT", "DIAG-REQUIREMENT-ID-STRING");
            }
            if (m_SECURITY_ACCESS_LEVEL != null)
            {
                m_SECURITY_ACCESS_LEVEL.ToXml(sbXml, "SECURITY-ACCESS-LEVEL", "POSITIVE-INTEGER");
            }
            if (m_INITIAL_STATUS != null)
            {
                m_INITIAL_STATUS.ToXml(sbXml, "INITIAL-STATUS", "EVENT-ACCEPTANCE-STATUS-ENUM");
            }

            // No line break follows the closing tag; ToXml appends one, so a direct caller of
            // __ToXml decides what comes next.
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append((char)'>');
        }

        //***************************************************************************
        // Deserialization
        //***************************************************************************
        // Expects to be positioned on the element that starts this model
        // Returns with the pointer positioned on the after the element that ends this model

        public static DIAGNOSTIC_ENABLE_CONDITION_NEEDS FromXml(string sXml)
        {
            // Builds a scanner over the whole string with this element's name and false as
            // arguments. The using block disposes the scanner after parsing, including when an
            // XmlScanException leaves FromXml.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            DIAGNOSTIC_ENABLE_CONDITION_NEEDS obj;
            using (global::Native.XmlStreamScanner xs = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-ENABLE-CONDITION-NEEDS", false))
            {
                bool bScanEndTag;
                // bScanEndTag tells a caller whether a closing tag is still to be read. This
                // top-level entry does not read one and discards the flag.
                obj = FromXml(xs, out bScanEndTag);
            }
            return obj;
        }

        /// <summary>
        /// Expects the scanner index just past '&lt;' and the tag name, which is where this method
        /// leaves the index before calling each child's FromXml. It returns the filled object.
        /// bScanEndTag is true when the start tag ended with '&gt;', and otherwise holds the result
        /// of ScanSelfTerminatedTag. When it is true, the caller must consume this element's
        /// closing tag, just as this method does for each of its children.
        /// </summary>
        internal static unsafe DIAGNOSTIC_ENABLE_CONDITION_NEEDS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_ENABLE_CONDITION_NEEDS o = new DIAGNOSTIC_ENABLE_CONDITION_NEEDS();
            // One flag per known attribute, so a second occurrence throws DuplicateAttribute
            // instead of overwriting the first value.
            bool bS=false;
            bool bT=false;
            bool bUUID=false;
            while (true)
            {
                s.SkipWhitespace();
                // Five characters are ensured each round because the longest test reads "UUID="
                // (index to index+4). The S, T and '/>' tests read within that same window.
                s.EnsureAvailable(5);
                // CurrentTag names the attribute being tried; it is cleared to null once the
                // attribute list ends.
                s.CurrentTag = "S";
                // A match needs the name followed immediately by '='. With whitespace before the
                // '=', the test fails and the attribute falls through to SkipUnknownAttribute.
                // Example: for S="a" S="b", the second S finds bS already true and throws
                // DuplicateAttribute, naming "S".
                if (s.m_pchXml[s.m_iIndex] == 'S' && s.m_pchXml[s.m_iIndex + 1] == '=')
                {
                    s.m_iIndex += 2;
                    if (bS)
                    {
                        throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "S", s.m_StructureStack);
                    }
                    // The index has moved past the two matched characters, so ScanStringAttribute
                    // starts at the value that follows '='.
                    o.m_S = s.ScanStringAttribute();
                    bS = true;
                }
                else
                {
                    s.CurrentTag = "T";
                    if (s.m_pchXml[s.m_iIndex] == 'T' && s.m_pchXml[s.m_iIndex + 1] == '=')
                    {
                        s.m_iIndex += 2;
                        if (bT)
                        {
                            throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "T", s.m_StructureStack);
                        }
                        o.m_T = s.ScanStringAttribute();
                        bT = true;
                    }
                    else
                    {
                        s.CurrentTag = "UUID";
                        if (s.m_pchXml[s.m_iIndex] == 'U'
                            && s.m_pchXml[s.m_iIndex + 1] == 'U'
                            && s.m_pchXml[s.m_iIndex + 2] == 'I'
                            && s.m_pchXml[s.m_iIndex + 3] == 'D'
                            && s.m_pchXml[s.m_iIndex + 4] == '=')
                        {
                            // Five characters ("UUID=") are skipped before the duplicate check,
                            // mirroring the two-character skip for S and T.
                            s.m_iIndex += 5;
                            if (bUUID)
                            {
                                throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "UUID", s.m_StructureStack);
                            }
                            o.m_UUID = s.ScanStringAttribute();
                            bUUID = true;
                        }
                        else 
                        {
                            // The end of the start tag is tested only when no known attribute
                            // matched. A '>' or '/>' ends the loop with the index still on that
                            // character. Anything else is treated as an unknown attribute and
                            // skipped, and the loop tests again.
                            if (s.m_pchXml[s.m_iIndex] == '>'
                                || (s.m_pchXml[s.m_iIndex] == '/'
                                && s.m_pchXml[s.m_iIndex+1] == '>'))
                            {
                                break;
                            }
                            s.SkipUnknownAttribute();
                        }
                    }
                }
            }

            s.CurrentTag = null;
            // Assumes content follows; the branch below overrides this only for a start tag that
            // did not end with '>'.
            bScanEndTag = true;

            // Next non-whitespace character will either be a '>'
            if (s.m_pchXml[s.m_iIndex] == '>')
            {
                s.m_iIndex++; // Skip the '>'
            }
            else  // or a part of " />" or "/>"
            {
                // When the tag did not end with '>', the result of ScanSelfTerminatedTag decides
                // whether children are read. If it is false, the child sequence is skipped
                // entirely and every child field keeps the value the object had after
                // construction.
                bScanEndTag = s.ScanSelfTerminatedTag();
            }

            // The next elements must be in the sequence 
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // Each child step pushes the expected tag onto m_ptags at a new depth m_iDeep and
                // pops it afterwards. The scanner's tag path therefore names the child while its
                // content is parsed, and the pop happens whether or not the child was present.
                s.m_iDeep++;
                s.m_ptags[s.m_iDeep] = "SHORT-NAME";
                // SHORT-NAME: '<' plus the 10-character name is 11 characters, and
                // ScanStartTagClose(11) inspects the character after them, hence
                // EnsureAvailable(12). The name is compared in fixed-width chunks against
                // constants: a long covers four UTF-16 chars, a uint two and a ushort one. A match
                // counts only if ScanStartTagClose also accepts what follows.
                s.EnsureAvailable(12);
                if (s.m_pchXml[s.m_iIndex] == '<'
                    && s.m_pchXml[s.m_iIndex + 3] == 'O'
                    && *((long*)(s.m_pchXml + s.m_iIndex + 1)) == 0x0052004F00480053
                    && *((long*)(s.m_pchXml + s.m_iIndex + 1 + 4)) == 0x0041004E002D0054
                    && *((uint*)(s.m_pchXml + s.m_iIndex + 1 + 8)) == 0x0045004D
                    && s.ScanStartTagClose(11))
                {
                    // Moves past '<' and the name, so the child's FromXml starts at its
                    // attributes, the same position this method itself expects.
                    s.m_iIndex += 11; // Skip past the known rest of the tag
                    bool bNotEmpty;
                    // bNotEmpty reports whether the child still has a closing tag to consume. When
                    // it is false, nothing more is read here for this child.
                    o.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bNotEmpty);
                    if (bNotEmpty)
                    {
                        // End-tag check: "</" plus the 10-character name plus '>' is 13
                        // characters. The leading uint and the chunks after it are compared
                        // against constants, and any mismatch calls SkipUnknownElement with the
                        // tag name.
                        s.EnsureAvailable(13);
                        if (*((uint*)(s.m_pchXml + s.m_iIndex)) != 0x002F003C
                            || *((long*)(s.m_pchXml + s.m_iIndex + 2)) != 0x0052004F00480053
                            || *((long*)(s.m_pchXml + s.m_iIndex + 6)) != 0x0041004E002D0054
                            || *((uint*)(s.m_pchXml + s.m_iIndex + 10)) != 0x0045004D)
                        {
                            s.SkipUnknownElement("SHORT-NAME");
                        }
                        // Advances 12 characters (2 for "</" and 10 for the name), so the index
                        // sits where '>' should be. Any other character there, such as whitespace
                        // before '>', is handled by SkipToEndTag; otherwise the '>' is stepped
                        // over.
                        s.m_iIndex += 12;
                        if (s.m_pchXml[s.m_iIndex] != '>')
                        {
                            s.SkipToEndTag();
                        }
                        else 
                        {
                            s.m_iIndex++;
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only mandatory child. Without it, parsing stops with
                    // MissingRequiredElement, and the exception carries m_StructureStack for the
                    // location.
                    throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MissingRequiredElement, "SHORT-NAME", s.m_StructureStack);
                }
                s.m_iDeep--;
                s.SkipWhitespace();
                s.m_iDeep++;
                s.m_ptags[s.m_iDeep] = "SHORT-NAME-FRAGMENTS";
                // SHORT-NAME-FRAGMENTS has 20 characters: 22 are ensured, ScanStartTagClose(21) is
                // called and 21 are skipped. For the end tag, 23 are ensured and 22 skipped before
                // the '>' test.
                s.EnsureAvailable(22);
                // From here on every child is optional. A failed test consumes nothing, leaves the
                // field null and moves to the next tag in the sequence.
                if (s.m_pchXml[s.m_iIndex] == '<'
                    && s.m_pchXml[s.m_iIndex + 3] == 'O'
                    && *((long*)(s.m_pchXml + s.m_iIndex + 1)) == 0x0052004F00480053
                    && *((long*)(s.m_pchXml + s.m_iIndex + 1 + 4)) == 0x0041004E002D0054
                    && *((long*)(s.m_pchXml + s.m_iIndex + 1 + 8)) == 0x0046002D0045004D
                    && *((long*)(s.m_pchXml + s.m_iIndex + 1 + 12)) == 0x004D004700410052
                    && *((long*)(s.m_pchXml + s.m_iIndex + 1 + 16)) == 0x00530054004E0045
                    && s.ScanStartTagClose(21))
                {
                    s.m_iIndex += 21; // Skip past the known rest of the tag
                    bool bNotEmpty;
                    o.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_ENABLE_CONDITION_NEEDSSHORT_NAME_FRAGMENTS.FromXml(s, out bNotEmpty);
                    if (bNotEmpty)
                    {
                        s.EnsureAvailable(23);
                        if (*((uint*)(s.m_pchXml + s.m_iIndex)) != 0x002F003C
                            || *((long*)(s.m_pchXml + s.m_iIndex + 2)) != 0x0052004F00480053
                            || *((long*)(s.m_pchXml + s.m_iIndex + 6)) != 0x0041004E002D0054
                            || *((long*)(s.m_pchXml + s.m_iIndex + 10)) != 0x0046002D0045004D
                            || *((long*)(s.m_pchXml + s.m_iIndex + 14)) != 0x004D004700410052
                            || *((long*)(s.m_pchXml + s.m_iIndex + 18)) != 0x00530054004E0045)
                        {
                            s.SkipUnknownElement("SHORT-NAME-FRAGMENTS");
                        }
                        s.m_iIndex += 22;
                        if (s.m_pchXml[s.m_iIndex] != '>')
                        {
                            s.SkipToEndTag();
                        }
                        else 
                        {
                            s.m_iIndex++;
                        }
                    }
                }
                s.m_iDeep--;
                s.SkipWhitespace();
                s.m_iDeep++;
                // The steps run strictly in order. If an element appears before one that precedes
                // it in the sequence, the earlier one is no longer looked for once the later one
                // is read.
                s.m_ptags[s.m_iDeep] = "LONG-NAME";
                // LONG-NAME has 9 characters: ensure 11, ScanStartTagClose(10), skip 10. The end
                // tag needs 12 characters, with an 11-character advance before the '>' test.
                s.EnsureAvailable(11);
                if (s.m_pchXml[s.m_iIndex] == '<'
                    && s.m_pchXml[s.m_iIndex + 3] == 'N'
                    && *((long*)(s.m_pchXml + s.m_iIndex + 1)) == 0x0047004E004F004C
                    && *((long*)(s.m_pchXml + s.m_iIndex + 1 + 4)) == 0x004D0041004E002D
                    && *((ushort*)(s.m_pchXml + s.m_iIndex + 1 + 8)) == 0x0045
                    && s.ScanStartTagClose(10))
                {
                    s.m_iIndex += 10; // Skip past the known rest of the tag
                    bool bNotEmpty;
                    o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bNotEmpty);
                    if (bNotEmpty)
                    {
                        s.EnsureAvailable(12);
                        if (*((uint*)(s.m_pchXml + s.m_iIndex)) != 0x002F003C
                            || *((long*)(s.m_pchXml + s.m_iIndex + 2)) != 0x0047004E004F004C
                            || *((long*)(s.m_pchXml + s.m_iIndex + 6)) != 0x004D0041004E002D
                            || *((ushort*)(s.m_pchXml + s.m_iIndex + 10)) != 0x0045)
                        {
                            s.SkipUnknownElement("LONG-NAME");
                        }
                        s.m_iIndex += 11;
                        if (s.m_pchXml[s.m_iIndex] != '>')
                        {
                            s.SkipToEndTag();
                        }
                        else 
                        {
                            s.m_iIndex++;
                        }
                    }
                }
                s.m_iDeep--;
                s.SkipWhitespace();
                s.m_iDeep++;
                s.m_ptags[s.m_iDeep] = "DESC";
                // DESC traced: "<DESC" is 5 characters, so EnsureAvailable(6) covers it plus the
                // character after it that ScanStartTagClose(5) examines. "</DESC>" is 7
                // characters, so EnsureAvailable(7) is used and the index advances 6 to reach '>'.
                s.EnsureAvailable(6);
                if (s.m_pchXml[s.m_iIndex] == '<'
                    && s.m_pchXml[s.m_iIndex + 3] == 'S'
                    && *((long*)(s.m_pchXml + s.m_iIndex + 1)) == 0x0043005300450044
                    && s.ScanStartTagClose(5))
                {
                    s.m_iIndex += 5; // Skip past the known rest of the tag
                    bool bNotEmpty;
                    o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bNotEmpty);
                    if (bNotEmpty)
                    {
                        s.EnsureAvailable(7);
                        if (*((uint*)(s.m_pchXml + s.m_iIndex)) != 0x002F003C
                            || *((long*)(s.m_pchXml + s.m_iIndex + 2)) != 0x0043005300450044)
                        {
                            s.SkipUnknownElement("DESC");
                        }
                        s.m_iIndex += 6;
                        if (s.m_pchXml[s.m_iIndex] != '>')
                        {
                            s.SkipToEndTag();
                        }
                        else 
                        {
                            s.m_iIndex++;
                        }
                    }
                }
                s.m_iDeep--;
                s.SkipWhitespace();
                s.m_iDeep++;
                s.m_ptags[s.m_iDeep] = "CATEGORY";
                // CATEGORY has 8 characters: ensure 10, ScanStartTagClose(9), skip 9. The end tag
                // uses ensure 11 and advance 10.
                s.EnsureAvailable(10);
                if (s.m_pchXml[s.m_iIndex] == '<'
                    && s.m_pchXml[s.m_iIndex + 3] == 'T'
                    && *((long*)(s.m_pchXml + s.m_iIndex + 1)) == 0x0045005400410043
                    && *((long*)(s.m_pchXml + s.m_iIndex + 1 + 4)) == 0x00590052004F0047
                    && s.ScanStartTagClose(9))
                {
                    s.m_iIndex += 9; // Skip past the known rest of the tag
                    bool bNotEmpty;
                    o.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bNotEmpty);
                    if (bNotEmpty)
                    {
                        s.EnsureAvailable(11);
                        if (*((uint*)(s.m_pchXml + s.m_iIndex)) != 0x002F003C
                            || *((long*)(s.m_pchXml + s.m_iIndex + 2)) != 0x0045005400410043
                            || *((long*)(s.m_pchXml + s.m_iIndex + 6)) != 0x00590052004F0047)
                        {
                            s.SkipUnknownElement("CATEGORY");
                        }
                        s.m_iIndex += 10;
                        if (s.m_pchXml[s.m_iIndex] != '>')
                        {
                            s.SkipToEndTag();
                        }
                        else 
                        {
                            s.m_iIndex++;
                        }
                    }
                }
                s.m_iDeep--;
                s.SkipWhitespace();
                s.m_iDeep++;
                s.m_ptags[s.m_iDeep] = "ADMIN-DATA";
                // ADMIN-DATA has 10 characters, giving the same numbers as SHORT-NAME: ensure 12,
                // close test at 11, end tag 13 with advance 12.
                s.EnsureAvailable(12);
                if (s.m_pchXml[s.m_iIndex] == '<'
                    && s.m_pchXml[s.m_iIndex + 3] == 'M'
                    && *((long*)(s.m_pchXml + s.m_iIndex + 1)) == 0x0049004D00440041
                    && *((long*)(s.m_pchXml + s.m_iIndex + 1 + 4)) == 0x00410044002D004E
                    && *((uint*)(s.m_pchXml + s.m_iIndex + 1 + 8)) == 0x00410054
                    && s.ScanStartTagClose(11))
                {
                    s.m_iIndex += 11; // Skip past the known rest of the tag
                    bool bNotEmpty;
                    o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bNotEmpty);
                    if (bNotEmpty)
                    {
                        s.EnsureAvailable(13);
                        if (*((uint*)(s.m_pchXml + s.m_iIndex)) != 0x002F003C
                            || *((long*)(s.m_pchXml + s.m_iIndex + 2)) != 0x0049004D00440041
                            || *((long*)(s.m_pchXml + s.m_iIndex + 6)) != 0x00410044002D004E
                            || *((uint*)(s.m_pchXml + s.m_iIndex + 10)) != 0x00410054)
                        {
                            s.SkipUnknownElement("ADMIN-DATA");
                        }
                        s.m_iIndex += 12;
                        if (s.m_pchXml[s.m_iIndex] != '>')
                        {
                            s.SkipToEndTag();
                        }
                        else 
                        {
                            s.m_iIndex++;
                        }
                    }
                }
                s.m_iDeep--;
                s.SkipWhitespace();
                s.m_iDeep++;
                s.m_ptags[s.m_iDeep] = "INTRODUCTION";
                // INTRODUCTION has 12 characters: ensure 14, ScanStartTagClose(13), skip 13. The
                // end tag uses ensure 15 and advance 14.
                s.EnsureAvailable(14);
                if (s.m_pchXml[s.m_iIndex] == '<'
                    && s.m_pchXml[s.m_iIndex + 3] == 'T'
                    && *((long*)(s.m_pchXml + s.m_iIndex + 1)) == 0x00520054004E0049
                    && *((long*)(s.m_pchXml + s.m_iIndex + 1 + 4)) == 0x004300550044004F
                    && *((long*)(s.m_pchXml + s.m_iIndex + 1 + 8)) == 0x004E004F00490054
                    && s.ScanStartTagClose(13))
                {
                    s.m_iIndex += 13; // Skip past the known rest of the tag
                    bool bNotEmpty;
                    o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bNotEmpty);
                    if (bNotEmpty)
                    {
                        s.EnsureAvailable(15);
                        if (*((uint*)(s.m_pchXml + s.m_iIndex)) != 0x002F003C
                            || *((long*)(s.m_pchXml + s.m_iIndex + 2)) != 0x00520054004E0049
                            || *((long*)(s.m_pchXml + s.m_iIndex + 6)) != 0x004300550044004F
                            || *((long*)(s.m_pchXml + s.m_iIndex + 10)) != 0x004E004F00490054)
                        {
                            s.SkipUnknownElement("INTRODUCTION");
                        }
                        s.m_iIndex += 14;
                        if (s.m_pchXml[s.m_iIndex] != '>')
                        {
                            s.SkipToEndTag();
                        }
                        else 
                        {
                            s.m_iIndex++;
                        }
                    }
                }
                s.m_iDeep--;
                s.SkipWhitespace();
                s.m_iDeep++;
                s.m_ptags[s.m_iDeep] = "ANNOTATIONS";
                // ANNOTATIONS has 11 characters: ensure 13, close test at 12, skip 12. The end tag
                // uses ensure 14 and advance 13.
                s.EnsureAvailable(13);
                if (s.m_pchXml[s.m_iIndex] == '<'
                    && s.m_pchXml[s.m_iIndex + 3] == 'N'
                    && *((long*)(s.m_pchXml + s.m_iIndex + 1)) == 0x004F004E004E0041
                    && *((long*)(s.m_pchXml + s.m_iIndex + 1 + 4)) == 0x0049005400410054
                    && *((uint*)(s.m_pchXml + s.m_iIndex + 1 + 8)) == 0x004E004F
                    && *((ushort*)(s.m_pchXml + s.m_iIndex + 1 + 10)) == 0x0053
                    && s.ScanStartTagClose(12))
                {
                    s.m_iIndex += 12; // Skip past the known rest of the tag
                    bool bNotEmpty;
                    o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bNotEmpty);
                    if (bNotEmpty)
                    {
                        s.EnsureAvailable(14);
                        if (*((uint*)(s.m_pchXml + s.m_iIndex)) != 0x002F003C
                            || *((long*)(s.m_pchXml + s.m_iIndex + 2)) != 0x004F004E004E0041
                            || *((long*)(s.m_pchXml + s.m_iIndex + 6)) != 0x0049005400410054
                            || *((uint*)(s.m_pchXml + s.m_iIndex + 10)) != 0x004E004F
                            || *((ushort*)(s.m_pchXml + s.m_iIndex + 12)) != 0x0053)
                        {
                            s.SkipUnknownElement("ANNOTATIONS");
                        }
                        s.m_iIndex += 13;
                        if (s.m_pchXml[s.m_iIndex] != '>')
                        {
                            s.SkipToEndTag();
                        }
                        else 
                        {
                            s.m_iIndex++;
                        }
                    }
                }
                s.m_iDeep--;
                s.SkipWhitespace();
                s.m_iDeep++;
                s.m_ptags[s.m_iDeep] = "AUDIENCES";
                // AUDIENCES has 9 characters: ensure 11, ScanStartTagClose(10), skip 10. The end
                // tag uses ensure 12 and advance 11.
                s.EnsureAvailable(11);
                if (s.m_pchXml[s.m_iIndex] == '<'
                    && s.m_pchXml[s.m_iIndex + 3] == 'D'
                    && *((long*)(s.m_pchXml + s.m_iIndex + 1)) == 0x0049004400550041
                    && *((long*)(s.m_pchXml + s.m_iIndex + 1 + 4)) == 0x00450043004E0045
                    && *((ushort*)(s.m_pchXml + s.m_iIndex + 1 + 8)) == 0x0053
                    && s.ScanStartTagClose(10))
                {
                    s.m_iIndex += 10; // Skip past the known rest of the tag
                    bool bNotEmpty;
                    o.m_AUDIENCES = DIAGNOSTIC_ENABLE_CONDITION_NEEDSAUDIENCES.FromXml(s, out bNotEmpty);
                    if (bNotEmpty)
                    {
                        s.EnsureAvailable(12);
                        if (*((uint*)(s.m_pchXml + s.m_iIndex)) != 0x002F003C
                            || *((long*)(s.m_pchXml + s.m_iIndex + 2)) != 0x0049004400550041
                            || *((long*)(s.m_pchXml + s.m_iIndex + 6)) != 0x00450043004E0045
                            || *((ushort*)(s.m_pchXml + s.m_iIndex + 10)) != 0x0053)
                        {
                            s.SkipUnknownElement("AUDIENCES");
                        }
                        s.m_iIndex += 11;
                        if (s.m_pchXml[s.m_iIndex] != '>')
                        {
                            s.SkipToEndTag();
                        }
                        else 
                        {
                            s.m_iIndex++;
                        }
                    }
                }
                s.m_iDeep--;
                s.SkipWhitespace();
                s.m_iDeep++;
                s.m_ptags[s.m_iDeep] = "DIAG-REQUIREMENT";
                // DIAG-REQUIREMENT has 16 characters: ensure 18, close test at 17, skip 17. The
                // end tag uses ensure 19 and advance 18.
                s.EnsureAvailable(18);
                if (s.m_pchXml[s.m_iIndex] == '<'
                    && s.m_pchXml[s.m_iIndex + 3] == 'A'
                    && *((long*)(s.m_pchXml + s.m_iIndex + 1)) == 0x0047004100490044
                    && *((long*)(s.m_pchXml + s.m_iIndex + 1 + 4)) == 0x005100450052002D
                    && *((long*)(s.m_pchXml + s.m_iIndex + 1 + 8)) == 0x0045005200490055
                    && *((long*)(s.m_pchXml + s.m_iIndex + 1 + 12)) == 0x0054004E0045004D
                    && s.ScanStartTagClose(17))
                {
                    s.m_iIndex += 17; // Skip past the known rest of the tag
                    bool bNotEmpty;
                    o.m_DIAG_REQUIREMENT = DIAG_REQUIREMENT_ID_STRING.FromXml(s, out bNotEmpty);
                    if (bNotEmpty)
                    {
                        s.EnsureAvailable(19);
                        if (*((uint*)(s.m_pchXml + s.m_iIndex)) != 0x002F003C
                            || *((long*)(s.m_pchXml + s.m_iIndex + 2)) != 0x0047004100490044
                            || *((long*)(s.m_pchXml + s.m_iIndex + 6)) != 0x005100450052002D
                            || *((long*)(s.m_pchXml + s.m_iIndex + 10)) != 0x0045005200490055
                            || *((long*)(s.m_pchXml + s.m_iIndex + 14)) != 0x0054004E0045004D)
                        {
                            s.SkipUnknownElement("DIAG-REQUIREMENT");
                        }
                        s.m_iIndex += 18;
                        if (s.m_pchXml[s.m_iIndex] != '>')
                        {
                            s.SkipToEndTag();
                        }
                        else 
                        {
                            s.m_iIndex++;
                        }
                    }
                }
                s.m_iDeep--;
                s.SkipWhitespace();
                s.m_iDeep++;
                s.m_ptags[s.m_iDeep] = "SECURITY-ACCESS-LEVEL";
                // SECURITY-ACCESS-LEVEL has 21 characters, the longest here: ensure 23,
                // ScanStartTagClose(22), skip 22. The end tag uses ensure 24 and advance 23.
                s.EnsureAvailable(23);
                if (s.m_pchXml[s.m_iIndex] == '<'
                    && s.m_pchXml[s.m_iIndex + 3] == 'C'
                    && *((long*)(s.m_pchXml + s.m_iIndex + 1)) == 0x0055004300450053
                    && *((long*)(s.m_pchXml + s.m_iIndex + 1 + 4)) == 0x0059005400490052
                    && *((long*)(s.m_pchXml + s.m_iIndex + 1 + 8)) == 0x004300430041002D
                    && *((long*)(s.m_pchXml + s.m_iIndex + 1 + 12)) == 0x002D005300530045
                    && *((long*)(s.m_pchXml + s.m_iIndex + 1 + 16)) == 0x004500560045004C
                    && *((ushort*)(s.m_pchXml + s.m_iIndex + 1 + 20)) == 0x004C
                    && s.ScanStartTagClose(22))
                {
                    s.m_iIndex += 22; // Skip past the known rest of the tag
                    bool bNotEmpty;
                    o.m_SECURITY_ACCESS_LEVEL = POSITIVE_INTEGER.FromXml(s, out bNotEmpty);
                    if (bNotEmpty)
                    {
                        s.EnsureAvailable(24);
                        if (*((uint*)(s.m_pchXml + s.m_iIndex)) != 0x002F003C
                            || *((long*)(s.m_pchXml + s.m_iIndex + 2)) != 0x0055004300450053
                            || *((long*)(s.m_pchXml + s.m_iIndex + 6)) != 0x0059005400490052
                            || *((long*)(s.m_pchXml + s.m_iIndex + 10)) != 0x004300430041002D
                            || *((long*)(s.m_pchXml + s.m_iIndex + 14)) != 0x002D005300530045
                            || *((long*)(s.m_pchXml + s.m_iIndex + 18)) != 0x004500560045004C
                            || *((ushort*)(s.m_pchXml + s.m_iIndex + 22)) != 0x004C)
                        {
                            s.SkipUnknownElement("SECURITY-ACCESS-LEVEL");
                        }
                        s.m_iIndex += 23;
                        if (s.m_pchXml[s.m_iIndex] != '>')
                        {
                            s.SkipToEndTag();
                        }
                        else 
                        {
                            s.m_iIndex++;
                        }
                    }
                }
                s.m_iDeep--;
                s.SkipWhitespace();
                s.m_iDeep++;
                s.m_ptags[s.m_iDeep] = "INITIAL-STATUS";
                // INITIAL-STATUS has 14 characters: ensure 16, close test at 15, skip 15. The end
                // tag uses ensure 17 and advance 16.
                s.EnsureAvailable(16);
                if (s.m_pchXml[s.m_iIndex] == '<'
                    && s.m_pchXml[s.m_iIndex + 3] == 'I'
                    && *((long*)(s.m_pchXml + s.m_iIndex + 1)) == 0x00540049004E0049
                    && *((long*)(s.m_pchXml + s.m_iIndex + 1 + 4)) == 0x002D004C00410049
                    && *((long*)(s.m_pchXml + s.m_iIndex + 1 + 8)) == 0x0054004100540053
                    && *((uint*)(s.m_pchXml + s.m_iIndex + 1 + 12)) == 0x00530055
                    && s.ScanStartTagClose(15))
                {
                    s.m_iIndex += 15; // Skip past the known rest of the tag
                    bool bNotEmpty;
                    o.m_INITIAL_STATUS = EVENT_ACCEPTANCE_STATUS_ENUM.FromXml(s, out bNotEmpty);
                    if (bNotEmpty)
                    {
                        s.EnsureAvailable(17);
                        if (*((uint*)(s.m_pchXml + s.m_iIndex)) != 0x002F003C
                            || *((long*)(s.m_pchXml + s.m_iIndex + 2)) != 0x00540049004E0049
                            || *((long*)(s.m_pchXml + s.m_iIndex + 6)) != 0x002D004C00410049
                            || *((long*)(s.m_pchXml + s.m_iIndex + 10)) != 0x0054004100540053
                            || *((uint*)(s.m_pchXml + s.m_iIndex + 14)) != 0x00530055)
                        {
                            s.SkipUnknownElement("INITIAL-STATUS");
                        }
                        s.m_iIndex += 16;
                        if (s.m_pchXml[s.m_iIndex] != '>')
                        {
                            s.SkipToEndTag();
                        }
                        else 
                        {
                            s.m_iIndex++;
                        }
                    }
                }
                s.m_iDeep--;
                // After the last child, only whitespace is skipped. This element's own closing tag
                // is left for the caller, matching how this method consumes each child's end tag
                // after the child's FromXml returns.
                s.SkipWhitespace();
            }
            else
            {
                // With no child content, only trailing whitespace is skipped, and no child or end
                // tag is read here.
                s.SkipWhitespace();
            }

            // Children that were absent come back null. If an element appears that no remaining
            // step matched, it is not consumed, and the index is left at its '<'.
            return o;
        }
    }
}
