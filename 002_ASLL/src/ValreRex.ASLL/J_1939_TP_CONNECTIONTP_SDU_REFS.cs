/*
 * Serializes an element holding a repeatable list of TP-SDU-REF children to XML text, and parses
 * that text back with a character scanner. On writing, the container's ToXml calls its start-tag
 * method, which calls ToXml on each non-null item, and that call writes through ToXmlElement. On
 * reading, the container's FromXml loops and calls the item's internal FromXml once per matched
 * child start tag. Each item has a mandatory DEST enum attribute, optional string attributes held
 * in inherited fields, and text content. The internal FromXml methods advance one shared scanner
 * position, and each reports through an out flag whether its caller must still consume a closing
 * tag.
 */
using XmlTokenScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_J_1939_TP_CONNECTIONTP_SDU_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

#pragma warning disable CS0219, CS9074, CS0162, CS0168

namespace ValreRex.ASLL
{
    /// <summary>
    /// One reference entry. DEST is written and read through the I_PDU__SUBTYPES_ENUM_map text
    /// table, Value holds the element text, and the S, T, BASE, BLUEPRINT-VALUE and INDEX
    /// attributes live in fields not declared in this class.
    /// </summary>
    public class J_1939_TP_CONNECTIONTP_SDU_REFSTP_SDU_REF : ARRefBase
    {
        protected I_PDU__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Element text. On reading it also receives whatever LastComment returns, so it can
        /// contain that appended text as well as the scanned character data.
        /// </summary>
        protected string m_Value;

        public I_PDU__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Writes the element and then a CR LF pair; calling ToXmlElement directly emits no line
        /// break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            H.C();
            ToXmlElement(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal override void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sum of fixed text lengths plus the tag length, plus 8 per character of each non-null
            // optional attribute. Example: sTag TP-SDU-REF (10 characters) with all optional
            // attributes null gives 5+10+8+21+5+5+8+19+9+41+12 = 143.
            int _l = 5 + sTag.Length + 8 + 21 + 5 + ((null != m_S) ? (8 * m_S.Length) : (0)) + 5 + ((null != m_T) ? (8 * m_T.Length) : (0)) + 8 + ((null != m_BASE) ? (8 * m_BASE.Length) : (0)) + 19 + ((null != m_BLUEPRINT_VALUE) ? (8 * m_BLUEPRINT_VALUE.Length) : (0)) + 9 + ((null != m_INDEX) ? (8 * m_INDEX.Length) : (0)) + 41 + 12;
            sbXml.IP((uint)_l);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs from this class's
            // type name. The container passes the same name, so its items carry no xsi:type.
            if ("J-1939-TP-CONNECTIONTP-SDU-REFSTP-SDU-REF" != sType)
            {
                sbXml.Append(" xsi:type=\"J-1939-TP-CONNECTIONTP-SDU-REFSTP-SDU-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // When the enum's numeric value is below 11, its text from the map is written.
            // Otherwise the DEST attribute is still emitted, but with empty quotes.
            if (11 > (int)m_DEST)
            {
                sbXml.AppendValue(I_PDU__SUBTYPES_ENUM_map.ew[(int)m_DEST]);
            }
            sbXml.Append('\"');
            // Optional attributes are written only when non-null, in the same order the parser
            // probes them. An empty string still produces the attribute with empty quotes.
            if (null != m_S)
            {
                sbXml.Append(" S=\"");
                sbXml.AddAtt(m_S);
                sbXml.Append('\"');
            }
            if (null != m_T)
            {
                sbXml.Append(" T=\"");
                sbXml.AddAtt(m_T);
                sbXml.Append('\"');
            }
            if (null != m_BASE)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AddAtt(m_BASE);
                sbXml.Append('\"');
            }
            if (null != m_BLUEPRINT_VALUE)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AddAtt(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (null != m_INDEX)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AddAtt(m_INDEX);
                sbXml.Append('\"');
            }
            sbXml.Append('>');
            // A null Value still produces separate start and end tags. The parser reads that back
            // through its content path, so Value becomes the scanned text rather than null.
            if (null != m_Value)
            {
                sbXml.AddAtt(m_Value);
            }
            sbXml.AddEndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone string with a scanner created for tag name TP-SDU-REF and disposed
        /// by the using block. The end-tag flag from the internal overload is discarded.
        /// </summary>
        public static J_1939_TP_CONNECTIONTP_SDU_REFSTP_SDU_REF FromXml(string sXml)
        {
            H.C();
            using (XmlTokenScanner tk = new XmlTokenScanner(sXml, "TP-SDU-REF", false))
            {
                bool bScanEndTag; // we dont need it here
                return FromXml(tk, out bScanEndTag);
            }
        }

        /// <summary>
        /// Starts with the scanner at the attributes, right after the tag name. It loops over
        /// attributes, then consumes the end of the start tag and any text. bScanEndTag is true
        /// when content was read and the caller still has to match the closing tag, as the
        /// container does.
        /// </summary>
        internal unsafe static J_1939_TP_CONNECTIONTP_SDU_REFSTP_SDU_REF FromXml(XmlTokenScanner tk, out bool bScanEndTag)
        {
            J_1939_TP_CONNECTIONTP_SDU_REFSTP_SDU_REF z = new J_1939_TP_CONNECTIONTP_SDU_REFSTP_SDU_REF();
            bool DEST_found = false;
            bool S_found = false;
            bool T_found = false;
            bool BASE_found = false;
            bool BLUEPRINT_VALUE_found = false;
            bool INDEX_found = false;
            while (true)
            {
                tk.SkipWhitespace();
                // 16 equals the longest probe below, BLUEPRINT-VALUE= at offsets 0 to 15.
                tk.Check(16);
                tk.m_sState = "DEST"; // in case we throw

                // State 0, scanning 'DEST' attribute
                if ('E' == tk.m_pcBase[tk.m_iScan + 1] && 'D' == tk.m_pcBase[tk.m_iScan] && 'S' == tk.m_pcBase[tk.m_iScan + 2] && 'T' == tk.m_pcBase[tk.m_iScan + 3] && '=' == tk.m_pcBase[tk.m_iScan + 4])
                {
                    // Stepping past DEST= leaves the scanner at the quoted value.
                    tk.m_iScan += 5;
                    // A repeated attribute throws rather than overwriting the first value; the
                    // same holds for every attribute below.
                    if (DEST_found)
                    {
                        throw new XmlScanException(Error.Duplicate_Attribute, "DEST", tk.m_sXml);
                    }
                    // The value is read against the same text table ToXmlElement writes from, and
                    // the result is cast to the enum.
                    z.m_DEST = (I_PDU__SUBTYPES_ENUM)tk.ScanToken(I_PDU__SUBTYPES_ENUM_map.ew);
                    DEST_found = true;
                    continue;
                }
                // Each probe needs '=' right after the name. For example, SX= fails the S probe
                // and falls through to the later probes or to the unknown-attribute skip.
                tk.m_sState = "S";

                // State 1, scanning 'S' attribute
                if ('S' == tk.m_pcBase[tk.m_iScan] && '=' == tk.m_pcBase[tk.m_iScan + 1])
                {
                    tk.m_iScan += 2;
                    if (S_found)
                    {
                        throw new XmlScanException(Error.Duplicate_Attribute, "S", tk.m_sXml);
                    }
                    z.m_S = tk.ScanNCName();
                    S_found = true;
                    continue;
                }
                tk.m_sState = "T";

                // State 2, scanning 'T' attribute
                if ('T' == tk.m_pcBase[tk.m_iScan] && '=' == tk.m_pcBase[tk.m_iScan + 1])
                {
                    tk.m_iScan += 2;
                    if (T_found)
                    {
                        throw new XmlScanException(Error.Duplicate_Attribute, "T", tk.m_sXml);
                    }
                    z.m_T = tk.ScanNCName();
                    T_found = true;
                    continue;
                }
                tk.m_sState = "BASE";

                // State 3, scanning 'BASE' attribute
                if ('A' == tk.m_pcBase[tk.m_iScan + 1] && 'B' == tk.m_pcBase[tk.m_iScan] && 'S' == tk.m_pcBase[tk.m_iScan + 2] && 'E' == tk.m_pcBase[tk.m_iScan + 3] && '=' == tk.m_pcBase[tk.m_iScan + 4])
                {
                    tk.m_iScan += 5;
                    if (BASE_found)
                    {
                        throw new XmlScanException(Error.Duplicate_Attribute, "BASE", tk.m_sXml);
                    }
                    z.m_BASE = tk.ScanNCName();
                    BASE_found = true;
                    continue;
                }
                tk.m_sState = "BLUEPRINT-VALUE";

                // State 4, scanning 'BLUEPRINT-VALUE' attribute
                if ('L' == tk.m_pcBase[tk.m_iScan + 1] && 'B' == tk.m_pcBase[tk.m_iScan] && 'U' == tk.m_pcBase[tk.m_iScan + 2] && 'E' == tk.m_pcBase[tk.m_iScan + 3] && 'P' == tk.m_pcBase[tk.m_iScan + 4] && 'R' == tk.m_pcBase[tk.m_iScan + 5] && 'I' == tk.m_pcBase[tk.m_iScan + 6] && 'N' == tk.m_pcBase[tk.m_iScan + 7] && 'T' == tk.m_pcBase[tk.m_iScan + 8] && '-' == tk.m_pcBase[tk.m_iScan + 9] && 'V' == tk.m_pcBase[tk.m_iScan + 10] && 'A' == tk.m_pcBase[tk.m_iScan + 11] && 'L' == tk.m_pcBase[tk.m_iScan + 12] && 'U' == tk.m_pcBase[tk.m_iScan + 13] && 'E' == tk.m_pcBase[tk.m_iScan + 14] && '=' == tk.m_pcBase[tk.m_iScan + 15])
                {
                    tk.m_iScan += 16;
                    if (BLUEPRINT_VALUE_found)
                    {
                        throw new XmlScanException(Error.Duplicate_Attribute, "BLUEPRINT-VALUE", tk.m_sXml);
                    }
                    z.m_BLUEPRINT_VALUE = tk.ScanNCName();
                    BLUEPRINT_VALUE_found = true;
                    continue;
                }
                tk.m_sState = "INDEX";

                // State 5, scanning 'INDEX' attribute
                if ('N' == tk.m_pcBase[tk.m_iScan + 1] && 'I' == tk.m_pcBase[tk.m_iScan] && 'D' == tk.m_pcBase[tk.m_iScan + 2] && 'E' == tk.m_pcBase[tk.m_iScan + 3] && 'X' == tk.m_pcBase[tk.m_iScan + 4] && '=' == tk.m_pcBase[tk.m_iScan + 5])
                {
                    tk.m_iScan += 6;
                    if (INDEX_found)
                    {
                        throw new XmlScanException(Error.Duplicate_Attribute, "INDEX", tk.m_sXml);
                    }
                    z.m_INDEX = tk.ScanNCName();
                    INDEX_found = true;
                    continue;
                }
                // Attribute scanning ends at '>' or '/>'. Anything else that matched no probe is
                // skipped as one unknown name-value pair, and the loop runs again.
                if ('>' == tk.m_pcBase[tk.m_iScan] || ('/' == tk.m_pcBase[tk.m_iScan] && '>' == tk.m_pcBase[tk.m_iScan + 1]))
                {
                    break;
                }
                tk.SkipUnknownAttvalPair();
            }
            // State is cleared once all attributes are read. DEST is required, so a tag without it
            // throws here even if every other attribute was present.
            tk.m_sState = null;
            if (!DEST_found)
            {
                throw new XmlScanException(Error.Missing_Mandatory_Attribute, "J-1939-TP-CONNECTIONTP-SDU-REFSTP-SDU-REF", tk.m_sXml);
            }
            // if SDU-REF element start tag is not ended
            bScanEndTag = true;
            // A plain '>' means content follows. Otherwise SkipSingleTagEnd supplies the flag that
            // tells the caller whether an end tag still has to be read.
            if ('>' == tk.m_pcBase[tk.m_iScan])
            {
                tk.m_iScan++;
            }
            else
            {
                bScanEndTag = tk.SkipSingleTagEnd();
            }
            if (bScanEndTag)
            {
                string sPtext = tk.ScanPCData();
                // Text up to the next markup becomes Value, with LastComment appended after it.
                z.m_Value = sPtext + tk.LastComment(); // also store eventual comments like <!--...-->
                tk.SkipWhitespace();
            }
            else
            {
                // With no content to read, only whitespace is skipped and Value stays null.
                tk.SkipWhitespace();
            }
            // END of FromXml
            return z;
        }

    }

    public partial class J_1939_TP_CONNECTIONTP_SDU_REFS
    {
        /// <summary>
        /// Stays null until the parser finds the first TP-SDU-REF child. The writer treats null and
        /// empty alike: both yield an element with no children.
        /// </summary>
        protected List<J_1939_TP_CONNECTIONTP_SDU_REFSTP_SDU_REF> m_TP_SDU_REF;

        public List<J_1939_TP_CONNECTIONTP_SDU_REFSTP_SDU_REF> TP_SDU_REF
        {
            get { return m_TP_SDU_REF; }
            set { m_TP_SDU_REF = value; }
        }

        /// <summary>
        /// Entry point for writing: the start-tag method writes the whole element, including
        /// children and end tag, and CR LF follows.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            H.C();
            ToXml_S_J_1939_TP_CONNECTIONTP_SDU_REFS_STARTTAG(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXml_S_J_1939_TP_CONNECTIONTP_SDU_REFS_STARTTAG(XmlStreamWriter sbXml, string sTag)
        {
            // Example: for sTag TP-SDU-REFS (11 characters), _l is 16.
            int _l = 5 + sTag.Length;
            sbXml.IP((uint)_l);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The start tag never carries attributes, which matches the parser's use of
            // SkipTagEndNoAttributes.
            sbXml.Append(">\r\n");
            // END of ToXml_S_J_1939_TP_CONNECTIONTP_SDU_REFS_STARTTAG
            if (null != m_TP_SDU_REF)
            {
                foreach (J_1939_TP_CONNECTIONTP_SDU_REFSTP_SDU_REF i in m_TP_SDU_REF)
                {
                    // Null entries are skipped. The type argument equals the item class's type
                    // name, so no xsi:type is emitted for the children.
                    if (null != i)
                    {
                        i.ToXml(sbXml, "TP-SDU-REF", "J-1939-TP-CONNECTIONTP-SDU-REFSTP-SDU-REF");
                    }
                }
            }
            sbXml.AddEndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone string with a scanner created for tag name TP-SDU-REFS and disposed
        /// by the using block. The end-tag flag is discarded.
        /// </summary>
        public static J_1939_TP_CONNECTIONTP_SDU_REFS FromXml(string sXml)
        {
            H.C();
            using (XmlTokenScanner tk = new XmlTokenScanner(sXml, "TP-SDU-REFS", false))
            {
                bool bScanEndTag; // we dont need it here
                return FromXml(tk, out bScanEndTag);
            }
        }

        /// <summary>
        /// Starts right after the TP-SDU-REFS name. It reads the end of the start tag, then
        /// TP-SDU-REF children until something else appears. When bScanEndTag is true, the
        /// container's own end tag is left for the caller.
        /// </summary>
        internal unsafe static J_1939_TP_CONNECTIONTP_SDU_REFS FromXml(XmlTokenScanner tk, out bool bScanEndTag)
        {
            J_1939_TP_CONNECTIONTP_SDU_REFS z = new J_1939_TP_CONNECTIONTP_SDU_REFS();

            // if TP-SDU-REFS element start tag is not ended
            bScanEndTag = true;
            if ('>' == tk.m_pcBase[tk.m_iScan])
            {
                tk.m_iScan++;
            }
            else
            {
                bScanEndTag = tk.SkipTagEndNoAttributes();
            }
            if (bScanEndTag)
            {
                // The push is paired with PopTagName after the loop; both run only when the
                // element has content.
                tk.PushTagName("TP-SDU-REF");

                // State 0, scanning 'TP-SDU-REF' repeatable element.
                while (true)
                {
                    tk.SkipWhitespace();
                    // 12 covers the 11-character <TP-SDU-REF probe plus the character tested by
                    // IsTagNameEnd(11u).
                    tk.Check(12);

                    // look for TP-SDU-REF start tag
                    if ('<' != tk.m_pcBase[tk.m_iScan] || 'T' != tk.m_pcBase[tk.m_iScan + 1] || 'P' != tk.m_pcBase[tk.m_iScan + 2] || '-' != tk.m_pcBase[tk.m_iScan + 3] || 'S' != tk.m_pcBase[tk.m_iScan + 4] || 'D' != tk.m_pcBase[tk.m_iScan + 5] || 'U' != tk.m_pcBase[tk.m_iScan + 6] || '-' != tk.m_pcBase[tk.m_iScan + 7] || 'R' != tk.m_pcBase[tk.m_iScan + 8] || 'E' != tk.m_pcBase[tk.m_iScan + 9] || 'F' != tk.m_pcBase[tk.m_iScan + 10] || !tk.IsTagNameEnd(11u))
                    {
                        // Any other markup, including the container's own end tag, ends the list
                        // without an error at this point.
                        break;
                    }
                    tk.m_iScan += 11;
                    // The list is created lazily, so a container without children keeps a null
                    // list.
                    if (null == z.m_TP_SDU_REF)
                    {
                        z.m_TP_SDU_REF = new List<J_1939_TP_CONNECTIONTP_SDU_REFSTP_SDU_REF>();
                    }
                    bool bScanEndTag2;
                    // After the name has been skipped, the item parser starts at the child's
                    // attributes. The out flag says whether the child had content.
                    z.m_TP_SDU_REF.Add(J_1939_TP_CONNECTIONTP_SDU_REFSTP_SDU_REF.FromXml(tk, out bScanEndTag2));
                    if (bScanEndTag2)
                    {
                        // 13 covers </TP-SDU-REF (12 characters) plus the following '>' test.
                        tk.Check(13);

                        // look for TP-SDU-REF end tag
                        if ('<' != tk.m_pcBase[tk.m_iScan] || '/' != tk.m_pcBase[tk.m_iScan + 1] || 'T' != tk.m_pcBase[tk.m_iScan + 2] || 'P' != tk.m_pcBase[tk.m_iScan + 3] || '-' != tk.m_pcBase[tk.m_iScan + 4] || 'S' != tk.m_pcBase[tk.m_iScan + 5] || 'D' != tk.m_pcBase[tk.m_iScan + 6] || 'U' != tk.m_pcBase[tk.m_iScan + 7] || '-' != tk.m_pcBase[tk.m_iScan + 8] || 'R' != tk.m_pcBase[tk.m_iScan + 9] || 'E' != tk.m_pcBase[tk.m_iScan + 10] || 'F' != tk.m_pcBase[tk.m_iScan + 11])
                        {
                            // A child with content must be closed by </TP-SDU-REF; anything else
                            // goes to ScanError with that tag name.
                            tk.ScanError("TP-SDU-REF");
                        }
                        tk.m_iScan += 12;

                        // if TP-SDU-REF element end tag is no single end tag
                        if ('>' == tk.m_pcBase[tk.m_iScan])
                        {
                            tk.m_iScan++;
                        }
                        else
                        {
                            // When '>' does not follow directly, SkipDoubleTagEnd handles the rest
                            // of the end tag.
                            tk.SkipDoubleTagEnd();
                        }
                    }
                }
                if (null != z.m_TP_SDU_REF)
                {
                    // Once the list is complete, its capacity is trimmed to the item count.
                    z.m_TP_SDU_REF.TrimExcess();
                }


                tk.PopTagName();
                tk.SkipWhitespace();
            }
            else
            {
                // A container with no content keeps a null list, and only trailing whitespace is
                // consumed.
                tk.SkipWhitespace();
            }
            // END of FromXml
            return z;
        }

    }
}
