/*
 * Maps one reference element between an object and XML: a DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX string attributes, and escaped text content held in Value. ToXml
 * writes the element and then CRLF through WriteXml, which sizes the writer buffer, emits the
 * attributes in a fixed order and writes the end tag. FromXml opens a scanner over a string and
 * hands it to ScanXml, which reads attributes in any order, rejects duplicates and a missing DEST,
 * then reads the text content. Both directions use the same enum name table in ARObjectHelper, so
 * an enum value's number is its index there.
 */
using ValreRex.Xml.Dialects.File_TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGRESOURCE_REF;
using System;

namespace ValreRex.ASLL
{
    public partial class TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGRESOURCE_REF : ARRefBase
    {

        /// <summary>
        /// Required on read, because ScanXml throws when DEST is absent; on write it is turned into
        /// a name by indexing the ARObjectHelper table with its numeric value.
        /// </summary>
        protected CP_SOFTWARE_CLUSTER_RESOURCE__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Element text content. When it is null no text is written, and ScanXml leaves it null
        /// when the scanner reports no content after the start tag.
        /// </summary>
        protected string m_Value;

        public CP_SOFTWARE_CLUSTER_RESOURCE__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }

        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        /// <summary>
        /// Writes the element and then CRLF. sType is the type name the caller expects at this
        /// position, and it decides whether xsi:type is written.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            LM.oop.Restore();
            WriteXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
            return;
        }
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate made of fixed amounts plus 8 per character of each non-null
            // optional string. With sTag "RESOURCE-REF" (12 characters) and all optional strings
            // null it comes to 5+12+8+42+5+5+8+19+9+51+12 = 176.
            int iLength = 5 + sTag.Length + 8 + 42 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 51 + 12;
            sbXml.EnsureCapacity((UInt32)iLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is written only when the caller's expected type differs from this class's
            // own element type name.
            if (sType != "TD-CP-SOFTWARE-CLUSTER-RESOURCE-MAPPINGRESOURCE-REF")
            {
                sbXml.Write(" xsi:type=\"TD-CP-SOFTWARE-CLUSTER-RESOURCE-MAPPINGRESOURCE-REF\"");
            }
            sbXml.Write(" DEST=\"");
            // Only values below 3 index the name table; a value of 3 or more still writes the
            // attribute, but as DEST="".
            if ((int)m_DEST < 3)
            {
                sbXml.WriteRaw(ARObjectHelper.s_aszCP_SOFTWARE_CLUSTER_RESOURCE__SUBTYPES_ENUM[(int)m_DEST]);
            }
            sbXml.Write('"');
            // Optional attributes are written only when non-null, escaped, in the order S, T,
            // BASE, BLUEPRINT-VALUE, INDEX. An empty string still produces its attribute.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteEscaped(m_BASE);
                sbXml.Write('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteEscaped(m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');
            // A null Value and an empty Value both give an element with nothing between the start
            // and end tags.
            if (m_Value != null)
            {
                sbXml.WriteEscaped(m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }
        /// <summary>
        /// Opens a scanner over sXml with the tag name "RESOURCE-REF" and disposes it on return or
        /// on a throw. The flag that says whether content was read is discarded.
        /// </summary>
        public static TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGRESOURCE_REF FromXml(string sXml)
        {
            LM.oop.Restore();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "RESOURCE-REF", false))
            {
                return ScanXml(s, out bool bScanEndTag);
            }
        }
        /// <summary>
        /// Starts at the scanner's current position, where the loop expects attributes. bScanEndTag
        /// tells the caller whether content and an end tag follow the start tag, so the caller
        /// knows whether to check an end tag.
        /// </summary>
        internal static unsafe TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGRESOURCE_REF ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGRESOURCE_REF ret = new TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGRESOURCE_REF();
            bool bGotDEST = false;
            bool bGotS = false;
            bool bGotT = false;
            bool bGotBASE = false;
            bool bGotBLUEPRINT_VALUE = false;
            bool bGotINDEX = false;
            // Each pass consumes one known attribute, skips one unknown attribute, or stops at '>'
            // or '/>'. The tests run in a fixed order and the first match wins.
            while (true)
            {
                s.SkipWhitespace();
                // Makes the lookahead that the packed comparisons below read available before any
                // of them runs.
                s.EnsureCapacity(16);
                // sCurrentAttribute is set before each test so that it names the attribute being
                // tried, and it is cleared once the loop ends.
                s.sCurrentAttribute = "DEST";
                // The single-character test on the next unit runs first, so the wider packed
                // comparison runs only when that test passes. The match counts only when the OR of
                // both differences is zero.
                if (s.pBuffer [s.iIndex + 1] == 'E' && ((*(Int64 *)(s.pBuffer + s.iIndex) - 23644254530502724) | (*(UInt16 *)(s.pBuffer + s.iIndex + 4) - 61)) == 0)
                {
                    s.iIndex += 5;
                    if (bGotDEST)
                    {
                        // A repeated attribute throws instead of overwriting the earlier value.
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XCA_DUPLICATE_ATTRIBUTE, "DEST", s.pStartUTF16);
                    }
                    // ScanEnumValue resolves the text against the same table that WriteXml
                    // indexes, so the stored value is the position of the name in that table.
                    ret.m_DEST = (CP_SOFTWARE_CLUSTER_RESOURCE__SUBTYPES_ENUM)s.ScanEnumValue(ARObjectHelper.s_aszCP_SOFTWARE_CLUSTER_RESOURCE__SUBTYPES_ENUM);
                    bGotDEST = true;
                }
                else
                {
                    s.sCurrentAttribute = "S";
                    // S and T each need only one 32-bit comparison and advance iIndex by 2.
                    if (*(UInt32 *)(s.pBuffer + s.iIndex) == 3997779)
                    {
                        s.iIndex += 2;
                        if (bGotS)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XCA_DUPLICATE_ATTRIBUTE, "S", s.pStartUTF16);
                        }
                        ret.m_S = s.ScanAttributeValue();
                        bGotS = true;
                    }
                    else
                    {
                        s.sCurrentAttribute = "T";
                        if (*(UInt32 *)(s.pBuffer + s.iIndex) == 3997780)
                        {
                            s.iIndex += 2;
                            if (bGotT)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XCA_DUPLICATE_ATTRIBUTE, "T", s.pStartUTF16);
                            }
                            ret.m_T = s.ScanAttributeValue();
                            bGotT = true;
                        }
                        else
                        {
                            s.sCurrentAttribute = "BASE";
                            if (s.pBuffer [s.iIndex + 1] == 'A' && ((*(Int64 *)(s.pBuffer + s.iIndex) - 19422129879580738) | (*(UInt16 *)(s.pBuffer + s.iIndex + 4) - 61)) == 0)
                            {
                                s.iIndex += 5;
                                if (bGotBASE)
                                {
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XCA_DUPLICATE_ATTRIBUTE, "BASE", s.pStartUTF16);
                                }
                                ret.m_BASE = s.ScanAttributeValue();
                                bGotBASE = true;
                            }
                            else
                            {
                                s.sCurrentAttribute = "BLUEPRINT-VALUE";
                                if (s.pBuffer [s.iIndex + 1] == 'L' && ((*(Int64 *)(s.pBuffer + s.iIndex) - 19422138470236226) | (*(Int64 *)(s.pBuffer + s.iIndex + 4) - 21955361721417808) | (*(Int64 *)(s.pBuffer + s.iIndex + 8) - 18296242856329300) | (*(Int64 *)(s.pBuffer + s.iIndex + 12) - 17170269937664076)) == 0)
                                {
                                    s.iIndex += 16;
                                    if (bGotBLUEPRINT_VALUE)
                                    {
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XCA_DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", s.pStartUTF16);
                                    }
                                    ret.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                                    bGotBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.sCurrentAttribute = "INDEX";
                                    if (s.pBuffer [s.iIndex + 1] == 'N' && ((*(Int64 *)(s.pBuffer + s.iIndex) - 19422065455923273) | (*(UInt32 *)(s.pBuffer + s.iIndex + 4) - 3997784)) == 0)
                                    {
                                        s.iIndex += 6;
                                        if (bGotINDEX)
                                        {
                                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XCA_DUPLICATE_ATTRIBUTE, "INDEX", s.pStartUTF16);
                                        }
                                        ret.m_INDEX = s.ScanAttributeValue();
                                        bGotINDEX = true;
                                    }
                                    else
                                    {
                                        // When the input is neither '>' nor '/>' and no known
                                        // attribute matched, the unknown attribute is skipped and
                                        // the loop continues.
                                        if (s.pBuffer [s.iIndex] == '>' || (s.pBuffer [s.iIndex] == '/' && s.pBuffer [s.iIndex + 1] == '>'))
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            s.SkipUnknownAttribute();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.sCurrentAttribute = null;
            // DEST is the only required attribute; the exception carries the element type name.
            if (!bGotDEST)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XCA_MISSING_REQUIRED_ATTRIBUTE, "TD-CP-SOFTWARE-CLUSTER-RESOURCE-MAPPINGRESOURCE-REF", s.pStartUTF16);
            }
            bScanEndTag = true;
            // A '>' means content follows and is consumed here. Otherwise ScanAttributesClose
            // decides, and when it returns false no text is read and Value stays null.
            if (s.pBuffer [s.iIndex] == '>')
            {
                s.iIndex++;
            }
            else
            {
                bScanEndTag = s.ScanAttributesClose();
            }
            if (bScanEndTag)
            {
                string szText = s.ScanText();
                // Value joins the text returned by ScanText with the rest up to the end tag, so
                // both parts are kept.
                ret.m_Value = szText + s.ScanTextUntilEndTag();
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return ret;
        }
    }
}
