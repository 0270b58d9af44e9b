/*
 * Writes and parses one reference element that has a required DEST enum attribute, the optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. ToXml and WriteXml emit the
 * start tag, each non-null attribute, the encoded value and the closing tag. The string FromXml
 * wraps the text in a scanner and passes it to the scanner-based FromXml. That parser loops over
 * the attributes with one branch per known name, rejects repeats and a missing DEST, and then
 * reads any text content into Value. DEST is written and read through one enum string table, so
 * each numeric value maps to the same string in both directions.
 */
using XmlHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_NM_CLUSTERCOMMUNICATION_CLUSTER_REF;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;


using static ValreRex.ASLL.Tables;

namespace ValreRex.ASLL
{
    public partial class FLEXRAY_NM_CLUSTERCOMMUNICATION_CLUSTER_REF : ARRefBase
    {
        /// <summary>
        /// Backing field for the required DEST attribute: FromXml throws if it is absent, and
        /// WriteXml writes its string only for values below 9.
        /// </summary>
        protected COMMUNICATION_CLUSTER__SUBTYPES_ENUM m_DEST;
        public COMMUNICATION_CLUSTER__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        /// <summary>
        /// Element text between the tags; after parsing it stays null whenever the scanner reports
        /// no content to read.
        /// </summary>
        protected string m_Value;
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        /// <summary>
        /// Runs the runtime guard and writes the element, then appends a CRLF so that consecutive
        /// elements start on separate lines.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r','\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The size estimate reserves 8 units per character of each non-null optional attribute
            // plus fixed overheads, and Value's length is not counted. For sTag
            // COMMUNICATION-CLUSTER-REF (25 characters) with no optional attributes it comes to
            // 160; an S of 3 characters adds 24, giving 184.
            int allocationSize = 5 + sTag.Length + 8 + 21 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 43+ 12;
            sbXml.StreamWriterPreAlloc((uint)allocationSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is added only when the caller's expected type differs from this type's
            // name, so an element written where this type is expected carries no type annotation.
            if (sType != "FLEXRAY-NM-CLUSTERCOMMUNICATION-CLUSTER-REF")
            {
                sbXml.Append(" xsi:type=\"FLEXRAY-NM-CLUSTERCOMMUNICATION-CLUSTER-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // For values of 9 or more, DEST is written as an empty string and the table is not
            // indexed.
            if((int)m_DEST < 9)
            {
                sbXml.AppendEnumString(EnumStrings.COMMUNICATION_CLUSTER__SUBTYPES_ENUM_STRINGS[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Each optional attribute is skipped only when it is null, so an empty string still
            // produces the attribute with an empty value.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.XmlAttributeEncodeAppend(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.XmlAttributeEncodeAppend(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.XmlAttributeEncodeAppend(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.XmlAttributeEncodeAppend(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.XmlAttributeEncodeAppend(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            if(m_Value != null)
            {
                // Value is escaped with the attribute encoder before it is placed as element text.
                sbXml.XmlAttributeEncodeAppend(m_Value);
            }
            sbXml.XmlTagClose(sTag);
        }
        public static FLEXRAY_NM_CLUSTERCOMMUNICATION_CLUSTER_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The scanner is opened for the root tag COMMUNICATION-CLUSTER-REF and disposed when
            // parsing ends; the end-tag flag is discarded at this level.
            using(XmlHelper s = new XmlHelper(sXml, "COMMUNICATION-CLUSTER-REF", false))
            {
                return FromXml(s, out bool bScanEndTag);
            }
        }
        internal static FLEXRAY_NM_CLUSTERCOMMUNICATION_CLUSTER_REF FromXml(XmlHelper s, out bool bScanEndTag)
        {
            FLEXRAY_NM_CLUSTERCOMMUNICATION_CLUSTER_REF x = new FLEXRAY_NM_CLUSTERCOMMUNICATION_CLUSTER_REF();
            // One flag per attribute catches repeats, and DEST's flag also proves afterwards that
            // it was present.
            bool b_DESTIsSet = false;
            bool b_SIsSet = false;
            bool b_TIsSet = false;
            bool b_BASEIsSet = false;
            bool b_BLUEPRINT_VALUEIsSet = false;
            bool b_INDEXIsSet = false;

            for ( ; ; )
            {
                s.BypassSpaces();
                // Each attribute test reads at most 16 characters from s.p, because the
                // BLUEPRINT-VALUE test reads longs at offsets 0, 4, 8 and 12. That is the value
                // given to PreScan.
                s.PreScan(16 /* prescanval */ );
                unsafe
                {
                    s.memberName = "DEST";
                    char* pn = s.pn;
                    // The DEST test reads 5 characters (a long at offset 0 and one char at offset
                    // 4), and on a match the cursor skips those 5 before the value is read. Each
                    // later branch follows the same pattern with its own width.
                    if (*(ushort*)(pn + s.p + 1) == 69 && (*(long*)(pn + s.p) - 23644254530502724L | (long)(ulong)(uint)(*(ushort*)(pn + s.p + 4) - 61)) == 0L)
                    {
                        s.p += 5;
                        if(b_DESTIsSet)
                        {
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "DEST", s.sclass );
                        }
                        // DEST is stored as the index of its value in the same string table that
                        // WriteXml uses, so a parsed value writes back as the same text.
                        x.m_DEST = (COMMUNICATION_CLUSTER__SUBTYPES_ENUM)s.BinaryIndexOfAttributeValue(EnumStrings.COMMUNICATION_CLUSTER__SUBTYPES_ENUM_STRINGS);
                        b_DESTIsSet = true;
                        continue;
                    }
                    s.memberName = "S";
                    if (*(uint*)(pn + s.p) == 3997779u)
                    {
                        s.p += 2;
                        if(b_SIsSet)
                        {
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", s.sclass );
                        }
                        x.m_S = s.NonQuotedAttributeValue();
                        b_SIsSet = true;
                        continue;
                    }
                    s.memberName = "T";
                    if (*(uint*)(pn + s.p) == 3997780u)
                    {
                        s.p += 2;
                        if(b_TIsSet)
                        {
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.sclass );
                        }
                        x.m_T = s.NonQuotedAttributeValue();
                        b_TIsSet = true;
                        continue;
                    }
                    s.memberName = "BASE";
                    if (*(ushort*)(pn + s.p + 1) == 65 && (*(long*)(pn + s.p) - 19422129879580738L | (long)(ulong)(uint)(*(ushort*)(pn + s.p + 4) - 61)) == 0L)
                    {
                        s.p += 5;
                        if(b_BASEIsSet)
                        {
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BASE", s.sclass );
                        }
                        x.m_BASE = s.NonQuotedAttributeValue();
                        b_BASEIsSet = true;
                        continue;
                    }
                    s.memberName = "BLUEPRINT-VALUE";
                    if (*(ushort*)(pn + s.p + 1) == 76 && (*(long*)(pn + s.p) - 19422138470236226L | *(long*)(pn + s.p + 4) - 21955361721417808L | *(long*)(pn + s.p + 8) - 18296242856329300L | *(long*)(pn + s.p + 12) - 17170269937664076L) == 0L)
                    {
                        s.p += 16;
                        if(b_BLUEPRINT_VALUEIsSet)
                        {
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", s.sclass );
                        }
                        x.m_BLUEPRINT_VALUE = s.NonQuotedAttributeValue();
                        b_BLUEPRINT_VALUEIsSet = true;
                        continue;
                    }
                    s.memberName = "INDEX";
                    if (*(ushort*)(pn + s.p + 1) == 78 && (*(long*)(pn + s.p) - 19422065455923273L | (long)(ulong)(*(uint*)(pn + s.p + 4) - 3997784u)) == 0L)
                    {
                        s.p += 6;
                        if(b_INDEXIsSet)
                        {
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "INDEX", s.sclass );
                        }
                        x.m_INDEX = s.NonQuotedAttributeValue();
                        b_INDEXIsSet = true;
                        continue;
                    }
                    // Only the two tag-ending forms tested here leave the loop; every other
                    // character sequence keeps it scanning.
                    if (*(ushort*)(pn + s.p) == 62 || *(ushort*)(pn + s.p) == 47 && *(ushort*)(pn + s.p + 1) == 62)
                    {
                        break;
                    }
                }
                // Any attribute name not matched above is passed to IndexOfAttributeName before
                // the next pass.
                s.IndexOfAttributeName();
            }
            s.memberName = null;
            // DEST is mandatory, and the error names the element type rather than the attribute.
            if (!b_DESTIsSet)
            {
                throw new XmlScanException(Error.MISSING_ATTRIBUTE, "FLEXRAY-NM-CLUSTERCOMMUNICATION-CLUSTER-REF", s.sclass );
            }
            unsafe
            {
                bScanEndTag = true;
                char* pn = s.pn;
                uint p;
                // A start tag that ends at once is skipped by one character and bScanEndTag stays
                // true. Otherwise ComplexTypeContent decides whether content and an end tag
                // follow.
                if (*(ushort*)(pn + (p = s.p)) == 62)
                {
                    s.p = p+1;
                }
                else
                {
                    bScanEndTag = s.ComplexTypeContent();
                }
            }
            if (bScanEndTag)
            {
                // The value is the leading non-whitespace run joined to the decoded tag content.
                // The closing tag is not consumed here; bScanEndTag hands that step to the caller.
                string sNonWhiteSpacePreceeding = s.NonWhiteSpaceBlob();
                x.m_Value = string.Concat(sNonWhiteSpacePreceeding, s.XmlTagContentDecode());
                s.BypassSpaces();
            }
            else
            {
                s.BypassSpaces();
            }
            return x;
        }
    }
}
