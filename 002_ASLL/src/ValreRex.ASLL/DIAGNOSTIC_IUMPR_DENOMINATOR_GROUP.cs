/*
 * Maps one denominator-group element to and from XML text, holding its own optional children plus
 * the identity fields and attributes it inherits from ARIdentifiable. ToXml reserves buffer space,
 * writes the start tag with the S, T and UUID attributes, then each non-null child in a fixed
 * order, then the end tag. FromXml wraps the string in a scanner, and ScanXmlDefinition reads the
 * attributes in any order. It then reads the children in the same fixed order that ToXml writes
 * them. Every scanning step reads and advances the scanner's shared position iPC, so each step
 * starts exactly where the previous one stopped.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_IUMPR_DENOMINATOR_GROUP;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class DIAGNOSTIC_IUMPR_DENOMINATOR_GROUP : ARIdentifiable
    {
        /// <summary>
        /// Written right after SHORT-NAME when non-null; stays null after reading if the element is
        /// absent.
        /// </summary>
        protected DIAGNOSTIC_IUMPR_DENOMINATOR_GROUPSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        public DIAGNOSTIC_IUMPR_DENOMINATOR_GROUPSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        /// <summary>
        /// Written and read as the second-to-last child, before IUMPR-REFS.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        /// <summary>
        /// Last child in both write and read order.
        /// </summary>
        protected DIAGNOSTIC_IUMPR_DENOMINATOR_GROUPIUMPR_REFS m_IUMPR_REFS;
        public DIAGNOSTIC_IUMPR_DENOMINATOR_GROUPIUMPR_REFS IUMPR_REFS
        {
            get { return m_IUMPR_REFS; }
            set { m_IUMPR_REFS = value; }
        }


        /// <summary>
        /// Runs the writer's static initializer before any output, then adds CR LF after everything
        /// ToXml_Unsafe writes, so consecutive elements start on new lines.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            XmlWriteWriter.ExecuteStaticInitializer();
            ToXml_Unsafe(sbXml, sTag, sType);
            sbXml.ToXml('\r', '\n');
            return;
        }

        internal unsafe void ToXml_Unsafe(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates only the start tag; the child ToXml calls are not counted in this sum.
            // Each attribute value counts as eight units per character. For example, a
            // 34-character tag with S and T null and a 3-character UUID gives
            // 5+34+5+0+5+0+8+24+34+12 = 127.
            int iSize =
                                5 + sTag.Length + 5
                + (null == m_S ? 0 : m_S.Length * 8) + 5 + (null == m_T ? 0 : m_T.Length * 8)
                + 8 + (null == m_UUID ? 0 : m_UUID.Length * 8)
                + 34 + 12;

            sbXml.Alloc((uint)iSize);

            sbXml.ToXml('<');
            sbXml.ToXml(sTag);
            // When sType already equals this element's type name, no xsi:type attribute is
            // written.
            if (sType != "DIAGNOSTIC-IUMPR-DENOMINATOR-GROUP")
            {
                sbXml.ToXml(@" xsi:type=""DIAGNOSTIC-IUMPR-DENOMINATOR-GROUP""");
            }

            // Null attributes are left out entirely. An empty string is still written, for example
            // as S="".
            if (null != m_S)
            {
                sbXml.ToXml(@" S=""");
                sbXml.ToXmlEscaped(m_S);
                sbXml.ToXml('"');
            }

            if (null != m_T)
            {
                sbXml.ToXml(@" T=""");
                sbXml.ToXmlEscaped(m_T);
                sbXml.ToXml('"');
            }

            if (null != m_UUID)
            {
                sbXml.ToXml(@" UUID=""");
                sbXml.ToXmlEscaped(m_UUID);
                sbXml.ToXml('"');
            }

            // The start tag is always closed with '>' and a line break, and a matching end tag is
            // always written, even when there are no children.
            sbXml.ToXml('>', '\r', '\n');


            // This order must match the order ScanXmlDefinition expects. That method reads
            // children in a fixed sequence and does not look back for an element that appears out
            // of place.
            if (null != m_SHORT_NAME) { m_SHORT_NAME.ToXml(sbXml, @"SHORT-NAME", @"IDENTIFIER"); }

            if (null != m_SHORT_NAME_FRAGMENTS) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, @"SHORT-NAME-FRAGMENTS"); }

            if (null != m_LONG_NAME) { m_LONG_NAME.ToXml(sbXml, @"LONG-NAME", @"MULTILANGUAGE-LONG-NAME"); }

            if (null != m_DESC) { m_DESC.ToXml(sbXml, @"DESC", @"MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }

            if (null != m_CATEGORY) { m_CATEGORY.ToXml(sbXml, @"CATEGORY", @"CATEGORY-STRING"); }

            if (null != m_ADMIN_DATA) { m_ADMIN_DATA.ToXml(sbXml, @"ADMIN-DATA", @"ADMIN-DATA"); }

            if (null != m_INTRODUCTION) { m_INTRODUCTION.ToXml(sbXml, @"INTRODUCTION", @"DOCUMENTATION-BLOCK"); }

            if (null != m_ANNOTATIONS) { m_ANNOTATIONS.ToXml(sbXml, @"ANNOTATIONS"); }

            if (null != m_VARIATION_POINT) { m_VARIATION_POINT.ToXml(sbXml, @"VARIATION-POINT", @"VARIATION-POINT"); }

            if (null != m_IUMPR_REFS) { m_IUMPR_REFS.ToXml(sbXml, @"IUMPR-REFS"); }


            sbXml.ToXmlEndTag(sTag);
            return;
        }




        /// <summary>
        /// Scans the whole string, with the expected root element name passed to the scanner. The
        /// end-tag flag from ScanXmlDefinition is not used here.
        /// </summary>
        static public DIAGNOSTIC_IUMPR_DENOMINATOR_GROUP FromXml(string sXml)
        {
            XmlWriteWriter.ExecuteStaticInitializer();
            using (XmlScanner s = new XmlScanner(sXml, @"DIAGNOSTIC-IUMPR-DENOMINATOR-GROUP", false))
            {
                bool bScanEndTag;
                return ScanXmlDefinition(s, out bScanEndTag);
            }
        }


        // Compares the characters at the scanner's current position with the given text.
        static private unsafe bool IsAt(XmlScanner s, string sText)
        {
            // No bounds check is made here. Callers first call AssertNextElem with a count at
            // least as long as the text compared, for example 5 before testing "UUID=".
            char* pwz = (char*)s.pwzXml + s.iPC;
            for (int i = 0; i < sText.Length; i++)
            {
                if (pwz[i] != sText[i]) { return false; }
            }
            return true;
        }

        // Consumes the closing tag of an element, including the final '>'.
        static private void ScanXmlEndTag(XmlScanner s, string sName)
        {
            // The three extra characters are "</" and ">". For SHORT-NAME that is 10+3 = 13.
            s.AssertNextElem(sName.Length + 3);

            if (!IsAt(s, "</" + sName)) { s.ThrowUnexpectedEndTag(sName); }
            // Moves past "</" and the name, for example 12 characters for SHORT-NAME. If '>' does
            // not follow immediately, SkipToEndTagClose handles the rest of the tag.
            s.iPC += (uint)(sName.Length + 2);

            if (IsAt(s, ">")) { s.iPC++; }
            else { s.SkipToEndTagClose(); }
        }


        /// <summary>
        /// Expects iPC to sit just past the element name, because each caller advances past
        /// "&lt;NAME" before calling. The bScanEndTag result tells the caller whether it must still
        /// consume a closing tag, as the child blocks below do with ScanXmlEndTag.
        /// </summary>
        static internal DIAGNOSTIC_IUMPR_DENOMINATOR_GROUP ScanXmlDefinition(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_IUMPR_DENOMINATOR_GROUP value = new DIAGNOSTIC_IUMPR_DENOMINATOR_GROUP();


            // Each flag is set once its attribute is read, so a second S, T or UUID throws a
            // duplicate-attribute error.
            bool bAttS = false;
            bool bAttT = false;
            bool bAttUUID = false;

            // These need no initial value because each is assigned through an out parameter before
            // it is read.
            bool bElementSHORT_NAME;
            bool bElementSHORT_NAME_FRAGMENTS;
            bool bElementLONG_NAME;
            bool bElementDESC;
            bool bElementCATEGORY;
            bool bElementADMIN_DATA;
            bool bElementINTRODUCTION;
            bool bElementANNOTATIONS;
            bool bElementVARIATION_POINT;
            bool bElementIUMPR_REFS;


            while (true)
            {
                // Each pass either consumes one attribute and restarts the loop, or stops at '>'
                // or "/>". Otherwise it hands the current character to ParseControlChar.
                s.SkipWhiteSpace();
                s.AssertNextElem(5);

                #region Attribut:: S
                s.strAttrName = @"S";
                if (IsAt(s, "S="))
                {
                    s.iPC += 2;
                    // The duplicate check runs after iPC has already moved past "S=", so the error
                    // is raised with the scanner positioned at the value.
                    if (bAttS) { throw new XmlScanException(Error.EITM_DUPLICATE_ATTRIBUTE, "S", s.sXml); }
                    value.m_S = s.ScanXmlQuoteValue();
                    bAttS = true;

                    continue;
                }
                #endregion

                #region Attribut:: T
                s.strAttrName = @"T";
                if (IsAt(s, "T="))
                {
                    s.iPC += 2;
                    if (bAttT) { throw new XmlScanException(Error.EITM_DUPLICATE_ATTRIBUTE, "T", s.sXml); }
                    value.m_T = s.ScanXmlQuoteValue();
                    bAttT = true;

                    continue;
                }
                #endregion

                #region Attribut:: UUID
                s.strAttrName = @"UUID";
                if (IsAt(s, "UUID="))
                {
                    s.iPC += 5;
                    if (bAttUUID) { throw new XmlScanException(Error.EITM_DUPLICATE_ATTRIBUTE, "UUID", s.sXml); }
                    value.m_UUID = s.ScanXmlQuoteValue();
                    bAttUUID = true;

                    continue;
                }
                #endregion


                #region No further Attribut. Break.
                // Both '>' and "/>" end the attribute list. Which of them was found is decided
                // next.
                if (IsAt(s, ">") || IsAt(s, "/>")) { break; }

                // #xD, #xA, space, and tab
                s.ParseControlChar();
                #endregion
            }

            // Cleared once the attribute phase ends, so no attribute name stays set while children
            // are scanned.
            s.strAttrName = null;

            bScanEndTag = true;
            // A plain '>' means content follows and a closing tag is expected. Any other ending is
            // left to ScanIsEndTag to decide.
            if (IsAt(s, ">")) { s.iPC++; }
            else { bScanEndTag = s.ScanIsEndTag(); }

            // Children are read only when the element has content. A self-closed element skips
            // straight to the final whitespace skip, leaving every child null.
            if (bScanEndTag)
            {
                s.SkipWhiteSpace();

                // Each child block pushes its name onto strEStack and pops it afterwards. The
                // AssertNextElem count is the length of "<NAME" plus one, for example 11+1 = 12
                // here.
                s.iLvlElemStack++; s.strEStack[s.iLvlElemStack] = @"SHORT-NAME";
                s.AssertNextElem(12);

                #region Element:: <SHORT-NAME>
                // SHORT-NAME is the only required child and is the only one that throws when
                // absent. The number 11 is the length of "<SHORT-NAME", used both for
                // ScanXmlElem_Op and for advancing iPC.
                if (IsAt(s, "<SHORT-NAME") && s.ScanXmlElem_Op(11))
                {
                    s.iPC += 11;

                    value.m_SHORT_NAME = IDENTIFIER.ScanXmlDefinition(s, out bElementSHORT_NAME);

                    if (bElementSHORT_NAME) { ScanXmlEndTag(s, @"SHORT-NAME"); }
                }
                else { throw new XmlScanException(Error.EITM_ELEMENT_NOT_SOUND, @"SHORT-NAME", s.sXml); }
                #endregion

                s.iLvlElemStack--; s.SkipWhiteSpace();

                s.iLvlElemStack++; s.strEStack[s.iLvlElemStack] = @"SHORT-NAME-FRAGMENTS";
                s.AssertNextElem(22);

                #region Element:: <SHORT-NAME-FRAGMENTS>
                // An optional child. If it is absent, the field stays null and scanning continues
                // with the next expected element at the same position.
                if (IsAt(s, "<SHORT-NAME-FRAGMENTS") && s.ScanXmlElem_Op(21))
                {
                    s.iPC += 21;

                    value.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_IUMPR_DENOMINATOR_GROUPSHORT_NAME_FRAGMENTS.ScanXmlDefinition(s, out bElementSHORT_NAME_FRAGMENTS);

                    if (bElementSHORT_NAME_FRAGMENTS) { ScanXmlEndTag(s, @"SHORT-NAME-FRAGMENTS"); }
                }
                #endregion

                s.iLvlElemStack--; s.SkipWhiteSpace();

                s.iLvlElemStack++; s.strEStack[s.iLvlElemStack] = @"LONG-NAME";
                s.AssertNextElem(11);

                #region Element:: <LONG-NAME>
                // Same pattern: "<LONG-NAME" is 10 characters, so the assert count is 11.
                if (IsAt(s, "<LONG-NAME") && s.ScanXmlElem_Op(10))
                {
                    s.iPC += 10;

                    value.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXmlDefinition(s, out bElementLONG_NAME);

                    if (bElementLONG_NAME) { ScanXmlEndTag(s, @"LONG-NAME"); }
                }
                #endregion

                s.iLvlElemStack--; s.SkipWhiteSpace();

                s.iLvlElemStack++; s.strEStack[s.iLvlElemStack] = @"DESC";
                s.AssertNextElem(6);

                #region Element:: <DESC>
                // "<DESC" is 5 characters, so AssertNextElem(6) covers it plus one following
                // character.
                if (IsAt(s, "<DESC") && s.ScanXmlElem_Op(5))
                {
                    s.iPC += 5;

                    value.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXmlDefinition(s, out bElementDESC);

                    if (bElementDESC) { ScanXmlEndTag(s, @"DESC"); }
                }
                #endregion

                s.iLvlElemStack--; s.SkipWhiteSpace();

                s.iLvlElemStack++; s.strEStack[s.iLvlElemStack] = @"CATEGORY";
                s.AssertNextElem(10);

                #region Element:: <CATEGORY>
                if (IsAt(s, "<CATEGORY") && s.ScanXmlElem_Op(9))
                {
                    s.iPC += 9;

                    value.m_CATEGORY = CATEGORY_STRING.ScanXmlDefinition(s, out bElementCATEGORY);

                    if (bElementCATEGORY) { ScanXmlEndTag(s, @"CATEGORY"); }
                }
                #endregion

                s.iLvlElemStack--; s.SkipWhiteSpace();

                s.iLvlElemStack++; s.strEStack[s.iLvlElemStack] = @"ADMIN-DATA";
                s.AssertNextElem(12);

                #region Element:: <ADMIN-DATA>
                if (IsAt(s, "<ADMIN-DATA") && s.ScanXmlElem_Op(11))
                {
                    s.iPC += 11;

                    // The type name is fully qualified because this class declares no member with
                    // that name but inherits the ADMIN_DATA field.
                    value.m_ADMIN_DATA = global::ValreRex.ASLL.ADMIN_DATA.ScanXmlDefinition(s, out bElementADMIN_DATA);

                    if (bElementADMIN_DATA) { ScanXmlEndTag(s, @"ADMIN-DATA"); }
                }
                #endregion

                s.iLvlElemStack--; s.SkipWhiteSpace();

                s.iLvlElemStack++; s.strEStack[s.iLvlElemStack] = @"INTRODUCTION";
                s.AssertNextElem(14);

                #region Element:: <INTRODUCTION>
                if (IsAt(s, "<INTRODUCTION") && s.ScanXmlElem_Op(13))
                {
                    s.iPC += 13;

                    value.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXmlDefinition(s, out bElementINTRODUCTION);

                    if (bElementINTRODUCTION) { ScanXmlEndTag(s, @"INTRODUCTION"); }
                }
                #endregion

                s.iLvlElemStack--; s.SkipWhiteSpace();

                s.iLvlElemStack++; s.strEStack[s.iLvlElemStack] = @"ANNOTATIONS";
                s.AssertNextElem(13);

                #region Element:: <ANNOTATIONS>
                if (IsAt(s, "<ANNOTATIONS") && s.ScanXmlElem_Op(12))
                {
                    s.iPC += 12;

                    value.m_ANNOTATIONS = global::ValreRex.ASLL.ANNOTATIONS.ScanXmlDefinition(s, out bElementANNOTATIONS);

                    if (bElementANNOTATIONS) { ScanXmlEndTag(s, @"ANNOTATIONS"); }
                }
                #endregion

                s.iLvlElemStack--; s.SkipWhiteSpace();

                s.iLvlElemStack++; s.strEStack[s.iLvlElemStack] = @"VARIATION-POINT";
                s.AssertNextElem(17);

                #region Element:: <VARIATION-POINT>
                if (IsAt(s, "<VARIATION-POINT") && s.ScanXmlElem_Op(16))
                {
                    s.iPC += 16;

                    // Fully qualified because the class's own VARIATION_POINT property would
                    // otherwise hide the type name.
                    value.m_VARIATION_POINT = global::ValreRex.ASLL.VARIATION_POINT.ScanXmlDefinition(s, out bElementVARIATION_POINT);

                    if (bElementVARIATION_POINT) { ScanXmlEndTag(s, @"VARIATION-POINT"); }
                }
                #endregion

                s.iLvlElemStack--; s.SkipWhiteSpace();

                s.iLvlElemStack++; s.strEStack[s.iLvlElemStack] = @"IUMPR-REFS";
                s.AssertNextElem(12);

                #region Element:: <IUMPR-REFS>
                // The final expected child. Whatever follows it stays at the current position for
                // the caller's end-tag handling.
                if (IsAt(s, "<IUMPR-REFS") && s.ScanXmlElem_Op(11))
                {
                    s.iPC += 11;

                    value.m_IUMPR_REFS = DIAGNOSTIC_IUMPR_DENOMINATOR_GROUPIUMPR_REFS.ScanXmlDefinition(s, out bElementIUMPR_REFS);

                    if (bElementIUMPR_REFS) { ScanXmlEndTag(s, @"IUMPR-REFS"); }
                }
                #endregion

                s.iLvlElemStack--; s.SkipWhiteSpace();
            }
            else { s.SkipWhiteSpace(); }

            // Any optional child not found in its expected place is left null in the returned
            // object.
            return value;
        }

    }

}
