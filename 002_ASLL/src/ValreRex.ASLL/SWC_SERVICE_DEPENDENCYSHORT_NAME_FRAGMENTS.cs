/*
 * Holds a list of SHORT_NAME_FRAGMENT items and reads or writes it as an XML element containing
 * SHORT-NAME-FRAGMENT children. Output goes through an XmlStreamWriter: the open tag, each
 * non-null item's own element, then the close tag. Input comes from the native scanner, starting
 * from a SHORT-NAME-FRAGMENTS root in the string overload; the internal overload repeatedly
 * recognises a child start tag by comparing raw memory against constants, parses the child, and
 * validates its closing tag when required. The scanner's index, depth and m_SVA entry form shared
 * state that must be advanced and restored in order.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_SERVICE_DEPENDENCYSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

using System.Runtime.CompilerServices;

// I created this class because there can be one or more SHORT_NAME_FRAGMENT inside XML tag
namespace ValreRex.ASLL
{
    public class SWC_SERVICE_DEPENDENCYSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Left null when no child is parsed, and WriteXml writes an empty element for both null
        /// and empty lists.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            this.WriteXml(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // For SHORT-NAME-FRAGMENTS (20 characters) this reserves 5 + 20 = 25.
            int iLenSum = 5 + sTag.Length;

            sbXml.Reserve((uint)iLenSum);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>');
            sbXml.Append("\r\n");

            // Null items are skipped, so the written element can hold fewer children than the list
            // has entries.
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT item in this.m_SHORT_NAME_FRAGMENT)
                {
                    if (item != null)
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }

            sbXml.EndTag(sTag);
        }
        public static SWC_SERVICE_DEPENDENCYSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            // Disposes the scanner once parsing finishes; the end-tag flag is only meaningful to
            // nested callers.
            using (XmlParser s = new XmlParser(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Starts with the cursor after the element name and reports through bScanEndTag whether
        /// the caller must match this element's closing tag.
        /// </summary>
        internal unsafe static SWC_SERVICE_DEPENDENCYSHORT_NAME_FRAGMENTS FromXml(XmlParser s, out bool bScanEndTag)
        {
            SWC_SERVICE_DEPENDENCYSHORT_NAME_FRAGMENTS oResult = new SWC_SERVICE_DEPENDENCYSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;

            // Code 62 ends the start tag directly; otherwise ValidTagWithError decides whether
            // there is a body.
            if (*((short*)s.m_pcIni + (ulong)s.m_uiIndex) == 62)
            {
                s.m_uiIndex += 1u;
            } else {
                bScanEndTag = s.ValidTagWithError();
            }

            if (bScanEndTag)
            {
                // The depth increment pairs with the decrement after the loop; m_SVA at this depth
                // names the child being read.
                s.m_iDepth++;
                s.m_SVA[s.m_iDepth] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWhiteSpaces();
                    // A match consumes 20 characters (the 19-character child name plus one leading
                    // character), and one more is reserved for the character the child parser
                    // reads first.
                    s.Reserve(21);

                    // All chunk differences are OR-ed into one zero test, ending with a 16-bit
                    // read at offset 19. A mismatch or CompleteFill(20) returning false ends the
                    // loop.
                    if (*((short*)(s.m_pcIni + (ulong)s.m_uiIndex)) != 60
                    || *((short*)(s.m_pcIni + (ulong)s.m_uiIndex) + 1) != 83
                    || (((*((long*)((s.m_pcIni + (ulong)s.m_uiIndex + 1u))))) - 23081287397408851L
                    | ((*((long*)((s.m_pcIni + (ulong)s.m_uiIndex + 5u))))) - 18296208496590932L
                    | ((*((long*)((s.m_pcIni + (ulong)s.m_uiIndex + 9u))))) - 19703441647796301L
                    | ((*((long*)((s.m_pcIni + (ulong)s.m_uiIndex + 13u))))) - 21673878153658450L
                    | *((int*)(s.m_pcIni + (ulong)s.m_uiIndex + 17u)) - 5111877
                    | (*((ushort*)(s.m_pcIni + (ulong)s.m_uiIndex + 19u))) - 84) != 0
                    || false == s.CompleteFill((uint)(20)))
                    {
                        break;
                    }
                    
                    s.m_uiIndex += 20u;
                    // Created only on the first child, so an element with no fragments yields a
                    // null list.
                    if (oResult.m_SHORT_NAME_FRAGMENT == null)
                        oResult.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    bool bScanEndTag2;
                    oResult.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bScanEndTag2));

                    // The child's closing tag is 21 characters (name plus a two-character prefix),
                    // and Reserve(22) keeps the following character available.
                    if (bScanEndTag2)
                    {
                        s.Reserve(22);

                        if (((uint)((*((uint*)((s.m_pcIni + (ulong)s.m_uiIndex))))) - 3080252u
                        | ((*((long*)((s.m_pcIni + (ulong)s.m_uiIndex + 2u))))) - 23081287397408851L
                        | ((*((long*)((s.m_pcIni + (ulong)s.m_uiIndex + 6u))))) - 18296208496590932L
                        | ((*((long*)((s.m_pcIni + (ulong)s.m_uiIndex + 10u))))) - 19703441647796301L
                        | ((*((long*)((s.m_pcIni + (ulong)s.m_uiIndex + 14u))))) - 21673878153658450L
                        | ((uint)(((*((int*)(s.m_pcIni + (ulong)s.m_uiIndex + 18u))))) - 5111877u)
                        | ((*((ushort*)(s.m_pcIni + (ulong)s.m_uiIndex + 20u))) - 84))
                        != 0)
                        {
                            // Signals that the closing tag at the cursor is not the expected
                            // fragment name.
                            s.TagMismatchError("SHORT-NAME-FRAGMENT");
                        }

                        s.m_uiIndex += 21u;

                        // The closing tag must end with code 62 right after the name, or
                        // SearchEndTagNotFoundError is called.
                        if (*((short*)s.m_pcIni + (ulong)s.m_uiIndex) == 62)
                        {
                            s.m_uiIndex += 1u;
                        }
                        else
                        {
                            s.SearchEndTagNotFoundError();
                        }
                    }
                }

                if (oResult.m_SHORT_NAME_FRAGMENT != null)
                {
                    oResult.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // Restores the parent depth and leaves the parent's closing tag for the caller to
                // match.
                s.m_iDepth--;
                s.SkipWhiteSpaces();
            }
            else
            {
                // No body: only trailing whitespace is consumed.
                s.SkipWhiteSpaces();
            }

            return oResult;
        }        
    }
}
