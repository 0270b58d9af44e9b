/*
 * Reads and writes a SUB-DOMAIN-REFS XML element that holds a list of SUB-DOMAIN-REF children.
 * ToXml writes the open tag, each non-null child through the child's own ToXml, and then the end
 * tag. FromXml wraps the string in a scanner and hands off to _ScanForced. _ScanForced matches
 * each child's start and end tags by reading raw UTF-16 characters at the scanner cursor m_i. That
 * cursor and the scanner's open-tag stack are shared with each child's _ScanForced, which moves
 * the cursor forward.
 */
using ArxmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_GlobalTimeDomainSubDomainRefsList;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public class GLOBAL_TIME_DOMAINSUB_DOMAIN_REFS
    {
        /// <summary>
        /// Stays null until the first child is parsed, so an element with no children leaves it
        /// null and _ToXml then writes only the open and end tags.
        /// </summary>
        protected List<GLOBAL_TIME_DOMAINSUB_DOMAIN_REFSSUB_DOMAIN_REF> m_SUB_DOMAIN_REF;
        public List<GLOBAL_TIME_DOMAINSUB_DOMAIN_REFSSUB_DOMAIN_REF> SUB_DOMAIN_REF
        {
            get { return m_SUB_DOMAIN_REF; }
            set { m_SUB_DOMAIN_REF = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            XmlCs5._oop();
            _ToXml(sbXml, sTag);
            // Only ToXml adds the trailing CRLF, so callers of _ToXml decide the line break
            // themselves.
            sbXml.Append('\r', '\n');
        }

        internal void _ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // For a tag such as SUB-DOMAIN-REFS (15 chars), this reserves 20 chars of free
            // capacity before appending.
            int nCapNeeded = 5 + (sTag).Length;// "</" + sTag + ">"
            sbXml.CapacityFree((uint)nCapNeeded);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (m_SUB_DOMAIN_REF != null)
            {
                foreach (GLOBAL_TIME_DOMAINSUB_DOMAIN_REFSSUB_DOMAIN_REF subdomainref in m_SUB_DOMAIN_REF)
                {
                    // Null entries are skipped, so the written list can be shorter than the
                    // in-memory list.
                    if (subdomainref != null)
                        subdomainref.ToXml(sbXml, "SUB-DOMAIN-REF", "GLOBAL-TIME-DOMAINSUB-DOMAIN-REFSSUB-DOMAIN-REF");
                }
            }

            sbXml.Append_EndTag(sTag);
        }

        public static GLOBAL_TIME_DOMAINSUB_DOMAIN_REFS FromXml(string sXml)
        {
            XmlCs5._oop();
            using (ArxmlScanner s = new ArxmlScanner(sXml, "SUB-DOMAIN-REFS", false))
            {
                // The end-tag flag is discarded here.
                return _ScanForced(s, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the cursor just past the opening tag name; bScanEndTag reports whether the
        /// element has content and so needs a closing tag consumed by the caller.
        /// </summary>
        internal unsafe static GLOBAL_TIME_DOMAINSUB_DOMAIN_REFS _ScanForced(ArxmlScanner s, out bool bScanEndTag)
        {
            GLOBAL_TIME_DOMAINSUB_DOMAIN_REFS Temp = new GLOBAL_TIME_DOMAINSUB_DOMAIN_REFS();

            // Shifting m_i left by one turns a char index into a byte offset in the UTF-16 buffer.
            if (bScanEndTag = (*(ushort*)(s.m_cp + (s.m_i << 1)) == '>'))
                s.m_i++;
            else
                bScanEndTag = s.ScanWs_EndOfActualElem();

            if (bScanEndTag)
            {
                // Pushes the child name onto the open-tag stack; it is popped below after the
                // loop.
                s.m_iOpenTagEcu++;
                s.m_rgsOpenTagsEcu[s.m_iOpenTagEcu] = "SUB-DOMAIN-REF";
                while (true)
                {
                    s.SkipWhitespaceAndComments();
                    // Guarantees enough buffered chars for the unchecked reads that follow.
                    s._nCapFree(16);// Length("<SUB-DOMAIN-REF") + 1
                    // Each group minus its packed constant is zero only on a match, so the OR is
                    // zero only if every group matches; IsEndOfTagName rejects longer names
                    // sharing this prefix.
                    if (*(ushort*)(s.m_cp + (s.m_i << 1)) != '<' || *(ushort*)(s.m_cp + ((s.m_i + 1) << 1)) != 'S'
                            || ((*(long*)(s.m_cp + ((s.m_i + 1) << 1)) - 12666657425391699L)// 'S', 'U', 'B', '-'
                                | (*(long*)(s.m_cp + ((s.m_i + 5) << 1)) - 18296204203851844L)// 'D', 'O', 'M', 'A'
                                | (*(long*)(s.m_cp + ((s.m_i + 9) << 1)) - 23081141368913993L)// 'I', 'N', '-', 'R'
                                | (*(uint*)(s.m_cp + ((s.m_i + 13) << 1)) - 4587589))// 'E', 'F'
                            != 0 || !s.IsEndOfTagName(15))
                        break;

                    // Skips '<' plus the 14-char name.
                    s.m_i += 15;

                    if (Temp.m_SUB_DOMAIN_REF == null)
                        Temp.m_SUB_DOMAIN_REF = new List<GLOBAL_TIME_DOMAINSUB_DOMAIN_REFSSUB_DOMAIN_REF>();

                    Temp.m_SUB_DOMAIN_REF.Add(GLOBAL_TIME_DOMAINSUB_DOMAIN_REFSSUB_DOMAIN_REF._ScanForced(s, out bool dum));
                    // True when the child had content and a closing tag must follow.
                    if (dum)
                    {
                        s._nCapFree(17);// Length("</SUB-DOMAIN-REF") + 1
                        // A mismatched closing tag goes to HandleAnonEndtag.
                        if (((*(uint*)(s.m_cp + ((s.m_i + 0) << 1)) - 3080252)// '<', '/'
                                | (*(long*)(s.m_cp + ((s.m_i + 2) << 1)) - 12666657425391699L)// 'S', 'U', 'B', '-'
                                | (*(long*)(s.m_cp + ((s.m_i + 6) << 1)) - 18296204203851844L)// 'D', 'O', 'M', 'A'
                                | (*(long*)(s.m_cp + ((s.m_i + 10) << 1)) - 23081141368913993L)// 'I', 'N', '-', 'R'
                                | (*(uint*)(s.m_cp + ((s.m_i + 14) << 1)) - 4587589))// 'E', 'F'
                            != 0)
                            s.HandleAnonEndtag("SUB-DOMAIN-REF");

                        s.m_i += 16;// Jump over "</SUB-DOMAIN-REF"

                        // Consumes '>' directly or lets the scanner handle whitespace before it.
                        if (*(ushort*)(s.m_cp + (s.m_i << 1)) == '>')
                            s.m_i++;
                        else
                            s.ScanWs_EndOfEndTag();
                    }
                }
                if (Temp.m_SUB_DOMAIN_REF != null)
                    Temp.m_SUB_DOMAIN_REF.TrimExcess();

                s.m_iOpenTagEcu--;
                s.SkipWhitespaceAndComments();
            }
            else
                s.SkipWhitespaceAndComments();// No xinclude tag in front of "SUB-DOMAIN-REFS" end tag!
            // For an element without content, the returned instance keeps a null list.
            return Temp;
        }
    }
}
