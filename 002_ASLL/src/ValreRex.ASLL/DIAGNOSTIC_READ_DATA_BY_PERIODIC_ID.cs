/*
 * Converts one DIAGNOSTIC-READ-DATA-BY-PERIODIC-ID XML element to an object and back. ToXml and
 * ToXmlInner write the S, T and UUID attributes, then each non-null child in a fixed order, into
 * an XmlStreamWriter. FromXml reads the same shape from an XmlScanner: it peeks 16-bit characters
 * at the scanner position through CharAt and TextAt and moves the position by adding to _p
 * directly. The attributes and the SHORT-NAME through ANNOTATIONS children live in fields
 * inherited from ARIdentifiable; the other five children are declared here. Parsing expects the
 * children in the same order that writing emits them.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds five child elements to the ones inherited from ARIdentifiable. On a new instance every
    /// one of them is null, and FromXml depends on that because it assigns only the children it
    /// actually finds.
    /// </summary>
    public class DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID : ARIdentifiable
    {
        /// <summary>
        /// Each child field stays null when its element is absent. ToXmlInner then writes nothing
        /// for it, so a null here and a missing element mean the same thing.
        /// </summary>
        protected DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        protected VARIATION_POINT m_VARIATION_POINT;

        protected DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;

        protected DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDDATA_IDENTIFIER_REF m_DATA_IDENTIFIER_REF;

        protected DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDREAD_DATA_CLASS_REF m_READ_DATA_CLASS_REF;

        public DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

        public DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
        {
            get
            {
                return m_ACCESS_PERMISSION_REF;
            }
            set
            {
                m_ACCESS_PERMISSION_REF = value;
            }
        }

        public DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDDATA_IDENTIFIER_REF DATA_IDENTIFIER_REF
        {
            get
            {
                return m_DATA_IDENTIFIER_REF;
            }
            set
            {
                m_DATA_IDENTIFIER_REF = value;
            }
        }

        public DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDREAD_DATA_CLASS_REF READ_DATA_CLASS_REF
        {
            get
            {
                return m_READ_DATA_CLASS_REF;
            }
            set
            {
                m_READ_DATA_CLASS_REF = value;
            }
        }

        /// <summary>
        /// Writes the whole element through ToXmlInner and then adds a CRLF after the end tag.
        /// ToXmlInner itself stops right after the end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Guard.Check();

            ToXmlInner(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Rough size estimate reserved before writing. For the tag
            // DIAGNOSTIC-READ-DATA-BY-PERIODIC-ID, which has 35 characters, and all three
            // attributes null, the sum is 5+35+5+0+5+0+8+0+35+12 = 105. An S value of 2 characters
            // adds 2*8 = 16, giving 121. Children are not counted here.
            int needSpace = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8) + 35 + 12;
            sbXml.EnsureCapacity((uint)needSpace);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's own type, for example when the element fills a slot declared
            // with another type. When the names match, no type attribute is written.
            if (sType != @"DIAGNOSTIC-READ-DATA-BY-PERIODIC-ID")
            {
                sbXml.Append(@" xsi:type=""DIAGNOSTIC-READ-DATA-BY-PERIODIC-ID""");
            }
            // Each attribute is written only when its field is non-null. An empty string still
            // produces S="". Values go through XmlAppend, while the fixed text goes through
            // Append.
            if (m_S != null)
            {
                sbXml.Append(@" S=""");
                sbXml.XmlAppend(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(@" T=""");
                sbXml.XmlAppend(m_T);
                sbXml.Append('"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(@" UUID=""");
                sbXml.XmlAppend(m_UUID);
                sbXml.Append('"');
            }
            // The start tag is always closed with '>' and a line break, and the element is always
            // ended by AppendEndTag. An element with no attributes or children is therefore still
            // written as an open and close pair.
            sbXml.Append('>', '\r', '\n');
            // Children are written in the same order that FromXml tests for them: the inherited
            // ones first, then VARIATION-POINT and the three references. Each child gets a fixed
            // tag and type name. Changing this order without changing FromXml would leave some
            // children unread when the output is parsed.
            if (m_SHORT_NAME != null)
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            if (m_SHORT_NAME_FRAGMENTS != null)
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (m_LONG_NAME != null)
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (m_DESC != null)
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (m_CATEGORY != null)
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (m_ADMIN_DATA != null)
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (m_INTRODUCTION != null)
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (m_ANNOTATIONS != null)
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            if (m_VARIATION_POINT != null)
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            // Each of the three reference children passes its own class's type name, so the
            // child's ToXml can tell whether it needs an xsi:type of its own.
            if (m_ACCESS_PERMISSION_REF != null)
                m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-READ-DATA-BY-PERIODIC-IDACCESS-PERMISSION-REF");
            if (m_DATA_IDENTIFIER_REF != null)
                m_DATA_IDENTIFIER_REF.ToXml(sbXml, "DATA-IDENTIFIER-REF", "DIAGNOSTIC-READ-DATA-BY-PERIODIC-IDDATA-IDENTIFIER-REF");
            if (m_READ_DATA_CLASS_REF != null)
                m_READ_DATA_CLASS_REF.ToXml(sbXml, "READ-DATA-CLASS-REF", "DIAGNOSTIC-READ-DATA-BY-PERIODIC-IDREAD-DATA-CLASS-REF");
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone string whose root is expected to be
        /// DIAGNOSTIC-READ-DATA-BY-PERIODIC-ID. The using block disposes the scanner even when
        /// parsing throws.
        /// </summary>
        public static DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID FromXml(string sXml)
        {
            Guard.Check();

            using (XmlScanner s = new XmlScanner(sXml, @"DIAGNOSTIC-READ-DATA-BY-PERIODIC-ID", false))
            {
                bool bEndTag;
                // At the top level there is no enclosing end tag to consume, so the end-tag flag
                // is discarded.
                return FromXml(s, out bEndTag);
            }
        }

        /// <summary>
        /// Reads the UTF-16 code unit at _p + offset. _cp is treated as a byte pointer, so the
        /// index is doubled: with _p = 10 and offset = 1, it reads the two bytes at _cp + 22. There
        /// is no bound check here. Callers run EnsureBytes before each peek.
        /// </summary>
        private static unsafe ushort CharAt(XmlScanner s, uint offset)
        {
            return *(ushort*)((byte*)s._cp + (ulong)(s._p + offset) * 2);
        }

        /// <summary>
        /// Compares text against the scanner input starting at _p + offset and stops at the first
        /// mismatch. It never moves _p, so a failed test leaves the position unchanged for the next
        /// candidate.
        /// </summary>
        private static bool TextAt(XmlScanner s, uint offset, string text)
        {
            for (int i = 0; i < text.Length; ++i)
            {
                if (CharAt(s, offset + (uint)i) != text[i])
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the attributes and children that follow the tag name, which the caller has already
        /// consumed. bScanEndTag tells the caller whether a closing tag still follows that it must
        /// check. Callers here use it the same way with each child's FromXml.
        /// </summary>
        internal unsafe static DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID FromXml(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID me = new DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID();
            bool bAttrS = false;
            bool bAttrT = false;
            bool bAttrUUID = false;
            // Attribute loop. Each pass consumes one attribute or stops at '>' or '/>'. Attributes
            // may appear in any order, and any name other than S, T and UUID is skipped.
            for (; ; )
            {
                s.SkipWhiteSpace();
                // 5 characters cover the longest prefix tested in this loop, "UUID=". They also
                // cover the two characters of the "/>" check.
                s.EnsureBytes(5);
                // currentAttr is set to each candidate name before its test, so the scanner holds
                // the name that was being tried when a later call fails.
                s.currentAttr = @"S";
                // The match requires '=' directly after the name. "S =", with a space, does not
                // match here and falls through to SkipAttr, and so does a longer name such as
                // "SX=".
                if (TextAt(s, 0, "S="))
                {
                    s._p += 2;
                    // A second S attribute raises AttrDup instead of overwriting the first value.
                    // T and UUID are checked the same way below.
                    if (bAttrS) { throw new XmlScanException(ValreRex.Xml.Helper.Error.AttrDup, "S", s.lastScanBytePos); }
                    me.m_S = s.ScanAttrValue_XmlDecode();
                    bAttrS = true;
                    continue;
                }
                s.currentAttr = @"T";
                if (TextAt(s, 0, "T="))
                {
                    s._p += 2;
                    if (bAttrT) { throw new XmlScanException(ValreRex.Xml.Helper.Error.AttrDup, "T", s.lastScanBytePos); }
                    me.m_T = s.ScanAttrValue_XmlDecode();
                    bAttrT = true;
                    continue;
                }
                s.currentAttr = @"UUID";
                if (TextAt(s, 0, "UUID="))
                {
                    s._p += 5;
                    if (bAttrUUID) { throw new XmlScanException(ValreRex.Xml.Helper.Error.AttrDup, "UUID", s.lastScanBytePos); }
                    me.m_UUID = s.ScanAttrValue_XmlDecode();
                    bAttrUUID = true;
                    continue;
                }
                // Either form ends the attribute list. Note that && binds tighter than ||, so the
                // test reads '>' or the pair "/>".
                if (CharAt(s, 0) == '>' || CharAt(s, 0) == '/' && CharAt(s, 1) == '>') { break; }
                // Anything else is treated as an unknown attribute and consumed. The loop then
                // looks for the next one.
                s.SkipAttr();
            }
            s.currentAttr = null;
            // A plain '>' means content and a closing tag follow. For "/>" the outcome is left to
            // HandleAttrsEndTag; when it returns false, no children are parsed and the object
            // holds only its attributes.
            bScanEndTag = true;
            if (CharAt(s, 0) == '>')
                ++s._p;
            else
                bScanEndTag = s.HandleAttrsEndTag();
            // Children are tried one at a time in a fixed order. Before each test, the expected
            // name is pushed onto subElemDepth, and it is popped after the test whether or not the
            // element was there. SHORT-NAME is required: if it is not next, BadElem is thrown.
            if (bScanEndTag)
            {
                s.SkipWhiteSpace();
                ++s.subElemIndex;
                s.subElemDepth[s.subElemIndex] = @"SHORT-NAME";
                s.EnsureBytes(12);
                // "<SHORT-NAME" is also the start of "<SHORT-NAME-FRAGMENTS", so TextAt alone
                // would match both. CheckBytes(11), called at the character after the 11-character
                // name, must also be true. EnsureBytes(12) makes that extra character available.
                if (TextAt(s, 0, "<SHORT-NAME") && s.CheckBytes(11))
                {
                    s._p += 11;
                    bool bParsedShortName;
                    // The child parser reports through its out flag whether it read content that
                    // is followed by a closing tag. Only in that case is "</SHORT-NAME" verified
                    // and consumed here.
                    me.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bParsedShortName);
                    if (bParsedShortName)
                    {
                        // 13 characters cover the 12 of "</SHORT-NAME" plus the one after it. If
                        // that character is '>' it is consumed directly; otherwise
                        // HandleSubElemsEndTag deals with the rest of the end tag.
                        s.EnsureBytes(13);
                        if (!TextAt(s, 0, "</SHORT-NAME")) { s.BadEndTagChars("SHORT-NAME"); }
                        s._p += 12;
                        if (CharAt(s, 0) == '>')
                            ++s._p;
                        else
                            s.HandleSubElemsEndTag();
                    }
                }
                else { throw new XmlScanException(ValreRex.Xml.Helper.Error.BadElem, "SHORT-NAME", s.lastScanBytePos); }
                // The pop matches the push before the test, so subElemIndex is back at its
                // starting level before the next child. Every later child repeats this balanced
                // pattern.
                --s.subElemIndex;
                s.SkipWhiteSpace();
                ++s.subElemIndex;
                s.subElemDepth[s.subElemIndex] = @"SHORT-NAME-FRAGMENTS";
                s.EnsureBytes(22);
                // From here on every child is optional: no match simply leaves the field null.
                // Because each name is tested only once, in order, a child that appears after a
                // later one (for example LONG-NAME after DESC) is not read here and remains at the
                // scanner position when this method returns.
                if (TextAt(s, 0, "<SHORT-NAME-FRAGMENTS") && s.CheckBytes(21))
                {
                    s._p += 21;
                    bool bParsedShortNameFragments;
                    me.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDSHORT_NAME_FRAGMENTS.FromXml(s, out bParsedShortNameFragments);
                    if (bParsedShortNameFragments)
                    {
                        s.EnsureBytes(23);
                        if (!TextAt(s, 0, "</SHORT-NAME-FRAGMENTS")) { s.BadEndTagChars("SHORT-NAME-FRAGMENTS"); }
                        s._p += 22;
                        if (CharAt(s, 0) == '>')
                            ++s._p;
                        else
                            s.HandleSubElemsEndTag();
                    }
                }
                // Each optional block uses the length of "<NAME" for CheckBytes and the advance,
                // that length plus one for EnsureBytes, and plus two for the end-tag check. For
                // DESC these are 5, 6 and 7.
                --s.subElemIndex;
                s.SkipWhiteSpace();
                ++s.subElemIndex;
                s.subElemDepth[s.subElemIndex] = @"LONG-NAME";
                s.EnsureBytes(11);
                if (TextAt(s, 0, "<LONG-NAME") && s.CheckBytes(10))
                {
                    s._p += 10;
                    bool bParsedLongName;
                    me.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bParsedLongName);
                    if (bParsedLongName)
                    {
                        s.EnsureBytes(12);
                        if (!TextAt(s, 0, "</LONG-NAME")) { s.BadEndTagChars("LONG-NAME"); }
                        s._p += 11;
                        if (CharAt(s, 0) == '>')
                            ++s._p;
                        else
                            s.HandleSubElemsEndTag();
                    }
                }
                --s.subElemIndex;
                s.SkipWhiteSpace();
                ++s.subElemIndex;
                s.subElemDepth[s.subElemIndex] = @"DESC";
                s.EnsureBytes(6);
                if (TextAt(s, 0, "<DESC") && s.CheckBytes(5))
                {
                    s._p += 5;
                    bool bParsedDesc;
                    me.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bParsedDesc);
                    if (bParsedDesc)
                    {
                        s.EnsureBytes(7);
                        if (!TextAt(s, 0, "</DESC")) { s.BadEndTagChars("DESC"); }
                        s._p += 6;
                        if (CharAt(s, 0) == '>')
                            ++s._p;
                        else
                            s.HandleSubElemsEndTag();
                    }
                }
                --s.subElemIndex;
                s.SkipWhiteSpace();
                ++s.subElemIndex;
                s.subElemDepth[s.subElemIndex] = @"CATEGORY";
                s.EnsureBytes(10);
                if (TextAt(s, 0, "<CATEGORY") && s.CheckBytes(9))
                {
                    s._p += 9;
                    bool bParsedCategory;
                    me.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bParsedCategory);
                    if (bParsedCategory)
                    {
                        s.EnsureBytes(11);
                        if (!TextAt(s, 0, "</CATEGORY")) { s.BadEndTagChars("CATEGORY"); }
                        s._p += 10;
                        if (CharAt(s, 0) == '>')
                            ++s._p;
                        else
                            s.HandleSubElemsEndTag();
                    }
                }
                --s.subElemIndex;
                s.SkipWhiteSpace();
                ++s.subElemIndex;
                s.subElemDepth[s.subElemIndex] = @"ADMIN-DATA";
                s.EnsureBytes(12);
                if (TextAt(s, 0, "<ADMIN-DATA") && s.CheckBytes(11))
                {
                    s._p += 11;
                    bool bParsedAdminData;
                    me.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bParsedAdminData);
                    if (bParsedAdminData)
                    {
                        s.EnsureBytes(13);
                        if (!TextAt(s, 0, "</ADMIN-DATA")) { s.BadEndTagChars("ADMIN-DATA"); }
                        s._p += 12;
                        if (CharAt(s, 0) == '>')
                            ++s._p;
                        else
                            s.HandleSubElemsEndTag();
                    }
                }
                --s.subElemIndex;
                s.SkipWhiteSpace();
                ++s.subElemIndex;
                s.subElemDepth[s.subElemIndex] = @"INTRODUCTION";
                s.EnsureBytes(14);
                if (TextAt(s, 0, "<INTRODUCTION") && s.CheckBytes(13))
                {
                    s._p += 13;
                    bool bParsedIntroduction;
                    me.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bParsedIntroduction);
                    if (bParsedIntroduction)
                    {
                        s.EnsureBytes(15);
                        if (!TextAt(s, 0, "</INTRODUCTION")) { s.BadEndTagChars("INTRODUCTION"); }
                        s._p += 14;
                        if (CharAt(s, 0) == '>')
                            ++s._p;
                        else
                            s.HandleSubElemsEndTag();
                    }
                }
                --s.subElemIndex;
                s.SkipWhiteSpace();
                ++s.subElemIndex;
                s.subElemDepth[s.subElemIndex] = @"ANNOTATIONS";
                s.EnsureBytes(13);
                if (TextAt(s, 0, "<ANNOTATIONS") && s.CheckBytes(12))
                {
                    s._p += 12;
                    bool bParsedAnnotations;
                    me.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bParsedAnnotations);
                    if (bParsedAnnotations)
                    {
                        s.EnsureBytes(14);
                        if (!TextAt(s, 0, "</ANNOTATIONS")) { s.BadEndTagChars("ANNOTATIONS"); }
                        s._p += 13;
                        if (CharAt(s, 0) == '>')
                            ++s._p;
                        else
                            s.HandleSubElemsEndTag();
                    }
                }
                --s.subElemIndex;
                s.SkipWhiteSpace();
                ++s.subElemIndex;
                s.subElemDepth[s.subElemIndex] = @"VARIATION-POINT";
                s.EnsureBytes(17);
                if (TextAt(s, 0, "<VARIATION-POINT") && s.CheckBytes(16))
                {
                    s._p += 16;
                    bool bParsedVariationPoint;
                    me.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bParsedVariationPoint);
                    if (bParsedVariationPoint)
                    {
                        s.EnsureBytes(18);
                        if (!TextAt(s, 0, "</VARIATION-POINT")) { s.BadEndTagChars("VARIATION-POINT"); }
                        s._p += 17;
                        if (CharAt(s, 0) == '>')
                            ++s._p;
                        else
                            s.HandleSubElemsEndTag();
                    }
                }
                --s.subElemIndex;
                s.SkipWhiteSpace();
                ++s.subElemIndex;
                // The three reference children are parsed by their own classes. The same tag names
                // are used by ToXmlInner, so what it writes is recognised here.
                s.subElemDepth[s.subElemIndex] = @"ACCESS-PERMISSION-REF";
                s.EnsureBytes(23);
                if (TextAt(s, 0, "<ACCESS-PERMISSION-REF") && s.CheckBytes(22))
                {
                    s._p += 22;
                    bool bParsedAccessPermissionRef;
                    me.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDACCESS_PERMISSION_REF.FromXml(s, out bParsedAccessPermissionRef);
                    if (bParsedAccessPermissionRef)
                    {
                        s.EnsureBytes(24);
                        if (!TextAt(s, 0, "</ACCESS-PERMISSION-REF")) { s.BadEndTagChars("ACCESS-PERMISSION-REF"); }
                        s._p += 23;
                        if (CharAt(s, 0) == '>')
                            ++s._p;
                        else
                            s.HandleSubElemsEndTag();
                    }
                }
                --s.subElemIndex;
                s.SkipWhiteSpace();
                ++s.subElemIndex;
                s.subElemDepth[s.subElemIndex] = @"DATA-IDENTIFIER-REF";
                s.EnsureBytes(21);
                if (TextAt(s, 0, "<DATA-IDENTIFIER-REF") && s.CheckBytes(20))
                {
                    s._p += 20;
                    bool bParsedDataIdentifierRef;
                    me.m_DATA_IDENTIFIER_REF = DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDDATA_IDENTIFIER_REF.FromXml(s, out bParsedDataIdentifierRef);
                    if (bParsedDataIdentifierRef)
                    {
                        s.EnsureBytes(22);
                        if (!TextAt(s, 0, "</DATA-IDENTIFIER-REF")) { s.BadEndTagChars("DATA-IDENTIFIER-REF"); }
                        s._p += 21;
                        if (CharAt(s, 0) == '>')
                            ++s._p;
                        else
                            s.HandleSubElemsEndTag();
                    }
                }
                --s.subElemIndex;
                s.SkipWhiteSpace();
                ++s.subElemIndex;
                s.subElemDepth[s.subElemIndex] = @"READ-DATA-CLASS-REF";
                s.EnsureBytes(21);
                if (TextAt(s, 0, "<READ-DATA-CLASS-REF") && s.CheckBytes(20))
                {
                    s._p += 20;
                    bool bParsedReadDataClassRef;
                    me.m_READ_DATA_CLASS_REF = DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDREAD_DATA_CLASS_REF.FromXml(s, out bParsedReadDataClassRef);
                    if (bParsedReadDataClassRef)
                    {
                        s.EnsureBytes(22);
                        if (!TextAt(s, 0, "</READ-DATA-CLASS-REF")) { s.BadEndTagChars("READ-DATA-CLASS-REF"); }
                        s._p += 21;
                        if (CharAt(s, 0) == '>')
                            ++s._p;
                        else
                            s.HandleSubElemsEndTag();
                    }
                }
                // After the last child, the scanner stands at whatever follows, normally this
                // element's closing tag. The caller checks and consumes that tag, based on
                // bScanEndTag.
                --s.subElemIndex;
                s.SkipWhiteSpace();
            }
            else
                s.SkipWhiteSpace();
            // In the "/>" case, whitespace is skipped as well, so in both paths the caller finds
            // the scanner at the next non-blank character.
            return me;
        }
    }
}
