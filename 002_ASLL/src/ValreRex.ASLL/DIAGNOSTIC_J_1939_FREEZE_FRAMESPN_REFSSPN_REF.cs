/*
 * Writes and reads XML for an SPN reference element, which has a required DEST enum attribute,
 * optional string attributes and text content, and for a container that holds a list of these
 * elements. When writing, the container's ToXml_ emits its own tag and then calls each non-null
 * child's ToXml with the tag SPN-REF, and every element is followed by CR LF. When reading, one
 * XmlStreamScanner is shared by both classes, and its iPos is advanced in place by whichever
 * method is running. The container's FromXml_ walks the <SPN-REF> children, hands each one to the
 * child's FromXml_, and then consumes that child's closing tag. The public entry points call
 * State.Check before doing any work.
 */
using XmlScanMemory = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_J_1939_FREEZE_FRAMESPN_REFSSPN_REF;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;

    public class DIAGNOSTIC_J_1939_FREEZE_FRAMESPN_REFSSPN_REF : ARRefBase
    {
        protected DIAGNOSTIC_J_1939_SPN__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public DIAGNOSTIC_J_1939_SPN__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }

        /// <summary>
        /// Public entry point: it wraps ToXml_ with State.Check and a trailing CR LF, which keeps
        /// consecutive elements on separate lines.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            State.Check();
            ToXml_(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXml_(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate: a fixed count for the markup plus eight per character of each
            // optional string. For example, with sTag "SPN-REF" (7 chars) and all strings null it
            // reserves 144, and a two-character m_S adds 16, giving 160.
            int iMinLength = 5 +
                sTag.Length + 8 +
                21 +
                5 + (m_S != null ? (m_S.Length * 8) : 0) +
                5 + (m_T != null ? (m_T.Length * 8) : 0) +
                8 + (m_BASE != null ? (m_BASE.Length * 8) : 0) +
                19 + (m_BLUEPRINT_VALUE != null ? (m_BLUEPRINT_VALUE.Length * 8) : 0) +
                9 + (m_INDEX != null ? (m_INDEX.Length * 8) : 0) +
                45 +
                12;
            sbXml.EnsureCapacity((uint)iMinLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller expects a different type name. The
            // container passes this exact name, so children written from a list carry no xsi:type.
            if (sType != "DIAGNOSTIC-J-1939-FREEZE-FRAMESPN-REFSSPN-REF")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-J-1939-FREEZE-FRAMESPN-REFSSPN-REF\"");
            }
            // DEST is required on read, so its attribute is always emitted, even if nothing is
            // placed between its quotes.
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                sbXml.AppendRaw(EnumNames.DIAGNOSTIC_J_1939_SPN__SUBTYPES_ENUM[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Optional attributes are skipped when null. Their values go through AppendEscaped so
            // that quotes and markup characters stay inside the attribute.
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
            // A null Value produces an empty element body but still gets an end tag.
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone string whose root tag is SPN-REF. The end-tag flag is discarded
        /// because no enclosing container consumes a closing tag here.
        /// </summary>
        public static DIAGNOSTIC_J_1939_FREEZE_FRAMESPN_REFSSPN_REF FromXml(string sXml)
        {
            State.Check();
            using (XmlScanMemory s = new XmlScanMemory(sXml, "SPN-REF", false))
            {
                bool bScanEndTag;
                return FromXml_(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects iPos to sit just after the tag name. It reads attributes until '&gt;' or
        /// "/&gt;", then reads any text content. bScanEndTag tells the caller whether a closing tag
        /// still follows.
        /// </summary>
        internal unsafe static DIAGNOSTIC_J_1939_FREEZE_FRAMESPN_REFSSPN_REF FromXml_(XmlScanMemory s,
            out bool bScanEndTag)
        {
            DIAGNOSTIC_J_1939_FREEZE_FRAMESPN_REFSSPN_REF a = new DIAGNOSTIC_J_1939_FREEZE_FRAMESPN_REFSSPN_REF();
            // Flags that catch an attribute appearing twice. Only bDEST is also checked
            // afterwards, because DEST is mandatory.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            while (true)
            {
                s.SkipSpaces();
                // Sixteen chars are the most that any test below reads from iPos (offsets 0 to 15
                // in the BLUEPRINT-VALUE test), so the raw pointer reads stay inside the buffered
                // data.
                s.EnsureReadMinimum(16);
                s.__sMemberName = "DEST";
                // A one-char test at iPos + 1 rejects most other names cheaply before the wide
                // compare. On a match, iPos skips the name and its '=' (5 chars), and the enum
                // value is read against the same name table that ToXml_ uses.
                if (((ushort*)s.pData)[s.iPos + 1] == 'E' &&
                    (*(ulong*)(&((ushort*)s.pData)[s.iPos]) ^ 0x0054005300450044UL) == 0UL &&
                    (uint)((ushort*)s.pData)[s.iPos + 4] == (uint)'=')
                {
                    s.iPos += 5;
                    if (bDEST) { throw new XmlScanException(Error.BeginTagDuplicate, "DEST", s.sNamespace); }
                    a.m_DEST = (DIAGNOSTIC_J_1939_SPN__SUBTYPES_ENUM)s.ScanEnum(EnumNames.DIAGNOSTIC_J_1939_SPN__SUBTYPES_ENUM);
                    bDEST = true;
                    continue;
                }
                s.__sMemberName = "S";
                // A single 32-bit compare covers a one-letter name together with its '='. The
                // following test handles T the same way.
                if (*(uint*)(&((ushort*)s.pData)[s.iPos]) == 0x003D0053U)
                {
                    s.iPos += 2;
                    if (bS) { throw new XmlScanException(Error.BeginTagDuplicate, "S", s.sNamespace); }
                    a.m_S = s.ScanString();
                    bS = true;
                    continue;
                }
                s.__sMemberName = "T";
                if (*(uint*)(&((ushort*)s.pData)[s.iPos]) == 0x003D0054U)
                {
                    s.iPos += 2;
                    if (bT) { throw new XmlScanException(Error.BeginTagDuplicate, "T", s.sNamespace); }
                    a.m_T = s.ScanString();
                    bT = true;
                    continue;
                }
                s.__sMemberName = "BASE";
                if (((ushort*)s.pData)[s.iPos + 1] == 'A' &&
                    (*(ulong*)(&((ushort*)s.pData)[s.iPos]) ^ 0x0045005300410042UL) == 0UL &&
                    (uint)((ushort*)s.pData)[s.iPos + 4] == (uint)'=')
                {
                    s.iPos += 5;
                    if (bBASE) { throw new XmlScanException(Error.BeginTagDuplicate, "BASE", s.sNamespace); }
                    a.m_BASE = s.ScanString();
                    bBASE = true;
                    continue;
                }
                s.__sMemberName = "BLUEPRINT-VALUE";
                // Four 64-bit XORs are ORed together so that one zero test confirms all 16 chars,
                // which cover the name and its '='. iPos then advances by that same 16.
                if (((ushort*)s.pData)[s.iPos + 1] == 'L' &&
                    ((*(ulong*)(&((ushort*)s.pData)[s.iPos + 0]) ^ 0x00450055004C0042UL) |
                    (*(ulong*)(&((ushort*)s.pData)[s.iPos + 4]) ^ 0x004E004900520050UL) |
                    (*(ulong*)(&((ushort*)s.pData)[s.iPos + 8]) ^ 0x00410056002D0054UL) |
                    (*(ulong*)(&((ushort*)s.pData)[s.iPos + 12]) ^ 0x003D00450055004CUL)) == 0UL)
                {
                    s.iPos += 16;
                    if (bBLUEPRINT_VALUE) { throw new XmlScanException(Error.BeginTagDuplicate, "BLUEPRINT-VALUE", s.sNamespace); }
                    a.m_BLUEPRINT_VALUE = s.ScanString();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                s.__sMemberName = "INDEX";
                // The last two chars are compared as a 32-bit value, widened to ulong so they can
                // join the OR. A match consumes 6 chars.
                if (((ushort*)s.pData)[s.iPos + 1] == 'N' &&
                    ((*(ulong*)(&((ushort*)s.pData)[s.iPos]) ^ 0x00450044004E0049UL) |
                    ((ulong)*(uint*)(&((ushort*)s.pData)[s.iPos + 4]) ^ 0x003D0058UL)) == 0UL)
                {
                    s.iPos += 6;
                    if (bINDEX) { throw new XmlScanException(Error.BeginTagDuplicate, "INDEX", s.sNamespace); }
                    a.m_INDEX = s.ScanString();
                    bINDEX = true;
                    continue;
                }
                // The attribute list ends at '>' or "/>". Any other token, such as an unrecognised
                // attribute, is skipped, and the loop tries again.
                if (((ushort*)s.pData)[s.iPos] == '>' ||
                    *(uint*)(&((ushort*)s.pData)[s.iPos]) == 0x003E002FU /*'/' + '>'*/) { break; }
                s.SkipToken();
            }
            // The member name is cleared after the attribute loop, so it is null during the
            // missing-DEST check and the content scan.
            s.__sMemberName = null;
            if (!bDEST)
            {
                throw new XmlScanException(Error.MemberAbsent, "DIAGNOSTIC-J-1939-FREEZE-FRAMESPN-REFSSPN-REF", s.sNamespace);
            }
            bScanEndTag = true;
            // '>' means content follows, so the flag stays true. Otherwise ScanEndTag's result
            // decides, and when it is false no content is read.
            if (((ushort*)s.pData)[s.iPos] == '>') { s.iPos += 1; }
            else { bScanEndTag = s.ScanEndTag(); }
            if (bScanEndTag)
            {
                // The stored Value is the PCDATA text joined with whatever ScanClosingTagName
                // returns.
                string sMoreData = s.ScanPCDATA_UNTIL_No_OpeningTag();
                a.m_Value = sMoreData + s.ScanClosingTagName();
                s.SkipSpaces();
            }
            else { s.SkipSpaces(); }
            return a;
        }
    }

    public partial class DIAGNOSTIC_J_1939_FREEZE_FRAMESPN_REFS
    {
        protected System.Collections.Generic.List<DIAGNOSTIC_J_1939_FREEZE_FRAMESPN_REFSSPN_REF> m_SPN_REF;

        public System.Collections.Generic.List<DIAGNOSTIC_J_1939_FREEZE_FRAMESPN_REFSSPN_REF> SPN_REF { get { return m_SPN_REF; } set { m_SPN_REF = value; } }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            State.Check();
            ToXml_(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Always writes an opening and an end tag, even when the list is null or empty. Null
        /// entries in the list are skipped.
        /// </summary>
        internal void ToXml_(XmlStreamWriter sbXml, string sTag)
        {
            // Only the opening tag is reserved up front. Each child's ToXml_ reserves its own
            // space.
            int iMinLength = 5 +
                sTag.Length;
            sbXml.EnsureCapacity((uint)iMinLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SPN_REF != null)
            {
                foreach (DIAGNOSTIC_J_1939_FREEZE_FRAMESPN_REFSSPN_REF a in m_SPN_REF)
                {
                    if (a != null)
                    {
                        a.ToXml(sbXml, "SPN-REF", "DIAGNOSTIC-J-1939-FREEZE-FRAMESPN-REFSSPN-REF");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static DIAGNOSTIC_J_1939_FREEZE_FRAMESPN_REFS FromXml(string sXml)
        {
            State.Check();
            using (XmlScanMemory s = new XmlScanMemory(sXml, "SPN-REFS", false))
            {
                bool bScanEndTag;
                return FromXml_(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Same entry contract as the child parser: iPos sits after the container tag name.
        /// </summary>
        internal unsafe static DIAGNOSTIC_J_1939_FREEZE_FRAMESPN_REFS FromXml_(XmlScanMemory s,
            out bool bScanEndTag)
        {
            DIAGNOSTIC_J_1939_FREEZE_FRAMESPN_REFS a = new DIAGNOSTIC_J_1939_FREEZE_FRAMESPN_REFS();
            bScanEndTag = true;
            if (((ushort*)s.pData)[s.iPos] == '>') { s.iPos += 1; }
            else { bScanEndTag = s.ScanContainerEndTag(); }
            if (bScanEndTag)
            {
                // iLevel and asTags record the nesting level and the expected child tag. They are
                // restored at the end so that the enclosing parser sees its own level again.
                s.iLevel += 1;
                s.asTags[s.iLevel] = "SPN-REF";
                while (true)
                {
                    s.SkipSpaces();
                    // Nine chars are buffered: the eight of the opening tag plus one for
                    // IsEndOfName, which rejects longer names that share this prefix.
                    s.EnsureReadMinimum(9);
                    // The loop ends at the first node that is not an SPN-REF start tag. This
                    // includes the container's own closing tag, which is left for the caller.
                    if (((ushort*)s.pData)[s.iPos] != '<' ||
                        ((ushort*)s.pData)[s.iPos + 1] != 'S' ||
                        ((*(ulong*)(&((ushort*)s.pData)[s.iPos + 1]) ^ 0x002D004E00500053UL) /*'S' + 'P' + 'N' + '-'*/ |
                        ((ulong)*(uint*)(&((ushort*)s.pData)[s.iPos + 5]) ^ 0x00450052UL) /*'R' + 'E'*/ |
                        ((ulong)((ushort*)s.pData)[s.iPos + 7] ^ 'F')) != 0UL ||
                        !s.IsEndOfName(8)) { break; }
                    s.iPos += 8;
                    // The list is created only when the first child is found, so a container with
                    // no children keeps SPN_REF null.
                    if (a.m_SPN_REF == null) { a.m_SPN_REF = new System.Collections.Generic.List<DIAGNOSTIC_J_1939_FREEZE_FRAMESPN_REFSSPN_REF>(); }
                    bool bSPN_REF;
                    a.m_SPN_REF.Add(DIAGNOSTIC_J_1939_FREEZE_FRAMESPN_REFSSPN_REF.FromXml_(s, out bSPN_REF));
                    // A closing tag is expected only when the child reported content. A child that
                    // ended with "/>" returns false, and this step is skipped.
                    if (bSPN_REF)
                    {
                        // Ten chars cover "</SPN-REF" plus the char after it. A mismatch goes to
                        // ScanClosingTagError, and whitespace before '>' is left to
                        // ScanClosingTagEnd.
                        s.EnsureReadMinimum(10);
                        if ((((ulong)*(uint*)(&((ushort*)s.pData)[s.iPos]) ^ 0x002F003CUL) /*'<' + '/'*/ |
                            (*(ulong*)(&((ushort*)s.pData)[s.iPos + 2]) ^ 0x002D004E00500053UL) /*'S' + 'P' + 'N' + '-'*/ |
                            ((ulong)*(uint*)(&((ushort*)s.pData)[s.iPos + 6]) ^ 0x00450052UL) /*'R' + 'E'*/ |
                            ((ulong)((ushort*)s.pData)[s.iPos + 8] ^ 'F')) != 0UL) { s.ScanClosingTagError("SPN-REF"); }
                        s.iPos += 9;
                        if (((ushort*)s.pData)[s.iPos] == '>') { s.iPos += 1; }
                        else { s.ScanClosingTagEnd(); }
                    }
                }
                // Trims the list to its final count once parsing is done.
                if (a.m_SPN_REF != null) { a.m_SPN_REF.TrimExcess(); }
                s.iLevel -= 1;
                s.SkipSpaces();
            }
            else { s.SkipSpaces(); }
            return a;
        }
    }
}
