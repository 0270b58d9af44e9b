/*
 * Holds one value, typed ARObjectBase, and converts it to and from an element whose body is either
 * an array type mapping or a record type mapping. Writing tests the value against each of the two
 * concrete types and delegates to that type's ToXml. Reading probes for the array alternative and
 * then the record alternative and stores the one that was parsed. The element has no attributes,
 * so scanning begins right at the end of its start tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_ARRAY_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CLIENT_SERVER_ARRAY_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING
    {
        public ARObjectBase Choice
        {
            get
            { return m_Choice; }
            set
            { m_Choice = value; }
        }
        /// <summary>
        /// Only CLIENT_SERVER_ARRAY_TYPE_MAPPING or CLIENT_SERVER_RECORD_TYPE_MAPPING instances
        /// produce body content. Null or any other type gives an element with an empty body.
        /// </summary>
        protected ARObjectBase m_Choice;

        /// <summary>
        /// Takes no expected type and never writes xsi:type. CRLF is appended after the end tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlInternal(sbXml, sTag);
            sbXml.Add('\r', '\n');
            return;
        }
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
	        // Only the tag has to fit, since there are no attributes. Example:
	        // "COMPLEX-TYPE-MAPPING" (20 chars) reserves 5+20 = 25.
	        int l = 5 + sTag.Length;
	        sbXml.Reserve((uint)l);
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\r', '\n');

            // Each alternative is tested on its own with 'as'. The child is written with its own
            // name as both tag and type, so it emits no xsi:type.
            CLIENT_SERVER_ARRAY_TYPE_MAPPING tmpArrayType = m_Choice as CLIENT_SERVER_ARRAY_TYPE_MAPPING;
            if (tmpArrayType != null)
                tmpArrayType.ToXml(sbXml, "CLIENT-SERVER-ARRAY-TYPE-MAPPING", "CLIENT-SERVER-ARRAY-TYPE-MAPPING");

            CLIENT_SERVER_RECORD_TYPE_MAPPING tmpRecordType = m_Choice as CLIENT_SERVER_RECORD_TYPE_MAPPING;
            if (tmpRecordType != null)
                tmpRecordType.ToXml(sbXml, "CLIENT-SERVER-RECORD-TYPE-MAPPING", "CLIENT-SERVER-RECORD-TYPE-MAPPING");

            sbXml.AddEndTag(sTag);
        }
        /// <summary>
        /// The expected root name is "COMPLEX-TYPE-MAPPING". The scanner is disposed by the using
        /// block, and the end-tag flag is dropped.
        /// </summary>
        public static CLIENT_SERVER_ARRAY_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "COMPLEX-TYPE-MAPPING", false))
            {
                bool bScanEndTag;
                return ScanXml_CLIENT_SERVER_ARRAY_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Starts right after the element name. There is no attribute loop, so any attribute there
        /// is left to ScanEndTagChoice.
        /// </summary>
        internal unsafe static CLIENT_SERVER_ARRAY_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING ScanXml_CLIENT_SERVER_ARRAY_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING(XmlScanner s, out bool bScanEndTag)
        {
            CLIENT_SERVER_ARRAY_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING res = new CLIENT_SERVER_ARRAY_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING();
            // If the position is at 0x3e, it is consumed and a body follows. Otherwise
            // ScanEndTagChoice's result decides whether a body is scanned.
            bScanEndTag = true;
            if (*((ushort*)(s.pData + s.nPos)) == 0x3e)
                s.nPos += 1;
            else
                bScanEndTag = s.ScanEndTagChoice();
            if (bScanEndTag == true)
            {
                s.SkipWs();

                // Holds whichever alternative was parsed. It is stored into m_Choice only after
                // both probes.
                ARObjectBase Choice = null;

                s.nScanDepth++;
                // Pushes the array alternative's name for the probe. Reserve(34) covers the
                // compared positions, and a full match plus s.Check(33u) moves nPos 33 positions.
                s.aScanElements[s.nScanDepth] = "CLIENT-SERVER-ARRAY-TYPE-MAPPING";
                s.Reserve(34);
                if (   *((ushort*)(s.pData + s.nPos + 0))  == 60
                    && *((ushort*)(s.pData + s.nPos + 15)) == 65
                    && *((ulong*)(s.pData + s.nPos + 1))  == 19422086930628675UL
                    && *((ulong*)(s.pData + s.nPos + 5))  == 23362616346017870UL
                    && *((ulong*)(s.pData + s.nPos + 9))  == 19422142765596741UL
                    && *((ulong*)(s.pData + s.nPos + 13)) == 23081227266097234UL
                    && *((ulong*)(s.pData + s.nPos + 17)) == 12666756208328786UL
                    && *((ulong*)(s.pData + s.nPos + 21)) == 19422116996251732UL
                    && *((ulong*)(s.pData + s.nPos + 25)) == 22518277314773037UL
                    && *((ulong*)(s.pData + s.nPos + 29)) == 19985058358689872UL
                    && s.Check(33u))
                {
                    s.nPos += 33;
                    if (Choice != null)
                        throw new XmlScanException(Error.DuplicateChoiceElement, "CLIENT-SERVER-ARRAY-TYPE-MAPPING", s.Context);
                    bool tmpEndFlag0;
                    Choice = CLIENT_SERVER_ARRAY_TYPE_MAPPING.ScanXml_CLIENT_SERVER_ARRAY_TYPE_MAPPING(s, out tmpEndFlag0);
                    // When the array child has a body, its closing tag is compared, with
                    // ExpectElement called on a mismatch. nPos then moves 34 positions, and either
                    // 0x3e is consumed or ScanEndTagGarbage runs.
                    if (tmpEndFlag0 == true)
                    {
                        s.Reserve(35);
                        if (!
                            (*((uint*)(s.pData + s.nPos)) == 3080252u
                            && *((ulong*)(s.pData + s.nPos + 2))  == 19422086930628675UL
                            && *((ulong*)(s.pData + s.nPos + 6))  == 23362616346017870UL
                            && *((ulong*)(s.pData + s.nPos + 10)) == 19422142765596741UL
                            && *((ulong*)(s.pData + s.nPos + 14)) == 23081227266097234UL
                            && *((ulong*)(s.pData + s.nPos + 18)) == 12666756208328786UL
                            && *((ulong*)(s.pData + s.nPos + 22)) == 19422116996251732UL
                            && *((ulong*)(s.pData + s.nPos + 26)) == 22518277314773037UL
                            && *((ulong*)(s.pData + s.nPos + 30)) == 19985058358689872UL)
                        )
                            s.ExpectElement("CLIENT-SERVER-ARRAY-TYPE-MAPPING");
                        s.nPos += 34;

                        if (*((ushort*)(s.pData + s.nPos)) == 0x3e)
                            s.nPos++;
                        else
                            s.ScanEndTagGarbage();
                    }
                }
                s.nScanDepth--;

                s.nScanDepth++;
                // The record probe follows the same pattern one position longer: Reserve(35),
                // Check(34u), advance 34, then Reserve(36) and advance 35 for the closing tag.
                s.aScanElements[s.nScanDepth] = "CLIENT-SERVER-RECORD-TYPE-MAPPING";
                s.Reserve(35);
                if (   *((ushort*)(s.pData + s.nPos + 0))  == 60
                    && *((ushort*)(s.pData + s.nPos + 15)) == 82
                    && *((ulong*)(s.pData + s.nPos + 1))  == 19422086930628675UL
                    && *((ulong*)(s.pData + s.nPos + 5))  == 23362616346017870UL
                    && *((ulong*)(s.pData + s.nPos + 9))  == 19422142765596741UL
                    && *((ulong*)(s.pData + s.nPos + 13)) == 19422125583302738UL
                    && *((ulong*)(s.pData + s.nPos + 17)) == 19140650608820291UL
                    && *((ulong*)(s.pData + s.nPos + 21)) == 22518380394446893UL
                    && *((ulong*)(s.pData + s.nPos + 25)) == 18296204201623621UL
                    && *((ulong*)(s.pData + s.nPos + 29)) == 21955361721286736UL
                    && *((ushort*)(s.pData + s.nPos + 33)) == 71
                    && s.Check(34u))
                {
                    s.nPos += 34;
                    // If an array alternative was already parsed, a record alternative after it
                    // throws DuplicateChoiceElement.
                    if (Choice != null)
                        throw new XmlScanException(Error.DuplicateChoiceElement, "CLIENT-SERVER-RECORD-TYPE-MAPPING", s.Context);
                    bool tmpEndFlag0;
                    Choice = CLIENT_SERVER_RECORD_TYPE_MAPPING.ScanXml_CLIENT_SERVER_RECORD_TYPE_MAPPING(s, out tmpEndFlag0);
                    if (tmpEndFlag0 == true)
                    {
                        s.Reserve(36);
                        if (!
                            (*((uint*)(s.pData + s.nPos)) == 3080252u
                            && *((ulong*)(s.pData + s.nPos + 2))  == 19422086930628675UL
                            && *((ulong*)(s.pData + s.nPos + 6))  == 23362616346017870UL
                            && *((ulong*)(s.pData + s.nPos + 10)) == 19422142765596741UL
                            && *((ulong*)(s.pData + s.nPos + 14)) == 19422125583302738UL
                            && *((ulong*)(s.pData + s.nPos + 18)) == 19140650608820291UL
                            && *((ulong*)(s.pData + s.nPos + 22)) == 22518380394446893UL
                            && *((ulong*)(s.pData + s.nPos + 26)) == 18296204201623621UL
                            && *((ulong*)(s.pData + s.nPos + 30)) == 21955361721286736UL
                            && *((ushort*)(s.pData + s.nPos + 34)) == 71)
                        )
                            s.ExpectElement("CLIENT-SERVER-RECORD-TYPE-MAPPING");
                        s.nPos += 35;

                        if (*((ushort*)(s.pData + s.nPos)) == 0x3e)
                            s.nPos++;
                        else
                            s.ScanEndTagGarbage();
                    }
                }
                s.nScanDepth--;

                // Stays null when neither alternative matched; ToXmlInternal then writes an empty
                // body.
                res.m_Choice = Choice;
                s.SkipWs();
            }
            else
                s.SkipWs();
            return res;
        }
    }
}
