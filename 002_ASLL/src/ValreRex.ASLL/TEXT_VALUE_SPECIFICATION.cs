/*
 * Reads and writes a TEXT-VALUE-SPECIFICATION XML element with optional S and T attributes and up
 * to three optional children: SHORT-LABEL, VARIATION-POINT and VALUE. Writing emits the start tag,
 * the attributes, each non-null child in that order and then the end tag. Reading scans the
 * attributes first, then tries each child once, in the same fixed order, against the shared
 * XmlScanner. Each child type supplies its own ToXml and FromXml, and this parser closes a child's
 * end tag only when that child's FromXml reports it as still open.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TEXT_VALUE_SPECIFICATION;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
    public partial class TEXT_VALUE_SPECIFICATION: ARObjectBase {
        /// <summary>
        /// Each child field stays null when its element is absent on read, and it is skipped on
        /// write.
        /// </summary>
        protected IDENTIFIER m_SHORT_LABEL = null;
        protected VARIATION_POINT m_VARIATION_POINT = null;
        protected VERBATIM_STRING m_VALUE = null;

        public IDENTIFIER SHORT_LABEL
        {
            get { return m_SHORT_LABEL; }
            set { m_SHORT_LABEL = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public VERBATIM_STRING VALUE
        {
            get { return m_VALUE; }
            set { m_VALUE = value; }
        }

        /// <summary>
        /// Guard.Check runs first, and the CRLF after the end tag separates this element from the
        /// next output.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Guard.Check();
            ToXmlWithAttributes(sbXml, sTag, sType);
            sbXml.Add('\r', '\n');
        }

        internal void ToXmlWithAttributes(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves an estimated capacity, with 8 units for each attribute character. Example:
            // with tag "X" (1 char), S "id" and T null, the sum is 5+1+5+16+5+0+24+12 = 68.
            int iSize = 5 + sTag.Length + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 24 + 12;
            sbXml.CountSize((uint)iSize);

            sbXml.Add('<');
            sbXml.Add(sTag);

            // xsi:type is added only when the caller's expected type is not
            // TEXT-VALUE-SPECIFICATION.
            if (sType != "TEXT-VALUE-SPECIFICATION") sbXml.Add(" xsi:type=\"TEXT-VALUE-SPECIFICATION\"");

            if (this.m_S != null)
            {
                sbXml.Add(" S=\"");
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

            if (this.m_SHORT_LABEL != null)
            {
                // Children receive the hyphenated tag names that FromXml compares against, so
                // writing and reading stay in step.
                this.m_SHORT_LABEL.ToXml(sbXml, "SHORT-LABEL", "IDENTIFIER");
            }

            if (this.m_VARIATION_POINT != null)
            {
                this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            if (this.m_VALUE != null)
            {
                this.m_VALUE.ToXml(sbXml, "VALUE", "VERBATIM-STRING");
            }

            sbXml.AddEndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone string. The scanner is disposed on return, and the end-tag flag is
        /// dropped.
        /// </summary>
        public static TEXT_VALUE_SPECIFICATION FromXml(string sXml)
        {
            Guard.Check();
            using (XmlScanner s = new XmlScanner(sXml, "TEXT-VALUE-SPECIFICATION", false))
            {
                return FromXml(s, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Expects s.Pos just after the element name. bScanEndTag is true after '&gt;', which means
        /// the caller must consume the end tag; after '/&gt;' it takes the result of CheckSlash1.
        /// </summary>
        internal static unsafe TEXT_VALUE_SPECIFICATION FromXml(XmlScanner s, out bool bScanEndTag)
        {
            var a = new TEXT_VALUE_SPECIFICATION();
            var bFoundS = false;
            var bFoundT = false;
            while (true)
            {
                s.SkipWs();
                // CheckSize(2) makes sure the two characters compared next are in the buffer.
                s.CheckSize(2);
                s.UnknownAttribute = "S";
                if (new string(s.Buffer + s.Pos, 0, 2) == "S=")
                {
                    s.Pos += 2;
                    if (bFoundS)
                    {
                        // A second S or T throws DoubleAttribute rather than replacing the first
                        // value.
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
                // Any other text before '>' or '/>' goes to UnknownTagOrAttribute.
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
                // For '/>', the result of CheckSlash1 sets bScanEndTag, and a false result skips
                // all child scanning.
                bScanEndTag = s.CheckSlash1();
            }
            if (bScanEndTag)
            {
                s.SkipWs();
                s.Level += 1;
                s.Tags[s.Level] = "SHORT-LABEL";
                // Reserves 13 characters but compares 12, which leaves the next character for
                // IsNameEnd.
                s.CheckSize(13);
                if (new string(s.Buffer + s.Pos, 0, 12) == "<SHORT-LABEL" && s.IsNameEnd(12))
                {
                    s.Pos += 12;
                    // If the child left its end tag open, it must read "</SHORT-LABEL", or
                    // ThrowCStyleException is called; then '>' is consumed or SkipToTagEnd moves
                    // past the tag.
                    bool bScanEndTag_;                    a.m_SHORT_LABEL = IDENTIFIER.FromXml(s, out bScanEndTag_);
                    if(bScanEndTag_)
                    {
                        s.CheckSize(14);
                        if(new string(s.Buffer + s.Pos, 0, 13) != "</SHORT-LABEL")
                        {
                            s.ThrowCStyleException("SHORT-LABEL");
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
                // Level drops before whitespace is skipped and rises again for the next child, so
                // Tags[Level] names the child currently being tried.
                s.Level-=1;
                s.SkipWs();
                s.Level+=1;
                s.Tags[s.Level]="VARIATION-POINT";
                // VARIATION-POINT compares 16 characters and reserves 17 for the check by
                // IsNameEnd.
                s.CheckSize(17);
                if(new string(s.Buffer + s.Pos, 0, 16) == "<VARIATION-POINT" && s.IsNameEnd(16))
                {
                    s.Pos+=16;
                    bool bScanEndTag_;                    a.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bScanEndTag_);
                    if(bScanEndTag_)
                    {
                        s.CheckSize(18);
                        if(new string(s.Buffer + s.Pos, 0, 17) != "</VARIATION-POINT")
                        {
                            s.ThrowCStyleException("VARIATION-POINT");
                        }
                        s.Pos+=17;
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
                s.Tags[s.Level]="VALUE";
                // VALUE is tried last. If it is absent, or comes before an earlier child, m_VALUE
                // stays null and the text is left for the caller.
                s.CheckSize(7);
                if(new string(s.Buffer + s.Pos, 0, 6) == "<VALUE" && s.IsNameEnd(6))
                {
                    s.Pos+=6;
                    bool bScanEndTag_;                    a.m_VALUE = VERBATIM_STRING.FromXml(s, out bScanEndTag_);
                    if(bScanEndTag_)
                    {
                        s.CheckSize(8);
                        // A closing tag with a different name throws through ThrowCStyleException,
                        // naming VALUE.
                        if(new string(s.Buffer + s.Pos, 0, 7) != "</VALUE")
                        {
                            s.ThrowCStyleException("VALUE");
                        }
                        s.Pos+=7;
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
                // After the last child, Level is restored and whitespace skipped, which leaves Pos
                // at whatever follows, normally the end tag the caller consumes.
                s.Level-=1;
                s.SkipWs();
            }
            else
            {
                // A self-closing element has no children, so every child field stays null and only
                // the whitespace after it is skipped.
                s.SkipWs();
            }
            return a;
        }
    }
}
