/*
 * Writes and reads one reference element that carries a mandatory DEST enumeration attribute, up
 * to five optional string attributes (S, T, BASE, BLUEPRINT-VALUE, INDEX) and a text value. ToXml
 * wraps ToXmlImpl and ends the line, and ToXmlImpl reserves writer capacity before emitting the
 * tag, its attributes, the escaped text and the end tag. FromXml(string) opens a scanner over the
 * text and hands it to the scanner-based FromXml, which matches attributes by comparing raw
 * characters at the cursor, rejects duplicates and a missing DEST, then reads the element's text
 * into Value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_OCCURRENCE_EXPRESSION_FORMULAVARIABLE_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class TD_EVENT_OCCURRENCE_EXPRESSION_FORMULAVARIABLE_REF : ARRefBase
    {
        protected AUTOSAR_VARIABLE_INSTANCE__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        public AUTOSAR_VARIABLE_INSTANCE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXmlImpl(sbXml, sTag, sType);
            // ToXmlImpl writes no line break, so this wrapper adds CR LF after the end tag.
            sbXml.Write('\x0D', '\x0A');
        }
        unsafe internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Upper bound on the output size, counting 8 per character for each escaped attribute
            // string so that escaping cannot overrun the reserved space. Example: with sTag "REF"
            // and every optional string null, the sum is 5+3+8+25+5+5+8+19+9+50+12 = 149.
            int iMaxSizeNeeded = 5 + sTag.Length + 8 + 25 + 5 + (m_S != null ? 8 * m_S.Length : 0) + 5 + (m_T != null ? 8 * m_T.Length : 0) + 8 + (m_BASE != null ? 8 * m_BASE.Length : 0) + 19 + (m_BLUEPRINT_VALUE != null ? 8 * m_BLUEPRINT_VALUE.Length : 0) + 9 + (m_INDEX != null ? 8 * m_INDEX.Length : 0) + 50 + 12;
            sbXml.EnsureCapacity((uint)iMaxSizeNeeded);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's own type name.
            if (sType != @"TD-EVENT-OCCURRENCE-EXPRESSION-FORMULAVARIABLE-REF")
            {
                sbXml.Write(@" xsi:type=""TD-EVENT-OCCURRENCE-EXPRESSION-FORMULAVARIABLE-REF""");
            }
            //Attribute: DEST, Mandatory: True
            sbXml.Write(@" DEST=""");
            // Only enum values below 1 are looked up in the name table; for any other value the
            // quotes close with nothing between them.
            if ((int)m_DEST < 1) sbXml.WriteRaw(XmlEnumTablesTextGenerated.TD_EVENT_OCCURRENCE_EXPRESSION_FORMULAVARIABLE_REF_DEST_v[(int)m_DEST]);
            sbXml.Write('"');
            if (m_S != null)
            {
                sbXml.Write(@" S=""");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(@" T=""");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }
            if (m_BASE != null)
            {
                sbXml.Write(@" BASE=""");
                sbXml.WriteEscaped(m_BASE);
                sbXml.Write('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(@" BLUEPRINT-VALUE=""");
                sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write(@" INDEX=""");
                sbXml.WriteEscaped(m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');
            if (m_Value != null)
            {
                sbXml.WriteEscaped(m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }
        public unsafe static TD_EVENT_OCCURRENCE_EXPRESSION_FORMULAVARIABLE_REF FromXml(string sXml)
        {
            // The using block disposes the scanner once parsing returns; the end-tag flag from the
            // inner call is discarded.
            using (XmlScanner xs = new XmlScanner(sXml, @"VARIABLE-REF", false))
            {
                bool doneScan;
                return FromXml(xs, out doneScan);
            }
        }
        unsafe internal static TD_EVENT_OCCURRENCE_EXPRESSION_FORMULAVARIABLE_REF FromXml(XmlScanner xs, out bool bScanEndTag)
        {
            TD_EVENT_OCCURRENCE_EXPRESSION_FORMULAVARIABLE_REF sr = new TD_EVENT_OCCURRENCE_EXPRESSION_FORMULAVARIABLE_REF();
            // Serves as the seen-DEST flag: it rejects a second DEST and, after the loop, a
            // missing one.
            bool bScanNextAttr = false;
            bool _S_ = false;
            bool _T_ = false;
            bool _BASE_ = false;
            bool _BLUEPRINT_VALUE_ = false;
            bool _INDEX_ = false;
            while (true)
            {
                xs.SkipWhiteSpace();
                // Sixteen characters of lookahead cover the longest attribute prefix tested below,
                // whose last 64-bit read starts 12 characters in.
                xs.EnsureLookAhead(16);
                xs.sAttributeBeingScanned = @"DEST";
                // A single-character check on the second character rules out most non-matches
                // cheaply; the subtractions ORed together are zero only when every compared chunk
                // matches exactly.
                if (*(ushort*)(xs.p + xs.i + 1) == 'E' && (((*(long*)(xs.p + xs.i) - 0x0054005300450044L) | (*(ushort*)(xs.p + xs.i + 4) - 0x003D))) == 0L)
                {
                    //DEST="
                    xs.i += 5;
                    if (bScanNextAttr) throw new XmlScanException(Error.AttributeAlreadySet, "DEST", xs.Location);
                    // The scanner maps the quoted text to a position in the same name table that
                    // ToXmlImpl writes from, and that position becomes the enum value.
                    sr.m_DEST = (AUTOSAR_VARIABLE_INSTANCE__SUBTYPES_ENUM)xs.MatchAndSkip(XmlEnumTablesTextGenerated.TD_EVENT_OCCURRENCE_EXPRESSION_FORMULAVARIABLE_REF_DEST_v);
                    bScanNextAttr = true;
                    continue;
                }
                xs.sAttributeBeingScanned = @"S";
                if (*(uint*)(xs.p + xs.i) == 0x003D0053)
                {
                    //S="
                    xs.i += 2;
                    // Each optional attribute has its own flag, so a repeated attribute throws
                    // instead of silently replacing the earlier value.
                    if (_S_) throw new XmlScanException(Error.AttributeAlreadySet, @"S", xs.Location);
                    sr.m_S = xs.ScanTerminatedString();
                    _S_ = true;
                    continue;
                }
                xs.sAttributeBeingScanned = @"T";
                if (*(uint*)(xs.p + xs.i) == 0x003D0054)
                {
                    //T="
                    xs.i += 2;
                    if (_T_) throw new XmlScanException(Error.AttributeAlreadySet, @"T", xs.Location);
                    sr.m_T = xs.ScanTerminatedString();
                    _T_ = true;
                    continue;
                }
                xs.sAttributeBeingScanned = @"BASE";
                if (*(ushort*)(xs.p + xs.i + 1) == 'A' && (((*(long*)(xs.p + xs.i) - 0x0045005300410042L) | (*(ushort*)(xs.p + xs.i + 4) - 0x003D))) == 0L)
                {
                    //BASE="
                    xs.i += 5;
                    if (_BASE_) throw new XmlScanException(Error.AttributeAlreadySet, @"BASE", xs.Location);
                    sr.m_BASE = xs.ScanTerminatedString();
                    _BASE_ = true;
                    continue;
                }
                xs.sAttributeBeingScanned = @"BLUEPRINT-VALUE";
                // Four overlapping 64-bit reads span the sixteen characters of the prefix; all
                // four differences must be zero.
                if (*(ushort*)(xs.p + xs.i + 1) == 'L' && (((*(long*)(xs.p + xs.i) - 0x00450055004C0042L) | (*(long*)(xs.p + xs.i + 4) - 0x004E004900520050L) | (*(long*)(xs.p + xs.i + 8) - 0x00410056002D0054L) | (*(long*)(xs.p + xs.i + 12) - 0x003D00450055004CL))) == 0L)
                {
                    //BLUEPRINT-VALUE="
                    xs.i += 16;
                    if (_BLUEPRINT_VALUE_) throw new XmlScanException(Error.AttributeAlreadySet, @"BLUEPRINT-VALUE", xs.Location);
                    sr.m_BLUEPRINT_VALUE = xs.ScanTerminatedString();
                    _BLUEPRINT_VALUE_ = true;
                    continue;
                }
                xs.sAttributeBeingScanned = @"INDEX";
                if (*(ushort*)(xs.p + xs.i + 1) == 'N' && (((*(long*)(xs.p + xs.i) - 0x00450044004E0049L) | ((uint)(*(uint*)(xs.p + xs.i + 4) - 0x003D0058)))) == 0L)
                {
                    //INDEX="
                    xs.i += 6;
                    if (_INDEX_) throw new XmlScanException(Error.AttributeAlreadySet, @"INDEX", xs.Location);
                    sr.m_INDEX = xs.ScanTerminatedString();
                    _INDEX_ = true;
                    continue;
                }
                // Attribute scanning stops at '>' or '/>'; any other input is handed to
                // SyncScanner before the next pass.
                if (*(ushort*)(xs.p + xs.i) == '>' || *(ushort*)(xs.p + xs.i) == '/' && *(ushort*)(xs.p + xs.i + 1) == '>') break;
                xs.SyncScanner();
            }
            // Clears the attribute name recorded during scanning, which each test above sets
            // before it runs.
            xs.sAttributeBeingScanned = null;
            if (!bScanNextAttr)
                throw new XmlScanException(Error.RequiredAttributeNotFound, @"TD-EVENT-OCCURRENCE-EXPRESSION-FORMULAVARIABLE-REF", xs.Location);
            bScanEndTag = true;
            // After a plain '>' the cursor steps past it and content is read; after '/>' the
            // result of ScanEndTag decides whether text follows.
            if (*(ushort*)(xs.p + xs.i) == '>')
                ++xs.i;
            else
                bScanEndTag = xs.ScanEndTag();
            if (bScanEndTag)
            {
                string sText = xs.ScanText();
                // The text is joined from two scanner calls; when no content is read, Value stays
                // null.
                sr.m_Value = sText + xs.ScanRemainingText();
                xs.SkipWhiteSpace();
            }
            else
            {
                xs.SkipWhiteSpace();
            }
            return sr;
        }
    }
}
