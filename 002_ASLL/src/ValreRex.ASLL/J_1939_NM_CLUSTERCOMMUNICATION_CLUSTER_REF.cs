/*
 * Converts one cluster-reference element between XML text and an object holding an enum DEST
 * attribute, optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and element text.
 * ToXml writes through WriteXmlContent, which reserves space, emits the start tag with only the
 * attributes that are set, then the escaped text and the end tag. FromXml wraps a string in a
 * scanner and hands it to ScanXml. ScanXml reads attributes in any order until the start tag
 * closes, rejects duplicates and a missing DEST, then reads the text body when there is one.
 */
using XmlScanContext = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_J_1939_NM_CLUSTERCOMMUNICATION_CLUSTER_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class J_1939_NM_CLUSTERCOMMUNICATION_CLUSTER_REF : ARRefBase
    {
        /// <summary>
        /// Written as the DEST attribute through its index into
        /// EnumNames.CommunicationClusterSubtypes, and set from that same table when parsed, so
        /// both directions share one name list.
        /// </summary>
        protected COMMUNICATION_CLUSTER__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public COMMUNICATION_CLUSTER__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }

        /// <summary>
        /// Element text: null writes an empty body, and ScanXml leaves it null when the start tag
        /// ends without a text body.
        /// </summary>
        public string Value { get { return m_Value; } set { m_Value = value; } }
        /// <summary>
        /// Same output as WriteXmlContent followed by a CR LF pair, so consecutive elements written
        /// this way each end their own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            WriteXmlContent(sbXml, sTag, sType);
            sbXml.Add('\r', '\n');
        }

        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Space estimate: fixed counts for the tag and literal text plus 8 per character of
            // each attribute string that is set; for example a one-character tag with only S set
            // to three characters gives 5+1+8+21+5+24+5+8+19+9+42+12 = 159.
            int nExpectLength = 5 + sTag.Length + 8 + 21 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 42 + 12;
            sbXml.Require((uint)nExpectLength);
            sbXml.Add('<');
            sbXml.Add(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // element's own, so a plain reference carries no type attribute.
            if ((sType != "J-1939-NM-CLUSTERCOMMUNICATION-CLUSTER-REF"))
            {
                sbXml.Add(" xsi:type=\"J-1939-NM-CLUSTERCOMMUNICATION-CLUSTER-REF\"");
            }
            sbXml.Add(" DEST=\"");
            // DEST is always emitted, but for enum values of 9 and above no name is looked up and
            // the attribute comes out as DEST="".
            if (((int)m_DEST < 9))
            {
                sbXml.AddToken(EnumNames.CommunicationClusterSubtypes[(int)m_DEST]);
            }
            sbXml.Add('"');
            // Each optional attribute is written only when its field is non-null, so an empty
            // string still produces an attribute with an empty value.
            if ((m_S != null))
            {
                sbXml.Add(" S=\"");
                sbXml.AddEscaped(m_S);
                sbXml.Add('"');
            }
            if ((m_T != null))
            {
                sbXml.Add(" T=\"");
                sbXml.AddEscaped(m_T);
                sbXml.Add('"');
            }
            if ((m_BASE != null))
            {
                sbXml.Add(" BASE=\"");
                sbXml.AddEscaped(m_BASE);
                sbXml.Add('"');
            }
            if ((m_BLUEPRINT_VALUE != null))
            {
                sbXml.Add(" BLUEPRINT-VALUE=\"");
                sbXml.AddEscaped(m_BLUEPRINT_VALUE);
                sbXml.Add('"');
            }
            if ((m_INDEX != null))
            {
                sbXml.Add(" INDEX=\"");
                sbXml.AddEscaped(m_INDEX);
                sbXml.Add('"');
            }
            sbXml.Add('>');
            if ((m_Value != null))
            {
                sbXml.AddEscaped(m_Value);
            }
            sbXml.AddEndTag(sTag);
        }

        public static J_1939_NM_CLUSTERCOMMUNICATION_CLUSTER_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The scanner is disposed by the using block once ScanXml returns or throws; the
            // end-tag flag ScanXml reports is not used here.
            using (XmlScanContext s = new XmlScanContext(sXml, "COMMUNICATION-CLUSTER-REF", false))
            {
                bool bScanEndTag;
                return ScanXml(s, out bScanEndTag);
            }
        }

        internal static unsafe J_1939_NM_CLUSTERCOMMUNICATION_CLUSTER_REF ScanXml(XmlScanContext s, out bool bScanEndTag)
        {
            J_1939_NM_CLUSTERCOMMUNICATION_CLUSTER_REF r = new J_1939_NM_CLUSTERCOMMUNICATION_CLUSTER_REF();
            // One flag per attribute lets a repeated attribute be rejected with DuplicateAttribute
            // instead of silently overwriting the earlier value.
            bool bHasDEST = false;
            bool bHasS = false;
            bool bHasT = false;
            bool bHasBASE = false;
            bool bHasBLUEPRINT_VALUE = false;
            bool bHasINDEX = false;
            while (true)
            {
                s.SkipWhitespace();
                // Requested before the fixed-width reads below so every comparison at the cursor,
                // the longest reaching 16 units ahead, has data to compare.
                s.Require(16);
                s.currentAttribute = "DEST";
                // A single-character check runs first so most non-matching input fails before the
                // wider packed comparisons; on a match the cursor jumps past the matched prefix so
                // ScanEnumAttribute starts at the value.
                if ((s.p[(s.position + 1)] == 'E') && (*(long*)(s.p + s.position) == 23644254530502724L) && (*(ushort*)(s.p + (s.position + 4)) == 61))
                {
                    s.position += 5u;
                    if (bHasDEST)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.lineInfo);
                    }
                    r.m_DEST = (COMMUNICATION_CLUSTER__SUBTYPES_ENUM)s.ScanEnumAttribute(EnumNames.CommunicationClusterSubtypes);
                    bHasDEST = true;
                }
                else
                {
                    s.currentAttribute = "S";
                    // On a match the cursor moves 2 units, onto the start of the value read by
                    // ScanStringAttribute; the T test below works the same way.
                    if (*(uint*)(s.p + s.position) == 3997779u)
                    {
                        s.position += 2u;
                        if (bHasS)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "S", s.lineInfo);
                        }
                        r.m_S = s.ScanStringAttribute();
                        bHasS = true;
                    }
                    else
                    {
                        s.currentAttribute = "T";
                        if (*(uint*)(s.p + s.position) == 3997780u)
                        {
                            s.position += 2u;
                            if (bHasT)
                            {
                                throw new XmlScanException(Error.DuplicateAttribute, "T", s.lineInfo);
                            }
                            r.m_T = s.ScanStringAttribute();
                            bHasT = true;
                        }
                        else
                        {
                            s.currentAttribute = "BASE";
                            if ((s.p[(s.position + 1)] == 'A') && (*(long*)(s.p + s.position) == 19422129879580738L) && (*(ushort*)(s.p + (s.position + 4)) == 61))
                            {
                                s.position += 5u;
                                if (bHasBASE)
                                {
                                    throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.lineInfo);
                                }
                                r.m_BASE = s.ScanStringAttribute();
                                bHasBASE = true;
                            }
                            else
                            {
                                s.currentAttribute = "BLUEPRINT-VALUE";
                                // This test needs all four packed reads to match and then moves
                                // the cursor 16 units, the longest prefix handled in this loop.
                                if ((s.p[(s.position + 1)] == 'L') && (*(long*)(s.p + s.position) == 19422138470236226L) && (*(long*)(s.p + (s.position + 4)) == 21955361721417808L) && (*(long*)(s.p + (s.position + 8)) == 18296242856329300L) && (*(long*)(s.p + (s.position + 12)) == 17170269937664076L))
                                {
                                    s.position += 16u;
                                    if (bHasBLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.lineInfo);
                                    }
                                    r.m_BLUEPRINT_VALUE = s.ScanStringAttribute();
                                    bHasBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.currentAttribute = "INDEX";
                                    if ((s.p[(s.position + 1)] == 'N') && (*(long*)(s.p + s.position) == 19422065455923273L) && (*(uint*)(s.p + (s.position + 4)) == 3997784u))
                                    {
                                        s.position += 6u;
                                        if (bHasINDEX)
                                        {
                                            throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.lineInfo);
                                        }
                                        r.m_INDEX = s.ScanStringAttribute();
                                        bHasINDEX = true;
                                    }
                                    else
                                    {
                                        // The loop stops only at '>' or "/>"; any other
                                        // unrecognized attribute is skipped and not treated as an
                                        // error.
                                        if (((s.p[s.position] == '>') || (s.p[s.position] == '/') && ((s.p[(s.position + 1)] == '>'))))
                                        {
                                            break;
                                        }
                                        s.SkipUnknownAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Cleared once all attributes are read, so later scanner calls no longer carry the
            // last attribute tried.
            s.currentAttribute = null;
            if (!bHasDEST)
            {
                // DEST is the only required attribute; the error names the element type, not the
                // attribute.
                throw new XmlScanException(Error.MissingRequiredAttribute, "J-1939-NM-CLUSTERCOMMUNICATION-CLUSTER-REF", s.lineInfo);
            }
            bScanEndTag = true;
            // A plain '>' means a body follows and is consumed here; otherwise
            // ScanStartTagEndWithText decides whether text is read.
            if ((s.p[s.position] == '>'))
            {
                s.position += 1u;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEndWithText();
            }
            if (bScanEndTag)
            {
                string sText = s.ScanText();
                // The element text is ScanText's result joined with ScanTextRest's, so Value holds
                // both parts in order.
                r.m_Value = (sText + s.ScanTextRest());
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            // Attributes that were absent stay null, which makes WriteXmlContent leave them out
            // when the object is written again.
            return r;
        }
    }
}
