/*
 * Converts a PHM-HEALTH-CHANNEL-INTERFACE XML element to and from an object that extends
 * ARATPBluePrint with seven extra child fields. ToXml writes the S, T and UUID attributes and up
 * to fifteen child elements, skipping null ones, in one fixed order. FromXmlAssumesPreCheck reads
 * them back in that same order from an XmlStreamScanner by comparing raw 16-bit characters at the
 * scanner's position. Fields used but not declared here, such as m_S, m_SHORT_NAME or m_DESC, are
 * inherited instance members. Each child is handed to its own type's ToXml or
 * FromXmlAssumesPreCheck, so this class only frames the element and routes the children.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PHM_HEALTH_CHANNEL_INTERFACE;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Element type whose writer and reader must keep the same child order: ToXmlAssumesPreCheck
    /// emits children in exactly the sequence FromXmlAssumesPreCheck tests for them, so reordering
    /// one side alone breaks reading back what was written.
    /// </summary>
    public class PHM_HEALTH_CHANNEL_INTERFACE : ARATPBluePrint
    {
        /// <summary>
        /// Each of these seven fields stays null until it is set or parsed. ToXmlAssumesPreCheck
        /// skips a null field, and FromXmlAssumesPreCheck leaves a field null when its element is
        /// absent, so null means the element is not present.
        /// </summary>
        protected PHM_HEALTH_CHANNEL_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected PHM_HEALTH_CHANNEL_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
        protected BOOLEAN m_IS_SERVICE;
        protected PHM_HEALTH_CHANNEL_INTERFACENAMESPACES m_NAMESPACES;
        protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND;
        protected PHM_HEALTH_CHANNEL_INTERFACESTATUSS m_STATUSS;

        /// <summary>
        /// The properties below are plain pass-throughs to the protected fields, with no validation
        /// or copying; assigning null removes that child from the next ToXml output.
        /// </summary>
        public PHM_HEALTH_CHANNEL_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
        public PHM_HEALTH_CHANNEL_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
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
        public PHM_HEALTH_CHANNEL_INTERFACENAMESPACES NAMESPACES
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
        public PHM_HEALTH_CHANNEL_INTERFACESTATUSS STATUSS
        {
            get
            {
                return m_STATUSS;
            }
            set
            {
                m_STATUSS = value;
            }
        }
        /// <summary>
        /// Public entry point for writing: it checks the writer, emits the element, then appends a
        /// line break after the closing tag so sibling elements start on a new line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Only the writer is checked here; sTag is not, and a null sTag fails later when
            // ToXmlAssumesPreCheck reads its Length.
            if (sbXml == null)
            {
                throw new ArgumentNullException("sbXml");
            }
            // The internal variant skips the argument check, so parent elements that already hold
            // a checked writer can call it directly for nested children.
            ToXmlAssumesPreCheck(sbXml, sTag, sType);
            sbXml.Write("\r\n");
        }

        /// <summary>
        /// Writes the start tag with attributes, then each non-null child in the fixed schema
        /// order, then the closing tag. The caller must pass a non-null writer and tag, and sType
        /// is the type name the parent slot expects, which controls whether an xsi:type attribute
        /// is added.
        /// </summary>
        internal void ToXmlAssumesPreCheck(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate handed to PreCheckToXml: fixed amounts plus the tag length plus eight
            // times the length of each present attribute value. Example: sTag "ELEM" (4), m_S of 3
            // characters, m_T and m_UUID null gives 5+4 + 5+24 + 5+0 + 8+0 + 28+12 = 91.
            int length = 5 + sTag.Length
                + 5 + ((m_S != null) ? m_S.Length * 8 : 0)
                + 5 + ((m_T != null) ? m_T.Length * 8 : 0)
                + 8 + ((m_UUID != null) ? m_UUID.Length * 8 : 0)
                + 28 + 12;
            // The estimate is passed before any character of this element is written; the
            // children's ToXml calls make their own estimates.
            sbXml.PreCheckToXml((uint)length);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // When the slot's expected type differs from this element's own type name, the actual
            // type is written as xsi:type so a reader can tell which type is stored; when they
            // match, the attribute is left out.
            if (sType != "PHM-HEALTH-CHANNEL-INTERFACE")
            {
                sbXml.Write(" xsi:type=\"PHM-HEALTH-CHANNEL-INTERFACE\"");
            }
            // Each attribute is written only when non-null, and its value goes through
            // WriteEncodeXmlAttrib rather than Write, so characters that are special in attribute
            // values are encoded.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEncodeXmlAttrib(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEncodeXmlAttrib(m_T);
                sbXml.Write('"');
            }
            if (m_UUID != null)
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteEncodeXmlAttrib(m_UUID);
                sbXml.Write('"');
            }
            // The start tag always ends with '>' and a line break, even when no child follows, so
            // the element is never written in self-closing form.
            sbXml.Write(">\r\n");
            // SHORT-NAME is written only when set, but FromXmlAssumesPreCheck throws
            // MandatoryAttribTag when it is missing, so output with a null m_SHORT_NAME will not
            // read back.
            if (m_SHORT_NAME != null)
            {
                // Each child gets both its element name and the type name of its slot; the child
                // uses the second value the same way this method uses sType, to decide whether it
                // needs xsi:type.
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // Children that are called with a tag only, such as this one, ANNOTATIONS,
                // BLUEPRINT-POLICYS, NAMESPACES and STATUSS, use an overload without a type name.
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
            // IS-SERVICE, SERVICE-KIND and the other value children are objects compared with
            // null, so an unset value is left out entirely rather than written with a default.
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
            if (m_STATUSS != null)
            {
                m_STATUSS.ToXml(sbXml, "STATUSS");
            }
            // Because the start tag never self-closes, the element is always ended here by name,
            // matching the sTag that opened it.
            sbXml.WriteLongClosingTag(sTag);
        }

        /// <summary>Creates a <c>PHM_HEALTH_CHANNEL_INTERFACE</c> instance from an XML buffer content.</summary>
        /// <param name="sXml">String containing the XML buffer.</param>
        /// <returns>The initialized instance of <c>PHM_HEALTH_CHANNEL_INTERFACE</c>.</returns>
        public static PHM_HEALTH_CHANNEL_INTERFACE FromXml(string sXml)
        {
            // A null string is reported as an XmlScanException with Error.BadValue, unlike ToXml,
            // which throws ArgumentNullException for a null writer.
            if (sXml == null)
            {
                throw new XmlScanException(Error.BadValue, "sXml");
            }
            // The scanner is built with the expected root element name and a false flag, and the
            // parse starts at the attributes of that root.
            using (XmlScanner scanner = new XmlScanner(sXml, "PHM-HEALTH-CHANNEL-INTERFACE", false))
            {
                bool b;
                // The end-tag flag is discarded: this method does not match the root's closing tag
                // itself and returns as soon as the children have been read.
                return FromXmlAssumesPreCheck(scanner, out b);
            }
        }

        /// <summary>
        /// Parses the attributes and children of an element whose name the caller has already
        /// consumed. Characters are compared in groups by reading ushort, uint or long values at
        /// the scanner position: as the inline labels show, a ushort read matches one character, a
        /// uint two and a long four. On return, bScanEndTag tells the caller whether it must still
        /// match a closing tag, just as this method does for each child it parses.
        /// </summary>
        internal unsafe static PHM_HEALTH_CHANNEL_INTERFACE FromXmlAssumesPreCheck(XmlScanner scanner, out bool bScanEndTag)
        {
            // The new instance starts with every field null; only elements and attributes found
            // below are filled in.
            PHM_HEALTH_CHANNEL_INTERFACE phma_health_channel_interface = new PHM_HEALTH_CHANNEL_INTERFACE();

            // One flag per attribute lets a repeated attribute be detected, since the loop accepts
            // attributes in any order.
            bool bFound_S = false;
            bool bFound_T = false;
            bool bFound_UUID = false;

            // Attribute loop: each pass skips whitespace, tries S, T and UUID in turn, and leaves
            // when the start tag ends with '>' or '/>'. Anything else goes to UnknownAttrib, and
            // the loop then tries again.
            while (true)
            {
                scanner.EatWhitespace();
                // The count 5 equals the length of the longest test in this loop, "UUID=", which
                // reads five characters from Next.
                scanner.PreCheck(5);
                // ErrPath is set to the attribute being tried before each test, so any error
                // raised while testing or reading it refers to that name; it is cleared once the
                // start tag is finished.
                scanner.ErrPath = "S";
                if (*(uint*)(scanner.Ptr + (uint)(scanner.Next * 2)) == 0x003D0053U /*S=*/)
                {
                    // Advancing by 2 skips the name and '=' of "S=", so GetXmlAttribValue begins
                    // right after the equals sign.
                    scanner.Next += 2U;
                    // The duplicate test comes after the advance but before the value is read, so
                    // a second S throws Duplicate without overwriting the first value.
                    if (bFound_S)
                    {
                        throw new XmlScanException(Error.Duplicate, "S", scanner.OrgUserXml);
                    }
                    phma_health_channel_interface.m_S = scanner.GetXmlAttribValue();
                    bFound_S = true;
                    // continue restarts at the whitespace skip, so attributes may appear in any
                    // order and be separated by any whitespace.
                    continue;
                }

                scanner.ErrPath = "T";
                // Same pattern as S: one uint read matches "T=" in a single comparison, then Next
                // moves past both characters.
                if (*(uint*)(scanner.Ptr + (uint)(scanner.Next * 2)) == 0x003D0054U /*T=*/)
                {
                    scanner.Next += 2U;
                    if (bFound_T)
                    {
                        throw new XmlScanException(Error.Duplicate, "T", scanner.OrgUserXml);
                    }
                    phma_health_channel_interface.m_T = scanner.GetXmlAttribValue();
                    bFound_T = true;
                    continue;
                }

                scanner.ErrPath = "UUID";
                // UUID needs three checks: a one-character test on 'U' ends the match early
                // through short-circuit evaluation, the long read matches all four letters, and a
                // separate read at offset 4 checks the '='. All five characters, "UUID=", are then
                // skipped.
                if (*(ushort*)(scanner.Ptr + (uint)(scanner.Next * 2)) == 0x55 /*U*/
                    && *(long*)(scanner.Ptr + (uint)(scanner.Next * 2)) == 0x0044004900550055L /*UUID*/
                    && *(ushort*)(scanner.Ptr + (uint)((scanner.Next + 4) * 2)) == 0x3D /*=*/)
                {
                    scanner.Next += 5U;
                    if (bFound_UUID)
                    {
                        throw new XmlScanException(Error.Duplicate, "UUID", scanner.OrgUserXml);
                    }
                    phma_health_channel_interface.m_UUID = scanner.GetXmlAttribValue();
                    bFound_UUID = true;
                    continue;
                }
                // && binds tighter than ||, so this accepts either '>' on its own or '/' followed
                // by '>'; a lone '/' not followed by '>' fails and goes to UnknownAttrib.
                if (*(ushort*)(scanner.Ptr + (uint)(scanner.Next * 2)) == 0x3E /*>*/ || *(ushort*)(scanner.Ptr + (uint)(scanner.Next * 2)) == 0x2F /*/*/
                    && *(ushort*)(scanner.Ptr + (uint)((scanner.Next + 1) * 2)) == 0x3E /*>*/)
                {
                    // Tag attributes fully consumed.
                    break;
                }
                // Any character sequence that is none of the known attributes and not the end of
                // the start tag is handed to the scanner's unknown-attribute handling.
                scanner.UnknownAttrib();
            }
            scanner.ErrPath = null;

            // Next still points at the '>' or at the '/' of '/>'. With '>' the start tag is
            // consumed here and children follow, so the flag stays true; with '/' the outcome is
            // left to ScanEndTag.
            bScanEndTag = true;
            if (*(ushort*)(scanner.Ptr + (uint)(scanner.Next * 2)) == 0x3E /*>*/)
            {
                ++scanner.Next;
            }
            else
            {
                // When ScanEndTag returns false, the child section below is skipped entirely, and
                // every field apart from the attributes stays null.
                bScanEndTag = scanner.ScanEndTag();
            }
            // Children are matched in one fixed sequence, each tested once. An element out of this
            // order is not matched at its slot, and a slot whose element is absent leaves its
            // field null, except SHORT-NAME.
            if (bScanEndTag)
            {
                scanner.EatWhitespace();
                // Each child pushes its name onto ErrPathStack before testing and pops it
                // afterwards, so errors raised inside the child's own parser carry the nesting
                // path.
                ++(scanner.ErrPathNext);
                scanner.ErrPathStack[scanner.ErrPathNext] = "SHORT-NAME";
                // The count 12 covers the 11 characters of "<SHORT-NAME" plus the one after it,
                // which the child parser reads next.
                scanner.PreCheck(12);
                // Offsets within "<SHORT-NAME": '<' at 0, the long read at 1 covers "SHOR", at 5
                // "T-NA", the uint at 9 "ME", so 11 characters are matched; AvailXml(11) must also
                // hold before the match counts.
                if (*(ushort*)(scanner.Ptr + (uint)(scanner.Next * 2)) == 0x3C /*<*/ && *(ushort*)(scanner.Ptr + (uint)((scanner.Next + 1) * 2)) == 0x53 /*S*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 1) * 2)) == 0x0052004F00480053L /*SHOR*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 5) * 2)) == 0x0041004E002D0054L /*T-NA*/
                    && *(uint*)(scanner.Ptr + (uint)((scanner.Next + 9) * 2)) == 0x0045004DU /*ME*/ && scanner.AvailXml(11))
                {
                    // Next is moved past "<SHORT-NAME" so the IDENTIFIER parser starts on its
                    // attributes, as this method does for its own element.
                    scanner.Next += 11U;
                    bool bScanEndTagSub;
                    phma_health_channel_interface.m_SHORT_NAME = IDENTIFIER.FromXmlAssumesPreCheck(scanner, out bScanEndTagSub);
                    // The child reports through bScanEndTagSub whether its closing tag remains;
                    // only then is "</SHORT-NAME" matched here.
                    if (bScanEndTagSub)
                    {
                        scanner.PreCheck(13);
                        // The closing tag is matched at the same letter groups shifted by one for
                        // the '/': "</" at 0, "SHOR" at 2, "T-NA" at 6, "ME" at 10, which is 12
                        // characters; PreCheck(13) covers those plus the '>' test after them.
                        if (*(uint*)(scanner.Ptr + (uint)(scanner.Next * 2)) != 0x002F003CU /*</*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 2) * 2)) != 0x0052004F00480053L /*SHOR*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 6) * 2)) != 0x0041004E002D0054L /*T-NA*/
                            || *(uint*)(scanner.Ptr + (uint)((scanner.Next + 10) * 2)) != 0x0045004DU /*ME*/)
                        {
                            // Any other text where the closing tag should be is handed to
                            // ScanEndTagThrow with the expected name.
                            scanner.ScanEndTagThrow("SHORT-NAME");
                        }
                        scanner.Next += 12U;
                        // After the name either '>' follows directly and is consumed, or
                        // ScanEndTag_FallbackTagsEvaluate deals with the remaining characters
                        // before the '>'.
                        if (*(ushort*)(scanner.Ptr + (uint)(scanner.Next * 2)) == 0x3E /*>*/)
                        {
                            ++scanner.Next;
                        }
                        else
                        {
                            scanner.ScanEndTag_FallbackTagsEvaluate();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child: when the first child is not
                    // SHORT-NAME, parsing stops with MandatoryAttribTag.
                    throw new XmlScanException(Error.MandatoryAttribTag, "SHORT-NAME", scanner.OrgUserXml);
                }
                // Pops the name pushed for this slot, so the stack depth is back to the parent's
                // level before the next child is tried.
                --(scanner.ErrPathNext);

                scanner.EatWhitespace();
                ++(scanner.ErrPathNext);
                scanner.ErrPathStack[scanner.ErrPathNext] = "SHORT-NAME-FRAGMENTS";
                scanner.PreCheck(22);
                // "<SHORT-NAME-FRAGMENTS" is 21 characters, matched as '<' then longs at offsets
                // 1, 5, 9, 13 and 17 covering "SHOR", "T-NA", "ME-F", "RAGM" and "ENTS"; the field
                // stays null when they do not match.
                if (*(ushort*)(scanner.Ptr + (uint)(scanner.Next * 2)) == 0x3C /*<*/ && *(ushort*)(scanner.Ptr + (uint)((scanner.Next + 1) * 2)) == 0x53 /*S*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 1) * 2)) == 0x0052004F00480053L /*SHOR*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 5) * 2)) == 0x0041004E002D0054L /*T-NA*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 9) * 2)) == 0x0046002D0045004DL /*ME-F*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 13) * 2)) == 0x004D004700410052L /*RAGM*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 17) * 2)) == 0x00530054004E0045L /*ENTS*/ && scanner.AvailXml(21))
                {
                    scanner.Next += 21U;
                    bool bScanEndTagSub;
                    phma_health_channel_interface.m_SHORT_NAME_FRAGMENTS = PHM_HEALTH_CHANNEL_INTERFACESHORT_NAME_FRAGMENTS.FromXmlAssumesPreCheck(scanner, out bScanEndTagSub);
                    if (bScanEndTagSub)
                    {
                        // The closing form is one character longer, 22 characters, so PreCheck(23)
                        // covers it plus the '>' test; Next then advances by 22.
                        scanner.PreCheck(23);
                        if (*(uint*)(scanner.Ptr + (uint)(scanner.Next * 2)) != 0x002F003CU /*</*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 2) * 2)) != 0x0052004F00480053L /*SHOR*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 6) * 2)) != 0x0041004E002D0054L /*T-NA*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 10) * 2)) != 0x0046002D0045004DL /*ME-F*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 14) * 2)) != 0x004D004700410052L /*RAGM*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 18) * 2)) != 0x00530054004E0045L /*ENTS*/)
                        {
                            scanner.ScanEndTagThrow("SHORT-NAME-FRAGMENTS");
                        }
                        scanner.Next += 22U;
                        if (*(ushort*)(scanner.Ptr + (uint)(scanner.Next * 2)) == 0x3E /*>*/)
                        {
                            ++scanner.Next;
                        }
                        else
                        {
                            scanner.ScanEndTag_FallbackTagsEvaluate();
                        }
                    }
                }
                --(scanner.ErrPathNext);

                scanner.EatWhitespace();
                ++(scanner.ErrPathNext);
                scanner.ErrPathStack[scanner.ErrPathNext] = "LONG-NAME";
                scanner.PreCheck(11);
                // "<LONG-NAME" is 10 characters: longs at 1 and 5 cover "LONG" and "-NAM", and a
                // single ushort at 9 checks the final 'E'.
                if (*(ushort*)(scanner.Ptr + (uint)(scanner.Next * 2)) == 0x3C /*<*/ && *(ushort*)(scanner.Ptr + (uint)((scanner.Next + 1) * 2)) == 0x4C /*L*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 1) * 2)) == 0x0047004E004F004CL /*LONG*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 5) * 2)) == 0x004D0041004E002DL /*-NAM*/
                    && *(ushort*)(scanner.Ptr + (uint)((scanner.Next + 9) * 2)) == 0x45 /*E*/ && scanner.AvailXml(10))
                {
                    scanner.Next += 10U;
                    bool bScanEndTagSub;
                    phma_health_channel_interface.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlAssumesPreCheck(scanner, out bScanEndTagSub);
                    if (bScanEndTagSub)
                    {
                        scanner.PreCheck(12);
                        // For "</LONG-NAME" every offset is one greater than in the opening test,
                        // because of the '/': "LONG" at 2, "-NAM" at 6, 'E' at 10, giving the 11
                        // characters skipped.
                        if (*(uint*)(scanner.Ptr + (uint)(scanner.Next * 2)) != 0x002F003CU /*</*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 2) * 2)) != 0x0047004E004F004CL /*LONG*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 6) * 2)) != 0x004D0041004E002DL /*-NAM*/
                            || *(ushort*)(scanner.Ptr + (uint)((scanner.Next + 10) * 2)) != 0x45 /*E*/)
                        {
                            scanner.ScanEndTagThrow("LONG-NAME");
                        }
                        scanner.Next += 11U;
                        if (*(ushort*)(scanner.Ptr + (uint)(scanner.Next * 2)) == 0x3E /*>*/)
                        {
                            ++scanner.Next;
                        }
                        else
                        {
                            scanner.ScanEndTag_FallbackTagsEvaluate();
                        }
                    }
                }
                --(scanner.ErrPathNext);

                scanner.EatWhitespace();
                ++(scanner.ErrPathNext);
                scanner.ErrPathStack[scanner.ErrPathNext] = "DESC";
                scanner.PreCheck(6);
                // "<DESC" needs only one long after the '<', so five characters are matched and
                // PreCheck(6) covers them plus the following one.
                if (*(ushort*)(scanner.Ptr + (uint)(scanner.Next * 2)) == 0x3C /*<*/ && *(ushort*)(scanner.Ptr + (uint)((scanner.Next + 1) * 2)) == 0x44 /*D*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 1) * 2)) == 0x0043005300450044L /*DESC*/ && scanner.AvailXml(5))
                {
                    scanner.Next += 5U;
                    bool bScanEndTagSub;
                    phma_health_channel_interface.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlAssumesPreCheck(scanner, out bScanEndTagSub);
                    if (bScanEndTagSub)
                    {
                        scanner.PreCheck(7);
                        // "</DESC" is six characters, checked as "</" plus one long, and
                        // PreCheck(7) allows for the '>' test at offset 6.
                        if (*(uint*)(scanner.Ptr + (uint)(scanner.Next * 2)) != 0x002F003CU /*</*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 2) * 2)) != 0x0043005300450044L /*DESC*/)
                        {
                            scanner.ScanEndTagThrow("DESC");
                        }
                        scanner.Next += 6U;
                        if (*(ushort*)(scanner.Ptr + (uint)(scanner.Next * 2)) == 0x3E /*>*/)
                        {
                            ++scanner.Next;
                        }
                        else
                        {
                            scanner.ScanEndTag_FallbackTagsEvaluate();
                        }
                    }
                }
                --(scanner.ErrPathNext);

                scanner.EatWhitespace();
                ++(scanner.ErrPathNext);
                scanner.ErrPathStack[scanner.ErrPathNext] = "CATEGORY";
                scanner.PreCheck(10);
                // "<CATEGORY" is 9 characters, two longs after the '<'; the result is parsed as
                // CATEGORY_STRING and the closing "</CATEGORY" is 10 characters.
                if (*(ushort*)(scanner.Ptr + (uint)(scanner.Next * 2)) == 0x3C /*<*/ && *(ushort*)(scanner.Ptr + (uint)((scanner.Next + 1) * 2)) == 0x43 /*C*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 1) * 2)) == 0x0045005400410043L /*CATE*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 5) * 2)) == 0x00590052004F0047L /*GORY*/ && scanner.AvailXml(9))
                {
                    scanner.Next += 9U;
                    bool bScanEndTagSub;
                    phma_health_channel_interface.m_CATEGORY = CATEGORY_STRING.FromXmlAssumesPreCheck(scanner, out bScanEndTagSub);
                    if (bScanEndTagSub)
                    {
                        scanner.PreCheck(11);
                        if (*(uint*)(scanner.Ptr + (uint)(scanner.Next * 2)) != 0x002F003CU /*</*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 2) * 2)) != 0x0045005400410043L /*CATE*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 6) * 2)) != 0x00590052004F0047L /*GORY*/)
                        {
                            scanner.ScanEndTagThrow("CATEGORY");
                        }
                        scanner.Next += 10U;
                        if (*(ushort*)(scanner.Ptr + (uint)(scanner.Next * 2)) == 0x3E /*>*/)
                        {
                            ++scanner.Next;
                        }
                        else
                        {
                            scanner.ScanEndTag_FallbackTagsEvaluate();
                        }
                    }
                }
                --(scanner.ErrPathNext);

                scanner.EatWhitespace();
                ++(scanner.ErrPathNext);
                scanner.ErrPathStack[scanner.ErrPathNext] = "ADMIN-DATA";
                scanner.PreCheck(12);
                // "<ADMIN-DATA" is 11 characters: longs cover "ADMI" and "N-DA", and a uint covers
                // "TA". The type is given with its full namespace, in the same way as ANNOTATIONS
                // and VARIATION-POINT below.
                if (*(ushort*)(scanner.Ptr + (uint)(scanner.Next * 2)) == 0x3C /*<*/ && *(ushort*)(scanner.Ptr + (uint)((scanner.Next + 1) * 2)) == 0x41 /*A*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 1) * 2)) == 0x0049004D00440041L /*ADMI*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 5) * 2)) == 0x00410044002D004EL /*N-DA*/
                    && *(uint*)(scanner.Ptr + (uint)((scanner.Next + 9) * 2)) == 0x00410054U /*TA*/ && scanner.AvailXml(11))
                {
                    scanner.Next += 11U;
                    bool bScanEndTagSub;
                    phma_health_channel_interface.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlAssumesPreCheck(scanner, out bScanEndTagSub);
                    if (bScanEndTagSub)
                    {
                        scanner.PreCheck(13);
                        if (*(uint*)(scanner.Ptr + (uint)(scanner.Next * 2)) != 0x002F003CU /*</*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 2) * 2)) != 0x0049004D00440041L /*ADMI*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 6) * 2)) != 0x00410044002D004EL /*N-DA*/
                            || *(uint*)(scanner.Ptr + (uint)((scanner.Next + 10) * 2)) != 0x00410054U /*TA*/)
                        {
                            scanner.ScanEndTagThrow("ADMIN-DATA");
                        }
                        scanner.Next += 12U;
                        if (*(ushort*)(scanner.Ptr + (uint)(scanner.Next * 2)) == 0x3E /*>*/)
                        {
                            ++scanner.Next;
                        }
                        else
                        {
                            scanner.ScanEndTag_FallbackTagsEvaluate();
                        }
                    }
                }
                --(scanner.ErrPathNext);

                scanner.EatWhitespace();
                ++(scanner.ErrPathNext);
                scanner.ErrPathStack[scanner.ErrPathNext] = "INTRODUCTION";
                scanner.PreCheck(14);
                // "<INTRODUCTION" is 13 characters, covered exactly by '<' plus three longs at 1,
                // 5 and 9; the content is parsed as DOCUMENTATION_BLOCK.
                if (*(ushort*)(scanner.Ptr + (uint)(scanner.Next * 2)) == 0x3C /*<*/ && *(ushort*)(scanner.Ptr + (uint)((scanner.Next + 1) * 2)) == 0x49 /*I*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 1) * 2)) == 0x00520054004E0049L /*INTR*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 5) * 2)) == 0x004300550044004FL /*ODUC*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 9) * 2)) == 0x004E004F00490054L /*TION*/ && scanner.AvailXml(13))
                {
                    scanner.Next += 13U;
                    bool bScanEndTagSub;
                    phma_health_channel_interface.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlAssumesPreCheck(scanner, out bScanEndTagSub);
                    if (bScanEndTagSub)
                    {
                        scanner.PreCheck(15);
                        // "</INTRODUCTION" is 14 characters, so Next advances by 14 and the '>'
                        // test falls at offset 14, inside the 15 covered by PreCheck.
                        if (*(uint*)(scanner.Ptr + (uint)(scanner.Next * 2)) != 0x002F003CU /*</*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 2) * 2)) != 0x00520054004E0049L /*INTR*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 6) * 2)) != 0x004300550044004FL /*ODUC*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 10) * 2)) != 0x004E004F00490054L /*TION*/)
                        {
                            scanner.ScanEndTagThrow("INTRODUCTION");
                        }
                        scanner.Next += 14U;
                        if (*(ushort*)(scanner.Ptr + (uint)(scanner.Next * 2)) == 0x3E /*>*/)
                        {
                            ++scanner.Next;
                        }
                        else
                        {
                            scanner.ScanEndTag_FallbackTagsEvaluate();
                        }
                    }
                }
                --(scanner.ErrPathNext);

                scanner.EatWhitespace();
                ++(scanner.ErrPathNext);
                scanner.ErrPathStack[scanner.ErrPathNext] = "ANNOTATIONS";
                scanner.PreCheck(13);
                // "<ANNOTATIONS" is 12 characters: two longs, a uint for "ON" and a ushort for the
                // final 'S'.
                if (*(ushort*)(scanner.Ptr + (uint)(scanner.Next * 2)) == 0x3C /*<*/ && *(ushort*)(scanner.Ptr + (uint)((scanner.Next + 1) * 2)) == 0x41 /*A*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 1) * 2)) == 0x004F004E004E0041L /*ANNO*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 5) * 2)) == 0x0049005400410054L /*TATI*/
                    && *(uint*)(scanner.Ptr + (uint)((scanner.Next + 9) * 2)) == 0x004E004FU /*ON*/
                    && *(ushort*)(scanner.Ptr + (uint)((scanner.Next + 11) * 2)) == 0x53 /*S*/ && scanner.AvailXml(12))
                {
                    scanner.Next += 12U;
                    bool bScanEndTagSub;
                    phma_health_channel_interface.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlAssumesPreCheck(scanner, out bScanEndTagSub);
                    if (bScanEndTagSub)
                    {
                        scanner.PreCheck(14);
                        if (*(uint*)(scanner.Ptr + (uint)(scanner.Next * 2)) != 0x002F003CU /*</*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 2) * 2)) != 0x004F004E004E0041L /*ANNO*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 6) * 2)) != 0x0049005400410054L /*TATI*/
                            || *(uint*)(scanner.Ptr + (uint)((scanner.Next + 10) * 2)) != 0x004E004FU /*ON*/
                            || *(ushort*)(scanner.Ptr + (uint)((scanner.Next + 12) * 2)) != 0x53 /*S*/)
                        {
                            scanner.ScanEndTagThrow("ANNOTATIONS");
                        }
                        scanner.Next += 13U;
                        if (*(ushort*)(scanner.Ptr + (uint)(scanner.Next * 2)) == 0x3E /*>*/)
                        {
                            ++scanner.Next;
                        }
                        else
                        {
                            scanner.ScanEndTag_FallbackTagsEvaluate();
                        }
                    }
                }
                --(scanner.ErrPathNext);

                scanner.EatWhitespace();
                ++(scanner.ErrPathNext);
                scanner.ErrPathStack[scanner.ErrPathNext] = "VARIATION-POINT";
                scanner.PreCheck(17);
                // "<VARIATION-POINT" is 16 characters: three longs, then a uint for "IN" and a
                // ushort for 'T'; the closing form is 17.
                if (*(ushort*)(scanner.Ptr + (uint)(scanner.Next * 2)) == 0x3C /*<*/ && *(ushort*)(scanner.Ptr + (uint)((scanner.Next + 1) * 2)) == 0x56 /*V*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 1) * 2)) == 0x0049005200410056L /*VARI*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 5) * 2)) == 0x004F004900540041L /*ATIO*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 9) * 2)) == 0x004F0050002D004EL /*N-PO*/
                    && *(uint*)(scanner.Ptr + (uint)((scanner.Next + 13) * 2)) == 0x004E0049U /*IN*/
                    && *(ushort*)(scanner.Ptr + (uint)((scanner.Next + 15) * 2)) == 0x54 /*T*/ && scanner.AvailXml(16))
                {
                    scanner.Next += 16U;
                    bool bScanEndTagSub;
                    phma_health_channel_interface.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlAssumesPreCheck(scanner, out bScanEndTagSub);
                    if (bScanEndTagSub)
                    {
                        scanner.PreCheck(18);
                        if (*(uint*)(scanner.Ptr + (uint)(scanner.Next * 2)) != 0x002F003CU /*</*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 2) * 2)) != 0x0049005200410056L /*VARI*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 6) * 2)) != 0x004F004900540041L /*ATIO*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 10) * 2)) != 0x004F0050002D004EL /*N-PO*/
                            || *(uint*)(scanner.Ptr + (uint)((scanner.Next + 14) * 2)) != 0x004E0049U /*IN*/
                            || *(ushort*)(scanner.Ptr + (uint)((scanner.Next + 16) * 2)) != 0x54 /*T*/)
                        {
                            scanner.ScanEndTagThrow("VARIATION-POINT");
                        }
                        scanner.Next += 17U;
                        if (*(ushort*)(scanner.Ptr + (uint)(scanner.Next * 2)) == 0x3E /*>*/)
                        {
                            ++scanner.Next;
                        }
                        else
                        {
                            scanner.ScanEndTag_FallbackTagsEvaluate();
                        }
                    }
                }
                --(scanner.ErrPathNext);

                scanner.EatWhitespace();
                ++(scanner.ErrPathNext);
                scanner.ErrPathStack[scanner.ErrPathNext] = "BLUEPRINT-POLICYS";
                scanner.PreCheck(19);
                // "<BLUEPRINT-POLICYS" is 18 characters: four longs cover 16 letters after the
                // '<', and a ushort at 17 checks the final 'S'.
                if (*(ushort*)(scanner.Ptr + (uint)(scanner.Next * 2)) == 0x3C /*<*/ && *(ushort*)(scanner.Ptr + (uint)((scanner.Next + 1) * 2)) == 0x42 /*B*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 1) * 2)) == 0x00450055004C0042L /*BLUE*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 5) * 2)) == 0x004E004900520050L /*PRIN*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 9) * 2)) == 0x004F0050002D0054L /*T-PO*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 13) * 2)) == 0x005900430049004CL /*LICY*/
                    && *(ushort*)(scanner.Ptr + (uint)((scanner.Next + 17) * 2)) == 0x53 /*S*/ && scanner.AvailXml(18))
                {
                    scanner.Next += 18U;
                    bool bScanEndTagSub;
                    phma_health_channel_interface.m_BLUEPRINT_POLICYS = PHM_HEALTH_CHANNEL_INTERFACEBLUEPRINT_POLICYS.FromXmlAssumesPreCheck(scanner, out bScanEndTagSub);
                    if (bScanEndTagSub)
                    {
                        scanner.PreCheck(20);
                        if (*(uint*)(scanner.Ptr + (uint)(scanner.Next * 2)) != 0x002F003CU /*</*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 2) * 2)) != 0x00450055004C0042L /*BLUE*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 6) * 2)) != 0x004E004900520050L /*PRIN*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 10) * 2)) != 0x004F0050002D0054L /*T-PO*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 14) * 2)) != 0x005900430049004CL /*LICY*/
                            || *(ushort*)(scanner.Ptr + (uint)((scanner.Next + 18) * 2)) != 0x53 /*S*/)
                        {
                            scanner.ScanEndTagThrow("BLUEPRINT-POLICYS");
                        }
                        scanner.Next += 19U;
                        if (*(ushort*)(scanner.Ptr + (uint)(scanner.Next * 2)) == 0x3E /*>*/)
                        {
                            ++scanner.Next;
                        }
                        else
                        {
                            scanner.ScanEndTag_FallbackTagsEvaluate();
                        }
                    }
                }
                --(scanner.ErrPathNext);

                scanner.EatWhitespace();
                ++(scanner.ErrPathNext);
                scanner.ErrPathStack[scanner.ErrPathNext] = "SHORT-NAME-PATTERN";
                scanner.PreCheck(20);
                // "<SHORT-NAME-PATTERN" shares its first 11 characters with SHORT-NAME and
                // SHORT-NAME-FRAGMENTS, so the distinguishing letters are checked by the long at
                // offset 9 ("ME-P") and those after it; 19 characters in all.
                if (*(ushort*)(scanner.Ptr + (uint)(scanner.Next * 2)) == 0x3C /*<*/ && *(ushort*)(scanner.Ptr + (uint)((scanner.Next + 1) * 2)) == 0x53 /*S*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 1) * 2)) == 0x0052004F00480053L /*SHOR*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 5) * 2)) == 0x0041004E002D0054L /*T-NA*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 9) * 2)) == 0x0050002D0045004DL /*ME-P*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 13) * 2)) == 0x0045005400540041L /*ATTE*/
                    && *(uint*)(scanner.Ptr + (uint)((scanner.Next + 17) * 2)) == 0x004E0052U /*RN*/ && scanner.AvailXml(19))
                {
                    scanner.Next += 19U;
                    bool bScanEndTagSub;
                    // The pattern text is parsed as a STRING, the same type name
                    // ToXmlAssumesPreCheck passes when writing SHORT-NAME-PATTERN.
                    phma_health_channel_interface.m_SHORT_NAME_PATTERN = STRING.FromXmlAssumesPreCheck(scanner, out bScanEndTagSub);
                    if (bScanEndTagSub)
                    {
                        scanner.PreCheck(21);
                        if (*(uint*)(scanner.Ptr + (uint)(scanner.Next * 2)) != 0x002F003CU /*</*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 2) * 2)) != 0x0052004F00480053L /*SHOR*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 6) * 2)) != 0x0041004E002D0054L /*T-NA*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 10) * 2)) != 0x0050002D0045004DL /*ME-P*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 14) * 2)) != 0x0045005400540041L /*ATTE*/
                            || *(uint*)(scanner.Ptr + (uint)((scanner.Next + 18) * 2)) != 0x004E0052U /*RN*/)
                        {
                            scanner.ScanEndTagThrow("SHORT-NAME-PATTERN");
                        }
                        scanner.Next += 20U;
                        if (*(ushort*)(scanner.Ptr + (uint)(scanner.Next * 2)) == 0x3E /*>*/)
                        {
                            ++scanner.Next;
                        }
                        else
                        {
                            scanner.ScanEndTag_FallbackTagsEvaluate();
                        }
                    }
                }
                --(scanner.ErrPathNext);

                scanner.EatWhitespace();
                ++(scanner.ErrPathNext);
                scanner.ErrPathStack[scanner.ErrPathNext] = "IS-SERVICE";
                scanner.PreCheck(12);
                // "<IS-SERVICE" is 11 characters: longs for "IS-S" and "ERVI", and a uint for
                // "CE".
                if (*(ushort*)(scanner.Ptr + (uint)(scanner.Next * 2)) == 0x3C /*<*/ && *(ushort*)(scanner.Ptr + (uint)((scanner.Next + 1) * 2)) == 0x49 /*I*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 1) * 2)) == 0x0053002D00530049L /*IS-S*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 5) * 2)) == 0x0049005600520045L /*ERVI*/
                    && *(uint*)(scanner.Ptr + (uint)((scanner.Next + 9) * 2)) == 0x00450043U /*CE*/ && scanner.AvailXml(11))
                {
                    scanner.Next += 11U;
                    bool bScanEndTagSub;
                    // The value is parsed as BOOLEAN, and its closing tag "</IS-SERVICE" (12
                    // characters) is matched only when the BOOLEAN parser reports one.
                    phma_health_channel_interface.m_IS_SERVICE = BOOLEAN.FromXmlAssumesPreCheck(scanner, out bScanEndTagSub);
                    if (bScanEndTagSub)
                    {
                        scanner.PreCheck(13);
                        if (*(uint*)(scanner.Ptr + (uint)(scanner.Next * 2)) != 0x002F003CU /*</*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 2) * 2)) != 0x0053002D00530049L /*IS-S*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 6) * 2)) != 0x0049005600520045L /*ERVI*/
                            || *(uint*)(scanner.Ptr + (uint)((scanner.Next + 10) * 2)) != 0x00450043U /*CE*/)
                        {
                            scanner.ScanEndTagThrow("IS-SERVICE");
                        }
                        scanner.Next += 12U;
                        if (*(ushort*)(scanner.Ptr + (uint)(scanner.Next * 2)) == 0x3E /*>*/)
                        {
                            ++scanner.Next;
                        }
                        else
                        {
                            scanner.ScanEndTag_FallbackTagsEvaluate();
                        }
                    }
                }
                --(scanner.ErrPathNext);

                scanner.EatWhitespace();
                ++(scanner.ErrPathNext);
                scanner.ErrPathStack[scanner.ErrPathNext] = "NAMESPACES";
                scanner.PreCheck(12);
                // "<NAMESPACES" is 11 characters: longs for "NAME" and "SPAC", and a uint for
                // "ES".
                if (*(ushort*)(scanner.Ptr + (uint)(scanner.Next * 2)) == 0x3C /*<*/ && *(ushort*)(scanner.Ptr + (uint)((scanner.Next + 1) * 2)) == 0x4E /*N*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 1) * 2)) == 0x0045004D0041004EL /*NAME*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 5) * 2)) == 0x0043004100500053L /*SPAC*/
                    && *(uint*)(scanner.Ptr + (uint)((scanner.Next + 9) * 2)) == 0x00530045U /*ES*/ && scanner.AvailXml(11))
                {
                    scanner.Next += 11U;
                    bool bScanEndTagSub;
                    phma_health_channel_interface.m_NAMESPACES = PHM_HEALTH_CHANNEL_INTERFACENAMESPACES.FromXmlAssumesPreCheck(scanner, out bScanEndTagSub);
                    if (bScanEndTagSub)
                    {
                        scanner.PreCheck(13);
                        if (*(uint*)(scanner.Ptr + (uint)(scanner.Next * 2)) != 0x002F003CU /*</*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 2) * 2)) != 0x0045004D0041004EL /*NAME*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 6) * 2)) != 0x0043004100500053L /*SPAC*/
                            || *(uint*)(scanner.Ptr + (uint)((scanner.Next + 10) * 2)) != 0x00530045U /*ES*/)
                        {
                            scanner.ScanEndTagThrow("NAMESPACES");
                        }
                        scanner.Next += 12U;
                        if (*(ushort*)(scanner.Ptr + (uint)(scanner.Next * 2)) == 0x3E /*>*/)
                        {
                            ++scanner.Next;
                        }
                        else
                        {
                            scanner.ScanEndTag_FallbackTagsEvaluate();
                        }
                    }
                }
                --(scanner.ErrPathNext);

                scanner.EatWhitespace();
                ++(scanner.ErrPathNext);
                scanner.ErrPathStack[scanner.ErrPathNext] = "SERVICE-KIND";
                scanner.PreCheck(14);
                // "<SERVICE-KIND" is 13 characters, covered by '<' plus three longs, and is parsed
                // as SERVICE_PROVIDER_ENUM.
                if (*(ushort*)(scanner.Ptr + (uint)(scanner.Next * 2)) == 0x3C /*<*/ && *(ushort*)(scanner.Ptr + (uint)((scanner.Next + 1) * 2)) == 0x53 /*S*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 1) * 2)) == 0x0056005200450053L /*SERV*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 5) * 2)) == 0x002D004500430049L /*ICE-*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 9) * 2)) == 0x0044004E0049004BL /*KIND*/ && scanner.AvailXml(13))
                {
                    scanner.Next += 13U;
                    bool bScanEndTagSub;
                    phma_health_channel_interface.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.FromXmlAssumesPreCheck(scanner, out bScanEndTagSub);
                    if (bScanEndTagSub)
                    {
                        scanner.PreCheck(15);
                        if (*(uint*)(scanner.Ptr + (uint)(scanner.Next * 2)) != 0x002F003CU /*</*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 2) * 2)) != 0x0056005200450053L /*SERV*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 6) * 2)) != 0x002D004500430049L /*ICE-*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 10) * 2)) != 0x0044004E0049004BL /*KIND*/)
                        {
                            scanner.ScanEndTagThrow("SERVICE-KIND");
                        }
                        scanner.Next += 14U;
                        if (*(ushort*)(scanner.Ptr + (uint)(scanner.Next * 2)) == 0x3E /*>*/)
                        {
                            ++scanner.Next;
                        }
                        else
                        {
                            scanner.ScanEndTag_FallbackTagsEvaluate();
                        }
                    }
                }
                --(scanner.ErrPathNext);

                scanner.EatWhitespace();
                ++(scanner.ErrPathNext);
                scanner.ErrPathStack[scanner.ErrPathNext] = "STATUSS";
                scanner.PreCheck(9);
                // "<STATUSS" is 8 characters: one long for "STAT", a uint for "US" and a ushort
                // for the final 'S'.
                if (*(ushort*)(scanner.Ptr + (uint)(scanner.Next * 2)) == 0x3C /*<*/ && *(ushort*)(scanner.Ptr + (uint)((scanner.Next + 1) * 2)) == 0x53 /*S*/
                    && *(long*)(scanner.Ptr + (uint)((scanner.Next + 1) * 2)) == 0x0054004100540053L /*STAT*/
                    && *(uint*)(scanner.Ptr + (uint)((scanner.Next + 5) * 2)) == 0x00530055U /*US*/
                    && *(ushort*)(scanner.Ptr + (uint)((scanner.Next + 7) * 2)) == 0x53 /*S*/ && scanner.AvailXml(8))
                {
                    scanner.Next += 8U;
                    bool bScanEndTagSub;
                    phma_health_channel_interface.m_STATUSS = PHM_HEALTH_CHANNEL_INTERFACESTATUSS.FromXmlAssumesPreCheck(scanner, out bScanEndTagSub);
                    if (bScanEndTagSub)
                    {
                        scanner.PreCheck(10);
                        // "</STATUSS" is 9 characters, so PreCheck(10) covers it plus the '>' test
                        // at offset 9.
                        if (*(uint*)(scanner.Ptr + (uint)(scanner.Next * 2)) != 0x002F003CU /*</*/
                            || *(long*)(scanner.Ptr + (uint)((scanner.Next + 2) * 2)) != 0x0054004100540053L /*STAT*/
                            || *(uint*)(scanner.Ptr + (uint)((scanner.Next + 6) * 2)) != 0x00530055U /*US*/
                            || *(ushort*)(scanner.Ptr + (uint)((scanner.Next + 8) * 2)) != 0x53 /*S*/)
                        {
                            scanner.ScanEndTagThrow("STATUSS");
                        }
                        scanner.Next += 9U;
                        if (*(ushort*)(scanner.Ptr + (uint)(scanner.Next * 2)) == 0x3E /*>*/)
                        {
                            ++scanner.Next;
                        }
                        else
                        {
                            scanner.ScanEndTag_FallbackTagsEvaluate();
                        }
                    }
                }
                --(scanner.ErrPathNext);

                // Trailing whitespace after the last child is consumed, so the caller's
                // closing-tag test starts at the '<' of this element's own closing tag.
                scanner.EatWhitespace();
            }
            else
            {
                // When no children are expected, only whitespace is skipped before returning.
                scanner.EatWhitespace();
            }

            // The instance returned holds only what was found; the caller uses bScanEndTag to
            // decide whether it must match this element's closing tag.
            return phma_health_channel_interface;
        }
    }
}
