/*
 * Writes a CLIENT-SERVER-ARRAY-TYPE-MAPPING element as XML text and reads it back from a native
 * character scanner. ToXml writes the start tag with optional S and T attributes, then the
 * ARGUMENT-REF and ARRAY-ELEMENT-MAPPINGS children, passing each to the child type's own ToXml.
 * FromXml follows the same shape: it takes attributes in any order, then looks for each child
 * once, in the same order as ToXml. The child parser's out flag decides whether this method must
 * consume that child's closing tag. Parsing moves the shared scanner position s.m_nIndex forward,
 * and it pushes each expected child name onto s.m_sTagStack and pops it again.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_ARRAY_TYPE_MAPPING;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class CLIENT_SERVER_ARRAY_TYPE_MAPPING : ARObjectBase
    {
        #region standard members and accessors

        /// <summary>
        /// Both child fields stay null when their element is missing from the input, and ToXmlCore
        /// then writes nothing for them.
        /// </summary>
        protected CLIENT_SERVER_ARRAY_TYPE_MAPPINGARGUMENT_REF m_ARGUMENT_REF;
        protected CLIENT_SERVER_ARRAY_TYPE_MAPPINGARRAY_ELEMENT_MAPPINGS m_ARRAY_ELEMENT_MAPPINGS;

        public CLIENT_SERVER_ARRAY_TYPE_MAPPINGARGUMENT_REF ARGUMENT_REF
        {
            get { return m_ARGUMENT_REF; }
            set { m_ARGUMENT_REF = value; }
        }
        public CLIENT_SERVER_ARRAY_TYPE_MAPPINGARRAY_ELEMENT_MAPPINGS ARRAY_ELEMENT_MAPPINGS
        {
            get { return m_ARRAY_ELEMENT_MAPPINGS; }
            set { m_ARRAY_ELEMENT_MAPPINGS = value; }
        }

        #endregion standard members and accessors

        #region ToXml

        /// <summary>
        /// Wraps ToXmlCore and adds a line break after the closing tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            System.Diagnostics.Debug.Assert(this != null);
            ToXmlCore(sbXml, sTag, sType);
            sbXml.WriteString("\r\n");
        }

        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the space to reserve before writing: 5 plus the tag length, 5 plus eight
            // chars per char of each non-null attribute, then 44 more. For example, a 10-char tag
            // with a 3-char S and a null T gives 15 + 29 + 5 + 32 + 12 = 93.
            int nTotalSizeTemp = 0; // temp size
            nTotalSizeTemp += 5 + sTag.Length; // constant tags
            nTotalSizeTemp += 5 + (m_S == null ? 0 : m_S.Length * 8); // attribute S
            nTotalSizeTemp += 5 + (m_T == null ? 0 : m_T.Length * 8); // attribute T
            nTotalSizeTemp += 32; // strange chars
            nTotalSizeTemp += 3 * 4; // a little more
            sbXml.EnsureSpaceInBuffer(((uint)nTotalSizeTemp));

            sbXml.WriteString('<');
            sbXml.WriteString(sTag);

            // Always place the sType first...
            if (sType != "CLIENT-SERVER-ARRAY-TYPE-MAPPING")
            {
                // The xsi:type attribute is written only when the type the caller passes differs
                // from this element's own type name.
                sbXml.WriteString(" xsi:type=\"CLIENT-SERVER-ARRAY-TYPE-MAPPING\"");
            }

            // A null attribute is left out entirely, and a non-null value goes through
            // WriteEscapedString.
            if (m_S != null)
            {
                sbXml.WriteString(" S=\"");
                sbXml.WriteEscapedString(m_S);
                sbXml.WriteString('\"');
            } // fi m_S

            if (m_T != null)
            {
                sbXml.WriteString(" T=\"");
                sbXml.WriteEscapedString(m_T);
                sbXml.WriteString('\"');
            } // fi m_T
            sbXml.WriteString(">\r\n");

            #region loop sub elements
            // Children are written in the one order FromXml looks for them, ARGUMENT-REF before
            // ARRAY-ELEMENT-MAPPINGS.
            if (m_ARGUMENT_REF != null)
            {
                m_ARGUMENT_REF.ToXml(sbXml, "ARGUMENT-REF", "CLIENT-SERVER-ARRAY-TYPE-MAPPINGARGUMENT-REF");
            }
            if (m_ARRAY_ELEMENT_MAPPINGS != null)
            {
                m_ARRAY_ELEMENT_MAPPINGS.ToXml(sbXml, "ARRAY-ELEMENT-MAPPINGS");
            }
            #endregion loop sub elements

            sbXml.ClosingTag(sTag);
        }
        #endregion ToXml

        #region FromXml

        /// <summary>
        /// Builds a scanner over the whole string and disposes it when parsing ends; the end-tag
        /// flag is thrown away at this level.
        /// </summary>
        public static CLIENT_SERVER_ARRAY_TYPE_MAPPING FromXml(string sXml)
        {
            System.Diagnostics.Debug.Assert(sXml != null);
            using (XmlScanner ss = new XmlScanner(sXml, "CLIENT-SERVER-ARRAY-TYPE-MAPPING", false))
            {
                bool bScanEndTag; // not used at top level
                return FromXml(ss, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner to sit just past the element name in the start tag, as the callers
        /// here leave it after advancing over "&lt;NAME". If bScanEndTag is true on return, the
        /// caller must consume the matching closing tag.
        /// </summary>
        internal static unsafe CLIENT_SERVER_ARRAY_TYPE_MAPPING FromXml(XmlScanner s, out bool bScanEndTag)
        {
            CLIENT_SERVER_ARRAY_TYPE_MAPPING obj = new CLIENT_SERVER_ARRAY_TYPE_MAPPING();
            bool bDone;
            bool bS = false;
            bool bT = false;

            // scan the attributes and the end of the start tag...
            for (bDone = false; !bDone; )
            {
                s.SkipWhitespace();
                // Two chars cover the longest probe in this loop: "S=", "T=" or "/>".
                s.EnsureSpaceInBuffer(2);
                s.m_sCurrentAttribute = "S";
                if (IsTextAt(s, 0, "S="))
                {
                    s.m_nIndex += 2;
                    // A second S, or a second T at 131, throws XmlScanException rather than
                    // overwriting the first value.
                    if (bS == true)
                    {
                        throw new XmlScanException(Error.cUnexpectedAttributeError, "S", s.m_sDataStream);
                    }
                    else
                    {
                        obj.m_S = s.GetAttributeValue();
                        bS = true;
                    }
                }
                else
                {
                    s.m_sCurrentAttribute = "T";
                    if (IsTextAt(s, 0, "T="))
                    {
                        s.m_nIndex += 2;
                        if (bT == true)
                        {
                            throw new XmlScanException(Error.cUnexpectedAttributeError, "T", s.m_sDataStream);
                        }
                        else
                        {
                            obj.m_T = s.GetAttributeValue();
                            bT = true;
                        }
                    }
                    else
                    {
                        // The loop stops at ">" or "/>" without consuming it. Any other text goes
                        // to FailUnexpectedAttribute.
                        if (IsTextAt(s, 0, ">") || IsTextAt(s, 0, "/>"))
                        {
                            bDone = true;
                        }
                        else
                        {
                            s.FailUnexpectedAttribute();
                        }
                    } // fi have attribute
                } // fi have attribute
            } // for each attribute

            // look for possible close tag...
            System.Diagnostics.Debug.Assert(s.m_sCurrentAttribute != null);
            s.m_sCurrentAttribute = null;
            bScanEndTag = true;
            // A plain ">" is consumed here. Otherwise ScanEndOfStartTag's result decides whether
            // child elements and a closing tag follow.
            if (IsTextAt(s, 0, ">"))
            {
                s.m_nIndex += 1;
            }
            else
            {
                bScanEndTag = s.ScanEndOfStartTag();
            }

            if (bScanEndTag == true)
            {

                #region sub-elements
                // skip any leading whitespace
                s.SkipWhitespace();

                // element sub-items
                s.m_nTagStackIndex += 1;
                // The name is pushed before the probe and popped at 202 whether or not the child
                // was found.
                s.m_sTagStack[s.m_nTagStackIndex] = "ARGUMENT-REF";
                // 14 chars cover the 13 of "<ARGUMENT-REF" plus one.
                s.EnsureSpaceInBuffer(14);
                if (IsTextAt(s, 0, "<ARGUMENT-REF") && s.EnsureDataInBuffer(13))
                {
                    s.m_nIndex += 13;
                    bool bScanEndTop;
                    obj.m_ARGUMENT_REF = CLIENT_SERVER_ARRAY_TYPE_MAPPINGARGUMENT_REF.FromXml(s, out bScanEndTop);
                    if (bScanEndTop == true)
                    {
                        // 15 chars cover "</ARGUMENT-REF" (14) plus the ">" checked after moving
                        // 14 ahead.
                        s.EnsureSpaceInBuffer(15);
                        if (!IsTextAt(s, 0, "</ARGUMENT-REF"))
                        {
                            s.EndTagScanError("ARGUMENT-REF");
                        }
                        s.m_nIndex += 14;
                        if (IsTextAt(s, 0, ">"))
                        {
                            s.m_nIndex += 1;
                        }
                        else
                        {
                            s.EndScanTagError();
                        }
                    } // fi ScanEndTag
                } // fi HAVE
                s.m_nTagStackIndex -= 1;

                // element sub-items
                s.SkipWhitespace();
                s.m_nTagStackIndex += 1;
                s.m_sTagStack[s.m_nTagStackIndex] = "ARRAY-ELEMENT-MAPPINGS";
                s.EnsureSpaceInBuffer(24);
                // Same pattern as ARGUMENT-REF: "<ARRAY-ELEMENT-MAPPINGS" is 23 chars, the closing
                // prefix is 24, and 25 leaves room for the ">".
                if (IsTextAt(s, 0, "<ARRAY-ELEMENT-MAPPINGS") && s.EnsureDataInBuffer(23))
                {
                    s.m_nIndex += 23;
                    bool bScanEndTop;
                    obj.m_ARRAY_ELEMENT_MAPPINGS = CLIENT_SERVER_ARRAY_TYPE_MAPPINGARRAY_ELEMENT_MAPPINGS.FromXml(s, out bScanEndTop);
                    if (bScanEndTop == true)
                    {
                        s.EnsureSpaceInBuffer(25);
                        if (!IsTextAt(s, 0, "</ARRAY-ELEMENT-MAPPINGS"))
                        {
                            s.EndTagScanError("ARRAY-ELEMENT-MAPPINGS");
                        }
                        s.m_nIndex += 24;
                        if (IsTextAt(s, 0, ">"))
                        {
                            s.m_nIndex += 1;
                        }
                        else
                        {
                            s.EndScanTagError();
                        }
                    } // fi ScanEndTag
                } // fi HAVE
                s.m_nTagStackIndex -= 1;
                // skip any leading whitespace
                s.SkipWhitespace();
                #endregion
            }
            else
            {
                // skip any leading whitespace
                s.SkipWhitespace();
            } // bScanEndTag
            return obj;
        }
        #endregion FromXml

        #region scanner helpers

        private static unsafe bool IsTextAt(XmlScanner s, uint nOffset, string sText)
        {
            // Treats m_TextChars as a byte address and multiplies by 2 for UTF-16 chars, then
            // compares char by char. An empty sText returns true. It checks no bounds, so callers
            // call EnsureSpaceInBuffer for at least sText's length first.
            char* pText = (char*)(s.m_TextChars + (s.m_nIndex + nOffset) * 2);
            for (int i = 0; i < sText.Length; i++)
            {
                if (pText[i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }

        #endregion scanner helpers
    }
}
