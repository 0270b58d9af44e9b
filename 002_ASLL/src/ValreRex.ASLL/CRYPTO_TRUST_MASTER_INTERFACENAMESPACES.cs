/*
 * Writes and parses an XML element that wraps a list of SYMBOL-PROPS children. ToXml emits the
 * open tag, then each non-null item through its own ToXml, then the end tag. FromXml starts just
 * after the element name, reads repeated SYMBOL-PROPS children through SYMBOL_PROPS.FromXml on the
 * same scanner, and checks each child's closing tag. The scanner position p and the tag stack
 * tlevel/tnames are shared state that each nested parse advances.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_TRUST_MASTER_INTERFACENAMESPACES;
using System.Collections.Generic;

using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
    public partial class CRYPTO_TRUST_MASTER_INTERFACENAMESPACES
    {
        /// <summary>
        /// Stays null when no child was parsed, so both TrimExcess and the serializer's loop skip
        /// it.
        /// </summary>
        protected List<SYMBOL_PROPS> m_SYMBOL_PROPS;
        public List<SYMBOL_PROPS> SYMBOL_PROPS { get { return m_SYMBOL_PROPS; } set { m_SYMBOL_PROPS = value; } }

        /// <summary>
        /// Public entry point that adds a trailing CRLF after the whole element; nested calls use
        /// the indent overload without it.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXml(sbXml, sTag, 0);
            sbXml.AppendString("\r\n");
        }
        internal void ToXml(XmlStreamWriter sbXml, string sTag, int nIndentLevel)
        {
            int nReserve = (int)9 + (int)sTag.Length;
            sbXml.Reserve((uint)(nReserve));
            sbXml.AppendChar('<');
            sbXml.AppendString(sTag);
            sbXml.AppendString(">\r\n");
            if (this.m_SYMBOL_PROPS != null)
            {
                foreach (var item in this.m_SYMBOL_PROPS)
                {
                    if (item != null) item.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
                }
            }

            sbXml.AppendEndElement(sTag);

        }

        public static CRYPTO_TRUST_MASTER_INTERFACENAMESPACES FromXml(string sXml)
        {
            // The scanner is disposed once parsing returns, and the self-closing flag is discarded
            // here.
            using (var vr = new XmlScan(sXml, "NAMESPACES", false))
            {
                bool bScanEndTag;// use for self closing tag
                return CRYPTO_TRUST_MASTER_INTERFACENAMESPACES.FromXml(vr, out bScanEndTag);
            }
        }
        unsafe internal static CRYPTO_TRUST_MASTER_INTERFACENAMESPACES FromXml(XmlScan s, out bool bScanEndTag)
        {
            CRYPTO_TRUST_MASTER_INTERFACENAMESPACES rt = new CRYPTO_TRUST_MASTER_INTERFACENAMESPACES();
            bScanEndTag = true;
            // A '>' ends a normal open tag; otherwise ScanEndElementTag consumes the rest, and a
            // false result leaves rt empty with no child scan.
            if (s.cc[s.p] == '>')
            {
                s.p++;
            }
            else
            {
                if (!s.ScanEndElementTag()) bScanEndTag = false;
            }
            if (bScanEndTag)
            {
                // Pushes the expected child name so nested parsing can use it for resync; it is
                // popped after the loop.
                s.tlevel++;
                s.tnames[s.tlevel] = "SYMBOL-PROPS";
                while (true)
                {
                    s.SkipWhitespace();
                    s.Reserve(14); // this is the length of the shortest element, so the next test make sense
                    // Matches the literal "<SYMBOL-PROPS" (13 chars); any other element ends the
                    // loop and leaves p at that element.
                    if (s.cc[s.p] == '<' && s.cc[s.p + 1] == 'S' && s.cc[s.p + 2] == 'Y' && s.cc[s.p + 3] == 'M' && s.cc[s.p + 4] == 'B' && s.cc[s.p + 5] == 'O' && s.cc[s.p + 6] == 'L' && s.cc[s.p + 7] == '-' && s.cc[s.p + 8] == 'P' && s.cc[s.p + 9] == 'R' && s.cc[s.p + 10] == 'O' && s.cc[s.p + 11] == 'P' && s.cc[s.p + 12] == 'S' && s.Avail(13))
                    {
                        s.p += 13;
                        if (rt.m_SYMBOL_PROPS == null) rt.m_SYMBOL_PROPS = new List<SYMBOL_PROPS>();
                        bool bScanEndTag_Local_1;
                        rt.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.FromXml(s, out bScanEndTag_Local_1));
                        // tnames test and optional resync if corrupted XML
                        if (bScanEndTag_Local_1)
                        {
                            s.Reserve(15); // this is the length of the shortest element, so the next test make sense
                            // Compares the 14 chars at p through overlapping 4- and 8-byte reads;
                            // on a mismatch it reports through ErrTag, yet p still moves past 14
                            // chars.
                            if ((*(uint*)(s.cc + s.p) != (uint)3080252 || *(long*)(s.cc + (s.p + 2)) != 18577679181217875L || *(long*)(s.cc + (s.p + 6)) != 22518191415361615L || *(long*)(s.cc + (s.p + 10)) != 23362766669545554L))
                            {
                                s.ErrTag("SYMBOL-PROPS");
                            }
                            s.p += 14;
                            if (s.cc[s.p] == '>')
                            {
                                s.p++;
                            }
                            else
                            {
                                s.ScanEndElementTag();
                            }
                        }
                    }
                    else
                        break;
                }
                if (rt.m_SYMBOL_PROPS != null) rt.m_SYMBOL_PROPS.TrimExcess();
                s.tlevel--;
                s.SkipWhitespace();
            }
            else
            {
                // For a self-closing element, the tag stack is left untouched.
                s.SkipWhitespace();
            }
            return rt;
        }
    }
}
