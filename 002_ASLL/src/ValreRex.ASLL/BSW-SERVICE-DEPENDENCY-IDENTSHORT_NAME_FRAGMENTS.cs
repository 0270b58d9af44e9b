/*
 * Converts a list of SHORT_NAME_FRAGMENT children to and from XML under a caller-chosen element
 * tag, using an XmlStreamWriter for output and a pointer-based XmlStreamScanner for input. Writing
 * goes from ToXml through bph, which emits each non-null child through its own ToXml. Reading goes
 * from FromXml through bpi, which walks the scanner's shared position (nOrdScan), open-tag depth
 * and name stack, and calls SHORT_NAME_FRAGMENT.aef for each matching child. A list with no parsed
 * children stays null, and bph then writes an element with no children.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_SERVICE_DEPENDENCY_IDENTSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class BSW_SERVICE_DEPENDENCY_IDENTSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until bpi reads the first matching child, so null and an empty element mean
        /// the same thing to bph.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeCheck.Run();
            bph(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Reserves room only for the start tag and line break before writing them; each child and
        /// the end tag are written by their own calls.
        /// </summary>
        internal void bph(XmlStreamWriter sbXml, string sTag)
        {
            int nFixedLength = 5;
            int nTagLength = sTag.Length;
            int nNeeded = nFixedLength + nTagLength;
            sbXml.CheckSpaceLeft((uint)nNeeded);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT x in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped silently, so the element written can have fewer
                    // children than the list.
                    if (x != null)
                    {
                        x.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static BSW_SERVICE_DEPENDENCY_IDENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeCheck.Run();
            using (XmlParser s = new XmlParser(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return bpi(s, out bool _);
            }
        }

        /// <summary>
        /// Expects nOrdScan just past the start tag's name; it leaves nOrdScan at the first
        /// non-matching element, so the caller consumes this element's closing tag.
        /// </summary>
        internal unsafe static BSW_SERVICE_DEPENDENCY_IDENTSHORT_NAME_FRAGMENTS bpi(XmlParser s, out bool bScanEndTag)
        {
            BSW_SERVICE_DEPENDENCY_IDENTSHORT_NAME_FRAGMENTS result = new BSW_SERVICE_DEPENDENCY_IDENTSHORT_NAME_FRAGMENTS();
            ushort* pChar = (ushort*)(s.pString + s.nOrdScan);
            bScanEndTag = true;
            if (*(pChar) == '>')
            {
                s.nOrdScan++;
            }
            else
            {
                // When ScanEndTag returns false, no children are read and the result keeps a null
                // list.
                bScanEndTag = s.ScanEndTag();
            }
            if (bScanEndTag)
            {
                s.nOpenTags++;
                // Depth is raised and the name recorded before children are parsed, and lowered
                // again after the loop.
                s.namestack[s.nOpenTags] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWhiteSpace();
                    s.CheckSpaceLeft(21);
                    ushort* pTag = (ushort*)(s.pString + s.nOrdScan);
                    ushort* pFirst = (ushort*)(pTag + 1);
                    long* pName = (long*)(pTag + 1);
                    // A child is accepted only if '<' and the 19 characters after it equal fixed
                    // values and position 20 is whitespace; anything else ends the loop without
                    // error.
                    if (*(pTag) != '<' || *(pFirst) != 'S'
                        || ((*(pName) - 23081287397408851L) | (*(pName + 1) - 18296208496590932L) | (*(pName + 2) - 19703441647796301L) | (*(pName + 3) - 21673878153658450L) | (*(uint*)(pTag + 17) - 5111877u) | (*(ushort*)(pTag + 19) - 84)) != 0
                        || !s.IsWhiteSpace(20))
                    {
                        break;
                    }
                    // Skips '<' and the 19-character name, leaving the whitespace before the
                    // child's attributes for aef.
                    s.nOrdScan += 20;
                    if (result.m_SHORT_NAME_FRAGMENT == null)
                    {
                        result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bChildEndTag;
                    result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bChildEndTag));
                    // When aef reports true, the 21-character closing tag must come next: a
                    // mismatch calls UnexpectedTag, and after it anything other than '>' calls
                    // UnexpectedCharInTag.
                    if (bChildEndTag)
                    {
                        s.CheckSpaceLeft(22);
                        pChar = (ushort*)(s.pString + s.nOrdScan);
                        if (((long)*(uint*)(pChar) - 0x2F003C | *(long*)(pChar + 2) - 23081287397408851L | *(long*)(pChar + 6) - 18296208496590932L | *(long*)(pChar + 10) - 19703441647796301L | *(long*)(pChar + 14) - 21673878153658450L | *(uint*)(pChar + 18) - 5111877u | *(ushort*)(pChar + 20) - 84) != 0)
                        {
                            s.UnexpectedTag("SHORT-NAME-FRAGMENT");
                        }
                        s.nOrdScan += 21;
                        if (*(ushort*)(s.pString + s.nOrdScan) == '>')
                        {
                            s.nOrdScan++;
                        }
                        else
                        {
                            s.UnexpectedCharInTag();
                        }
                    }
                }
                if (result.m_SHORT_NAME_FRAGMENT != null)
                {
                    result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.nOpenTags--;
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            return result;
        }
    }
}
