/*
 * Writes and reads an XML element whose children are SHORT-NAME-FRAGMENT elements, each held as a
 * SHORT_NAME_FRAGMENT in one list. Writing emits the opening tag, each non-null child, then the
 * end tag. Parsing works on a shared reader cursor (iTagIndex) and scan depth. It consumes the
 * rest of the opening tag, then reads children for as long as the cursor sits on a
 * SHORT-NAME-FRAGMENT start tag.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PER_INSTANCE_MEMORYSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class PER_INSTANCE_MEMORYSHORT_NAME_FRAGMENTS
    {
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            WriteXml(sbXml, sTag);
            sbXml.Append((char) 0x0D, (char) 0x0A);
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for '<', the tag name, '>' and CRLF before they are appended; for a
            // tag of length 10 this is 15.
            int iStart0 = 5 + sTag.Length;
            sbXml.EnsureBufferSize((uint) iStart0);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', (char) 0x0D, (char) 0x0A);
            // A null list still produces an element, just with no children between the start and
            // end tags.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT elem in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so they are lost on a write-and-read round trip.
                    if (elem != null)
                        elem.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }

            sbXml.AppendEndTag(sTag);
        }

        public static PER_INSTANCE_MEMORYSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (XmlStreamReader sXmlStruct = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXml(sXmlStruct, out bScanEndTag);
            }
        }

        internal static PER_INSTANCE_MEMORYSHORT_NAME_FRAGMENTS FromXml(XmlStreamReader sXmlStruct, out bool bScanEndTag)
        {
            unsafe
            {
                PER_INSTANCE_MEMORYSHORT_NAME_FRAGMENTS eXmlClassInstance = new PER_INSTANCE_MEMORYSHORT_NAME_FRAGMENTS();
                bScanEndTag = true;
                // When attributes follow the tag name, the reader's result decides whether any
                // children are scanned; that result is also passed back to the caller through
                // bScanEndTag.
                if (sXmlStruct.pTag[sXmlStruct.iTagIndex] == '>')
                    sXmlStruct.iTagIndex++;
                else
                    bScanEndTag = sXmlStruct.SkipAttributesUntilTagEnd();
                if (bScanEndTag)
                {
                    sXmlStruct.iScanDepth++;
                    // Records the child tag expected at the new depth; the depth is restored after
                    // the loop.
                    sXmlStruct.pScanDepthTags[sXmlStruct.iScanDepth] = "SHORT-NAME-FRAGMENT";
                    while (true)
                    {
                        sXmlStruct.SkipWhitespace();
                        sXmlStruct.EnsureBufferSize(21);
                        // "<SHORT-NAME-FRAGMENT" is 20 characters, and the buffer is sized to 21
                        // so one more character is readable. The loop stops at anything else, such
                        // as the parent's closing tag.
                        if (!IsAt(sXmlStruct.pTag + sXmlStruct.iTagIndex, "<SHORT-NAME-FRAGMENT") || !sXmlStruct.IsTag(20u))
                            break;

                        sXmlStruct.iTagIndex += 20;
                        // The list is created only when the first child is found, so an element
                        // with no children leaves it null.
                        if (eXmlClassInstance.m_SHORT_NAME_FRAGMENT == null)
                            eXmlClassInstance.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

                        bool bHasContent;
                        eXmlClassInstance.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(sXmlStruct, out bHasContent));
                        // A child with content must be followed by "</SHORT-NAME-FRAGMENT" (21
                        // characters) and '>'. A mismatch is reported, but the cursor still moves
                        // past those 21 characters.
                        if (bHasContent)
                        {
                            sXmlStruct.EnsureBufferSize(22);
                            if (!IsAt(sXmlStruct.pTag + sXmlStruct.iTagIndex, "</SHORT-NAME-FRAGMENT"))
                                sXmlStruct.ReportEndTagMismatch("SHORT-NAME-FRAGMENT");

                            sXmlStruct.iTagIndex += 21;
                            if (sXmlStruct.pTag[sXmlStruct.iTagIndex] == '>')
                                sXmlStruct.iTagIndex++;
                            else
                                sXmlStruct.ReportMissingTagClose();
                        }
                    }

                    if (eXmlClassInstance.m_SHORT_NAME_FRAGMENT != null)
                        eXmlClassInstance.m_SHORT_NAME_FRAGMENT.TrimExcess();

                    sXmlStruct.iScanDepth--;
                    sXmlStruct.SkipWhitespace();
                }
                else
                    sXmlStruct.SkipWhitespace();

                return eXmlClassInstance;
            }
        }

        /// <summary>
        /// Compares characters without any bounds check, so callers first ensure the buffer holds
        /// at least the expected length.
        /// </summary>
        private static unsafe bool IsAt(char* pText, string sExpected)
        {
            for (int i = 0; i < sExpected.Length; i++)
            {
                if (pText[i] != sExpected[i])
                    return false;
            }

            return true;
        }
    }
}
