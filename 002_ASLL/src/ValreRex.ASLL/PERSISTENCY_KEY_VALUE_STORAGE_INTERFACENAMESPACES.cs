/*
 * Writes and reads an XML element whose only children are a repeated list of SYMBOL-PROPS
 * elements. ToXml first calls VToolbox.INSTANCE.require(), then writes the open tag, each child
 * and the end tag, and adds a line break. FromXml wraps the string in a scanner that expects a
 * NAMESPACES start tag and hands it to OOP_FromXml. OOP_FromXml reads the remainder of the start
 * tag, then keeps matching child start tags and passes each child body to
 * SYMBOL_PROPS.OOP_FromXml. The scanner's nCurPos, nLevel and sXmlTag are shared state that every
 * nested parse moves forward, and parsing stops at the first text that is not a child start tag.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_KEY_VALUE_STORAGE_INTERFACENAMESPACES;
using ValreRex.Xml.Helper;
using System;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class PERSISTENCY_KEY_VALUE_STORAGE_INTERFACENAMESPACES
    {
        /// <summary>
        /// Remains null when no child was parsed, and the writer skips a null list as well as null
        /// entries.
        /// </summary>
        protected List<SYMBOL_PROPS> m_SYMBOL_PROPS;
        public List<SYMBOL_PROPS> SYMBOL_PROPS { get { return m_SYMBOL_PROPS; } set { m_SYMBOL_PROPS = value; } }
        /// <summary>
        /// Writes the element through OOP_ToXml and then adds the line break that OOP_ToXml leaves
        /// out.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            OOP_ToXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void OOP_ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Computes five plus the tag length, so a ten-character tag gives 15, and hands it to
            // SetFlags before anything is written.
            int nIndentLen = 5 + sTag.Length;
            sbXml.SetFlags((uint)nIndentLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            // With a null list, only the open and end tags are written.
            if (m_SYMBOL_PROPS != null)
            {
                foreach (var o in m_SYMBOL_PROPS)
                    o?.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
            }
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Inside an XML tag one or more XML pairs of tags spanning multiple lines i.e.:
        ///       <STARTTAG>...</STARTTAG>
        ///       <ENDTAG>...</ENDTAG>
        /// Convert tags of type "NAMESPACES" to object PERSISTENCY_KEY_VALUE_STORAGE_INTERFACENAMESPACES
        /// </summary>
        /// <param name="sXml">XML string from which to convert (very important that sXml begins with correct XML start tag, else you will get exception.</param>
        /// <returns>PERSISTENCY_KEY_VALUE_STORAGE_INTERFACENAMESPACES instance</returns>
        public static PERSISTENCY_KEY_VALUE_STORAGE_INTERFACENAMESPACES FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The using block disposes the scanner after parsing, and the end-tag flag is
            // discarded.
            using (XmlScan s = new XmlScan(sXml, "NAMESPACES", false))
                return OOP_FromXml(s, out _);
        }
        internal unsafe static PERSISTENCY_KEY_VALUE_STORAGE_INTERFACENAMESPACES OOP_FromXml(XmlScan s, out bool bScanEndTag)
        {
            PERSISTENCY_KEY_VALUE_STORAGE_INTERFACENAMESPACES x = new PERSISTENCY_KEY_VALUE_STORAGE_INTERFACENAMESPACES();
            bScanEndTag = true;
            // A '>' here closes the start tag and a body follows. Otherwise EndTag decides, and
            // when it returns false the child loop is skipped and an empty object is returned.
            if (s.pbStart[s.nCurPos] == '>')
                s.nCurPos++;
            else
                bScanEndTag = s.EndTag();
            if (bScanEndTag)
            {
                // The level is raised and the child tag name recorded once, before the loop, so
                // the setting covers every child.
                s.nLevel++;
                s.sXmlTag[s.nLevel] = "SYMBOL-PROPS";
                while (true)
                {
                    s.SkipWhitespace();
                    s.Allocate(14);
                    // Cheap single-character tests run first, then three wide reads are compared
                    // with constants. The OR of their differences is zero only when all three
                    // match, and because of && _SkipOrMissingOrBad is reached only after a full
                    // match.
                    if (s.pbStart[s.nCurPos] == '<' && s.pbStart[s.nCurPos + 1] == 'S' && (*(long*)(s.pbStart + s.nCurPos + 1) - 0x0042004D00590053L | *(long*)(s.pbStart + s.nCurPos + 5) - 0x0050002D004C004FL | *(long*)(s.pbStart + s.nCurPos + 9) - 0x00530050004F0052L) == 0 && s._SkipOrMissingOrBad(13))
                    {
                        s.nCurPos += 13;
                        // The list is created only when the first child appears.
                        if (x.m_SYMBOL_PROPS == null)
                            x.m_SYMBOL_PROPS = new List<SYMBOL_PROPS>();
                        x.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.OOP_FromXml(s, out bool bEndTag));
                        // When the child reports that it had a body, its closing tag is checked
                        // here, and a mismatch goes to ScanLevelError with the child tag name.
                        if (bEndTag)
                        {
                            s.Allocate(15);
                            if ((*(uint*)(s.pbStart + s.nCurPos) - 0x2F003Cu | *(long*)(s.pbStart + s.nCurPos + 2) - 0x0042004D00590053L | *(long*)(s.pbStart + s.nCurPos + 6) - 0x0050002D004C004FL | *(long*)(s.pbStart + s.nCurPos + 10) - 0x00530050004F0052L) != 0)
                                s.ScanLevelError("SYMBOL-PROPS");
                            s.nCurPos += 14;
                            if (s.pbStart[s.nCurPos] == '>')
                                s.nCurPos++;
                            else
                                s.EndTagError();
                        }
                        continue;
                    }
                    // Any other text, including the container's own closing tag, ends the loop and
                    // is left for the caller to consume.
                    break;
                }
                if (x.m_SYMBOL_PROPS != null)
                    x.m_SYMBOL_PROPS.TrimExcess();
                // Restores the level raised before the loop.
                s.nLevel--;
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            return x;
        }
    }
}
