/*
 * Serializes and parses an XML element whose body is a sequence of SYMBOL-PROPS child elements,
 * kept in a nullable list. ToXml writes the opening tag, each non-null item through its own ToXml,
 * then the end tag and a CRLF. FromXml advances a shared scanner position s.n over s.S and hands
 * each child to SYMBOL_PROPS.FromXml on the same scanner. While children are read, the expected
 * child tag sits on s.t at depth s.m.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACENAMESPACES;
using ValreRex.Xml.Helper;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACENAMESPACES
    {

        /// <summary>
        /// Stays null until a child is parsed or the setter assigns it; both the writer and the
        /// parser treat null as having no children.
        /// </summary>
        protected List<SYMBOL_PROPS> m_SYMBOL_PROPS;

        public List<SYMBOL_PROPS> SYMBOL_PROPS
        {
            get { return m_SYMBOL_PROPS;}
            set
            {
                m_SYMBOL_PROPS = value;
             }
        }

        public void ToXml(XmlStreamWriter sbXml,string sTag)
        {
            MemberToXml(sbXml,  sTag);
            sbXml.Append('\r', '\n');
        }

        internal void MemberToXml(XmlStreamWriter sbXml,string sTag)
        {
            // For sTag "NAMESPACES" this reserves 15 units before the opening tag is appended.
            int count =5+ sTag.Length;
            sbXml.IncSize((uint)count);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SYMBOL_PROPS!=null)
            {
                foreach (SYMBOL_PROPS item in m_SYMBOL_PROPS)
                {
                    // Null entries are skipped, so they are lost on a write-then-read round trip.
                    if ( item                     !=null)
                        item
                    .ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        
        public static DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACENAMESPACES FromXml(string sXml)
        {
            using (XmlStreamScanner s = new XmlStreamScanner(sXml, "NAMESPACES", false))
            {
                bool bScanEndTag;
                // The public overload discards bScanEndTag.
                return FromXml(s, out bScanEndTag);
            }
        }

        internal static unsafe DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACENAMESPACES FromXml(XmlStreamScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACENAMESPACES l = new DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACENAMESPACES();
            bScanEndTag = true;
                              
            // When ScanEndOfElement returns false, the children loop is skipped and an object with
            // a null list is returned.
            if (s.S[s.n] == '>') s.n++;
            else bScanEndTag = s.ScanEndOfElement();
            if (bScanEndTag)
            {
                // Pushes the expected child tag one level deeper; the matching s.m-- below must
                // run to keep the stack balanced.
                s.m++;
                s.t[s.m] = "SYMBOL-PROPS";
                while (true)
                {
                    s.ScanWhiteSpace();
                    s.ScanSpace(14);
                    // The loop ends at the first element not named SYMBOL-PROPS, leaving s.n on
                    // its '<' for the caller.
                    if (s.S[s.n] != '<') break;
                    if (s.S[s.n + 1] != 'S') break;
                    if (s.S[s.n + 1] != 'S' ||
                        s.S[s.n + 2] != 'Y' ||
                        s.S[s.n + 3] != 'M' ||
                        s.S[s.n + 4] != 'B' ||
                        s.S[s.n + 5] != 'O' ||
                        s.S[s.n + 6] != 'L' ||
                        s.S[s.n + 7] != '-' ||
                        s.S[s.n + 8] != 'P' ||
                        s.S[s.n + 9] != 'R' ||
                        s.S[s.n + 10] != 'O' ||
                        s.S[s.n + 11] != 'P' ||
                        s.S[s.n + 12] != 'S') break;
                    if (!s.ScanSpace(13)) break;
                    // Skips the 13 characters of "<SYMBOL-PROPS" so the child parser starts right
                    // after the tag name.
                    s.n = s.n + 13;
                    if (l.m_SYMBOL_PROPS == null) l.m_SYMBOL_PROPS = new List<SYMBOL_PROPS>();
                    bool b;
                    l.m_SYMBOL_PROPS.Add( ValreRex.ASLL.SYMBOL_PROPS.FromXml(s, out b));
                    // When b is true, this method must consume the child's closing tag; any other
                    // tag throws a parse error.
                    if (b)
                    {
                        s.ScanSpace(15);
                        if (s.S[s.n] != '<' ||
                            s.S[s.n + 1] != '/' ||
                            s.S[s.n + 2] != 'S' ||
                            s.S[s.n + 3] != 'Y' ||
                            s.S[s.n + 4] != 'M' ||
                            s.S[s.n + 5] != 'B' ||
                            s.S[s.n + 6] != 'O' ||
                            s.S[s.n + 7] != 'L' ||
                            s.S[s.n + 8] != '-' ||
                            s.S[s.n + 9] != 'P' ||
                            s.S[s.n + 10] != 'R' ||
                            s.S[s.n + 11] != 'O' ||
                            s.S[s.n + 12] != 'P' ||
                            s.S[s.n + 13] != 'S') s.ThrowParseError("SYMBOL-PROPS");
                        // 14 is the length of "</SYMBOL-PROPS".
                        s.n = s.n + 14;
                        if (s.S[s.n] == '>') s.n++;
                        else s.ScanEndOfElement();
                    }
                }
               // Drops spare capacity once the list can no longer grow.
               if (l.m_SYMBOL_PROPS != null)
                   l.m_SYMBOL_PROPS.TrimExcess();
                s.m--;
                s.ScanWhiteSpace();
            }
            else s.ScanWhiteSpace();
            return l;
        }
    }
}
