/*
 * Serializes and parses one SERVICE-INSTANCE-REF element. The element has a required DEST
 * attribute holding an enum value, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes kept
 * in fields inherited from ARRefBase, and element text in Value. ToXml writes DEST by looking up
 * its name in EnumNames.DiagnosticServiceInstanceSubtypes, and FromXml2 parses it back with the
 * same table, so both directions share one ordering of names. FromXml2 reads attributes in any
 * order, then the text. It reports through bScanEndTag whether content followed the start tag, and
 * the list parser of the enclosing element uses that flag to decide whether to check a closing
 * tag.
 */
using ValreRex.Xml.Dialects.File_DiagnosticServiceTABLESERVICEINSTANCEREFSSERVICEINSTANCEREF;
using System;
using System.Xml;
using System.Xml.Schema;

namespace ValreRex.ASLL
{
    //------------------------------------------------------------------------
    // DIAGNOSTIC-SERVICE-TABLESERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF
    //------------------------------------------------------------------------
    public class DIAGNOSTIC_SERVICE_TABLESERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF : ARRefBase
    {
        //------------------------------------------------------------------------
        // normal members
        //------------------------------------------------------------------------
        protected DIAGNOSTIC_SERVICE_INSTANCE__SUBTYPES_ENUM m_DEST;
        //
        protected string m_Value;
        /// <summary>
        /// DEST has no null state: a new object holds the enum's zero value, which ToXml writes
        /// like any other value.
        /// </summary>
        public DIAGNOSTIC_SERVICE_INSTANCE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        /// <summary>
        /// A null Value writes an element with empty content. After parsing, Value is null only
        /// when the start tag was not followed by content.
        /// </summary>
        public string Value { get { return m_Value; } set { m_Value = value; } }
        //------------------------------------------------------------------------
        // ToXml()
        // write the XML representation of the object
        //------------------------------------------------------------------------
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            // ToXml2 writes the element without a trailing line break, and this public entry point
            // appends it.
            ToXml2(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXml2(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {

            // Worst-case reservation. Each optional attribute counts its name and quotes, plus
            // eight characters per value character to leave room for escaping. For example, S =
            // "ab" adds 5 + 16 = 21. With all optional fields null and the tag
            // SERVICE-INSTANCE-REF (20 characters), the total is 212.
            int iMaxLength = 0
                 + 5 + sTag.Length
                 + 8 + 56
                 + 5 + (m_S == null ? 0 : m_S.Length * 8)
                 + 5 + (m_T == null ? 0 : m_T.Length * 8)
                 + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8)
                 + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
                 + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8)
                 + 65
                 + 12
             ;
            sbXml.Ensure((uint)iMaxLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller expects a different type name. The list
            // owner passes this type's own name, so its children omit it.
            if (sType != "DIAGNOSTIC-SERVICE-TABLESERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-SERVICE-TABLESERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF\"");
            }
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 35)
            {
                // The enum's integer value indexes the same name table that ReadEnumAttribute uses
                // when parsing, so reordering that table changes both directions at once.
                sbXml.AppendRaw(EnumNames.DiagnosticServiceInstanceSubtypes[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Each optional attribute appears only when its field is non-null, and its value goes
            // through AppendEscaped. An empty string still writes the attribute with empty quotes,
            // while null omits it.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');

            if (m_Value != null)
            {
                // Text content is escaped like the attributes.
                sbXml.AppendEscaped(m_Value);
            }

            sbXml.AppendEndTag(sTag);
        }
        //------------------------------------------------------------------------
        // FromXml()
        // The static FromXml method is used to create objects of this type.
        //------------------------------------------------------------------------
        public static DIAGNOSTIC_SERVICE_TABLESERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The scanner is disposed even if parsing throws, and the end-tag flag is discarded at
            // this top level.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SERVICE-INSTANCE-REF", false))
            {
                bool b;
                return FromXml2(s, out b);
            }
        }

        //------------------------------------------------------------------------
        // FromXml2()
        // This is the main method to deserialize this type from its XML representation.
        //------------------------------------------------------------------------
        internal unsafe static DIAGNOSTIC_SERVICE_TABLESERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF FromXml2(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_SERVICE_TABLESERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF r = new DIAGNOSTIC_SERVICE_TABLESERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF();
            // One flag per attribute detects duplicates: a second occurrence of the same name
            // throws DUPLICATE_ATTRIBUTE at the current position.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            // Attributes may come in any order. Each pass tries every known name and continues
            // after a match, so the loop ends only at a tag end.
            while (true)
            {
                s.SkipWhitespace();

                // 16 covers the longest test, BLUEPRINT-VALUE followed by its '=' (16 characters).
                s.Ensure(16);
                // "DEST"
                s.CurrentAttribute = "DEST";
                // Each name is matched together with its '=', as the comments list, so a longer
                // name sharing a prefix, such as DESTINATION=, is not taken for DEST. The
                // single-character test before the wide compare rejects most other names without
                // doing that compare.
                if (
                    *(ushort*)((nint)s.p + (s.i + 1) * 2) == 69
                    && (((long*)((nint)s.p + s.i * 2))[0] - 23644254530502724L
                    | (uint)(*(ushort*)((nint)s.p + (s.i + 4) * 2) - 61)
                            ) == 0)
                {
                    // 'D','E','S','T','='
                    s.i += 5u;
                    if (bDEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "DEST", s.Position);
                    r.m_DEST = (DIAGNOSTIC_SERVICE_INSTANCE__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumNames.DiagnosticServiceInstanceSubtypes);
                    bDEST = true;
                    continue;
                }
                // "S"
                s.CurrentAttribute = "S";
                // The name and its '=' are compared in one 32-bit read, so S= matches but STATUS=
                // does not.
                if (*(uint*)((nint)s.p + s.i * 2) == 3997779u)
                {
                    // 'S','='
                    s.i += 2u;
                    if (bS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "S", s.Position);
                    r.m_S = s.ReadAttributeValue();
                    bS = true;
                    continue;
                }
                // "T"
                s.CurrentAttribute = "T";
                if (*(uint*)((nint)s.p + s.i * 2) == 3997780u)
                {
                    // 'T','='
                    s.i += 2u;
                    if (bT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "T", s.Position);
                    r.m_T = s.ReadAttributeValue();
                    bT = true;
                    continue;
                }
                // "BASE"
                s.CurrentAttribute = "BASE";
                if (
                    *(ushort*)((nint)s.p + (s.i + 1) * 2) == 65
                    && (((long*)((nint)s.p + s.i * 2))[0] - 19422129879580738L
                    | (uint)(*(ushort*)((nint)s.p + (s.i + 4) * 2) - 61)
                            ) == 0)
                {
                    // 'B','A','S','E','='
                    s.i += 5u;
                    if (bBASE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "BASE", s.Position);
                    r.m_BASE = s.ReadAttributeValue();
                    bBASE = true;
                    continue;
                }
                // "BLUEPRINT-VALUE"
                s.CurrentAttribute = "BLUEPRINT-VALUE";
                if (
                    *(ushort*)((nint)s.p + (s.i + 1) * 2) == 76
                    && (((long*)((nint)s.p + s.i * 2))[0] - 19422138470236226L
                    | ((long*)((nint)s.p + (s.i + 4) * 2))[0] - 21955361721417808L
                    | ((long*)((nint)s.p + (s.i + 8) * 2))[0] - 18296242856329300L
                    | ((long*)((nint)s.p + (s.i + 12) * 2))[0] - 17170269937664076L
                            ) == 0)
                {
                    // 'B','L','U','E','P','R','I','N','T','-','V','A','L','U','E','='
                    s.i += 16u;
                    if (bBLUEPRINT_VALUE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", s.Position);
                    r.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                // "INDEX"
                s.CurrentAttribute = "INDEX";
                if (
                    *(ushort*)((nint)s.p + (s.i + 1) * 2) == 78
                    && (((long*)((nint)s.p + s.i * 2))[0] - 19422065455923273L
                    | (((uint*)((nint)s.p + (s.i + 4) * 2))[0] - 3997784u)
                            ) == 0)
                {
                    // 'I','N','D','E','X','='
                    s.i += 6u;
                    if (bINDEX) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "INDEX", s.Position);
                    r.m_INDEX = s.ReadAttributeValue();
                    bINDEX = true;
                    continue;
                }
                // The loop stops only at either of the two tag-ending forms tested here. Any other
                // attribute is passed over by SkipAttribute, and scanning continues.
                if (
                    *(ushort*)((nint)s.p + s.i * 2) == 62
                    || ((*(ushort*)((nint)s.p + s.i * 2) == 47 && *(ushort*)((nint)s.p + (s.i + 1) * 2) == 62))
                ) break;
                s.SkipAttribute();

            }; // while(true)
            s.CurrentAttribute = null;
            // DEST is the only required attribute: its absence throws MISSING_REQUIRED_ATTRIBUTE
            // naming this type, while the optional fields simply stay null.
            if (!bDEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MISSING_REQUIRED_ATTRIBUTE, "DIAGNOSTIC-SERVICE-TABLESERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF", s.Position);

            bScanEndTag = true;
            // When the tested character closes the start tag directly, content follows. Otherwise
            // ScanStartTagEnd decides, and when it returns false, Value stays null and only
            // whitespace is skipped.
            if (*(ushort*)((nint)s.p + s.i * 2) == 62)
            {
                s.i += 1u;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }
            if (bScanEndTag)
            {
                string s__sSurrogate = s.ReadTextPrefix();
                // Value joins the prefix from ReadTextPrefix with the rest read by
                // ReadTextAndEndTag. A null prefix concatenates as empty, giving just the rest.
                r.m_Value = s__sSurrogate + s.ReadTextAndEndTag();
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }

            return r;
        }
        public DIAGNOSTIC_SERVICE_TABLESERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF() { }

    }
}
