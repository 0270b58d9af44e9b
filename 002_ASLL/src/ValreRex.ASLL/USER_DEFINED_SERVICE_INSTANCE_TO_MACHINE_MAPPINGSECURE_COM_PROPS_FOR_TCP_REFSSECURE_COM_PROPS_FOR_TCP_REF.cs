/*
 * Converts a list of reference elements to and from XML. Each element carries a required DEST
 * subtype attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and text content.
 * On writing, the wrapper emits its open tag, each non-null item through the item's ToXml, and
 * then its end tag. On reading, both ReadFromXml methods share one scanner, advancing its position
 * s.i over its buffer s.pwd. The wrapper reads each child's start-tag name and lets the item read
 * the attributes and text, then consumes the item's end tag itself.
 */
using ValreRex.Xml.Dialects.File_USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFSSECURE_COM_PROPS_FOR_TCP_REF;
namespace ValreRex.ASLL
{
    using System.Collections.Generic;
    using Xml = ValreRex.Xml.Helper;

    /// <summary>
    /// One reference element; the S, T, BASE, BLUEPRINT-VALUE and INDEX fields it reads and writes
    /// are inherited from ARRefBase.
    /// </summary>
    public class USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFSSECURE_COM_PROPS_FOR_TCP_REF : ARRefBase
    {
        // The properties.

        protected SECURE_COM_PROPS__SUBTYPES_ENUM m_DEST;
        public SECURE_COM_PROPS__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }

        /// <summary>
        /// Text between the start and end tags; null writes an element with no text.
        /// </summary>
        protected string m_Value;
        public string Value { get => m_Value; set => m_Value = value; }

        // Write this object to an existing XML stream.

        public override void ToXml(Xml.XmlStreamWriter sbXml, string sTag, string sType)
        {
            Guard.AssertValid();
            WriteXml(sbXml, sTag, sType);
            // Each element ends its own line, so list items written in sequence each sit on a
            // separate line.
            sbXml.Write('\r', '\n');
        }


        internal void WriteXml(Xml.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Up-front capacity estimate: fixed room for the tag and each attribute name plus 8
            // per character of each present string; with a one-character tag and all strings null
            // it is 200.
            int iBufLength =
                5 + sTag.Length +
                8 + 23 +
                5 + (m_S != null ? m_S.Length * 8 : 0) +
                5 + (m_T != null ? m_T.Length * 8 : 0) +
                8 + (m_BASE != null ? m_BASE.Length * 8 : 0) +
                19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) +
                9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) +
                105 + 12;
            sbXml.EnsureBufferSize((uint)iBufLength);

            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is written only when the caller's type name differs from this element's
            // own; the list wrapper passes this same name, so its items omit it.
            if (sType != "USER-DEFINED-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSECURE-COM-PROPS-FOR-TCP-REFSSECURE-COM-PROPS-FOR-TCP-REF")
            { sbXml.Write(" xsi:type=\"USER-DEFINED-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSECURE-COM-PROPS-FOR-TCP-REFSSECURE-COM-PROPS-FOR-TCP-REF\""); }
            sbXml.Write(" DEST=\"");
            // Indices 0 to 2 are written as their names from the table; any value of 3 or more
            // leaves the attribute as DEST="".
            if ((int)m_DEST < 3) { sbXml.WriteAscii(XmlEnumNames.SecureComPropsSubtypes[(int)m_DEST]); }
            sbXml.Write('"');
            // Optional attributes are written only when non-null, always in the order S, T, BASE,
            // BLUEPRINT-VALUE, INDEX.
            if (m_S != null) { sbXml.Write(" S=\""); sbXml.WriteAttr(m_S); sbXml.Write('"'); }
            if (m_T != null) { sbXml.Write(" T=\""); sbXml.WriteAttr(m_T); sbXml.Write('"'); }
            if (m_BASE != null) { sbXml.Write(" BASE=\""); sbXml.WriteAttr(m_BASE); sbXml.Write('"'); }
            if (m_BLUEPRINT_VALUE != null) { sbXml.Write(" BLUEPRINT-VALUE=\""); sbXml.WriteAttr(m_BLUEPRINT_VALUE); sbXml.Write('"'); }
            if (m_INDEX != null) { sbXml.Write(" INDEX=\""); sbXml.WriteAttr(m_INDEX); sbXml.Write('"'); }
            sbXml.Write('>');
            if (m_Value != null) { sbXml.WriteAttr(m_Value); }
            sbXml.WriteEndTag(sTag);
        }


        /// <summary>
        /// Parses a standalone element string; the scanner is disposed on exit and the end-tag flag
        /// is discarded.
        /// </summary>
        public static USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFSSECURE_COM_PROPS_FOR_TCP_REF FromXml(string sXml)
        {
            Guard.AssertValid();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SECURE-COM-PROPS-FOR-TCP-REF", false))
            {
                return ReadFromXml(s, out bool bScanEndTag);
            }
        }


        /// <summary>
        /// Expects s.i just past the element name, at the attributes. bScanEndTag is true when the
        /// tag closed with '&gt;' and content was read; the caller must then consume the end tag,
        /// since this method leaves s.i on it.
        /// </summary>
        static internal unsafe USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFSSECURE_COM_PROPS_FOR_TCP_REF ReadFromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFSSECURE_COM_PROPS_FOR_TCP_REF result =
                new USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFSSECURE_COM_PROPS_FOR_TCP_REF();

            // Per-attribute flags reject repeats and let the required DEST be checked after the
            // loop.
            bool bHasDest = false;
            bool bHasS = false;
            bool bHasT = false;
            bool bHasBase = false;
            bool bHasBlueprintValue = false;
            bool bHasIndex = false;

            for (; ; )
            {
                s.SkipWhiteSpace();

                // 16 is the length of the longest name compared, "BLUEPRINT-VALUE=", so every
                // index read below stays within peeked data.
                s.EnsurePeek(16);

                // The scan location is set before each test so an error raised while reading names
                // the attribute being read; it is cleared after the loop.
                s.sScanLocation = "DEST";
                // The '=' is part of the match, so a longer name such as DESTX fails here, and no
                // whitespace is accepted before '='.
                if (s.pwd[s.i] == 'D' && s.pwd[s.i + 1] == 'E' && s.pwd[s.i + 2] == 'S' && s.pwd[s.i + 3] == 'T' && s.pwd[s.i + 4] == '=')
                {
                    s.i += 5;
                    if (bHasDest)
                    { throw new Xml.XmlScanException(Xml.Error.DuplicateTag, "DEST", s.siLocation); }
                    // ScanSubTypeAttr reads the quoted value against the name table and returns
                    // its index, stored as the enum.
                    result.m_DEST = (SECURE_COM_PROPS__SUBTYPES_ENUM)s.ScanSubTypeAttr(XmlEnumNames.SecureComPropsSubtypes);
                    bHasDest = true;
                    continue;
                }

                s.sScanLocation = "S";
                if (s.pwd[s.i] == 'S' && s.pwd[s.i + 1] == '=')
                {
                    s.i += 2;
                    if (bHasS)
                    { throw new Xml.XmlScanException(Xml.Error.DuplicateTag, "S", s.siLocation); }
                    result.m_S = s.ScanString();
                    bHasS = true;
                    continue;
                }

                s.sScanLocation = "T";
                if (s.pwd[s.i] == 'T' && s.pwd[s.i + 1] == '=')
                {
                    s.i += 2;
                    if (bHasT)
                    { throw new Xml.XmlScanException(Xml.Error.DuplicateTag, "T", s.siLocation); }
                    result.m_T = s.ScanString();
                    bHasT = true;
                    continue;
                }

                s.sScanLocation = "BASE";
                // BASE and BLUEPRINT-VALUE both start with 'B' and are told apart at the second
                // character.
                if (s.pwd[s.i] == 'B' && s.pwd[s.i + 1] == 'A' && s.pwd[s.i + 2] == 'S' && s.pwd[s.i + 3] == 'E' && s.pwd[s.i + 4] == '=')
                {
                    s.i += 5;
                    if (bHasBase)
                    { throw new Xml.XmlScanException(Xml.Error.DuplicateTag, "BASE", s.siLocation); }
                    result.m_BASE = s.ScanString();
                    bHasBase = true;
                    continue;
                }

                s.sScanLocation = "BLUEPRINT-VALUE";
                if (s.pwd[s.i] == 'B' && s.pwd[s.i + 1] == 'L' && s.pwd[s.i + 2] == 'U' && s.pwd[s.i + 3] == 'E' && s.pwd[s.i + 4] == 'P' && s.pwd[s.i + 5] == 'R' && s.pwd[s.i + 6] == 'I' && s.pwd[s.i + 7] == 'N' && s.pwd[s.i + 8] == 'T' && s.pwd[s.i + 9] == '-' && s.pwd[s.i + 10] == 'V' && s.pwd[s.i + 11] == 'A' && s.pwd[s.i + 12] == 'L' && s.pwd[s.i + 13] == 'U' && s.pwd[s.i + 14] == 'E' && s.pwd[s.i + 15] == '=')
                {
                    s.i += 16;
                    if (bHasBlueprintValue)
                    { throw new Xml.XmlScanException(Xml.Error.DuplicateTag, "BLUEPRINT-VALUE", s.siLocation); }
                    result.m_BLUEPRINT_VALUE = s.ScanString();
                    bHasBlueprintValue = true;
                    continue;
                }

                s.sScanLocation = "INDEX";
                if (s.pwd[s.i] == 'I' && s.pwd[s.i + 1] == 'N' && s.pwd[s.i + 2] == 'D' && s.pwd[s.i + 3] == 'E' && s.pwd[s.i + 4] == 'X' && s.pwd[s.i + 5] == '=')
                {
                    s.i += 6;
                    if (bHasIndex)
                    { throw new Xml.XmlScanException(Xml.Error.DuplicateTag, "INDEX", s.siLocation); }
                    result.m_INDEX = s.ScanString();
                    bHasIndex = true;
                    continue;
                }

                // The attribute loop ends at '>' or '/>'; any other name falls through to
                // SkipAttribute, so unknown attributes are ignored rather than rejected.
                if (s.pwd[s.i] == '>' || (s.pwd[s.i] == '/' && s.pwd[s.i + 1] == '>'))
                { break; }
                s.SkipAttribute();
            }

            s.sScanLocation = null;

            // DEST is mandatory; an element without it fails with the element's type name.
            if (!bHasDest)
            { throw new Xml.XmlScanException(Xml.Error.TagMissingInElement, "USER-DEFINED-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSECURE-COM-PROPS-FOR-TCP-REFSSECURE-COM-PROPS-FOR-TCP-REF", s.siLocation); }

            bScanEndTag = true;
            // A plain '>' means text and an end tag follow; otherwise ReadTagEndTag decides.
            if (s.pwd[s.i] == '>')
            { s.i += 1; }
            else
            { bScanEndTag = s.ReadTagEndTag(); }

            if (bScanEndTag)
            {
                // The text is assembled from two scanner reads, content then segment, and
                // concatenated.
                string st = s.ReadTextContent();
                result.m_Value = st + s.ReadTextSegment();
                // Trailing whitespace is skipped so the caller's end-tag check finds '<' at s.i.
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }

            return result;
        }
    }


    public partial class USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFS
    {
        // The properties.

        protected List<USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFSSECURE_COM_PROPS_FOR_TCP_REF> m_SECURE_COM_PROPS_FOR_TCP_REF;
        /// <summary>
        /// Stays null until the first child is read; WriteXml accepts a null list and null entries.
        /// </summary>
        public List<USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFSSECURE_COM_PROPS_FOR_TCP_REF> SECURE_COM_PROPS_FOR_TCP_REF { get => m_SECURE_COM_PROPS_FOR_TCP_REF; set => m_SECURE_COM_PROPS_FOR_TCP_REF = value; }

        // Write this object to an existing XML stream.

        public void ToXml(Xml.XmlStreamWriter sbXml, string sTag)
        {
            Guard.AssertValid();
            WriteXml(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }


        internal void WriteXml(Xml.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room only for the open tag; each item reserves its own space when written.
            int iBufLength = 5 + sTag.Length;
            sbXml.EnsureBufferSize((uint)iBufLength);

            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (m_SECURE_COM_PROPS_FOR_TCP_REF != null)
            {
                foreach (USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFSSECURE_COM_PROPS_FOR_TCP_REF m in m_SECURE_COM_PROPS_FOR_TCP_REF)
                {
                    // Null entries are skipped without writing anything.
                    if (m != null)
                    { m.ToXml(sbXml, "SECURE-COM-PROPS-FOR-TCP-REF", "USER-DEFINED-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSECURE-COM-PROPS-FOR-TCP-REFSSECURE-COM-PROPS-FOR-TCP-REF"); }
                }
            }
            sbXml.WriteEndTag(sTag);
        }


        public static USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFS FromXml(string sXml)
        {
            Guard.AssertValid();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SECURE-COM-PROPS-FOR-TCP-REFS", false))
            {
                return ReadFromXml(s, out bool bScanEndTag);
            }
        }


        /// <summary>
        /// Same end-tag convention as the item reader. Any attributes on the wrapper tag are
        /// skipped. On return, the wrapper's own end tag is left for the caller.
        /// </summary>
        static internal unsafe USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFS ReadFromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFS result =
                new USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFS();

            bScanEndTag = true;
            if (s.pwd[s.i] == '>')
            { s.i += 1; }
            else
            { bScanEndTag = s.ReadTagEndTagSkipAttributes(); }

            if (bScanEndTag)
            {
                // Depth is pushed with the child element name while children are read and popped
                // after the loop.
                s.siElementNestingDepth++;
                s.sElementNestingHistory[s.siElementNestingDepth] = "SECURE-COM-PROPS-FOR-TCP-REF";

                for (; ; )
                {
                    s.SkipWhiteSpace();
                    // 30 covers the 29 characters of "<SECURE-COM-PROPS-FOR-TCP-REF" plus the one
                    // after it tested by IsNotSimpleNameCharacter. The loop stops at anything
                    // else. For example, "</SECURE-COM-PROPS-FOR-TCP-REFS" fails at the '/', and
                    // "<SECURE-COM-PROPS-FOR-TCP-REFS" fails because its final 'S' is a name
                    // character.
                    s.EnsurePeek(30);
                    if (s.pwd[s.i] != '<' || s.pwd[s.i + 1] != 'S' || s.pwd[s.i + 2] != 'E' || s.pwd[s.i + 3] != 'C' || s.pwd[s.i + 4] != 'U' || s.pwd[s.i + 5] != 'R' || s.pwd[s.i + 6] != 'E' || s.pwd[s.i + 7] != '-' || s.pwd[s.i + 8] != 'C' || s.pwd[s.i + 9] != 'O' || s.pwd[s.i + 10] != 'M' || s.pwd[s.i + 11] != '-' || s.pwd[s.i + 12] != 'P' || s.pwd[s.i + 13] != 'R' || s.pwd[s.i + 14] != 'O' || s.pwd[s.i + 15] != 'P' || s.pwd[s.i + 16] != 'S' || s.pwd[s.i + 17] != '-' || s.pwd[s.i + 18] != 'F' || s.pwd[s.i + 19] != 'O' || s.pwd[s.i + 20] != 'R' || s.pwd[s.i + 21] != '-' || s.pwd[s.i + 22] != 'T' || s.pwd[s.i + 23] != 'C' || s.pwd[s.i + 24] != 'P' || s.pwd[s.i + 25] != '-' || s.pwd[s.i + 26] != 'R' || s.pwd[s.i + 27] != 'E' || s.pwd[s.i + 28] != 'F' || !s.IsNotSimpleNameCharacter(29))
                    { break; }
                    // Leaves s.i at the child's attributes, where the item reader expects to
                    // start.
                    s.i += 29;
                    if (result.m_SECURE_COM_PROPS_FOR_TCP_REF == null)
                    { result.m_SECURE_COM_PROPS_FOR_TCP_REF = new List<USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFSSECURE_COM_PROPS_FOR_TCP_REF>(); }
                    result.m_SECURE_COM_PROPS_FOR_TCP_REF.Add(USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFSSECURE_COM_PROPS_FOR_TCP_REF.ReadFromXml(s, out bool bTempScanEndTag));
                    // A child closed with '/>' has no end tag to consume.
                    if (bTempScanEndTag)
                    {
                        // 31 covers "</SECURE-COM-PROPS-FOR-TCP-REF" (30 characters) plus the '>'
                        // test that follows.
                        s.EnsurePeek(31);
                        if (s.pwd[s.i] != '<' || s.pwd[s.i + 1] != '/' || s.pwd[s.i + 2] != 'S' || s.pwd[s.i + 3] != 'E' || s.pwd[s.i + 4] != 'C' || s.pwd[s.i + 5] != 'U' || s.pwd[s.i + 6] != 'R' || s.pwd[s.i + 7] != 'E' || s.pwd[s.i + 8] != '-' || s.pwd[s.i + 9] != 'C' || s.pwd[s.i + 10] != 'O' || s.pwd[s.i + 11] != 'M' || s.pwd[s.i + 12] != '-' || s.pwd[s.i + 13] != 'P' || s.pwd[s.i + 14] != 'R' || s.pwd[s.i + 15] != 'O' || s.pwd[s.i + 16] != 'P' || s.pwd[s.i + 17] != 'S' || s.pwd[s.i + 18] != '-' || s.pwd[s.i + 19] != 'F' || s.pwd[s.i + 20] != 'O' || s.pwd[s.i + 21] != 'R' || s.pwd[s.i + 22] != '-' || s.pwd[s.i + 23] != 'T' || s.pwd[s.i + 24] != 'C' || s.pwd[s.i + 25] != 'P' || s.pwd[s.i + 26] != '-' || s.pwd[s.i + 27] != 'R' || s.pwd[s.i + 28] != 'E' || s.pwd[s.i + 29] != 'F')
                        { s.ThrowEndTagMismatch("SECURE-COM-PROPS-FOR-TCP-REF"); }
                        s.i += 30;
                        // A '>' right after the name is consumed directly; otherwise
                        // SkipToTagClose moves past whatever precedes the closing bracket.
                        if (s.pwd[s.i] == '>')
                        { s.i += 1; }
                        else
                        { s.SkipToTagClose(); }
                    }
                }

                // Shrinks the list's capacity to its final count once reading is done.
                if (result.m_SECURE_COM_PROPS_FOR_TCP_REF != null)
                { result.m_SECURE_COM_PROPS_FOR_TCP_REF.TrimExcess(); }
                s.siElementNestingDepth--;
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            return result;
        }
    }
}
