/*
 * Writes and reads two XML container elements. One holds repeated SHORT-NAME-FRAGMENT children;
 * the other holds any sequence of three blueprint-policy element kinds. ToXml writes the open tag,
 * each child through the child's own ToXml, and then the close tag. FromXml wraps a string in an
 * XmlStreamScanner and passes it to Static_FromXml. Static_FromXml finishes the open tag, then
 * repeatedly matches child open tags in the UTF-16 buffer with raw pointer reads, hands each child
 * to its type's Static_FromXml, and consumes that child's end tag itself. The parsers share
 * offset, depth and name-stack state with the child parsers they call, so each one leaves the
 * offset just past what it consumed.
 */
using ValreRex.Xml.Dialects.File_ECU_ABSTRACTION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    //<SHORT-NAME-FRAGMENTS>
    public partial class ECU_ABSTRACTION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the parser meets the first child; when it is null the writer emits only
        /// the open and close tags.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;				//SHORT-NAME-FRAGMENT
        /// <summary>
        /// Returns and replaces the list itself, so changes made to the returned list appear in the
        /// next ToXml.
        /// </summary>
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
        /// <summary>
        /// Converts this object as XML string ending by a new line.
        /// </summary>
        /// <param name="sbXml">this XmlStreamWriter</param>
        /// <param name="sTag">XML element name</param>
        public void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            StaticInfo.OnStaticInfo();
            Generated_ToXml(sbXml, sTag);
            // Generated_ToXml stops after the close tag, so only this public entry appends the
            // CRLF that ends the element's line.
            sbXml.Append('\r', '\n');
        }

        internal void Generated_ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the open tag only. For sTag "SHORT-NAME-FRAGMENTS" (20 chars) this
            // is 25: '<', the name, '>' and CRLF take 24, leaving one spare.
            int nMaxCapacity = 5 + sTag.Length;
            sbXml.EnsureTotalCapacity((uint)nMaxCapacity);
            //Open tag
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)																	//0..* 0
            {
                foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so a list of [a, null, b] writes two child
                    // elements.
                    if (item != null)
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            //Close tag
            sbXml.CloseTag(sTag);
        }

        /// <summary>
        /// Parses a standalone string whose root is SHORT-NAME-FRAGMENTS. The using block disposes
        /// the scanner once parsing returns or throws.
        /// </summary>
        public static ECU_ABSTRACTION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            StaticInfo.OnStaticInfo();
            using (global::Native.XmlStreamScanner xmlScanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bReadEndTag;
                return Static_FromXml(xmlScanner, out bReadEndTag);
            }
        }
        /// <summary>
        /// Expects the scanner to sit just past the open tag's name. bScanEndTag reports whether
        /// the open tag was completed and children were scanned, which tells the caller it must
        /// still consume the matching end tag. The loop below handles each child's bp the same way,
        /// and this method never consumes its own end tag.
        /// </summary>
        internal static unsafe ECU_ABSTRACTION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS Static_FromXml(global::Native.XmlStreamScanner xmlScanner, out bool bScanEndTag)
        {
            ECU_ABSTRACTION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS obj = new ECU_ABSTRACTION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS();

            //Try open tag
            bScanEndTag = true;
            // The common case, '>' right after the name, is handled inline. Anything else goes to
            // TryScanOpenTag, whose result decides whether children are read at all.
            if (xmlScanner.m_pwBuf[xmlScanner.m_nOffset] == '>')                                            //the tag is open, end char '>'
            {
                xmlScanner.m_nOffset++;
            }
            else                                                                                            //the tag is not open, we search the end char '>'
            {
                bScanEndTag = xmlScanner.TryScanOpenTag();
            }
            if (bScanEndTag)
            {
                // Depth rises once for the whole child loop, and the child name is stored at that
                // depth. The matching decrement comes after the loop, so the two must stay paired
                // on every normal exit.
                xmlScanner.m_nDepth++;
                xmlScanner.m_arNames[xmlScanner.m_nDepth] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    // Skipping ignorable content first means the '<' test below starts on the next
                    // markup.
                    xmlScanner.__SkipIgnorable();
                    // The child name has 19 chars. The test reads '<', those 19 and the char after
                    // them, 21 in all, so the remaining-length check asks for 21 before any
                    // pointer read.
                    xmlScanner.HasRemainBits(21);
                    // After a one-char pre-check, the name is compared four UTF-16 chars per
                    // 64-bit read at offsets 1, 5, 9 and 13, then two chars and one char, covering
                    // offsets 1 to 19. IsTagNameEnd(20) rejects longer names that only start with
                    // the same text.
                    if ((xmlScanner.m_pwBuf[xmlScanner.m_nOffset] == '<') && (*((ushort*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 1))) == 0x53)	//S
                     && (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 1))) == 0x0052004F00480053L)	//SHOR
                     && (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 5))) == 0x0041004E002D0054L)	//T-NA
                     && (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 9))) == 0x0046002D0045004DL)	//ME-F
                     && (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 13))) == 0x004D004700410052L)	//RAGM
                     && (*((uint*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 17))) == 0x004E0045U)			//EN
                     && (*((ushort*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 19))) == 0x54)			    //T
                     && xmlScanner.IsTagNameEnd(20))
                    {
                        // Moves past '<' and the 19-char name, leaving the offset on the char that
                        // IsTagNameEnd just checked, where the child parser looks for its open-tag
                        // end.
                        xmlScanner.m_nOffset += 20;
                        bool bp;
                        // The list is created on first use, so zero children leave the property
                        // null rather than empty.
                        if (obj.m_SHORT_NAME_FRAGMENT == null) obj.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                        // The child parser shares this scanner and reports through bp whether its
                        // end tag still has to be consumed here.
                        obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Static_FromXml(xmlScanner, out bp));							//0..* 0
                        if (bp)
                        {
                            // The end tag is '</' plus the 19-char name, 21 chars, and the char
                            // after it is read too, hence 22.
                            xmlScanner.HasRemainBits(22);
                            if ((*((uint*)(xmlScanner.m_pwBuf + xmlScanner.m_nOffset)) != 0x002F003CU)		//</
                             || (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 2))) != 0x0052004F00480053L)	//SHOR
                             || (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 6))) != 0x0041004E002D0054L)	//T-NA
                             || (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 10))) != 0x0046002D0045004DL)	//ME-F
                             || (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 14))) != 0x004D004700410052L)	//RAGM
                             || (*((uint*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 18))) != 0x004E0045U)	//EN
                             || (*((ushort*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 20))) != 0x54))	//T
                            {
                                // A child that is not followed by its own end tag is reported
                                // through ScanError with the child's name.
                                xmlScanner.ScanError("SHORT-NAME-FRAGMENT");
                            }
                            // Skips '</' and the name (2 + 19 = 21). It then accepts '>' directly
                            // or lets ScanOpenTag find it.
                            xmlScanner.m_nOffset += 21;
                            if (xmlScanner.m_pwBuf[xmlScanner.m_nOffset] == '>') xmlScanner.m_nOffset++; else xmlScanner.ScanOpenTag();
                        }
                    }
                    else
                    {
                        // Any position that is not a SHORT-NAME-FRAGMENT open tag ends the loop.
                        // This includes this element's own end tag, which is left for the caller.
                        break;
                    }
                }
                // Shrinks the capacity to the count once no more children can be added.
                if (obj.m_SHORT_NAME_FRAGMENT != null) obj.m_SHORT_NAME_FRAGMENT.TrimExcess();			//0..* 0
                xmlScanner.m_nDepth--;
                xmlScanner.__SkipIgnorable();
            }
            else //not found, bScanEndTag is false
            {
                // With no open-tag body read, the object is returned with a null list.
                xmlScanner.__SkipIgnorable();
            }
            return obj;
        }
    }
    //</SHORT-NAME-FRAGMENTS>
}
namespace ValreRex.ASLL
{
    //<BLUEPRINT-POLICYS>
    public partial class ECU_ABSTRACTION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS		//<choice>
    {
        /// <summary>
        /// Holds all three policy kinds in one list in document order. The writer picks each tag
        /// from the item's runtime type.
        /// </summary>
        protected System.Collections.Generic.List<ARObjectBase> m_Choice;                                   //<BLUEPRINT-POLICY-LIST / BLUEPRINT-POLICY-NOT-MODIFIABLE / BLUEPRINT-POLICY-SINGLE> choice
        public System.Collections.Generic.List<ARObjectBase> Choice { get { return m_Choice; } set { m_Choice = value; } }
        /// <summary>
        /// Converts this object as XML string ending by a new line.
        /// </summary>
        /// <param name="sbXml">this XmlStreamWriter</param>
        /// <param name="sTag">XML element name</param>
        public void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            StaticInfo.OnStaticInfo();
            Generated_ToXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void Generated_ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // As in the fragment writer, this reserves room for the open tag only:
            // "BLUEPRINT-POLICYS" (17 chars) gives 22.
            int nMaxCapacity = 5 + sTag.Length;
            sbXml.EnsureTotalCapacity((uint)nMaxCapacity);
            //Open tag
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_Choice != null)
            {
                // The type tests run in a fixed order: list, then not-modifiable, then single. An
                // item that is none of the three, or is null, writes nothing.
                foreach (ARObjectBase item in m_Choice)
                {
                    BLUEPRINT_POLICY_LIST listItem = item as BLUEPRINT_POLICY_LIST;
                    if (listItem != null)
                        listItem.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");			//BLUEPRINT-POLICY-LIST
                    else
                    {
                        BLUEPRINT_POLICY_NOT_MODIFIABLE notModifiableItem = item as BLUEPRINT_POLICY_NOT_MODIFIABLE;
                        if (notModifiableItem != null)
                            notModifiableItem.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");// BLUEPRINT-POLICY-NOT-MODIFIABLE
                        else
                        {
                            BLUEPRINT_POLICY_SINGLE singleItem = item as BLUEPRINT_POLICY_SINGLE;
                            if (singleItem != null)
                                singleItem.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                        }
                    }
                }
            }
            //Close tag
            sbXml.CloseTag(sTag);
        }

        public static ECU_ABSTRACTION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS FromXml(string sXml)
        {
            StaticInfo.OnStaticInfo();
            // Parses a standalone string whose root is BLUEPRINT-POLICYS and disposes the scanner
            // when done.
            using (global::Native.XmlStreamScanner xmlScanner = new global::Native.XmlStreamScanner(sXml, "BLUEPRINT-POLICYS", false))
            {
                bool bReadEndTag;
                return Static_FromXml(xmlScanner, out bReadEndTag);
            }
        }
        /// <summary>
        /// Unlike the fragment parser, depth and the name stack rise and fall around each
        /// alternative rather than once around the loop. The stored name therefore matches the tag
        /// currently being tried.
        /// </summary>
        internal static unsafe ECU_ABSTRACTION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS Static_FromXml(global::Native.XmlStreamScanner xmlScanner, out bool bScanEndTag)
        {
            ECU_ABSTRACTION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS obj = new ECU_ABSTRACTION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS();

            //Try open tag
            bScanEndTag = true;
            if (xmlScanner.m_pwBuf[xmlScanner.m_nOffset] == '>')                                            //the tag is open, end char '>'
            {
                xmlScanner.m_nOffset++;
            }
            else                                                                                            //the tag is not open, we search the end char '>'
            {
                bScanEndTag = xmlScanner.TryScanOpenTag();
            }
            if (bScanEndTag)
            {
                // Each pass consumes at most one child. The three alternatives are tried in turn,
                // and each later one runs only while item_Choice is still null.
                while (true)
                {
                    xmlScanner.__SkipIgnorable();
                    //<choice>
                    ARObjectBase item_Choice = null;																	//<BLUEPRINT-POLICY-LIST / BLUEPRINT-POLICY-NOT-MODIFIABLE / BLUEPRINT-POLICY-SINGLE> choice
                    //<BLUEPRINT-POLICY-LIST>
                    xmlScanner.m_nDepth++;
                    xmlScanner.m_arNames[xmlScanner.m_nDepth] = "BLUEPRINT-POLICY-LIST";
                    // The list name is 21 chars; '<', the name and the char after it make 23.
                    xmlScanner.HasRemainBits(23);
                    // All three names share their first 17 chars, so the pre-check reads offset
                    // 18, the first char where they differ. This rejects the other two
                    // alternatives before the 64-bit comparisons run.
                    if ((xmlScanner.m_pwBuf[xmlScanner.m_nOffset] == '<') && (*((ushort*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 18))) == 0x4C)	//L
                     && (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 1))) == 0x00450055004C0042L)		//BLUE
                     && (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 5))) == 0x004E004900520050L)	//PRIN
                     && (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 9))) == 0x004F0050002D0054L)	//T-PO
                     && (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 13))) == 0x005900430049004CL)	//LICY
                     && (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 17))) == 0x00530049004C002DL)	//-LIS
                     && (*((ushort*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 21))) == 0x54)	//T
                     && xmlScanner.IsTagNameEnd(22))
                    {
                        // Moves past '<' and the 21-char name.
                        xmlScanner.m_nOffset += 22;
                        if (item_Choice != null) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.XML_ELEMENT_IS_LIMITED_TO_ONE_CHOICE, "BLUEPRINT-POLICY-LIST", xmlScanner.m_nLastTagBeginOffsetInText);
                        bool bp;
                        // The chosen parser shares this scanner. A non-null result settles the
                        // choice for this pass.
                        item_Choice = BLUEPRINT_POLICY_LIST.Static_FromXml(xmlScanner, out bp);							//BLUEPRINT-POLICY-LIST
                        if (bp)
                        {
                            // '</' plus 21 chars plus the following char gives 24.
                            xmlScanner.HasRemainBits(24);
                            if ((*((uint*)(xmlScanner.m_pwBuf + xmlScanner.m_nOffset)) != 0x002F003CU)		//</
                             || (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 2))) != 0x00450055004C0042L)	//BLUE
                             || (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 6))) != 0x004E004900520050L)	//PRIN
                             || (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 10))) != 0x004F0050002D0054L)	//T-PO
                             || (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 14))) != 0x005900430049004CL)	//LICY
                             || (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 18))) != 0x00530049004C002DL)	//-LIS
                             || (*((ushort*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 22))) != 0x54))	//T
                            {
                                xmlScanner.ScanError("BLUEPRINT-POLICY-LIST");
                            }
                            // Skips '</' and the name (2 + 21 = 23).
                            xmlScanner.m_nOffset += 23;
                            if (xmlScanner.m_pwBuf[xmlScanner.m_nOffset] == '>') xmlScanner.m_nOffset++; else xmlScanner.ScanOpenTag();
                        }
                    }
                    // Depth returns to its earlier level whether or not this alternative matched,
                    // so the next alternative stores its name at the same depth.
                    xmlScanner.m_nDepth--;
                    //<BLUEPRINT-POLICY-NOT-MODIFIABLE>  
                    if (item_Choice == null)
                    {
                        xmlScanner.m_nDepth++;
                        xmlScanner.m_arNames[xmlScanner.m_nDepth] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                        // The not-modifiable name is 31 chars, so 33 covers '<', the name and the
                        // following char. Its end-tag test needs 34, and 2 + 31 = 33 chars are
                        // skipped after that test.
                        xmlScanner.HasRemainBits(33);
                        if ((xmlScanner.m_pwBuf[xmlScanner.m_nOffset] == '<') && (*((ushort*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 18))) == 0x4E)	//N
                         && (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 1))) == 0x00450055004C0042L)	//BLUE
                         && (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 5))) == 0x004E004900520050L)	//PRIN
                         && (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 9))) == 0x004F0050002D0054L)	//T-PO
                         && (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 13))) == 0x005900430049004CL)	//LICY
                         && (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 17))) == 0x0054004F004E002DL)	//-NOT
                         && (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 21))) == 0x0044004F004D002DL)	//-MOD
                         && (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 25))) == 0x0041004900460049L)	//IFIA
                         && (*((uint*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 29))) == 0x004C0042U)	//BL
                         && (*((ushort*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 31))) == 0x45)	//E
                         && xmlScanner.IsTagNameEnd(32))
                        {
                            xmlScanner.m_nOffset += 32;
                            if (item_Choice != null) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.XML_ELEMENT_IS_LIMITED_TO_ONE_CHOICE, "BLUEPRINT-POLICY-NOT-MODIFIABLE", xmlScanner.m_nLastTagBeginOffsetInText);
                            bool bp;
                            item_Choice = BLUEPRINT_POLICY_NOT_MODIFIABLE.Static_FromXml(xmlScanner, out bp);		//BLUEPRINT-POLICY-NOT-MODIFIABLE
                            if (bp)
                            {
                                xmlScanner.HasRemainBits(34);
                                if ((*((uint*)(xmlScanner.m_pwBuf + xmlScanner.m_nOffset)) != 0x002F003CU)		//</
                                 || (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 2))) != 0x00450055004C0042L)	//BLUE
                                 || (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 6))) != 0x004E004900520050L)	//PRIN
                                 || (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 10))) != 0x004F0050002D0054L)	//T-PO
                                 || (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 14))) != 0x005900430049004CL)	//LICY
                                 || (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 18))) != 0x0054004F004E002DL)	//-NOT
                                 || (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 22))) != 0x0044004F004D002DL)	//-MOD
                                 || (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 26))) != 0x0041004900460049L)	//IFIA
                                 || (*((uint*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 30))) != 0x004C0042U)	//BL
                                 || (*((ushort*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 32))) != 0x45))	//E
                                {
                                    xmlScanner.ScanError("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                }
                                xmlScanner.m_nOffset += 33;
                                if (xmlScanner.m_pwBuf[xmlScanner.m_nOffset] == '>') xmlScanner.m_nOffset++; else xmlScanner.ScanOpenTag();
                            }
                        }
                        xmlScanner.m_nDepth--;
                    }
                    //<BLUEPRINT-POLICY-SINGLE>
                    if (item_Choice == null)
                    {
                        xmlScanner.m_nDepth++;
                        xmlScanner.m_arNames[xmlScanner.m_nDepth] = "BLUEPRINT-POLICY-SINGLE";
                        // The single name is 23 chars. That gives 25 for the open-tag test and 26
                        // for the end-tag test, and 25 chars are skipped past '</' and the name.
                        xmlScanner.HasRemainBits(25);
                        if ((xmlScanner.m_pwBuf[xmlScanner.m_nOffset] == '<') && (*((ushort*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 18))) == 0x53)	//S
                         && (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 1))) == 0x00450055004C0042L)	//BLUE
                         && (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 5))) == 0x004E004900520050L)	//PRIN
                         && (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 9))) == 0x004F0050002D0054L)	//T-PO
                         && (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 13))) == 0x005900430049004CL)	//LICY
                         && (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 17))) == 0x004E00490053002DL)	//-SIN
                         && (*((uint*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 21))) == 0x004C0047U)	//GL
                         && (*((ushort*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 23))) == 0x45)	//E
                         && xmlScanner.IsTagNameEnd(24))
                        {
                            xmlScanner.m_nOffset += 24;
                            if (item_Choice != null) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.XML_ELEMENT_IS_LIMITED_TO_ONE_CHOICE, "BLUEPRINT-POLICY-SINGLE", xmlScanner.m_nLastTagBeginOffsetInText);
                            bool bp;
                            item_Choice = BLUEPRINT_POLICY_SINGLE.Static_FromXml(xmlScanner, out bp);						//BLUEPRINT-POLICY-SINGLE
                            if (bp)
                            {
                                xmlScanner.HasRemainBits(26);
                                if ((*((uint*)(xmlScanner.m_pwBuf + xmlScanner.m_nOffset)) != 0x002F003CU)		//</
                                 || (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 2))) != 0x00450055004C0042L)	//BLUE
                                 || (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 6))) != 0x004E004900520050L)	//PRIN
                                 || (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 10))) != 0x004F0050002D0054L)	//T-PO
                                 || (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 14))) != 0x005900430049004CL)	//LICY
                                 || (*((long*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 18))) != 0x004E00490053002DL)	//-SIN
                                 || (*((uint*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 22))) != 0x004C0047U)	//GL
                                 || (*((ushort*)(xmlScanner.m_pwBuf + (xmlScanner.m_nOffset + 24))) != 0x45))	//E
                                {
                                    xmlScanner.ScanError("BLUEPRINT-POLICY-SINGLE");
                                }
                                xmlScanner.m_nOffset += 25;
                                if (xmlScanner.m_pwBuf[xmlScanner.m_nOffset] == '>') xmlScanner.m_nOffset++; else xmlScanner.ScanOpenTag();
                            }
                        }
                        xmlScanner.m_nDepth--;
                    }
                    // A pass with no match ends the loop. Matches of any kind and any count are
                    // appended in the order they are read.
                    if (item_Choice != null)                                                                    //<choice+
                    {
                        if (obj.m_Choice == null) obj.m_Choice = new System.Collections.Generic.List<ARObjectBase>();
                        obj.m_Choice.Add(item_Choice);
                    }
                    else
                    {
                        break;
                    }
                }
                // An element with no policy children keeps Choice null; otherwise the capacity is
                // trimmed to the count.
                if (obj.m_Choice != null) obj.m_Choice.TrimExcess();	        //<choice+
                // Unlike the fragment parser, no depth decrement is needed here, because each
                // alternative already restored the depth.
                xmlScanner.__SkipIgnorable();
            }
            else //not found, bScanEndTag is false
            {
                xmlScanner.__SkipIgnorable();
            }
            return obj;
        }
    }
    //</BLUEPRINT-POLICYS>
}
