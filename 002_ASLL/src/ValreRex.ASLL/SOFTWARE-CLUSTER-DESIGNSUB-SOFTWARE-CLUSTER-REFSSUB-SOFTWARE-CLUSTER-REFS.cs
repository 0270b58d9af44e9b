/*
 * Reads and writes a container element that holds a list of SUB-SOFTWARE-CLUSTER-REF children,
 * each handled by the single-reference class. ToXmlInternal writes the opening tag, then each
 * non-null child, then the closing tag. FromXml reads the container's start tag and then parses
 * children while the next tag starts a child. After each child that has content it checks the
 * child's closing tag. It pushes the child name on the scanner stack for the length of that loop
 * and pops it afterwards.
 */
using XmlScanner_ = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTER_DESIGNSUB_SOFTWARE_CLUSTER_REFSSUB_SOFTWARE_CLUSTER_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

#pragma warning disable

namespace ValreRex.ASLL
{
    public partial class SOFTWARE_CLUSTER_DESIGNSUB_SOFTWARE_CLUSTER_REFS
    {
        /// <summary>
        /// Left null until the first child is parsed, so an element with no children gives a null
        /// list, not an empty one.
        /// </summary>
        protected List<SOFTWARE_CLUSTER_DESIGNSUB_SOFTWARE_CLUSTER_REFSSUB_SOFTWARE_CLUSTER_REF> m_SUB_SOFTWARE_CLUSTER_REF;
        public List<SOFTWARE_CLUSTER_DESIGNSUB_SOFTWARE_CLUSTER_REFSSUB_SOFTWARE_CLUSTER_REF> SUB_SOFTWARE_CLUSTER_REF {
            get { return m_SUB_SOFTWARE_CLUSTER_REF; }
            set
            {
                m_SUB_SOFTWARE_CLUSTER_REF = value;
            }
        }
        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            TraceMethod_.Run();
            ToXmlInternal(sbXml, sTag);
            sbXml.Add(
                '\r', '\n');
        }
        internal void ToXmlInternal(XmlStreamWriter sbXml, String sTag)
        {
            // Covers only the opening tag: '<', the name, '>' and CRLF, which is 4 characters more
            // than the tag. Each child reserves its own space.
            var nLen = 5 + sTag.Length;
            sbXml.Request((uint)nLen);
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\r', '\n');
            if (m_SUB_SOFTWARE_CLUSTER_REF != null)
            {
                foreach (var n in m_SUB_SOFTWARE_CLUSTER_REF)
                {
                    // Null entries are skipped. Passing this class's own type name keeps xsi:type
                    // out of each child.
                    if (n != null) n.ToXml(sbXml, "SUB-SOFTWARE-CLUSTER-REF", "SOFTWARE-CLUSTER-DESIGNSUB-SOFTWARE-CLUSTER-REFSSUB-SOFTWARE-CLUSTER-REF");
                }
            }
            sbXml.EndElementTag(sTag);
        }
        public static SOFTWARE_CLUSTER_DESIGNSUB_SOFTWARE_CLUSTER_REFS FromXml(string sXml)
        {
            TraceMethod_.Run();
            // The scanner gets SUB-SOFTWARE-CLUSTER-REFS as its root name, and the using block
            // disposes it when parsing ends.
            using (XmlScanner_ scanner = new XmlScanner_(sXml, "SUB-SOFTWARE-CLUSTER-REFS", false))
            {
                bool bScanEndTag;
                return FromXml(scanner, out bScanEndTag);
            }
        }
        /// <summary>
        /// No attributes are read; nPos is expected just past the element name, and any attribute
        /// text is left to ScanTagEnd.
        /// </summary>
        internal unsafe static SOFTWARE_CLUSTER_DESIGNSUB_SOFTWARE_CLUSTER_REFS FromXml(XmlScanner_ scanner, out bool bScanEndTag)
        {
            SOFTWARE_CLUSTER_DESIGNSUB_SOFTWARE_CLUSTER_REFS ret = new();
            bScanEndTag = true;
            if (*(ushort*)(scanner.p + (nint)(scanner.nPos * 2)) == '>')
            {
                scanner.nPos++;
            }
            else
            {
                bScanEndTag = scanner.ScanTagEnd();
            }
            if (bScanEndTag)
            {
                // The child name stays on the scanner stack while children are parsed. The
                // decrement after the loop must match this increment.
                scanner.nStackPos++;
                scanner._stack_[scanner.nStackPos] = "SUB-SOFTWARE-CLUSTER-REF";
                while (true)
                {
                    scanner.ScanWhiteSpace();
                    scanner.Request(26);
                    // The loop continues only while '<' and the child's start tag come next and 25
                    // characters remain readable. Any other tag, such as the container's own
                    // closing tag, ends the loop.
                    if (*(ushort*)(scanner.p + (nint)(scanner.nPos * 2)) != '<' || *(ushort*)(scanner.p + (nint)((scanner.nPos + 1) * 2)) != 'S' || ((*(long*)(scanner.p + (nint)((scanner.nPos + 1) * 2)) - 12666657425391699) | (*(long*)(scanner.p + (nint)((scanner.nPos + 5) * 2)) - 23644198696583251) | (*(long*)(scanner.p + (nint)((scanner.nPos + 9) * 2)) - 19422125584613463) | (*(long*)(scanner.p + (nint)((scanner.nPos + 13) * 2)) - 23925699442311213) | (*(long*)(scanner.p + (nint)((scanner.nPos + 17) * 2)) - 23081244448522323) | (*(long*)(scanner.p + (nint)((scanner.nPos + 21) * 2)) - 19703544727863341)) != default || !scanner.IsFreeRequestLength(25))
                    {
                        break;
                    }
                    // Skipping 25 characters leaves the child parser at the start of the child's
                    // attributes.
                    scanner.nPos += 25;
                    if (ret.m_SUB_SOFTWARE_CLUSTER_REF == null) ret.m_SUB_SOFTWARE_CLUSTER_REF = new();
                    bool bScanEndTag_;
                    ret.m_SUB_SOFTWARE_CLUSTER_REF.Add(SOFTWARE_CLUSTER_DESIGNSUB_SOFTWARE_CLUSTER_REFSSUB_SOFTWARE_CLUSTER_REF.FromXml(scanner, out bScanEndTag_));
                    // A child with content must be followed by its closing tag. The 26 characters
                    // checked (27 requested) must match, otherwise MissingEndTag is reported. Then
                    // '>' is consumed directly, or SkipToTagEnd moves past anything before it.
                    if (bScanEndTag_)
                    {
                        scanner.Request(27);
                        if (((uint)*(uint*)(scanner.p + (nint)(scanner.nPos * 2)) - 3080252 | (*(long*)(scanner.p + (nint)((scanner.nPos + 2) * 2)) - 12666657425391699) | (*(long*)(scanner.p + (nint)((scanner.nPos + 6) * 2)) - 23644198696583251) | (*(long*)(scanner.p + (nint)((scanner.nPos + 10) * 2)) - 19422125584613463) | (*(long*)(scanner.p + (nint)((scanner.nPos + 14) * 2)) - 23925699442311213) | (*(long*)(scanner.p + (nint)((scanner.nPos + 18) * 2)) - 23081244448522323) | (*(long*)(scanner.p + (nint)((scanner.nPos + 22) * 2)) - 19703544727863341)) != default)
                        {
                            scanner.MissingEndTag("SUB-SOFTWARE-CLUSTER-REF");
                        }
                        scanner.nPos += 26;
                        if (*(ushort*)(scanner.p + (nint)(scanner.nPos * 2)) == '>')
                        {
                            scanner.nPos++;
                        }
                        else
                        {
                            scanner.SkipToTagEnd();
                        }
                    }
                }
                // Frees the list's spare capacity once no more children will be added.
                if (ret.m_SUB_SOFTWARE_CLUSTER_REF != null) ret.m_SUB_SOFTWARE_CLUSTER_REF.TrimExcess();
                scanner.nStackPos--;
                scanner.ScanWhiteSpace();
            }
            else
            {
                scanner.ScanWhiteSpace();
            }
            return ret;
        }
    }
}
