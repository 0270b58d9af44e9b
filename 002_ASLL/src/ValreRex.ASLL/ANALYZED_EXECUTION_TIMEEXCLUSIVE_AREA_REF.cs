/*
 * Writes and reads one reference element that has a required DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX string attributes, and a text value. ToXml wraps ToXmlContent.
 * ToXmlContent reserves buffer room, then writes the start tag with its attributes in a fixed
 * order, the escaped value and the close tag. The public FromXml opens a scanner on a string and
 * hands it to the internal FromXml. That method reads attributes one at a time straight from the
 * scanner's character buffer, rejects duplicates, requires DEST and then reads the text content.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ANALYZED_EXECUTION_TIMEEXCLUSIVE_AREA_REF;
namespace ValreRex.ASLL
{
using ValreRex.Xml.Helper;

    public partial class ANALYZED_EXECUTION_TIMEEXCLUSIVE_AREA_REF : ARRefBase
    {
        /// <summary>
        /// Holds the DEST value. FromXml throws when the attribute is absent, so a parsed object
        /// always has it set, while a new object holds the enum's default.
        /// </summary>
        protected EXCLUSIVE_AREA__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Holds the element text. When it is null, nothing is written between the tags. On parse
        /// it is set to the text before the next '&lt;' joined with whatever ScanCloseTagName
        /// returns.
        /// </summary>
        protected string m_Value;
        public EXCLUSIVE_AREA__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set
            {
                m_DEST = value;
            }
        }
        public string Value
        {
            get { return m_Value; }
            set
            {
                m_Value = value;
            }
        }

        /// <summary>
        /// Runs LibraryGuard.Check, writes the element through ToXmlContent, and ends it with a
        /// carriage return and line feed.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            LibraryGuard.Check();
            ToXmlContent(sbXml, sTag, sType);
            sbXml.Write((char)13, (char)10);
        }
        internal void ToXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the size up front: fixed counts for the markup, plus eight units per
            // character of each non-null attribute string. The element value is not counted.
            // Example: tag "X" with all strings null gives 5+1+8+14+5+5+8+19+9+41+12 = 127, and
            // setting S to "ab" adds 16 for 143.
            int nLenExpected = 5 + sTag.Length + 8 + 14 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 41 + 12;
            sbXml.EnsureMem((uint)nLenExpected);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is written only when the caller passes a different type name,
            // so a caller that names this exact type gets a bare tag.
            if ((sType != "ANALYZED-EXECUTION-TIMEEXCLUSIVE-AREA-REF"))
            {
                sbXml.Write(" xsi:type=\"ANALYZED-EXECUTION-TIMEEXCLUSIVE-AREA-REF\"");
            }
            sbXml.Write(" DEST=\"");
            // The enum text is looked up only for values below 1. For any other value, DEST is
            // written as an empty pair of quotes.
            if (((int)m_DEST) < 1)
            {
                sbXml.WriteRaw(EnumStrings.EXCLUSIVE_AREA__SUBTYPES_ENUM[((int)m_DEST)]);
            }
            sbXml.Write('"');
            // Each optional attribute is left out when null. An empty string still writes the
            // attribute with empty quotes.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped((m_S));
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped((m_T));
                sbXml.Write('"');
            }
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteEscaped((m_BASE));
                sbXml.Write('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEscaped((m_BLUEPRINT_VALUE));
                sbXml.Write('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteEscaped((m_INDEX));
                sbXml.Write('"');
            }
            sbXml.Write('>');
            if (m_Value != null)
            {
                sbXml.WriteEscaped((m_Value));
            }
            sbXml.WriteCloseTag(sTag);
        }

        /// <summary>
        /// Parses a standalone XML string. The scanner is created with "EXCLUSIVE-AREA-REF" as its
        /// element name and is disposed by the using block. The end-tag flag from the inner parse
        /// is discarded.
        /// </summary>
        public static ANALYZED_EXECUTION_TIMEEXCLUSIVE_AREA_REF FromXml(string sXml)
        {
            LibraryGuard.Check();
            ANALYZED_EXECUTION_TIMEEXCLUSIVE_AREA_REF ret;
            using (XmlScanner s = new XmlScanner(sXml, "EXCLUSIVE-AREA-REF", false))
            {
                bool bScanned;
                ret = FromXml(s, out bScanned);
            }
            return ret;
        }
        /// <summary>
        /// Parses from a scanner positioned just after the tag name. bScanEndTag is true when the
        /// start tag closes with a bare '&gt;' or when ScanTagEnd reports content. In that case the
        /// text and the close tag are also consumed here.
        /// </summary>
        internal static ANALYZED_EXECUTION_TIMEEXCLUSIVE_AREA_REF FromXml(XmlScanner s, out bool bScanEndTag)
        {
            unsafe
            {
                ANALYZED_EXECUTION_TIMEEXCLUSIVE_AREA_REF ret = new ANALYZED_EXECUTION_TIMEEXCLUSIVE_AREA_REF();
                // Keeps one flag per attribute, so a second occurrence throws DuplicateAttribute
                // instead of silently overwriting the first value.
                bool bDEST_Scanned = false;
                bool bS_Scanned = false;
                bool bT_Scanned = false;
                bool bBASE_Scanned = false;
                bool bBLUEPRINT_VALUE_Scanned = false;
                bool bINDEX_Scanned = false;
                // Each pass matches at most one attribute, trying DEST, S, T, BASE,
                // BLUEPRINT-VALUE and INDEX in that order. The loop exits only by the break on '>'
                // or "/>", or by an exception.
                for (;;)
                {
                    s.SkipWhitespace();
                    // Makes 16 characters available before the unchecked pointer reads below. The
                    // longest name test reads exactly 16 characters from the cursor.
                    s.EnsureMem(16);
                    // szInternScan is set to the name being tried before each test and cleared to
                    // null after the loop.
                    s.szInternScan = "DEST";
                    // A cheap check on the second character filters out most names before the
                    // wider comparison. The wider test subtracts packed constants from 64-bit and
                    // smaller reads and ORs the differences, so the result is zero only when every
                    // chunk matches exactly.
                    if ((*(ushort*)((byte*)s.szXml + ((s.nIdx + 1) * 2))) == 'E'
                        && ((*(long*)((byte*)s.szXml + s.nIdx * 2)) - 0x54005300450044L
                            | (long)((*(ushort*)((byte*)s.szXml + ((s.nIdx + 4) * 2))) - 0x3D)) == 0)
                    {
                        // Skips the matched characters so that ScanAttributeValueEnum starts at
                        // the value.
                        s.nIdx += 5;
                        if (bDEST_Scanned)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Location);
                        }
                        // The scanned index is cast straight to the enum, using the same
                        // EnumStrings table that the writer uses for output.
                        ret.m_DEST = (EXCLUSIVE_AREA__SUBTYPES_ENUM)(s.ScanAttributeValueEnum(EnumStrings.EXCLUSIVE_AREA__SUBTYPES_ENUM));
                        bDEST_Scanned = true;
                    }
                    else
                    {
                        s.szInternScan = "S";
                        // Matches a single-letter name with one 32-bit read over two characters,
                        // then advances the cursor by two.
                        if (*(uint*)((byte*)s.szXml + s.nIdx * 2) == 0x3D0053)
                        {
                            s.nIdx += 2;
                            if (bS_Scanned)
                            {
                                throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
                            }
                            ret.m_S = s.ScanAttributeValueString();
                            bS_Scanned = true;
                        }
                        else
                        {
                            s.szInternScan = "T";
                            if (*(uint*)((byte*)s.szXml + s.nIdx * 2) == 0x3D0054)
                            {
                                s.nIdx += 2;
                                if (bT_Scanned)
                                {
                                    throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
                                }
                                ret.m_T = s.ScanAttributeValueString();
                                bT_Scanned = true;
                            }
                            else
                            {
                                s.szInternScan = "BASE";
                                if ((*(ushort*)((byte*)s.szXml + ((s.nIdx + 1) * 2))) == 'A'
                                    && ((*(long*)((byte*)s.szXml + s.nIdx * 2)) - 0x45005300410042L
                                        | (long)((*(ushort*)((byte*)s.szXml + ((s.nIdx + 4) * 2))) - 0x3D)) == 0)
                                {
                                    s.nIdx += 5;
                                    if (bBASE_Scanned)
                                    {
                                        throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Location);
                                    }
                                    ret.m_BASE = s.ScanAttributeValueString();
                                    bBASE_Scanned = true;
                                }
                                else
                                {
                                    s.szInternScan = "BLUEPRINT-VALUE";
                                    // This name needs four 64-bit reads covering 16 characters,
                                    // which is why EnsureMem(16) is requested on every pass.
                                    if ((*(ushort*)((byte*)s.szXml + ((s.nIdx + 1) * 2))) == 'L'
                                        && ((*(long*)((byte*)s.szXml + s.nIdx * 2)) - 0x450055004C0042L
                                            | (*(long*)((byte*)s.szXml + ((s.nIdx + 4) * 2))) - 0x4E004900520050L
                                            | (*(long*)((byte*)s.szXml + ((s.nIdx + 8) * 2))) - 0x410056002D0054L
                                            | (*(long*)((byte*)s.szXml + ((s.nIdx + 12) * 2))) - 0x3D00450055004CL) == 0)
                                    {
                                        s.nIdx += 16;
                                        if (bBLUEPRINT_VALUE_Scanned)
                                        {
                                            throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location);
                                        }
                                        ret.m_BLUEPRINT_VALUE = s.ScanAttributeValueString();
                                        bBLUEPRINT_VALUE_Scanned = true;
                                    }
                                    else
                                    {
                                        s.szInternScan = "INDEX";
                                        if ((*(ushort*)((byte*)s.szXml + ((s.nIdx + 1) * 2))) == 'N'
                                            && ((*(long*)((byte*)s.szXml + s.nIdx * 2)) - 0x450044004E0049L
                                                | (long)((*(uint*)((byte*)s.szXml + ((s.nIdx + 4) * 2))) - 0x3D0058u)) == 0)
                                        {
                                            s.nIdx += 6;
                                            if (bINDEX_Scanned)
                                            {
                                                throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Location);
                                            }
                                            ret.m_INDEX = s.ScanAttributeValueString();
                                            bINDEX_Scanned = true;
                                        }
                                        else
                                        {
                                            // When no known name is at the cursor, '>' or "/>"
                                            // ends the attribute list. Anything else goes to
                                            // ScanAttributeName, and the loop then tests again at
                                            // the new position.
                                            if ((*(ushort*)((byte*)s.szXml + s.nIdx * 2)) == '>' || ((*(ushort*)((byte*)s.szXml + s.nIdx * 2)) == '/' && (*(ushort*)((byte*)s.szXml + ((s.nIdx + 1) * 2))) == '>'))
                                            {
                                                break;
                                            }
                                            else
                                            {
                                                s.ScanAttributeName();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                s.szInternScan = null;
                // DEST is required. A start tag without it throws RequiredAttribute naming the
                // element type rather than the attribute.
                if (!bDEST_Scanned)
                {
                    throw new XmlScanException(Error.RequiredAttribute, "ANALYZED-EXECUTION-TIMEEXCLUSIVE-AREA-REF", s.Location);
                }
                bScanEndTag = true;
                // A bare '>' means there is content to read. Otherwise ScanTagEnd decides, and a
                // false result skips the text and close-tag scan.
                if (*(ushort*)((byte*)s.szXml + s.nIdx * 2) == '>')
                {
                    s.nIdx += 1;
                }
                else
                {
                    bScanEndTag = s.ScanTagEnd();
                }
                if (bScanEndTag)
                {
                    // The value is the text up to the next '<' concatenated with the
                    // ScanCloseTagName result. Trailing whitespace is then skipped so the caller
                    // starts at the next token.
                    string szInner = s.ScanUntilLt();
                    ret.m_Value = szInner + s.ScanCloseTagName();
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
}
