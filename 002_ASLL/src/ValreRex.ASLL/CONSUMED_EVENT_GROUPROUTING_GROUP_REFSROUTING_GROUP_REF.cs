/*
 * Represents a reference element with a mandatory DEST enumeration attribute, the optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content, and converts it to and from
 * XML. Writing builds the opening tag with an optional xsi:type, adds the attributes that are set
 * and the encoded text, then calls PtrCompare with the tag. Reading runs on a shared
 * XmlTextScanner positioned after the tag name. An attribute loop fills the fields and rejects
 * repeats, DEST is then required, and any text up to the end tag becomes Value. The end tag itself
 * is left for the caller, which learns through bScanEndTag whether one follows.
 */
using XmlTextScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONSUMED_EVENT_GROUPROUTING_GROUP_REFSROUTING_GROUP_REF;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public class CONSUMED_EVENT_GROUPROUTING_GROUP_REFSROUTING_GROUP_REF: ARRefBase
    {
        /// <summary>
        /// Contains DEST attribute.
        /// </summary>
        protected SO_AD_ROUTING_GROUP__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Contains character elements of this string.
        /// </summary>
        protected string m_Value;
        /// <summary>
        /// [get/set] Property containing DEST attribute. Image code:
        /// <para>
        /// <pre>
        /// get { return m_DEST; }
        /// set { m_DEST = value; }
        /// </pre>
        /// </para>
        /// </summary>
        public SO_AD_ROUTING_GROUP__SUBTYPES_ENUM DEST
        {
            // Defaults to the enum's zero value. Scanning either sets it or throws, because DEST
            // is mandatory.
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        /// <summary>
        /// [get/set] Property containing characters of XML text. Image code:
        /// <para>
        /// <pre>
        /// get { return m_Value; }
        /// set { m_Value = value; }
        /// </pre>
        /// </para>
        /// </summary>
        public string Value
        {
            // Stays null when scanning finds no content part. When set, it is written after the
            // '>' through AppendWithEncoding.
            get { return m_Value; }
            set { m_Value = value; }
        }


        /// <summary>
        /// Writes XML with TAG sTag and xsi:type sType to XmlStreamWriter sbXml. 
        /// </summary>
        /// <param name="sbXml">XmlStreamWriter that receives the XML text.</param>
        /// <param name="sTag">Tag name of XML element.</param>
        /// <param name="sType">sType of XML element. If null or empty, the sType <c>'</c>CONSUMED-EVENT-GROUPROUTING-GROUP-REFSROUTING-GROUP-REF<c>'</c> will be used.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            CodeTracking.Tracker.Enter();
            __ToXml(sbXml, sTag, sType);
            // The line break is added only by the public entry, not by __ToXml.
            sbXml.Append('\r', '\n');
        }

        internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Each fixed number is an attribute's overhead including its quotes: 8 for DEST, 5 for
            // S and for T, 8 for BASE, 19 for BLUEPRINT-VALUE and 9 for INDEX. 55 + 12 covers the
            // default type name inside ' xsi:type=""'. Each string that is set adds eight per
            // character. With tag ROUTING-GROUP-REF and no strings set, the total is 162.
            uint uExpectedXmlStreamContentSize = (uint)(5 + sTag.Length + 8 + 19 +
                                                        5 + (m_S != null ? m_S.Length * 8 : 0) +
                                                        5 + (m_T != null ? m_T.Length * 8 : 0) +
                                                        8 + (m_BASE != null ? m_BASE.Length * 8 : 0) +
                                                        19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) +
                                                        9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) +
                                                        55 + 12);
            sbXml.Capacity(uExpectedXmlStreamContentSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // Passing the default type name writes no xsi:type. Any other value writes one, and a
            // null or empty sType falls back to the default name, so ToXml(w, tag, null) emits
            // xsi:type="CONSUMED-EVENT-GROUPROUTING-GROUP-REFSROUTING-GROUP-REF".
            if (sType != "CONSUMED-EVENT-GROUPROUTING-GROUP-REFSROUTING-GROUP-REF")
            {
                sbXml.Append(" xsi:type=\"");
                sbXml.Append(string.IsNullOrEmpty(sType) ? "CONSUMED-EVENT-GROUPROUTING-GROUP-REFSROUTING-GROUP-REF" : sType);
                sbXml.Append('"');
            }
            sbXml.Append(" DEST=\"");
            // get element name of our enumeration:
            if ((int)m_DEST < 1)
                sbXml.AppendAscii(EnumNames.sxSoAdRoutingGroupSubtypesEnum[(int)m_DEST]);
            sbXml.Append('"');
            // Each optional attribute is written only when non-null and is encoded by
            // AppendWithEncoding. An empty string still produces the attribute with an empty
            // value.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendWithEncoding(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendWithEncoding(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendWithEncoding(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendWithEncoding(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendWithEncoding(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // The text follows the '>' directly with no line break, so a null Value leaves nothing
            // between '>' and PtrCompare.
            if (m_Value != null)
                sbXml.AppendWithEncoding(m_Value);

            sbXml.PtrCompare(sTag);
        }

        /// <summary>
        /// Reads new CONSUMED_EVENT_GROUPROUTING_GROUP_REFSROUTING_GROUP_REF instance from supplied string.
        /// </summary>
        /// <param name="sXml">String containing the XML text that shall be scanned.</param>
        /// <returns>The scanned CONSUMED_EVENT_GROUPROUTING_GROUP_REFSROUTING_GROUP_REF instance.</returns>
        public static CONSUMED_EVENT_GROUPROUTING_GROUP_REFSROUTING_GROUP_REF FromXml(string sXml)
        {
            CodeTracking.Tracker.Enter();
#pragma warning disable 219
            bool bScanEndTag;
#pragma warning restore 219
            // Expects ROUTING-GROUP-REF as the root tag name. The end-tag flag is dropped because
            // nothing checks it at the top level.
            using (XmlTextScanner s = new XmlTextScanner(sXml, "ROUTING-GROUP-REF", false))
                return __FromXml(s, out bScanEndTag);
        }

        internal static unsafe CONSUMED_EVENT_GROUPROUTING_GROUP_REFSROUTING_GROUP_REF __FromXml(XmlTextScanner s, out bool bScanEndTag)
        {
            CONSUMED_EVENT_GROUPROUTING_GROUP_REFSROUTING_GROUP_REF __o = new CONSUMED_EVENT_GROUPROUTING_GROUP_REFSROUTING_GROUP_REF();
            // One flag per attribute turns a second occurrence into an XmlElementDoubled exception
            // instead of letting it overwrite the first value.
            bool bScanned4 = false;
            bool bScanned11 = false;
            bool bScanned13 = false;
            bool bScanned16 = false;
            bool bScanned18 = false;
            bool bScanned19 = false;
            for (; ; )
            {
                s.nlAdvanceWhiteSpaces();
                // 16 characters cover the longest probe below, BLUEPRINT-VALUE followed by '='.
                s.EnsureAvailableSpace(16);
                // sxNext names the attribute being tested at each step and is cleared after the
                // loop.
                s.sxNext = "DEST";
                // A one-character check at offset 1 rules out most other names cheaply. The 8-byte
                // compare and the separate '=' test then match the full prefix, and the branch
                // advances by its length, 5 here.
                if (*(ushort*)(s.pChars + (s.ncByteIdx + 1)) == 'E' &&
                    (*(long*)(s.pChars + s.ncByteIdx) - 23644254530502724L |
                     (uint)(*(s.pChars + (s.ncByteIdx + 4)) - '=')) == 0)
                {
// Read DEST-Atribute, Content is: DEST=>
                    s.ncByteIdx += 5;
                    if (bScanned4)
                        throw new XmlScanException(Error.XmlElementDoubled, "DEST", s.sxText);

                    // The value is read against the same name table that ToXml writes from, and
                    // the result is cast to the enum.
                    __o.m_DEST = (SO_AD_ROUTING_GROUP__SUBTYPES_ENUM)s.ScanEnumeration(EnumNames.sxSoAdRoutingGroupSubtypesEnum);
                    bScanned4 = true;
                }
                else
                {
                    s.sxNext = "S";
                    // 'S' and '=' are packed into one 32-bit value, so a single read matches the
                    // two-character prefix; T uses the same scheme.
                    if (*(uint*)(s.pChars + s.ncByteIdx) == (0x3d << 16 | 'S'))
                    {
// Read S-Atribute, Content is: S=>
                        s.ncByteIdx += 2;
                        if (bScanned11)
                            throw new XmlScanException(Error.XmlElementDoubled, "S", s.sxText);

                        __o.m_S = s.ScanUnicodeString();
                        bScanned11 = true;
                    }
                    else
                    {
                        s.sxNext = "T";
                        if (*(uint*)(s.pChars + s.ncByteIdx) == (0x3d << 16 | 'T'))
                        {
// Read T-Atribute, Content is: T=>
                            s.ncByteIdx += 2;
                            if (bScanned13)
                                throw new XmlScanException(Error.XmlElementDoubled, "T", s.sxText);

                            __o.m_T = s.ScanUnicodeString();
                            bScanned13 = true;
                        }
                        else
                        {
                            s.sxNext = "BASE";
                            if (*(ushort*)(s.pChars + (s.ncByteIdx + 1)) == 'A' &&
                                (*(long*)(s.pChars + s.ncByteIdx) - 19422129879580738L |
                                 (uint)(*(s.pChars + (s.ncByteIdx + 4)) - '=')) == 0)
                            {
// Read BASE-Atribute, Content is: BASE=>
                                s.ncByteIdx += 5;
                                if (bScanned16)
                                    throw new XmlScanException(Error.XmlElementDoubled, "BASE", s.sxText);

                                __o.m_BASE = s.ScanUnicodeString();
                                bScanned16 = true;
                            }
                            else
                            {
                                s.sxNext = "BLUEPRINT-VALUE";
                                // The prefix is matched with four 8-byte reads at offsets 0, 4, 8
                                // and 12, so the skip of 16 covers the name and its '='.
                                if (*(ushort*)(s.pChars + (s.ncByteIdx + 1)) == 'L' &&
                                    (*(long*)(s.pChars + s.ncByteIdx) - 19422138470236226L |
                                     *(long*)(s.pChars + (s.ncByteIdx + 4)) - 21955361721417808L |
                                     *(long*)(s.pChars + (s.ncByteIdx + 8)) - 18296242856329300L |
                                     *(long*)(s.pChars + (s.ncByteIdx + 12)) - 17170269937664076L) == 0)
                                {
// Read BLUEPRINT-VALUE-Atribute, Content is: BLUEPRINT-VALUE=>
                                    s.ncByteIdx += 16;
                                    if (bScanned18)
                                        throw new XmlScanException(Error.XmlElementDoubled, "BLUEPRINT-VALUE", s.sxText);

                                    __o.m_BLUEPRINT_VALUE = s.ScanUnicodeString();
                                    bScanned18 = true;
                                }
                                else
                                {
                                    s.sxNext = "INDEX";
                                    // This prefix is split into one 8-byte read and one 32-bit
                                    // read of 'X' and '=', which gives the skip of 6.
                                    if (*(ushort*)(s.pChars + (s.ncByteIdx + 1)) == 'N' &&
                                        (*(long*)(s.pChars + s.ncByteIdx) - 19422065455923273L |
                                         *(uint*)(s.pChars + (s.ncByteIdx + 4)) - (0x3d << 16 | 'X')) == 0)
                                    {
// Read INDEX-Atribute, Content is: INDEX=>
                                        s.ncByteIdx += 6;
                                        if (bScanned19)
                                            throw new XmlScanException(Error.XmlElementDoubled, "INDEX", s.sxText);

                                        __o.m_INDEX = s.ScanUnicodeString();
                                        bScanned19 = true;
                                    }
                                    else
                                    {
                                        // Anything other than '>' or '/>' here is an attribute
                                        // this class does not read, such as an xsi:type written by
                                        // ToXml. It is skipped and the loop continues.
                                        if (*(s.pChars + s.ncByteIdx) == '>' ||
                                            *(s.pChars + s.ncByteIdx) == '/' && *(s.pChars + (s.ncByteIdx + 1)) == '>')
                                            break;
                                        s.SkipUnknownAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.sxNext = null;
            // DEST is the only mandatory attribute. The exception names this type rather than the
            // attribute.
            if (!bScanned4)
                throw new XmlScanException(Error.XmlMandatoryAttributeMissing, "CONSUMED-EVENT-GROUPROUTING-GROUP-REFSROUTING-GROUP-REF", s.sxText);

            // Scan and remove '>':
            bScanEndTag = true;
            // A '>' means text or an end tag follows. Otherwise ScanUndetEndTagAndCkeckModels
            // decides, and a false result leaves Value null.
            if (*(s.pChars + s.ncByteIdx) == '>')
                s.ncByteIdx++;
            else
                bScanEndTag = s.ScanUndetEndTagAndCkeckModels();

            if (bScanEndTag)
            {
                // Read evaluated text up to end tag:
                string TextBetweenExpectStartEnd = s.ReadTextUntilEndTagStart();
                // Value is the text read up to the start of the end tag joined with what
                // ScanXmlSplit returns. The end tag is left for the caller, which checks it when
                // bScanEndTag is true, as the ROUTING-GROUP-REFS reader does.
                __o.m_Value = TextBetweenExpectStartEnd + s.ScanXmlSplit();
                s.nlAdvanceWhiteSpaces();
            }
            else
                s.nlAdvanceWhiteSpaces();
            return __o;
        }
    }
} // namespace ValreRex.ASLL
