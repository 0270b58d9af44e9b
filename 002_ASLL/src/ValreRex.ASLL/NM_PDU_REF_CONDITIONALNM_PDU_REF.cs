/*
 * Serializes and parses the NM-PDU-REF child that NM-PDU-REF-CONDITIONAL reads and writes. It is a
 * reference whose text goes into Value, with a mandatory DEST attribute and optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes. ToXml wraps ToXmlContent, which writes the whole element
 * on one line and adds the line break afterwards. FromXmlContent reads the attributes in any
 * order, rejects duplicates and a missing DEST, and then reads the element text into Value. It
 * runs either on the parent's shared scanner or on a fresh one created by FromXml.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NM_PDU_REF_CONDITIONALNM_PDU_REF;
#pragma warning disable 162, 219, 168

namespace ValreRex.ASLL
{
    using System.Xml;

    using ValreRex.Xml.Helper;

    public class NM_PDU_REF_CONDITIONALNM_PDU_REF : ARRefBase
    {
        /// <summary>
        /// Required when parsing: FromXmlContent throws MissingMandatoryAttribute if the DEST
        /// attribute never appears.
        /// </summary>
        protected NM_PDU__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text. When null, nothing is appended between the start tag and the end tag.
        /// </summary>
        protected string m_Value;

        public NM_PDU__SUBTYPES_ENUM DEST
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
        /// Adds a CRLF after the element, so in the parent's output each reference ends its own
        /// line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {

            // Body
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            
            ToXmlContent(sbXml, sTag, sType);
            /*EOL*/sbXml.Append((char)'\r', (char)'\n');
        }

        internal void ToXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
        {

            // Pre-sizes the writer from a fixed overhead plus eight per character of each optional
            // attribute that is present. For example, a 10-character tag with every optional
            // attribute null gives 5+10+8+6+5+5+8+19+9+32+12 = 119.
            int siz = 5 + sTag.Length + 8 + 6 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 32 + 12;
            sbXml.EnsureCapacity((uint)siz);
            sbXml.Append((char)'<');
            sbXml.Append(sTag);
            // xsi:type is written only when sType differs from this type's name. The parent passes
            // exactly this name, so nested references never carry it.
            if (sType != "NM-PDU-REF-CONDITIONALNM-PDU-REF")
            {
                sbXml.Append(" xsi:type=\"NM-PDU-REF-CONDITIONALNM-PDU-REF\"");
            }
            // DEST is the only attribute opened on every call, which matches the reader's
            // requirement that it be present.
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                sbXml.AppendEnum(c.e.eq[(int)m_DEST]);
            }
            sbXml.Append((char)'"');


            // The optional attributes follow in a fixed order. A null field leaves its attribute
            // out, while an empty string writes it with an empty value.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscapeAttribute(m_S);
                sbXml.Append((char)'"');
            }

            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscapeAttribute(m_T);
                sbXml.Append((char)'"');
            }

            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscapeAttribute(m_BASE);
                sbXml.Append((char)'"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscapeAttribute(m_BLUEPRINT_VALUE);
                sbXml.Append((char)'"');
            }

            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscapeAttribute(m_INDEX);
                sbXml.Append((char)'"');
            }

            // There is no line break after the start tag, so the text sits directly between the
            // start and end tags.
            sbXml.Append((char)'>');
            if (m_Value != null)
            {
                // The text body is escaped with the same attribute escaper used for the attribute
                // values.
                sbXml.AppendEscapeAttribute(m_Value);
            }
            sbXml.AppendEndTagCompressed(sTag);
            return;
        }

        public static NM_PDU_REF_CONDITIONALNM_PDU_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is opened with the element's tag name, NM-PDU-REF, rather than with its
            // type name.
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "NM-PDU-REF", false))
            {
                bool bScanEndTag;
                return (NM_PDU_REF_CONDITIONALNM_PDU_REF.FromXmlContent(scanner, out bScanEndTag));
            }
        }

        /// <summary>
        /// Reads the attributes and then the text from the shared scanner. bScanEndTag reports
        /// whether an end tag still follows, and the parent checks it before matching that end tag.
        /// </summary>
        internal static unsafe NM_PDU_REF_CONDITIONALNM_PDU_REF FromXmlContent(XmlScanner scanner, out bool bScanEndTag)
        {
            NM_PDU_REF_CONDITIONALNM_PDU_REF value = new NM_PDU_REF_CONDITIONALNM_PDU_REF();
            // One flag per attribute. A repeat throws DuplicateAttribute, and bDEST is checked
            // again after the loop to enforce the mandatory attribute.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;

            // Each pass tries DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX in that order against
            // fixed constants. A match advances iPos by 5, 2, 2, 5, 16 or 6 characters
            // respectively before the value is read.
            for (; ; )
            {
                scanner.SkipWhitespaces();
                // 16 covers the longest comparison, the BLUEPRINT-VALUE test, whose last
                // eight-byte read ends at offset 15.
                scanner.EnsureMinLength(16);
                scanner.CurrentAttribute = "DEST";
                if ((*((ulong*)(scanner.sTag + scanner.iPos)) == 23644254530502724UL && (uint)*((ushort*)(scanner.sTag + scanner.iPos + 4)) == 61 && (uint)*((ushort*)(scanner.sTag + scanner.iPos + 1)) == 69))
                {
                    scanner.iPos = scanner.iPos + 5;
                    if (bDEST)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateAttribute, "DEST", scanner.LineNumber);
                    }
                    // DEST is read through ScanEnum rather than as raw text, and the result is
                    // cast to NM_PDU__SUBTYPES_ENUM.
                    value.m_DEST = (NM_PDU__SUBTYPES_ENUM)scanner.ScanEnum(c.e.eq);
                    bDEST = true;
                }
                else
                {
                    scanner.CurrentAttribute = "S";
                    if (*((uint*)(scanner.sTag + scanner.iPos)) == 3997779UL)
                    {
                        scanner.iPos = scanner.iPos + 2;
                        if (bS)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateAttribute, "S", scanner.LineNumber);
                        }
                        value.m_S = scanner.ScanRest();
                        bS = true;
                    }
                    else
                    {
                        scanner.CurrentAttribute = "T";
                        if (*((uint*)(scanner.sTag + scanner.iPos)) == 3997780UL)
                        {
                            scanner.iPos = scanner.iPos + 2;
                            if (bT)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateAttribute, "T", scanner.LineNumber);
                            }
                            value.m_T = scanner.ScanRest();
                            bT = true;
                        }
                        else
                        {
                            scanner.CurrentAttribute = "BASE";
                            if (*((ulong*)(scanner.sTag + scanner.iPos)) == 19422129879580738UL && (uint)*((ushort*)(scanner.sTag + scanner.iPos + 4)) == 61 && (uint)*((ushort*)(scanner.sTag + scanner.iPos + 1)) == 65)
                            {
                                scanner.iPos = scanner.iPos + 5;
                                if (bBASE)
                                {
                                    throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateAttribute, "BASE", scanner.LineNumber);
                                }
                                value.m_BASE = scanner.ScanRest();
                                bBASE = true;
                            }
                            else
                            {
                                scanner.CurrentAttribute = "BLUEPRINT-VALUE";
                                if (
                                    *((ulong*)(scanner.sTag + scanner.iPos)) == 19422138470236226UL && 
                                    *((ulong*)(scanner.sTag + scanner.iPos + 4)) == 21955361721417808UL && 
                                    *((ulong*)(scanner.sTag + scanner.iPos + 8)) == 18296242856329300UL &&
                                    *((ulong*)(scanner.sTag + scanner.iPos + 12)) == 17170269937664076UL && 
                                    (uint)*((ushort*)(scanner.sTag + scanner.iPos + 1)) == 76
                                )
                                {
                                    scanner.iPos = scanner.iPos + 16;
                                    if (bBLUEPRINT_VALUE)
                                    {
                                        throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", scanner.LineNumber);
                                    }
                                    value.m_BLUEPRINT_VALUE = scanner.ScanRest();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    scanner.CurrentAttribute = "INDEX";
                                    if (*((ulong*)(scanner.sTag + scanner.iPos)) == 19422065455923273UL && *((uint*)(scanner.sTag + scanner.iPos + 4)) == 3997784U && (uint)*((ushort*)(scanner.sTag + scanner.iPos + 1)) == 78)
                                    {
                                        scanner.iPos = scanner.iPos + 6;
                                        if (bINDEX)
                                        {
                                            throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateAttribute, "INDEX", scanner.LineNumber);
                                        }
                                        value.m_INDEX = scanner.ScanRest();
                                        bINDEX = true;
                                    }
                                    else
                                    {
                                        // Reached only when no known attribute matched. These
                                        // terminator sequences end the loop, and anything else is
                                        // passed to SkipUnknownAttribute instead of being
                                        // rejected.
                                        if ((uint)*((ushort*)(scanner.sTag + scanner.iPos)) == 62 || ((uint)*((ushort*)(scanner.sTag + scanner.iPos)) == 47 && (uint)*((ushort*)(scanner.sTag + scanner.iPos + 1)) == 62))
                                        {
                                            break;
                                        }
                                        scanner.SkipUnknownAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            scanner.CurrentAttribute = null;
            // Checked only after the whole attribute list is read, so DEST may appear anywhere in
            // it. The exception names the type rather than the attribute.
            if (bDEST == false)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(Error.MissingMandatoryAttribute, "NM-PDU-REF-CONDITIONALNM-PDU-REF", scanner.LineNumber);
            }
            bScanEndTag = true;
            // Same start-tag handling as the parent. When FindEndOfStartTag returns false, no text
            // is scanned and Value stays null.
            if ((uint)*((ushort*)(scanner.sTag + scanner.iPos)) == 62)
            {
                scanner.iPos = scanner.iPos + 1;
            }
            else
            {
                bScanEndTag = scanner.FindEndOfStartTag();
            }
            if (bScanEndTag)
            {
                string sData = scanner.ScanMixed();
                // Value is built by ScanMixed followed by ScanText, concatenated in that order.
                // Because C# string concatenation never yields null, an open start tag always
                // leaves Value non-null, at least an empty string.
                value.m_Value = sData + scanner.ScanText();
                scanner.SkipWhitespaces();
            }
            else
            {
                scanner.SkipWhitespaces();
            }
            // Returned whether or not text was read. The caller decides from bScanEndTag whether
            // to match the end tag next.
            return (value);
        }
    }
}

#pragma warning restore 162, 219, 168
