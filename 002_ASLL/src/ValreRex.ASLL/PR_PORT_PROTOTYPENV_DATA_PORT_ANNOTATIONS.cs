/*
 * Maps an XML element holding a sequence of NV-DATA-PORT-ANNOTATION children to and from a list
 * that is null until a child is read. Writing goes through WriteXml: it emits the start tag, then
 * every non-null child through the child's ToXml, then the end tag; the public ToXml adds a
 * trailing CR LF. Parsing starts in FromXml, which builds a scanner over the string and calls
 * ParseXml. ParseXml loops over matching child start tags, lets NV_DATA_PORT_ANNOTATION.ParseXml
 * read each child's body and then consumes the child's end tag. It expects the scanner positioned
 * just after this element's name, and it leaves this element's end tag to whoever called it.
 */
using ValreRex.Xml.Dialects.File_PR_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    /// <summary>
    /// This class is a container for role PR_PORT_PROTOTYPE::NV_DATA_PORT_ANNOTATIONS
    /// </summary>
    public partial class PR_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS
    {
        /// <summary>
        /// Container. Container. (optional)
        /// </summary>
        protected System.Collections.Generic.List<NV_DATA_PORT_ANNOTATION> m_NV_DATA_PORT_ANNOTATION;
        /// <summary>
        /// Returns and replaces the list itself rather than a copy, so changes made through it are
        /// what WriteXml later emits.
        /// </summary>
        public List<NV_DATA_PORT_ANNOTATION> NV_DATA_PORT_ANNOTATION
        {
            get{ return m_NV_DATA_PORT_ANNOTATION;} 
            set{ m_NV_DATA_PORT_ANNOTATION = value;} 
        }
        /// <summary>
        /// This method exports the NV-DATA-PORT-ANNOTATIONS instance to an XML string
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
            // Secure is called with the tag length plus five, which covers the '<', '>', CR and LF
            // appended next; for the 24-character "NV-DATA-PORT-ANNOTATIONS" this is 29.
            var nLen = 5 + sTag.Length;
            sbXml.Secure((uint)nLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', (char)13, (char)10);
            // A null list still produces the element, just with no children; null items are passed
            // over.
            if(m_NV_DATA_PORT_ANNOTATION != null)
            {
                foreach (var objNV_DATA_PORT_ANNOTATION in m_NV_DATA_PORT_ANNOTATION)
                {
                    if (objNV_DATA_PORT_ANNOTATION != null)
                    {
                        (objNV_DATA_PORT_ANNOTATION).ToXml(sbXml, "NV-DATA-PORT-ANNOTATION", "NV-DATA-PORT-ANNOTATION");
                    }
                }
            }
            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// This method parses a PR_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS instance out of an XML string
        /// </summary>
        /// <param name="sXml">XML string</param>
        /// <returns>Root instance</returns>
        public static PR_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS FromXml(string sXml)
        {
            // Disposal of the scanner happens even on an exception from ParseXml; the end-tag flag
            // is discarded, so nothing here checks that the root is closed.
            using (var sXmlParser = new global::Native.XmlStreamScanner(sXml, "NV-DATA-PORT-ANNOTATIONS", false))
            {
                bool bScanEndTag;
                return ParseXml(sXmlParser, out bScanEndTag);
            }
        }

        /// <summary>
        /// This method parses a PR_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS instance at the current parser position
        /// </summary>
        /// <param name="sXmlParser">String parser</param>
        /// <param name="bScanEndTag">Whether the element has content followed by an end tag</param>
        /// <returns>Parsed instance</returns>
        internal static unsafe PR_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS ParseXml(global::Native.XmlStreamScanner sXmlParser, out bool bScanEndTag)
        {
            var objPR_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS = new PR_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS();
            bScanEndTag = true;
            // Characters are two bytes wide in the buffer, so the byte address is pBuffer plus
            // twice iPos.
            byte* p = (byte*)sXmlParser.pBuffer + sXmlParser.iPos * 2ul;
            // If '>' follows the name, the start tag is done and content follows; otherwise
            // ScanStartTagEnd finishes the tag and tells whether content with an end tag follows,
            // and false returns an instance whose list stays null.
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
                // The child depth and its expected name are recorded while children are read; the
                // matching decrement after the loop puts the depth back for the caller.
                ++sXmlParser.iDepth;
                sXmlParser.arrElementName[sXmlParser.iDepth] = "NV-DATA-PORT-ANNOTATION";
                for (;;)
                {
                    sXmlParser.SkipWhitespace();
                    // Twenty-five characters are requested: the test reads '<' plus the
                    // 23-character name, 24 in all, and the end of the start tag is tested right
                    // after them.
                    sXmlParser.Secure(25);
                    // The test rejects early unless the first two characters are '<' and 'N'. Five
                    // 8-byte reads then cover characters 1 to 20, a 4-byte read covers 21 and 22
                    // and a 2-byte read covers 23. The differences from the constants are OR-ed,
                    // with the last one cast to uint so it cannot turn negative, and any mismatch
                    // leaves a non-zero value.
                    p = (byte*)sXmlParser.pBuffer + sXmlParser.iPos * 2ul;
                    // "<NV-DATA-PORT-ANNOTATION" followed by the end of the start tag
                    if (*(ushort*)p != '<' || *(ushort*)(p + 2) != 'N'
                        || (*(long*)(p + 2) - 19140491695489102L
                          | *(long*)(p + 10) - 12666653130358849L
                          | *(long*)(p + 18) - 23644250236190800L
                          | *(long*)(p + 26) - 21955383195140141L
                          | *(long*)(p + 34) - 23644177222074447L
                          | (long)(*(uint*)(p + 42) - 5177417u)
                          | (uint)(*(ushort*)(p + 46) - 78)) != 0L
                        || !sXmlParser.IsTagEnd(24u))
                    {
                        // Any other markup, including this element's own end tag, stops the loop
                        // and is left in place for the caller.
                        break;
                    }
                    // The advance of 24 moves past '<' and the name, so the child parser starts
                    // just after the name as this one does.
                    sXmlParser.iPos += 24u;
                    // Lazy creation keeps the list null when no child appears.
                    if (objPR_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS.m_NV_DATA_PORT_ANNOTATION == null)
                    {
                        objPR_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS.m_NV_DATA_PORT_ANNOTATION = new System.Collections.Generic.List<NV_DATA_PORT_ANNOTATION>();
                    }
                    bool bContinue;
                    objPR_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS.m_NV_DATA_PORT_ANNOTATION.Add(ValreRex.ASLL.NV_DATA_PORT_ANNOTATION.ParseXml(sXmlParser, out bContinue));
                    // When the child reports no content it was self-closing, and no child end tag
                    // is read.
                    if (bContinue)
                    {
                        sXmlParser.Secure(26);
                        // The end-tag test covers 25 characters: two in the first 4-byte read,
                        // twenty in five 8-byte reads, two in a 4-byte read and the last in a
                        // 2-byte read; iPos then advances by the same 25.
                        p = (byte*)sXmlParser.pBuffer + sXmlParser.iPos * 2ul;
                        // "</NV-DATA-PORT-ANNOTATION"
                        if (((long)(*(uint*)p - 3080252u)
                            | *(long*)(p + 4) - 19140491695489102L
                            | *(long*)(p + 12) - 12666653130358849L
                            | *(long*)(p + 20) - 23644250236190800L
                            | *(long*)(p + 28) - 21955383195140141L
                            | *(long*)(p + 36) - 23644177222074447L
                            | (long)(*(uint*)(p + 44) - 5177417u)
                            | (uint)(*(ushort*)(p + 48) - 78)) != 0L)
                        {
                            sXmlParser.ThrowEndTagExpected("NV-DATA-PORT-ANNOTATION");
                        }
                        sXmlParser.iPos += 25u;
                        p = (byte*)sXmlParser.pBuffer + sXmlParser.iPos * 2ul;
                        // A '>' right after the name completes the end tag; anything else is left
                        // to ScanEndTagClose.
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
                if (objPR_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS.m_NV_DATA_PORT_ANNOTATION != null)
                {
                    // Extra list capacity is released once all children are in.
                    objPR_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS.m_NV_DATA_PORT_ANNOTATION.TrimExcess();
                }
                // Restoring the depth and skipping trailing whitespace leaves the scanner at the
                // next markup, which the caller checks for this element's end tag.
                --sXmlParser.iDepth;
                sXmlParser.SkipWhitespace();
            }
            else
            {
                sXmlParser.SkipWhitespace();
            }
            return objPR_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS;
        }
    }
} // namespace ValreRex.ASLL
