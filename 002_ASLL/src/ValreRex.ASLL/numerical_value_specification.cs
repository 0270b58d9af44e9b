/*
 * Maps a numerical value specification element to and from XML text. It holds optional S and T
 * attributes and up to three optional children in a fixed order. ToXml writes the start tag with
 * its attributes, then each non-null child through that child's own ToXml, then closes the
 * element. FromXml works over a character buffer indexed by s.p and reads in the same order: first
 * attributes until the start tag closes, then the three children. The end tag of this element is
 * left for the caller to consume.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_numerical_value_specification;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class NUMERICAL_VALUE_SPECIFICATION : ARObjectBase
    {
        /// <summary>
        /// Each child field stays null when the element was absent on read, and is skipped on write
        /// when null.
        /// </summary>
        protected IDENTIFIER m_SHORT_LABEL;

        protected VARIATION_POINT m_VARIATION_POINT;

        protected NUMERICAL_VALUE_VARIATION_POINT m_VALUE;

        public NUMERICAL_VALUE_SPECIFICATION()
        {
        }


        public IDENTIFIER SHORT_LABEL
        {
            get
            {
                return this.m_SHORT_LABEL;
            }
            set
            {
                this.m_SHORT_LABEL = value;
            }
        }


        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return this.m_VARIATION_POINT;
            }
            set
            {
                this.m_VARIATION_POINT = value;
            }
        }


        public NUMERICAL_VALUE_VARIATION_POINT VALUE
        {
            get
            {
                return this.m_VALUE;
            }
            set
            {
                this.m_VALUE = value;
            }
        }

        /// <summary>
        /// Public entry point: initializes the UUID state once, writes the element, then ends the
        /// line with CRLF; nested writes go through ToXml_Internal directly.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            XmlModel.oop.InitializeUUID();
            ToXml_Internal(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate reserved up front, with attribute values counted at 8 units per
            // character to leave room for escaping; for example, sTag "VALUE", no S and a
            // 3-character T give 5+5+5+0+5+24+29+12 = 85.
            int len = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 2) * 4 : 0) + 5 + ((m_T != null) ? (m_T.Length * 2) * 4 : 0) + 29 + 12;
            sbXml.AdvanceCapasity((uint)len);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's declared type differs, so
            // that a reader can tell which concrete type it holds.
            if (sType != "NUMERICAL-VALUE-SPECIFICATION")
            {
                sbXml.Append(" xsi:type=\"NUMERICAL-VALUE-SPECIFICATION\"");
            }
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendAttrValue(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendAttrValue(m_T);
                sbXml.Append('"');
            }
            sbXml.Append('>', '\r', '\n');
            if ((this.m_SHORT_LABEL != null))
            {
                this.m_SHORT_LABEL.ToXml(sbXml, "SHORT-LABEL", "IDENTIFIER");
            }
            if ((this.m_VARIATION_POINT != null))
            {
                this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if ((this.m_VALUE != null))
            {
                this.m_VALUE.ToXml(sbXml, "VALUE", "NUMERICAL-VALUE-VARIATION-POINT");
            }
            // Called with sTag after all children are written, so this element is closed as the
            // last step.
            sbXml.XmlUnScanE(sTag);
        }

        /// <summary>
        /// Parses a standalone document whose root is this element; the scanner is disposed on
        /// return, and whether an end tag followed is discarded.
        /// </summary>
        public static NUMERICAL_VALUE_SPECIFICATION FromXml(string sXml)
        {
            XmlModel.oop.InitializeUUID();
            using (var xmlScanner = new XmlScanner(sXml, "NUMERICAL-VALUE-SPECIFICATION", false))
            {
                return FromXml(xmlScanner, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Reads attributes and children from the scanner's current position and returns the object
        /// with any absent parts left null. bScanEndTag is true when the start tag had content; in
        /// that case the caller must match the end tag, as this method does for its own children
        /// below.
        /// </summary>
        internal static unsafe NUMERICAL_VALUE_SPECIFICATION FromXml(XmlScanner s, out bool bScanEndTag)
        {
            NUMERICAL_VALUE_SPECIFICATION o = new NUMERICAL_VALUE_SPECIFICATION();
            bool bScannedS = false;
            bool bScannedT = false;
            while (true)
            {
                s.skipWhiteSpace();
                // The buffer is UTF-16, so a character index p is multiplied by 2 to get a byte
                // offset; capacity is ensured before the wider reads.
                s.AdvanceCapasity(2);
                s.ScanName = "S";
                if (*(uint*)((byte*)s.pDoc + s.p * 2) == 3997779u)
                {
                    s.p += 2u;
                    // A repeated attribute is a syntax error instead of a silent overwrite.
                    if (bScannedS)
                    {
                        throw new XmlScanException(Error.Syntax, "S", s.uri);
                    }
                    o.m_S = s.GetAttrString();
                    bScannedS = true;
                }
                else
                {
                    s.ScanName = "T";
                    if (*(uint*)((byte*)s.pDoc + s.p * 2) == 3997780u)
                    {
                        s.p += 2u;
                        if (bScannedT)
                        {
                            throw new XmlScanException(Error.Syntax, "T", s.uri);
                        }
                        o.m_T = s.GetAttrString();
                        bScannedT = true;
                    }
                    else
                    {
                        // The attribute loop stops only at '>' or "/>"; any other text is reported
                        // through ErrAttributeOrClose.
                        if (*(ushort*)((byte*)s.pDoc + s.p * 2) == '>' || (*(ushort*)((byte*)s.pDoc + s.p * 2) == '/' && *(ushort*)((byte*)s.pDoc + 2 + s.p * 2) == '>'))
                        {
                            break;
                        }
                        s.ErrAttributeOrClose();
                    }
                }
            }
            s.ScanName = null;
            bScanEndTag = true;
            // A plain '>' means children follow; otherwise SkipOptEndTag decides, and its result
            // tells the caller whether an end tag is still pending.
            if (*(ushort*)((byte*)s.pDoc + s.p * 2) == '>')
            {
                s.p++;
            }
            else
            {
                bScanEndTag = s.SkipOptEndTag();
            }
            if (bScanEndTag)
            {
                s.skipWhiteSpace();
                // Depth is raised and the expected tag recorded in ScanTags around each child
                // probe, so that IsCurrentTagValid and the error messages refer to the right
                // element; depth is restored after each child.
                s.depth++;
                s.ScanTags[s.depth] = "SHORT-LABEL";
                s.AdvanceCapasity(13);
                // The packed comparison and IsCurrentTagValid together decide whether this child
                // is next; if it fails, the child is taken as absent and the scan moves on to the
                // next expected element.
                if (*(ushort*)((byte*)s.pDoc + s.p * 2) == '<' && *(ushort*)((byte*)s.pDoc + 6 + s.p * 2) == 'O' && (*(long*)((byte*)s.pDoc + s.p * 2 + 2) - 23081287397408851L | *(long*)((byte*)s.pDoc + s.p * 2 + 10) - 18296199906656340L | *(uint*)((byte*)s.pDoc + s.p * 2 + 18) - 4522050u | *(ushort*)((byte*)s.pDoc + s.p * 2 + 22) - 76) == 0 && s.IsCurrentTagValid(12u))
                {
                    s.p += 12u;
                    o.m_SHORT_LABEL = IDENTIFIER.FromXml(s, out bool bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.AdvanceCapasity(14);
                        // After a child with content, the end tag must follow at once; a mismatch
                        // is reported by ErrUnExpectedEnd before p moves past it.
                        if ((*(uint*)((byte*)s.pDoc + s.p * 2) - 3080252u | *(long*)((byte*)s.pDoc + s.p * 2 + 4) - 23081287397408851L | *(long*)((byte*)s.pDoc + s.p * 2 + 12) - 18296199906656340L | *(uint*)((byte*)s.pDoc + s.p * 2 + 20) - 4522050u | *(ushort*)((byte*)s.pDoc + s.p * 2 + 24) - 76) != 0)
                        {
                            s.ErrUnExpectedEnd("SHORT-LABEL");
                        }
                        s.p += 13u;
                        // Only '>' may close the end tag, so anything else is treated as an
                        // unexpected tag.
                        if (*(ushort*)((byte*)s.pDoc + s.p * 2) == '>')
                        {
                            s.p++;
                        }
                        else
                        {
                            s.ErrUnexpectedTag();
                        }
                    }
                }
                s.depth--;
                s.skipWhiteSpace();
                s.depth++;
                s.ScanTags[s.depth] = "VARIATION-POINT";
                s.AdvanceCapasity(17);
                // The same probe pattern applies here; because the children are probed only in
                // this order, an element that appears out of order is not matched.
                if (*(ushort*)((byte*)s.pDoc + s.p * 2) == '<' && *(ushort*)((byte*)s.pDoc + 6 + s.p * 2) == 'R' && (*(long*)((byte*)s.pDoc + s.p * 2 + 2) - 20548025491456086L | *(long*)((byte*)s.pDoc + s.p * 2 + 10) - 22236836698259521L | *(long*)((byte*)s.pDoc + s.p * 2 + 18) - 22236866760474702L | *(uint*)((byte*)s.pDoc + s.p * 2 + 26) - 5111881u | *(ushort*)((byte*)s.pDoc + s.p * 2 + 30) - 84) == 0 && s.IsCurrentTagValid(16u))
                {
                    s.p += 16u;
                    o.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bool bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.AdvanceCapasity(18);
                        if ((*(uint*)((byte*)s.pDoc + s.p * 2) - 3080252u | *(long*)((byte*)s.pDoc + s.p * 2 + 4) - 20548025491456086L | *(long*)((byte*)s.pDoc + s.p * 2 + 12) - 22236836698259521L | *(long*)((byte*)s.pDoc + s.p * 2 + 20) - 22236866760474702L | *(uint*)((byte*)s.pDoc + s.p * 2 + 28) - 5111881u | *(ushort*)((byte*)s.pDoc + s.p * 2 + 32) - 84) != 0)
                        {
                            s.ErrUnExpectedEnd("VARIATION-POINT");
                        }
                        s.p += 17u;
                        if (*(ushort*)((byte*)s.pDoc + s.p * 2) == '>')
                        {
                            s.p++;
                        }
                        else
                        {
                            s.ErrUnexpectedTag();
                        }
                    }
                }
                s.depth--;
                s.skipWhiteSpace();
                s.depth++;
                s.ScanTags[s.depth] = "VALUE";
                s.AdvanceCapasity(7);
                // The last optional child uses the same pattern; whatever follows it, including
                // this element's own end tag, is left for the caller.
                if (*(ushort*)((byte*)s.pDoc + s.p * 2) == '<' && *(ushort*)((byte*)s.pDoc + 6 + s.p * 2) == 'L' && (*(long*)((byte*)s.pDoc + s.p * 2 + 2) - 23925699442180182L | *(ushort*)((byte*)s.pDoc + s.p * 2 + 10) - 69) == 0 && s.IsCurrentTagValid(6u))
                {
                    s.p += 6u;
                    o.m_VALUE = NUMERICAL_VALUE_VARIATION_POINT.FromXml(s, out bool bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.AdvanceCapasity(8);
                        if ((*(uint*)((byte*)s.pDoc + s.p * 2) - 3080252u | *(long*)((byte*)s.pDoc + s.p * 2 + 4) - 23925699442180182L | *(ushort*)((byte*)s.pDoc + s.p * 2 + 12) - 69) != 0)
                        {
                            s.ErrUnExpectedEnd("VALUE");
                        }
                        s.p += 7u;
                        if (*(ushort*)((byte*)s.pDoc + s.p * 2) == '>')
                        {
                            s.p++;
                        }
                        else
                        {
                            s.ErrUnexpectedTag();
                        }
                    }
                }
                s.depth--;
                s.skipWhiteSpace();
            }
            else
            {
                // A start tag with no content has no children, so only trailing whitespace is
                // skipped.
                s.skipWhiteSpace();
            }
            return o;
        }
    }
}
