/*
 * Turns one DIAGNOSTIC-EVENT-INTERFACE XML element into an object and back. ToXml writes the
 * inherited attributes S, T and UUID, then each non-null child element in a fixed order. FromXml
 * reads from a scanner's character pointer: first it loops over the attributes, then it takes the
 * same child elements in that same order. Each child parser reports through an out flag whether
 * the caller must consume its end tag, and this class uses the same flag to tell its own caller
 * about the end tag of the enclosing element. Because reader and writer share one element order, a
 * child added to one must be added at the same position in the other.
 */
using Asi3XmlScanner3 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_INTERFACE;
using System;
using System.Collections.Concurrent;


using System.IO.Compression;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds six child elements of its own to the fields it inherits from ARATPBluePrint, including
    /// S, T, UUID, SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS and
    /// SHORT-NAME-PATTERN, which both methods read and write through this.
    /// </summary>
    public class DIAGNOSTIC_EVENT_INTERFACE : ARATPBluePrint
    {
        #region Members
        /// <summary>
        /// Each of these fields is null until a matching child element is parsed or a caller
        /// assigns it, and ToXmlInternal leaves out any that are still null.
        /// </summary>
        protected DIAGNOSTIC_EVENT_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected DIAGNOSTIC_EVENT_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
        protected BOOLEAN m_IS_SERVICE;
        protected DIAGNOSTIC_EVENT_INTERFACENAMESPACES m_NAMESPACES;
        protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND;
        #endregion

        #region Properties
        public DIAGNOSTIC_EVENT_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return this.m_SHORT_NAME_FRAGMENTS; }
            set { this.m_SHORT_NAME_FRAGMENTS = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return this.m_VARIATION_POINT; }
            set { this.m_VARIATION_POINT = value; }
        }

        public DIAGNOSTIC_EVENT_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
        {
            get { return this.m_BLUEPRINT_POLICYS; }
            set { this.m_BLUEPRINT_POLICYS = value; }
        }

        public BOOLEAN IS_SERVICE
        {
            get { return this.m_IS_SERVICE; }
            set { this.m_IS_SERVICE = value; }
        }

        public DIAGNOSTIC_EVENT_INTERFACENAMESPACES NAMESPACES
        {
            get { return this.m_NAMESPACES; }
            set { this.m_NAMESPACES = value; }
        }

        public SERVICE_PROVIDER_ENUM SERVICE_KIND
        {
            get { return this.m_SERVICE_KIND; }
            set { this.m_SERVICE_KIND = value; }
        }
        #endregion

        /// <summary>
        /// Writes the element through ToXmlInternal and then adds a CR LF pair, so consecutive
        /// top-level elements each start on their own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Runs before any output is produced; the static FromXml makes the same call before it
            // reads.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this.ToXmlInternal(sbXml, sTag, sType);
            sbXml.WriteChar('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag with its attributes, then each present child in the order the
        /// parser expects, then the end tag; null attributes and null children produce no output at
        /// all.
        /// </summary>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sizes the write buffer from the tag length plus eight units per character of each
            // present attribute value, plus fixed amounts. For example, with sTag
            // "DIAGNOSTIC-EVENT-INTERFACE" (26 characters), S and UUID null and T "ab", the total
            // is 5+26+5+0+5+16+8+0+26+12 = 103.
            int nCapacity = 5 + sTag.Length + 5 + (this.m_S == null ? 0 : (this.m_S.Length * 8)) + 5 + (this.m_T == null ? 0 : (this.m_T.Length * 8)) + 8 + (this.m_UUID == null ? 0 : (this.m_UUID.Length * 8)) + 26 + 12;
            sbXml.SetCapacity2Write((uint)nCapacity);
            sbXml.WriteChar('<');
            sbXml.WriteChar(sTag);
            // The type marker is written only when the caller's declared type differs from this
            // element's own type name, so a reader expecting a base type can still learn the
            // concrete type.
            if (sType != "DIAGNOSTIC-EVENT-INTERFACE")
            {
                sbXml.WriteChar(" xsi:type=\"DIAGNOSTIC-EVENT-INTERFACE\"");
            }
            if (this.m_S != null)
            {
                sbXml.WriteChar(" S=\"");
                // The attribute value goes through WriteCharQ and not WriteChar, unlike the fixed
                // markup around it.
                sbXml.WriteCharQ(this.m_S);
                sbXml.WriteChar('"');
            }
            if (this.m_T != null)
            {
                sbXml.WriteChar(" T=\"");
                sbXml.WriteCharQ(this.m_T);
                sbXml.WriteChar('"');
            }
            if (this.m_UUID != null)
            {
                sbXml.WriteChar(" UUID=\"");
                sbXml.WriteCharQ(this.m_UUID);
                sbXml.WriteChar('"');
            }
            // The CR LF after the start tag puts each child element on its own line.
            sbXml.WriteChar('>', '\r', '\n');
            // Children are written in exactly the sequence FromXml checks them; a reordering here
            // would make a written element fail to round-trip.
            if (this.m_SHORT_NAME != null)
            {
                this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (this.m_SHORT_NAME_FRAGMENTS != null)
            {
                // Collection-style children such as this one take only a tag and no type name.
                this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (this.m_LONG_NAME != null)
            {
                this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (this.m_DESC != null)
            {
                this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (this.m_CATEGORY != null)
            {
                this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (this.m_ADMIN_DATA != null)
            {
                this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (this.m_INTRODUCTION != null)
            {
                this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (this.m_ANNOTATIONS != null)
            {
                this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (this.m_VARIATION_POINT != null)
            {
                this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (this.m_BLUEPRINT_POLICYS != null)
            {
                this.m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
            }
            if (this.m_SHORT_NAME_PATTERN != null)
            {
                this.m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
            }
            // IS_SERVICE is a BOOLEAN object and not a bool, so null here means the element is
            // absent, not false.
            if (this.m_IS_SERVICE != null)
            {
                this.m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN");
            }
            if (this.m_NAMESPACES != null)
            {
                this.m_NAMESPACES.ToXml(sbXml, "NAMESPACES");
            }
            if (this.m_SERVICE_KIND != null)
            {
                this.m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM");
            }
            // Closes with the same tag name the start tag used, which may differ from the type
            // name.
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Parses a complete XML string whose root is DIAGNOSTIC-EVENT-INTERFACE. The scanner is
        /// disposed when parsing ends, and the end-tag flag is not passed on because no caller is
        /// waiting for it.
        /// </summary>
        public static DIAGNOSTIC_EVENT_INTERFACE FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (Asi3XmlScanner3 s = new Asi3XmlScanner3(sXml, "DIAGNOSTIC-EVENT-INTERFACE", false))
            {
                bool b0;
                return FromXml(s, out b0);
            }
        }

        /// <summary>
        /// Expects the scanner to be positioned just after the element name, where attributes may
        /// start. It returns the populated object and sets bScanEndTag to tell the caller whether
        /// it must still consume this element's end tag. This method never reads that end tag
        /// itself.
        /// </summary>
        internal static unsafe DIAGNOSTIC_EVENT_INTERFACE FromXml(Asi3XmlScanner3 s, out bool bScanEndTag)
        {
            DIAGNOSTIC_EVENT_INTERFACE p = new DIAGNOSTIC_EVENT_INTERFACE();
            // These flags record which known attributes have been seen so that a second occurrence
            // can be rejected.
            bool bS = false; //S
            bool bT = false; //T
            bool bUUID = false; //UUID
            while (true)
            {
                // Each pass skips whitespace and tries the known attribute names; the first match
                // is consumed and the loop restarts.
                s.SkipWhiteSpace();
                // Five is the length of the longest prefix compared in this loop ("UUID="), so the
                // wide reads below stay within the range checked here.
                s.CheckRemain(5);
                #region S
                // sTagName is set before each test so that a RepeatedAttribute exception names the
                // attribute involved.
                s.sTagName = "S";
                // Several characters are read at once as one integer and compared with a constant
                // standing for the text in the trailing comment, which avoids comparing them one
                // at a time.
                if ((*(UInt32*)(s.pcXml + s.index) == 3997779))//"S="
                {
                    // Skipping the name and the equals sign leaves GetAttributeString at the start
                    // of the quoted value.
                    s.index += 2;
                    if (bS)
                    {
                        // A second S attribute on the same element is an error rather than a
                        // silent overwrite.
                        throw new XmlScanException(Error.RepeatedAttribute, s.sTagName, s.nCurrLineNumber);
                    }
                    p.m_S = s.GetAttributeString();
                    bS = true;
                    continue;
                }
                #endregion

                #region T
                s.sTagName = "T";
                if ((*(UInt32*)(s.pcXml + s.index) == 3997780))//"T="
                {
                    // Same pattern as S: skip the two-character prefix, reject a duplicate, read
                    // the value.
                    s.index += 2;
                    if (bT)
                    {
                        throw new XmlScanException(Error.RepeatedAttribute, s.sTagName, s.nCurrLineNumber);
                    }
                    p.m_T = s.GetAttributeString();
                    bT = true;
                    continue;
                }
                #endregion

                #region UUID
                s.sTagName = "UUID";
                // UUID needs a 16-bit, a 64-bit and another 16-bit comparison, because its prefix
                // is longer than a single 64-bit read.
                if ((*(UInt16*)(s.pcXml + s.index) == 85) && (*(UInt64*)(s.pcXml + s.index) == 19140611954507861)
                    && (*(UInt16*)(s.pcXml + s.index + 4) == 61))//"UUID="
                {
                    // Five characters are skipped, the length of the "UUID=" prefix, so the value
                    // read starts right after the equals sign.
                    s.index += 5;
                    if (bUUID)
                    {
                        throw new XmlScanException(Error.RepeatedAttribute, s.sTagName, s.nCurrLineNumber);
                    }
                    p.m_UUID = s.GetAttributeString();
                    bUUID = true;
                    continue;
                }
                #endregion

                // The loop ends only at the close of the start tag; anything else that is not S, T
                // or UUID is treated as an unknown attribute and skipped by SkipAttribute.
                if ((*(UInt16*)(s.pcXml + s.index) == 62) || ((*(UInt16*)(s.pcXml + s.index) == 47) && (*(UInt16*)(s.pcXml + s.index + 1) == 62)))
                {
                    break;
                }
                else
                {
                    s.SkipAttribute();
                }
            }

            // Clears the attribute name so that later errors are not tagged with the last
            // attribute tested.
            s.sTagName = null;

            bScanEndTag = true;
            // When the start tag closes with the character the later comments mark as ">", content
            // follows: the scanner steps over it and reports that an end tag is still to come.
            if (*(UInt16*)(s.pcXml + s.index) == 62)
            {
                s.index++;
            }
            else
            {
                // For any other close, FindEndOfXmlTag decides the flag; when it returns false, no
                // children are read and p keeps only its attributes.
                bScanEndTag = s.FindEndOfXmlTag();
            }

            if (bScanEndTag)
            {
                s.SkipWhiteSpace();

                // The pushed name stays current while this child is examined and parsed, and the
                // matching PopTag runs whether or not the element was present, which keeps the tag
                // stack balanced.
                s.PushTag("SHORT-NAME");
                // Twelve is the length of "<SHORT-NAME>", the text compared next.
                s.CheckRemain(12);
                // The call to CheckRemain at the end of the condition has its return value used as
                // part of the match test.
                if ((*(UInt16*)(s.pcXml + s.index) == 60) && (*(UInt16*)(s.pcXml + s.index + 1) == 83) && (*(UInt64*)(s.pcXml + s.index + 1) == 23081287397408851)
                     && (*(UInt64*)(s.pcXml + s.index + 5) == 18296208496590932) && (*(UInt32*)(s.pcXml + s.index + 9) == 4522061) && s.CheckRemain(12 - 1))//"<SHORT-NAME>"
                {
                    // "<SHORT-NAME>" is 12 characters, and advancing 11 puts index at its last
                    // position. That is where the child parser's attribute loop begins, so it sees
                    // either attributes or the close of its own start tag.
                    s.index += 11;
                    bool bShortNameEnd;
                    // The child parser leaves the scanner after its content and tells this method,
                    // through the flag, whether an end tag has to be consumed here.
                    p.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bShortNameEnd);
                    if (bShortNameEnd)
                    {
                        // Thirteen is the length of "</SHORT-NAME>".
                        s.CheckRemain(13);
                        if ((*(UInt32*)(s.pcXml + s.index) != 3080252) || (*(UInt64*)(s.pcXml + s.index + 2) != 23081287397408851) || (*(UInt64*)(s.pcXml + s.index + 6) != 18296208496590932)
                            || (*(UInt32*)(s.pcXml + s.index + 10) != 4522061))///"</SHORT-NAME>"
                        {
                            // If the fast comparison does not match the expected end tag,
                            // ScanEndTag is given the expected name to deal with it.
                            s.ScanEndTag("SHORT-NAME");
                        }
                        // When the end tag matched exactly, advancing 12 of its 13 characters
                        // leaves index on the final ">", which the next test steps over; otherwise
                        // FindEndOfXmlTag moves to the end of the tag.
                        s.index += 12;
                        if (*(UInt16*)(s.pcXml + s.index) == 62) //">"
                        {
                            s.index++;
                        }
                        else
                        {
                            s.FindEndOfXmlTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child this method requires: if it does not come first
                    // after the start tag, parsing stops with XsdInvArr.
                    throw new XmlScanException(Error.XsdInvArr, "SHORT-NAME", s.nCurrLineNumber);
                }
                s.PopTag();

                s.SkipWhiteSpace();

                // From here on, each child is optional and is left null when absent. Because they
                // are tested in a fixed sequence, each one is recognized only where it follows the
                // children before it.
                s.PushTag("SHORT-NAME-FRAGMENTS");
                // Twenty-two is the length of "<SHORT-NAME-FRAGMENTS>". Its opening characters are
                // compared with the same constants used for SHORT-NAME, so the extra comparisons
                // are what tell the two apart.
                s.CheckRemain(22);
                if ((*(UInt16*)(s.pcXml + s.index) == 60) && (*(UInt16*)(s.pcXml + s.index + 1) == 83) && (*(UInt64*)(s.pcXml + s.index + 1) == 23081287397408851)
                     && (*(UInt64*)(s.pcXml + s.index + 5) == 18296208496590932) && (*(UInt64*)(s.pcXml + s.index + 9) == 19703441647796301) && (*(UInt64*)(s.pcXml + s.index + 13) == 21673878153658450)
                      && (*(UInt64*)(s.pcXml + s.index + 17) == 23362783849349189) && s.CheckRemain(22 - 1))//"<SHORT-NAME-FRAGMENTS>"
                {
                    // Advances 21 of the 22 characters, for the same reason as for SHORT-NAME, so
                    // the child parser starts where its attributes would be.
                    s.index += 21;
                    bool bShortNameFragmentsEnd;
                    p.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_EVENT_INTERFACESHORT_NAME_FRAGMENTS.FromXml(s, out bShortNameFragmentsEnd);
                    if (bShortNameFragmentsEnd)
                    {
                        s.CheckRemain(23);
                        if ((*(UInt32*)(s.pcXml + s.index) != 3080252) || (*(UInt64*)(s.pcXml + s.index + 2) != 23081287397408851) || (*(UInt64*)(s.pcXml + s.index + 6) != 18296208496590932)
                            || (*(UInt64*)(s.pcXml + s.index + 10) != 19703441647796301) || (*(UInt64*)(s.pcXml + s.index + 14) != 21673878153658450) || (*(UInt64*)(s.pcXml + s.index + 18) != 23362783849349189))///"</SHORT-NAME-FRAGMENTS>"
                        {
                            s.ScanEndTag("SHORT-NAME-FRAGMENTS");
                        }
                        // For the 23-character end tag, advancing 22 leaves index on the last
                        // character, ready for the ">" test.
                        s.index += 22;
                        if (*(UInt16*)(s.pcXml + s.index) == 62) //">"
                        {
                            s.index++;
                        }
                        else
                        {
                            s.FindEndOfXmlTag();
                        }
                    }
                }
                s.PopTag();

                s.SkipWhiteSpace();

                s.PushTag("LONG-NAME");
                // Eleven is the length of "<LONG-NAME>"; the positions work as before, advancing
                // 10 into the start tag and 11 into the 12-character end tag.
                s.CheckRemain(11);
                if ((*(UInt16*)(s.pcXml + s.index) == 60) && (*(UInt16*)(s.pcXml + s.index + 1) == 76) && (*(UInt64*)(s.pcXml + s.index + 1) == 19985058359083084)
                     && (*(UInt64*)(s.pcXml + s.index + 5) == 21673852384706605) && (*(UInt16*)(s.pcXml + s.index + 9) == 69) && s.CheckRemain(11 - 1))//"<LONG-NAME>"
                {
                    s.index += 10;
                    bool bLongNameEnd;
                    // The result is a MULTILANGUAGE_LONG_NAME, the same type ToXmlInternal names
                    // when it writes this child.
                    p.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bLongNameEnd);
                    if (bLongNameEnd)
                    {
                        s.CheckRemain(12);
                        if ((*(UInt32*)(s.pcXml + s.index) != 3080252) || (*(UInt64*)(s.pcXml + s.index + 2) != 19985058359083084) || (*(UInt64*)(s.pcXml + s.index + 6) != 21673852384706605)
                            || (*(UInt16*)(s.pcXml + s.index + 10) != 69))///"</LONG-NAME>"
                        {
                            s.ScanEndTag("LONG-NAME");
                        }
                        s.index += 11;
                        if (*(UInt16*)(s.pcXml + s.index) == 62) //">"
                        {
                            s.index++;
                        }
                        else
                        {
                            s.FindEndOfXmlTag();
                        }
                    }
                }
                s.PopTag();

                s.SkipWhiteSpace();

                s.PushTag("DESC");
                // "<DESC>" is only six characters, so one 64-bit comparison after the first two
                // character checks covers the name.
                s.CheckRemain(6);
                if ((*(UInt16*)(s.pcXml + s.index) == 60) && (*(UInt16*)(s.pcXml + s.index + 1) == 68) && (*(UInt64*)(s.pcXml + s.index + 1) == 18859179926421572)
                     && s.CheckRemain(6 - 1))//"<DESC>"
                {
                    // Advances 5 of the 6 characters; the end tag "</DESC>" has 7, of which 6 are
                    // skipped before the ">" test.
                    s.index += 5;
                    bool bDescEnd;
                    p.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bDescEnd);
                    if (bDescEnd)
                    {
                        s.CheckRemain(7);
                        if ((*(UInt32*)(s.pcXml + s.index) != 3080252) || (*(UInt64*)(s.pcXml + s.index + 2) != 18859179926421572))///"</DESC>"
                        {
                            s.ScanEndTag("DESC");
                        }
                        s.index += 6;
                        if (*(UInt16*)(s.pcXml + s.index) == 62) //">"
                        {
                            s.index++;
                        }
                        else
                        {
                            s.FindEndOfXmlTag();
                        }
                    }
                }
                s.PopTag();

                s.SkipWhiteSpace();

                s.PushTag("CATEGORY");
                // Ten is the length of "<CATEGORY>"; the position after the tag name is reached by
                // advancing 9, and the 11-character end tag by advancing 10.
                s.CheckRemain(10);
                if ((*(UInt16*)(s.pcXml + s.index) == 60) && (*(UInt16*)(s.pcXml + s.index + 1) == 67) && (*(UInt64*)(s.pcXml + s.index + 1) == 19422134174548035)
                     && (*(UInt64*)(s.pcXml + s.index + 5) == 25051625119744071) && s.CheckRemain(10 - 1))//"<CATEGORY>"
                {
                    s.index += 9;
                    bool bCategoryEnd;
                    p.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bCategoryEnd);
                    if (bCategoryEnd)
                    {
                        s.CheckRemain(11);
                        if ((*(UInt32*)(s.pcXml + s.index) != 3080252) || (*(UInt64*)(s.pcXml + s.index + 2) != 19422134174548035) || (*(UInt64*)(s.pcXml + s.index + 6) != 25051625119744071))///"</CATEGORY>"
                        {
                            s.ScanEndTag("CATEGORY");
                        }
                        s.index += 10;
                        if (*(UInt16*)(s.pcXml + s.index) == 62) //">"
                        {
                            s.index++;
                        }
                        else
                        {
                            s.FindEndOfXmlTag();
                        }
                    }
                }
                s.PopTag();

                s.SkipWhiteSpace();

                s.PushTag("ADMIN-DATA");
                // Twelve is the length of "<ADMIN-DATA>"; ADMIN_DATA is named with its full
                // namespace so that it refers to the type and not to the inherited field of the
                // same name.
                s.CheckRemain(12);
                if ((*(UInt16*)(s.pcXml + s.index) == 60) && (*(UInt16*)(s.pcXml + s.index + 1) == 65) && (*(UInt64*)(s.pcXml + s.index + 1) == 20548004016816193)
                     && (*(UInt64*)(s.pcXml + s.index + 5) == 18296165546917966) && (*(UInt32*)(s.pcXml + s.index + 9) == 4259924) && s.CheckRemain(12 - 1))//"<ADMIN-DATA>"
                {
                    s.index += 11;
                    bool bAdminDataEnd;
                    p.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bAdminDataEnd);
                    if (bAdminDataEnd)
                    {
                        s.CheckRemain(13);
                        if ((*(UInt32*)(s.pcXml + s.index) != 3080252) || (*(UInt64*)(s.pcXml + s.index + 2) != 20548004016816193) || (*(UInt64*)(s.pcXml + s.index + 6) != 18296165546917966)
                            || (*(UInt32*)(s.pcXml + s.index + 10) != 4259924))///"</ADMIN-DATA>"
                        {
                            s.ScanEndTag("ADMIN-DATA");
                        }
                        s.index += 12;
                        if (*(UInt16*)(s.pcXml + s.index) == 62) //">"
                        {
                            s.index++;
                        }
                        else
                        {
                            s.FindEndOfXmlTag();
                        }
                    }
                }
                s.PopTag();

                s.SkipWhiteSpace();

                s.PushTag("INTRODUCTION");
                // Fourteen is the length of "<INTRODUCTION>"; advancing 13 and, at the end tag, 14
                // follows the same one-less-than-length rule.
                s.CheckRemain(14);
                if ((*(UInt16*)(s.pcXml + s.index) == 60) && (*(UInt16*)(s.pcXml + s.index + 1) == 73) && (*(UInt64*)(s.pcXml + s.index + 1) == 23081308872638537)
                     && (*(UInt64*)(s.pcXml + s.index + 5) == 18859188516290639) && (*(UInt64*)(s.pcXml + s.index + 9) == 21955387490631764) && s.CheckRemain(14 - 1))//"<INTRODUCTION>"
                {
                    s.index += 13;
                    bool bIntroductionEnd;
                    p.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bIntroductionEnd);
                    if (bIntroductionEnd)
                    {
                        s.CheckRemain(15);
                        if ((*(UInt32*)(s.pcXml + s.index) != 3080252) || (*(UInt64*)(s.pcXml + s.index + 2) != 23081308872638537) || (*(UInt64*)(s.pcXml + s.index + 6) != 18859188516290639)
                            || (*(UInt64*)(s.pcXml + s.index + 10) != 21955387490631764))///"</INTRODUCTION>"
                        {
                            s.ScanEndTag("INTRODUCTION");
                        }
                        s.index += 14;
                        if (*(UInt16*)(s.pcXml + s.index) == 62) //">"
                        {
                            s.index++;
                        }
                        else
                        {
                            s.FindEndOfXmlTag();
                        }
                    }
                }
                s.PopTag();

                s.SkipWhiteSpace();

                s.PushTag("ANNOTATIONS");
                // Thirteen is the length of "<ANNOTATIONS>"; the comparisons run to the last
                // letter of the name, so only the characters after it are left to the child
                // parser.
                s.CheckRemain(13);
                if ((*(UInt16*)(s.pcXml + s.index) == 60) && (*(UInt16*)(s.pcXml + s.index + 1) == 65) && (*(UInt64*)(s.pcXml + s.index + 1) == 22236858172702785)
                     && (*(UInt64*)(s.pcXml + s.index + 5) == 20548034081390676) && (*(UInt32*)(s.pcXml + s.index + 9) == 5111887) && (*(UInt16*)(s.pcXml + s.index + 11) == 83)
                      && s.CheckRemain(13 - 1))//"<ANNOTATIONS>"
                {
                    s.index += 12;
                    bool bAnnotationsEnd;
                    // Fully qualified for the same reason as ADMIN_DATA, since an inherited field
                    // and the type share the name ANNOTATIONS.
                    p.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bAnnotationsEnd);
                    if (bAnnotationsEnd)
                    {
                        s.CheckRemain(14);
                        if ((*(UInt32*)(s.pcXml + s.index) != 3080252) || (*(UInt64*)(s.pcXml + s.index + 2) != 22236858172702785) || (*(UInt64*)(s.pcXml + s.index + 6) != 20548034081390676)
                            || (*(UInt32*)(s.pcXml + s.index + 10) != 5111887) || (*(UInt16*)(s.pcXml + s.index + 12) != 83))///"</ANNOTATIONS>"
                        {
                            s.ScanEndTag("ANNOTATIONS");
                        }
                        s.index += 13;
                        if (*(UInt16*)(s.pcXml + s.index) == 62) //">"
                        {
                            s.index++;
                        }
                        else
                        {
                            s.FindEndOfXmlTag();
                        }
                    }
                }
                s.PopTag();

                s.SkipWhiteSpace();

                s.PushTag("VARIATION-POINT");
                // Seventeen is the length of "<VARIATION-POINT>"; VARIATION_POINT is both the
                // property name and the type name here, and the static call resolves to the type.
                s.CheckRemain(17);
                if ((*(UInt16*)(s.pcXml + s.index) == 60) && (*(UInt16*)(s.pcXml + s.index + 1) == 86) && (*(UInt64*)(s.pcXml + s.index + 1) == 20548025491456086)
                     && (*(UInt64*)(s.pcXml + s.index + 5) == 22236836698259521) && (*(UInt64*)(s.pcXml + s.index + 9) == 22236866760474702) && (*(UInt32*)(s.pcXml + s.index + 13) == 5111881)
                      && (*(UInt16*)(s.pcXml + s.index + 15) == 84) && s.CheckRemain(17 - 1))//"<VARIATION-POINT>"
                {
                    s.index += 16;
                    bool bVariationPointEnd;
                    p.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bVariationPointEnd);
                    if (bVariationPointEnd)
                    {
                        s.CheckRemain(18);
                        if ((*(UInt32*)(s.pcXml + s.index) != 3080252) || (*(UInt64*)(s.pcXml + s.index + 2) != 20548025491456086) || (*(UInt64*)(s.pcXml + s.index + 6) != 22236836698259521)
                            || (*(UInt64*)(s.pcXml + s.index + 10) != 22236866760474702) || (*(UInt32*)(s.pcXml + s.index + 14) != 5111881) || (*(UInt16*)(s.pcXml + s.index + 16) != 84))///"</VARIATION-POINT>"
                        {
                            s.ScanEndTag("VARIATION-POINT");
                        }
                        s.index += 17;
                        if (*(UInt16*)(s.pcXml + s.index) == 62) //">"
                        {
                            s.index++;
                        }
                        else
                        {
                            s.FindEndOfXmlTag();
                        }
                    }
                }
                s.PopTag();

                s.SkipWhiteSpace();

                s.PushTag("BLUEPRINT-POLICYS");
                // Nineteen is the length of "<BLUEPRINT-POLICYS>"; a missing element leaves
                // m_BLUEPRINT_POLICYS null, and ToXmlInternal then omits it as well.
                s.CheckRemain(19);
                if ((*(UInt16*)(s.pcXml + s.index) == 60) && (*(UInt16*)(s.pcXml + s.index + 1) == 66) && (*(UInt64*)(s.pcXml + s.index + 1) == 19422138470236226)
                     && (*(UInt64*)(s.pcXml + s.index + 5) == 21955361721417808) && (*(UInt64*)(s.pcXml + s.index + 9) == 22236866760474708) && (*(UInt64*)(s.pcXml + s.index + 13) == 25051560694841420)
                      && (*(UInt16*)(s.pcXml + s.index + 17) == 83) && s.CheckRemain(19 - 1))//"<BLUEPRINT-POLICYS>"
                {
                    s.index += 18;
                    bool bBlueprintPolicysEnd;
                    p.m_BLUEPRINT_POLICYS = DIAGNOSTIC_EVENT_INTERFACEBLUEPRINT_POLICYS.FromXml(s, out bBlueprintPolicysEnd);
                    if (bBlueprintPolicysEnd)
                    {
                        s.CheckRemain(20);
                        if ((*(UInt32*)(s.pcXml + s.index) != 3080252) || (*(UInt64*)(s.pcXml + s.index + 2) != 19422138470236226) || (*(UInt64*)(s.pcXml + s.index + 6) != 21955361721417808)
                            || (*(UInt64*)(s.pcXml + s.index + 10) != 22236866760474708) || (*(UInt64*)(s.pcXml + s.index + 14) != 25051560694841420) || (*(UInt16*)(s.pcXml + s.index + 18) != 83))///"</BLUEPRINT-POLICYS>"
                        {
                            s.ScanEndTag("BLUEPRINT-POLICYS");
                        }
                        s.index += 19;
                        if (*(UInt16*)(s.pcXml + s.index) == 62) //">"
                        {
                            s.index++;
                        }
                        else
                        {
                            s.FindEndOfXmlTag();
                        }
                    }
                }
                s.PopTag();

                s.SkipWhiteSpace();

                s.PushTag("SHORT-NAME-PATTERN");
                // Twenty is the length of "<SHORT-NAME-PATTERN>". It shares its first characters
                // with SHORT-NAME, which was already tested earlier in the sequence.
                s.CheckRemain(20);
                if ((*(UInt16*)(s.pcXml + s.index) == 60) && (*(UInt16*)(s.pcXml + s.index + 1) == 83) && (*(UInt64*)(s.pcXml + s.index + 1) == 23081287397408851)
                     && (*(UInt64*)(s.pcXml + s.index + 5) == 18296208496590932) && (*(UInt64*)(s.pcXml + s.index + 9) == 22518191414902861) && (*(UInt64*)(s.pcXml + s.index + 13) == 19422134175793217)
                      && (*(UInt32*)(s.pcXml + s.index + 17) == 5111890) && s.CheckRemain(20 - 1))//"<SHORT-NAME-PATTERN>"
                {
                    s.index += 19;
                    bool bShortNamePatternEnd;
                    // The pattern is parsed as a plain STRING, which matches the type name
                    // ToXmlInternal writes for it.
                    p.m_SHORT_NAME_PATTERN = STRING.FromXml(s, out bShortNamePatternEnd);
                    if (bShortNamePatternEnd)
                    {
                        s.CheckRemain(21);
                        if ((*(UInt32*)(s.pcXml + s.index) != 3080252) || (*(UInt64*)(s.pcXml + s.index + 2) != 23081287397408851) || (*(UInt64*)(s.pcXml + s.index + 6) != 18296208496590932)
                            || (*(UInt64*)(s.pcXml + s.index + 10) != 22518191414902861) || (*(UInt64*)(s.pcXml + s.index + 14) != 19422134175793217) || (*(UInt32*)(s.pcXml + s.index + 18) != 5111890))///"</SHORT-NAME-PATTERN>"
                        {
                            s.ScanEndTag("SHORT-NAME-PATTERN");
                        }
                        s.index += 20;
                        if (*(UInt16*)(s.pcXml + s.index) == 62) //">"
                        {
                            s.index++;
                        }
                        else
                        {
                            s.FindEndOfXmlTag();
                        }
                    }
                }
                s.PopTag();

                s.SkipWhiteSpace();

                s.PushTag("IS-SERVICE");
                // Twelve is the length of "<IS-SERVICE>"; when the element is absent, m_IS_SERVICE
                // stays null and not false.
                s.CheckRemain(12);
                if ((*(UInt16*)(s.pcXml + s.index) == 60) && (*(UInt16*)(s.pcXml + s.index + 1) == 73) && (*(UInt64*)(s.pcXml + s.index + 1) == 23362616345952329)
                     && (*(UInt64*)(s.pcXml + s.index + 5) == 20548042672439365) && (*(UInt32*)(s.pcXml + s.index + 9) == 4522051) && s.CheckRemain(12 - 1))//"<IS-SERVICE>"
                {
                    s.index += 11;
                    bool bIsServiceEnd;
                    p.m_IS_SERVICE = BOOLEAN.FromXml(s, out bIsServiceEnd);
                    if (bIsServiceEnd)
                    {
                        s.CheckRemain(13);
                        if ((*(UInt32*)(s.pcXml + s.index) != 3080252) || (*(UInt64*)(s.pcXml + s.index + 2) != 23362616345952329) || (*(UInt64*)(s.pcXml + s.index + 6) != 20548042672439365)
                            || (*(UInt32*)(s.pcXml + s.index + 10) != 4522051))///"</IS-SERVICE>"
                        {
                            s.ScanEndTag("IS-SERVICE");
                        }
                        s.index += 12;
                        if (*(UInt16*)(s.pcXml + s.index) == 62) //">"
                        {
                            s.index++;
                        }
                        else
                        {
                            s.FindEndOfXmlTag();
                        }
                    }
                }
                s.PopTag();

                s.SkipWhiteSpace();

                s.PushTag("NAMESPACES");
                // Twelve is the length of "<NAMESPACES>"; the end tag uses 13 characters and, as
                // elsewhere, index ends on its final ">" before the step over it.
                s.CheckRemain(12);
                if ((*(UInt16*)(s.pcXml + s.index) == 60) && (*(UInt16*)(s.pcXml + s.index + 1) == 78) && (*(UInt64*)(s.pcXml + s.index + 1) == 19422104109776974)
                     && (*(UInt64*)(s.pcXml + s.index + 5) == 18859102617731155) && (*(UInt32*)(s.pcXml + s.index + 9) == 5439557) && s.CheckRemain(12 - 1))//"<NAMESPACES>"
                {
                    s.index += 11;
                    bool bNamespacesEnd;
                    p.m_NAMESPACES = DIAGNOSTIC_EVENT_INTERFACENAMESPACES.FromXml(s, out bNamespacesEnd);
                    if (bNamespacesEnd)
                    {
                        s.CheckRemain(13);
                        if ((*(UInt32*)(s.pcXml + s.index) != 3080252) || (*(UInt64*)(s.pcXml + s.index + 2) != 19422104109776974) || (*(UInt64*)(s.pcXml + s.index + 6) != 18859102617731155)
                            || (*(UInt32*)(s.pcXml + s.index + 10) != 5439557))///"</NAMESPACES>"
                        {
                            s.ScanEndTag("NAMESPACES");
                        }
                        s.index += 12;
                        if (*(UInt16*)(s.pcXml + s.index) == 62) //">"
                        {
                            s.index++;
                        }
                        else
                        {
                            s.FindEndOfXmlTag();
                        }
                    }
                }
                s.PopTag();

                s.SkipWhiteSpace();

                s.PushTag("SERVICE-KIND");
                // Fourteen is the length of "<SERVICE-KIND>", the last child in the sequence and
                // the last one ToXmlInternal writes.
                s.CheckRemain(14);
                if ((*(UInt16*)(s.pcXml + s.index) == 60) && (*(UInt16*)(s.pcXml + s.index + 1) == 83) && (*(UInt64*)(s.pcXml + s.index + 1) == 24207200188956755)
                     && (*(UInt64*)(s.pcXml + s.index + 5) == 12666670309113929) && (*(UInt64*)(s.pcXml + s.index + 9) == 19140633428557899) && s.CheckRemain(14 - 1))//"<SERVICE-KIND>"
                {
                    s.index += 13;
                    bool bServiceKindEnd;
                    p.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.FromXml(s, out bServiceKindEnd);
                    if (bServiceKindEnd)
                    {
                        s.CheckRemain(15);
                        if ((*(UInt32*)(s.pcXml + s.index) != 3080252) || (*(UInt64*)(s.pcXml + s.index + 2) != 24207200188956755) || (*(UInt64*)(s.pcXml + s.index + 6) != 12666670309113929)
                            || (*(UInt64*)(s.pcXml + s.index + 10) != 19140633428557899))///"</SERVICE-KIND>"
                        {
                            s.ScanEndTag("SERVICE-KIND");
                        }
                        s.index += 14;
                        if (*(UInt16*)(s.pcXml + s.index) == 62) //">"
                        {
                            s.index++;
                        }
                        else
                        {
                            s.FindEndOfXmlTag();
                        }
                    }
                }
                s.PopTag();

                // Leaves the scanner at the next non-whitespace character, which the caller
                // expects to be this element's end tag because bScanEndTag was true.
                s.SkipWhiteSpace();
            }
            else
            {
                // Without content, only trailing whitespace is skipped, and the caller sees
                // bScanEndTag false.
                s.SkipWhiteSpace();
            }
            // Any child not matched in its position above is still null in the returned object.
            return p;
        }
    }

}
