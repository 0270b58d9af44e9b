/*
 * Reads and writes one FlexRay cluster reference element in this XML dialect, with a mandatory
 * DEST enum attribute, the optional attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and a text
 * value. ToXml and ToXmlFlags emit the start tag with its attributes, the value and the end tag.
 * FromXml wraps a string in a scanner and hands it to FromXmlT. FromXmlT walks the attributes,
 * rejects duplicates, requires DEST, then reads the element body into Value.
 */
using XmlStreamScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_FR_CLUSTER_CYCLE_STARTFR_CLUSTER_REF;
using static ValreRex.Xml.Dialects.File_TD_EVENT_FR_CLUSTER_CYCLE_STARTFR_CLUSTER_REF.LabelTables;
using System.Xml;
using static global::Native.XmlStreamScanner;
using System.Diagnostics.CodeAnalysis;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class TD_EVENT_FR_CLUSTER_CYCLE_STARTFR_CLUSTER_REF : ARRefBase
    {

        protected FLEXRAY_CLUSTER__SUBTYPES_ENUM m_DEST;

        public FLEXRAY_CLUSTER__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }

        protected string m_Value;

        public string Value { get { return m_Value; } set { m_Value = value; } }

        /// <summary>
        /// Writes the element through ToXmlFlags and then a CR LF pair, so consecutive elements end
        /// up on separate lines.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXmlFlags(sbXml, sTag, sType);

            sbXml.Append('\u000D').Append('\u000A');
        }

        internal void ToXmlFlags(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the output size so one Reserve call can cover the whole element. Each
            // optional string adds its length times 8 plus a fixed count for its attribute text; a
            // null field adds only the fixed count.
            int ncb = 5 + sTag.Length + 8
                + 15
                + 5 + (null == m_S ? 0 : m_S.Length * 8)
                + 5 + (null == m_T ? 0 : m_T.Length * 8)
                + 8 + (null == m_BASE ? 0 : m_BASE.Length * 8)
                + 19 + (null == m_BLUEPRINT_VALUE ? 0 : m_BLUEPRINT_VALUE.Length * 8)
                + 9 + (null == m_INDEX ? 0 : m_INDEX.Length * 8)
                + 45 + 12
                ;
            sbXml.Reserve((uint)ncb);
            sbXml.Append('<').Append(sTag);
            // The xsi:type attribute is written only when the caller's declared type differs from
            // this element's own type name.
            if (sType != "TD-EVENT-FR-CLUSTER-CYCLE-STARTFR-CLUSTER-REF")
            {
                sbXml.Append(" xsi:type=\"TD-EVENT-FR-CLUSTER-CYCLE-STARTFR-CLUSTER-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // When DEST cast to int is below 1, the literal at that index is written. For example,
            // 0 writes entry 0 of the literal table, and any larger value leaves the attribute as
            // DEST="".
            if ((int)m_DEST <  1)
            {
                sbXml.Append(FLEXRAY_CLUSTER__SUBTYPES_ENUM_Literals[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Each optional attribute appears only when its field is non-null, always in the order
            // S, T, BASE, BLUEPRINT-VALUE, INDEX. Values are appended unchanged.
            if (null != m_S)
            {
                sbXml.Append(" S=\"");
                sbXml.Append(m_S);
                sbXml.Append('"');
            }
            if (null != m_T)
            {
                sbXml.Append(" T=\"");
                sbXml.Append(m_T);
                sbXml.Append('"');
            }
            if (null != m_BASE)
            {
                sbXml.Append(" BASE=\"");
                sbXml.Append(m_BASE);
                sbXml.Append('"');
            }
            if (null != m_BLUEPRINT_VALUE)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.Append(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (null != m_INDEX)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.Append(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // A null Value gives an empty element body, but the end tag is still written.
            if (null != m_Value)
            {
                sbXml.Append(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Imports an XML shortname originator reference string to create a
        /// new instance of a <see cref="TD_EVENT_FR_CLUSTER_CYCLE_STARTFR_CLUSTER_REF"/>.
        /// </summary>
        /// <param name="sXml">
        /// <para>
        /// Required (String), XML input.
        /// </para>
        /// </param>
        /// <returns>
        /// <para>
        /// Structure <see cref="TD_EVENT_FR_CLUSTER_CYCLE_STARTFR_CLUSTER_REF"/> is returned containing the data of this ARREF.
        /// </para>
        /// </returns>
        /// <seealso cref="TD_EVENT_FR_CLUSTER_CYCLE_STARTFR_CLUSTER_REF"/>
        public static TD_EVENT_FR_CLUSTER_CYCLE_STARTFR_CLUSTER_REF FromXml(string sXml)
        {
            // The bScanEndTag result is discarded because a caller of FromXml only needs the
            // parsed object.
            using (XmlStreamScan s = new XmlStreamScan(sXml, "FR-CLUSTER-REF", false))
            {
                return FromXmlT(s, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Imports an XML shortname originator reference string to create a
        /// new instance of a <see cref="TD_EVENT_FR_CLUSTER_CYCLE_STARTFR_CLUSTER_REF"/>.
        /// </summary>
        /// <param name="s">
        /// <para>
        /// Required (XmlStreamScan), XML input stream.
        /// </para>
        /// </param>
        /// <param name="bScanEndTag">
        /// <para>
        /// Required, (Boolean), Ref, Receives flag indicating if end tag of parsed XML element
        /// has been found during parsing.
        /// </para>
        /// </param>
        /// <returns>
        /// <para>
        /// Structure <see cref="TD_EVENT_FR_CLUSTER_CYCLE_STARTFR_CLUSTER_REF"/> is returned containing the data of this ARREF.
        /// </para>
        /// </returns>
        internal static unsafe TD_EVENT_FR_CLUSTER_CYCLE_STARTFR_CLUSTER_REF FromXmlT(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // One flag per attribute records whether it was already seen. A second occurrence
            // throws DuplicateAttribute, and the DEST flag is checked after the loop to enforce
            // the mandatory attribute.
            TD_EVENT_FR_CLUSTER_CYCLE_STARTFR_CLUSTER_REF r = new TD_EVENT_FR_CLUSTER_CYCLE_STARTFR_CLUSTER_REF();

            bool DEST = false;
            bool S = false;
            bool T = false;
            bool BASE = false;
            bool BLUEPRINT_VALUE = false;
            bool INDEX = false;

            while (true)
            {
                s.SkipWhitepace();
                // The widest test below, for BLUEPRINT-VALUE, reads four longs at char offsets 0,
                // 4, 8 and 12. That spans 16 chars, which is why 16 chars are reserved before any
                // test runs.
                s.Reserve(16);
                // DEST = "FlexrayCluster__SubtypesEnum"
                s.psz = "DEST";
                // The single-char test on s.i[1] cheaply rejects most inputs before the wide
                // compare. The ORed differences are zero only when every compared chunk equals its
                // constant. On a match the cursor moves past all 5 compared chars, one more than
                // the name's length.
                if (s.i[1] == 'E' && (*(long*)&s.i[0] - 23644254530502724L | (long)(ulong)((uint)s.i[4] - 61)) == 0)
                {
                    s.i += 5;
                    if (DEST)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.error_pos);
                    }
                    r.DEST = (FLEXRAY_CLUSTER__SUBTYPES_ENUM)s.EnumAuto(FLEXRAY_CLUSTER__SUBTYPES_ENUM_Literals);
                    DEST = true;
                    continue;
                }
                // S = "AR-IDENTIFIER"
                s.psz = "S";
                // A single uint compare covers 2 chars for a one-letter name, so the cursor
                // advances by 2.
                if (*(uint*)&s.i[0] == 3997779)
                {
                    s.i += 2;
                    if (S)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.error_pos);
                    }
                    r.S = s.SAuto();
                    S = true;
                    continue;
                }
                // T = "AR-IDENTIFIER"
                s.psz = "T";
                // Same shape as the S test, but with its own constant.
                if (*(uint*)&s.i[0] == 3997780)
                {
                    s.i += 2;
                    if (T)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.error_pos);
                    }
                    r.T = s.SAuto();
                    T = true;
                    continue;
                }
                // BASE = "NAMETOKEN"
                s.psz = "BASE";
                if (s.i[1] == 'A' && (*(long*)&s.i[0] - 19422129879580738L | (long)(ulong)((uint)s.i[4] - 61)) == 0)
                {
                    s.i += 5;
                    if (BASE)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.error_pos);
                    }
                    r.BASE = s.SAuto();
                    BASE = true;
                    continue;
                }
                // BLUEPRINT-VALUE = "STRING"
                s.psz = "BLUEPRINT-VALUE";
                // The name is 15 chars long, and four long chunks cover 16 chars. The cursor
                // therefore advances by 16 after a match.
                if (s.i[1] == 'L' && (*(long*)&s.i[0] - 19422138470236226L | *(long*)&s.i[4] - 21955361721417808L | *(long*)&s.i[8] - 18296242856329300L | *(long*)&s.i[12] - 17170269937664076L) == 0)
                {
                    s.i += 16;
                    if (BLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.error_pos);
                    }
                    r.BLUEPRINT_VALUE = s.SAuto();
                    BLUEPRINT_VALUE = true;
                    continue;
                }
                // INDEX = "NONNEGATIVEINTEGER"
                s.psz = "INDEX";
                // A long covers the first 4 chars and a uint covers the next 2. That makes 6
                // chars, matching the advance that follows.
                if (s.i[1] == 'N' && (*(long*)&s.i[0] - 19422065455923273L | (long)(ulong)(*(uint*)&s.i[4] - 3997784)) == 0)
                {
                    s.i += 6;
                    if (INDEX)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.error_pos);
                    }
                    r.INDEX = s.SAuto();
                    INDEX = true;
                    continue;
                }
                // The loop ends only at '>' or '/>'. Any other text is passed to
                // SkipUnknownElement and the loop tries again, so unrecognised attributes do not
                // stop parsing.
                if (s.i[0] == '>' || (s.i[0] == '/' && s.i[1] == '>'))
                {
                    break;
                }
                s.SkipUnknownElement();
            }
            s.psz = null;
            // The DEST check runs only after all attributes are consumed, so DEST may appear
            // anywhere among them.
            if (!DEST)
            {
                throw new XmlScanException(Error.NoMandatoryElement, "TD-EVENT-FR-CLUSTER-CYCLE-STARTFR-CLUSTER-REF", s.error_pos);
            }
            bScanEndTag = true;
            // A plain '>' means a body follows: the cursor steps past it and bScanEndTag stays
            // true. For '/>', the result of ScanEndTag decides whether a body is read.
            if (s.i[0] == '>')
            {
                ++s.i;
            }
            else
            {
                bScanEndTag = s.ScanEndTag();
            }
            if (bScanEndTag)
            {
                // The body text is CDATA followed by whatever SkipElementAuto returns while
                // consuming the rest of the element. Without a body, Value stays null.
                r.Value = s.CDATA() + s.SkipElementAuto();
                s.SkipWhitepace();
            }
            else
            {
                s.SkipWhitepace();
            }
            return r;
        }
    }
}
