/*
 * Reads and writes a TEXT-TABLE-VALUE-PAIR XML element that has optional S and T attributes and
 * two optional NUMERICAL_VALUE_VARIATION_POINT children. ToXml and ToXmlWithAttributes emit the
 * start tag, the attributes, each non-null child in order and then the end tag. FromXml walks the
 * same layout through the shared XmlScanner, moving its Pos and Level forward as it goes. Nested
 * parsers call the internal FromXml overload, and its bScanEndTag result tells them whether they
 * still have to consume the closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TEXT_TABLE_VALUE_PAIR;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
    public partial class TEXT_TABLE_VALUE_PAIR: ARObjectBase {
        /// <summary>
        /// Both values are optional: a null field means the child element is left out on write, or
        /// was not found on read.
        /// </summary>
        protected NUMERICAL_VALUE_VARIATION_POINT m_FIRST_VALUE = null;
        protected NUMERICAL_VALUE_VARIATION_POINT m_SECOND_VALUE = null;

        public NUMERICAL_VALUE_VARIATION_POINT FIRST_VALUE
        {
            get { return m_FIRST_VALUE; }
            set { m_FIRST_VALUE = value; }
        }

        public NUMERICAL_VALUE_VARIATION_POINT SECOND_VALUE
        {
            get { return m_SECOND_VALUE; }
            set { m_SECOND_VALUE = value; }
        }

        /// <summary>
        /// Guard.Check runs before anything is written, and the CRLF after the end tag separates
        /// this element from whatever is written next.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Guard.Check();
            ToXmlWithAttributes(sbXml, sTag, sType);
            sbXml.Add('\r', '\n');
        }

        internal void ToXmlWithAttributes(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves an estimated capacity before writing, with 8 units for each character of S
            // and T. Example: with tag FIRST-VALUE (11 chars), S null and T "ab", the sum is
            // 5+11+5+0+5+16+21+12 = 75.
            int iSize = 5 + sTag.Length + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 21 + 12;
            sbXml.CountSize((uint)iSize);

            sbXml.Add('<');
            sbXml.Add(sTag);

            // xsi:type is written only when the type the caller expects differs from this
            // element's own type, so the concrete type is still recorded in that case.
            if (sType != "TEXT-TABLE-VALUE-PAIR") sbXml.Add(" xsi:type=\"TEXT-TABLE-VALUE-PAIR\"");

            if (this.m_S != null)
            {
                sbXml.Add(" S=\"");
                // Attribute values pass through AddAttributeWithEC, while the literal markup
                // around them uses plain Add.
                sbXml.AddAttributeWithEC(this.m_S);
                sbXml.Add('"');
            }
            if (this.m_T != null)
            {
                sbXml.Add(" T=\"");
                sbXml.AddAttributeWithEC(this.m_T);
                sbXml.Add('"');
            }

            sbXml.Add('>', '\r', '\n');

            // Children are written as FIRST-VALUE then SECOND-VALUE, the only order the reader
            // below accepts.
            if (this.m_FIRST_VALUE != null)
            {
                this.m_FIRST_VALUE.ToXml(sbXml, "FIRST-VALUE", "NUMERICAL-VALUE-VARIATION-POINT");
            }

            if (this.m_SECOND_VALUE != null)
            {
                this.m_SECOND_VALUE.ToXml(sbXml, "SECOND-VALUE", "NUMERICAL-VALUE-VARIATION-POINT");
            }

            sbXml.AddEndTag(sTag);
        }

        /// <summary>
        /// Entry point for a standalone string. The scanner is disposed after parsing, and the
        /// end-tag flag is discarded.
        /// </summary>
        public static TEXT_TABLE_VALUE_PAIR FromXml(string sXml)
        {
            Guard.Check();
            using (XmlScanner s = new XmlScanner(sXml, "TEXT-TABLE-VALUE-PAIR", false))
            {
                return FromXml(s, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Expects s.Pos just after the element name. bScanEndTag is true when the start tag ended
        /// with '&gt;', so the caller must consume the matching end tag; after '/&gt;' it takes the
        /// result of CheckSlash1.
        /// </summary>
        internal static unsafe TEXT_TABLE_VALUE_PAIR FromXml(XmlScanner s, out bool bScanEndTag)
        {
            var a = new TEXT_TABLE_VALUE_PAIR();
            var bFoundS = false;
            var bFoundT = false;
            while (true)
            {
                s.SkipWs();
                s.CheckSize(2);
                // UnknownAttribute is set before each comparison and cleared after the loop, so
                // the scanner holds the attribute name being tried.
                s.UnknownAttribute = "S";
                if (new string(s.Buffer + s.Pos, 0, 2) == "S=")
                {
                    s.Pos += 2;
                    // A repeated S or T throws DoubleAttribute instead of overwriting the first
                    // value.
                    if (bFoundS)
                    {
                        throw new XmlScanException(Error.DoubleAttribute, "S", s.FileName);
                    }
                    a.m_S = s.ScanStringAttribute();
                    bFoundS = true;
                    continue;
                }
                s.UnknownAttribute = "T";
                if (new string(s.Buffer + s.Pos, 0, 2) == "T=")
                {
                    s.Pos += 2;
                    if (bFoundT)
                    {
                        throw new XmlScanException(Error.DoubleAttribute, "T", s.FileName);
                    }
                    a.m_T = s.ScanStringAttribute();
                    bFoundT = true;
                    continue;
                }
                // Any text other than S=, T=, '>' or '/>' is handed to UnknownTagOrAttribute.
                if (s.Buffer[s.Pos] == '>' || (s.Buffer[s.Pos] == '/' && s.Buffer[s.Pos + 1] == '>'))
                {
                    break;
                }
                s.UnknownTagOrAttribute();
            }
            s.UnknownAttribute = null;
            bScanEndTag = true;
            if (s.Buffer[s.Pos] == '>')
            {
                s.Pos += 1;
            }
            else
            {
                bScanEndTag = s.CheckSlash1();
            }
            // Children are scanned only when the start tag was not closed with '/>'.
            if (bScanEndTag)
            {
                s.SkipWs();
                // Level and Tags record the child being tried, and Level is lowered again after
                // each child.
                s.Level += 1;
                s.Tags[s.Level] = "FIRST-VALUE";
                // CheckSize asks for one character more than the 12 that are compared, which
                // leaves room for the extra character that IsNameEnd checks.
                s.CheckSize(13);
                if (new string(s.Buffer + s.Pos, 0, 12) == "<FIRST-VALUE" && s.IsNameEnd(12))
                {
                    s.Pos += 12;
                    // When the child reports that its end tag is still open, the end tag is
                    // checked here: a different name throws, otherwise '>' is consumed or
                    // SkipToTagEnd moves past the rest.
                    bool bScanEndTag_;                    a.m_FIRST_VALUE = NUMERICAL_VALUE_VARIATION_POINT.FromXml(s, out bScanEndTag_);
                    if(bScanEndTag_)
                    {
                        s.CheckSize(14);
                        if(new string(s.Buffer + s.Pos, 0, 13) != "</FIRST-VALUE")
                        {
                            s.ThrowCStyleException("FIRST-VALUE");
                        }
                            s.Pos += 13;
                        if(s.Buffer[s.Pos] == '>')
                        {
                            s.Pos+=1;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Level-=1;
                s.SkipWs();
                s.Level+=1;
                s.Tags[s.Level]="SECOND-VALUE";
                s.CheckSize(14);
                // Children are matched only in this order, so in a SECOND-VALUE followed by a
                // FIRST-VALUE, the FIRST-VALUE is left unread for the caller.
                if(new string(s.Buffer + s.Pos, 0, 13) == "<SECOND-VALUE" && s.IsNameEnd(13))
                {
                    s.Pos+=13;
                    bool bScanEndTag_;                    a.m_SECOND_VALUE = NUMERICAL_VALUE_VARIATION_POINT.FromXml(s, out bScanEndTag_);
                    if(bScanEndTag_)
                    {
                        s.CheckSize(15);
                        if(new string(s.Buffer + s.Pos, 0, 14) != "</SECOND-VALUE")
                        {
                            s.ThrowCStyleException("SECOND-VALUE");
                        }
                        s.Pos+=14;
                        if(s.Buffer[s.Pos] == '>')
                        {
                            s.Pos+=1;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Level-=1;
                s.SkipWs();
            }
            else
            {
                s.SkipWs();
            }
            return a;
        }
    }
}
