/*
 * Reads and writes an element whose only content is a list of SW_COMPONENT_PROTOTYPE children.
 * ToXml calls cng, which writes the open tag, each non-null list entry through that child's own
 * ToXml, and the close tag. FromXml wraps the string in a scanner and passes it to cnh. cnh moves
 * s.iBuf through the scanner's shared buffer. It matches each child's start tag against fixed
 * constants, lets SW_COMPONENT_PROTOTYPE.mbv parse the body, and then checks the child's close
 * tag.
 */
using TXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPOSITION_SW_COMPONENT_TYPECOMPONENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class COMPOSITION_SW_COMPONENT_TYPECOMPONENTS
    {
        /// <summary>
        /// Stays null until the first child is parsed, so an element with no children reads back as
        /// null rather than as an empty list; cng writes null and empty alike as bare open and
        /// close tags.
        /// </summary>
        protected List<SW_COMPONENT_PROTOTYPE> m_SW_COMPONENT_PROTOTYPE;
        public List<SW_COMPONENT_PROTOTYPE> SW_COMPONENT_PROTOTYPE
        {
            get { return m_SW_COMPONENT_PROTOTYPE; }
            set { m_SW_COMPONENT_PROTOTYPE = value; }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // cng writes the element without a trailing line break; ToXml adds the CRLF
            // afterwards.
            cng(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void cng(XmlStreamWriter sbXml, string sTag)
        {
            // With an sTag of 10 characters, such as COMPONENTS, this requests 15.
            int capTag = 5 + sTag.Length;
            sbXml.Capacity((uint)capTag);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");
            if (m_SW_COMPONENT_PROTOTYPE != null)
            {
                foreach (var ox in m_SW_COMPONENT_PROTOTYPE)
                {
                    // Null entries are skipped, so only the non-null items are written.
                    if (ox != null)
                    {
                        ox.ToXml(sbXml, "SW-COMPONENT-PROTOTYPE", "SW-COMPONENT-PROTOTYPE");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        public static COMPOSITION_SW_COMPONENT_TYPECOMPONENTS FromXml(string sXml)
        {
            // The using block disposes the scanner even when parsing throws, and the end-tag flag
            // from cnh is discarded.
            using (TXmlScanner xs = new TXmlScanner(sXml, "COMPONENTS", false))
            {
                return cnh(xs, out var _);
            }
        }
        internal unsafe static COMPOSITION_SW_COMPONENT_TYPECOMPONENTS cnh(TXmlScanner s, out bool bScanEndTag)
        {
            COMPOSITION_SW_COMPONENT_TYPECOMPONENTS result = new COMPOSITION_SW_COMPONENT_TYPECOMPONENTS();
            bScanEndTag = true;
            // A '>' at the current position is consumed here; otherwise ScanHeadEnd handles the
            // rest of the start tag, and its result decides whether any content is read.
            if (s.sBuf[s.iBuf] == '>')
            {
                s.iBuf++;
            }
            else
            {
                bScanEndTag = s.ScanHeadEnd();
            }
            if (bScanEndTag)
            {
                // The child name stays pushed on the scanner's EndTag stack for the whole loop and
                // is popped only after it.
                s.iEndTag++;
                s.EndTag[s.iEndTag] = "SW-COMPONENT-PROTOTYPE";
                while (true)
                {
                    s.SkipSpace();
                    // The 24 covers every character read below: '<' at offset 0, four-character
                    // words at offsets 1 to 20, a two-character word at offset 21, and offset 23
                    // for VerifyTagChar.
                    s.Capacity(24);
                    // Any mismatch, or a failed VerifyTagChar, ends the loop, so parsing stops at
                    // the first content that is not this child, such as the parent's close tag.
                    if (s.sBuf[s.iBuf] != '<' || (*(long*)(s.sBuf + s.iBuf + 1) - 18859016718843987L) != 0L || (*(long*)(s.sBuf + s.iBuf + 5) - 22236866762571855L) != 0L || (*(long*)(s.sBuf + s.iBuf + 9) - 23644233055666254L) != 0L || (*(long*)(s.sBuf + s.iBuf + 13) - 22236875352703021L) != 0L || (*(long*)(s.sBuf + s.iBuf + 17) - 25051633709678676L) != 0L || (*(int*)(s.sBuf + s.iBuf + 21) - 4522064) != 0 || !s.VerifyTagChar(23))
                    {
                        break;
                    }
                    // Skips '<' and the 22 name characters, so mbv starts right after the name.
                    s.iBuf += 23;
                    if (result.m_SW_COMPONENT_PROTOTYPE == null)
                    {
                        result.m_SW_COMPONENT_PROTOTYPE = new List<SW_COMPONENT_PROTOTYPE>();
                    }
                    result.m_SW_COMPONENT_PROTOTYPE.Add(ValreRex.ASLL.SW_COMPONENT_PROTOTYPE.mbv(s, out var b));
                    // When mbv sets b to true, a close tag must follow the child's content.
                    if (b)
                    {
                        s.Capacity(25);
                        // This uses the same five long constants shifted one character right,
                        // after an int check on the two leading characters. The differences are
                        // ORed into one test, and a nonzero result means a mismatch. Capacity 25
                        // is the 24 characters compared plus the one read after advancing.
                        if ((*(int*)(s.sBuf + s.iBuf) - 3080252 | (*(long*)(s.sBuf + s.iBuf + 2) - 18859016718843987L) | (*(long*)(s.sBuf + s.iBuf + 6) - 22236866762571855L) | (*(long*)(s.sBuf + s.iBuf + 10) - 23644233055666254L) | (*(long*)(s.sBuf + s.iBuf + 14) - 22236875352703021L) | (*(long*)(s.sBuf + s.iBuf + 18) - 25051633709678676L) | (*(int*)(s.sBuf + s.iBuf + 22) - 4522064)) != 0L)
                        {
                            s.ScanEndTagError("SW-COMPONENT-PROTOTYPE");
                        }
                        s.iBuf += 24;
                        if (s.sBuf[s.iBuf] == '>')
                        {
                            s.iBuf++;
                        }
                        else
                        {
                            s.LineColSkipLeft();
                        }
                    }
                }
                if (result.m_SW_COMPONENT_PROTOTYPE != null)
                {
                    // The list's capacity is trimmed once no more children can be added.
                    result.m_SW_COMPONENT_PROTOTYPE.TrimExcess();
                }
                // Pops the child name, then skips whitespace so the caller resumes at the next
                // token.
                s.iEndTag--;
                s.SkipSpace();
            }
            else
            {
                s.SkipSpace();
            }
            return result;
        }
    }
}
