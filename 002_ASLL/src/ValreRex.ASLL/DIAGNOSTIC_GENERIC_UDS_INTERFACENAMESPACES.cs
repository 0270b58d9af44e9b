/*
 * Converts a NAMESPACES-style element to and from XML, holding it as a list of SYMBOL_PROPS
 * children. WriteXml writes a start tag with the caller's name, then each non-null child through
 * SYMBOL_PROPS.ToXml, then EndTag. FromXml reads from the scanner's current position using unsafe
 * UTF-16 character reads compared against constants. It hands each matching child to
 * SYMBOL_PROPS.FromXml and stops at the first mismatch. The scanner's m_pos, m_iTagLevel and
 * m_tagNames are state shared with the child parser, so the level pushed here is popped before
 * returning.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_GENERIC_UDS_INTERFACENAMESPACES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public class DIAGNOSTIC_GENERIC_UDS_INTERFACENAMESPACES
    {
        /// <summary>
        /// Null means no children were read; WriteXml then writes only the open and end tags.
        /// </summary>
        public List<SYMBOL_PROPS> SYMBOL_PROPS
        {
            get
            {
                return this.m_SYMBOL_PROPS;
            }
            set
            {
                this.m_SYMBOL_PROPS = value;
            }
        }
        protected List<SYMBOL_PROPS> m_SYMBOL_PROPS;
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            WriteXml(sbXml, sTag);
            // Adds a CR LF after the element, which WriteXml alone does not write.
            sbXml.Write((char)13, (char)10);
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the tag name plus five characters; a ten-character tag reserves
            // 15.
            int iStack = 5 + sTag.Length;
            sbXml.CheckSpace((uint)iStack);
            sbXml.Write((char)60);
            sbXml.Write(sTag);
            sbXml.Write((char)62, (char)13, (char)10);
            if (this.m_SYMBOL_PROPS != null)
            {
                foreach (SYMBOL_PROPS obj in this.m_SYMBOL_PROPS)
                {
                    if (obj != null)
                    {
                        // Null entries are skipped, so a list of only nulls writes an empty
                        // element.
                        obj.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
                    }
                }
            }
            sbXml.EndTag(sTag);
        }
        public static DIAGNOSTIC_GENERIC_UDS_INTERFACENAMESPACES FromXml(string sXml)
        {
            // The scanner is disposed on return, and the end-tag flag is discarded because nothing
            // follows the root.
            using (XmlScanner vi3 = new XmlScanner(sXml, "NAMESPACES", false))
            {
                bool flag4;
                return DIAGNOSTIC_GENERIC_UDS_INTERFACENAMESPACES.FromXml(vi3, out flag4);
            }
        }
        internal unsafe static DIAGNOSTIC_GENERIC_UDS_INTERFACENAMESPACES FromXml(XmlScanner vi3, out bool bScanEndTag)
        {
            DIAGNOSTIC_GENERIC_UDS_INTERFACENAMESPACES result = new DIAGNOSTIC_GENERIC_UDS_INTERFACENAMESPACES();
            bScanEndTag = true;
            // A 62 at the current position is consumed directly; otherwise TagEndHasAttributes
            // decides whether content follows.
            if (*(ushort*)((byte*)vi3.m_header + vi3.m_pos * 2) == 62)
            {
                vi3.m_pos += 1U;
            }
            else
            {
                bScanEndTag = vi3.TagEndHasAttributes();
            }
            // When the flag is false, no children are parsed and an empty object is returned.
            if (bScanEndTag)
            {
                vi3.m_iTagLevel += 1;
                vi3.m_tagNames[vi3.m_iTagLevel] = "SYMBOL-PROPS";
                for (;;)
                {
                    vi3.SkipReplaceableWhitespace();
                    // The three long reads span indexes pos through pos+12, hence this check
                    // before comparing.
                    vi3.CheckSpace(14U);
                    if (
                        *(ushort*)((byte*)vi3.m_header + vi3.m_pos * 2) != 60 ||
                        *(ushort*)((byte*)vi3.m_header + (vi3.m_pos + 1U) * 2) != 83 ||
                        ((*(long*)((byte*)vi3.m_header + (vi3.m_pos + 1U) * 2) 
                        ^ 18577679181217875L) | (*(long*)((byte*)vi3.m_header + (vi3.m_pos + 5U) * 2) ^ 22518191415361615L) | 
                        (*(long*)((byte*)vi3.m_header + (vi3.m_pos + 9U) * 2) ^ 23362766669545554L)) != 0L || 
                        !vi3.CheckSpaceAndWhitespace(13U))
                    {
                        break;
                    }
                    // Advances past the 13 matched characters.
                    vi3.m_pos += 13U;
                    // The list is created lazily, so an element without children keeps it null.
                    if (result.m_SYMBOL_PROPS == null)
                    {
                        result.m_SYMBOL_PROPS = new List<SYMBOL_PROPS>();
                    }
                    bool flag4;
                    result.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.FromXml(vi3, out flag4));
                    if (flag4)
                    {
                        // The reads here reach index pos+14 after the 14-character advance, so 15
                        // characters are reserved.
                        vi3.CheckSpace(15U);
                        if (((*(uint*)((byte*)vi3.m_header + vi3.m_pos * 2) ^ 3080252U) | (*(long*)((byte*)vi3.m_header + (vi3.m_pos + 2U) * 2) ^ 18577679181217875L) | 
                            (*(long*)((byte*)vi3.m_header + (vi3.m_pos + 6U) * 2) ^ 22518191415361615L) | (*(long*)((byte*)vi3.m_header + (vi3.m_pos + 10U) * 2) ^ 23362766669545554L)) != 0L)
                        {
                            // A mismatch is passed to EndTag, and the scanner still advances 14
                            // characters.
                            vi3.EndTag("SYMBOL-PROPS");
                        }
                        vi3.m_pos += 14U;
                        if (*(ushort*)((byte*)vi3.m_header + vi3.m_pos * 2) == 62)
                        {
                            vi3.m_pos += 1U;
                        }
                        else
                        {
                            vi3.SkipUntilGreaterEqualThan();
                        }
                    }
                }
                if (result.m_SYMBOL_PROPS != null)
                {
                    // Shrinks the list's capacity to its count once parsing ends.
                    result.m_SYMBOL_PROPS.TrimExcess();
                }
                vi3.m_iTagLevel--;
                vi3.SkipReplaceableWhitespace();
                return result;
            }
            vi3.SkipReplaceableWhitespace();
            return result;
        }
    }
}
