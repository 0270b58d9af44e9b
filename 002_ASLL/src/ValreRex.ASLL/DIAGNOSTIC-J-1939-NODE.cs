/*
 * Converts a DIAGNOSTIC-J-1939-NODE element between this object and XML text. ToXml2 writes the
 * opening tag with its attributes, then each non-null child in a fixed order, then the end tag;
 * ToXml adds a line break after it. FromXml works on the shared scanner in the same order. It
 * reads the S, T and UUID attributes and skips any others. It then looks for each child element
 * once, in the same sequence ToXml2 writes them, and hands each one to that child type's own
 * FromXml. SHORT-NAME is the only required child; the others stay null when they are absent.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_J_1939_NODE;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds three optional children to its base class. SHORT-NAME, LONG-NAME, DESC and the other
    /// fields read and written below are not declared here, so they come from the base class chain.
    /// </summary>
    public class DIAGNOSTIC_J_1939_NODE : ARIdentifiable
    {
        /// <summary>
        /// Null means the element is absent. FromXml sets it only when the child tag is found, and
        /// ToXml2 writes it only when it is non-null.
        /// </summary>
        protected DIAGNOSTIC_J_1939_NODESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        protected VARIATION_POINT m_VARIATION_POINT;

        protected DIAGNOSTIC_J_1939_NODENM_NODE_REF m_NM_NODE_REF;

        /// <summary>
        /// The accessors do no checking; assigning null to any of the three properties makes ToXml2
        /// leave that element out.
        /// </summary>
        public DIAGNOSTIC_J_1939_NODESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

        public DIAGNOSTIC_J_1939_NODENM_NODE_REF NM_NODE_REF
        {
            get
            {
                return m_NM_NODE_REF;
            }
            set
            {
                m_NM_NODE_REF = value;
            }
        }

        /// <summary>
        /// Calls RuntimeGuard.ThrowIfDisposed first, so a failure there stops the method before
        /// anything is written. It then writes the element and ends it with a CR LF pair that
        /// ToXml2 itself does not emit.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.ThrowIfDisposed();
            ToXml2(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// sTag becomes the element name. sType is the type name the caller expects at that
        /// position; it decides whether an explicit xsi:type attribute is needed.
        /// </summary>
        internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the opening-tag size from fixed parts plus eight per character of each
            // present attribute. With sTag "DIAGNOSTIC-J-1939-NODE" (22 characters) and all three
            // attributes null: 5+22+5+5+8+22+12 = 79. If m_S has 3 characters the total rises by
            // 24 to 103.
            int num = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 22 + 12;
            sbXml.AddTagLength((uint)num);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The type is written only when the expected type differs from this class's element
            // name, so a caller passing that exact name gets no xsi:type attribute.
            if (sType != "DIAGNOSTIC-J-1939-NODE")
            {
                sbXml.Write(" xsi:type=\"DIAGNOSTIC-J-1939-NODE\"");
            }
            // Each attribute is omitted entirely when its field is null, and its value passes
            // through WriteEscaped. Order is S, T, UUID.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }
            if (m_UUID != null)
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteEscaped(m_UUID);
                sbXml.Write('"');
            }
            // Children are written in the same fixed order that FromXml expects to read them. Null
            // children produce no output.
            sbXml.Write('>', '\r', '\n');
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
            if (m_NM_NODE_REF != null)
            {
                m_NM_NODE_REF.ToXml(sbXml, "NM-NODE-REF", "DIAGNOSTIC-J-1939-NODENM-NODE-REF");
            }
            // WriteEnd receives the same sTag as the opening tag, so the start and end names
            // always match.
            sbXml.WriteEnd(sTag);
        }

        /// <summary>
        /// Wraps the text in a scanner created for the DIAGNOSTIC-J-1939-NODE element. The using
        /// block disposes the scanner even when parsing throws. The end-tag flag from the internal
        /// overload is discarded.
        /// </summary>
        public static DIAGNOSTIC_J_1939_NODE FromXml(string sXml)
        {
            RuntimeGuard.ThrowIfDisposed();
            using (XmlScanner xmlScanner = new XmlScanner(sXml, "DIAGNOSTIC-J-1939-NODE", false))
            {
                return FromXml(xmlScanner, out var _);
            }
        }

        /// <summary>
        /// Starts with the scanner positioned inside the opening tag, after its name. bScanEndTag
        /// reports whether the tag had content to parse, as opposed to ending at the start tag. A
        /// missing SHORT-NAME and duplicate attributes throw XmlScanException; a wrong closing
        /// child name goes through ThrowNamingViolation.
        /// </summary>
        internal unsafe static DIAGNOSTIC_J_1939_NODE FromXml(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_J_1939_NODE node = new DIAGNOSTIC_J_1939_NODE();
            bool bHasS = false;
            bool bHasT = false;
            bool bHasUUID = false;
            // Each pass consumes one attribute and continues, or stops at the end of the start
            // tag. Unknown attributes rely on SkipAttribute to move the cursor forward.
            while (true)
            {
                s.SkipWhiteSpace();
                // MoveIndex is called before the raw pointer reads below. m_sToken1 is set to the
                // attribute name being tested before each comparison, which makes that name
                // available on the scanner while the check runs.
                s.MoveIndex(5);
                s.m_sToken1 = "S";
                ushort* ptr = (ushort*)((long)s.m_szXmlPtr + (s.m_nXmlIndex << 1));
                if (*(uint*)ptr == 3997779u)
                {
                    // A match on S or T consumes two characters, and ScanStringX then reads the
                    // value from the new position.
                    s.m_nXmlIndex += 2u;
                    // The bHas flags make a repeated attribute an error rather than letting the
                    // later value overwrite the earlier one.
                    if (bHasS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_sFile);
                    }
                    node.m_S = s.ScanStringX();
                    bHasS = true;
                    continue;
                }
                s.m_sToken1 = "T";
                ptr = (ushort*)((long)s.m_szXmlPtr + (s.m_nXmlIndex << 1));
                if (*(uint*)ptr == 3997780u)
                {
                    s.m_nXmlIndex += 2u;
                    if (bHasT)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_sFile);
                    }
                    node.m_T = s.ScanStringX();
                    bHasT = true;
                    continue;
                }
                s.m_sToken1 = "UUID";
                ptr = (ushort*)((long)s.m_szXmlPtr + (s.m_nXmlIndex << 1));
                if ((*ptr == 85L && ((*(long*)ptr - 19140611954507861L) | (ptr[4] - 61)) == 0L))
                {
                    // UUID consumes five characters before its value, against two for S and T.
                    s.m_nXmlIndex += 5u;
                    if (bHasUUID)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.m_sFile);
                    }
                    node.m_UUID = s.ScanStringX();
                    bHasUUID = true;
                    continue;
                }
                ptr = (ushort*)((long)s.m_szXmlPtr + (s.m_nXmlIndex << 1));
                // Leaves the loop without consuming anything. The code after the loop decides how
                // the start tag ends.
                if (*ptr == 62L || (*ptr == 47L && ptr[1] == 62))
                {
                    break;
                }
                // Anything that is neither a known attribute nor the end of the tag is skipped, so
                // unknown attributes are tolerated.
                s.SkipAttribute();
            }
            // Clears the attribute name so it does not stay set while child elements are parsed.
            s.m_sToken1 = null;
            // When the single-character check matches, one character is consumed and content is
            // expected. Otherwise XN_EndOfTag decides the flag, and a false result skips all child
            // parsing.
            bScanEndTag = true;
            ushort* ptr2 = (ushort*)((long)s.m_szXmlPtr + (s.m_nXmlIndex << 1));
            if (*ptr2 == 62)
            {
                s.m_nXmlIndex++;
            }
            else
            {
                bScanEndTag = s.XN_EndOfTag();
            }
            // Children are looked for only when the start tag has content. Each child is tried
            // once at its place in this sequence.
            if (bScanEndTag)
            {
                s.SkipWhiteSpace();
                // The depth is raised before the path entry is written, so the entry lands at the
                // child's level. Each child block lowers the depth again afterwards.
                s.m_nXmlDepth++;
                s.m_xmlPathList[s.m_nXmlDepth] = "SHORT-NAME";
                // For a child named with n characters, MoveIndex gets n+2 and the cursor advances
                // by n+1 on a match. For SHORT-NAME, with 10 characters, that gives 12 and 11.
                s.MoveIndex(12);
                ushort* ptr3 = (ushort*)((long)s.m_szXmlPtr + (s.m_nXmlIndex << 1));
                // Needs both the character comparison and Verify(11) to pass. If either fails, the
                // missing-tag branch below throws, because this child is required.
                if ((*ptr3 == 60L && ptr3[1] == 83 && ((*(long*)(ptr3 + 1) - 23081287397408851L) | (*(long*)(ptr3 + 5) - 18296208496590932L) | (long)(*(uint*)(ptr3 + 9) - 4522061u)) == 0L) && s.Verify(11u))
                {
                    s.m_nXmlIndex += 11u;
                    bool pbReceived;
                    // pbReceived is false when the child ends without a separate closing tag. In
                    // that case no closing-name check is done.
                    node.m_SHORT_NAME = IDENTIFIER.FromXml(s, out pbReceived);
                    if (pbReceived)
                    {
                        // The closing tag is checked with n+3 and consumed with n+2; for
                        // SHORT-NAME that is 13 and 12. A different closing name triggers
                        // ThrowNamingViolation.
                        s.MoveIndex(13);
                        ushort* ptr4 = (ushort*)((long)s.m_szXmlPtr + (s.m_nXmlIndex << 1));
                        if (((*(int*)ptr4 - 3080252) | (*(long*)(ptr4 + 2) - 23081287397408851L) | (*(long*)(ptr4 + 6) - 18296208496590932L) | (long)(*(uint*)(ptr4 + 10) - 4522061u)) != 0L)
                        {
                            s.ThrowNamingViolation("SHORT-NAME");
                        }
                        s.m_nXmlIndex += 12u;
                        ushort* ptr5 = (ushort*)((long)s.m_szXmlPtr + (s.m_nXmlIndex << 1));
                        // A single matching character is consumed directly; anything else is left
                        // to SkipEndOfTag, which ends the closing tag.
                        if (*ptr5 == 62)
                        {
                            s.m_nXmlIndex++;
                        }
                        else
                        {
                            s.SkipEndOfTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence throws. Every later child has no
                    // else branch and stays null when it is missing.
                    throw new XmlScanException(Error.MissingTag, "SHORT-NAME", s.m_sFile);
                }
                // Restores the depth before the next child raises it again, keeping the path list
                // aligned with nesting.
                s.m_nXmlDepth--;
                s.SkipWhiteSpace();
                s.m_nXmlDepth++;
                s.m_xmlPathList[s.m_nXmlDepth] = "SHORT-NAME-FRAGMENTS";
                s.MoveIndex(22);
                ushort* ptr6 = (ushort*)((long)s.m_szXmlPtr + (s.m_nXmlIndex << 1));
                // SHORT-NAME-FRAGMENTS follows the same pattern with 20 characters: 22 and 21 for
                // the opening tag, 23 and 22 for the closing one.
                if ((*ptr6 == 60L && ptr6[1] == 83 && ((*(long*)(ptr6 + 1) - 23081287397408851L) | (*(long*)(ptr6 + 5) - 18296208496590932L) | (*(long*)(ptr6 + 9) - 19703441647796301L) | (*(long*)(ptr6 + 13) - 21673878153658450L) | (*(long*)(ptr6 + 17) - 23362783849349189L)) == 0L) && s.Verify(21u))
                {
                    s.m_nXmlIndex += 21u;
                    bool pbReceived2;
                    node.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_J_1939_NODESHORT_NAME_FRAGMENTS.FromXml(s, out pbReceived2);
                    if (pbReceived2)
                    {
                        s.MoveIndex(23);
                        ushort* ptr7 = (ushort*)((long)s.m_szXmlPtr + (s.m_nXmlIndex << 1));
                        if (((*(int*)ptr7 - 3080252) | (*(long*)(ptr7 + 2) - 23081287397408851L) | (*(long*)(ptr7 + 6) - 18296208496590932L) | (*(long*)(ptr7 + 10) - 19703441647796301L) | (*(long*)(ptr7 + 14) - 21673878153658450L) | (*(long*)(ptr7 + 18) - 23362783849349189L)) != 0L)
                        {
                            s.ThrowNamingViolation("SHORT-NAME-FRAGMENTS");
                        }
                        s.m_nXmlIndex += 22u;
                        ushort* ptr8 = (ushort*)((long)s.m_szXmlPtr + (s.m_nXmlIndex << 1));
                        if (*ptr8 == 62)
                        {
                            s.m_nXmlIndex++;
                        }
                        else
                        {
                            s.SkipEndOfTag();
                        }
                    }
                }
                // The remaining children repeat the same pattern with their own lengths. When a
                // child is absent its field stays null and the scanner stays at the same element
                // for the next check.
                s.m_nXmlDepth--;
                s.SkipWhiteSpace();
                s.m_nXmlDepth++;
                s.m_xmlPathList[s.m_nXmlDepth] = "LONG-NAME";
                s.MoveIndex(11);
                ushort* ptr9 = (ushort*)((long)s.m_szXmlPtr + (s.m_nXmlIndex << 1));
                if ((*ptr9 == 60L && ptr9[1] == 76 && ((*(long*)(ptr9 + 1) - 19985058359083084L) | (*(long*)(ptr9 + 5) - 21673852384706605L) | (long)(uint)(ptr9[9] - 69)) == 0L) && s.Verify(10u))
                {
                    s.m_nXmlIndex += 10u;
                    bool pbReceived3;
                    node.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out pbReceived3);
                    if (pbReceived3)
                    {
                        s.MoveIndex(12);
                        ushort* ptr10 = (ushort*)((long)s.m_szXmlPtr + (s.m_nXmlIndex << 1));
                        if (((*(int*)ptr10 - 3080252) | (*(long*)(ptr10 + 2) - 19985058359083084L) | (*(long*)(ptr10 + 6) - 21673852384706605L) | (ptr10[10] - 69)) != 0L)
                        {
                            s.ThrowNamingViolation("LONG-NAME");
                        }
                        s.m_nXmlIndex += 11u;
                        ushort* ptr11 = (ushort*)((long)s.m_szXmlPtr + (s.m_nXmlIndex << 1));
                        if (*ptr11 == 62)
                        {
                            s.m_nXmlIndex++;
                        }
                        else
                        {
                            s.SkipEndOfTag();
                        }
                    }
                }
                s.m_nXmlDepth--;
                s.SkipWhiteSpace();
                s.m_nXmlDepth++;
                s.m_xmlPathList[s.m_nXmlDepth] = "DESC";
                s.MoveIndex(6);
                ushort* ptr12 = (ushort*)((long)s.m_szXmlPtr + (s.m_nXmlIndex << 1));
                if ((*ptr12 == 60L && ptr12[1] == 68 && (*(long*)(ptr12 + 1) - 18859179926421572L) == 0L) && s.Verify(5u))
                {
                    s.m_nXmlIndex += 5u;
                    bool pbReceived4;
                    node.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out pbReceived4);
                    if (pbReceived4)
                    {
                        s.MoveIndex(7);
                        ushort* ptr13 = (ushort*)((long)s.m_szXmlPtr + (s.m_nXmlIndex << 1));
                        if (((*(int*)ptr13 - 3080252) | (*(long*)(ptr13 + 2) - 18859179926421572L)) != 0L)
                        {
                            s.ThrowNamingViolation("DESC");
                        }
                        s.m_nXmlIndex += 6u;
                        ushort* ptr14 = (ushort*)((long)s.m_szXmlPtr + (s.m_nXmlIndex << 1));
                        if (*ptr14 == 62)
                        {
                            s.m_nXmlIndex++;
                        }
                        else
                        {
                            s.SkipEndOfTag();
                        }
                    }
                }
                s.m_nXmlDepth--;
                s.SkipWhiteSpace();
                s.m_nXmlDepth++;
                s.m_xmlPathList[s.m_nXmlDepth] = "CATEGORY";
                s.MoveIndex(10);
                ushort* ptr15 = (ushort*)((long)s.m_szXmlPtr + (s.m_nXmlIndex << 1));
                if ((*ptr15 == 60L && ptr15[1] == 67 && ((*(long*)(ptr15 + 1) - 19422134174548035L) | (*(long*)(ptr15 + 5) - 25051625119744071L)) == 0L) && s.Verify(9u))
                {
                    s.m_nXmlIndex += 9u;
                    bool pbReceived5;
                    node.m_CATEGORY = CATEGORY_STRING.FromXml(s, out pbReceived5);
                    if (pbReceived5)
                    {
                        s.MoveIndex(11);
                        ushort* ptr16 = (ushort*)((long)s.m_szXmlPtr + (s.m_nXmlIndex << 1));
                        if (((*(int*)ptr16 - 3080252) | (*(long*)(ptr16 + 2) - 19422134174548035L) | (*(long*)(ptr16 + 6) - 25051625119744071L)) != 0L)
                        {
                            s.ThrowNamingViolation("CATEGORY");
                        }
                        s.m_nXmlIndex += 10u;
                        ushort* ptr17 = (ushort*)((long)s.m_szXmlPtr + (s.m_nXmlIndex << 1));
                        if (*ptr17 == 62)
                        {
                            s.m_nXmlIndex++;
                        }
                        else
                        {
                            s.SkipEndOfTag();
                        }
                    }
                }
                s.m_nXmlDepth--;
                s.SkipWhiteSpace();
                s.m_nXmlDepth++;
                s.m_xmlPathList[s.m_nXmlDepth] = "ADMIN-DATA";
                s.MoveIndex(12);
                ushort* ptr18 = (ushort*)((long)s.m_szXmlPtr + (s.m_nXmlIndex << 1));
                if ((*ptr18 == 60L && ptr18[1] == 65 && ((*(long*)(ptr18 + 1) - 20548004016816193L) | (*(long*)(ptr18 + 5) - 18296165546917966L) | (long)(*(uint*)(ptr18 + 9) - 4259924u)) == 0L) && s.Verify(11u))
                {
                    s.m_nXmlIndex += 11u;
                    bool pbReceived6;
                    node.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out pbReceived6);
                    if (pbReceived6)
                    {
                        s.MoveIndex(13);
                        ushort* ptr19 = (ushort*)((long)s.m_szXmlPtr + (s.m_nXmlIndex << 1));
                        if (((*(int*)ptr19 - 3080252) | (*(long*)(ptr19 + 2) - 20548004016816193L) | (*(long*)(ptr19 + 6) - 18296165546917966L) | (*(uint*)(ptr19 + 10) - 4259924)) != 0L)
                        {
                            s.ThrowNamingViolation("ADMIN-DATA");
                        }
                        s.m_nXmlIndex += 12u;
                        ushort* ptr20 = (ushort*)((long)s.m_szXmlPtr + (s.m_nXmlIndex << 1));
                        if (*ptr20 == 62)
                        {
                            s.m_nXmlIndex++;
                        }
                        else
                        {
                            s.SkipEndOfTag();
                        }
                    }
                }
                s.m_nXmlDepth--;
                s.SkipWhiteSpace();
                s.m_nXmlDepth++;
                s.m_xmlPathList[s.m_nXmlDepth] = "INTRODUCTION";
                s.MoveIndex(14);
                ushort* ptr21 = (ushort*)((long)s.m_szXmlPtr + (s.m_nXmlIndex << 1));
                if ((*ptr21 == 60L && ptr21[1] == 73 && ((*(long*)(ptr21 + 1) - 23081308872638537L) | (*(long*)(ptr21 + 5) - 18859188516290639L) | (*(long*)(ptr21 + 9) - 21955387490631764L)) == 0L) && s.Verify(13u))
                {
                    s.m_nXmlIndex += 13u;
                    bool pbReceived7;
                    node.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out pbReceived7);
                    if (pbReceived7)
                    {
                        s.MoveIndex(15);
                        ushort* ptr22 = (ushort*)((long)s.m_szXmlPtr + (s.m_nXmlIndex << 1));
                        if (((*(int*)ptr22 - 3080252) | (*(long*)(ptr22 + 2) - 23081308872638537L) | (*(long*)(ptr22 + 6) - 18859188516290639L) | (*(long*)(ptr22 + 10) - 21955387490631764L)) != 0L)
                        {
                            s.ThrowNamingViolation("INTRODUCTION");
                        }
                        s.m_nXmlIndex += 14u;
                        ushort* ptr23 = (ushort*)((long)s.m_szXmlPtr + (s.m_nXmlIndex << 1));
                        if (*ptr23 == 62)
                        {
                            s.m_nXmlIndex++;
                        }
                        else
                        {
                            s.SkipEndOfTag();
                        }
                    }
                }
                s.m_nXmlDepth--;
                s.SkipWhiteSpace();
                s.m_nXmlDepth++;
                s.m_xmlPathList[s.m_nXmlDepth] = "ANNOTATIONS";
                s.MoveIndex(13);
                ushort* ptr24 = (ushort*)((long)s.m_szXmlPtr + (s.m_nXmlIndex << 1));
                if ((*ptr24 == 60L && ptr24[1] == 65 && ((*(long*)(ptr24 + 1) - 22236858172702785L) | (*(long*)(ptr24 + 5) - 20548034081390676L) | (*(uint*)(ptr24 + 9) - 5111887) | (uint)(ptr24[11] - 83)) == 0L) && s.Verify(12u))
                {
                    s.m_nXmlIndex += 12u;
                    bool pbReceived8;
                    node.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out pbReceived8);
                    if (pbReceived8)
                    {
                        s.MoveIndex(14);
                        ushort* ptr25 = (ushort*)((long)s.m_szXmlPtr + (s.m_nXmlIndex << 1));
                        if (((*(int*)ptr25 - 3080252) | (*(long*)(ptr25 + 2) - 22236858172702785L) | (*(long*)(ptr25 + 6) - 20548034081390676L) | (*(int*)(ptr25 + 10) - 5111887) | (uint)(ptr25[12] - 83)) != 0L)
                        {
                            s.ThrowNamingViolation("ANNOTATIONS");
                        }
                        s.m_nXmlIndex += 13u;
                        ushort* ptr26 = (ushort*)((long)s.m_szXmlPtr + (s.m_nXmlIndex << 1));
                        if (*ptr26 == 62)
                        {
                            s.m_nXmlIndex++;
                        }
                        else
                        {
                            s.SkipEndOfTag();
                        }
                    }
                }
                s.m_nXmlDepth--;
                s.SkipWhiteSpace();
                s.m_nXmlDepth++;
                s.m_xmlPathList[s.m_nXmlDepth] = "VARIATION-POINT";
                s.MoveIndex(17);
                ushort* ptr27 = (ushort*)((long)s.m_szXmlPtr + (s.m_nXmlIndex << 1));
                if ((*ptr27 == 60L && ptr27[1] == 86 && ((*(long*)(ptr27 + 1) - 20548025491456086L) | (*(long*)(ptr27 + 5) - 22236836698259521L) | (*(long*)(ptr27 + 9) - 22236866760474702L) | (*(uint*)(ptr27 + 13) - 5111881) | (uint)(ptr27[15] - 84)) == 0L) && s.Verify(16u))
                {
                    s.m_nXmlIndex += 16u;
                    bool pbReceived9;
                    node.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out pbReceived9);
                    if (pbReceived9)
                    {
                        s.MoveIndex(18);
                        ushort* ptr28 = (ushort*)((long)s.m_szXmlPtr + (s.m_nXmlIndex << 1));
                        if (((*(int*)ptr28 - 3080252) | (*(long*)(ptr28 + 2) - 20548025491456086L) | (*(long*)(ptr28 + 6) - 22236836698259521L) | (*(long*)(ptr28 + 10) - 22236866760474702L) | (*(int*)(ptr28 + 14) - 5111881) | (uint)(ptr28[16] - 84)) != 0L)
                        {
                            s.ThrowNamingViolation("VARIATION-POINT");
                        }
                        s.m_nXmlIndex += 17u;
                        ushort* ptr29 = (ushort*)((long)s.m_szXmlPtr + (s.m_nXmlIndex << 1));
                        if (*ptr29 == 62)
                        {
                            s.m_nXmlIndex++;
                        }
                        else
                        {
                            s.SkipEndOfTag();
                        }
                    }
                }
                s.m_nXmlDepth--;
                s.SkipWhiteSpace();
                s.m_nXmlDepth++;
                s.m_xmlPathList[s.m_nXmlDepth] = "NM-NODE-REF";
                s.MoveIndex(13);
                ushort* ptr30 = (ushort*)((long)s.m_szXmlPtr + (s.m_nXmlIndex << 1));
                // NM-NODE-REF is the last child tried. Content after it is not examined here and
                // is left for the caller.
                if ((*ptr30 == 60L && ptr30[1] == 78 && ((*(long*)(ptr30 + 1) - 21955241462005838L) | (*(long*)(ptr30 + 5) - 12666670309179471L) | (long)(*(uint*)(ptr30 + 9) - 4522066u) | (uint)(ptr30[11] - 70)) == 0L) && s.Verify(12u))
                {
                    s.m_nXmlIndex += 12u;
                    bool pbReceived10;
                    node.m_NM_NODE_REF = DIAGNOSTIC_J_1939_NODENM_NODE_REF.FromXml(s, out pbReceived10);
                    if (pbReceived10)
                    {
                        s.MoveIndex(14);
                        ushort* ptr31 = (ushort*)((long)s.m_szXmlPtr + (s.m_nXmlIndex << 1));
                        if (((*(int*)ptr31 - 3080252) | (*(long*)(ptr31 + 2) - 21955241462005838L) | (*(long*)(ptr31 + 6) - 12666670309179471L) | (*(int*)(ptr31 + 10) - 4522066) | (uint)(ptr31[12] - 70)) != 0L)
                        {
                            s.ThrowNamingViolation("NM-NODE-REF");
                        }
                        s.m_nXmlIndex += 13u;
                        ushort* ptr32 = (ushort*)((long)s.m_szXmlPtr + (s.m_nXmlIndex << 1));
                        if (*ptr32 == 62)
                        {
                            s.m_nXmlIndex++;
                        }
                        else
                        {
                            s.SkipEndOfTag();
                        }
                    }
                }
                // Final depth restore and whitespace skip before returning to the caller.
                s.m_nXmlDepth--;
                s.SkipWhiteSpace();
            }
            else
            {
                // With no content, only trailing whitespace is consumed, and every child field
                // stays null.
                s.SkipWhiteSpace();
            }
            // The node holds whatever attributes and children were matched. bScanEndTag tells the
            // caller whether child content was parsed.
            return node;
        }
    }
}
