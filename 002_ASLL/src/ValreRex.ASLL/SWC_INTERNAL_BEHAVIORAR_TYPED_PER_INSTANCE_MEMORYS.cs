/*
 * Holds a list of VARIABLE_DATA_PROTOTYPE children and converts it to and from XML. WriteXml
 * writes the open tag, then each non-null child under the VARIABLE-DATA-PROTOTYPE tag, then the
 * end tag; ToXml adds a CR LF after that. FromXml(string) opens a scanner on an
 * AR-TYPED-PER-INSTANCE-MEMORYS element and passes it to the scanner overload. That overload reads
 * consecutive VARIABLE-DATA-PROTOTYPE children and stops at the first position that does not start
 * with that open tag.
 */
using SXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_INTERNAL_BEHAVIORAR_TYPED_PER_INSTANCE_MEMORYS;
namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;

    public partial class SWC_INTERNAL_BEHAVIORAR_TYPED_PER_INSTANCE_MEMORYS
    {
        protected List<VARIABLE_DATA_PROTOTYPE> m_VARIABLE_DATA_PROTOTYPE;
        public List<VARIABLE_DATA_PROTOTYPE> VARIABLE_DATA_PROTOTYPE
        {
            get { return m_VARIABLE_DATA_PROTOTYPE; }
            set { m_VARIABLE_DATA_PROTOTYPE = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            UInt32 dwLength = (UInt32)(sTag.Length + 5);
            sbXml.Ensure(dwLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (m_VARIABLE_DATA_PROTOTYPE != null)
                foreach (var i in m_VARIABLE_DATA_PROTOTYPE)
                    if (i != null)
                        i.ToXml(sbXml, "VARIABLE-DATA-PROTOTYPE", "VARIABLE-DATA-PROTOTYPE");

            sbXml.AppendXmlEmptyEndTag(sTag);
        }
        public static SWC_INTERNAL_BEHAVIORAR_TYPED_PER_INSTANCE_MEMORYS FromXml(string sXml)
        {
            using (SXmlScanner s = new SXmlScanner(sXml, "AR-TYPED-PER-INSTANCE-MEMORYS", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads from p with no bounds check, so every caller first calls s.Ensure with a count at
        /// least text.Length (25 for 24 chars, 26 for 25).
        /// </summary>
        private static unsafe bool IsAt(char* p, string text)
        {
            for (int k = 0; k < text.Length; k++)
                if (p[k] != text[k])
                    return false;
            return true;
        }

        internal static unsafe SWC_INTERNAL_BEHAVIORAR_TYPED_PER_INSTANCE_MEMORYS FromXml(SXmlScanner s, out bool bScanEndTag)
        {
            var result = new SWC_INTERNAL_BEHAVIORAR_TYPED_PER_INSTANCE_MEMORYS();

            bScanEndTag = true;
            // A '>' right after the tag name means there are no attributes; otherwise
            // SkipParseAttributes consumes them, and its result decides whether children and an
            // end tag are scanned.
            if (s.pChar[s.i] == '>')
                s.i++;
            else
                bScanEndTag = s.SkipParseAttributes();

            if (bScanEndTag)
            {
                s.tagI++;
                // Pushes the child name for the duration of the loop; it is popped again after the
                // loop ends.
                s.tagsStack[s.tagI] = "VARIABLE-DATA-PROTOTYPE";
                while (true)
                {
                    s.SkipWhitespace();
                    s.Ensure(25);

                    // "<VARIABLE-DATA-PROTOTYPE" is 24 characters; both this text match and
                    // s.cmp(24u) must hold, or the loop ends.
                    if (!IsAt(s.pChar + s.i, "<VARIABLE-DATA-PROTOTYPE") || !s.cmp(24u))
                        break;

                    s.i += 24u;
                    // Created only on the first child, so an element without children leaves the
                    // property null rather than empty.
                    if (result.m_VARIABLE_DATA_PROTOTYPE == null) result.m_VARIABLE_DATA_PROTOTYPE = new List<VARIABLE_DATA_PROTOTYPE>();
                    result.m_VARIABLE_DATA_PROTOTYPE.Add(ValreRex.ASLL.VARIABLE_DATA_PROTOTYPE.FromXml(s, out var bScanEndTag1));
                    if (bScanEndTag1)
                    {
                        s.Ensure(26);
                        // "</VARIABLE-DATA-PROTOTYPE" is 25 characters; the closing '>' either
                        // follows at once or ReadToTagEnd skips up to it.
                        if (!IsAt(s.pChar + s.i, "</VARIABLE-DATA-PROTOTYPE"))
                            s.RaiseEndtagMissing("VARIABLE-DATA-PROTOTYPE");
                        s.i += 25u;
                        if (s.pChar[s.i] == '>')
                            s.i++;
                        else
                            s.ReadToTagEnd();
                    }
                }

                if (result.m_VARIABLE_DATA_PROTOTYPE != null) result.m_VARIABLE_DATA_PROTOTYPE.TrimExcess();

                s.tagI--;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }

            return result;
        }
    }
}
