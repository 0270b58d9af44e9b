/*
 * Converts one diagnostic write-data-by-identifier element between an object and XML text. ToXml
 * and ToXmlInner write it through an XmlStreamWriter: the start tag with the optional S, T and
 * UUID attributes, then each non-null child in a fixed order. FromXml and FromXmlInner read it
 * back with a forward-only scanner over a char buffer, taking the attributes in any order and the
 * children in that same fixed order. The attribute fields and the shared children (short name,
 * long name, annotations and the like) come from ARIdentifiable, while the four fields declared
 * here hold the type-specific children. Both public entry points call VToolbox.INSTANCE.require()
 * before doing any work, and each child type parses its own content and reports whether its
 * closing tag is still left for this class to match.
 */
using XmlDocScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER;
namespace ValreRex.ASLL
{
/// <summary>
/// m_S, m_T, m_UUID, m_SHORT_NAME and the other shared children are used here but not declared in
/// this class, so they come from ARIdentifiable.
/// </summary>
public class DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER : ARIdentifiable
    {
        /// <summary>
        /// Each child field stays null until it is set or parsed. Null means the element is absent,
        /// and ToXmlInner then writes nothing for it.
        /// </summary>
        protected DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
        protected DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERDATA_IDENTIFIER_REF m_DATA_IDENTIFIER_REF;
        protected DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERWRITE_CLASS_REF m_WRITE_CLASS_REF;
        /// <summary>
        /// The properties read and write the fields directly, with no checks. Assigning null drops
        /// that element from the next serialization.
        /// </summary>
        public DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {get{return m_SHORT_NAME_FRAGMENTS;} set{m_SHORT_NAME_FRAGMENTS=value;}}
        public VARIATION_POINT VARIATION_POINT {get{return m_VARIATION_POINT;} set{m_VARIATION_POINT=value;}}
        public DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF ACCESS_PERMISSION_REF {get{return m_ACCESS_PERMISSION_REF;} set{m_ACCESS_PERMISSION_REF=value;}}
        public DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERDATA_IDENTIFIER_REF DATA_IDENTIFIER_REF {get{return m_DATA_IDENTIFIER_REF;} set{m_DATA_IDENTIFIER_REF=value;}}
        public DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERWRITE_CLASS_REF WRITE_CLASS_REF {get{return m_WRITE_CLASS_REF;} set{m_WRITE_CLASS_REF=value;}}
        /// <summary>
        /// Top-level writer. It differs from ToXmlInner only in the require() call before writing
        /// and in the CR LF appended after the end tag.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlInner(sbXml,sTag,sType);
            sbXml.Write('\r','\n');
        }
        /// <summary>
        /// Writes the children in the exact order FromXmlInner probes for them. Moving one write
        /// without the matching move in FromXmlInner leaves the moved element unmatched when it is
        /// read back.
        /// </summary>
        internal void ToXmlInner(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType)
        {
            // Estimates the chars needed for the start tag only; child output is not counted. It
            // adds small fixed overheads, the tag length, eight times the length of each present
            // attribute value, 35 (the length of the xsi:type name) and 12. Example: a 10-char
            // tag, no S or T and a 36-char UUID give 5+10+5+5+8+288+35+12 = 368.
            int nLen=
                  5+sTag.Length
                +5+(m_S!=null?m_S.Length*8:0)
                +5+(m_T!=null?m_T.Length*8:0)
                +8+(m_UUID!=null?m_UUID.Length*8:0)
                +35
                +12;
            // Reserves the whole estimate in one call, before anything is written.
            sbXml.Ensure((uint)nLen);
            sbXml.Write('<');sbXml.Write(sTag);
            // The xsi:type attribute is written only when the caller passes a type name other than
            // this element's own, so passing exactly "DIAGNOSTIC-WRITE-DATA-BY-IDENTIFIER"
            // suppresses it.
            if(sType!="DIAGNOSTIC-WRITE-DATA-BY-IDENTIFIER")
            {
                sbXml.Write(" xsi:type=\"DIAGNOSTIC-WRITE-DATA-BY-IDENTIFIER\"");
            }
            // Each attribute is written only when it is non-null. The quotes are written here
            // around the WriteAttr output, so an empty string still produces an empty attribute.
            if(m_S!=null)
            {
                sbXml.Write(" S=\"");sbXml.WriteAttr(m_S);sbXml.Write('"');
            }
            if(m_T!=null)
            {
                sbXml.Write(" T=\"");sbXml.WriteAttr(m_T);sbXml.Write('"');
            }
            if(m_UUID!=null)
            {
                sbXml.Write(" UUID=\"");sbXml.WriteAttr(m_UUID);sbXml.Write('"');
            }
            // The start tag is always closed with '>' and a line break, even when every child is
            // null. The output is therefore never a self-closing tag.
            sbXml.Write('>','\r','\n');
            // The shared children come first, then the type-specific ones. The tag and type names
            // passed in each call are the ones that appear in the XML.
            if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with a tag name only, using the
            // two-argument ToXml overloads.
            if(m_SHORT_NAME_FRAGMENTS!=null)m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
            if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if(m_ANNOTATIONS!=null)m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
            // From here on are the fields declared in this class, written after all the shared
            // children.
            if(m_VARIATION_POINT!=null)m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
            if(m_ACCESS_PERMISSION_REF!=null)m_ACCESS_PERMISSION_REF.ToXml(sbXml,"ACCESS-PERMISSION-REF","DIAGNOSTIC-WRITE-DATA-BY-IDENTIFIERACCESS-PERMISSION-REF");
            if(m_DATA_IDENTIFIER_REF!=null)m_DATA_IDENTIFIER_REF.ToXml(sbXml,"DATA-IDENTIFIER-REF","DIAGNOSTIC-WRITE-DATA-BY-IDENTIFIERDATA-IDENTIFIER-REF");
            if(m_WRITE_CLASS_REF!=null)m_WRITE_CLASS_REF.ToXml(sbXml,"WRITE-CLASS-REF","DIAGNOSTIC-WRITE-DATA-BY-IDENTIFIERWRITE-CLASS-REF");
            // Closes with whatever tag name the caller chose, so start and end tags always agree.
            sbXml.WriteEndTag(sTag);
        }
        /// <summary>
        /// Parses a whole XML string rooted at this element. The bScanEndTag result is discarded
        /// here, and the using block disposes the scanner even when parsing throws.
        /// </summary>
        public static DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // FromXmlInner begins by reading attributes. It therefore relies on the scanner being
            // positioned after the root tag name, just as the child calls below advance past '<'
            // and the name by hand.
            using (XmlDocScanner s = new XmlDocScanner(sXml, "DIAGNOSTIC-WRITE-DATA-BY-IDENTIFIER", false))
            {
                return FromXmlInner(s, out bool bScanEndTag);
            }
        }
        /// <summary>
        /// Reads from just after the tag name: first the attributes, then the children, and it
        /// stops before this element's own closing tag. bScanEndTag is true when content and a
        /// closing tag follow, and the caller must then match that closing tag. When it is false,
        /// no children are read. The method is unsafe because it reads the scanner buffer through
        /// raw char pointers.
        /// </summary>
        internal static unsafe DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER FromXmlInner(XmlDocScanner s, out bool bScanEndTag)
        {
            // X is filled in field by field, and every field whose element is not found stays
            // null.
            var X = new DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER();
            // These flags make a second S, T or UUID throw multiple_attributes instead of silently
            // overwriting the first value.
            bool bGotS = false;
            bool bGotT = false;
            bool bGotUUID = false;
            // Each pass skips blanks and tries the three known names. It stops at '>' or "/>", and
            // otherwise hands one unknown attribute to SkipAttr, so unknown attributes are dropped
            // without error.
            for (;;)
            {
                s.SkipBlank();
                // Five chars are made readable, which is enough for the longest probe below (UUID
                // plus '=').
                s.Ensure(5);
                char* pCur = s.pBuf + s.nPos;
                s.scsattr="S";
                // "S="
                if (*(uint*)pCur == 3997779u)
                { 
                    // The two chars were read as one 32-bit value and compared with a constant.
                    // After a match the position moves past the name and '=', and GetAttr reads
                    // the quoted value.
                    s.nPos += 2;
                    // The duplicate check runs after advancing, so strErrorPos reflects the
                    // position past the name.
                    if(bGotS)throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.multiple_attributes,"S",s.strErrorPos);
                    X.m_S = s.GetAttr();
                    bGotS = true; 
                    continue;
                }
                s.scsattr="T";
                // "T="
                if (*(uint*)pCur == 3997780u)
                {
                    // Same scheme as for S, with its own constant and flag.
                    s.nPos += 2;
                    if (bGotT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.multiple_attributes, "T", s.strErrorPos);
                    X.m_T = s.GetAttr();
                    bGotT = true;
                    continue;
                }
                s.scsattr="UUID";
                // "UUID="
                if (pCur[0] == 'U'
                    && (*(long*)pCur - 19140611954507861L | (long)(uint)(pCur[4] - '=')) == 0)
                {
                    // Five chars are consumed: the four-char name and '='.
                    s.nPos += 5;
                    if(bGotUUID)throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.multiple_attributes,"UUID",s.strErrorPos);
                    X.m_UUID = s.GetAttr();
                    bGotUUID = true;
                    continue;
                }
                // '>' ends the start tag with content to follow, and "/>" ends it as empty. The
                // position is left on that char for the code below.
                if (pCur[0] == '>' || pCur[0] == '/' && pCur[1] == '>')
                {
                    break;
                }
                // Anything other than a known attribute or a tag end is treated as an unknown
                // attribute.
                s.SkipAttr();
            }
            // The attribute name is cleared once attribute scanning ends, so later errors do not
            // carry it.
            s.scsattr = null;
            bScanEndTag = true;
            // After '>' the position steps past it and children follow. Otherwise EndScsTag
            // handles the rest of the tag, and its result decides whether the children are scanned
            // at all.
            if (s.pBuf[s.nPos] == '>') s.nPos++; else bScanEndTag = s.EndScsTag();
            // The children are probed in one fixed order, each at most once. For each one: push
            // its name on the scope, skip blanks, make the tag prefix readable, compare it, and on
            // a match delegate to the child type. An element that is out of this order is not
            // matched at its slot and is still at the current position when this method returns.
            if (bScanEndTag)
            {
                char* pCur;
                s.SkipBlank();
                // strscope and nscopePos form a stack of element names. Each push here is paired
                // with a decrement after the element, whether or not the element was present.
                s.nscopePos++; s.strscope[s.nscopePos] = "SHORT-NAME";
                // Twelve chars are made readable, one more than the eleven compared below.
                s.Ensure(12);
                pCur = s.pBuf + s.nPos;
                // '<' and the name are compared char by char, and Fit(11) must also hold. These
                // eleven codes equal the first eleven compared for SHORT-NAME-FRAGMENTS further
                // down, so at this point only Fit separates the two elements.
                if (pCur[0] == 60
                    && pCur[1]== 83
                    && pCur[2]== 72
                    && pCur[3]== 79
                    && pCur[4]== 82
                    && pCur[5]== 84
                    && pCur[6]== 45
                    && pCur[7]== 78
                    && pCur[8]== 65
                    && pCur[9]== 77
                    && pCur[10]== 69
                    && s.Fit(11))
                {
                    // Advances past '<' and the name only. The child's FromXmlInner reads its own
                    // attributes and content, and bclosed says whether a closing tag remains to be
                    // matched here.
                    s.nPos += 11;
                    bool bclosed;
                    X.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.FromXmlInner(s, out bclosed);
                    if (bclosed)
                    {
                        s.Ensure(13);
                        pCur = s.pBuf + s.nPos;
                        // Closing-tag check by subtract-and-OR: each packed chunk minus its
                        // constant is ORed in, and the total is zero only when every chunk
                        // matches. Any difference goes to ErrSyn for this element.
                        if ((*(uint*)pCur - 3080252u
                            | *(ulong*)(pCur + 2) - 23081287397408851UL
                            | *(ulong*)(pCur + 6) - 18296208496590932UL
                            | *(uint*)(pCur + 10) - 4522061u) != 0)
                        {
                            s.ErrSyn("SHORT-NAME");
                        }
                        // Steps over the matched closing-tag chars. A '>' right after them is
                        // consumed, and anything else is left to CheckScsTagComplete.
                        s.nPos += 12;
                        if (s.pBuf[s.nPos] == '>') s.nPos++; else s.CheckScsTagComplete();
                    }
                } else
                {
                    // SHORT-NAME is the only mandatory child. If the next element is anything
                    // else, element_mandatory is thrown, even when SHORT-NAME appears later.
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.element_mandatory, "SHORT-NAME", s.strErrorPos);
                }
                s.nscopePos--;
                s.SkipBlank();
                // This and every later child are optional: a miss has no else branch, so the field
                // stays null and scanning moves on to the next probe.
                s.nscopePos++; s.strscope[s.nscopePos] = "SHORT-NAME-FRAGMENTS";
                s.Ensure(22);
                pCur = s.pBuf + s.nPos;
                if (pCur[0] == 60
                    && pCur[1] == 83
                    && pCur[2] == 72
                    && pCur[3] == 79
                    && pCur[4] == 82
                    && pCur[5] == 84
                    && pCur[6] == 45
                    && pCur[7] == 78
                    && pCur[8] == 65
                    && pCur[9] == 77
                    && pCur[10] == 69
                    && pCur[11] == 45
                    && pCur[12] == 70
                    && pCur[13] == 82
                    && pCur[14] == 65
                    && pCur[15] == 71
                    && pCur[16] == 77
                    && pCur[17] == 69
                    && pCur[18] == 78
                    && pCur[19] == 84
                    && pCur[20] == 83
                    && s.Fit(21))
                {
                    s.nPos += 21;
                    bool bclosed;
                    // Parsed by the type-specific fragments class, whose FromXmlInner follows the
                    // same bclosed contract.
                    X.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS.FromXmlInner(s, out bclosed);
                    if (bclosed)
                    {
                        s.Ensure(23);
                        pCur = s.pBuf + s.nPos;
                        // The closing check covers 22 chars in packed chunks, matching the 22-char
                        // advance that follows.
                        if ((*(uint*)pCur - 3080252u
                            | *(ulong*)(pCur + 2) - 23081287397408851UL
                            | *(ulong*)(pCur + 6) - 18296208496590932UL
                            | *(ulong*)(pCur + 10) - 19703441647796301UL
                            | *(ulong*)(pCur + 14) - 21673878153658450UL
                            | *(ulong*)(pCur + 18) - 23362783849349189UL) != 0)
                        {
                            s.ErrSyn("SHORT-NAME-FRAGMENTS");
                        }
                        s.nPos += 22;
                        if (s.pBuf[s.nPos] == '>') s.nPos++; else s.CheckScsTagComplete();
                    }
                }
                s.nscopePos--;
                s.SkipBlank();
                s.nscopePos++; s.strscope[s.nscopePos] = "LONG-NAME";
                s.Ensure(11);
                pCur = s.pBuf + s.nPos;
                if (pCur[0] == 60
                    && pCur[1] == 76
                    && pCur[2] == 79
                    && pCur[3] == 78
                    && pCur[4] == 71
                    && pCur[5] == 45
                    && pCur[6] == 78
                    && pCur[7] == 65
                    && pCur[8] == 77
                    && pCur[9] == 69
                    && s.Fit(10))
                {
                    // Same pattern: Ensure one char more than the compared prefix, match, advance
                    // by the prefix length, delegate.
                    s.nPos += 10;
                    bool bclosed;
                    X.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.FromXmlInner(s, out bclosed);
                    if (bclosed)
                    {
                        s.Ensure(12);
                        pCur = s.pBuf + s.nPos;
                        // The last char of an odd-length name is compared on its own. Casting the
                        // difference to uint keeps any mismatch nonzero in the OR.
                        if ((*(uint*)pCur - 3080252u
                            | *(ulong*)(pCur + 2) - 19985058359083084UL
                            | *(ulong*)(pCur + 6) - 21673852384706605UL
                            | (uint)(pCur[10] - 69)) != 0)
                        {
                            s.ErrSyn("LONG-NAME");
                        }
                        s.nPos += 11;
                        if (s.pBuf[s.nPos] == '>') s.nPos++; else s.CheckScsTagComplete();
                    }
                }
                s.nscopePos--;
                s.SkipBlank();
                s.nscopePos++; s.strscope[s.nscopePos] = "DESC";
                s.Ensure(6);
                pCur = s.pBuf + s.nPos;
                if (pCur[0] == 60
                    && pCur[1] == 68
                    && pCur[2] == 69
                    && pCur[3] == 83
                    && pCur[4] == 67
                    && s.Fit(5))
                {
                    s.nPos += 5;
                    bool bclosed;
                    // The DESC content is parsed as a multi-language overview paragraph.
                    X.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInner(s, out bclosed);
                    if (bclosed)
                    {
                        s.Ensure(7);
                        pCur = s.pBuf + s.nPos;
                        // The short name needs only a 32-bit chunk and a 64-bit chunk, totalling
                        // six chars, which is the advance that follows.
                        if ((*(uint*)pCur - 3080252u
                            | *(ulong*)(pCur + 2) - 18859179926421572UL) != 0)
                        {
                            s.ErrSyn("DESC");
                        }
                        s.nPos += 6;
                        if (s.pBuf[s.nPos] == '>') s.nPos++; else s.CheckScsTagComplete();
                    }
                }
                s.nscopePos--;
                s.SkipBlank();
                s.nscopePos++; s.strscope[s.nscopePos] = "CATEGORY";
                s.Ensure(10);
                pCur = s.pBuf + s.nPos;
                if (pCur[0] == 60
                    && pCur[1] == 67
                    && pCur[2] == 65
                    && pCur[3] == 84
                    && pCur[4] == 69
                    && pCur[5] == 71
                    && pCur[6] == 79
                    && pCur[7] == 82
                    && pCur[8] == 89
                    && s.Fit(9))
                {
                    s.nPos += 9;
                    bool bclosed;
                    // The category value is read by CATEGORY_STRING.
                    X.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.FromXmlInner(s, out bclosed);
                    if (bclosed)
                    {
                        s.Ensure(11);
                        pCur = s.pBuf + s.nPos;
                        if ((*(uint*)pCur - 3080252u
                            | *(ulong*)(pCur + 2) - 19422134174548035UL
                            | *(ulong*)(pCur + 6) - 25051625119744071UL) != 0)
                        {
                            s.ErrSyn("CATEGORY");
                        }
                        s.nPos += 10;
                        if (s.pBuf[s.nPos] == '>') s.nPos++; else s.CheckScsTagComplete();
                    }
                }
                s.nscopePos--;
                s.SkipBlank();
                s.nscopePos++; s.strscope[s.nscopePos] = "ADMIN-DATA";
                s.Ensure(12);
                pCur = s.pBuf + s.nPos;
                if (pCur[0] == 60
                    && pCur[1] == 65
                    && pCur[2] == 68
                    && pCur[3] == 77
                    && pCur[4] == 73
                    && pCur[5] == 78
                    && pCur[6] == 45
                    && pCur[7] == 68
                    && pCur[8] == 65
                    && pCur[9] == 84
                    && pCur[10] == 65
                    && s.Fit(11))
                {
                    s.nPos += 11;
                    bool bclosed;
                    // The ADMIN-DATA block is delegated whole to ADMIN_DATA.FromXmlInner.
                    X.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlInner(s, out bclosed);
                    if (bclosed)
                    {
                        s.Ensure(13);
                        pCur = s.pBuf + s.nPos;
                        if ((*(uint*)pCur - 3080252u
                            | *(ulong*)(pCur + 2) - 20548004016816193UL
                            | *(ulong*)(pCur + 6) - 18296165546917966UL
                            | *(uint*)(pCur + 10) - 4259924u) != 0)
                        {
                            s.ErrSyn("ADMIN-DATA");
                        }
                        s.nPos += 12;
                        if (s.pBuf[s.nPos] == '>') s.nPos++; else s.CheckScsTagComplete();
                    }
                }
                s.nscopePos--;
                s.SkipBlank();
                s.nscopePos++; s.strscope[s.nscopePos] = "INTRODUCTION";
                s.Ensure(14);
                pCur = s.pBuf + s.nPos;
                if (pCur[0] == 60
                    && pCur[1] == 73
                    && pCur[2] == 78
                    && pCur[3] == 84
                    && pCur[4] == 82
                    && pCur[5] == 79
                    && pCur[6] == 68
                    && pCur[7] == 85
                    && pCur[8] == 67
                    && pCur[9] == 84
                    && pCur[10] == 73
                    && pCur[11] == 79
                    && pCur[12] == 78
                    && s.Fit(13))
                {
                    s.nPos += 13;
                    bool bclosed;
                    // The INTRODUCTION content is parsed as a documentation block.
                    X.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.FromXmlInner(s, out bclosed);
                    if (bclosed)
                    {
                        s.Ensure(15);
                        pCur = s.pBuf + s.nPos;
                        if ((*(uint*)pCur - 3080252u
                            | *(ulong*)(pCur + 2) - 23081308872638537UL
                            | *(ulong*)(pCur + 6) - 18859188516290639UL
                            | *(ulong*)(pCur + 10) - 21955387490631764UL) != 0)
                        {
                            s.ErrSyn("INTRODUCTION");
                        }
                        s.nPos += 14;
                        if (s.pBuf[s.nPos] == '>') s.nPos++; else s.CheckScsTagComplete();
                    }
                }
                s.nscopePos--;
                s.SkipBlank();
                s.nscopePos++; s.strscope[s.nscopePos] = "ANNOTATIONS";
                s.Ensure(13);
                pCur = s.pBuf + s.nPos;
                if (pCur[0] == 60
                    && pCur[1] == 65
                    && pCur[2] == 78
                    && pCur[3] == 78
                    && pCur[4] == 79
                    && pCur[5] == 84
                    && pCur[6] == 65
                    && pCur[7] == 84
                    && pCur[8] == 73
                    && pCur[9] == 79
                    && pCur[10] == 78
                    && pCur[11] == 83
                    && s.Fit(12))
                {
                    s.nPos += 12;
                    bool bclosed;
                    // ANNOTATIONS is the last of the shared children.
                    X.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlInner(s, out bclosed);
                    if (bclosed)
                    {
                        s.Ensure(14);
                        pCur = s.pBuf + s.nPos;
                        if ((*(uint*)pCur - 3080252u
                            | *(ulong*)(pCur + 2) - 22236858172702785UL
                            | *(ulong*)(pCur + 6) - 20548034081390676UL
                            | *(uint*)(pCur + 10) - 5111887u
                            | (uint)(pCur[12] - 83)) != 0)
                        {
                            s.ErrSyn("ANNOTATIONS");
                        }
                        s.nPos += 13;
                        if (s.pBuf[s.nPos] == '>') s.nPos++; else s.CheckScsTagComplete();
                    }
                }
                s.nscopePos--;
                s.SkipBlank();
                s.nscopePos++; s.strscope[s.nscopePos] = "VARIATION-POINT";
                s.Ensure(17);
                pCur = s.pBuf + s.nPos;
                if (pCur[0] == 60
                    && pCur[1] == 86
                    && pCur[2] == 65
                    && pCur[3] == 82
                    && pCur[4] == 73
                    && pCur[5] == 65
                    && pCur[6] == 84
                    && pCur[7] == 73
                    && pCur[8] == 79
                    && pCur[9] == 78
                    && pCur[10] == 45
                    && pCur[11] == 80
                    && pCur[12] == 79
                    && pCur[13] == 73
                    && pCur[14] == 78
                    && pCur[15] == 84
                    && s.Fit(16))
                {
                    // VARIATION-POINT is the first child whose field is declared in this class.
                    s.nPos += 16;
                    bool bclosed;
                    X.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlInner(s, out bclosed);
                    if (bclosed)
                    {
                        s.Ensure(18);
                        pCur = s.pBuf + s.nPos;
                        if ((*(uint*)pCur - 3080252u
                            | *(ulong*)(pCur + 2) - 20548025491456086UL
                            | *(ulong*)(pCur + 6) - 22236836698259521UL
                            | *(ulong*)(pCur + 10) - 22236866760474702UL
                            | *(uint*)(pCur + 14) - 5111881u
                            | (uint)(pCur[16] - 84)) != 0)
                        {
                            s.ErrSyn("VARIATION-POINT");
                        }
                        s.nPos += 17;
                        if (s.pBuf[s.nPos] == '>') s.nPos++; else s.CheckScsTagComplete();
                    }
                }
                s.nscopePos--;
                s.SkipBlank();
                s.nscopePos++; s.strscope[s.nscopePos] = "ACCESS-PERMISSION-REF";
                s.Ensure(23);
                pCur = s.pBuf + s.nPos;
                if (pCur[0] == 60
                    && pCur[1] == 65
                    && pCur[2] == 67
                    && pCur[3] == 67
                    && pCur[4] == 69
                    && pCur[5] == 83
                    && pCur[6] == 83
                    && pCur[7] == 45
                    && pCur[8] == 80
                    && pCur[9] == 69
                    && pCur[10] == 82
                    && pCur[11] == 77
                    && pCur[12] == 73
                    && pCur[13] == 83
                    && pCur[14] == 83
                    && pCur[15] == 73
                    && pCur[16] == 79
                    && pCur[17] == 78
                    && pCur[18] == 45
                    && pCur[19] == 82
                    && pCur[20] == 69
                    && pCur[21] == 70
                    && s.Fit(22))
                {
                    s.nPos += 22;
                    bool bclosed;
                    // Each reference child is parsed by its own type-specific class, not by a
                    // shared reference type.
                    X.m_ACCESS_PERMISSION_REF = ValreRex.ASLL.DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF.FromXmlInner(s, out bclosed);
                    if (bclosed)
                    {
                        s.Ensure(24);
                        pCur = s.pBuf + s.nPos;
                        if ((*(uint*)pCur - 3080252u
                            | *(ulong*)(pCur + 2) - 19422061160235073UL
                            | *(ulong*)(pCur + 6) - 22518191415820371UL
                            | *(ulong*)(pCur + 10) - 20548004017733701UL
                            | *(ulong*)(pCur + 14) - 22236836698194003UL
                            | *(ulong*)(pCur + 18) - 19422125583302734UL
                            | (uint)(pCur[22] - 70)) != 0)
                        {
                            s.ErrSyn("ACCESS-PERMISSION-REF");
                        }
                        s.nPos += 23;
                        if (s.pBuf[s.nPos] == '>') s.nPos++; else s.CheckScsTagComplete();
                    }
                }
                s.nscopePos--;
                s.SkipBlank();
                s.nscopePos++; s.strscope[s.nscopePos] = "DATA-IDENTIFIER-REF";
                s.Ensure(21);
                pCur = s.pBuf + s.nPos;
                // Chars 16 to 19 are compared as char literals rather than codes, which is the
                // same comparison.
                if (pCur[0] == 60
                    && pCur[1] == 68
                    && pCur[2] == 65
                    && pCur[3] == 84
                    && pCur[4] == 65
                    && pCur[5] == 45
                    && pCur[6] == 73
                    && pCur[7] == 68
                    && pCur[8] == 69
                    && pCur[9] == 78
                    && pCur[10] == 84
                    && pCur[11] == 73
                    && pCur[12] == 70
                    && pCur[13] == 73
                    && pCur[14] == 69
                    && pCur[15] == 82
                    && pCur[16] == '-'
                    && pCur[17] == 'R'
                    && pCur[18] == 'E'
                    && pCur[19] == 'F'
                    && s.Fit(20))
                {
                    s.nPos += 20;
                    bool bclosed;
                    X.m_DATA_IDENTIFIER_REF = ValreRex.ASLL.DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERDATA_IDENTIFIER_REF.FromXmlInner(s, out bclosed);
                    if (bclosed)
                    {
                        s.Ensure(22);
                        pCur = s.pBuf + s.nPos;
                        // Here the packed chunks total 21 chars, matching the advance of 21 that
                        // follows.
                        if ((*(uint*)pCur - 3080252u
                            | *(ulong*)(pCur + 2) - 18296234267705412UL
                            | *(ulong*)(pCur + 6) - 19422065455595565UL
                            | *(ulong*)(pCur + 10) - 19703561907863630UL
                            | *(ulong*)(pCur + 14) - 12666726143819849UL
                            | *(uint*)(pCur + 18) - 4522066u
                            | (uint)(pCur[20] - 70)) != 0)
                        {
                            s.ErrSyn("DATA-IDENTIFIER-REF");
                        }
                        s.nPos += 21;
                        if (s.pBuf[s.nPos] == '>') s.nPos++; else s.CheckScsTagComplete();
                    }
                }
                s.nscopePos--;
                s.SkipBlank();
                s.nscopePos++; s.strscope[s.nscopePos] = "WRITE-CLASS-REF";
                s.Ensure(17);
                pCur = s.pBuf + s.nPos;
                if (pCur[0] == 60
                    && pCur[1] == 87
                    && pCur[2] == 82
                    && pCur[3] == 73
                    && pCur[4] == 84
                    && pCur[5] == 69
                    && pCur[6] == 45
                    && pCur[7] == 67
                    && pCur[8] == 76
                    && pCur[9] == 65
                    && pCur[10] == 83
                    && pCur[11] == 83
                    && pCur[12] == 45
                    && pCur[13] == 82
                    && pCur[14] == 69
                    && pCur[15] == 70
                    && s.Fit(16))
                {
                    s.nPos += 16;
                    bool bclosed;
                    // WRITE-CLASS-REF is the last child probed. Anything after it is left for the
                    // caller.
                    X.m_WRITE_CLASS_REF = ValreRex.ASLL.DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERWRITE_CLASS_REF.FromXmlInner(s, out bclosed);
                    if (bclosed)
                    {
                        s.Ensure(18);
                        pCur = s.pBuf + s.nPos;
                        if ((*(uint*)pCur - 3080252u
                            | *(ulong*)(pCur + 2) - 23644211581681751UL
                            | *(ulong*)(pCur + 6) - 21392385995767877UL
                            | *(ulong*)(pCur + 10) - 12666730439704641UL
                            | *(uint*)(pCur + 14) - 4522066u
                            | (uint)(pCur[16] - 70)) != 0)
                        {
                            s.ErrSyn("WRITE-CLASS-REF");
                        }
                        s.nPos += 17;
                        if (s.pBuf[s.nPos] == '>') s.nPos++; else s.CheckScsTagComplete();
                    }
                }
                // The last scope pop and blank skip leave the position on the next non-blank char,
                // where the caller continues.
                s.nscopePos--;
                s.SkipBlank();
            }
            else { s.SkipBlank(); }
            // X is returned even if some content was not consumed, with any unmatched elements
            // left at the current position.
            return X;
        }
    }
}
