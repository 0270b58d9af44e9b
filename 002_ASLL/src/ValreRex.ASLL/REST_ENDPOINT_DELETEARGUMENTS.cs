/*
 * Converts a container element of argument child elements between its in-memory form and XML text.
 * Writing goes from ToXml through ToXml0, which puts each non-null list item out as a child
 * element. Reading goes from FromXml through FromXml0, which works on one scanner shared with the
 * child parser. FromXml0 reads the scanner's character buffer directly through the Peek helpers
 * and moves its cursor forward. It also pushes and pops the scanner's markup level, so the same
 * scanner state passes down into REST_ENDPOINT_ARGUMENT.FromXml0 and comes back advanced.
 */
using ValreRex.Xml.Dialects.File_REST_ENDPOINT_DELETEARGUMENTS;
#pragma warning disable 108
namespace ValreRex.ASLL {
    public partial class REST_ENDPOINT_DELETEARGUMENTS
    {

        /// <summary>
        /// REST_ENDPOINT_ARGUMENT
        /// </summary>
        protected System.Collections.Generic.List<ValreRex.ASLL.REST_ENDPOINT_ARGUMENT> m_REST_ENDPOINT_ARGUMENT;
        /// <summary>
        /// Stays null when parsing finds no child elements, because FromXml0 creates the list only
        /// when it meets the first child.
        /// </summary>
        public System.Collections.Generic.List<ValreRex.ASLL.REST_ENDPOINT_ARGUMENT> REST_ENDPOINT_ARGUMENT { get { return this.m_REST_ENDPOINT_ARGUMENT; } set { this.m_REST_ENDPOINT_ARGUMENT = value; } }

        /// <summary>
        /// Public writer: calls the toolbox require() first, writes the element through ToXml0,
        /// then adds a CR LF pair after it.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this.ToXml0(sbXml, sTag);
            sbXml.Append(new char[] { '\r', '\n' });
        }//ToXml

        internal void ToXml0(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // The indent grows with the tag length; for example, a tag of 9 characters gives
            // Indent(14).
            int nIndent = 5 + sTag.Length;
            sbXml.Indent((uint)nIndent);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append(new char[] { '>', '\r', '\n' });
            // A null list, or one with only null items, still produces a start tag and an end tag
            // with nothing between them.
            if (this.m_REST_ENDPOINT_ARGUMENT != null)
            {
                foreach (ValreRex.ASLL.REST_ENDPOINT_ARGUMENT rest_endpoint_argument in this.m_REST_ENDPOINT_ARGUMENT)
                {
                    if (rest_endpoint_argument != null)
                    {
                        // The same child tag string is passed as both arguments for every item.
                        rest_endpoint_argument.ToXml(sbXml, "REST-ENDPOINT-ARGUMENT", "REST-ENDPOINT-ARGUMENT");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }//ToXml0


        #region static FromXml

        /// <summary>
        /// Public reader: builds a scanner over the whole string with "ARGUMENTS" as its tag
        /// argument and hands it to FromXml0.
        /// </summary>
        public static ValreRex.ASLL.REST_ENDPOINT_DELETEARGUMENTS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The using block disposes the scanner whether FromXml0 returns or throws.
            using (global::Native.XmlStreamScanner iScanner = new global::Native.XmlStreamScanner(sXml, "ARGUMENTS", false))
            {
                bool bScanEndTag;
                // The end-tag flag only matters to callers that nest this parser, so it is
                // discarded here.
                return FromXml0(iScanner, out bScanEndTag);
            }
        }//FromXml

        /// <summary>
        /// The cursor counts 16-bit characters, so the offset is doubled to get bytes. There is no
        /// bounds check here; the callers first call SpcDataFetchCheck with a count that reaches
        /// past the furthest offset they peek.
        /// </summary>
        private static unsafe ushort PeekChar(global::Native.XmlStreamScanner iScanner, uint nOffset)
        {
            return *(ushort*)((byte*)iScanner.__pXmlBuffer + (iScanner.__nXmlBufferCursor + nOffset) * 2ul);
        }//PeekChar

        /// <summary>
        /// Reads two consecutive 16-bit characters as one 32-bit value, so one subtraction can
        /// compare both.
        /// </summary>
        private static unsafe uint PeekUInt(global::Native.XmlStreamScanner iScanner, uint nOffset)
        {
            return *(uint*)((byte*)iScanner.__pXmlBuffer + (iScanner.__nXmlBufferCursor + nOffset) * 2ul);
        }//PeekUInt

        /// <summary>
        /// Reads four consecutive 16-bit characters as one 64-bit value.
        /// </summary>
        private static unsafe long PeekLong(global::Native.XmlStreamScanner iScanner, uint nOffset)
        {
            return *(long*)((byte*)iScanner.__pXmlBuffer + (iScanner.__nXmlBufferCursor + nOffset) * 2ul);
        }//PeekLong

        /// <summary>
        /// Parses from just after this element's name. The out flag tells the caller whether a
        /// closing tag still has to be consumed.
        /// </summary>
        internal unsafe static ValreRex.ASLL.REST_ENDPOINT_DELETEARGUMENTS FromXml0(global::Native.XmlStreamScanner iScanner, out bool bScanEndTag)
        {
            ValreRex.ASLL.REST_ENDPOINT_DELETEARGUMENTS rest_endpoint_deletearguments = new ValreRex.ASLL.REST_ENDPOINT_DELETEARGUMENTS();
            bScanEndTag = true;
            // A '>' right away means the start tag is closed and content follows.
            if (PeekChar(iScanner, 0u) == (ushort)'>')
            {
                iScanner.__nXmlBufferCursor++;
            }
            else
            {
                // Otherwise InitialScanEmpty decides the flag. When it is false, the child loop is
                // skipped and only EndTagFetchCheck runs.
                bScanEndTag = iScanner.InitialScanEmpty();
            }
            if (bScanEndTag)
            {
                iScanner.__nMarkupLevel++;
                // The recorded name is what ScanError reports if a child's closing tag does not
                // match.
                iScanner.__arMarkupTagName[iScanner.__nMarkupLevel] = "REST-ENDPOINT-ARGUMENT";
                for (;;)
                {
                    iScanner.EndTagFetchCheck();
                    // 24 covers the 23 characters compared below plus the tag-end check at offset
                    // 23.
                    iScanner.SpcDataFetchCheck(24);
                    // Each block of characters is subtracted from a constant and the differences
                    // are ORed together, so the whole expression is zero only when every block
                    // matches. Any other markup ends the loop with the cursor left in front of it.
                    if (PeekChar(iScanner, 0u) != (ushort)'<'
                        || PeekChar(iScanner, 1u) != (ushort)'R'
                        || ((PeekLong(iScanner, 1u) - 23644254530502738L)
                            | (PeekLong(iScanner, 5u) - 19140633428295725L)
                            | (PeekLong(iScanner, 9u) - 21955361721221200L)
                            | (PeekLong(iScanner, 13u) - 23081227266097236L)
                            | (PeekLong(iScanner, 17u) - 19422104111087687L)
                            | (PeekUInt(iScanner, 21u) - 5505102u)) != 0L
                        || !iScanner.IsTagEnd(23u))
                    {
                        break;
                    }
                    // Skips the '<' and the 22 name characters just matched.
                    iScanner.__nXmlBufferCursor += 23u;
                    if (rest_endpoint_deletearguments.REST_ENDPOINT_ARGUMENT == null)
                    {
                        rest_endpoint_deletearguments.REST_ENDPOINT_ARGUMENT = new System.Collections.Generic.List<ValreRex.ASLL.REST_ENDPOINT_ARGUMENT>();
                    }
                    bool bScanEndTagItem;
                    // The child parser continues from the same cursor and reports through its own
                    // flag whether its closing tag still follows.
                    rest_endpoint_deletearguments.REST_ENDPOINT_ARGUMENT.Add(ValreRex.ASLL.REST_ENDPOINT_ARGUMENT.FromXml0(iScanner, out bScanEndTagItem));
                    if (bScanEndTagItem)
                    {
                        iScanner.SpcDataFetchCheck(25);
                        // The closing tag is checked the same way over 24 characters: a
                        // two-character prefix, then the name blocks at offsets 2 to 23.
                        if (((PeekUInt(iScanner, 0u) - 3080252u)
                            | (PeekLong(iScanner, 2u) - 23644254530502738L)
                            | (PeekLong(iScanner, 6u) - 19140633428295725L)
                            | (PeekLong(iScanner, 10u) - 21955361721221200L)
                            | (PeekLong(iScanner, 14u) - 23081227266097236L)
                            | (PeekLong(iScanner, 18u) - 19422104111087687L)
                            | (PeekUInt(iScanner, 22u) - 5505102u)) != 0L)
                        {
                            // Reports the name recorded at the current markup level.
                            iScanner.ScanError(iScanner.__arMarkupTagName[iScanner.__nMarkupLevel]);
                        }
                        iScanner.__nXmlBufferCursor += 24u;
                        if (PeekChar(iScanner, 0u) == (ushort)'>')
                        {
                            iScanner.__nXmlBufferCursor++;
                        }
                        else
                        {
                            // Anything other than an immediate '>' is handed to ScanTagClose.
                            iScanner.ScanTagClose();
                        }
                    }
                }
                if (rest_endpoint_deletearguments.REST_ENDPOINT_ARGUMENT != null)
                {
                    // Releases unused capacity once all children are read.
                    rest_endpoint_deletearguments.REST_ENDPOINT_ARGUMENT.TrimExcess();
                }
                // The level is popped before the final EndTagFetchCheck, so that check runs at
                // this element's own level.
                iScanner.__nMarkupLevel--;
                iScanner.EndTagFetchCheck();
            }
            else
            {
                iScanner.EndTagFetchCheck();
            }//if(bScanEndTag)
            return rest_endpoint_deletearguments;
        }//FromXml0

        #endregion



    }//REST_ENDPOINT_DELETEARGUMENTS
}//ValreRex.ASLL
