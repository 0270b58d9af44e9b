/*
 * Writes and reads one RULE-BASED-AXIS-CONTUNIT-REF XML element: a mandatory DEST enum attribute,
 * the optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes held in m_S through
 * m_INDEX, and optional text content held in Value. ToXml and FromXml are the public entry points,
 * and each calls VToolbox.INSTANCE.require() before handing off to ToXmlI or ScanXml. ToXmlI
 * reserves an estimated buffer size, then writes the start tag, the attributes in a fixed order,
 * the escaped text and the end tag. ScanXml reads attributes in any order until the tag closes,
 * rejects a repeated attribute or a missing DEST, and then reads text content unless the element
 * is self-closed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RULE_BASED_AXIS_CONTUNIT_REF;
#pragma warning disable 1591  // missing XML comment

namespace ValreRex.ASLL // Metadata.xsd
{
    using System.Collections.Generic; // List
    using System.Xml.Serialization;
    using ValreRex.Toolbox;
    using ValreRex.Xml.Helper;

    public partial class RULE_BASED_AXIS_CONTUNIT_REF: ARRefBase
    {
        // Parameters
        protected UNIT__SUBTYPES_ENUM m_DEST;

        // Elements
        protected string m_Value;

        // Parameters

        public UNIT__SUBTYPES_ENUM DEST // Mandatory
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        // Elements

        public string Value // Optional
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Writes the element through ToXmlI and then ends the line with CRLF, so consecutive
        /// elements written this way each sit on their own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
    global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlI(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        /// <summary>
        /// Writes the element with no trailing line break, so a caller can place it inside other
        /// output it is building.
        /// </summary>
        internal void ToXmlI(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the size as fixed markup lengths plus eight units per character of each
            // non-null attribute. With sTag "UNIT-REF" (8 characters) and all optional attributes
            // null, the total is 5+8+12+5+5+8+19+9+28+12 = 111.
            int length =
                5 +
                sTag.Length +
                8 + 4 +
                5 + ((m_S != null) ? ((m_S.Length * 8))  : 0) +
                5 + ((m_T != null) ? ((m_T.Length * 8))  : 0) +
                8 + ((m_BASE != null) ? ((m_BASE.Length * 8))  : 0) +
                19 + ((m_BLUEPRINT_VALUE != null) ? ((m_BLUEPRINT_VALUE.Length * 8))  : 0) +
                9 + ((m_INDEX != null) ? ((m_INDEX.Length * 8))  : 0) +
                28 +
                12;
            // Reserves the estimated room before the many small appends that follow.
            sbXml.Alloc((uint)length);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is added only when the type the caller expects differs from this element's
            // own type name.
            if (sType != "RULE-BASED-AXIS-CONTUNIT-REF")
                sbXml.Append(" xsi:type=\"RULE-BASED-AXIS-CONTUNIT-REF\"");
            sbXml.Append(" DEST=\"");
            // The DEST text comes from ptrValues only when the enum's integer value is below 1;
            // any other value leaves the quotes empty, as DEST="".
            if (((int)m_DEST) < 1)
                sbXml.Append(global::ValreRex.ASLL.UNIT__SUBTYPES.ptrValues[(int)m_DEST]);
            sbXml.Append('\"');
            // Each optional attribute is written only when its field is non-null, always in the
            // order S, T, BASE, BLUEPRINT-VALUE, INDEX.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.EscapeApos(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.EscapeApos(m_T);
                sbXml.Append('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.EscapeApos(m_BASE);
                sbXml.Append('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.EscapeApos(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.EscapeApos(m_INDEX);
                sbXml.Append('\"');
            }
            sbXml.Append('>');
            // A null Value produces an empty body between the start and end tags, never a
            // self-closed tag.
            if (m_Value != null)
                sbXml.EscapeApos(m_Value);
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append('>');
        }

        public static RULE_BASED_AXIS_CONTUNIT_REF FromXml(string sXml)
        {
    global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is disposed when this block exits, including when parsing throws; the
            // end-tag flag from ScanXml is not needed here.
            using (XmlScanner scan = new XmlScanner(sXml, "UNIT-REF", false))
            {
                bool bScanEndTag;
                return ScanXml(scan, out bScanEndTag);
            }
        }

        internal static RULE_BASED_AXIS_CONTUNIT_REF ScanXml(XmlScanner scan, out bool bScanEndTag)
        {
            RULE_BASED_AXIS_CONTUNIT_REF xmlInstance = new RULE_BASED_AXIS_CONTUNIT_REF();
            // One flag per attribute records whether it has been seen, so a second occurrence can
            // be rejected.
            bool o_DEST  = false;
            bool o_S = false;
            bool o_T = false;
            bool o_BASE = false;
            bool o_BLUEPRINT_VALUE = false;
            bool o_INDEX = false;

            for (; ; )
            {
                scan.SkipWhiteSpace();
                // Each match step below reads ahead from m_u, so room for 16 units is reserved
                // before the checks.
                scan.AllocForAttribute(16);
                scan.m_sName = "DEST"; // Speed optimization
                // A one-character test rejects most non-matches cheaply, and only then is the full
                // wide comparison made. On a match, m_u moves past the name plus one, e.g. 5 for
                // DEST and 16 for BLUEPRINT-VALUE.
                if (scan.GetUInt16(scan.m_u + 1) == 'E' &&
                    ((scan.Get64(scan.m_u + 0) - 0x0054005300450044L) | (scan.GetUInt16(scan.m_u + 4) - '=' )) == 0
                )
                {
                    scan.m_u += 5;
                    if (o_DEST)
                        throw new XmlScanException(Error.kAttributeRepeated, "DEST", scan.m_nErrorPos);
                    // The DEST text is looked up in the same ptrValues table that ToXmlI writes
                    // from, and the resulting index is cast to the enum.
                    xmlInstance.m_DEST = (UNIT__SUBTYPES_ENUM)scan.GetEnumValue(global::ValreRex.ASLL.UNIT__SUBTYPES.ptrValues);
                    o_DEST = true;
                    continue;
                }
                scan.m_sName = "S"; // Speed optimization
                if (scan.GetUInt32(scan.m_u + 0) == 0x003D0053 )
                {
                    scan.m_u += 2;
                    if (o_S)
                        throw new XmlScanException(Error.kAttributeRepeated, "S", scan.m_nErrorPos);
                    xmlInstance.m_S = scan.GetString();
                    o_S = true;
                    continue;
                }
                scan.m_sName = "T"; // Speed optimization
                if (scan.GetUInt32(scan.m_u + 0) == 0x003D0054 )
                {
                    scan.m_u += 2;
                    if (o_T)
                        throw new XmlScanException(Error.kAttributeRepeated, "T", scan.m_nErrorPos);
                    xmlInstance.m_T = scan.GetString();
                    o_T = true;
                    continue;
                }
                scan.m_sName = "BASE"; // Speed optimization
                if (scan.GetUInt16(scan.m_u + 1) == 'A' &&
                    ((scan.Get64(scan.m_u + 0) - 0x0045005300410042L) | (scan.GetUInt16(scan.m_u + 4) - '=' )) == 0
                )
                {
                    scan.m_u += 5;
                    if (o_BASE)
                        throw new XmlScanException(Error.kAttributeRepeated, "BASE", scan.m_nErrorPos);
                    xmlInstance.m_BASE = scan.GetString();
                    o_BASE = true;
                    continue;
                }
                scan.m_sName = "BLUEPRINT-VALUE"; // Speed optimization
                if (scan.GetUInt16(scan.m_u + 1) == 'L' &&
                    ((scan.Get64(scan.m_u + 0) - 0x00450055004C0042L) | (scan.Get64(scan.m_u + 4) - 0x004E004900520050L) | (scan.Get64(scan.m_u + 8) - 0x00410056002D0054L) | (scan.Get64(scan.m_u + 12) - 0x003D00450055004CL)) == 0
                )
                {
                    scan.m_u += 16;
                    if (o_BLUEPRINT_VALUE)
                        throw new XmlScanException(Error.kAttributeRepeated, "BLUEPRINT-VALUE", scan.m_nErrorPos);
                    xmlInstance.m_BLUEPRINT_VALUE = scan.GetString();
                    o_BLUEPRINT_VALUE = true;
                    continue;
                }
                scan.m_sName = "INDEX"; // Speed optimization
                if (scan.GetUInt16(scan.m_u + 1) == 'N' && ((scan.Get64(scan.m_u + 0) - 0x00450044004E0049L) | (scan.GetUInt32(scan.m_u + 4) - 0x003D0058u)) == 0) 
                {
                    scan.m_u += 6;
                    if (o_INDEX)
                        throw new XmlScanException(Error.kAttributeRepeated, "INDEX", scan.m_nErrorPos);
                    xmlInstance.m_INDEX = scan.GetString();
                    o_INDEX = true;
                    continue;
                }

                // The loop ends at either '>' or '/>'; any attribute that matched none of the
                // checks above is skipped rather than rejected.
                if (scan.GetUInt16(scan.m_u+0) == '>' ||
                    (scan.GetUInt16(scan.m_u+0) == '/' && scan.GetUInt16(scan.m_u+1) == '>'))
                    break;
                scan.SkipAttribute();
            }

            // DEST is the only required attribute; the error reports the element name, not the
            // attribute name.
            scan.m_sName = null;
            if (!o_DEST)
                throw new XmlScanException(Error.kMissingAttribute, "RULE-BASED-AXIS-CONTUNIT-REF", scan.m_nErrorPos);

            // A plain '>' means content follows, so the scanner steps past it. Otherwise InlineEnd
            // handles the '/>' case and its result decides whether content is read.
            bScanEndTag = true;
            if (scan.GetUInt16(scan.m_u+0) == '>')
                scan.m_u += 1;
            else
                bScanEndTag = scan.InlineEnd();

            if (bScanEndTag)
            {
                // The text content is built from the unescaped leading run plus whatever
                // Scan2EndTag returns up to the end tag. A self-closed element leaves Value null.
                string sValue = scan.ScanOverStringUnescape();
                xmlInstance.m_Value = sValue + scan.Scan2EndTag();
                scan.SkipWhiteSpace();
            }
            else
                scan.SkipWhiteSpace();

            return xmlInstance;
        }
    }
}
