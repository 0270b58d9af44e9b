/*
 * Reads and writes one reference element whose DEST attribute picks a value from
 * SOFTWARE_CLUSTER_DESIGN__SUBTYPES_ENUM and whose text content is kept in Value, with the
 * optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX. ToXml writes the element
 * followed by CRLF, and the collection class calls it once per list item. FromXml(string) opens a
 * scanner over the text and hands it to the scanner overload. That overload reads attributes in
 * any order until the start tag closes, requires DEST, and then reads the text content. It leaves
 * the closing tag for the caller to check.
 */
using XmlScanner_ = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTER_DESIGNSUB_SOFTWARE_CLUSTER_REFSSUB_SOFTWARE_CLUSTER_REF;
using System;
using ValreRex.Xml.Helper;

#pragma warning disable

namespace ValreRex.ASLL
{
    public class SOFTWARE_CLUSTER_DESIGNSUB_SOFTWARE_CLUSTER_REFSSUB_SOFTWARE_CLUSTER_REF : ARRefBase
    {
        /// <summary>
        /// Set from the DEST attribute; FromXml throws when that attribute is absent, so a parsed
        /// instance always carries a value read from input.
        /// </summary>
        protected SOFTWARE_CLUSTER_DESIGN__SUBTYPES_ENUM m_DEST;
        public SOFTWARE_CLUSTER_DESIGN__SUBTYPES_ENUM DEST {
            get { return m_DEST; }
            set {
                m_DEST = value;
            }
        }
        /// <summary>
        /// Stays null when the scanner finds no content to read, for example an element with no end
        /// tag; a null Value is written as empty content.
        /// </summary>
        protected String m_Value;
        public String Value {
            get { return m_Value; }
            set {
                m_Value = value;
            }
        }
        /// <summary>
        /// The trailing CRLF puts each sibling on its own line when the collection writes several
        /// in a row.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            TraceMethod_.Run();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Add(
                '\r', '\n');
        }
        internal void ToXmlInternal(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Reserves writer space in advance: fixed counts for the punctuation and attribute
            // names, plus 8 per character of each optional string to leave room for escaping. For
            // a 24-character tag with every optional string null: 5+24+8+23+5+5+8+19+9+72+12 =
            // 190.
            var nLen = 5 + sTag.Length + 8 + 23 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 72 + 12;
            sbXml.Request((uint)nLen);
            sbXml.Add('<');
            sbXml.Add(sTag);
            // xsi:type is written only when the caller expects another type name; the collection
            // passes this class's own name, so its items never carry it.
            if (sType != "SOFTWARE-CLUSTER-DESIGNSUB-SOFTWARE-CLUSTER-REFSSUB-SOFTWARE-CLUSTER-REF")
            {
                sbXml.Add(" xsi:type=\"SOFTWARE-CLUSTER-DESIGNSUB-SOFTWARE-CLUSTER-REFSSUB-SOFTWARE-CLUSTER-REF\"");
            }
            sbXml.Add(" DEST=\"");
            // Only an enum whose integer value is below 1 takes its text from EnumTexts; for any
            // other value DEST is written with empty quotes.
            if ((int)m_DEST < 1)
            {
                sbXml.AddRaw(EnumTexts.SOFTWARE_CLUSTER_DESIGN__SUBTYPES_ENUM[(int)m_DEST]);
            }
            sbXml.Add('"');
            // Each optional attribute is written only when it is non-null, escaped, in the fixed
            // order S, T, BASE, BLUEPRINT-VALUE, INDEX.
            if (m_S != null)
            {
                sbXml.Add(" S=\"");
                sbXml.AddEscapeXML(m_S);
                sbXml.Add('"');
            }
            if (m_T != null)
            {
                sbXml.Add(" T=\"");
                sbXml.AddEscapeXML(m_T);
                sbXml.Add('"');
            }
            if (m_BASE != null)
            {
                sbXml.Add(" BASE=\"");
                sbXml.AddEscapeXML(m_BASE);
                sbXml.Add('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Add(" BLUEPRINT-VALUE=\"");
                sbXml.AddEscapeXML(m_BLUEPRINT_VALUE);
                sbXml.Add('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Add(" INDEX=\"");
                sbXml.AddEscapeXML(m_INDEX);
                sbXml.Add('"');
            }
            sbXml.Add('>');
            if (m_Value != null)
            {
                sbXml.AddEscapeXML(m_Value);
            }
            sbXml.EndElementTag(sTag);
        }
        /// <summary>
        /// The using block disposes the scanner once parsing ends; the end-tag flag from the inner
        /// call is not used here.
        /// </summary>
        public static SOFTWARE_CLUSTER_DESIGNSUB_SOFTWARE_CLUSTER_REFSSUB_SOFTWARE_CLUSTER_REF FromXml(string sXml)
        {
            TraceMethod_.Run();
            using (XmlScanner_ scanner = new XmlScanner_(sXml, "SUB-SOFTWARE-CLUSTER-REF", false))
            {
                bool bScanEndTag;
                return FromXml(scanner, out bScanEndTag);
            }
        }
        /// <summary>
        /// Expects nPos just past the element name, inside the start tag, and leaves the scanner
        /// past the content and trailing whitespace. bScanEndTag tells the caller whether a closing
        /// tag must follow.
        /// </summary>
        internal unsafe static SOFTWARE_CLUSTER_DESIGNSUB_SOFTWARE_CLUSTER_REFSSUB_SOFTWARE_CLUSTER_REF FromXml(XmlScanner_ scanner, out bool bScanEndTag)
        {
            SOFTWARE_CLUSTER_DESIGNSUB_SOFTWARE_CLUSTER_REFSSUB_SOFTWARE_CLUSTER_REF ret = new();
            // One flag per attribute; a second occurrence of any of them throws dup_attrib.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            while (true)
            {
                scanner.ScanWhiteSpace();
                // The widest comparison below, for BLUEPRINT-VALUE, reads 16 characters from nPos
                // (a 64-bit read at nPos+12 covers characters 12 to 15), so 16 characters must be
                // buffered.
                scanner.Request(16);
                // sTagName is set before each test so a scanner error names the attribute being
                // tried.
                scanner.sTagName = "DEST";
                // The second character is checked first as a cheap filter. Then the four
                // characters read as one 64-bit value and the fifth character are each subtracted
                // from a fixed value and OR-ed together, so the result is zero only when every
                // part matches. A match skips the 5 characters, the name and its '='.
                if (*(ushort*)(scanner.p + (nint)((scanner.nPos + 1) * 2)) == 'E' && ((*(long*)(scanner.p + (nint)(scanner.nPos * 2)) - 23644254530502724) | ((uint)*(ushort*)(scanner.p + (nint)((scanner.nPos + 4) * 2)) - '=')) == default)
                {
                    scanner.nPos += 5;
                    if (bDEST)
                    {
                        throw new XmlScanException(Error.dup_attrib, "DEST", scanner.sXml);
                    }
                    // ScanEnumAttrib reads the quoted text and returns its position in the
                    // EnumTexts table, which is cast back to the enum.
                    ret.m_DEST = (SOFTWARE_CLUSTER_DESIGN__SUBTYPES_ENUM)scanner.ScanEnumAttrib(EnumTexts.SOFTWARE_CLUSTER_DESIGN__SUBTYPES_ENUM);
                    bDEST = true;
                    continue;
                }
                scanner.sTagName = "S";
                // A single-letter attribute is matched with one 32-bit read covering two
                // characters, the letter and the '=' after it, so nPos advances by 2.
                if (*(uint*)(scanner.p + (nint)(scanner.nPos * 2)) == 3997779)
                {
                    scanner.nPos += 2;
                    if (bS)
                    {
                        throw new XmlScanException(Error.dup_attrib, "S", scanner.sXml);
                    }
                    ret.m_S = scanner.ScanStringAttrib();
                    bS = true;
                    continue;
                }
                scanner.sTagName = "T";
                if (*(uint*)(scanner.p + (nint)(scanner.nPos * 2)) == 3997780)
                {
                    scanner.nPos += 2;
                    if (bT)
                    {
                        throw new XmlScanException(Error.dup_attrib, "T", scanner.sXml);
                    }
                    ret.m_T = scanner.ScanStringAttrib();
                    bT = true;
                    continue;
                }
                scanner.sTagName = "BASE";
                if (*(ushort*)(scanner.p + (nint)((scanner.nPos + 1) * 2)) == 'A' && ((*(long*)(scanner.p + (nint)(scanner.nPos * 2)) - 19422129879580738) | ((uint)*(ushort*)(scanner.p + (nint)((scanner.nPos + 4) * 2)) - '=')) == default)
                {
                    scanner.nPos += 5;
                    if (bBASE)
                    {
                        throw new XmlScanException(Error.dup_attrib, "BASE", scanner.sXml);
                    }
                    ret.m_BASE = scanner.ScanStringAttrib();
                    bBASE = true;
                    continue;
                }
                scanner.sTagName = "BLUEPRINT-VALUE";
                // Four 64-bit reads cover all 16 matched characters, hence the advance of 16.
                if (*(ushort*)(scanner.p + (nint)((scanner.nPos + 1) * 2)) == 'L' && ((*(long*)(scanner.p + (nint)(scanner.nPos * 2)) - 19422138470236226) | (*(long*)(scanner.p + (nint)((scanner.nPos + 4) * 2)) - 21955361721417808) | (*(long*)(scanner.p + (nint)((scanner.nPos + 8) * 2)) - 18296242856329300) | (*(long*)(scanner.p + (nint)((scanner.nPos + 12) * 2)) - 17170269937664076)) == default)
                {
                    scanner.nPos += 16;
                    if (bBLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.dup_attrib, "BLUEPRINT-VALUE", scanner.sXml);
                    }
                    ret.m_BLUEPRINT_VALUE = scanner.ScanStringAttrib();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                scanner.sTagName = "INDEX";
                // A 64-bit read of four characters plus a 32-bit read of two more gives 6
                // characters.
                if (*(ushort*)(scanner.p + (nint)((scanner.nPos + 1) * 2)) == 'N' && ((*(long*)(scanner.p + (nint)(scanner.nPos * 2)) - 19422065455923273) | ((long)(uint)*(uint*)(scanner.p + (nint)((scanner.nPos + 4) * 2)) - 3997784)) == default)
                {
                    scanner.nPos += 6;
                    if (bINDEX)
                    {
                        throw new XmlScanException(Error.dup_attrib, "INDEX", scanner.sXml);
                    }
                    ret.m_INDEX = scanner.ScanStringAttrib();
                    bINDEX = true;
                    continue;
                }
                // The attribute loop ends only at '>' or '/>'. Any other attribute is skipped
                // rather than rejected.
                if (*(ushort*)(scanner.p + (nint)(scanner.nPos * 2)) == '>' || *(ushort*)(scanner.p + (nint)(scanner.nPos * 2)) == '/' && *(ushort*)(scanner.p + (nint)((scanner.nPos + 1) * 2)) == '>')
                {
                    break;
                }
                scanner.SkipUnknownAttrib();
            }
            // Cleared so later errors are not reported against the last attribute tried.
            scanner.sTagName = null;
            if (!bDEST)
            {
                // The error names this type, not the missing attribute.
                throw new XmlScanException(Error.missing_attrib, "SOFTWARE-CLUSTER-DESIGNSUB-SOFTWARE-CLUSTER-REFSSUB-SOFTWARE-CLUSTER-REF", scanner.sXml);
            }
            bScanEndTag = true;
            // A plain '>' means content follows. Otherwise ScanTagAttribEnd decides whether there
            // is content and a closing tag to read.
            if (*(ushort*)(scanner.p + (nint)(scanner.nPos * 2)) == '>')
            {
                scanner.nPos++;
            }
            else
            {
                bScanEndTag = scanner.ScanTagAttribEnd();
            }
            if (bScanEndTag)
            {
                // The content is the text up to the next tag joined with ScanLastTagText. The
                // trailing whitespace is then skipped so the caller sees the closing tag next.
                string value_ = scanner.ScanToTag();
                ret.m_Value = value_ + scanner.ScanLastTagText();
                scanner.ScanWhiteSpace();
            }
            else
            {
                scanner.ScanWhiteSpace();
            }
            return ret;
        }
    }
}
