/*
 * Converts an XML element containing repeated PARAMETER-PORT-ANNOTATION children into a list and
 * back, and the list remains null when there are no children. On output, WriteXml writes the start
 * tag, hands each non-null child to its ToXml and closes with the end tag, while the public ToXml
 * appends a CR LF afterwards. On input, FromXml creates a scanner for the string and delegates to
 * ParseXml. ParseXml matches each child start tag, lets PARAMETER_PORT_ANNOTATION.ParseXml read
 * the child and then checks and skips the child's end tag. It needs the scanner placed right after
 * this element's name, and it stops before this element's own end tag, which its caller handles.
 */
using ValreRex.Xml.Dialects.File_PR_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    /// <summary>
    /// This class is a container for role PR_PORT_PROTOTYPE::PARAMETER_PORT_ANNOTATIONS
    /// </summary>
    public partial class PR_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS
    {
        /// <summary>
        /// Container. Container. (optional)
        /// </summary>
        protected System.Collections.Generic.List<PARAMETER_PORT_ANNOTATION> m_PARAMETER_PORT_ANNOTATION;
        /// <summary>
        /// Gives direct access to the stored list, so whatever callers put in it, or a null, is
        /// what WriteXml later sees.
        /// </summary>
        public List<PARAMETER_PORT_ANNOTATION> PARAMETER_PORT_ANNOTATION
        {
            get{ return m_PARAMETER_PORT_ANNOTATION;} 
            set{ m_PARAMETER_PORT_ANNOTATION = value;} 
        }
        /// <summary>
        /// This method exports the PARAMETER-PORT-ANNOTATIONS instance to an XML string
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
            // characters '<', '>', CR and LF; for the 26-character "PARAMETER-PORT-ANNOTATIONS"
            // this is 31.
            var nLen = 5 + sTag.Length;
            sbXml.Secure((uint)nLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', (char)13, (char)10);
            // Without a list the output is just the start and end tag; null list items produce
            // nothing.
            if(m_PARAMETER_PORT_ANNOTATION != null)
            {
                foreach (var objPARAMETER_PORT_ANNOTATION in m_PARAMETER_PORT_ANNOTATION)
                {
                    if (objPARAMETER_PORT_ANNOTATION != null)
                    {
                        (objPARAMETER_PORT_ANNOTATION).ToXml(sbXml, "PARAMETER-PORT-ANNOTATION", "PARAMETER-PORT-ANNOTATION");
                    }
                }
            }
            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// This method parses a PR_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS instance out of an XML string
        /// </summary>
        /// <param name="sXml">XML string</param>
        /// <returns>Root instance</returns>
        public static PR_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS FromXml(string sXml)
        {
            // The using block disposes the scanner on every exit, and the discarded end-tag flag
            // means the root's closing tag is not verified here.
            using (var sXmlParser = new global::Native.XmlStreamScanner(sXml, "PARAMETER-PORT-ANNOTATIONS", false))
            {
                bool bScanEndTag;
                return ParseXml(sXmlParser, out bScanEndTag);
            }
        }

        /// <summary>
        /// This method parses a PR_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS instance at the current parser position
        /// </summary>
        /// <param name="sXmlParser">String parser</param>
        /// <param name="bScanEndTag">Whether the element has content followed by an end tag</param>
        /// <returns>Parsed instance</returns>
        internal static unsafe PR_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS ParseXml(global::Native.XmlStreamScanner sXmlParser, out bool bScanEndTag)
        {
            var objPR_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS = new PR_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS();
            bScanEndTag = true;
            // Each character takes two bytes, so the position in characters is doubled to address
            // the buffer; this is recomputed whenever iPos moves.
            byte* p = (byte*)sXmlParser.pBuffer + sXmlParser.iPos * 2ul;
            // An immediate '>' ends a start tag with content to follow; otherwise ScanStartTagEnd
            // reads the rest of the tag, and a false result returns an empty instance with a null
            // list.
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
                // The scanner's depth and the expected child name are set for the duration of the
                // child loop and undone by the decrement after it.
                ++sXmlParser.iDepth;
                sXmlParser.arrElementName[sXmlParser.iDepth] = "PARAMETER-PORT-ANNOTATION";
                for (;;)
                {
                    sXmlParser.SkipWhitespace();
                    // Twenty-seven characters are requested because the test reads '<' plus the
                    // 25-character name, 26 in all, and then tests the start-tag end just after
                    // them.
                    sXmlParser.Secure(27);
                    // After quick checks for '<' and 'P', six 8-byte reads cover characters 1 to
                    // 24 and a 2-byte read covers character 25. The differences from the constants
                    // are OR-ed, the last cast to uint so it stays non-negative, and the test
                    // fails on any non-zero result.
                    p = (byte*)sXmlParser.pBuffer + sXmlParser.iPos * 2ul;
                    // "<PARAMETER-PORT-ANNOTATION" followed by the end of the start tag
                    if (*(ushort*)p != '<' || *(ushort*)(p + 2) != 'P'
                        || (*(long*)(p + 2) - 18296225677770832L
                          | *(long*)(p + 10) - 19422134174810189L
                          | *(long*)(p + 18) - 22236866760474706L
                          | *(long*)(p + 26) - 18296066765226066L
                          | *(long*)(p + 34) - 23644237351223374L
                          | *(long*)(p + 42) - 22236836698259521L
                          | (uint)(*(ushort*)(p + 50) - 78)) != 0L
                        || !sXmlParser.IsTagEnd(26u))
                    {
                        // The loop ends at the first markup that is not this child's start tag,
                        // such as this element's own end tag, and does not consume it.
                        break;
                    }
                    // Moving 26 characters past '<' and the name puts the child parser just after
                    // the name, matching the entry condition of this ParseXml.
                    sXmlParser.iPos += 26u;
                    // The list appears only with the first child, so a childless element parses to
                    // a null list.
                    if (objPR_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS.m_PARAMETER_PORT_ANNOTATION == null)
                    {
                        objPR_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS.m_PARAMETER_PORT_ANNOTATION = new System.Collections.Generic.List<PARAMETER_PORT_ANNOTATION>();
                    }
                    bool bContinue;
                    objPR_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS.m_PARAMETER_PORT_ANNOTATION.Add(ValreRex.ASLL.PARAMETER_PORT_ANNOTATION.ParseXml(sXmlParser, out bContinue));
                    // A self-closing child reports no content, and then no child end tag is
                    // expected.
                    if (bContinue)
                    {
                        sXmlParser.Secure(28);
                        // The end-tag test reads 27 characters: two in a 4-byte read, twenty-four
                        // in six 8-byte reads and one in a 2-byte read; iPos then moves past all
                        // 27.
                        p = (byte*)sXmlParser.pBuffer + sXmlParser.iPos * 2ul;
                        // "</PARAMETER-PORT-ANNOTATION"
                        if (((long)(*(uint*)p - 3080252u)
                            | *(long*)(p + 4) - 18296225677770832L
                            | *(long*)(p + 12) - 19422134174810189L
                            | *(long*)(p + 20) - 22236866760474706L
                            | *(long*)(p + 28) - 18296066765226066L
                            | *(long*)(p + 36) - 23644237351223374L
                            | *(long*)(p + 44) - 22236836698259521L
                            | (uint)(*(ushort*)(p + 52) - 78)) != 0L)
                        {
                            sXmlParser.ThrowEndTagExpected("PARAMETER-PORT-ANNOTATION");
                        }
                        sXmlParser.iPos += 27u;
                        p = (byte*)sXmlParser.pBuffer + sXmlParser.iPos * 2ul;
                        // If '>' follows at once the end tag is finished here; otherwise
                        // ScanEndTagClose consumes what remains of it.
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
                if (objPR_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS.m_PARAMETER_PORT_ANNOTATION != null)
                {
                    // Once parsing is done, the list capacity is trimmed to its count.
                    objPR_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS.m_PARAMETER_PORT_ANNOTATION.TrimExcess();
                }
                // With the depth restored and whitespace skipped, the scanner rests at the next
                // markup, where the caller expects this element's end tag.
                --sXmlParser.iDepth;
                sXmlParser.SkipWhitespace();
            }
            else
            {
                sXmlParser.SkipWhitespace();
            }
            return objPR_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS;
        }
    }
} // namespace ValreRex.ASLL
