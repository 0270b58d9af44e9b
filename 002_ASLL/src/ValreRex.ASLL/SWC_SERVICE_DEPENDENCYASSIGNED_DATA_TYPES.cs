/*
 * Holds a list of ROLE_BASED_DATA_TYPE_ASSIGNMENT items and serializes it to and from XML.
 * WriteXml opens the caller's tag, lets every non-null item write a
 * ROLE-BASED-DATA-TYPE-ASSIGNMENT element, and closes the tag, and ToXml adds a line break after
 * it. Parsing runs on the native scanner: the public overload builds a scanner for an
 * ASSIGNED-DATA-TYPES root, and the internal overload walks the children. For each child it
 * matches the start tag by direct memory compares, delegates the body to the child type's FromXml,
 * then verifies that child's closing tag. Scanner index, depth and the m_SVA name slot are
 * advanced in step throughout.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_SERVICE_DEPENDENCYASSIGNED_DATA_TYPES;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

using System.Runtime.CompilerServices;

// I created this class because there can be one or more ROLE_BASED_DATA_TYPE_ASSIGNMENT inside XML tag
namespace ValreRex.ASLL
{
    public class SWC_SERVICE_DEPENDENCYASSIGNED_DATA_TYPES
    {
        /// <summary>
        /// Null until a child is read or a list is assigned; an empty element therefore parses to
        /// null, not to an empty list.
        /// </summary>
        protected List<ROLE_BASED_DATA_TYPE_ASSIGNMENT> m_ROLE_BASED_DATA_TYPE_ASSIGNMENT;

        public List<ROLE_BASED_DATA_TYPE_ASSIGNMENT> ROLE_BASED_DATA_TYPE_ASSIGNMENT
        {
            get
            {
                return m_ROLE_BASED_DATA_TYPE_ASSIGNMENT;
            }
            set
            {
                m_ROLE_BASED_DATA_TYPE_ASSIGNMENT = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            this.WriteXml(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Sized as five fixed characters plus the tag, e.g. 5 + 19 = 24 for
            // ASSIGNED-DATA-TYPES.
            int iLenSum = 5 + sTag.Length;

            sbXml.Reserve((uint)iLenSum);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>');
            sbXml.Append("\r\n");

            // A null list and null entries both write nothing, but the surrounding open and close
            // tags are always written.
            if (this.m_ROLE_BASED_DATA_TYPE_ASSIGNMENT != null)
            {
                foreach (ROLE_BASED_DATA_TYPE_ASSIGNMENT item in this.m_ROLE_BASED_DATA_TYPE_ASSIGNMENT)
                {
                    if (item != null)
                        item.ToXml(sbXml, "ROLE-BASED-DATA-TYPE-ASSIGNMENT", "ROLE-BASED-DATA-TYPE-ASSIGNMENT");
                }
            }

            sbXml.EndTag(sTag);
        }
        public static SWC_SERVICE_DEPENDENCYASSIGNED_DATA_TYPES FromXml(string sXml)
        {
            // The inner end-tag flag is not needed at top level and is discarded; the using block
            // disposes the scanner on return or exception.
            using (XmlParser s = new XmlParser(sXml, "ASSIGNED-DATA-TYPES", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// The cursor must sit just after the element name. The out flag is true when the element
        /// has a body, which tells the caller to match this element's closing tag itself.
        /// </summary>
        internal unsafe static SWC_SERVICE_DEPENDENCYASSIGNED_DATA_TYPES FromXml(XmlParser s, out bool bScanEndTag)
        {
            SWC_SERVICE_DEPENDENCYASSIGNED_DATA_TYPES oResult = new SWC_SERVICE_DEPENDENCYASSIGNED_DATA_TYPES();

            bScanEndTag = true;

            // Code 62 here closes the start tag and is stepped over; otherwise ValidTagWithError
            // both checks the tag and decides whether a body follows.
            if (*((short*)s.m_pcIni + (ulong)s.m_uiIndex) == 62)
            {
                s.m_uiIndex += 1u;
            } else {
                bScanEndTag = s.ValidTagWithError();
            }

            if (bScanEndTag)
            {
                // Records the expected child name at the new depth; the matching decrement after
                // the loop restores the parent level.
                s.m_iDepth++;
                s.m_SVA[s.m_iDepth] = "ROLE-BASED-DATA-TYPE-ASSIGNMENT";
                while (true)
                {
                    s.SkipWhiteSpaces();
                    // One more than the 32 characters consumed on a match (31-character name plus
                    // one leading character), leaving the next character readable by the child
                    // parser.
                    s.Reserve(33);

                    // Differences against fixed constants are OR-ed so one zero test covers the
                    // whole name, including a final 16-bit read at offset 31. Anything else at the
                    // cursor, or CompleteFill(32) returning false, ends the child list.
                    if (*((short*)(s.m_pcIni + (ulong)s.m_uiIndex)) != 60
                    || *((short*)(s.m_pcIni + (ulong)s.m_uiIndex) + 1) != 82
                    || (((*((long*)((s.m_pcIni + (ulong)s.m_uiIndex + 1u))))) - 19422099815727186L
                    | ((*((long*)((s.m_pcIni + (ulong)s.m_uiIndex + 5u))))) - 23362702244184109L
                    | ((*((long*)((s.m_pcIni + (ulong)s.m_uiIndex + 9u))))) - 19140491694309445L
                    | ((*((long*)((s.m_pcIni + (ulong)s.m_uiIndex + 13u))))) - 12666653130358849L
                    | ((*((long*)((s.m_pcIni + (ulong)s.m_uiIndex + 17u))))) - 19422116996251732L
                    | ((*((long*)((s.m_pcIni + (ulong)s.m_uiIndex + 21u))))) - 23362779553529901L
                    | ((*((long*)((s.m_pcIni + (ulong)s.m_uiIndex + 25u))))) - 21673908218822729L
                    | *((int*)(s.m_pcIni + (ulong)s.m_uiIndex + 29u)) - 5111877
                    | (*((ushort*)(s.m_pcIni + (ulong)s.m_uiIndex + 31u))) - 84) != 0
                    || false == s.CompleteFill((uint)(32)))
                    {
                        break;
                    }
                    
                    s.m_uiIndex += 32u;
                    // First child creates the list; later children append in document order.
                    if (oResult.m_ROLE_BASED_DATA_TYPE_ASSIGNMENT == null)
                        oResult.m_ROLE_BASED_DATA_TYPE_ASSIGNMENT = new List<ROLE_BASED_DATA_TYPE_ASSIGNMENT>();
                    bool bScanEndTag2;
                    oResult.m_ROLE_BASED_DATA_TYPE_ASSIGNMENT.Add(ValreRex.ASLL.ROLE_BASED_DATA_TYPE_ASSIGNMENT.FromXml(s, out bScanEndTag2));

                    // Only a child with a body needs its closing tag matched here; 33 is the
                    // 31-character name plus a two-character prefix, and Reserve(34) keeps one
                    // extra character for the check that follows.
                    if (bScanEndTag2)
                    {
                        s.Reserve(34);

                        if (((uint)((*((uint*)((s.m_pcIni + (ulong)s.m_uiIndex))))) - 3080252u
                        | ((*((long*)((s.m_pcIni + (ulong)s.m_uiIndex + 2u))))) - 19422099815727186L
                        | ((*((long*)((s.m_pcIni + (ulong)s.m_uiIndex + 6u))))) - 23362702244184109L
                        | ((*((long*)((s.m_pcIni + (ulong)s.m_uiIndex + 10u))))) - 19140491694309445L
                        | ((*((long*)((s.m_pcIni + (ulong)s.m_uiIndex + 14u))))) - 12666653130358849L
                        | ((*((long*)((s.m_pcIni + (ulong)s.m_uiIndex + 18u))))) - 19422116996251732L
                        | ((*((long*)((s.m_pcIni + (ulong)s.m_uiIndex + 22u))))) - 23362779553529901L
                        | ((*((long*)((s.m_pcIni + (ulong)s.m_uiIndex + 26u))))) - 21673908218822729L
                        | ((uint)(((*((int*)(s.m_pcIni + (ulong)s.m_uiIndex + 30u))))) - 5111877u)
                        | ((*((ushort*)(s.m_pcIni + (ulong)s.m_uiIndex + 32u))) - 84))
                        != 0)
                        {
                            // Raised only when the closing tag at the cursor differs from the
                            // expected name.
                            s.TagMismatchError("ROLE-BASED-DATA-TYPE-ASSIGNMENT");
                        }

                        s.m_uiIndex += 33u;

                        // Code 62 must immediately follow the closing name; otherwise the end-tag
                        // error is reported.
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

                if (oResult.m_ROLE_BASED_DATA_TYPE_ASSIGNMENT != null)
                {
                    // Releases spare capacity once no more children will be added.
                    oResult.m_ROLE_BASED_DATA_TYPE_ASSIGNMENT.TrimExcess();
                }
                s.m_iDepth--;
                s.SkipWhiteSpaces();
            }
            else
            {
                // No body was found, so whitespace is skipped and the list stays null.
                s.SkipWhiteSpaces();
            }

            return oResult;
        }        
    }
}
