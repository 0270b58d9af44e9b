/*
 * Holds up to six optional child objects plus the S and T attribute strings, and converts them to
 * and from XML with a streaming writer and a character-level scanner. ToXml and WriteElement write
 * the opening tag with its attributes, then each non-null child in a fixed order, then the end
 * tag. FromXml wraps a string in a scanner and calls Scan, which reads the attributes and then the
 * children in that same order through ScanChild. Each child type parses itself through a delegate
 * with Scan's signature. All reads go through CharAt and MatchesAt, which index the scanner's
 * UTF-16 buffer from its current position.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SENDER_REC_RECORD_ELEMENT_MAPPING;
namespace ValreRex.ASLL
{
    using System;

    using ValreRex.Xml.Helper;
    

    public partial class SENDER_REC_RECORD_ELEMENT_MAPPING : ARObjectBase
    {
        /// <summary>
        /// Has the same shape as Scan, so a child type's scanner-based FromXml can be passed to
        /// ScanChild; the out flag reports whether a body and end tag follow the opening tag.
        /// </summary>
        private delegate T ScanElement<T>(XmlScanner s, out bool bScanEndTag);

        /// <summary>
        /// Any child field may be null: WriteElement leaves a null child out, and Scan leaves the
        /// field null when that element is absent.
        /// </summary>
        protected SENDER_REC_RECORD_ELEMENT_MAPPINGAPPLICATION_RECORD_ELEMENT_REF m_APPLICATION_RECORD_ELEMENT_REF;

        protected SENDER_REC_RECORD_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING m_COMPLEX_TYPE_MAPPING;

        protected SENDER_REC_RECORD_ELEMENT_MAPPINGIMPLEMENTATION_RECORD_ELEMENT_REF m_IMPLEMENTATION_RECORD_ELEMENT_REF;

        protected TEXT_TABLE_MAPPING m_SENDER_TO_SIGNAL_TEXT_TABLE_MAPPING;

        protected TEXT_TABLE_MAPPING m_SIGNAL_TO_RECEIVER_TEXT_TABLE_MAPPING;

        protected SENDER_REC_RECORD_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF m_SYSTEM_SIGNAL_REF;

        public SENDER_REC_RECORD_ELEMENT_MAPPINGAPPLICATION_RECORD_ELEMENT_REF APPLICATION_RECORD_ELEMENT_REF
        {
            get
            {
                return this.m_APPLICATION_RECORD_ELEMENT_REF;
            }
            set
            {
                this.m_APPLICATION_RECORD_ELEMENT_REF = value;
            }
        }

        public SENDER_REC_RECORD_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING COMPLEX_TYPE_MAPPING
        {
            get
            {
                return this.m_COMPLEX_TYPE_MAPPING;
            }
            set
            {
                this.m_COMPLEX_TYPE_MAPPING = value;
            }
        }

        public SENDER_REC_RECORD_ELEMENT_MAPPINGIMPLEMENTATION_RECORD_ELEMENT_REF IMPLEMENTATION_RECORD_ELEMENT_REF
        {
            get
            {
                return this.m_IMPLEMENTATION_RECORD_ELEMENT_REF;
            }
            set
            {
                this.m_IMPLEMENTATION_RECORD_ELEMENT_REF = value;
            }
        }

        public TEXT_TABLE_MAPPING SENDER_TO_SIGNAL_TEXT_TABLE_MAPPING
        {
            get
            {
                return this.m_SENDER_TO_SIGNAL_TEXT_TABLE_MAPPING;
            }
            set
            {
                this.m_SENDER_TO_SIGNAL_TEXT_TABLE_MAPPING = value;
            }
        }

        public TEXT_TABLE_MAPPING SIGNAL_TO_RECEIVER_TEXT_TABLE_MAPPING
        {
            get
            {
                return this.m_SIGNAL_TO_RECEIVER_TEXT_TABLE_MAPPING;
            }
            set
            {
                this.m_SIGNAL_TO_RECEIVER_TEXT_TABLE_MAPPING = value;
            }
        }

        public SENDER_REC_RECORD_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF SYSTEM_SIGNAL_REF
        {
            get
            {
                return this.m_SYSTEM_SIGNAL_REF;
            }
            set
            {
                this.m_SYSTEM_SIGNAL_REF = value;
            }
        }

        /// <summary>
        /// Same output as WriteElement, followed by a CRLF after the end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            this.WriteElement(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves buffer space before the opening tag is written; the children reserve their
            // own space in their ToXml calls. Example: sTag of 33 characters, S = "ab", T null
            // gives 5+33+5+16+5+0+33+4+4+4 = 109.
            int num = 5 + sTag.Length + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 33 + 4 + 4 + 4;
            sbXml.EnsureCapacity((uint)num);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller's declared type name differs
            // from this element's own type name.
            if (sType != "SENDER-REC-RECORD-ELEMENT-MAPPING")
            {
                sbXml.Append(" xsi:type=\"SENDER-REC-RECORD-ELEMENT-MAPPING\"");
            }
            // Each attribute is written only when it is non-null, and its value is escaped; a
            // non-null empty string still produces S="".
            if (this.m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(this.m_S);
                sbXml.Append('"');
            }
            if (this.m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(this.m_T);
                sbXml.Append('"');
            }
            sbXml.Append('>', '\r', '\n');
            // This child order must stay the same as the order of the ScanChild calls in Scan, or
            // written XML will not read back in full.
            if (this.m_APPLICATION_RECORD_ELEMENT_REF != null)
            {
                this.m_APPLICATION_RECORD_ELEMENT_REF.ToXml(sbXml, "APPLICATION-RECORD-ELEMENT-REF", "SENDER-REC-RECORD-ELEMENT-MAPPINGAPPLICATION-RECORD-ELEMENT-REF");
            }
            if (this.m_COMPLEX_TYPE_MAPPING != null)
            {
                // Unlike the other children, this ToXml call gets no declared type name.
                this.m_COMPLEX_TYPE_MAPPING.ToXml(sbXml, "COMPLEX-TYPE-MAPPING");
            }
            if (this.m_IMPLEMENTATION_RECORD_ELEMENT_REF != null)
            {
                this.m_IMPLEMENTATION_RECORD_ELEMENT_REF.ToXml(sbXml, "IMPLEMENTATION-RECORD-ELEMENT-REF", "SENDER-REC-RECORD-ELEMENT-MAPPINGIMPLEMENTATION-RECORD-ELEMENT-REF");
            }
            if (this.m_SENDER_TO_SIGNAL_TEXT_TABLE_MAPPING != null)
            {
                this.m_SENDER_TO_SIGNAL_TEXT_TABLE_MAPPING.ToXml(sbXml, "SENDER-TO-SIGNAL-TEXT-TABLE-MAPPING", "TEXT-TABLE-MAPPING");
            }
            if (this.m_SIGNAL_TO_RECEIVER_TEXT_TABLE_MAPPING != null)
            {
                this.m_SIGNAL_TO_RECEIVER_TEXT_TABLE_MAPPING.ToXml(sbXml, "SIGNAL-TO-RECEIVER-TEXT-TABLE-MAPPING", "TEXT-TABLE-MAPPING");
            }
            if (this.m_SYSTEM_SIGNAL_REF != null)
            {
                this.m_SYSTEM_SIGNAL_REF.ToXml(sbXml, "SYSTEM-SIGNAL-REF", "SENDER-REC-RECORD-ELEMENT-MAPPINGSYSTEM-SIGNAL-REF");
            }
            sbXml.AppendEndTag(sTag);
        }

        public static SENDER_REC_RECORD_ELEMENT_MAPPING FromXml(string sXml)
        {

            RuntimeGuard.Check();
            // The scanner is disposed when parsing ends; the end-tag flag returned by Scan is not
            // used here.
            using (XmlScanner scanner = new XmlScanner(sXml, "SENDER-REC-RECORD-ELEMENT-MAPPING", false))
            {
                bool bScanEndTag;
                return Scan(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner to sit just after the element name, at the attribute list. Returns a
        /// new object even when no attributes or children are present.
        /// </summary>
        internal static SENDER_REC_RECORD_ELEMENT_MAPPING Scan(XmlScanner s, out bool bScanEndTag)
        {
            SENDER_REC_RECORD_ELEMENT_MAPPING result = new SENDER_REC_RECORD_ELEMENT_MAPPING();
            bool bHasS = false;
            bool bHasT = false;
            while (true)
            {
                // Each pass handles one attribute or stops at the tag's end; two characters are
                // ensured because both "S=" and "/>" are two long.
                s.SkipWhitespace();
                s.EnsureCapacity(2u);
                s.CurrentAttribute = "S";
                // The name must be followed directly by '='; whitespace between them does not
                // match and is handled as an unknown attribute.
                if (MatchesAt(s, 0u, "S="))
                {
                    s.Position += 2u;
                    // A second S (or T) attribute on the same element throws Err0029 with the
                    // scanner's location.
                    if (bHasS)
                    {
                        throw new XmlScanException(Error.Err0029, "S", s.Location);
                    }
                    result.m_S = s.ReadAttributeValue();
                    bHasS = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    if (MatchesAt(s, 0u, "T="))
                    {
                        s.Position += 2u;
                        if (bHasT)
                        {
                            throw new XmlScanException(Error.Err0029, "T", s.Location);
                        }
                        result.m_T = s.ReadAttributeValue();
                        bHasT = true;
                    }
                    else
                    {
                        // Stops at either '>' or '/>' without consuming them.
                        if (CharAt(s, 0u) == '>' || (CharAt(s, 0u) == '/' && CharAt(s, 1u) == '>'))
                        {
                            break;
                        }
                        // Attributes other than S and T are read past and discarded.
                        s.SkipAttribute();
                    }
                }
            }
            s.CurrentAttribute = null;
            bScanEndTag = true;
            // A plain '>' means a body follows; otherwise ScanTagClose decides the flag, and when
            // it is false no children are read and no end tag is expected.
            if (CharAt(s, 0u) == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanTagClose();
            }
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // Children are matched only in this order; each absent one yields null, and an
                // element that appears out of this order is not consumed by these calls.
                result.m_APPLICATION_RECORD_ELEMENT_REF = ScanChild<SENDER_REC_RECORD_ELEMENT_MAPPINGAPPLICATION_RECORD_ELEMENT_REF>(s, "APPLICATION-RECORD-ELEMENT-REF", SENDER_REC_RECORD_ELEMENT_MAPPINGAPPLICATION_RECORD_ELEMENT_REF.FromXml);
                result.m_COMPLEX_TYPE_MAPPING = ScanChild<SENDER_REC_RECORD_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING>(s, "COMPLEX-TYPE-MAPPING", SENDER_REC_RECORD_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING.FromXml);
                result.m_IMPLEMENTATION_RECORD_ELEMENT_REF = ScanChild<SENDER_REC_RECORD_ELEMENT_MAPPINGIMPLEMENTATION_RECORD_ELEMENT_REF>(s, "IMPLEMENTATION-RECORD-ELEMENT-REF", SENDER_REC_RECORD_ELEMENT_MAPPINGIMPLEMENTATION_RECORD_ELEMENT_REF.FromXml);
                result.m_SENDER_TO_SIGNAL_TEXT_TABLE_MAPPING = ScanChild<TEXT_TABLE_MAPPING>(s, "SENDER-TO-SIGNAL-TEXT-TABLE-MAPPING", TEXT_TABLE_MAPPING.FromXml_TEXT_TABLE_MAPPING);
                result.m_SIGNAL_TO_RECEIVER_TEXT_TABLE_MAPPING = ScanChild<TEXT_TABLE_MAPPING>(s, "SIGNAL-TO-RECEIVER-TEXT-TABLE-MAPPING", TEXT_TABLE_MAPPING.FromXml_TEXT_TABLE_MAPPING);
                result.m_SYSTEM_SIGNAL_REF = ScanChild<SENDER_REC_RECORD_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF>(s, "SYSTEM-SIGNAL-REF", SENDER_REC_RECORD_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF.FromXml);
            }
            else
            {
                s.SkipWhitespace();
            }

            return result;
        }

        /// <summary>
        /// Returns null and consumes only whitespace when the next element is not sTag; otherwise
        /// parses it with scan and consumes its end tag when the child reports one.
        /// </summary>
        private static T ScanChild<T>(XmlScanner s, string sTag, ScanElement<T> scan) where T : class
        {
            T child = null;
            uint tagLength = (uint)sTag.Length;
            // Depth and ElementPath are set before the match test, even if the element turns out
            // to be absent, and Depth is restored before returning.
            s.Depth++;
            s.ElementPath[s.Depth] = sTag;
            s.EnsureCapacity(tagLength + 2u);
            // The IsNameEnd check keeps a longer name with the same prefix from matching. Example:
            // a 17-character tag needs 19 characters: '<' at 0, the name at 1 through 17, and a
            // name end at 18.
            if (CharAt(s, 0u) == '<' && MatchesAt(s, 1u, sTag) && s.IsNameEnd(tagLength + 1u))
            {
                s.Position += tagLength + 1u;
                bool bEndTag;
                child = scan(s, out bEndTag);
                // The end tag must be "</" plus sTag, or ThrowEndTagMismatch is called; three
                // extra characters cover "</" and the character after the name.
                if (bEndTag)
                {
                    s.EnsureCapacity(tagLength + 3u);
                    if (!MatchesAt(s, 0u, "</") || !MatchesAt(s, 2u, sTag))
                    {
                        s.ThrowEndTagMismatch(sTag);
                    }
                    s.Position += tagLength + 2u;
                    // A '>' right after the name is stepped over directly; anything else, such as
                    // whitespace, is passed over by SkipToTagEnd.
                    if (CharAt(s, 0u) == '>')
                    {
                        s.Position++;
                    }
                    else
                    {
                        s.SkipToTagEnd();
                    }
                }
            }
            s.Depth--;
            s.SkipWhitespace();
            return child;
        }

        /// <summary>
        /// Compares UTF-16 code units exactly and stops at the first mismatch; an empty text
        /// returns true.
        /// </summary>
        private static bool MatchesAt(XmlScanner s, uint offset, string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                if (CharAt(s, offset + (uint)i) != text[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Reads two bytes per character at Position plus offset with no bounds check, so the code
        /// above calls EnsureCapacity for the span before reading it.
        /// </summary>
        private static unsafe char CharAt(XmlScanner s, uint offset)
        {
            return (char)*(ushort*)((byte*)s.Buffer + ((s.Position + offset) * 2uL));
        }
    }
}
