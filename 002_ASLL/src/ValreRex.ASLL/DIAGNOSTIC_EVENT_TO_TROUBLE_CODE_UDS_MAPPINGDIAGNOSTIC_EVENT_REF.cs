/*
 * Maps one DIAGNOSTIC-EVENT-REF XML element to this object and back: an enumerated DEST attribute,
 * the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and the element's text kept in
 * Value. ToXml17CE2F writes the element through an XmlStreamWriter, and ToXml adds a CRLF after
 * it. FromXml wraps a string in a scanner and hands it to FromXml1FFD50, which reads the
 * attributes by comparing raw characters at the scanner's pointer, then reads the text. Both
 * directions turn DEST into text through the same AREnumerationStrings.DIAGNOSTIC_EVENT__SUBTYPES
 * table.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGDIAGNOSTIC_EVENT_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGDIAGNOSTIC_EVENT_REF : ARRefBase
    {
        protected DIAGNOSTIC_EVENT__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public DIAGNOSTIC_EVENT__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXml17CE2F(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXml17CE2F(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves space up front: fixed amounts for markup plus eight per character of each
            // optional string, and a null string adds nothing.
            sbXml.CheckCapacity(5 + sTag.Length + 8 + 16 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 64 + 12);
            sbXml.Append("<");
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when sType differs from this element's own
            // type name, so a caller passing that exact name gets a bare tag.
            if (sType != "DIAGNOSTIC-EVENT-TO-TROUBLE-CODE-UDS-MAPPINGDIAGNOSTIC-EVENT-REF") sbXml.Append(" xsi:type=\"DIAGNOSTIC-EVENT-TO-TROUBLE-CODE-UDS-MAPPINGDIAGNOSTIC-EVENT-REF\"");
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1) sbXml.AppendRaw(global::ValreRex.ASLL.AREnumerationStrings.DIAGNOSTIC_EVENT__SUBTYPES[(int)m_DEST]);
            sbXml.Append("\"");
            // Each optional attribute appears only when its field is non-null and its value is
            // escaped; an empty string still produces an attribute such as S="".
            if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append("\""); }
            if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append("\""); }
            if (m_BASE != null) { sbXml.Append(" BASE=\""); sbXml.AppendEscaped(m_BASE); sbXml.Append("\""); }
            if (m_BLUEPRINT_VALUE != null) { sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendEscaped(m_BLUEPRINT_VALUE); sbXml.Append("\""); }
            if (m_INDEX != null) { sbXml.Append(" INDEX=\""); sbXml.AppendEscaped(m_INDEX); sbXml.Append("\""); }
            sbXml.Append(">");
            // A null Value leaves the element body empty before EndTag closes sTag.
            if (m_Value != null) sbXml.AppendEscaped(m_Value);
            sbXml.EndTag(sTag);
        }

        public static DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGDIAGNOSTIC_EVENT_REF FromXml(string sXml)
        {
            // The end-tag flag is discarded because nothing is read after the root element here.
            using (XmlScan s = new XmlScan(sXml, "DIAGNOSTIC-EVENT-REF", false)) return FromXml1FFD50(s, out bool _IGNORE_);
        }

        /// <summary>
        /// Expects the scanner to sit just past the tag name, reads attributes until '&gt;' or
        /// '/&gt;', then reads the text; bScanEndTag tells the caller whether a separate closing
        /// tag still has to be matched.
        /// </summary>
        internal static unsafe DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGDIAGNOSTIC_EVENT_REF FromXml1FFD50(XmlScan s, out bool bScanEndTag)
        {
            DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGDIAGNOSTIC_EVENT_REF Obj = new DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGDIAGNOSTIC_EVENT_REF();
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;

            while (true)
            {
                // Every pass skips whitespace and then tests the current character position; 16 is
                // the length of the longest token tested, BLUEPRINT-VALUE=.
                s.ScanWS1FF777();
                s.CheckCapacity(16);

                s.name = "DEST";
                // A single-character check rejects most input cheaply; the wider reads are then
                // combined with OR, so the result is zero only when every part matches.
                if (*(ushort*)(s.pTag + s.idxTag + 1) == 'E' && ((*(long*)(s.pTag + s.idxTag) - 23644254530502724 | *(ushort*)(s.pTag + s.idxTag + 4) - 61) == 0)) // DEST=
                {
                    s.idxTag += 5;
                    // A repeated attribute throws AttrPresentMoreThanOnce instead of silently
                    // overwriting the first value.
                    if (bDEST) throw new XmlScanException(Error.AttrPresentMoreThanOnce, "DEST", s.Position);
                    // DEST is parsed with ScanEnum against the same string table that ToXml17CE2F
                    // uses to write it.
                    Obj.m_DEST = (DIAGNOSTIC_EVENT__SUBTYPES_ENUM)s.ScanEnum(global::ValreRex.ASLL.AREnumerationStrings.DIAGNOSTIC_EVENT__SUBTYPES);
                    bDEST = true; continue;
                }

                s.name = "S";
                if (*(uint*)(s.pTag + s.idxTag) == 3997779) // S=
                {
                    s.idxTag += 2;
                    if (bS) throw new XmlScanException(Error.AttrPresentMoreThanOnce, "S", s.Position);
                    Obj.m_S = s.ScanAttrValue();
                    bS = true; continue;
                }

                s.name = "T";
                if (*(uint*)(s.pTag + s.idxTag) == 3997780) // T=
                {
                    s.idxTag += 2;
                    if (bT) throw new XmlScanException(Error.AttrPresentMoreThanOnce, "T", s.Position);
                    Obj.m_T = s.ScanAttrValue();
                    bT = true; continue;
                }

                s.name = "BASE";
                if (*(ushort*)(s.pTag + s.idxTag + 1) == 'A' && ((*(long*)(s.pTag + s.idxTag) - 19422129879580738 | *(ushort*)(s.pTag + s.idxTag + 4) - 61) == 0)) // BASE=
                {
                    s.idxTag += 5;
                    if (bBASE) throw new XmlScanException(Error.AttrPresentMoreThanOnce, "BASE", s.Position);
                    Obj.m_BASE = s.ScanAttrValue();
                    bBASE = true; continue;
                }

                s.name = "BLUEPRINT-VALUE";
                if (*(ushort*)(s.pTag + s.idxTag + 1) == 'L'
                    && ((*(long*)(s.pTag + s.idxTag) - 19422138470236226 // BLUE
                       | *(long*)(s.pTag + s.idxTag + 4) - 21955361721417808 // PRIN
                       | *(long*)(s.pTag + s.idxTag + 8) - 18296242856329300 // T-VA
                       | *(long*)(s.pTag + s.idxTag + 12) - 17170269937664076 // LUE=
                       ) == 0))
                {
                    s.idxTag += 16;
                    if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.AttrPresentMoreThanOnce, "BLUEPRINT-VALUE", s.Position);
                    Obj.m_BLUEPRINT_VALUE = s.ScanAttrValue();
                    bBLUEPRINT_VALUE = true; continue;
                }

                s.name = "INDEX";
                if (*(ushort*)(s.pTag + s.idxTag + 1) == 'N' && ((*(long*)(s.pTag + s.idxTag) - 19422065455923273 | *(uint*)(s.pTag + s.idxTag + 4) - 3997784) == 0)) // INDEX=
                {
                    s.idxTag += 6;
                    if (bINDEX) throw new XmlScanException(Error.AttrPresentMoreThanOnce, "INDEX", s.Position);
                    Obj.m_INDEX = s.ScanAttrValue();
                    bINDEX = true; continue;
                }

                // The loop ends at '>' or '/>'; any other text is passed to ScanAttrErrLoop.
                if (*(ushort*)(s.pTag + s.idxTag) == '>' || *(ushort*)(s.pTag + s.idxTag) == '/' && *(ushort*)(s.pTag + s.idxTag + 1) == '>') break;
                s.ScanAttrErrLoop();
            }

            s.name = null;
            // DEST is the one required attribute, so an element without it throws AttrNotFound
            // after all attributes are read.
            if (!bDEST) throw new XmlScanException(Error.AttrNotFound, "DIAGNOSTIC-EVENT-TO-TROUBLE-CODE-UDS-MAPPINGDIAGNOSTIC-EVENT-REF", s.Position);
            bScanEndTag = true;
            // A plain '>' means content follows and is consumed here; otherwise ScanTextEnd
            // decides the flag.
            if (*(ushort*)(s.pTag + s.idxTag) == '>')
            { s.idxTag++; }
            else bScanEndTag = s.ScanTextEnd();

            // When content exists, Value is built as ScanTextStart() + ScanTextRes(); otherwise
            // m_Value stays null and a later write gives an empty body.
            if (bScanEndTag)
            { Obj.m_Value = s.ScanTextStart() + s.ScanTextRes(); s.ScanWS1FF777(); }
            else s.ScanWS1FF777();

            return Obj;
        }
    }
}
