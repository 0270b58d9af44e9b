/*
 * Parses one element of this reference type from XML text into a new instance by scanning its
 * attribute list directly in the reader's character buffer. The string overload wraps the text in
 * a scanner and hands it to the scanner overload. That overload loops over the attributes, matches
 * each known name with ScanAttribute, rejects repeats, skips unknown names and stops where the tag
 * closes. DEST is the only required attribute, and the element's text body, when present, becomes
 * Value.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_ARRAY_ELEMENTINDEX_DATA_TYPE_REF_Read;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
    public partial class APPLICATION_ARRAY_ELEMENTINDEX_DATA_TYPE_REF : ARRefBase {

        public static APPLICATION_ARRAY_ELEMENTINDEX_DATA_TYPE_REF FromXml(string sXml) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is disposed once parsing returns, and the end-tag flag is discarded
            // because callers of this overload do not need it.
            using (XmlStreamReader reader = new XmlStreamReader(sXml, "INDEX-DATA-TYPE-REF", false))
                return FromXml(reader, out bool _);
        }

        /// <summary>
        /// Matches sName at the current position only when '=' follows it directly, so S does not
        /// match an attribute such as SD=. On success the position moves past the '='. The name is
        /// stored in m_AttrName even when the match fails.
        /// </summary>
        private static unsafe bool ScanAttribute(XmlStreamReader s, string sName) {
            s.m_AttrName = sName;
            char* p = s.m_Buffer + s.m_Position;
            for (int i = 0; i < sName.Length; ++i) {
                if (p[i] != sName[i])
                    return false;
            }
            if (p[sName.Length] != '=')
                return false;

            s.m_Position += (uint)(sName.Length + 1);
            return true;
        }

        internal static unsafe APPLICATION_ARRAY_ELEMENTINDEX_DATA_TYPE_REF FromXml(XmlStreamReader s, out bool bScanEndTag) {
            APPLICATION_ARRAY_ELEMENTINDEX_DATA_TYPE_REF cc = new APPLICATION_ARRAY_ELEMENTINDEX_DATA_TYPE_REF();

            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;

            while (true) {
                s.SkipWhithespaces();
                // Sixteen characters cover the longest known name plus its '=': BLUEPRINT-VALUE is
                // 15 characters, so the comparisons in ScanAttribute stay inside the ensured
                // range.
                s.EnsureCapacity(16);
                if (ScanAttribute(s, "DEST")) {
                    if (bDEST)
                        throw new XmlScanException(Error.ATTRIBUTE_SCANED_TWICE, "DEST", s.Location);

                    // The DEST text is looked up in the primitive subtype string table and stored
                    // as its enum value.
                    cc.m_DEST = (APPLICATION_PRIMITIVE_DATA_TYPE__SUBTYPES_ENUM)s.ReadEnumValue(EnumStrings.PRIMITIVE_DATA_TYPE_SUBTYPES);

                    bDEST = true;
                    continue;
                }

                if (ScanAttribute(s, "S")) {
                    if (bS)
                        throw new XmlScanException(Error.ATTRIBUTE_SCANED_TWICE, "S", s.Location);

                    cc.m_S = s.ReadValue();

                    bS = true;
                    continue;
                }

                if (ScanAttribute(s, "T")) {
                    if (bT)
                        throw new XmlScanException(Error.ATTRIBUTE_SCANED_TWICE, "T", s.Location);

                    cc.m_T = s.ReadValue();

                    bT = true;
                    continue;
                }

                if (ScanAttribute(s, "BASE")) {
                    if (bBASE)
                        throw new XmlScanException(Error.ATTRIBUTE_SCANED_TWICE, "BASE", s.Location);

                    cc.m_BASE = s.ReadValue();

                    bBASE = true;
                    continue;
                }

                if (ScanAttribute(s, "BLUEPRINT-VALUE")) {
                    if (bBLUEPRINT_VALUE)
                        throw new XmlScanException(Error.ATTRIBUTE_SCANED_TWICE, "BLUEPRINT-VALUE", s.Location);

                    cc.m_BLUEPRINT_VALUE = s.ReadValue();

                    bBLUEPRINT_VALUE = true;
                    continue;
                }

                if (ScanAttribute(s, "INDEX")) {
                    if (bINDEX)
                        throw new XmlScanException(Error.ATTRIBUTE_SCANED_TWICE, "INDEX", s.Location);

                    cc.m_INDEX = s.ReadValue();

                    bINDEX = true;
                    continue;
                }

                // No known name matched: a '>' or '/>' ends the attribute list, and anything else
                // is an unrecognised attribute that is skipped so the loop can continue.
                char* p = s.m_Buffer + s.m_Position;
                if (p[0] == '>' || (p[0] == '/' && p[1] == '>'))
                    break;

                s.SkipScanAttr();
            }

            // Clears the name left behind by the last ScanAttribute call once attribute scanning
            // is finished.
            s.m_AttrName = null;

            // A missing DEST is an error, while every other attribute keeps its default when
            // absent.
            if (!bDEST)
                throw new XmlScanException(Error.MANDATORY_ATTRIBUTE_NOT_EXISTS, "APPLICATION-ARRAY-ELEMENTINDEX-DATA-TYPE-REF", s.Location);

            bScanEndTag = true;
            // A plain '>' means the element has a body, so bScanEndTag stays true; otherwise
            // CheckIfScanEndTag decides.
            if (s.m_Buffer[s.m_Position] == '>')
                ++s.m_Position; //-V6051 to not create function call (better performance)
            else
                bScanEndTag = s.CheckIfScanEndTag();

            if (bScanEndTag) {
                string sValue = s.ReadText();

                // Whatever CheckEnd returns is appended to the text read so far before it is
                // stored as Value.
                sValue += s.CheckEnd();
                cc.m_Value = sValue;

                s.SkipWhithespaces();
            } else
                s.SkipWhithespaces();

            return cc;
        }
    }
}
