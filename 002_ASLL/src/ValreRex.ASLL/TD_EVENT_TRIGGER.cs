/*
 * Converts a TD-EVENT-TRIGGER element to and from XML text. ToXml and ToXmlIml write the opening
 * tag with the optional S, T and UUID attributes, then each non-null child element in a fixed
 * order, then the end tag. FromXml scans the attributes in any order, then tries to read each
 * child once, in that same fixed order. For each child it records the expected tag name in
 * s.pTags, hands the child to that child type's own FromXml, and checks the closing tag when
 * needed. SHORT-NAME is the only child whose absence raises an error. Both directions call
 * oop.SampleRefReset before starting.
 */
using XmlScanEx = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_TRIGGER;
using ValreRex.Xml.Helper;
using d.h;
namespace ValreRex.ASLL {
    public partial class TD_EVENT_TRIGGER : ARIdentifiable {
        /// <summary>
        /// Each of these fields holds one optional child element. A null field is skipped by
        /// ToXmlIml, and it stays null after FromXml when its element was not matched at its
        /// position.
        /// </summary>
        protected TD_EVENT_TRIGGERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected TD_EVENT_OCCURRENCE_EXPRESSION m_OCCURRENCE_EXPRESSION;
        protected COMPONENT_IN_COMPOSITION_INSTANCE_REF m_COMPONENT_IREF;
        protected BOOLEAN m_IS_EXTERNAL;
        protected TD_EVENT_TRIGGERPORT_PROTOTYPE_BLUEPRINT_REF m_PORT_PROTOTYPE_BLUEPRINT_REF;
        protected TD_EVENT_TRIGGERPORT_REF m_PORT_REF;
        protected TD_EVENT_TRIGGER_TYPE_ENUM m_TD_EVENT_TRIGGER_TYPE;
        protected TD_EVENT_TRIGGERTRIGGER_REF m_TRIGGER_REF;
        /// <summary>
        /// These properties read and write the backing fields directly, with no checks, so a caller
        /// can set any child to null to drop it from the output.
        /// </summary>
        public TD_EVENT_TRIGGERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
        public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
        public TD_EVENT_OCCURRENCE_EXPRESSION OCCURRENCE_EXPRESSION { get { return m_OCCURRENCE_EXPRESSION; } set { m_OCCURRENCE_EXPRESSION = value; } }
        public COMPONENT_IN_COMPOSITION_INSTANCE_REF COMPONENT_IREF { get { return m_COMPONENT_IREF; } set { m_COMPONENT_IREF = value; } }
        public BOOLEAN IS_EXTERNAL { get { return m_IS_EXTERNAL; } set { m_IS_EXTERNAL = value; } }
        public TD_EVENT_TRIGGERPORT_PROTOTYPE_BLUEPRINT_REF PORT_PROTOTYPE_BLUEPRINT_REF { get { return m_PORT_PROTOTYPE_BLUEPRINT_REF; } set { m_PORT_PROTOTYPE_BLUEPRINT_REF = value; } }
        public TD_EVENT_TRIGGERPORT_REF PORT_REF { get { return m_PORT_REF; } set { m_PORT_REF = value; } }
        public TD_EVENT_TRIGGER_TYPE_ENUM TD_EVENT_TRIGGER_TYPE { get { return m_TD_EVENT_TRIGGER_TYPE; } set { m_TD_EVENT_TRIGGER_TYPE = value; } }
        public TD_EVENT_TRIGGERTRIGGER_REF TRIGGER_REF { get { return m_TRIGGER_REF; } set { m_TRIGGER_REF = value; } }
        /// <summary>
        /// Writes the whole element as a top-level item. The reset runs first, then the body, then
        /// a CR LF pair that ends the outermost element's line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            // Runs before the body is written, so each top-level write starts from the state this
            // reset sets up; FromXml(string) makes the same call before parsing.
            oop.SampleRefReset();
            ToXmlIml(sbXml, sTag, sType);
            // Only this public entry point adds the trailing CR LF. ToXmlIml ends at WriteEndTag,
            // so a parent that calls ToXmlIml directly controls its own line endings.
            sbXml.Write((char)13, (char)10);
        }
        /// <summary>
        /// Writes the opening tag, its attributes, every non-null child in a fixed order, and the
        /// end tag. sType is the type name the caller expects; when it is not this element's own
        /// type, an xsi:type attribute is added.
        /// </summary>
        internal void ToXmlIml(XmlStreamWriter sbXml, string sTag, string sType) {
            // Estimates the output size from the tag and attribute lengths, counting 8 per
            // attribute character. Example: sTag "TD-EVENT-TRIGGER" (16 chars), S and T null, UUID
            // "abc": 5+16+5+0+5+0+8+24+16+12 = 91.
            int iLen = 5 + sTag.Length + 5
                + (null == m_S ? 0 : m_S.Length * 8) + 5 + (null == m_T ? 0 : m_T.Length * 8) + 8
                + (null == m_UUID ? 0 : m_UUID.Length * 8) + 16 + 12;
            // The estimate goes to SetCapacity before anything is written. A null attribute adds 0
            // to it.
            sbXml.SetCapacity((uint)iLen);
            // Writes '<' (char 60) followed by the caller's tag name, so the same body can appear
            // under any element name the parent picks.
            sbXml.Write((char)60); sbXml.Write(sTag);
            // When a parent declares a different expected type, the xsi:type attribute names the
            // actual type. When sType already equals "TD-EVENT-TRIGGER", the attribute is left
            // out.
            if (sType != "TD-EVENT-TRIGGER") {
                sbXml.Write(" xsi:type=\"TD-EVENT-TRIGGER\"");
            }
            // Each attribute is written only when non-null. Its value goes through WriteXmlString
            // and is closed with a double quote (char 34).
            if (m_S != null) {
                sbXml.Write(" S=\""); sbXml.WriteXmlString(m_S); sbXml.Write((char)34);
            }
            if (m_T != null) {
                sbXml.Write(" T=\""); sbXml.WriteXmlString(m_T); sbXml.Write((char)34);
            }
            if (m_UUID != null) {
                sbXml.Write(" UUID=\""); sbXml.WriteXmlString(m_UUID); sbXml.Write((char)34);
            }
            // Closes the start tag with '>' (char 62), then writes CR LF, so every child begins on
            // its own line.
            sbXml.Write((char)62, (char)13, (char)10);
            // Children are written in the same order that FromXml tries to read them. FromXml
            // checks each name only once, in sequence, so changing the order here would produce
            // output that FromXml cannot read back fully.
            if (m_SHORT_NAME != null) {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // SHORT-NAME-FRAGMENTS and ANNOTATIONS use a two-argument ToXml with no type name; the
            // other children pass both a tag and a type name.
            if (m_SHORT_NAME_FRAGMENTS != null) {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null) {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null) {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null) {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null) {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null) {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null) {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            // The children from VARIATION-POINT through TRIGGER-REF are the fields declared in
            // this class. The ones above it are not declared here.
            if (m_VARIATION_POINT != null) {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_OCCURRENCE_EXPRESSION != null) {
                m_OCCURRENCE_EXPRESSION.ToXml(sbXml, "OCCURRENCE-EXPRESSION", "TD-EVENT-OCCURRENCE-EXPRESSION");
            }
            if (m_COMPONENT_IREF != null) {
                m_COMPONENT_IREF.ToXml(sbXml, "COMPONENT-IREF", "COMPONENT-IN-COMPOSITION-INSTANCE-REF");
            }
            if (m_IS_EXTERNAL != null) {
                m_IS_EXTERNAL.ToXml(sbXml, "IS-EXTERNAL", "BOOLEAN");
            }
            if (m_PORT_PROTOTYPE_BLUEPRINT_REF != null) {
                m_PORT_PROTOTYPE_BLUEPRINT_REF.ToXml(sbXml, "PORT-PROTOTYPE-BLUEPRINT-REF", "TD-EVENT-TRIGGERPORT-PROTOTYPE-BLUEPRINT-REF");
            }
            if (m_PORT_REF != null) {
                m_PORT_REF.ToXml(sbXml, "PORT-REF", "TD-EVENT-TRIGGERPORT-REF");
            }
            if (m_TD_EVENT_TRIGGER_TYPE != null) {
                m_TD_EVENT_TRIGGER_TYPE.ToXml(sbXml, "TD-EVENT-TRIGGER-TYPE", "TD-EVENT-TRIGGER-TYPE-ENUM");
            }
            if (m_TRIGGER_REF != null) {
                m_TRIGGER_REF.ToXml(sbXml, "TRIGGER-REF", "TD-EVENT-TRIGGERTRIGGER-REF");
            }
            // The end tag uses the same sTag as the start tag, so the caller's chosen name must be
            // the one a reader expects.
            sbXml.WriteEndTag(sTag);
        }
        /// <summary>
        /// Parses a complete XML string whose root is TD-EVENT-TRIGGER. It creates a scanner over
        /// the text, delegates to the scanner-based overload, and disposes the scanner through the
        /// using block.
        /// </summary>
        public static TD_EVENT_TRIGGER FromXml(string sXml) {
            oop.SampleRefReset();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "TD-EVENT-TRIGGER", false)) {
                bool bSelfClosed;
                // The self-closed flag returned here is not passed to the caller. Only the parsed
                // object is returned.
                return FromXml(s, out bSelfClosed);
            }
        }
        /// <summary>
        /// Parses one TD-EVENT-TRIGGER from the scanner's current position, which is just after the
        /// tag name. It first reads the attributes, then the children in fixed order. bScanEndTag
        /// tells the caller whether a separate closing tag still has to be consumed: true after
        /// '&gt;', and whatever SkipToRt returns for the other case. Each child call in this method
        /// follows the same contract.
        /// </summary>
        internal static unsafe TD_EVENT_TRIGGER FromXml(XmlScanEx s, out bool bScanEndTag) {
            // A new object is filled in place; any child not matched at its position stays null.
            TD_EVENT_TRIGGER rt = new TD_EVENT_TRIGGER();
            // These flags let each attribute be accepted at most once. A second S, T or UUID
            // throws XmlDuplicateAttr rather than overwriting the first value.
            bool bAttrS = false;
            bool bAttrT = false;
            bool bAttrUUID = false;
            // The attribute loop accepts S, T and UUID in any order and repeats until the start
            // tag ends.
            while (true) {
                s.SkipSpace();
                // Requests 5 characters ahead of iScan before the raw pointer reads below; the
                // longest attribute test reads five characters.
                s.AssureLength(5);
                // sLastCall is set to the attribute being tested before each test, and cleared to
                // null once the attribute loop ends.
                s.sLastCall = "S";
                // Reads two UTF-16 characters at once as a uint and compares them with a constant.
                // A match consumes exactly those two characters, then GetAttrVal reads the value.
                if ((*(uint*)((byte*)s.pWchar + (s.iScan * 2))) == 3997779) {
                    s.iScan += 2;
                    if (bAttrS) { throw new XmlScanException(Error.XmlDuplicateAttr, "S", s.oErrorInfo); }
                    rt.m_S = s.GetAttrVal();
                    bAttrS = true;
                    continue;
                }
                s.sLastCall = "T";
                // Same two-character packed test as for S, with its own constant, for the T
                // attribute.
                if ((*(uint*)((byte*)s.pWchar + (s.iScan * 2))) == 3997780) {
                    s.iScan += 2;
                    if (bAttrT) { throw new XmlScanException(Error.XmlDuplicateAttr, "T", s.oErrorInfo); }
                    rt.m_T = s.GetAttrVal();
                    bAttrT = true;
                    continue;
                }
                s.sLastCall = "UUID";
                // The UUID test first checks a single character, then ORs the difference of a
                // 4-character long read with the difference of the fifth character. The OR is zero
                // only when both parts match, so five characters are consumed on success.
                if (*(ushort*)((byte*)s.pWchar + (s.iScan * 2)) == 85 && (*(long*)((byte*)s.pWchar + (s.iScan * 2)) - 19140611954507861 | *(ushort*)((byte*)s.pWchar + ((s.iScan + 4) * 2)) - 61) == 0) {
                    s.iScan += 5;
                    if (bAttrUUID) { throw new XmlScanException(Error.XmlDuplicateAttr, "UUID", s.oErrorInfo); }
                    rt.m_UUID = s.GetAttrVal();
                    bAttrUUID = true;
                    continue;
                }
                // The start tag ends at '>' (62) or at "/>" (47 then 62). The && binds tighter
                // than ||, so the slash branch needs both characters.
                if (s.pWchar[s.iScan] == 62 || s.pWchar[s.iScan] == 47 && s.pWchar[s.iScan + 1] == 62) {
                    break;
                }
                // Anything that is not S, T, UUID or an end of tag goes to SkipTill, and the loop
                // then tests again from the new position.
                s.SkipTill();
            }
            s.sLastCall = null;
            bScanEndTag = true;
            // A plain '>' means the element has content and a closing tag, so bScanEndTag stays
            // true and the '>' is consumed.
            if (s.pWchar[s.iScan] == 62) {
                s.iScan++;
            }
            else {
                // Otherwise the scanner is at "/>", and SkipToRt decides the flag. When it returns
                // false, no children are read and only SkipSpace runs before returning.
                bScanEndTag = s.SkipToRt();
            }
            if (bScanEndTag) {
                s.SkipSpace();
                // Pushes the expected child name onto s.pTags. iLastFilled is the top index of
                // that stack, and each child block pushes before reading and pops afterwards.
                s.iLastFilled++; s.pTags[s.iLastFilled] = "SHORT-NAME";
                // 12 is one more than the 11 characters the open-tag test reads: '<' plus the 10
                // letters of SHORT-NAME.
                s.AssureLength(12);
                // Checks for '<' (60) and the next character, then ORs the differences of three
                // packed reads so the combined value is zero only on a full match. HasLength(11)
                // is also required before the 11 characters are consumed.
                if (s.pWchar[s.iScan] == 60 && s.pWchar[s.iScan + 1] == 83 && (*(long*)((byte*)s.pWchar + ((s.iScan + 1) * 2)) - 23081287397408851 | *(long*)((byte*)s.pWchar + ((s.iScan + 5) * 2)) - 18296208496590932 | (*(uint*)((byte*)s.pWchar + ((s.iScan + 9) * 2))) - 4522061) == 0 && s.HasLength(11)) {
                    s.iScan += 11;
                    bool bEndTag = false;
                    // iScan now points just past the tag name, so IDENTIFIER.FromXml reads this
                    // child's attributes itself. Its out flag says whether a closing tag follows.
                    rt.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.FromXml(s, out bEndTag);
                    if (bEndTag) {
                        s.AssureLength(13);
                        // The closing-tag test reads 12 characters from iScan as packed values.
                        // Any non-zero part makes the OR non-zero, and CheckEndTag("SHORT-NAME")
                        // then handles the mismatch.
                        if ((((*(uint*)((byte*)s.pWchar + (s.iScan * 2))) - 3080252) | *(long*)((byte*)s.pWchar + ((s.iScan + 2) * 2)) - 23081287397408851 | *(long*)((byte*)s.pWchar + ((s.iScan + 6) * 2)) - 18296208496590932 | (*(uint*)((byte*)s.pWchar + ((s.iScan + 10) * 2))) - 4522061) != 0) {
                            s.CheckEndTag("SHORT-NAME");
                        }
                        // Steps past the 12 characters of the closing tag, then expects '>'
                        // directly, or lets SkipToRt2 move past whatever comes before it.
                        s.iScan += 12;
                        if (s.pWchar[s.iScan] == 62) {
                            s.iScan++;
                        }
                        else {
                            s.SkipToRt2();
                        }
                    }
                }
                else {
                    // SHORT-NAME is the only required child: if it is not the first element,
                    // parsing stops with XmlMissingElement. The children after it are optional.
                    throw new XmlScanException(Error.XmlMissingElement, "SHORT-NAME", s.oErrorInfo);
                }
                // Pops SHORT-NAME from the tag stack before the next child's name is pushed, so
                // the stack depth matches the current nesting.
                s.iLastFilled--;
                s.SkipSpace();
                s.iLastFilled++; s.pTags[s.iLastFilled] = "SHORT-NAME-FRAGMENTS";
                s.AssureLength(22);
                // SHORT-NAME-FRAGMENTS is 20 characters, so the open tag is 21 and the test uses
                // five 4-character reads after the first character check. If it does not match,
                // nothing is consumed and parsing moves on to LONG-NAME.
                if (s.pWchar[s.iScan] == 60 && s.pWchar[s.iScan + 1] == 83 && (*(long*)((byte*)s.pWchar + ((s.iScan + 1) * 2)) - 23081287397408851 | *(long*)((byte*)s.pWchar + ((s.iScan + 5) * 2)) - 18296208496590932 | *(long*)((byte*)s.pWchar + ((s.iScan + 9) * 2)) - 19703441647796301 | *(long*)((byte*)s.pWchar + ((s.iScan + 13) * 2)) - 21673878153658450 | *(long*)((byte*)s.pWchar + ((s.iScan + 17) * 2)) - 23362783849349189) == 0 && s.HasLength(21)) {
                    s.iScan += 21;
                    bool bEndTag = false;
                    rt.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.TD_EVENT_TRIGGERSHORT_NAME_FRAGMENTS.FromXml(s, out bEndTag);
                    if (bEndTag) {
                        s.AssureLength(23);
                        // The closing tag is 22 characters ("</" plus 20), covered by one uint and
                        // five longs. AssureLength(23) was requested just before.
                        if ((((*(uint*)((byte*)s.pWchar + (s.iScan * 2))) - 3080252) | *(long*)((byte*)s.pWchar + ((s.iScan + 2) * 2)) - 23081287397408851 | *(long*)((byte*)s.pWchar + ((s.iScan + 6) * 2)) - 18296208496590932 | *(long*)((byte*)s.pWchar + ((s.iScan + 10) * 2)) - 19703441647796301 | *(long*)((byte*)s.pWchar + ((s.iScan + 14) * 2)) - 21673878153658450 | *(long*)((byte*)s.pWchar + ((s.iScan + 18) * 2)) - 23362783849349189) != 0) {
                            s.CheckEndTag("SHORT-NAME-FRAGMENTS");
                        }
                        s.iScan += 22;
                        if (s.pWchar[s.iScan] == 62) {
                            s.iScan++;
                        }
                        else {
                            s.SkipToRt2();
                        }
                    }
                }
                s.iLastFilled--;
                s.SkipSpace();
                s.iLastFilled++; s.pTags[s.iLastFilled] = "LONG-NAME";
                s.AssureLength(11);
                // LONG-NAME has 9 characters: the open tag is 10 (AssureLength 11) and the closing
                // tag is 11 (AssureLength 12). The last character is compared as a single ushort.
                if (s.pWchar[s.iScan] == 60 && s.pWchar[s.iScan + 1] == 76 && (*(long*)((byte*)s.pWchar + ((s.iScan + 1) * 2)) - 19985058359083084 | *(long*)((byte*)s.pWchar + ((s.iScan + 5) * 2)) - 21673852384706605 | (*(ushort*)((byte*)s.pWchar + ((s.iScan + 9) * 2))) - 69) == 0 && s.HasLength(10)) {
                    s.iScan += 10;
                    bool bEndTag = false;
                    rt.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.FromXml(s, out bEndTag);
                    if (bEndTag) {
                        s.AssureLength(12);
                        if ((((*(uint*)((byte*)s.pWchar + (s.iScan * 2))) - 3080252) | *(long*)((byte*)s.pWchar + ((s.iScan + 2) * 2)) - 19985058359083084 | *(long*)((byte*)s.pWchar + ((s.iScan + 6) * 2)) - 21673852384706605 | (*(ushort*)((byte*)s.pWchar + ((s.iScan + 10) * 2))) - 69) != 0) {
                            s.CheckEndTag("LONG-NAME");
                        }
                        s.iScan += 11;
                        if (s.pWchar[s.iScan] == 62) {
                            s.iScan++;
                        }
                        else {
                            s.SkipToRt2();
                        }
                    }
                }
                s.iLastFilled--;
                s.SkipSpace();
                s.iLastFilled++; s.pTags[s.iLastFilled] = "DESC";
                s.AssureLength(6);
                // DESC is short enough that, after the two single-character checks, one
                // 4-character long covers the name. The open tag is 5 characters and the closing
                // tag is 6.
                if (s.pWchar[s.iScan] == 60 && s.pWchar[s.iScan + 1] == 68 && *(long*)((byte*)s.pWchar + ((s.iScan + 1) * 2)) - 18859179926421572 == 0 && s.HasLength(5)) {
                    s.iScan += 5;
                    bool bEndTag = false;
                    rt.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bEndTag);
                    if (bEndTag) {
                        s.AssureLength(7);
                        if ((((*(uint*)((byte*)s.pWchar + (s.iScan * 2))) - 3080252) | *(long*)((byte*)s.pWchar + ((s.iScan + 2) * 2)) - 18859179926421572) != 0) {
                            s.CheckEndTag("DESC");
                        }
                        s.iScan += 6;
                        if (s.pWchar[s.iScan] == 62) {
                            s.iScan++;
                        }
                        else {
                            s.SkipToRt2();
                        }
                    }
                }
                s.iLastFilled--;
                s.SkipSpace();
                s.iLastFilled++; s.pTags[s.iLastFilled] = "CATEGORY";
                s.AssureLength(10);
                // CATEGORY's 8 letters fit in two longs; 9 characters are consumed for the open
                // tag and 10 for the closing tag.
                if (s.pWchar[s.iScan] == 60 && s.pWchar[s.iScan + 1] == 67 && (*(long*)((byte*)s.pWchar + ((s.iScan + 1) * 2)) - 19422134174548035 | *(long*)((byte*)s.pWchar + ((s.iScan + 5) * 2)) - 25051625119744071) == 0 && s.HasLength(9)) {
                    s.iScan += 9;
                    bool bEndTag = false;
                    rt.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.FromXml(s, out bEndTag);
                    if (bEndTag) {
                        s.AssureLength(11);
                        if ((((*(uint*)((byte*)s.pWchar + (s.iScan * 2))) - 3080252) | *(long*)((byte*)s.pWchar + ((s.iScan + 2) * 2)) - 19422134174548035 | *(long*)((byte*)s.pWchar + ((s.iScan + 6) * 2)) - 25051625119744071) != 0) {
                            s.CheckEndTag("CATEGORY");
                        }
                        s.iScan += 10;
                        if (s.pWchar[s.iScan] == 62) {
                            s.iScan++;
                        }
                        else {
                            s.SkipToRt2();
                        }
                    }
                }
                s.iLastFilled--;
                s.SkipSpace();
                s.iLastFilled++; s.pTags[s.iLastFilled] = "ADMIN-DATA";
                s.AssureLength(12);
                // ADMIN-DATA has the same length as SHORT-NAME, so the reads and advances (11
                // open, 12 close) match that block; only the constants differ.
                if (s.pWchar[s.iScan] == 60 && s.pWchar[s.iScan + 1] == 65 && (*(long*)((byte*)s.pWchar + ((s.iScan + 1) * 2)) - 20548004016816193 | *(long*)((byte*)s.pWchar + ((s.iScan + 5) * 2)) - 18296165546917966 | (*(uint*)((byte*)s.pWchar + ((s.iScan + 9) * 2))) - 4259924) == 0 && s.HasLength(11)) {
                    s.iScan += 11;
                    bool bEndTag = false;
                    rt.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bEndTag);
                    if (bEndTag) {
                        s.AssureLength(13);
                        if ((((*(uint*)((byte*)s.pWchar + (s.iScan * 2))) - 3080252) | *(long*)((byte*)s.pWchar + ((s.iScan + 2) * 2)) - 20548004016816193 | *(long*)((byte*)s.pWchar + ((s.iScan + 6) * 2)) - 18296165546917966 | (*(uint*)((byte*)s.pWchar + ((s.iScan + 10) * 2))) - 4259924) != 0) {
                            s.CheckEndTag("ADMIN-DATA");
                        }
                        s.iScan += 12;
                        if (s.pWchar[s.iScan] == 62) {
                            s.iScan++;
                        }
                        else {
                            s.SkipToRt2();
                        }
                    }
                }
                s.iLastFilled--;
                s.SkipSpace();
                s.iLastFilled++; s.pTags[s.iLastFilled] = "INTRODUCTION";
                s.AssureLength(14);
                // INTRODUCTION has 12 characters, covered by three longs; 13 are consumed for the
                // open tag and 14 for the closing tag.
                if (s.pWchar[s.iScan] == 60 && s.pWchar[s.iScan + 1] == 73 && (*(long*)((byte*)s.pWchar + ((s.iScan + 1) * 2)) - 23081308872638537 | *(long*)((byte*)s.pWchar + ((s.iScan + 5) * 2)) - 18859188516290639 | *(long*)((byte*)s.pWchar + ((s.iScan + 9) * 2)) - 21955387490631764) == 0 && s.HasLength(13)) {
                    s.iScan += 13;
                    bool bEndTag = false;
                    rt.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.FromXml(s, out bEndTag);
                    if (bEndTag) {
                        s.AssureLength(15);
                        if ((((*(uint*)((byte*)s.pWchar + (s.iScan * 2))) - 3080252) | *(long*)((byte*)s.pWchar + ((s.iScan + 2) * 2)) - 23081308872638537 | *(long*)((byte*)s.pWchar + ((s.iScan + 6) * 2)) - 18859188516290639 | *(long*)((byte*)s.pWchar + ((s.iScan + 10) * 2)) - 21955387490631764) != 0) {
                            s.CheckEndTag("INTRODUCTION");
                        }
                        s.iScan += 14;
                        if (s.pWchar[s.iScan] == 62) {
                            s.iScan++;
                        }
                        else {
                            s.SkipToRt2();
                        }
                    }
                }
                s.iLastFilled--;
                s.SkipSpace();
                s.iLastFilled++; s.pTags[s.iLastFilled] = "ANNOTATIONS";
                s.AssureLength(13);
                // ANNOTATIONS has 11 characters, covered by two longs, one uint and one ushort;
                // the open tag advance is 12 and the closing tag advance is 13.
                if (s.pWchar[s.iScan] == 60 && s.pWchar[s.iScan + 1] == 65 && (*(long*)((byte*)s.pWchar + ((s.iScan + 1) * 2)) - 22236858172702785 | *(long*)((byte*)s.pWchar + ((s.iScan + 5) * 2)) - 20548034081390676 | (*(uint*)((byte*)s.pWchar + ((s.iScan + 9) * 2))) - 5111887 | (*(ushort*)((byte*)s.pWchar + ((s.iScan + 11) * 2))) - 83) == 0 && s.HasLength(12)) {
                    s.iScan += 12;
                    bool bEndTag = false;
                    rt.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bEndTag);
                    if (bEndTag) {
                        s.AssureLength(14);
                        if ((((*(uint*)((byte*)s.pWchar + (s.iScan * 2))) - 3080252) | *(long*)((byte*)s.pWchar + ((s.iScan + 2) * 2)) - 22236858172702785 | *(long*)((byte*)s.pWchar + ((s.iScan + 6) * 2)) - 20548034081390676 | (*(uint*)((byte*)s.pWchar + ((s.iScan + 10) * 2))) - 5111887 | (*(ushort*)((byte*)s.pWchar + ((s.iScan + 12) * 2))) - 83) != 0) {
                            s.CheckEndTag("ANNOTATIONS");
                        }
                        s.iScan += 13;
                        if (s.pWchar[s.iScan] == 62) {
                            s.iScan++;
                        }
                        else {
                            s.SkipToRt2();
                        }
                    }
                }
                s.iLastFilled--;
                s.SkipSpace();
                s.iLastFilled++; s.pTags[s.iLastFilled] = "VARIATION-POINT";
                s.AssureLength(17);
                // VARIATION-POINT is the first of this class's own children. Its 15 characters
                // need three longs, a uint and a ushort; the advances are 16 and 17.
                if (s.pWchar[s.iScan] == 60 && s.pWchar[s.iScan + 1] == 86 && (*(long*)((byte*)s.pWchar + ((s.iScan + 1) * 2)) - 20548025491456086 | *(long*)((byte*)s.pWchar + ((s.iScan + 5) * 2)) - 22236836698259521 | *(long*)((byte*)s.pWchar + ((s.iScan + 9) * 2)) - 22236866760474702 | (*(uint*)((byte*)s.pWchar + ((s.iScan + 13) * 2))) - 5111881 | (*(ushort*)((byte*)s.pWchar + ((s.iScan + 15) * 2))) - 84) == 0 && s.HasLength(16)) {
                    s.iScan += 16;
                    bool bEndTag = false;
                    rt.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bEndTag);
                    if (bEndTag) {
                        s.AssureLength(18);
                        if ((((*(uint*)((byte*)s.pWchar + (s.iScan * 2))) - 3080252) | *(long*)((byte*)s.pWchar + ((s.iScan + 2) * 2)) - 20548025491456086 | *(long*)((byte*)s.pWchar + ((s.iScan + 6) * 2)) - 22236836698259521 | *(long*)((byte*)s.pWchar + ((s.iScan + 10) * 2)) - 22236866760474702 | (*(uint*)((byte*)s.pWchar + ((s.iScan + 14) * 2))) - 5111881 | (*(ushort*)((byte*)s.pWchar + ((s.iScan + 16) * 2))) - 84) != 0) {
                            s.CheckEndTag("VARIATION-POINT");
                        }
                        s.iScan += 17;
                        if (s.pWchar[s.iScan] == 62) {
                            s.iScan++;
                        }
                        else {
                            s.SkipToRt2();
                        }
                    }
                }
                s.iLastFilled--;
                s.SkipSpace();
                s.iLastFilled++; s.pTags[s.iLastFilled] = "OCCURRENCE-EXPRESSION";
                s.AssureLength(23);
                // OCCURRENCE-EXPRESSION has 21 characters: five longs plus a final ushort, with 22
                // consumed for the open tag and 23 for the closing tag.
                if (s.pWchar[s.iScan] == 60 && s.pWchar[s.iScan + 1] == 79 && (*(long*)((byte*)s.pWchar + ((s.iScan + 1) * 2)) - 23925660787605583 | *(long*)((byte*)s.pWchar + ((s.iScan + 5) * 2)) - 21955344541548626 | *(long*)((byte*)s.pWchar + ((s.iScan + 9) * 2)) - 19421966671085635 | *(long*)((byte*)s.pWchar + ((s.iScan + 13) * 2)) - 19422125585596504 | *(long*)((byte*)s.pWchar + ((s.iScan + 17) * 2)) - 22236836698194003 | (*(ushort*)((byte*)s.pWchar + ((s.iScan + 21) * 2))) - 78) == 0 && s.HasLength(22)) {
                    s.iScan += 22;
                    bool bEndTag = false;
                    rt.m_OCCURRENCE_EXPRESSION = ValreRex.ASLL.TD_EVENT_OCCURRENCE_EXPRESSION.FromXml(s, out bEndTag);
                    if (bEndTag) {
                        s.AssureLength(24);
                        if ((((*(uint*)((byte*)s.pWchar + (s.iScan * 2))) - 3080252) | *(long*)((byte*)s.pWchar + ((s.iScan + 2) * 2)) - 23925660787605583 | *(long*)((byte*)s.pWchar + ((s.iScan + 6) * 2)) - 21955344541548626 | *(long*)((byte*)s.pWchar + ((s.iScan + 10) * 2)) - 19421966671085635 | *(long*)((byte*)s.pWchar + ((s.iScan + 14) * 2)) - 19422125585596504 | *(long*)((byte*)s.pWchar + ((s.iScan + 18) * 2)) - 22236836698194003 | (*(ushort*)((byte*)s.pWchar + ((s.iScan + 22) * 2))) - 78) != 0) {
                            s.CheckEndTag("OCCURRENCE-EXPRESSION");
                        }
                        s.iScan += 23;
                        if (s.pWchar[s.iScan] == 62) {
                            s.iScan++;
                        }
                        else {
                            s.SkipToRt2();
                        }
                    }
                }
                s.iLastFilled--;
                s.SkipSpace();
                s.iLastFilled++; s.pTags[s.iLastFilled] = "COMPONENT-IREF";
                s.AssureLength(16);
                // COMPONENT-IREF has 14 characters (three longs and a uint); the open tag is 15
                // and the closing tag is 16.
                if (s.pWchar[s.iScan] == 60 && s.pWchar[s.iScan + 1] == 67 && (*(long*)((byte*)s.pWchar + ((s.iScan + 1) * 2)) - 22518328854511683 | *(long*)((byte*)s.pWchar + ((s.iScan + 5) * 2)) - 21955344541286479 | *(long*)((byte*)s.pWchar + ((s.iScan + 9) * 2)) - 23081261625835604 | (*(uint*)((byte*)s.pWchar + ((s.iScan + 13) * 2))) - 4587589) == 0 && s.HasLength(15)) {
                    s.iScan += 15;
                    bool bEndTag = false;
                    rt.m_COMPONENT_IREF = ValreRex.ASLL.COMPONENT_IN_COMPOSITION_INSTANCE_REF.FromXml(s, out bEndTag);
                    if (bEndTag) {
                        s.AssureLength(17);
                        if ((((*(uint*)((byte*)s.pWchar + (s.iScan * 2))) - 3080252) | *(long*)((byte*)s.pWchar + ((s.iScan + 2) * 2)) - 22518328854511683 | *(long*)((byte*)s.pWchar + ((s.iScan + 6) * 2)) - 21955344541286479 | *(long*)((byte*)s.pWchar + ((s.iScan + 10) * 2)) - 23081261625835604 | (*(uint*)((byte*)s.pWchar + ((s.iScan + 14) * 2))) - 4587589) != 0) {
                            s.CheckEndTag("COMPONENT-IREF");
                        }
                        s.iScan += 16;
                        if (s.pWchar[s.iScan] == 62) {
                            s.iScan++;
                        }
                        else {
                            s.SkipToRt2();
                        }
                    }
                }
                s.iLastFilled--;
                s.SkipSpace();
                s.iLastFilled++; s.pTags[s.iLastFilled] = "IS-EXTERNAL";
                s.AssureLength(13);
                // IS-EXTERNAL is read into a BOOLEAN child object, not a bool. The 11-character
                // name gives advances of 12 and 13.
                if (s.pWchar[s.iScan] == 60 && s.pWchar[s.iScan + 1] == 73 && (*(long*)((byte*)s.pWchar + ((s.iScan + 1) * 2)) - 19421966672003145 | *(long*)((byte*)s.pWchar + ((s.iScan + 5) * 2)) - 23081244448522328 | (*(uint*)((byte*)s.pWchar + ((s.iScan + 9) * 2))) - 4259918 | (*(ushort*)((byte*)s.pWchar + ((s.iScan + 11) * 2))) - 76) == 0 && s.HasLength(12)) {
                    s.iScan += 12;
                    bool bEndTag = false;
                    rt.m_IS_EXTERNAL = ValreRex.ASLL.BOOLEAN.FromXml(s, out bEndTag);
                    if (bEndTag) {
                        s.AssureLength(14);
                        if ((((*(uint*)((byte*)s.pWchar + (s.iScan * 2))) - 3080252) | *(long*)((byte*)s.pWchar + ((s.iScan + 2) * 2)) - 19421966672003145 | *(long*)((byte*)s.pWchar + ((s.iScan + 6) * 2)) - 23081244448522328 | (*(uint*)((byte*)s.pWchar + ((s.iScan + 10) * 2))) - 4259918 | (*(ushort*)((byte*)s.pWchar + ((s.iScan + 12) * 2))) - 76) != 0) {
                            s.CheckEndTag("IS-EXTERNAL");
                        }
                        s.iScan += 13;
                        if (s.pWchar[s.iScan] == 62) {
                            s.iScan++;
                        }
                        else {
                            s.SkipToRt2();
                        }
                    }
                }
                s.iLastFilled--;
                s.SkipSpace();
                s.iLastFilled++; s.pTags[s.iLastFilled] = "PORT-PROTOTYPE-BLUEPRINT-REF";
                s.AssureLength(30);
                // PORT-PROTOTYPE-BLUEPRINT-REF is the longest name here, at 28 characters. Seven
                // 4-character reads follow the first checks, with AssureLength(30) before the open
                // test and AssureLength(31) before the closing test.
                if (s.pWchar[s.iScan] == 60 && s.pWchar[s.iScan + 1] == 80 && (*(long*)((byte*)s.pWchar + ((s.iScan + 1) * 2)) - 23644250236190800 | *(long*)((byte*)s.pWchar + ((s.iScan + 5) * 2)) - 22236875352703021 | *(long*)((byte*)s.pWchar + ((s.iScan + 9) * 2)) - 25051633709678676 | *(long*)((byte*)s.pWchar + ((s.iScan + 13) * 2)) - 18577541740953680 | *(long*)((byte*)s.pWchar + ((s.iScan + 17) * 2)) - 22518294495166540 | *(long*)((byte*)s.pWchar + ((s.iScan + 21) * 2)) - 23644233055928402 | *(long*)((byte*)s.pWchar + ((s.iScan + 25) * 2)) - 19703544727863341) == 0 && s.HasLength(29)) {
                    s.iScan += 29;
                    bool bEndTag = false;
                    rt.m_PORT_PROTOTYPE_BLUEPRINT_REF = ValreRex.ASLL.TD_EVENT_TRIGGERPORT_PROTOTYPE_BLUEPRINT_REF.FromXml(s, out bEndTag);
                    if (bEndTag) {
                        s.AssureLength(31);
                        if ((((*(uint*)((byte*)s.pWchar + (s.iScan * 2))) - 3080252) | *(long*)((byte*)s.pWchar + ((s.iScan + 2) * 2)) - 23644250236190800 | *(long*)((byte*)s.pWchar + ((s.iScan + 6) * 2)) - 22236875352703021 | *(long*)((byte*)s.pWchar + ((s.iScan + 10) * 2)) - 25051633709678676 | *(long*)((byte*)s.pWchar + ((s.iScan + 14) * 2)) - 18577541740953680 | *(long*)((byte*)s.pWchar + ((s.iScan + 18) * 2)) - 22518294495166540 | *(long*)((byte*)s.pWchar + ((s.iScan + 22) * 2)) - 23644233055928402 | *(long*)((byte*)s.pWchar + ((s.iScan + 26) * 2)) - 19703544727863341) != 0) {
                            s.CheckEndTag("PORT-PROTOTYPE-BLUEPRINT-REF");
                        }
                        s.iScan += 30;
                        if (s.pWchar[s.iScan] == 62) {
                            s.iScan++;
                        }
                        else {
                            s.SkipToRt2();
                        }
                    }
                }
                s.iLastFilled--;
                s.SkipSpace();
                s.iLastFilled++; s.pTags[s.iLastFilled] = "PORT-REF";
                s.AssureLength(10);
                // PORT-REF has 8 characters. It is tested only after PORT-PROTOTYPE-BLUEPRINT-REF,
                // and the longer test must fail on its later characters before this shorter one is
                // tried.
                if (s.pWchar[s.iScan] == 60 && s.pWchar[s.iScan + 1] == 80 && (*(long*)((byte*)s.pWchar + ((s.iScan + 1) * 2)) - 23644250236190800 | *(long*)((byte*)s.pWchar + ((s.iScan + 5) * 2)) - 19703544727863341) == 0 && s.HasLength(9)) {
                    s.iScan += 9;
                    bool bEndTag = false;
                    rt.m_PORT_REF = ValreRex.ASLL.TD_EVENT_TRIGGERPORT_REF.FromXml(s, out bEndTag);
                    if (bEndTag) {
                        s.AssureLength(11);
                        if ((((*(uint*)((byte*)s.pWchar + (s.iScan * 2))) - 3080252) | *(long*)((byte*)s.pWchar + ((s.iScan + 2) * 2)) - 23644250236190800 | *(long*)((byte*)s.pWchar + ((s.iScan + 6) * 2)) - 19703544727863341) != 0) {
                            s.CheckEndTag("PORT-REF");
                        }
                        s.iScan += 10;
                        if (s.pWchar[s.iScan] == 62) {
                            s.iScan++;
                        }
                        else {
                            s.SkipToRt2();
                        }
                    }
                }
                s.iLastFilled--;
                s.SkipSpace();
                s.iLastFilled++; s.pTags[s.iLastFilled] = "TD-EVENT-TRIGGER-TYPE";
                s.AssureLength(23);
                // TD-EVENT-TRIGGER-TYPE has 21 characters, the same length as
                // OCCURRENCE-EXPRESSION, so it uses the same read layout (five longs and a ushort)
                // with different constants.
                if (s.pWchar[s.iScan] == 60 && s.pWchar[s.iScan + 1] == 84 && (*(long*)((byte*)s.pWchar + ((s.iScan + 1) * 2)) - 19421966671020116 | *(long*)((byte*)s.pWchar + ((s.iScan + 5) * 2)) - 23644233055666262 | *(long*)((byte*)s.pWchar + ((s.iScan + 9) * 2)) - 20548025492701229 | *(long*)((byte*)s.pWchar + ((s.iScan + 13) * 2)) - 23081244447670343 | *(long*)((byte*)s.pWchar + ((s.iScan + 17) * 2)) - 22518380394446893 | (*(ushort*)((byte*)s.pWchar + ((s.iScan + 21) * 2))) - 69) == 0 && s.HasLength(22)) {
                    s.iScan += 22;
                    bool bEndTag = false;
                    rt.m_TD_EVENT_TRIGGER_TYPE = ValreRex.ASLL.TD_EVENT_TRIGGER_TYPE_ENUM.FromXml(s, out bEndTag);
                    if (bEndTag) {
                        s.AssureLength(24);
                        if ((((*(uint*)((byte*)s.pWchar + (s.iScan * 2))) - 3080252) | *(long*)((byte*)s.pWchar + ((s.iScan + 2) * 2)) - 19421966671020116 | *(long*)((byte*)s.pWchar + ((s.iScan + 6) * 2)) - 23644233055666262 | *(long*)((byte*)s.pWchar + ((s.iScan + 10) * 2)) - 20548025492701229 | *(long*)((byte*)s.pWchar + ((s.iScan + 14) * 2)) - 23081244447670343 | *(long*)((byte*)s.pWchar + ((s.iScan + 18) * 2)) - 22518380394446893 | (*(ushort*)((byte*)s.pWchar + ((s.iScan + 22) * 2))) - 69) != 0) {
                            s.CheckEndTag("TD-EVENT-TRIGGER-TYPE");
                        }
                        s.iScan += 23;
                        if (s.pWchar[s.iScan] == 62) {
                            s.iScan++;
                        }
                        else {
                            s.SkipToRt2();
                        }
                    }
                }
                s.iLastFilled--;
                s.SkipSpace();
                s.iLastFilled++; s.pTags[s.iLastFilled] = "TRIGGER-REF";
                s.AssureLength(13);
                // TRIGGER-REF is the last child tried. Its 11 characters use two longs, a uint and
                // a ushort; the advances are 12 and 13.
                if (s.pWchar[s.iScan] == 60 && s.pWchar[s.iScan + 1] == 84 && (*(long*)((byte*)s.pWchar + ((s.iScan + 1) * 2)) - 19985036884443220 | *(long*)((byte*)s.pWchar + ((s.iScan + 5) * 2)) - 12666726143819847 | (*(uint*)((byte*)s.pWchar + ((s.iScan + 9) * 2))) - 4522066 | (*(ushort*)((byte*)s.pWchar + ((s.iScan + 11) * 2))) - 70) == 0 && s.HasLength(12)) {
                    s.iScan += 12;
                    bool bEndTag = false;
                    rt.m_TRIGGER_REF = ValreRex.ASLL.TD_EVENT_TRIGGERTRIGGER_REF.FromXml(s, out bEndTag);
                    if (bEndTag) {
                        s.AssureLength(14);
                        if ((((*(uint*)((byte*)s.pWchar + (s.iScan * 2))) - 3080252) | *(long*)((byte*)s.pWchar + ((s.iScan + 2) * 2)) - 19985036884443220 | *(long*)((byte*)s.pWchar + ((s.iScan + 6) * 2)) - 12666726143819847 | (*(uint*)((byte*)s.pWchar + ((s.iScan + 10) * 2))) - 4522066 | (*(ushort*)((byte*)s.pWchar + ((s.iScan + 12) * 2))) - 70) != 0) {
                            s.CheckEndTag("TRIGGER-REF");
                        }
                        s.iScan += 13;
                        if (s.pWchar[s.iScan] == 62) {
                            s.iScan++;
                        }
                        else {
                            s.SkipToRt2();
                        }
                    }
                }
                // Pops the last tag name, which returns the stack to the depth it had on entry.
                // The trailing SkipSpace leaves iScan at the next non-space character for the
                // caller, which then checks this element's own closing tag when bScanEndTag is
                // true.
                s.iLastFilled--;
                s.SkipSpace();
            } else { s.SkipSpace(); }
            // The result may hold only the attributes and SHORT-NAME. Every other child is null
            // unless its element appeared at its expected position.
            return rt;
        }
    }
}
