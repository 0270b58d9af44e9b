/*
 * Writes a REST-ENDPOINT-POST element as XML and reads one back through a forward-only character
 * scanner. ToXml_Native writes the start tag with its optional S, T and UUID attributes, then each
 * non-null child element in a fixed order, then the closing tag; ToXml adds a line break after it.
 * FromXml wraps a string in a scanner and passes it to FromXml_Native, which reads the attributes
 * in any order and then checks for each child once, in the same order the writer uses. A child
 * that appears out of that order is not matched, so the two child sequences must stay identical.
 */
using XmlScan_MemRefIn_XmlObject = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REST_ENDPOINT_POST_cs_PART1;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    #region Data Types

    /**UML://AUTOSAR/REST-ENDPOINT-POST*/
    public partial class REST_ENDPOINT_POST
        : ARATPBluePrint
    {
#pragma warning disable 414
        /**UML:REST-ENDPOINT-POST/SHORT-NAME-FRAGMENTS*/
        protected REST_ENDPOINT_POSTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /**UML:REST-ENDPOINT-POST/BLUEPRINT-POLICYS*/
        protected REST_ENDPOINT_POSTBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;

        /**UML:REST-ENDPOINT-POST/ARGUMENTS*/
        protected REST_ENDPOINT_POSTARGUMENTS m_ARGUMENTS;

        /**UML:REST-ENDPOINT-POST.SHORT-NAME-FRAGMENTS*/
        public REST_ENDPOINT_POSTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        } //SHORT_NAME_FRAGMENTS

        /**UML:REST-ENDPOINT-POST.BLUEPRINT-POLICYS*/
        public REST_ENDPOINT_POSTBLUEPRINT_POLICYS BLUEPRINT_POLICYS
        {
            get { return m_BLUEPRINT_POLICYS; }
            set { m_BLUEPRINT_POLICYS = value; }
        } //BLUEPRINT_POLICYS

        /**UML:REST-ENDPOINT-POST.ARGUMENTS*/
        public REST_ENDPOINT_POSTARGUMENTS ARGUMENTS
        {
            get { return m_ARGUMENTS; }
            set { m_ARGUMENTS = value; }
        } //ARGUMENTS
#pragma warning restore 414

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            #region Precondition Tests
            #endregion
            // ToXml_Native writes no line break after the closing tag, so the CRLF written next is
            // the only thing that separates this element from whatever follows it.
            ToXml_Native(sbXml, sTag, sType);
            sbXml.sw("\r\n");
        } //ToXml

        internal void ToXml_Native(XmlStreamWriter sbXml, string sTag, string sType)
        {
            #region Calculate reserve bytes

            // Estimates the start tag's size: 5 plus the tag length, then 5 or 8 plus eight bytes
            // per character for each attribute that is set, plus the fixed 18 and 12. For tag
            // "REST-ENDPOINT-POST" (18 chars), a 36-char UUID and null S and T, that gives 23 + 5
            // + 5 + 296 + 18 + 12 = 359.
            int iReserveBytes = 5 + sTag.Length;
            iReserveBytes += 5 + (m_S == null ? 0 : m_S.Length * 8);
            iReserveBytes += 5 + (m_T == null ? 0 : m_T.Length * 8);
            iReserveBytes += 8 + (m_UUID == null ? 0 : m_UUID.Length * 8);
            iReserveBytes += 18;
            iReserveBytes += 12;
            // The estimate counts only the tag name and attributes; the child elements written
            // below are not included in it.
            sbXml.ReserveAdditionalCapacity((uint)iReserveBytes);
            #endregion
            #region Write element

            sbXml.sw('<');
            sbXml.sw(sTag);

            // When the caller's declared type differs, xsi:type is written so a reader can tell
            // that the element holds a REST-ENDPOINT-POST.
            if (sType != "REST-ENDPOINT-POST")
            {
                // declared type differs from the actual type
                sbXml.sw(" xsi:type=\"REST-ENDPOINT-POST\"");
            }

            if (m_S != null)
            {
                sbXml.sw(" S=\"");
                // The value goes through the attribute escaping writer rather than being written
                // raw, because it sits inside double quotes.
                sbXml.swEscapingXml_Attrib(m_S);
                sbXml.sw('\"');
            }

            if (m_T != null)
            {
                sbXml.sw(" T=\"");
                sbXml.swEscapingXml_Attrib(m_T);
                sbXml.sw('\"');
            }

            if (m_UUID != null)
            {
                sbXml.sw(" UUID=\"");
                sbXml.swEscapingXml_Attrib(m_UUID);
                sbXml.sw('\"');
            }
            // The start tag always ends with '>' and is always paired with a closing tag, so an
            // object whose children are all null is written as an open and close pair, never as
            // "/>".
            sbXml.sw(">\r\n");

            // Children are written in the exact order FromXml_Native checks for them; null
            // children are simply skipped.
            if (this.m_SHORT_NAME != null)
            {
                this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (this.m_SHORT_NAME_FRAGMENTS != null)
            {
                // List-like children such as this one take only a tag name, while single-value
                // children also receive the type name of their element.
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
            if (this.m_BLUEPRINT_POLICYS != null)
            {
                this.m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
            }
            if (this.m_SHORT_NAME_PATTERN != null)
            {
                this.m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
            }
            if (this.m_ARGUMENTS != null)
            {
                this.m_ARGUMENTS.ToXml(sbXml, "ARGUMENTS");
            }
            sbXml.sw("</");
            sbXml.sw(sTag);
            sbXml.sw('>');
            #endregion
        } //ToXml_Native

        /// <summary>
        /// Parses a standalone XML string whose root element must be REST-ENDPOINT-POST; the using
        /// block disposes the scanner once parsing returns or throws.
        /// </summary>
        public static REST_ENDPOINT_POST FromXml(string sXml)
        {
            #region Precondition Tests
            #endregion

            using (XmlScan_MemRefIn_XmlObject s
                    = new XmlScan_MemRefIn_XmlObject(
                        sXml, "REST-ENDPOINT-POST", false))
            {
                bool bScanEndTag;
                // The flag that tells whether an end tag still has to be scanned is ignored here,
                // because there is no parent that would read the rest of the input.
                return FromXml_Native(s, out bScanEndTag);
            }
        } //FromXml

        /// <summary>
        /// On entry the scanner sits just after the element name. On return the cursor has been
        /// moved by scan_begintag_search, and bScanEndTag is true only when the element had a
        /// separate closing tag, which the caller must then consume with scan_endtag.
        /// </summary>
        internal static unsafe REST_ENDPOINT_POST FromXml_Native(
            XmlScan_MemRefIn_XmlObject s, out bool bScanEndTag)
        {
            #region Precondition Tests
            #endregion

            REST_ENDPOINT_POST o; //obj to return
            o = new REST_ENDPOINT_POST();

            // Each flag records that an attribute was already read, so a second occurrence throws
            // ERR_XML_MULTIPLE_ATTRIBUTE instead of silently replacing the first value.
            bool bS_found = false;
            bool bT_found = false;
            bool bUUID_found = false;
            while (true)
            {
                // Each pass looks at one attribute or at the end of the start tag; the loop ends
                // only through the break on '>' or "/>".
                s.scan_begintag_search();

                #region if (*cutp == 'S')
                s.sTag = "S";
                // Exactly two characters are compared, so the '=' must follow the name directly:
                // "S=" matches, but "S =" or a longer name such as "SX=" does not.
                if (("S=" == s.sNNChar2_Stringify()))
                {
                    // The cursor is moved past the name and '=' before the value is read, so
                    // sScanAttribValue starts at the opening quote.
                    s.cutp += 2;
                    if (bS_found)
                        throw new XmlScanException(Error.ERR_XML_MULTIPLE_ATTRIBUTE, "S",
                            s.sFilePathofActiveLine());

                    o.m_S = s.sScanAttribValue();
                    bS_found = true;
                } //if s='S='
                #endregion if (*cutp == 'S')
                else
                {
                    #region if (*cutp == 'T')
                    s.sTag = "T";
                    if (("T=" == s.sNNChar2_Stringify()))
                    {
                        s.cutp += 2;
                        if (bT_found)
                            throw new XmlScanException(Error.ERR_XML_MULTIPLE_ATTRIBUTE, "T",
                                s.sFilePathofActiveLine());

                        o.m_T = s.sScanAttribValue();
                        bT_found = true;
                    } //if s='T='
                    #endregion if (*cutp == 'T')
                    else
                    {
                        #region if (*cutp == 'U')
                        s.sTag = "UUID";
                        // UUID is the only attribute here whose name is longer than one character,
                        // so five characters are compared and skipped.
                        if (("UUID=" == s.sNNChar5_Stringify()))
                        {
                            s.cutp += 5;
                            if (bUUID_found)
                                throw new XmlScanException(Error.ERR_XML_MULTIPLE_ATTRIBUTE, "UUID",
                                    s.sFilePathofActiveLine());

                            o.m_UUID = s.sScanAttribValue();
                            bUUID_found = true;
                        } //if s='UUID='
                        #endregion if (*cutp == 'U')
                        #region if (*cutp == '>')  //endtag found > end of attrib scan

                        else if ((s.cNChar1 == '>') || ("/>" == s.sNNChar2_Stringify()))
                        {
                            // Both "foo>" and "foo/>" end the attribute scan; the two cases are
                            // told apart just after the loop.
                            break;
                        }
                        else
                        {
                            // Text that matches no known attribute and is not the end of the tag
                            // is handed to skip2gt, and the loop runs again.
                            s.skip2gt();
                        }

                        #endregion if (*cutp == '>')
                    }
                }
            }

            #region Peek the end of begin tag
            s.sTag = null;
            #endregion Peek the end of begin tag
            // A plain '>' means child elements and a closing tag follow; otherwise the tag is
            // self-closing, the rest of "/>" is skipped, and no children are read.
            bScanEndTag = true;
            if (s.cNChar1 == '>')
            {
                s.cutp++;
            } //if starttag>
            else
            {
                //must be end of an empty tag
                s.skip2gt();
                bScanEndTag = false;
            } //if starttag/>

            #region Scan child elements

            if (bScanEndTag)
            {
                // SHORT-NAME is the only required child: if it is absent from a non-empty element,
                // ERR_XML_ELEMENTS_REQUIREMENT is thrown. A self-closing element skips this check
                // and leaves m_SHORT_NAME null.
                s.sTag = "SHORT-NAME";
                // Each check compares the name plus '>' and then skips that many characters; for
                // example "SHORT-NAME>" is 11 characters, so cutp moves by 11.
                if (("SHORT-NAME>" == s.sNNChar11_Stringify()))
                {
                    s.cutp += 11;
                    bool bChildIsPresent;
                    // The child parser reports through bChildIsPresent whether it had a separate
                    // closing tag, and only then is that closing tag consumed here. This follows
                    // the same contract this method uses with bScanEndTag.
                    o.m_SHORT_NAME = IDENTIFIER.FromXml_Native(s, out bChildIsPresent);
                    if (bChildIsPresent)
                    {
                        s.scan_endtag("SHORT-NAME");
                    } //if bChildPresent
                } //if
                else
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_XML_ELEMENTS_REQUIREMENT, "SHORT-NAME",
                        s.sFilePathofActiveLine());
                } //if

                s.sTag = "SHORT-NAME-FRAGMENTS";
                // Optional children that are absent are skipped without error, leaving their
                // fields null, and the next check runs from the same cursor position.
                if (("SHORT-NAME-FRAGMENTS>" == s.sNNChar21_Stringify()))
                {
                    s.cutp += 21;
                    bool bChildIsPresent;
                    o.m_SHORT_NAME_FRAGMENTS = REST_ENDPOINT_POSTSHORT_NAME_FRAGMENTS.FromXml_Native(s, out bChildIsPresent);
                    if (bChildIsPresent)
                    {
                        s.scan_endtag("SHORT-NAME-FRAGMENTS");
                    } //if bChildPresent
                } //if

                s.sTag = "LONG-NAME";
                if (("LONG-NAME>" == s.sNNChar10_Stringify()))
                {
                    s.cutp += 10;
                    bool bChildIsPresent;
                    o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml_Native(s, out bChildIsPresent);
                    if (bChildIsPresent)
                    {
                        s.scan_endtag("LONG-NAME");
                    } //if bChildPresent
                } //if

                s.sTag = "DESC";
                if (("DESC>" == s.sNNChar5_Stringify()))
                {
                    s.cutp += 5;
                    bool bChildIsPresent;
                    o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml_Native(s, out bChildIsPresent);
                    if (bChildIsPresent)
                    {
                        s.scan_endtag("DESC");
                    } //if bChildPresent
                } //if

                s.sTag = "CATEGORY";
                if (("CATEGORY>" == s.sNNChar9_Stringify()))
                {
                    s.cutp += 9;
                    bool bChildIsPresent;
                    o.m_CATEGORY = CATEGORY_STRING.FromXml_Native(s, out bChildIsPresent);
                    if (bChildIsPresent)
                    {
                        s.scan_endtag("CATEGORY");
                    } //if bChildPresent
                } //if

                s.sTag = "ADMIN-DATA";
                if (("ADMIN-DATA>" == s.sNNChar11_Stringify()))
                {
                    s.cutp += 11;
                    bool bChildIsPresent;
                    o.m_ADMIN_DATA = ADMIN_DATA.FromXml_Native(s, out bChildIsPresent);
                    if (bChildIsPresent)
                    {
                        s.scan_endtag("ADMIN-DATA");
                    } //if bChildPresent
                } //if

                s.sTag = "INTRODUCTION";
                if (("INTRODUCTION>" == s.sNNChar13_Stringify()))
                {
                    s.cutp += 13;
                    bool bChildIsPresent;
                    o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml_Native(s, out bChildIsPresent);
                    if (bChildIsPresent)
                    {
                        s.scan_endtag("INTRODUCTION");
                    } //if bChildPresent
                } //if

                s.sTag = "ANNOTATIONS";
                if (("ANNOTATIONS>" == s.sNNChar12_Stringify()))
                {
                    s.cutp += 12;
                    bool bChildIsPresent;
                    o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml_Native(s, out bChildIsPresent);
                    if (bChildIsPresent)
                    {
                        s.scan_endtag("ANNOTATIONS");
                    } //if bChildPresent
                } //if

                s.sTag = "BLUEPRINT-POLICYS";
                if (("BLUEPRINT-POLICYS>" == s.sNNChar18_Stringify()))
                {
                    s.cutp += 18;
                    bool bChildIsPresent;
                    o.m_BLUEPRINT_POLICYS = REST_ENDPOINT_POSTBLUEPRINT_POLICYS.FromXml_Native(s, out bChildIsPresent);
                    if (bChildIsPresent)
                    {
                        s.scan_endtag("BLUEPRINT-POLICYS");
                    } //if bChildPresent
                } //if

                s.sTag = "SHORT-NAME-PATTERN";
                if (("SHORT-NAME-PATTERN>" == s.sNNChar19_Stringify()))
                {
                    s.cutp += 19;
                    bool bChildIsPresent;
                    o.m_SHORT_NAME_PATTERN = STRING.FromXml_Native(s, out bChildIsPresent);
                    if (bChildIsPresent)
                    {
                        s.scan_endtag("SHORT-NAME-PATTERN");
                    } //if bChildPresent
                } //if

                s.sTag = "ARGUMENTS";
                if (("ARGUMENTS>" == s.sNNChar10_Stringify()))
                {
                    s.cutp += 10;
                    bool bChildIsPresent;
                    o.m_ARGUMENTS = REST_ENDPOINT_POSTARGUMENTS.FromXml_Native(s, out bChildIsPresent);
                    if (bChildIsPresent)
                    {
                        s.scan_endtag("ARGUMENTS");
                    } //if bChildPresent
                } //if
                // After the last child, the cursor is moved on so the caller can scan this
                // element's closing tag.
                s.scan_begintag_search();
            }
            else
            {
                // empty tag
                s.scan_begintag_search();
            }
            #endregion

            #region Postcondition tests

            #endregion
            // Fields for attributes or children that were not present stay null in the returned
            // object.
            return (o);
        } //FromXML

    }; // class REST_ENDPOINT_POST

    #endregion //Data Types
} // namespace ValreRex.ASLL
