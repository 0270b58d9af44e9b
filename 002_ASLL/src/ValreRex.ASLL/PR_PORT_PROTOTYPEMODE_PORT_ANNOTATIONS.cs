/*
 * Reads and writes one XML element that holds a run of MODE-PORT-ANNOTATION children, kept in a
 * list that stays null until the first child is seen. WriteXml emits the start tag, then each
 * non-null child through that child's own ToXml, then the end tag; ToXml adds a CR LF after that.
 * FromXml wraps a string in a scanner and hands it to ParseXml. ParseXml reads the children one
 * after another, passing each one to MODE_PORT_ANNOTATION.ParseXml and then consuming that child's
 * end tag itself. It must be entered with the scanner just past this element's name, and it leaves
 * the element's own end tag for its caller.
 */
using ValreRex.Xml.Dialects.File_PR_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    /// <summary>
    /// This class is a container for role PR_PORT_PROTOTYPE::MODE_PORT_ANNOTATIONS
    /// </summary>
    public partial class PR_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS
    {
        /// <summary>
        /// Container. Container. (optional)
        /// </summary>
        protected System.Collections.Generic.List<MODE_PORT_ANNOTATION> m_MODE_PORT_ANNOTATION;
        /// <summary>
        /// Exposes the backing list directly, so callers may add to it or set it to null; a null
        /// list and an empty list both write an element with no children.
        /// </summary>
        public List<MODE_PORT_ANNOTATION> MODE_PORT_ANNOTATION
        {
            get{ return m_MODE_PORT_ANNOTATION;} 
            set{ m_MODE_PORT_ANNOTATION = value;} 
        }
        /// <summary>
        /// This method exports the MODE-PORT-ANNOTATIONS instance to an XML string
        /// </summary>
        /// <param name="sbXml">Reference to stacked string builder</param>
        /// <param name="sTag">Tag name</param>
        /// <returns>Nothing</returns>
        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            WriteXml(sbXml, sTag);
            sbXml.Append((char)13, (char)10);
        }

        internal void WriteXml(XmlStreamWriter sbXml, String sTag)
        {
            // Secure is called with the tag length plus five, which covers the four fixed
            // characters appended next ('<', '>', CR, LF); for the 21-character
            // "MODE-PORT-ANNOTATIONS" this is 26.
            var nLen = 5 + sTag.Length;
            sbXml.Secure((uint)nLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', (char)13, (char)10);
            // With no list the element is still written, as a start and end tag with nothing
            // between; null entries in the list are skipped rather than written.
            if(m_MODE_PORT_ANNOTATION != null)
            {
                foreach (var objMODE_PORT_ANNOTATION in m_MODE_PORT_ANNOTATION)
                {
                    if (objMODE_PORT_ANNOTATION != null)
                    {
                        (objMODE_PORT_ANNOTATION).ToXml(sbXml, "MODE-PORT-ANNOTATION", "MODE-PORT-ANNOTATION");
                    }
                }
            }
            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// This method parses a PR_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS instance out of an XML string
        /// </summary>
        /// <param name="sXml">XML string</param>
        /// <returns>Root instance</returns>
        public static PR_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS FromXml(string sXml)
        {
            // The scanner is disposed when parsing ends, even if ParseXml throws; bScanEndTag is
            // dropped, so the root's own end tag is not checked here.
            using (var sXmlParser = new global::Native.XmlStreamScanner(sXml, "MODE-PORT-ANNOTATIONS", false))
            {
                bool bScanEndTag;
                return ParseXml(sXmlParser, out bScanEndTag);
            }
        }

        /// <summary>
        /// This method parses a PR_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS instance at the current parser position
        /// </summary>
        /// <param name="sXmlParser">String parser</param>
        /// <param name="bScanEndTag">Whether the element has content followed by an end tag</param>
        /// <returns>Parsed instance</returns>
        internal static unsafe PR_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS ParseXml(global::Native.XmlStreamScanner sXmlParser, out bool bScanEndTag)
        {
            var objPR_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS = new PR_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS();
            bScanEndTag = true;
            // The buffer holds two bytes per character, so the character index iPos is doubled to
            // get a byte offset; p is recomputed this way after every change to iPos.
            byte* p = (byte*)sXmlParser.pBuffer + sXmlParser.iPos * 2ul;
            // A '>' right after the name means content follows at once; otherwise ScanStartTagEnd
            // reads to the end of the start tag and reports whether content and an end tag follow,
            // and false yields an object with a null list.
            if (*(ushort*)p == '>')
            {
                ++sXmlParser.iPos;
            }
            else
            {
                bScanEndTag = sXmlParser.ScanStartTagEnd();
            }
            if (bScanEndTag)
            {
                // The depth and the expected child name are set while children are read and
                // restored by the decrement after the loop, so the caller sees its own depth
                // again.
                ++sXmlParser.iDepth;
                sXmlParser.arrElementName[sXmlParser.iDepth] = "MODE-PORT-ANNOTATION";
                for (;;)
                {
                    sXmlParser.SkipWhitespace();
                    // Twenty-two characters are requested because the test below reads '<' plus
                    // the 20-character name, and the end of the start tag is tested just after
                    // them.
                    sXmlParser.Secure(22);
                    // The first character must be '<' and the second 'M' before the wide test;
                    // then five 8-byte reads cover characters 1 to 20, and their differences from
                    // the constants are OR-ed, so any mismatch gives a non-zero result.
                    p = (byte*)sXmlParser.pBuffer + sXmlParser.iPos * 2ul;
                    // "<MODE-PORT-ANNOTATION" followed by the end of the start tag
                    if (*(ushort*)p != '<' || *(ushort*)(p + 2) != 'M'
                        || (*(long*)(p + 2) - 19422065455988813L
                          | *(long*)(p + 10) - 23081287397933101L
                          | *(long*)(p + 18) - 21955327359254612L
                          | *(long*)(p + 26) - 18296234268622926L
                          | *(long*)(p + 34) - 21955387490631764L) != 0L
                        || !sXmlParser.IsTagEnd(21u))
                    {
                        // Anything else, such as this element's own end tag or an unrelated
                        // element, ends the loop without being consumed.
                        break;
                    }
                    // Skipping the 21 characters of '<' and the name leaves the scanner just past
                    // the name, the same starting point this ParseXml expects for itself.
                    sXmlParser.iPos += 21u;
                    // The list is created only for the first child, so an element with no children
                    // keeps a null list.
                    if (objPR_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS.m_MODE_PORT_ANNOTATION == null)
                    {
                        objPR_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS.m_MODE_PORT_ANNOTATION = new System.Collections.Generic.List<MODE_PORT_ANNOTATION>();
                    }
                    bool bContinue;
                    objPR_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS.m_MODE_PORT_ANNOTATION.Add(ValreRex.ASLL.MODE_PORT_ANNOTATION.ParseXml(sXmlParser, out bContinue));
                    // A false bContinue means the child closed itself, so there is no child end
                    // tag to consume.
                    if (bContinue)
                    {
                        sXmlParser.Secure(23);
                        // One 4-byte read covers the two characters before the name and five
                        // 8-byte reads cover its 20 characters, 22 in all, which the advance of 22
                        // below then skips.
                        p = (byte*)sXmlParser.pBuffer + sXmlParser.iPos * 2ul;
                        // "</MODE-PORT-ANNOTATION"
                        if (((long)(*(uint*)p - 3080252u)
                            | *(long*)(p + 4) - 19422065455988813L
                            | *(long*)(p + 12) - 23081287397933101L
                            | *(long*)(p + 20) - 21955327359254612L
                            | *(long*)(p + 28) - 18296234268622926L
                            | *(long*)(p + 36) - 21955387490631764L) != 0L)
                        {
                            sXmlParser.ThrowEndTagExpected("MODE-PORT-ANNOTATION");
                        }
                        sXmlParser.iPos += 22u;
                        p = (byte*)sXmlParser.pBuffer + sXmlParser.iPos * 2ul;
                        // A '>' directly after the name closes the end tag; otherwise
                        // ScanEndTagClose handles the rest of it.
                        if (*(ushort*)p == '>')
                        {
                            ++sXmlParser.iPos;
                        }
                        else
                        {
                            sXmlParser.ScanEndTagClose();
                        }
                    }
                }
                if (objPR_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS.m_MODE_PORT_ANNOTATION != null)
                {
                    // Capacity is cut to the number of children once the list is complete.
                    objPR_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS.m_MODE_PORT_ANNOTATION.TrimExcess();
                }
                // Whitespace after the children is skipped in both branches, so the scanner stops
                // at the next markup, which the caller checks for this element's end tag.
                --sXmlParser.iDepth;
                sXmlParser.SkipWhitespace();
            }
            else
            {
                sXmlParser.SkipWhitespace();
            }
            return objPR_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS;
        }
    }
} // namespace ValreRex.ASLL
