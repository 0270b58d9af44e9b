/*
 * Reads and writes an ECU-INSTANCE-PROPS element as XML text. ToXml wraps ToXml2, which writes the
 * start tag with the optional S and T attributes. It then writes the optional DIAGNOSTIC-ADDRESS
 * and VARIATION-POINT children through their own ToXml. The public FromXml opens a scanner on a
 * string and passes it to the internal FromXml. That method reads attributes until the start tag
 * closes, then reads the two children in that same fixed order from the shared scanner.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECU_INSTANCE_PROPS;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;
    using XmlError = ValreRex.Xml.Helper.Error;

    public class ECU_INSTANCE_PROPS : ARObjectBase
    {
        /// <summary>
        /// Optional child. When it is null, ToXml2 writes no DIAGNOSTIC-ADDRESS element, and
        /// FromXml leaves it null when that element is absent.
        /// </summary>
        protected POSITIVE_INTEGER m_DIAGNOSTIC_ADDRESS;

        protected VARIATION_POINT m_VARIATION_POINT;

        public POSITIVE_INTEGER DIAGNOSTIC_ADDRESS
        {
            get { return m_DIAGNOSTIC_ADDRESS; }
            set { m_DIAGNOSTIC_ADDRESS = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        /// <summary>
        /// Runs Guard.Check and ToXml2, then adds the CRLF that ToXml2 does not write after the
        /// closing tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Guard.Check();
            ToXml2(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }
        internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate passed to Cap: fixed overheads plus the tag length, with 8 per
            // character of each attribute value. For tag "ECU-INSTANCE-PROPS" with no S or T this
            // is 5+18+5+5+18+12 = 63.
            int iAll = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 18 + 12;

            sbXml.Cap((uint)iAll);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this class's element type.
            if (sType != "ECU-INSTANCE-PROPS") sbXml.Append(" xsi:type=\"ECU-INSTANCE-PROPS\"");

            if (m_S != null) { sbXml.Append(" S=\""); sbXml.escAttributeAppend(m_S); sbXml.Append('"'); };
            if (m_T != null) { sbXml.Append(" T=\""); sbXml.escAttributeAppend(m_T); sbXml.Append('"'); };
            sbXml.Append(">\r\n");
            // Children are written in the order FromXml reads them, and each is skipped when null,
            // so a parsed object writes back the same set of children.
            if (m_DIAGNOSTIC_ADDRESS != null) m_DIAGNOSTIC_ADDRESS.ToXml(sbXml, "DIAGNOSTIC-ADDRESS", "POSITIVE-INTEGER");
            if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

            sbXml.EndTag(sTag);
        }

        public static ECU_INSTANCE_PROPS FromXml(string sXml)
        {
            Guard.Check();
            using (XmlScanner xmlScanner = new XmlScanner(sXml, "ECU-INSTANCE-PROPS", false))
            {
                bool bScanEndTag;
                return FromXml(xmlScanner, out bScanEndTag);
            }
        }
        /// <summary>
        /// Fills a new object from the scanner. The out flag tells the caller whether a closing tag
        /// for this element still has to be scanned, which lets the caller match it the same way
        /// this method matches its children's closing tags.
        /// </summary>
        internal static ECU_INSTANCE_PROPS FromXml(XmlScanner scanner, out bool bScanEndTag)
        {
            ECU_INSTANCE_PROPS objvar = new ECU_INSTANCE_PROPS();
            bool bS = false;
            bool bT = false;
            while (true)
            {
                scanner.ScanRemark();
                // Two characters are made available for the S and T tag checks; a match then skips
                // two characters before reading the value.
                scanner.Prepare(2);
                scanner.CurrentTag = "S";
                if (scanner.IsEqualtag(3997779U))
                {
                    scanner.Scanpos += 2;
                    // Attributes may come in any order, but each may appear only once; a repeat
                    // throws DuplicateAttribute.
                    if (bS) throw new XmlScanException(XmlError.DuplicateAttribute, "S", scanner.LineInfo);
                    objvar.m_S = scanner.ScanAttribute();
                    bS = true;
                    continue;
                }
                scanner.CurrentTag = "T";
                if (scanner.IsEqualtag(3997780U))
                {
                    scanner.Scanpos += 2;
                    if (bT) throw new XmlScanException(XmlError.DuplicateAttribute, "T", scanner.LineInfo);
                    objvar.m_T = scanner.ScanAttribute();
                    bT = true;
                    continue;
                }


                // The attribute loop ends only at '>' or '/>'. Any other text goes to
                // scanner.Error().
                if (scanner.IsEqual(new char[] { '>' })
                ||  scanner.IsEqual(new char[] { '/', '>' }))
                {
                    break;
                }

                scanner.Error();
            }

            scanner.CurrentTag = null;
            // After '>', the element has content, so children are read. Otherwise the result of
            // ScanEndTag decides whether children are read.
            bScanEndTag = true;
            if (scanner.IsEqual(new char[] { '>' })) scanner.Scanpos += 1;
            else bScanEndTag = scanner.ScanEndTag();

            if (bScanEndTag)
            {
                scanner.ScanRemark();
                // RuleLvl is raised and the expected tag is recorded in Tags for the child, then
                // lowered once the child has been handled.
                scanner.RuleLvl++;
                scanner.Tags[scanner.RuleLvl] = "DIAGNOSTIC-ADDRESS";
                // 19 characters for "<DIAGNOSTIC-ADDRESS" plus one, so IsTagEnd(19) can check that
                // the name ends there and is not a prefix of a longer tag.
                scanner.Prepare(20);
                if (scanner.IsEqual("<DIAGNOSTIC-ADDRESS".ToCharArray()) && scanner.IsTagEnd(19))
                {
                    scanner.Scanpos += 19;
                    bool bChildScanEndTag;
                    objvar.m_DIAGNOSTIC_ADDRESS = POSITIVE_INTEGER.FromXml(scanner, out bChildScanEndTag);
                    // The child's closing tag is matched here only when the child reports that one
                    // follows. A mismatch goes to scanner.Error with the child name.
                    if (bChildScanEndTag)
                    {
                        scanner.Prepare(21);
                        if (!scanner.IsEqual("</DIAGNOSTIC-ADDRESS".ToCharArray()))
                            scanner.Error("DIAGNOSTIC-ADDRESS");
                        scanner.Scanpos += 20;
                        if (scanner.IsEqual(new char[] { '>' })) scanner.Scanpos += 1;
                        else scanner.SkipEndTag();
                    }
                }
                scanner.RuleLvl--;
                scanner.ScanRemark();
                scanner.RuleLvl++;
                scanner.Tags[scanner.RuleLvl] = "VARIATION-POINT";
                scanner.Prepare(17);
                if (scanner.IsEqual("<VARIATION-POINT".ToCharArray()) && scanner.IsTagEnd(16))
                {
                    scanner.Scanpos += 16;
                    bool bChildScanEndTag;
                    objvar.m_VARIATION_POINT = VARIATION_POINT.FromXml(scanner, out bChildScanEndTag);
                    if (bChildScanEndTag)
                    {
                        scanner.Prepare(18);
                        if (!scanner.IsEqual("</VARIATION-POINT".ToCharArray()))
                            scanner.Error("VARIATION-POINT");
                        scanner.Scanpos += 17;
                        if (scanner.IsEqual(new char[] { '>' })) scanner.Scanpos += 1;
                        else scanner.SkipEndTag();
                    }
                }
                scanner.RuleLvl--;
                scanner.ScanRemark();
            }
            else scanner.ScanRemark();

            // Both children are optional, so an element with neither still yields an object with
            // both fields null.
            return objvar;
        }
    }
}
