/*
 * Reads and writes a reference element that carries a required DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX string attributes, and a text value. ToXml estimates a length,
 * writes the open tag with an xsi:type attribute only when the caller's expected type differs, and
 * writes only the non-null optional attributes. Scan reads attributes in any order from the
 * scanner's raw char buffer, rejects any repeated attribute, skips unknown ones and requires DEST.
 * It then reads the text and CDATA content when the tag is not self-closing. DEST text is mapped
 * through one shared string table in both directions.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DDS_PROVIDED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public class DDS_PROVIDED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF
        : ARRefBase
    {

        // D A T A 

        protected SERVICE_INTERFACE_DEPLOYMENT__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Has no null state, so _ToXml always writes a DEST attribute. Scan throws when the
        /// attribute is absent.
        /// </summary>
        public SERVICE_INTERFACE_DEPLOYMENT__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        /// <summary>
        /// Stays null when Scan finds no content. Otherwise it holds the plain text followed by any
        /// CDATA text.
        /// </summary>
        protected string m_Value;
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        // M E T H O D S 

        public override void ToXml(
            XmlStreamWriter sbXml,
            string sTag,
            string sType)
        {
            // Overrides the base writer, adding a CRLF after the element that _ToXml leaves out.
            this._ToXml(sbXml, sTag, sType);
            sbXml.WriteAsRaw('\r', '\n');
        }

        internal void _ToXml(
            XmlStreamWriter sbXml,
            string sTag,
            string sType)
        {
            // Fixed parts add up to 173, and each non-null optional string adds 8 per char. With
            // the 32-char tag SERVICE-INTERFACE-DEPLOYMENT-REF and all optionals null, n is 205. A
            // 3-char S would add 24, making 229.
            int n = 5;
            n += sTag.Length;
            n += 8;
            n += 41;
            n += 5;
            n += (m_S == null ? 0 : m_S.Length << 3);
            n += 5;
            n += (m_T == null ? 0 : m_T.Length << 3);
            n += 8;
            n += (m_BASE == null ? 0 : m_BASE.Length << 3);
            n += 19;
            n += (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length << 3);
            n += 9;
            n += (m_INDEX == null ? 0 : m_INDEX.Length << 3);
            n += 61;

            n += 12;
            sbXml.WriteLengthExact((uint)n);
            sbXml.WriteAsRaw('<');
            sbXml.WriteAsRaw(sTag);
            // xsi:type is written only when the caller's expected type differs from this class's
            // own type name.
            if (sType != "DDS-PROVIDED-SERVICE-INSTANCESERVICE-INTERFACE-DEPLOYMENT-REF")
            {
                sbXml.WriteAsRaw(" xsi:type=\"DDS-PROVIDED-SERVICE-INSTANCESERVICE-INTERFACE-DEPLOYMENT-REF\"");
            }
            sbXml.WriteAsRaw(" DEST=\"");
            // Only indices 0 to 3 have text in the table. Any other enum value writes an empty
            // DEST="" rather than indexing past the table.
            if ((int)m_DEST < 4)
            {
                sbXml.WriteAsRawChars(EnumStrings.sc_service_interface_deployment__subtypes_enum[(int)m_DEST]);
            }
            sbXml.WriteAsRaw('"');
            // Each optional attribute is omitted when null and escaped when present. An empty
            // string still writes the attribute with an empty value.
            if (m_S != null)
            {
                sbXml.WriteAsRaw(" S=\"");
                sbXml.WriteEscape(m_S);
                sbXml.WriteAsRaw('"');
            }
            if (m_T != null)
            {
                sbXml.WriteAsRaw(" T=\"");
                sbXml.WriteEscape(m_T);
                sbXml.WriteAsRaw('"');
            }
            if (m_BASE != null)
            {
                sbXml.WriteAsRaw(" BASE=\"");
                sbXml.WriteEscape(m_BASE);
                sbXml.WriteAsRaw('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.WriteAsRaw(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEscape(m_BLUEPRINT_VALUE);
                sbXml.WriteAsRaw('"');
            }
            if (m_INDEX != null)
            {
                sbXml.WriteAsRaw(" INDEX=\"");
                sbXml.WriteEscape(m_INDEX);
                sbXml.WriteAsRaw('"');
            }
            sbXml.WriteAsRaw('>');
            // A null value writes nothing between the tags, so the element is still written with
            // both open and end tags.
            if (this.m_Value != null)
            {
                sbXml.WriteEscape(this.m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }

        public static DDS_PROVIDED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF FromXml
        (
            string      sXml
        )
        {
            // The using block disposes the scanner after Scan returns, and Scan's end-tag flag is
            // dropped.
            using (XmlScanner xs = new XmlScanner(sXml, "SERVICE-INTERFACE-DEPLOYMENT-REF", false))
            {
                bool bScanEndTag_xzto;
                return Scan(xs, out bScanEndTag_xzto);
            }
        }

        internal static unsafe DDS_PROVIDED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF Scan
        (
              XmlScanner      s
            , out bool scanEndTag_xzto
        )
        {
            DDS_PROVIDED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF result_xzto = new DDS_PROVIDED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF();
            // One flag per attribute lets each branch detect a repeat and throw DuplicateAtt. The
            // DEST flag is also checked after the loop.
            bool bAttDEST = false;
            bool bAttS = false;
            bool bAttT = false;
            bool bAttBASE = false;
            bool bAttBLUEPRINT_VALUE = false;
            bool bAttINDEX = false;
            while (true)
            {
                // Each pass skips whitespace and comments before testing for the next attribute
                // name. Length(16) covers the longest compare below, which reads 16 chars for
                // BLUEPRINT-VALUE.
                s.SkipWsComment();
                s.Length(16);
                // The near-attribute name is set before each test, so it names the last attribute
                // tried when a later step fails.
                s.m_sNearAttName_xzto = "DEST";
                // A cheap single-char check runs first. The full test is a long over chars 0 to 3
                // and a short at char 4, OR-ed as differences, so all 5 chars must match exactly
                // before the cursor advances 5.
                if
                (
                         *((char*)s.m_pD + (s.m_iP + 1)) == 'E'
                     &&  (
                                     *((long*)((char*)s.m_pD + (s.m_iP))) - 23644254530502724L
                             |     (int)*((short*)((char*)s.m_pD + (s.m_iP + 4))) - 61L
                         ) == 0L
                )
                {
                    s.m_iP += 5;
                    if (bAttDEST)
                    {
                        throw new XmlScanException(Error.DuplicateAtt, "DEST", s.m_pDataEnd_xzto);
                    }
                    // GetEnumIndex reads the attribute value and looks it up in the same table
                    // _ToXml writes from, so a round trip keeps the enum value.
                    result_xzto.m_DEST = (SERVICE_INTERFACE_DEPLOYMENT__SUBTYPES_ENUM)s.GetEnumIndex(EnumStrings.sc_service_interface_deployment__subtypes_enum);
                    bAttDEST = true;
                    continue;
                }
                s.m_sNearAttName_xzto = "S";
                if
                (
                    (
                                     *((int*)((char*)s.m_pD + (s.m_iP))) - 3997779L
                    ) == 0L
                )
                {
                    s.m_iP += 2;
                    if (bAttS)
                    {
                        throw new XmlScanException(Error.DuplicateAtt, "S", s.m_pDataEnd_xzto);
                    }
                    result_xzto.m_S = s.GetStringAtt();
                    bAttS = true;
                    continue;
                }
                s.m_sNearAttName_xzto = "T";
                if
                (
                    (
                                     *((int*)((char*)s.m_pD + (s.m_iP))) - 3997780L
                    ) == 0L
                )
                {
                    s.m_iP += 2;
                    if (bAttT)
                    {
                        throw new XmlScanException(Error.DuplicateAtt, "T", s.m_pDataEnd_xzto);
                    }
                    result_xzto.m_T = s.GetStringAtt();
                    bAttT = true;
                    continue;
                }
                s.m_sNearAttName_xzto = "BASE";
                if
                (
                         *((char*)s.m_pD + (s.m_iP + 1)) == 'A'
                     &&  (
                                     *((long*)((char*)s.m_pD + (s.m_iP))) - 19422129879580738L
                             |     (int)*((short*)((char*)s.m_pD + (s.m_iP + 4))) - 61L
                         ) == 0L
                )
                {
                    s.m_iP += 5;
                    if (bAttBASE)
                    {
                        throw new XmlScanException(Error.DuplicateAtt, "BASE", s.m_pDataEnd_xzto);
                    }
                    result_xzto.m_BASE = s.GetStringAtt();
                    bAttBASE = true;
                    continue;
                }
                s.m_sNearAttName_xzto = "BLUEPRINT-VALUE";
                // Compares chars 0 to 15 as four longs. A match advances the cursor 16 chars
                // before the value is read.
                if
                (
                         *((char*)s.m_pD + (s.m_iP + 1)) == 'L'
                     &&  (
                                     *((long*)((char*)s.m_pD + (s.m_iP))) - 19422138470236226L
                             |     *((long*)((char*)s.m_pD + (s.m_iP + 4))) - 21955361721417808L
                             |     *((long*)((char*)s.m_pD + (s.m_iP + 8))) - 18296242856329300L
                             |     *((long*)((char*)s.m_pD + (s.m_iP + 12))) - 17170269937664076L
                         ) == 0L
                )
                {
                    s.m_iP += 16;
                    if (bAttBLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.DuplicateAtt, "BLUEPRINT-VALUE", s.m_pDataEnd_xzto);
                    }
                    result_xzto.m_BLUEPRINT_VALUE = s.GetStringAtt();
                    bAttBLUEPRINT_VALUE = true;
                    continue;
                }
                s.m_sNearAttName_xzto = "INDEX";
                // A long over chars 0 to 3 and an int over chars 4 to 5 cover 6 chars, matching
                // the 6-char advance below.
                if
                (
                         *((char*)s.m_pD + (s.m_iP + 1)) == 'N'
                     &&  (
                                     *((long*)((char*)s.m_pD + (s.m_iP))) - 19422065455923273L
                             |     *((int*)((char*)s.m_pD + (s.m_iP + 4))) - 3997784L
                         ) == 0L
                )
                {
                    s.m_iP += 6;
                    if (bAttINDEX)
                    {
                        throw new XmlScanException(Error.DuplicateAtt, "INDEX", s.m_pDataEnd_xzto);
                    }
                    result_xzto.m_INDEX = s.GetStringAtt();
                    bAttINDEX = true;
                    continue;
                }
                // The loop ends only at '>' or "/>". Any other text is treated as an unknown
                // attribute and skipped, so unknown attributes never raise an error here.
                if
                (
                    *((char*)s.m_pD + s.m_iP) == '>'
                    ||
                    (
                             *((char*)s.m_pD + s.m_iP) == '/'
                         &&  *((char*)s.m_pD + (s.m_iP + 1)) == '>'
                    )
                )
                {
                    break;
                }
                s.SkipUnknownAtt();
            }
            s.m_sNearAttName_xzto = null;
            // DEST is the one required attribute. Its absence throws AttMissing with this type's
            // name even when all other attributes are present.
            if (!bAttDEST)
            {
                throw new XmlScanException(Error.AttMissing, "DDS-PROVIDED-SERVICE-INSTANCESERVICE-INTERFACE-DEPLOYMENT-REF", s.m_pDataEnd_xzto);
            }
            scanEndTag_xzto = true;
            // '>' means content follows and is consumed. Otherwise ScanForEndClose returns whether
            // content follows, and when it does not, Value stays null.
            if (*((char*)s.m_pD + s.m_iP) == '>')
            {
                s.m_iP++;
            }
            else
            {
                scanEndTag_xzto = s.ScanForEndClose();
            }
            if (scanEndTag_xzto)
            {
                string s_xzto = s.GetStringValue();
                // Plain text is read first and CDATA text is appended after it. A CDATA-only value
                // therefore keeps just the CDATA text.
                result_xzto.m_Value = s_xzto + s.GetStringCdata();
            }
            // Skips trailing whitespace and comments for both the content and the self-closing
            // case.
            s.SkipWsComment();
            return result_xzto;
        }
    }
}
