/*
 * Holds a list of ROLE_BASED_DATA_ASSIGNMENT items and converts it to and from XML text, writing
 * through an XmlStreamWriter and reading with the native XmlStreamScanner. Writing opens the
 * caller's tag, lets each non-null item write its own ROLE-BASED-DATA-ASSIGNMENT element, then
 * closes the tag. Reading starts just past the element name and loops: it matches a child start
 * tag, hands the child body to ROLE_BASED_DATA_ASSIGNMENT.FromXml, and checks the child's closing
 * tag when that call asks for it. The scanner's index, depth and m_SVA slot are shared state that
 * each step advances in a fixed order.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_SERVICE_DEPENDENCYASSIGNED_DATAS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

using System.Runtime.CompilerServices;

// I created this class because there can be one or more ROLE_BASED_DATA_ASSIGNMENT inside XML tag
namespace ValreRex.ASLL
{
    public class SWC_SERVICE_DEPENDENCYASSIGNED_DATAS
    {
        /// <summary>
        /// Stays null until the first child is parsed or a caller assigns a list; WriteXml treats
        /// null and empty alike and writes no children.
        /// </summary>
        protected List<ROLE_BASED_DATA_ASSIGNMENT> m_ROLE_BASED_DATA_ASSIGNMENT;

        public List<ROLE_BASED_DATA_ASSIGNMENT> ROLE_BASED_DATA_ASSIGNMENT
        {
            get
            {
                return m_ROLE_BASED_DATA_ASSIGNMENT;
            }
            set
            {
                m_ROLE_BASED_DATA_ASSIGNMENT = value;
            }
        }

        /// <summary>
        /// Gives the same output as WriteXml plus a trailing line break, so each element written
        /// this way ends its own line.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            this.WriteXml(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Five fixed characters plus the tag name, e.g. 5 + 14 = 19 for ASSIGNED-DATAS.
            int iLenSum = 5 + sTag.Length;

            sbXml.Reserve((uint)iLenSum);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>');
            sbXml.Append("\r\n");

            // A null list still produces an open tag and a close tag with nothing between them,
            // and null entries are skipped rather than written.
            if (this.m_ROLE_BASED_DATA_ASSIGNMENT != null)
            {
                foreach (ROLE_BASED_DATA_ASSIGNMENT item in this.m_ROLE_BASED_DATA_ASSIGNMENT)
                {
                    if (item != null)
                        item.ToXml(sbXml, "ROLE-BASED-DATA-ASSIGNMENT", "ROLE-BASED-DATA-ASSIGNMENT");
                }
            }

            sbXml.EndTag(sTag);
        }
        /// <summary>
        /// The root element is expected to be ASSIGNED-DATAS; the inner end-tag flag is discarded,
        /// and the scanner is disposed when parsing returns or throws.
        /// </summary>
        public static SWC_SERVICE_DEPENDENCYASSIGNED_DATAS FromXml(string sXml)
        {
            using (XmlParser s = new XmlParser(sXml, "ASSIGNED-DATAS", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Expects the cursor right after the element name. Sets bScanEndTag to true when there is
        /// a body whose closing tag the caller must match, the same way this method matches each
        /// child's closing tag.
        /// </summary>
        internal unsafe static SWC_SERVICE_DEPENDENCYASSIGNED_DATAS FromXml(XmlParser s, out bool bScanEndTag)
        {
            SWC_SERVICE_DEPENDENCYASSIGNED_DATAS oResult = new SWC_SERVICE_DEPENDENCYASSIGNED_DATAS();

            bScanEndTag = true;

            // Character code 62 ends the start tag and is consumed here; any other character goes
            // to ValidTagWithError, whose result decides whether a body is scanned.
            if (*((short*)s.m_pcIni + (ulong)s.m_uiIndex) == 62)
            {
                s.m_uiIndex += 1u;
            } else {
                bScanEndTag = s.ValidTagWithError();
            }

            if (bScanEndTag)
            {
                // Depth is raised before the loop and lowered after it, so m_SVA holds the
                // expected child name for this level while children are read; the two changes must
                // stay paired.
                s.m_iDepth++;
                s.m_SVA[s.m_iDepth] = "ROLE-BASED-DATA-ASSIGNMENT";
                while (true)
                {
                    s.SkipWhiteSpaces();
                    s.Reserve(28);

                    // Each chunk at the cursor is subtracted from a constant and the differences
                    // are OR-ed, so the test is zero only when every chunk matches. Any mismatch,
                    // or CompleteFill(27) returning false, ends the loop and the list.
                    if (*((short*)(s.m_pcIni + (ulong)s.m_uiIndex)) != 60
                    || *((short*)(s.m_pcIni + (ulong)s.m_uiIndex) + 1) != 82
                    || (((*((long*)((s.m_pcIni + (ulong)s.m_uiIndex + 1u))))) - 19422099815727186L
                    | ((*((long*)((s.m_pcIni + (ulong)s.m_uiIndex + 5u))))) - 23362702244184109L
                    | ((*((long*)((s.m_pcIni + (ulong)s.m_uiIndex + 9u))))) - 19140491694309445L
                    | ((*((long*)((s.m_pcIni + (ulong)s.m_uiIndex + 13u))))) - 12666653130358849L
                    | ((*((long*)((s.m_pcIni + (ulong)s.m_uiIndex + 17u))))) - 20548029787603009L
                    | ((*((long*)((s.m_pcIni + (ulong)s.m_uiIndex + 21u))))) - 19422104110628935L
                    | *((int*)(s.m_pcIni + (ulong)s.m_uiIndex + 25u)) - 5505102) != 0
                    || false == s.CompleteFill((uint)(27)))
                    {
                        break;
                    }
                    
                    // 27 is the 26-character child name plus one leading character; Reserve(28)
                    // above keeps one more character in view for the child parser.
                    s.m_uiIndex += 27u;
                    // Created lazily, so an element with no children leaves the list null.
                    if (oResult.m_ROLE_BASED_DATA_ASSIGNMENT == null)
                        oResult.m_ROLE_BASED_DATA_ASSIGNMENT = new List<ROLE_BASED_DATA_ASSIGNMENT>();
                    bool bScanEndTag2;
                    oResult.m_ROLE_BASED_DATA_ASSIGNMENT.Add(ValreRex.ASLL.ROLE_BASED_DATA_ASSIGNMENT.FromXml(s, out bScanEndTag2));

                    // Here 28 is the same 26-character name plus a two-character prefix; it is
                    // checked with the same subtract-and-OR test.
                    if (bScanEndTag2)
                    {
                        s.Reserve(29);

                        if (((uint)((*((uint*)((s.m_pcIni + (ulong)s.m_uiIndex))))) - 3080252u
                        | ((*((long*)((s.m_pcIni + (ulong)s.m_uiIndex + 2u))))) - 19422099815727186L
                        | ((*((long*)((s.m_pcIni + (ulong)s.m_uiIndex + 6u))))) - 23362702244184109L
                        | ((*((long*)((s.m_pcIni + (ulong)s.m_uiIndex + 10u))))) - 19140491694309445L
                        | ((*((long*)((s.m_pcIni + (ulong)s.m_uiIndex + 14u))))) - 12666653130358849L
                        | ((*((long*)((s.m_pcIni + (ulong)s.m_uiIndex + 18u))))) - 20548029787603009L
                        | ((*((long*)((s.m_pcIni + (ulong)s.m_uiIndex + 22u))))) - 19422104110628935L
                        | ((uint)(((*((int*)(s.m_pcIni + (ulong)s.m_uiIndex + 26u))))) - 5505102u))
                        != 0)
                        {
                            s.TagMismatchError("ROLE-BASED-DATA-ASSIGNMENT");
                        }

                        s.m_uiIndex += 28u;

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

                if (oResult.m_ROLE_BASED_DATA_ASSIGNMENT != null)
                {
                    oResult.m_ROLE_BASED_DATA_ASSIGNMENT.TrimExcess();
                }
                // The parent's own closing tag is left for the caller, which bScanEndTag tells to
                // match it.
                s.m_iDepth--;
                s.SkipWhiteSpaces();
            }
            else
            {
                // With no body, only whitespace is skipped, and the result keeps a null list.
                s.SkipWhiteSpaces();
            }

            return oResult;
        }        
    }
}
