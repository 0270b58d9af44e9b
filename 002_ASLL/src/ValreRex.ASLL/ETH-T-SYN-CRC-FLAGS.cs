/*
 * Holds six optional BOOLEAN child values and converts them to and from an XML element with
 * optional S and T attributes. ToXml writes the start tag, an xsi:type attribute when the caller
 * expects another type, the attributes, and each non-null child in a fixed order, then the end
 * tag. FromXml(string) wraps the text in a scanner and hands it to the scanner-based FromXml. That
 * method reads S and T in either order, then tries each child in the same fixed order, leaving
 * absent ones null. Both parse methods share the scanner's position, tag stack and current
 * attribute name, and every step moves that position forward.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETH_T_SYN_CRC_FLAGS;
using System;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
    public partial class ETH_T_SYN_CRC_FLAGS : ARObjectBase
    {
        /// <summary>
        /// CRC_CORRECTION_FIELD
        /// </summary>
        protected BOOLEAN
            m_CRC_CORRECTION_FIELD;

        /// <summary>
        /// CRC_DOMAIN_NUMBER
        /// </summary>
        protected BOOLEAN
            m_CRC_DOMAIN_NUMBER;

        /// <summary>
        /// CRC_MESSAGE_LENGTH
        /// </summary>
        protected BOOLEAN
            m_CRC_MESSAGE_LENGTH;

        /// <summary>
        /// CRC_PRECISE_ORIGIN_TIMESTAMP
        /// </summary>
        protected BOOLEAN
            m_CRC_PRECISE_ORIGIN_TIMESTAMP;

        /// <summary>
        /// CRC_SEQUENCE_ID
        /// </summary>
        protected BOOLEAN
            m_CRC_SEQUENCE_ID;

        /// <summary>
        /// CRC_SOURCE_PORT_IDENTITY
        /// </summary>
        protected BOOLEAN
            m_CRC_SOURCE_PORT_IDENTITY;

        /// <summary>
        /// CRC_CORRECTION_FIELD
        /// </summary>
        public BOOLEAN
            CRC_CORRECTION_FIELD
        {
            get
            {
                return m_CRC_CORRECTION_FIELD;
            }

            // The setter stores any value, null included; a null child is left out by ToXml_ and
            // is what FromXml leaves when the element is absent.
            set
            {
                m_CRC_CORRECTION_FIELD = value;
            }
        }

        /// <summary>
        /// CRC_DOMAIN_NUMBER
        /// </summary>
        public BOOLEAN
            CRC_DOMAIN_NUMBER
        {
            get
            {
                return m_CRC_DOMAIN_NUMBER;
            }

            set
            {
                m_CRC_DOMAIN_NUMBER = value;
            }
        }

        /// <summary>
        /// CRC_MESSAGE_LENGTH
        /// </summary>
        public BOOLEAN
            CRC_MESSAGE_LENGTH
        {
            get
            {
                return m_CRC_MESSAGE_LENGTH;
            }

            set
            {
                m_CRC_MESSAGE_LENGTH = value;
            }
        }

        /// <summary>
        /// CRC_PRECISE_ORIGIN_TIMESTAMP
        /// </summary>
        public BOOLEAN
            CRC_PRECISE_ORIGIN_TIMESTAMP
        {
            get
            {
                return m_CRC_PRECISE_ORIGIN_TIMESTAMP;
            }

            set
            {
                m_CRC_PRECISE_ORIGIN_TIMESTAMP = value;
            }
        }

        /// <summary>
        /// CRC_SEQUENCE_ID
        /// </summary>
        public BOOLEAN
            CRC_SEQUENCE_ID
        {
            get
            {
                return m_CRC_SEQUENCE_ID;
            }

            set
            {
                m_CRC_SEQUENCE_ID = value;
            }
        }

        /// <summary>
        /// CRC_SOURCE_PORT_IDENTITY
        /// </summary>
        public BOOLEAN
            CRC_SOURCE_PORT_IDENTITY
        {
            get
            {
                return m_CRC_SOURCE_PORT_IDENTITY;
            }

            set
            {
                m_CRC_SOURCE_PORT_IDENTITY = value;
            }
        }

        ///<summary>
        ///Serialize
        ///</summary>
        public override void ToXml(
            XmlStreamWriter
                sbXml,
            string
                sTag,
            string
                sType)
        {
            // The inner writer emits the whole element, and this wrapper then adds a CR LF after
            // the end tag.
            ToXml_
            (
                sbXml,
                sTag,
                sType);

            sbXml.Append('\r', '\n');
        }

        ///<summary>
        ///Serialize inner part
        ///</summary>
        internal void ToXml_(
            XmlStreamWriter
                sbXml,
            string
                sTag,
            string
                sType)
        {
            // Sizes only the start tag and its attributes, not the children, with eight characters
            // per attribute value character. Example: tag length 5, S null, T of length 2 gives
            // 5+5+5+0+5+16+19+12 = 67.
            UInt32
                nLen = (UInt32) (
                5 + sTag.Length + 5 +
                ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 +
                ((m_T == null) ? 0 : (m_T.Length * 8)) + 19 + 12);

            sbXml._EnsureCapacity(
                nLen);

            sbXml.Append('<');
            sbXml.Append(sTag);

            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's own type name.
            if (sType != "ETH-T-SYN-CRC-FLAGS")
            {
                sbXml.Append(" xsi:type=\"ETH-T-SYN-CRC-FLAGS\"");
            }

            // A null attribute is left out entirely, while an empty string is still written as
            // S="".
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendXmlValue(m_S);

                sbXml.Append('\"');
            }

            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendXmlValue(m_T);

                sbXml.Append('\"');
            }

            // The start tag is always closed with '>' and a line break, even with no children, so
            // this writer never produces a self-closing tag.
            sbXml.Append('>', '\r', '\n');

            // The children are written in the order FromXml tries them, so a change to this order
            // needs the same change in FromXml.
            if (CRC_CORRECTION_FIELD != null)
            {
                CRC_CORRECTION_FIELD.ToXml(sbXml, "CRC-CORRECTION-FIELD", "BOOLEAN");
            }

            if (CRC_DOMAIN_NUMBER != null)
            {
                CRC_DOMAIN_NUMBER.ToXml(sbXml, "CRC-DOMAIN-NUMBER", "BOOLEAN");
            }

            if (CRC_MESSAGE_LENGTH != null)
            {
                CRC_MESSAGE_LENGTH.ToXml(sbXml, "CRC-MESSAGE-LENGTH", "BOOLEAN");
            }

            if (CRC_PRECISE_ORIGIN_TIMESTAMP != null)
            {
                CRC_PRECISE_ORIGIN_TIMESTAMP.ToXml(sbXml, "CRC-PRECISE-ORIGIN-TIMESTAMP", "BOOLEAN");
            }

            if (CRC_SEQUENCE_ID != null)
            {
                CRC_SEQUENCE_ID.ToXml(sbXml, "CRC-SEQUENCE-ID", "BOOLEAN");
            }

            if (CRC_SOURCE_PORT_IDENTITY != null)
            {
                CRC_SOURCE_PORT_IDENTITY.ToXml(sbXml, "CRC-SOURCE-PORT-IDENTITY", "BOOLEAN");
            }

            sbXml.AppendEndTag (sTag);
        }

        ///<summary>
        ///Deserialize
        ///</summary>
        public static ETH_T_SYN_CRC_FLAGS FromXml(
            string
                sXml)
        {
            // The scanner is built from the text and the root element name, and the using block
            // disposes it once parsing returns or throws.
            using (XmlScanner
                s = new XmlScanner(
                    sXml,
                    ("ETH-T-SYN-CRC-FLAGS"),
                    false))
            {
                // The end-tag flag from the inner parse is not used here.
                return FromXml(
                    s,
                    out bool
                        bScanEndTag_);
            }
        }

        ///<summary>
        ///Checks whether the scanner's input continues with the given text
        ///</summary>
        private static unsafe bool IsAt(
            XmlScanner
                s,
            string
                sText)
        {
            // Compares the text character by character from the current position without moving
            // it; empty text matches. It has no length check of its own, and the parse steps below
            // call ASSERT_RemainsAtLeast before most comparisons.
            char*
                p = s._pBuffer + s._nPos;

            for (int i = 0; i < sText.Length; i ++)
            {
                if (p[i] != sText[i])
                {
                    return false;
                }
            }

            return true;
        }

        ///<summary>
        ///Deserialize inner part
        ///</summary>
        internal static unsafe ETH_T_SYN_CRC_FLAGS FromXml(
            XmlScanner
                s,
            out bool
                bScanEndTag)
        {
            // Starts from a new instance, so any child not found in the input stays null.
            ETH_T_SYN_CRC_FLAGS
                ret = new ETH_T_SYN_CRC_FLAGS();

            // These flags record which attributes have been seen so that a repeated attribute can
            // be rejected.
            bool
                bSAttribute = false,
                bTAttribute = false;

            // Reads one attribute per pass, skipping blanks first, and stops only at '>' or '/>'.
            do
            {
                s.SkipBlanks();

                // Two characters are needed for the longest fixed comparison in this loop ("S=",
                // "T=" or "/>").
                s.ASSERT_RemainsAtLeast
                (
                    2);

                // Records on the scanner which attribute is being tried before the comparison is
                // made.
                s._AttributeName = "S";

                if (IsAt(s, "S="))
                {
                    // Moves past the name and '=' so that GetAttributeValue_AsString starts at the
                    // value.
                    s._nPos += 2;

                    // A second S throws XmlScanException with AttributeError. The reported
                    // position is already past "S=".
                    if (bSAttribute)
                    {
                        throw new XmlScanException (Xml.Helper.Error.AttributeError, "S", s.Position);
                    }

                    ret.m_S = s.GetAttributeValue_AsString();

                    bSAttribute = true;
                }
                else
                {
                    // The same steps as for S, applied to T.
                    s._AttributeName = "T";

                    if (IsAt(s, "T="))
                    {
                        s._nPos += 2;

                        if (bTAttribute)
                        {
                            throw new XmlScanException (Xml.Helper.Error.AttributeError, "T", s.Position);
                        }

                        ret.m_T = s.GetAttributeValue_AsString();

                        bTAttribute = true;
                    }
                    else
                    {
                        // Any other text, such as a different attribute name, goes to RaiseError.
                        if (IsAt(s, ">") ||
                            IsAt(s, "/>"))
                        {
                            break;
                        }
                        else
                        {
                            s.RaiseError();
                        }
                    }
                }
            }
            while (true);

            // Clears the attribute name now that the attribute part is finished.
            s._AttributeName = null;

            // When the flag is true the element has content to read; when it is false the child
            // part below is skipped.
            bScanEndTag = true;

            // A plain '>' is taken directly; any other ending of the start tag, such as '/>', is
            // left for ScanEndOfStartTag, whose result becomes the flag.
            if (IsAt(s, ">"))
            {
                s._nPos ++;
            }
            else
            {
                bScanEndTag = s.ScanEndOfStartTag();
            }

            if (bScanEndTag)
            {
                s.SkipBlanks();

                // Pushes the expected child name onto the tag stack for this attempt. It is popped
                // afterwards whether or not the child was present.
                s._nTagStackPtr ++;
                s._TagStack[s._nTagStackPtr] = "CRC-CORRECTION-FIELD";

                // 22 is the 21 characters of "<CRC-CORRECTION-FIELD" plus one for the character
                // that IsTagNameEnd examines.
                s.ASSERT_RemainsAtLeast
                (
                    22);

                // The name must match and IsTagNameEnd must accept the character at offset 21. If
                // either test fails, the child is treated as absent and nothing is consumed.
                if
                (
                    IsAt(s, "<CRC-CORRECTION-FIELD") &&
                    s.IsTagNameEnd(21))
                {
                    s._nPos += 21;

                    // The child parser reads the rest of the child's start tag and its content.
                    // Its own flag tells whether a separate end tag follows.
                    ret.m_CRC_CORRECTION_FIELD = BOOLEAN.FromXml (s, out bool
                        bScanEndTag_);

                    if (bScanEndTag_)
                    {
                        // 23 is the 22 characters of "</CRC-CORRECTION-FIELD" plus one for the
                        // closing '>'.
                        s.ASSERT_RemainsAtLeast
                        (
                            23);

                        // RaiseEndTagError is called when the closing tag does not name this
                        // child.
                        if (!IsAt(s, "</CRC-CORRECTION-FIELD"))
                        {
                            s.RaiseEndTagError("CRC-CORRECTION-FIELD");
                        }

                        s._nPos += 22;

                        // A '>' directly after the name is consumed here; anything else is left to
                        // ScanEndTagClose.
                        if (IsAt(s, ">"))
                        {
                            s._nPos ++;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                // Pops the child name, restoring the stack pointer from before the attempt.
                s._nTagStackPtr --;

                s.SkipBlanks();

                s._nTagStackPtr ++;
                // The same steps for the next child: "<CRC-DOMAIN-NUMBER" has 18 characters, so 19
                // are required, and 20 for the end tag.
                s._TagStack[s._nTagStackPtr] = "CRC-DOMAIN-NUMBER";

                s.ASSERT_RemainsAtLeast
                (
                    19);

                if
                (
                    IsAt(s, "<CRC-DOMAIN-NUMBER") &&
                    s.IsTagNameEnd(18))
                {
                    s._nPos += 18;

                    ret.m_CRC_DOMAIN_NUMBER = BOOLEAN.FromXml (s, out bool
                        bScanEndTag_);

                    if (bScanEndTag_)
                    {
                        s.ASSERT_RemainsAtLeast
                        (
                            20);

                        if (!IsAt(s, "</CRC-DOMAIN-NUMBER"))
                        {
                            s.RaiseEndTagError("CRC-DOMAIN-NUMBER");
                        }

                        s._nPos += 19;

                        if (IsAt(s, ">"))
                        {
                            s._nPos ++;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                s._nTagStackPtr --;

                s.SkipBlanks();

                s._nTagStackPtr ++;
                // "<CRC-MESSAGE-LENGTH" has 19 characters, giving 20 for the start test and 21 for
                // the end tag.
                s._TagStack[s._nTagStackPtr] = "CRC-MESSAGE-LENGTH";

                s.ASSERT_RemainsAtLeast
                (
                    20);

                if
                (
                    IsAt(s, "<CRC-MESSAGE-LENGTH") &&
                    s.IsTagNameEnd(19))
                {
                    s._nPos += 19;

                    ret.m_CRC_MESSAGE_LENGTH = BOOLEAN.FromXml (s, out bool
                        bScanEndTag_);

                    if (bScanEndTag_)
                    {
                        s.ASSERT_RemainsAtLeast
                        (
                            21);

                        if (!IsAt(s, "</CRC-MESSAGE-LENGTH"))
                        {
                            s.RaiseEndTagError("CRC-MESSAGE-LENGTH");
                        }

                        s._nPos += 20;

                        if (IsAt(s, ">"))
                        {
                            s._nPos ++;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                s._nTagStackPtr --;

                s.SkipBlanks();

                s._nTagStackPtr ++;
                // "<CRC-PRECISE-ORIGIN-TIMESTAMP" has 29 characters, giving 30 for the start test
                // and 31 for the end tag.
                s._TagStack[s._nTagStackPtr] = "CRC-PRECISE-ORIGIN-TIMESTAMP";

                s.ASSERT_RemainsAtLeast
                (
                    30);

                if
                (
                    IsAt(s, "<CRC-PRECISE-ORIGIN-TIMESTAMP") &&
                    s.IsTagNameEnd(29))
                {
                    s._nPos += 29;

                    ret.m_CRC_PRECISE_ORIGIN_TIMESTAMP = BOOLEAN.FromXml (s, out bool
                        bScanEndTag_);

                    if (bScanEndTag_)
                    {
                        s.ASSERT_RemainsAtLeast
                        (
                            31);

                        if (!IsAt(s, "</CRC-PRECISE-ORIGIN-TIMESTAMP"))
                        {
                            s.RaiseEndTagError("CRC-PRECISE-ORIGIN-TIMESTAMP");
                        }

                        s._nPos += 30;

                        if (IsAt(s, ">"))
                        {
                            s._nPos ++;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                s._nTagStackPtr --;

                s.SkipBlanks();

                s._nTagStackPtr ++;
                // "<CRC-SEQUENCE-ID" has 16 characters, giving 17 for the start test and 18 for
                // the end tag.
                s._TagStack[s._nTagStackPtr] = "CRC-SEQUENCE-ID";

                s.ASSERT_RemainsAtLeast
                (
                    17);

                // Because the children are tried once each in a fixed order, a child that appears
                // earlier than this order expects is not matched by the later steps. It stays at
                // the scanner position when this method returns.
                if
                (
                    IsAt(s, "<CRC-SEQUENCE-ID") &&
                    s.IsTagNameEnd(16))
                {
                    s._nPos += 16;

                    ret.m_CRC_SEQUENCE_ID = BOOLEAN.FromXml (s, out bool
                        bScanEndTag_);

                    if (bScanEndTag_)
                    {
                        s.ASSERT_RemainsAtLeast
                        (
                            18);

                        if (!IsAt(s, "</CRC-SEQUENCE-ID"))
                        {
                            s.RaiseEndTagError("CRC-SEQUENCE-ID");
                        }

                        s._nPos += 17;

                        if (IsAt(s, ">"))
                        {
                            s._nPos ++;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                s._nTagStackPtr --;

                s.SkipBlanks();

                s._nTagStackPtr ++;
                // "<CRC-SOURCE-PORT-IDENTITY" has 25 characters, giving 26 for the start test and
                // 27 for the end tag.
                s._TagStack[s._nTagStackPtr] = "CRC-SOURCE-PORT-IDENTITY";

                s.ASSERT_RemainsAtLeast
                (
                    26);

                if
                (
                    IsAt(s, "<CRC-SOURCE-PORT-IDENTITY") &&
                    s.IsTagNameEnd(25))
                {
                    s._nPos += 25;

                    ret.m_CRC_SOURCE_PORT_IDENTITY = BOOLEAN.FromXml (s, out bool
                        bScanEndTag_);

                    if (bScanEndTag_)
                    {
                        s.ASSERT_RemainsAtLeast
                        (
                            27);

                        if (!IsAt(s, "</CRC-SOURCE-PORT-IDENTITY"))
                        {
                            s.RaiseEndTagError("CRC-SOURCE-PORT-IDENTITY");
                        }

                        s._nPos += 26;

                        if (IsAt(s, ">"))
                        {
                            s._nPos ++;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                s._nTagStackPtr --;

                // Skips blanks after the last child so that the caller's scan resumes at the next
                // markup.
                s.SkipBlanks();
            }
            else
            {
                // With no content to read, only blanks are skipped before returning.
                s.SkipBlanks();
            }

            // Returns the instance with the attributes and the children that matched; any other
            // field stays null.
            return
                ret;
        }
    }
}
