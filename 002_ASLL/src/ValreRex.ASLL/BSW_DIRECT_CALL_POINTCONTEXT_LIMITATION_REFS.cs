/*
 * Writes and reads an XML container element whose only content is a list of context-limitation
 * reference children. On output, `ToXml` calls `require` on the toolbox instance and then
 * `_WriteXml__`, which writes the start tag, each non-null list item through that item's own
 * `ToXml`, and the end tag. On input, `FromXml` wraps the string in a scanner and calls
 * `_ReadXml__`. That method reads any attributes, then loops: it matches a child start tag, hands
 * the child to the item class's `_ReadXml__`, and consumes the child's closing tag. The scanner's
 * nesting level and nesting-tag array are shared state, raised before the children are read and
 * lowered after.
 */
using ValreRex.Xml.Dialects.File_BSW_DIRECT_CALL_POINTCONTEXT_LIMITATION_REFS;
#pragma warning disable 1591

namespace ValreRex.ASLL
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using ValreRex.ASLL;

    
    public partial class BSW_DIRECT_CALL_POINTCONTEXT_LIMITATION_REFS
    {
        
        /// <summary>
        /// Stays null until a child is parsed or a list is assigned; the reader only creates it
        /// when it meets the first child.
        /// </summary>
        protected System.Collections.Generic.List<BSW_DIRECT_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF> m_CONTEXT_LIMITATION_REF;
        
        public System.Collections.Generic.List<BSW_DIRECT_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF> CONTEXT_LIMITATION_REF
        {
            get
            {
                return this.m_CONTEXT_LIMITATION_REF;
            }
            set 
            {
                this.m_CONTEXT_LIMITATION_REF = value;
            }
        }

        /// <summary>
        /// The trailing CR LF is appended after the end tag, so a top-level element ends its own
        /// line, while nested calls to `_WriteXml__` add no line break of their own.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            _WriteXml__(sbXml, sTag);
            sbXml.AppendChars('\r', '\n');
        }
        internal void _WriteXml__(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            
            // Length value passed to `AppendCharPointerIn` before writing: 2 + 3 + tag length, so
            // a 24-character tag gives 29; children are not counted because each child item
            // computes its own.
            int l_Length = 2 + 3 + sTag.Length;
            sbXml.AppendCharPointerIn((uint) l_Length);
            sbXml.AppendChars('<');
            sbXml.AppendChars(sTag);
            sbXml.AppendChars('>', '\r', '\n');
            // A null list writes an empty container with only the start and end tags; null entries
            // are skipped, so a list of [a, null, b] writes two children.
            if (m_CONTEXT_LIMITATION_REF != null)
            {
                foreach (BSW_DIRECT_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF item in m_CONTEXT_LIMITATION_REF)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "CONTEXT-LIMITATION-REF", "BSW-DIRECT-CALL-POINTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF");
                    }
                }
            }
            sbXml.AppendXmlEndTag(sTag);
        }
        public static BSW_DIRECT_CALL_POINTCONTEXT_LIMITATION_REFS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The `using` block disposes the scanner even when parsing throws; the name passed in
            // is the container's tag.
            using(global::Native.XmlStreamScanner x_Buffer = new global::Native.XmlStreamScanner(sXml, "CONTEXT-LIMITATION-REFS", false))
            {
                bool bScanEndTag;
                return (_ReadXml__(x_Buffer, out bScanEndTag));
            }
        }
        /// <summary>
        /// Returns the filled object and, through `bScanEndTag`, whether the element had content
        /// and an end tag that the caller must consume.
        /// </summary>
        internal static unsafe BSW_DIRECT_CALL_POINTCONTEXT_LIMITATION_REFS _ReadXml__(global::Native.XmlStreamScanner x_Buffer, out bool bScanEndTag)
        {
            BSW_DIRECT_CALL_POINTCONTEXT_LIMITATION_REFS pResult = new BSW_DIRECT_CALL_POINTCONTEXT_LIMITATION_REFS();
            bScanEndTag = true;
            // When the current character is not 62, `ParseAttLst` consumes the attribute list and
            // its result decides whether content follows; otherwise the index just steps over that
            // one character.
            if (x_Buffer.sBuffer[x_Buffer.iBufferIndex] != 62)
            {
                bScanEndTag = x_Buffer.ParseAttLst();
            }
            else
            {
                x_Buffer.iBufferIndex = x_Buffer.iBufferIndex + 1;
            }
            // With `bScanEndTag` false no children are read, and the result keeps a null list.
            if (bScanEndTag)
            {
                x_Buffer.iNestingLevel = x_Buffer.iNestingLevel + 1;
                // Records the expected child name at the new nesting depth; it is popped again
                // once the child loop ends.
                x_Buffer.aNestingTag[x_Buffer.iNestingLevel] = "CONTEXT-LIMITATION-REF";
                while(true)
                {
                    x_Buffer.CheckForXmlText();
                    // Ensures 24 characters are available before the unsafe multi-character
                    // pointer reads below, which reach past offset 20.
                    x_Buffer.CheckXmlBufferReallocation(24);
                    // The child start tag is recognised by comparing several characters at once
                    // with long and uint reads XORed against constants, then `MatchAttLst(23)`
                    // checks what follows the name; any mismatch ends the loop.
                    if (x_Buffer.sBuffer[x_Buffer.iBufferIndex] == 60 && x_Buffer.sBuffer[x_Buffer.iBufferIndex + 1] == 67 && ((long) (*(long*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex + 1]) ^ 23644233056321603) == 0 && ((long) (*(long*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex + 5]) ^ 12666734734999621) == 0 && ((long) (*(long*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex + 9]) ^ 20548004017143884) == 0 && ((long) (*(long*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex + 13]) ^ 20548034081390676) == 0 && ((long) (*(long*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex + 17]) ^ 23081141368913999) == 0 && ((long) (*(uint*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex + 21]) ^ 4587589) == 0 && x_Buffer.MatchAttLst(23))
                    {
                        // We have a match with element CONTEXT-LIMITATION-REF
                        x_Buffer.iBufferIndex = x_Buffer.iBufferIndex + 23;
                        if (pResult.m_CONTEXT_LIMITATION_REF == null)
                        {
                            pResult.m_CONTEXT_LIMITATION_REF = new System.Collections.Generic.List<BSW_DIRECT_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF>();
                        }
                        bool x_bScanEndTag;
                        // The child reader advances the shared scanner and reports, in
                        // `x_bScanEndTag`, whether a closing tag still has to be consumed here.
                        pResult.m_CONTEXT_LIMITATION_REF.Add(BSW_DIRECT_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF._ReadXml__(x_Buffer, out x_bScanEndTag));
                        // Scanning of the entity CONTEXT-LIMITATION-REF finished
                        if (x_bScanEndTag)
                        {
                            // The closing tag is checked with the same XOR constants shifted by
                            // two positions. On a mismatch the scanner is told
                            // `TranslationTablesAreOutdated` with the child name, and scanning
                            // then continues.
                            x_Buffer.CheckXmlBufferReallocation(25);
                            if (((long) (*(int*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex]) ^ 3080252) != 0 || ((long) (*(long*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex + 2]) ^ 23644233056321603) != 0 || ((long) (*(long*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex + 6]) ^ 12666734734999621) != 0 || ((long) (*(long*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex + 10]) ^ 20548004017143884) != 0 || ((long) (*(long*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex + 14]) ^ 20548034081390676) != 0 || ((long) (*(long*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex + 18]) ^ 23081141368913999) != 0 || ((long) (*(uint*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex + 22]) ^ 4587589) != 0)
                                x_Buffer.TranslationTablesAreOutdated("CONTEXT-LIMITATION-REF");
                            // Skips the 24 checked characters; a following 62 is stepped over, and
                            // anything else is handled by `ParseEndOfTagSlash`.
                            x_Buffer.iBufferIndex = x_Buffer.iBufferIndex + 24;
                            if (x_Buffer.sBuffer[x_Buffer.iBufferIndex] == 62)
                            {
                                x_Buffer.iBufferIndex = x_Buffer.iBufferIndex + 1;
                            }
                            else
                            {
                                x_Buffer.ParseEndOfTagSlash();
                            }
                        }
                    }
                    else
                    {
                        // Any content that is not a matching child start tag ends the loop without
                        // raising an error here.
                        break;
                    }
                }
                // Releases the spare capacity from list growth once no more children can be added.
                if (pResult.m_CONTEXT_LIMITATION_REF != null)
                    pResult.m_CONTEXT_LIMITATION_REF.TrimExcess();
                // Pops the nesting level pushed before the loop, so the caller sees the depth it
                // started with.
                x_Buffer.iNestingLevel = x_Buffer.iNestingLevel - 1;
                x_Buffer.CheckForXmlText();
            }
            else
            {
                x_Buffer.CheckForXmlText();
            }
            return pResult;
        }
    }
}
