/*
 * Holds one calibration value with up to four optional child elements and converts it to and from
 * XML text. ToXml and FromXml are the public entry points. Each calls VToolbox.INSTANCE.require()
 * and then hands the work to ToXmlInner or FromScanner, which are also what enclosing elements
 * call when this element is nested inside them. ToXmlInner writes the start tag, the optional
 * xsi:type, S and T attributes, and then each non-null child in a fixed order. FromScanner reads
 * the attributes and then looks for the children in that same order, so output from one can be
 * read back by the other.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CALIBRATION_PARAMETER_VALUE;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// The CALIBRATION_PARAMETER_VALUE represents the calibration value. 
    /// </summary>
    public partial class CALIBRATION_PARAMETER_VALUE : ARObjectBase
    {
        /// <summary>
        /// Each of the four child fields may be null; a null child is not written by ToXmlInner and
        /// is left null by FromScanner when its element is not found at its expected position.
        /// </summary>
        protected CALIBRATION_PARAMETER_VALUEAPPL_INIT_VALUE m_APPL_INIT_VALUE;
        protected CALIBRATION_PARAMETER_VALUEIMPL_INIT_VALUE m_IMPL_INIT_VALUE;
        protected CALIBRATION_PARAMETER_VALUEINITIALIZED_PARAMETER_REF m_INITIALIZED_PARAMETER_REF;
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Gets or sets the value of the application related init value. 
        /// </summary>
        public CALIBRATION_PARAMETER_VALUEAPPL_INIT_VALUE APPL_INIT_VALUE
        {
            get
            {
                return m_APPL_INIT_VALUE;
            }
            set
            {
                m_APPL_INIT_VALUE = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the implementation related init value. 
        /// </summary>
        public CALIBRATION_PARAMETER_VALUEIMPL_INIT_VALUE IMPL_INIT_VALUE
        {
            get
            {
                return m_IMPL_INIT_VALUE;
            }
            set
            {
                m_IMPL_INIT_VALUE = value;
            }
        }

        /// <summary>
        /// Gets the refence to a parameter if the value is directly derived from a data parameter.
        /// </summary>
        public CALIBRATION_PARAMETER_VALUEINITIALIZED_PARAMETER_REF INITIALIZED_PARAMETER_REF
        {
            get
            {
                return m_INITIALIZED_PARAMETER_REF;
            }
            set
            {
                m_INITIALIZED_PARAMETER_REF = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the variation point. 
        /// </summary>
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

        
        /// <summary>
        /// CALIBRATION_PARAMETER_VALUE XML serialization.
        /// </summary>
        /// <param name="sbXml"> XML output stringbuilder.</param>
        /// <param name="sTag"> Tag name.</param>
        /// <param name="sType"> Type name.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
			// Only the public entry points call this; ToXmlInner does not, so an enclosing element
			// that nests this one goes straight to ToXmlInner without it.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlInner(sbXml, sTag, sType);
            // A carriage return and line feed follow the end tag, so the caller's next output
            // starts on a new line.
            sbXml.AppendAscii((char)0x0D, (char)0x0A);
        }

        /// <summary>
        /// CALIBRATION_PARAMETER_VALUE XML serialization with known type. 
        /// </summary>
        /// <param name="sbXml"> XML output stringbuilder.</param>
        /// <param name="sTag"> Tag name.</param>
        /// <param name="sType"> Type name.</param>
        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // m_S and m_T are cast with as, so a value of any other type counts as absent and its
            // attribute is left out.
            string sS = m_S as string;
            string sT = m_T as string;
            // This is an upper bound for the start tag only. For example, the tag
            // CALIBRATION-PARAMETER-VALUE (27 chars) with no S and a two-char T gives
            // 5+27+5+0+5+16+27+12 = 97. Attribute values are budgeted at 8 output chars per input
            // char, and 27+12 = 39 is the length of the xsi:type attribute text written below.
            int nXmlCapacity = 5 + sTag.Length +
                5 + (sS != null ? sS.Length * 8 : 0) +
                5 + (sT != null ? sT.Length * 8 : 0) +
                27 + 12;
            sbXml.Reserve((uint)nXmlCapacity);
            sbXml.AppendAscii('<');
            sbXml.AppendAscii(sTag);
            // xsi:type is only written when the caller's declared type differs from this one; when
            // sType is CALIBRATION-PARAMETER-VALUE the attribute is omitted.
            if (sType != "CALIBRATION-PARAMETER-VALUE")
            {
                sbXml.AppendAscii(" xsi:type=\"CALIBRATION-PARAMETER-VALUE\"");
            }
            if (sS != null)
            {
                sbXml.AppendAscii(" S=\"");
                // Attribute values pass through AppendWithEscape, while the tag name itself is
                // written unchanged by AppendAscii.
                sbXml.AppendWithEscape(sS);
                sbXml.AppendAscii('\"');
            }
            if (sT != null)
            {
                sbXml.AppendAscii(" T=\"");
                sbXml.AppendWithEscape(sT);
                sbXml.AppendAscii('\"');
            }
            // The start tag is always closed with '>' and a line break, even with no children, so
            // output never uses the self-closing form.
            sbXml.AppendAscii('>', '\r', '\n');
            // Children are written as APPL-INIT-VALUE, IMPL-INIT-VALUE, INITIALIZED-PARAMETER-REF,
            // VARIATION-POINT. FromScanner only recognises them in this same order, so changing
            // the order here breaks reading back.
            if (m_APPL_INIT_VALUE != null)
            {
                m_APPL_INIT_VALUE.ToXml(sbXml, "APPL-INIT-VALUE");
            }
            if (m_IMPL_INIT_VALUE != null)
            {
                m_IMPL_INIT_VALUE.ToXml(sbXml, "IMPL-INIT-VALUE");
            }
            if (m_INITIALIZED_PARAMETER_REF != null)
            {
                m_INITIALIZED_PARAMETER_REF.ToXml(sbXml, "INITIALIZED-PARAMETER-REF", "CALIBRATION-PARAMETER-VALUEINITIALIZED-PARAMETER-REF");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Create and initialize CALIBRATION_PARAMETER_VALUE from an XML string.
        /// </summary>
        /// <param name="sXML">XML string for the CALIBRATION_PARAMETER_VALUE.</param>
        /// <returns>An initialized CALIBRATION_PARAMETER_VALUE object.</returns>
        public static CALIBRATION_PARAMETER_VALUE FromXml(string sXml)
        {
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The scanner is disposed when parsing finishes, and the bScanEndTag result is
			// discarded here.
			using(XmlScanner scanner = new XmlScanner(sXml, "CALIBRATION-PARAMETER-VALUE", false))
            {
                bool bScanEndTag;
                return FromScanner(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Initialize CALIBRATION_PARAMETER_VALUE from an XmlScanner object.
        /// </summary>
        /// <param name="sa">Source of information is an XmlScanner object at position after scanning the start tag.</param>
        /// <param name="bScanEndTag">true: Scan for the end tag.</param>
        /// <returns>An initialized CALIBRATION_PARAMETER_VALUE object.</returns>
        internal static unsafe CALIBRATION_PARAMETER_VALUE FromScanner(XmlScanner sa, out bool bScanEndTag)
        {
            // Attributes are read first, then the optional children; every child not found at its
            // expected position stays null in the returned object.
            CALIBRATION_PARAMETER_VALUE cpv = new CALIBRATION_PARAMETER_VALUE();
            bool bS = false, bT = false;
            // The loop runs once per attribute until the start tag's '>' or '/>' is reached. A
            // second S or T throws XmlScanException with ATTRIBUTE_MULTIPLY_DEFINED_ and the
            // scanner's location offset, and any other attribute is skipped.
            while (true)
            {
                sa.SkipWhiteSpace();
                // Reserve(2) covers the two characters compared by the single 32-bit read below.
                sa.Reserve(2);
                sa.sAttrName = "S";
                // Two characters at nPos are compared in one uint read against a fixed constant.
                // On a match, nPos moves past them and Value() supplies the text stored in m_S.
                if (*(uint*)((long)sa.pSS + sa.nPos * sizeof(char)) == 3997779)
                {
                    sa.nPos += 2;
                    if (bS)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_MULTIPLY_DEFINED_, "S", sa.nLocationOffset);
                    }
                    cpv.m_S = sa.Value();
                    bS = true;
                }
                else
                {
                    sa.sAttrName = "T";
                    if (*(uint*)((long)sa.pSS + sa.nPos * sizeof(char)) == 3997780)
                    {
                        sa.nPos += 2;
                        if (bT)
                        {
                            throw new XmlScanException(Error.ATTRIBUTE_MULTIPLY_DEFINED_, "T", sa.nLocationOffset);
                        }
                        cpv.m_T = sa.Value();
                        bT = true;
                    }
                    else
                    {
                        // The loop stops at '>' or at '/' followed by '>'; the second test reads
                        // nPos+1, which the Reserve(2) above covers.
                        if (*(ushort*)((long)sa.pSS + sa.nPos * sizeof(char)) == '>' ||
                            (*(ushort*)((long)sa.pSS + sa.nPos * sizeof(char)) == '/' && *(ushort*)((long)sa.pSS + (sa.nPos + 1) * sizeof(char)) == '>'))
                        {
                            break;
                        }
                        else
                        {
                            //skip unknown attribute
                            sa.SkipAttribute();
                        }
                    }
                }
            }
            // bScanEndTag tells the caller whether content and an end tag follow. '>' means yes;
            // otherwise the loop stopped on '/>' and ScanEmptyTagEnd decides.
            sa.sAttrName = null;
            bScanEndTag = true;
            if (*(ushort*)((long)sa.pSS + sa.nPos * sizeof(char)) == '>')
            {
                sa.nPos++;
            }
            else
            {
                bScanEndTag = sa.ScanEmptyTagEnd();
            }
            if (bScanEndTag)
            {
                sa.SkipWhiteSpace();
                // The expected child name is pushed on sTags before the test and popped by the
                // nTag-- after the block, whether or not the child was there, so nTag ends at its
                // entry value.
                sa.nTag++;
                sa.sTags[sa.nTag] = "APPL-INIT-VALUE";
                // Reserve(17) covers the 16 characters of "<APPL-INIT-VALUE" plus the one
                // inspected by NonNameChar(16).
                sa.Reserve(17);
                // The name is matched by subtracting constants from wide reads (four chars per
                // long, two per uint, one per ushort) and OR-ing the results; the OR is zero only
                // when every difference is zero. The reads cover characters 1 to 15 after '<', and
                // NonNameChar(16) then checks the character after the name, so a longer tag
                // sharing this prefix is not taken.
                if (*(ushort*)((long)sa.pSS + sa.nPos * sizeof(char)) == '<'
                    && *(ushort*)((long)sa.pSS + (sa.nPos + 2) * sizeof(char)) == 'P'
                    && ((*(long*)((long)sa.pSS + (sa.nPos + 1) * sizeof(char)) - 0x004C005000500041)
                        | (*(long*)((long)sa.pSS + (sa.nPos + 5) * sizeof(char)) - 0x0049004E0049002D)
                        | (*(long*)((long)sa.pSS + (sa.nPos + 9) * sizeof(char)) - 0x00410056002D0054)
                        | (*(uint*)((long)sa.pSS + (sa.nPos + 13) * sizeof(char)) - 0x0055004Cu)
                        | (*(ushort*)((long)sa.pSS + (sa.nPos + 15) * sizeof(char)) - 0x0045u)) == 0
                    && sa.NonNameChar(16))
                {
                    sa.nPos += 16;//Len of "<APPL-INIT-VALUE"
                    bool __bScanEndTag;
                    // The child's parser consumes the rest of its start tag and its content; its
                    // out flag says whether an end tag must be matched here.
                    cpv.APPL_INIT_VALUE = CALIBRATION_PARAMETER_VALUEAPPL_INIT_VALUE.FromScanner(sa, out __bScanEndTag);
                    if (__bScanEndTag)
                    {
                        // Reserve(18) covers the 17 characters of "</APPL-INIT-VALUE" plus the
                        // character after them, which is read when looking for '>'.
                        sa.Reserve(18);
                        // This uses the same OR-of-differences test, with the first uint covering
                        // '<' and '/'; a mismatch goes to NonMatchingEndTag with the expected
                        // name.
                        if (((*(uint*)((long)sa.pSS + sa.nPos * sizeof(char)) - 0x002F003Cu)
                            | (*(long*)((long)sa.pSS + (sa.nPos + 2) * sizeof(char)) - 0x004C005000500041)
                            | (*(long*)((long)sa.pSS + (sa.nPos + 6) * sizeof(char)) - 0x0049004E0049002D)
                            | (*(long*)((long)sa.pSS + (sa.nPos + 10) * sizeof(char)) - 0x00410056002D0054)
                            | (*(uint*)((long)sa.pSS + (sa.nPos + 14) * sizeof(char)) - 0x0055004Cu)
                            | (*(ushort*)((long)sa.pSS + (sa.nPos + 16) * sizeof(char)) - 0x0045u)) != 0)
                        {
                            sa.NonMatchingEndTag("APPL-INIT-VALUE");
                        }
                        sa.nPos += 17;//Len of "</APPL-INIT-VALUE"
                        // A '>' directly after the name is consumed here; anything else is left to
                        // ScanEndTagClose.
                        if(*(ushort*)((long)sa.pSS + sa.nPos * sizeof(char)) == '>'){sa.nPos++;}else{sa.ScanEndTagClose();}
                    }
                }
                sa.nTag--;
                // Children are tried strictly in order and each at most once. An element that
                // appears out of order or twice is not consumed here and remains at nPos for the
                // caller.
                sa.SkipWhiteSpace();
                sa.nTag++;
                sa.sTags[sa.nTag] = "IMPL-INIT-VALUE";
                sa.Reserve(17);
                if (*(ushort*)((long)sa.pSS + sa.nPos * sizeof(char)) == '<'
                    && *(ushort*)((long)sa.pSS + (sa.nPos + 2) * sizeof(char)) == 'M'
                    && ((*(long*)((long)sa.pSS + (sa.nPos + 1) * sizeof(char)) - 0x004C0050004D0049)
                        | (*(long*)((long)sa.pSS + (sa.nPos + 5) * sizeof(char)) - 0x0049004E0049002D)
                        | (*(long*)((long)sa.pSS + (sa.nPos + 9) * sizeof(char)) - 0x00410056002D0054)
                        | (*(uint*)((long)sa.pSS + (sa.nPos + 13) * sizeof(char)) - 0x0055004Cu)
                        | (*(ushort*)((long)sa.pSS + (sa.nPos + 15) * sizeof(char)) - 0x0045u)) == 0
                    && sa.NonNameChar(16))
                {
                    sa.nPos += 16;//Len of "<IMPL-INIT-VALUE"
                    bool __bScanEndTag;
                    cpv.IMPL_INIT_VALUE = CALIBRATION_PARAMETER_VALUEIMPL_INIT_VALUE.FromScanner(sa, out __bScanEndTag);
                    if (__bScanEndTag)
                    {
                        sa.Reserve(18);
                        if (((*(uint*)((long)sa.pSS + sa.nPos * sizeof(char)) - 0x002F003Cu)
                            | (*(long*)((long)sa.pSS + (sa.nPos + 2) * sizeof(char)) - 0x004C0050004D0049)
                            | (*(long*)((long)sa.pSS + (sa.nPos + 6) * sizeof(char)) - 0x0049004E0049002D)
                            | (*(long*)((long)sa.pSS + (sa.nPos + 10) * sizeof(char)) - 0x00410056002D0054)
                            | (*(uint*)((long)sa.pSS + (sa.nPos + 14) * sizeof(char)) - 0x0055004Cu)
                            | (*(ushort*)((long)sa.pSS + (sa.nPos + 16) * sizeof(char)) - 0x0045u)) != 0)
                        {
                            sa.NonMatchingEndTag("IMPL-INIT-VALUE");
                        }
                        sa.nPos += 17;//Len of "</IMPL-INIT-VALUE"
                        if(*(ushort*)((long)sa.pSS + sa.nPos * sizeof(char)) == '>'){sa.nPos++;}else{sa.ScanEndTagClose();}
                    }
                }
                sa.nTag--;
                sa.SkipWhiteSpace();
                sa.nTag++;
                sa.sTags[sa.nTag] = "INITIALIZED-PARAMETER-REF";
                // Reserve(27) covers the 26 characters of "<INITIALIZED-PARAMETER-REF" plus the
                // NonNameChar(26) character; the 25-character name is checked by six longs and one
                // ushort starting at nPos+1.
                sa.Reserve(27);
                if (*(ushort*)((long)sa.pSS + sa.nPos * sizeof(char)) == '<'
                    && *(ushort*)((long)sa.pSS + (sa.nPos + 2) * sizeof(char)) == 'N'
                    && ((*(long*)((long)sa.pSS + (sa.nPos + 1) * sizeof(char)) - 0x00540049004E0049)
                        | (*(long*)((long)sa.pSS + (sa.nPos + 5) * sizeof(char)) - 0x0049004C00410049)
                        | (*(long*)((long)sa.pSS + (sa.nPos + 9) * sizeof(char)) - 0x002D00440045005A)
                        | (*(long*)((long)sa.pSS + (sa.nPos + 13) * sizeof(char)) - 0x0041005200410050)
                        | (*(long*)((long)sa.pSS + (sa.nPos + 17) * sizeof(char)) - 0x004500540045004D)
                        | (*(long*)((long)sa.pSS + (sa.nPos + 21) * sizeof(char)) - 0x00450052002D0052)
                        | (*(ushort*)((long)sa.pSS + (sa.nPos + 25) * sizeof(char)) - 0x0046u)) == 0
                    && sa.NonNameChar(26))
                {
                    sa.nPos += 26;//Len of "<INITIALIZED-PARAMETER-REF"
                    bool __bScanEndTag;
                    cpv.INITIALIZED_PARAMETER_REF = CALIBRATION_PARAMETER_VALUEINITIALIZED_PARAMETER_REF.FromScanner(sa, out __bScanEndTag);
                    if (__bScanEndTag)
                    {
                        // Reserve(28) covers the 27 characters of the end tag up to the name plus
                        // the following character.
                        sa.Reserve(28);
                        if (((*(uint*)((long)sa.pSS + sa.nPos * sizeof(char)) - 0x002F003Cu)
                            | (*(long*)((long)sa.pSS + (sa.nPos + 2) * sizeof(char)) - 0x00540049004E0049)
                            | (*(long*)((long)sa.pSS + (sa.nPos + 6) * sizeof(char)) - 0x0049004C00410049)
                            | (*(long*)((long)sa.pSS + (sa.nPos + 10) * sizeof(char)) - 0x002D00440045005A)
                            | (*(long*)((long)sa.pSS + (sa.nPos + 14) * sizeof(char)) - 0x0041005200410050)
                            | (*(long*)((long)sa.pSS + (sa.nPos + 18) * sizeof(char)) - 0x004500540045004D)
                            | (*(long*)((long)sa.pSS + (sa.nPos + 22) * sizeof(char)) - 0x00450052002D0052)
                            | (*(ushort*)((long)sa.pSS + (sa.nPos + 26) * sizeof(char)) - 0x0046u)) != 0)
                        {
                            sa.NonMatchingEndTag("INITIALIZED-PARAMETER-REF");
                        }
                        sa.nPos += 27;//Len of "</INITIALIZED-PARAMETER-REF"
                        if(*(ushort*)((long)sa.pSS + sa.nPos * sizeof(char)) == '>'){sa.nPos++;}else{sa.ScanEndTagClose();}
                    }
                }
                sa.nTag--;
                sa.SkipWhiteSpace();
                sa.nTag++;
                sa.sTags[sa.nTag] = "VARIATION-POINT";
                // This follows the same pattern as the first child, with a 15-character name,
                // hence Reserve(17) and the 16-character advance.
                sa.Reserve(17);
                if (*(ushort*)((long)sa.pSS + sa.nPos * sizeof(char)) == '<'
                    && *(ushort*)((long)sa.pSS + (sa.nPos + 2) * sizeof(char)) == 'A'
                    && ((*(long*)((long)sa.pSS + (sa.nPos + 1) * sizeof(char)) - 0x0049005200410056)
                        | (*(long*)((long)sa.pSS + (sa.nPos + 5) * sizeof(char)) - 0x004F004900540041)
                        | (*(long*)((long)sa.pSS + (sa.nPos + 9) * sizeof(char)) - 0x004F0050002D004E)
                        | (*(uint*)((long)sa.pSS + (sa.nPos + 13) * sizeof(char)) - 0x004E0049u)
                        | (*(ushort*)((long)sa.pSS + (sa.nPos + 15) * sizeof(char)) - 0x0054u)) == 0
                    && sa.NonNameChar(16))
                {
                    sa.nPos += 16;//Len of "<VARIATION-POINT"
                    bool __bScanEndTag;
                    // The type is qualified with its namespace because inside this class
                    // VARIATION_POINT names the property, not the type.
                    cpv.VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromScanner(sa, out __bScanEndTag);
                    if (__bScanEndTag)
                    {
                        sa.Reserve(18);
                        if (((*(uint*)((long)sa.pSS + sa.nPos * sizeof(char)) - 0x002F003Cu)
                            | (*(long*)((long)sa.pSS + (sa.nPos + 2) * sizeof(char)) - 0x0049005200410056)
                            | (*(long*)((long)sa.pSS + (sa.nPos + 6) * sizeof(char)) - 0x004F004900540041)
                            | (*(long*)((long)sa.pSS + (sa.nPos + 10) * sizeof(char)) - 0x004F0050002D004E)
                            | (*(uint*)((long)sa.pSS + (sa.nPos + 14) * sizeof(char)) - 0x004E0049u)
                            | (*(ushort*)((long)sa.pSS + (sa.nPos + 16) * sizeof(char)) - 0x0054u)) != 0)
                        {
                            sa.NonMatchingEndTag("VARIATION-POINT");
                        }
                        sa.nPos += 17;//Len of "</VARIATION-POINT"
                        if(*(ushort*)((long)sa.pSS + sa.nPos * sizeof(char)) == '>'){sa.nPos++;}else{sa.ScanEndTagClose();}
                    }
                }
                sa.nTag--;
                // Trailing whitespace is skipped so that the caller finds the parent's end tag or
                // the next sibling at nPos.
                sa.SkipWhiteSpace();
            }
            else //$$empty value$$
            {
                // An empty element has no children, so all four child fields stay null.
                sa.SkipWhiteSpace();
            }
            return cpv;
        }
    }
}
