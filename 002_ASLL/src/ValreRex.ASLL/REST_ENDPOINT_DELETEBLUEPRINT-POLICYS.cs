/*
 * Converts a container element holding a repeated choice of three blueprint policy kinds between
 * objects and XML text. ToXml0 writes each list entry by testing it against the three concrete
 * types, and FromXml0 rebuilds the list by trying the three start tags in a fixed order for each
 * child. Reading shares one scanner with the child parsers: the Peek helpers read its buffer at
 * the cursor, and every alternative pushes and pops its own markup level so errors name the tag
 * being tried. Entries keep document order, and the kinds may appear in any mix. Parsing stops at
 * the first markup that matches none of the three.
 */
using ValreRex.Xml.Dialects.File_REST_ENDPOINT_DELETEBLUEPRINT_POLICYS;
#pragma warning disable 108
namespace ValreRex.ASLL {
    public partial class REST_ENDPOINT_DELETEBLUEPRINT_POLICYS
    {

        /// <summary>
        /// BLUEPRINT-POLICY-LIST, BLUEPRINT-POLICY-NOT-MODIFIABLE, BLUEPRINT-POLICY-SINGLE
        /// </summary>
        protected System.Collections.Generic.List<ValreRex.ASLL.ARObjectBase> m_Choice;
        /// <summary>
        /// Holds entries of the three policy kinds in document order, and stays null when no child
        /// was parsed.
        /// </summary>
        public System.Collections.Generic.List<ValreRex.ASLL.ARObjectBase> Choice { get { return this.m_Choice; } set { this.m_Choice = value; } }

        /// <summary>
        /// Public writer: calls the toolbox require() first, writes through ToXml0, then adds a CR
        /// LF pair.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this.ToXml0(sbXml, sTag);
            sbXml.Append(new char[] { '\r', '\n' });
        }//ToXml

        internal void ToXml0(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // For example, a tag of 17 characters gives Indent(22).
            int nIndent = 5 + sTag.Length;
            sbXml.Indent((uint)nIndent);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append(new char[] { '>', '\r', '\n' });
            // A null list produces only the start and end tags.
            if (this.m_Choice != null)
            {
                foreach (ValreRex.ASLL.ARObjectBase iArObject in this.m_Choice)
                {
                    // Each entry is tested against all three types with 'as'. A null entry or one
                    // of another type matches none of them, so nothing is written for it.
                    ValreRex.ASLL.BLUEPRINT_POLICY_LIST blueprint_policy_list = iArObject as ValreRex.ASLL.BLUEPRINT_POLICY_LIST;
                    if (blueprint_policy_list != null)
                    {
                        // The element tag string is passed as both arguments.
                        blueprint_policy_list.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                    }
                    ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE blueprint_policy_not_modifiable = iArObject as ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE;
                    if (blueprint_policy_not_modifiable != null)
                    {
                        blueprint_policy_not_modifiable.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE blueprint_policy_single = iArObject as ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE;
                    if (blueprint_policy_single != null)
                    {
                        blueprint_policy_single.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }//ToXml0


        #region static FromXml

        /// <summary>
        /// Public reader: builds a scanner over the string with "BLUEPRINT-POLICYS" as its tag
        /// argument and discards the end-tag flag from FromXml0.
        /// </summary>
        public static ValreRex.ASLL.REST_ENDPOINT_DELETEBLUEPRINT_POLICYS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is disposed when parsing returns or throws.
            using (global::Native.XmlStreamScanner iScanner = new global::Native.XmlStreamScanner(sXml, "BLUEPRINT-POLICYS", false))
            {
                bool bScanEndTag;
                return FromXml0(iScanner, out bScanEndTag);
            }
        }//FromXml

        /// <summary>
        /// The cursor counts 16-bit characters, so the offset is doubled to get bytes. There is no
        /// bounds check here; each caller first calls SpcDataFetchCheck with a count reaching past
        /// its furthest peek.
        /// </summary>
        private static unsafe ushort PeekChar(global::Native.XmlStreamScanner iScanner, uint nOffset)
        {
            return *(ushort*)((byte*)iScanner.__pXmlBuffer + (iScanner.__nXmlBufferCursor + nOffset) * 2ul);
        }//PeekChar

        /// <summary>
        /// Two characters read as one 32-bit value.
        /// </summary>
        private static unsafe uint PeekUInt(global::Native.XmlStreamScanner iScanner, uint nOffset)
        {
            return *(uint*)((byte*)iScanner.__pXmlBuffer + (iScanner.__nXmlBufferCursor + nOffset) * 2ul);
        }//PeekUInt

        /// <summary>
        /// Four characters read as one 64-bit value.
        /// </summary>
        private static unsafe long PeekLong(global::Native.XmlStreamScanner iScanner, uint nOffset)
        {
            return *(long*)((byte*)iScanner.__pXmlBuffer + (iScanner.__nXmlBufferCursor + nOffset) * 2ul);
        }//PeekLong

        /// <summary>
        /// Parses from just after this element's name and reports through the out flag whether its
        /// closing tag must still be consumed. Unlike the argument container, it does not push a
        /// level for itself; each alternative pushes its own.
        /// </summary>
        internal unsafe static ValreRex.ASLL.REST_ENDPOINT_DELETEBLUEPRINT_POLICYS FromXml0(global::Native.XmlStreamScanner iScanner, out bool bScanEndTag)
        {
            ValreRex.ASLL.REST_ENDPOINT_DELETEBLUEPRINT_POLICYS rest_endpoint_deleteblueprint_policys = new ValreRex.ASLL.REST_ENDPOINT_DELETEBLUEPRINT_POLICYS();
            bScanEndTag = true;
            // An immediate '>' closes the start tag, and content follows.
            if (PeekChar(iScanner, 0u) == (ushort)'>')
            {
                iScanner.__nXmlBufferCursor++;
            }
            else
            {
                // Otherwise InitialScanEmpty sets the flag. When it is false, only
                // EndTagFetchCheck runs and an object with a null Choice is returned.
                bScanEndTag = iScanner.InitialScanEmpty();
            }
            if (bScanEndTag)
            {
                // Each pass reads at most one child and tries the alternatives in the order list,
                // not-modifiable, single. Only the first match is parsed.
                for (;;)
                {
                    iScanner.EndTagFetchCheck();
                    iScanner.__nMarkupLevel++;
                    // Recorded so that ScanError names this alternative while it is the one being
                    // read.
                    iScanner.__arMarkupTagName[iScanner.__nMarkupLevel] = "BLUEPRINT-POLICY-LIST";
                    // 23 covers the 22 characters compared plus the tag-end check at offset 22.
                    iScanner.SpcDataFetchCheck(23);
                    ValreRex.ASLL.ARObjectBase arObject = null;
                    // The single character at offset 18 differs between the three alternatives
                    // ('L', 'N', 'S'), so it rejects early before the block comparison. The blocks
                    // at offsets 1 to 16 use the same constants in all three alternatives, which
                    // differ only from offset 17 on. The ORed differences are zero only when every
                    // block matches.
                    if (PeekChar(iScanner, 0u) == (ushort)'<' && PeekChar(iScanner, 18u) == (ushort)'L'
                        && ((PeekLong(iScanner, 1u) - 19422138470236226L)
                            | (PeekLong(iScanner, 5u) - 21955361721417808L)
                            | (PeekLong(iScanner, 9u) - 22236866760474708L)
                            | (PeekLong(iScanner, 13u) - 25051560694841420L)
                            | (PeekLong(iScanner, 17u) - 23362736604577837L)
                            | (uint)(PeekChar(iScanner, 21u) - 84)) == 0L
                        && iScanner.IsTagEnd(22u))
                    {
                        // Skips the '<' and the 21 characters matched after it.
                        iScanner.__nXmlBufferCursor += 22u;
                        if (arObject != null)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.cardinalityexceeded, "BLUEPRINT-POLICY-LIST", iScanner.__nXmlStreamPosition);
                        }
                        bool bScanEndTagItem;
                        // The child parser advances the shared cursor and reports whether its
                        // closing tag follows.
                        arObject = ValreRex.ASLL.BLUEPRINT_POLICY_LIST.FromXml0(iScanner, out bScanEndTagItem);
                        if (bScanEndTagItem)
                        {
                            iScanner.SpcDataFetchCheck(24);
                            // The closing tag is checked over 23 characters: the same
                            // two-character prefix used in every closing-tag check here, then the
                            // name blocks shifted by one position.
                            if (((PeekUInt(iScanner, 0u) - 3080252u)
                                | (PeekLong(iScanner, 2u) - 19422138470236226L)
                                | (PeekLong(iScanner, 6u) - 21955361721417808L)
                                | (PeekLong(iScanner, 10u) - 22236866760474708L)
                                | (PeekLong(iScanner, 14u) - 25051560694841420L)
                                | (PeekLong(iScanner, 18u) - 23362736604577837L)
                                | (uint)(PeekChar(iScanner, 22u) - 84)) != 0L)
                            {
                                iScanner.ScanError(iScanner.__arMarkupTagName[iScanner.__nMarkupLevel]);
                            }
                            // Moves past the 23 characters just checked.
                            iScanner.__nXmlBufferCursor += 23u;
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
                    // Pops the level pushed for this alternative, whether or not it matched.
                    iScanner.__nMarkupLevel--;
                    if (arObject == null)
                    {
                        iScanner.__nMarkupLevel++;
                        iScanner.__arMarkupTagName[iScanner.__nMarkupLevel] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                        // 33 covers the 32 characters compared plus the tag-end check at offset
                        // 32.
                        iScanner.SpcDataFetchCheck(33);
                        if (PeekChar(iScanner, 0u) == (ushort)'<' && PeekChar(iScanner, 18u) == (ushort)'N'
                            && ((PeekLong(iScanner, 1u) - 19422138470236226L)
                                | (PeekLong(iScanner, 5u) - 21955361721417808L)
                                | (PeekLong(iScanner, 9u) - 22236866760474708L)
                                | (PeekLong(iScanner, 13u) - 25051560694841420L)
                                | (PeekLong(iScanner, 17u) - 23644237351223341L)
                                | (PeekLong(iScanner, 21u) - 19140637723787309L)
                                | (PeekLong(iScanner, 25u) - 18296187023392841L)
                                | (PeekUInt(iScanner, 29u) - 4980802u)
                                | (uint)(PeekChar(iScanner, 31u) - 69)) == 0L
                            && iScanner.IsTagEnd(32u))
                        {
                            // Skips the '<' and the 31 characters after it.
                            iScanner.__nXmlBufferCursor += 32u;
                            if (arObject != null)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.cardinalityexceeded, "BLUEPRINT-POLICY-NOT-MODIFIABLE", iScanner.__nXmlStreamPosition);
                            }
                            bool bScanEndTagItem;
                            arObject = ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXml0(iScanner, out bScanEndTagItem);
                            if (bScanEndTagItem)
                            {
                                iScanner.SpcDataFetchCheck(34);
                                // The closing tag spans 33 characters, compared in blocks from
                                // offset 0 to offset 32.
                                if (((PeekUInt(iScanner, 0u) - 3080252u)
                                    | (PeekLong(iScanner, 2u) - 19422138470236226L)
                                    | (PeekLong(iScanner, 6u) - 21955361721417808L)
                                    | (PeekLong(iScanner, 10u) - 22236866760474708L)
                                    | (PeekLong(iScanner, 14u) - 25051560694841420L)
                                    | (PeekLong(iScanner, 18u) - 23644237351223341L)
                                    | (PeekLong(iScanner, 22u) - 19140637723787309L)
                                    | (PeekLong(iScanner, 26u) - 18296187023392841L)
                                    | (PeekUInt(iScanner, 30u) - 4980802u)
                                    | (uint)(PeekChar(iScanner, 32u) - 69)) != 0L)
                                {
                                    iScanner.ScanError(iScanner.__arMarkupTagName[iScanner.__nMarkupLevel]);
                                }
                                // Moves past the 33 closing-tag characters.
                                iScanner.__nXmlBufferCursor += 33u;
                                if (PeekChar(iScanner, 0u) == (ushort)'>')
                                {
                                    iScanner.__nXmlBufferCursor++;
                                }
                                else
                                {
                                    iScanner.ScanTagClose();
                                }
                            }
                        }
                        // Pops this alternative's level so the next one starts at the same depth.
                        iScanner.__nMarkupLevel--;
                    }
                    if (arObject == null)
                    {
                        iScanner.__nMarkupLevel++;
                        iScanner.__arMarkupTagName[iScanner.__nMarkupLevel] = "BLUEPRINT-POLICY-SINGLE";
                        // 25 covers the 24 characters compared plus the tag-end check at offset
                        // 24.
                        iScanner.SpcDataFetchCheck(25);
                        if (PeekChar(iScanner, 0u) == (ushort)'<' && PeekChar(iScanner, 18u) == (ushort)'S'
                            && ((PeekLong(iScanner, 1u) - 19422138470236226L)
                                | (PeekLong(iScanner, 5u) - 21955361721417808L)
                                | (PeekLong(iScanner, 9u) - 22236866760474708L)
                                | (PeekLong(iScanner, 13u) - 25051560694841420L)
                                | (PeekLong(iScanner, 17u) - 21955361721483309L)
                                | (PeekUInt(iScanner, 21u) - 4980807u)
                                | (uint)(PeekChar(iScanner, 23u) - 69)) == 0L
                            && iScanner.IsTagEnd(24u))
                        {
                            // Skips the '<' and the 23 characters after it.
                            iScanner.__nXmlBufferCursor += 24u;
                            if (arObject != null)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.cardinalityexceeded, "BLUEPRINT-POLICY-SINGLE", iScanner.__nXmlStreamPosition);
                            }
                            bool bScanEndTagItem;
                            arObject = ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE.FromXml0(iScanner, out bScanEndTagItem);
                            if (bScanEndTagItem)
                            {
                                iScanner.SpcDataFetchCheck(26);
                                // The closing tag spans 25 characters, compared in blocks from
                                // offset 0 to offset 24.
                                if (((PeekUInt(iScanner, 0u) - 3080252u)
                                    | (PeekLong(iScanner, 2u) - 19422138470236226L)
                                    | (PeekLong(iScanner, 6u) - 21955361721417808L)
                                    | (PeekLong(iScanner, 10u) - 22236866760474708L)
                                    | (PeekLong(iScanner, 14u) - 25051560694841420L)
                                    | (PeekLong(iScanner, 18u) - 21955361721483309L)
                                    | (PeekUInt(iScanner, 22u) - 4980807u)
                                    | (uint)(PeekChar(iScanner, 24u) - 69)) != 0L)
                                {
                                    iScanner.ScanError(iScanner.__arMarkupTagName[iScanner.__nMarkupLevel]);
                                }
                                // Moves past the 25 closing-tag characters.
                                iScanner.__nXmlBufferCursor += 25u;
                                if (PeekChar(iScanner, 0u) == (ushort)'>')
                                {
                                    iScanner.__nXmlBufferCursor++;
                                }
                                else
                                {
                                    iScanner.ScanTagClose();
                                }
                            }
                        }
                        iScanner.__nMarkupLevel--;
                    }
                    // If none of the three start tags matched, the loop ends with the cursor left
                    // before that markup. Otherwise the entry is appended and the next child is
                    // tried.
                    if (arObject == null)
                    {
                        break;
                    }
                    else
                    {
                        // The list is created on the first match only, so a container with no
                        // recognised children keeps Choice null.
                        if (rest_endpoint_deleteblueprint_policys.Choice == null)
                        {
                            rest_endpoint_deleteblueprint_policys.Choice = new System.Collections.Generic.List<ValreRex.ASLL.ARObjectBase>();
                        }
                        rest_endpoint_deleteblueprint_policys.Choice.Add(arObject);
                    }
                }
                if (rest_endpoint_deleteblueprint_policys.Choice != null)
                {
                    // Releases unused capacity once all entries are read.
                    rest_endpoint_deleteblueprint_policys.Choice.TrimExcess();
                }
                iScanner.EndTagFetchCheck();
            }
            else
            {
                iScanner.EndTagFetchCheck();
            }//if(bScanEndTag)
            return rest_endpoint_deleteblueprint_policys;
        }//FromXml0

        #endregion



    }//REST_ENDPOINT_DELETEBLUEPRINT_POLICYS
}//ValreRex.ASLL
