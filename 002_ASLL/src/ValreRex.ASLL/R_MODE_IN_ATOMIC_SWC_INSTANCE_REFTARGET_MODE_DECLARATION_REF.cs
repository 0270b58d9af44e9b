/*
 * Reads and writes one reference element as XML. The element has a mandatory DEST attribute typed
 * as MODE_DECLARATION__SUBTYPES_ENUM, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes,
 * and its text as Value. ToXml calls AppendXml, which emits the open tag, the attributes, the
 * escaped text and the close tag into an XmlStreamWriter. FromXml builds an XmlStreamScanner over
 * a string, and ParseXml reads the attributes in any order and then the element text. Each of
 * ToXml and FromXml increments the shared revision counter first.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_R_MODE_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_DECLARATION_REF;
using System;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class R_MODE_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_DECLARATION_REF : ARRefBase
    {
        /// <summary>
        /// Required when parsing, since ParseXml throws without it; AppendXml writes it
        /// unconditionally.
        /// </summary>
        protected MODE_DECLARATION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text; null when the parsed element had no content branch, and then written as
        /// empty content.
        /// </summary>
        protected String m_Value;

        public MODE_DECLARATION__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public String Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Counts a revision, writes the element, then ends the line with CRLF, which AppendXml
            // itself does not add.
            Revision.IncrementRevision();
            AppendXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void AppendXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Estimated output size for Expand: optional attributes take their fixed overhead plus
            // 8 per character to allow for escaping, DEST takes 8 plus 16 for the enum text, and
            // 60 + 12 covers the xsi:type attribute, whose type name is 60 characters with 12 more
            // for its prefix and closing quote.
            int nsbSize = 5 + sTag.Length +
                (8 + 16) + (5 + (m_S == null ? 0 : m_S.Length * 8)) +
                (5 + (m_T == null ? 0 : m_T.Length * 8)) +
                (8 + (m_BASE == null ? 0 : m_BASE.Length * 8)) +
                (19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)) +
                (9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8)) +
                60 + 12
            ;
            sbXml.Expand((uint) nsbSize);
            sbXml.Append('<');
            sbXml.Append(sTag);

            // xsi:type is added only when the declared type passed in is not this class's type
            // name.
            if (sType != "R-MODE-IN-ATOMIC-SWC-INSTANCE-REFTARGET-MODE-DECLARATION-REF")
            {
                sbXml.Append(" xsi:type=\"R-MODE-IN-ATOMIC-SWC-INSTANCE-REFTARGET-MODE-DECLARATION-REF\"");
            }
            sbXml.Append(" DEST=\""); MODE_DECLARATION__SUBTYPES.ToXml(sbXml, m_DEST); sbXml.Append('"');

            // Each optional attribute is written only when non-null, in this fixed order and
            // escaped.
            if (m_S != null)
            {
                sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\""); sbXml.AppendEscaped(m_BASE); sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendEscaped(m_BLUEPRINT_VALUE); sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\""); sbXml.AppendEscaped(m_INDEX); sbXml.Append('"');
            }
            sbXml.Append('>');

            // A null Value still yields an explicit close tag, not a self-closing tag.
            if (m_Value != null) {sbXml.AppendEscaped(m_Value);}
            sbXml.AppendCloseTag(sTag);
        }

        /// <summary>
        /// FromXml() parses an XML-String and generates an object.
        /// FromXml() just processes the data but it will neither validate the data nor will show warnings.
        /// </summary>
        public static R_MODE_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_DECLARATION_REF FromXml(String sXml)
        {
            Revision.IncrementRevision();
            // The scanner targets the TARGET-MODE-DECLARATION-REF element name and is disposed
            // after parsing, whether ParseXml returns or throws; the end-tag flag is dropped.
            using (XmlScan s = new XmlScan(sXml, "TARGET-MODE-DECLARATION-REF", false))
            {
                bool bScanEndTag;
                return ParseXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner inside the start tag; returns with the scanner after the element and
        /// any following whitespace.
        /// </summary>
        internal static unsafe R_MODE_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_DECLARATION_REF ParseXml(XmlScan s, out bool bScanEndTag)
        {
            R_MODE_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_DECLARATION_REF infoObj = new R_MODE_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_DECLARATION_REF();

            // Per-attribute flags reject a repeated attribute with Error.ExtraAttribute instead of
            // letting it overwrite the first value.
            bool DEST_found = false;
            bool S_found = false;
            bool T_found = false;
            bool BASE_found = false;
            bool BLUEPRINT_VALUE_found = false;
            bool INDEX_found = false;
            for (; ; )
            {
                s.SkipWhitespaces();
                // Sixteen characters of lookahead are requested each round; the BLUEPRINT-VALUE
                // test reads up to s.pc[s.ixc + 15].
                s.Expand(16);
                // s.sAttribute names the attribute under test so that the ExtraAttribute exception
                // reports it.
                s.sAttribute = "DEST";
                // A name counts only with '=' right after it, and ixc then moves past both (4 + 1
                // = 5 for DEST) to the quoted value.
                if (TextUtl.StrCmp(s.pc, s.ixc, 68,69,83,84) && s.pc[s.ixc + 4] == '=') {
                    s.ixc += 5;
                    if (DEST_found) {throw new XmlScanException(Error.ExtraAttribute, s.sAttribute, s.sFileName);}
                    // The value is looked up in the enums table of MODE_DECLARATION__SUBTYPES and
                    // cast to the enum.
                    infoObj.m_DEST = (MODE_DECLARATION__SUBTYPES_ENUM) s.ScanEnum(MODE_DECLARATION__SUBTYPES.enums);
                    DEST_found = true;
                    continue;
                }
                s.sAttribute = "S";
                if (TextUtl.StrCmp(s.pc, s.ixc, 83, 61)) {
                    s.ixc += 2;
                    if (S_found) {throw new XmlScanException(Error.ExtraAttribute, s.sAttribute, s.sFileName);}
                    infoObj.m_S = s.ScanString();
                    S_found = true;
                    continue;
                }
                s.sAttribute = "T";
                if (TextUtl.StrCmp(s.pc, s.ixc, 84, 61)) {
                    s.ixc += 2;
                    if (T_found) {throw new XmlScanException(Error.ExtraAttribute, s.sAttribute, s.sFileName);}
                    infoObj.m_T = s.ScanString();
                    T_found = true;
                    continue;
                }
                s.sAttribute = "BASE";
                if (TextUtl.StrCmp(s.pc, s.ixc, 66,65,83,69) && s.pc[s.ixc + 4] == '=') {
                    s.ixc += 5;
                    if (BASE_found) {throw new XmlScanException(Error.ExtraAttribute, s.sAttribute, s.sFileName);}
                    infoObj.m_BASE = s.ScanString();
                    BASE_found = true;
                    continue;
                }
                s.sAttribute = "BLUEPRINT-VALUE";
                if (TextUtl.StrCmp(s.pc, s.ixc, 66,76,85,69,80,82,73,78,84,45,86,65,76,85,69) && s.pc[s.ixc + 15] == '=') {
                    s.ixc += 16;
                    if (BLUEPRINT_VALUE_found) {throw new XmlScanException(Error.ExtraAttribute, s.sAttribute, s.sFileName);}
                    infoObj.m_BLUEPRINT_VALUE = s.ScanString();
                    BLUEPRINT_VALUE_found = true;
                    continue;
                }
                s.sAttribute = "INDEX";
                if (TextUtl.StrCmp(s.pc, s.ixc, 73,78,68,69,88) && s.pc[s.ixc + 5] == '=') {
                    s.ixc += 6;
                    if (INDEX_found) {throw new XmlScanException(Error.ExtraAttribute, s.sAttribute, s.sFileName);}
                    infoObj.m_INDEX = s.ScanString();
                    INDEX_found = true;
                    continue;
                }
                // Scanning stops at the start tag's end; anything else unrecognized is skipped and
                // the loop repeats.
                if (TextUtl.StrCmp(s.pc, s.ixc, 62) || (TextUtl.StrCmp(s.pc, s.ixc, 47,62)))
                {
                    break;
                }
                s.SkipIllegalAttribute();
            }
            s.sAttribute = null;
            // Only DEST is required; the error reports this element type.
            if (!DEST_found) {throw new XmlScanException(Error.MandAttributeMissing, "R-MODE-IN-ATOMIC-SWC-INSTANCE-REFTARGET-MODE-DECLARATION-REF", s.sFileName);}

            // A plain '>' means the element has content; otherwise ScanTagEnd consumes the tag end
            // and reports whether text and an end tag follow.
            bScanEndTag = true;
            if (s.pc[s.ixc] == '>') {s.ixc++;}
            else {bScanEndTag = s.ScanTagEnd();}
            if (bScanEndTag)
            {
                String sBefore = s.ScanToEndTag();
                // Value combines the text returned up to the end tag with GetValue's result; on
                // the other branch it stays null.
                infoObj.m_Value = sBefore + s.GetValue();
                s.SkipWhitespaces();
            }
            else
            {
                s.SkipWhitespaces();
            }
            return infoObj;
        }
    }
}
