/*
 * Serializes one RUNTIME-ERROR element to XML text and parses it back from a scanner buffer of
 * 16-bit code units. ToXml and ToXmlAt write the S, T and UUID attributes and then up to ten
 * children in a fixed order, leaving out null ones. GetElements reads attributes and children back
 * in that same order, so output written here has the layout the parser expects. Parsing works
 * directly on the scanner's buffer through the unsafe Read helpers, comparing packed code units
 * with constants and moving scanner.iPos past each match. sFieldName and sPath/iPath are set
 * before each attribute or child so the scanner knows where it is when reporting errors.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RUNTIME_ERROR;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class RUNTIME_ERROR : ARIdentifiable 
    {
        /// <summary>
        /// Optional child; GetElements leaves it null when the element is absent at its slot, and
        /// ToXmlAt then writes nothing for it.
        /// </summary>
        protected RUNTIME_ERRORSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Optional child, read and written after ANNOTATIONS and before VARIATION-POINT; null
        /// means absent.
        /// </summary>
        protected POSITIVE_INTEGER m_ID;
        /// <summary>
        /// Optional last child; null means absent and nothing is written.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        public RUNTIME_ERRORSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        public POSITIVE_INTEGER ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }
        /// <summary>
        /// Public write entry: runs RuntimeCheck.Verify, writes the element through ToXmlAt, then
        /// ends the line with CR LF. Both public entry points call Verify before any work, while
        /// the internal ToXmlAt and GetElements do not.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeCheck.Verify();
            ToXmlAt(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        /// <summary>
        /// Writes the start tag, each attribute that is not null, each non-null child and the end
        /// tag, with no trailing line break, which ToXml adds. sTag names both the start and the
        /// end tag, and sType is the type name the caller's slot expects.
        /// </summary>
        internal void ToXmlAt(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate: fixed overhead plus the tag length plus 8 units per attribute
            // character; children are not counted. For sTag RUNTIME-ERROR (13 characters), an S of
            // 3 characters and no T or UUID: 5+13+5+24+5+0+8+0+13+12 = 85.
            int i0 = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 13 + 12;
            sbXml.Capacity((uint)i0);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is added only when the slot's expected type name differs, so an element
            // written under another declared type still records its concrete type.
            if(sType != "RUNTIME-ERROR") sbXml.Append(" xsi:type=\"RUNTIME-ERROR\"");
            // Attribute values go through AppendEscaped; a null attribute is left out rather than
            // written empty.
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
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('"');
            }
            sbXml.Append('>','\r','\n');
            // Children go out in the order GetElements looks for them, and the reader tests each
            // name only at its own place in the sequence, so this order and the reader's must stay
            // the same.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with a tag name only, without a
                // type name.
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (m_ID != null)
            {
                m_ID.ToXml(sbXml, "ID", "POSITIVE-INTEGER");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            // The end tag uses the same sTag that opened the element.
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Parses a whole string whose root is expected to be RUNTIME-ERROR; the scanner is
        /// disposed on return and on any exception. Whether the element had content does not matter
        /// here, so the flag from GetElements is discarded.
        /// </summary>
        public static RUNTIME_ERROR FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            using (XmlScanner scanner = new XmlScanner(sXml, "RUNTIME-ERROR", false))
            {
                return GetElements(scanner, out _);
            }
        }
        /// <summary>
        /// These readers take the value at pBuffer + iPos + offset with no bounds checks, so the
        /// callers run CheckName just before them. The matching code counts offsets in 16-bit code
        /// units: a 32-bit match is followed by iPos += 2, and a 64-bit match covers four units.
        /// </summary>
        private static unsafe ushort Read16(XmlScanner scanner, uint offset)
        {
            return *(ushort*)(scanner.pBuffer + scanner.iPos + offset);
        }
        private static unsafe uint Read32(XmlScanner scanner, uint offset)
        {
            return *(uint*)(scanner.pBuffer + scanner.iPos + offset);
        }
        /// <summary>
        /// Read64 returns a signed long, so the 64-bit constants are compared as longs; each one
        /// used here has a high unit below 0x8000 and stays positive.
        /// </summary>
        private static unsafe long Read64(XmlScanner scanner, uint offset)
        {
            return *(long*)(scanner.pBuffer + scanner.iPos + offset);
        }
        /// <summary>
        /// Parses one RUNTIME-ERROR starting just after its name in the start tag: the attributes,
        /// the end of the start tag, then the children in a fixed order. bScanEndTag is true when
        /// the element has content, and this method does not consume the element's own end tag, so
        /// the caller must read it, just as this method does for each child whose flag comes back
        /// true.
        /// </summary>
        internal static RUNTIME_ERROR GetElements(XmlScanner scanner, out bool bScanEndTag)
        {
            RUNTIME_ERROR t = new RUNTIME_ERROR();
            // These flags turn a repeated S, T or UUID attribute into a tooManyAttributes error
            // instead of silently overwriting the first value.
            bool bHaveS = false;
            bool bHaveT = false;
            bool bHaveUUID = false;
            while (true)
            {
                // Each pass resynchronises the scanner, makes sure enough units are available for
                // the short comparisons, and tries the known attribute names in turn. A match
                // consumes the name and the unit after it, reads the value and restarts the loop.
                scanner.SetPosition();
                scanner.CheckName(5);
                // sFieldName is set before each test so the scanner has the current attribute name
                // on hand for its errors.
                scanner.sFieldName = "S";
                if (Read32(scanner, 0) == 0x003d0053u)
                {
                    // Two units are consumed, the one-letter name and the unit after it, which
                    // leaves the scanner at the value for GetAttribute.
                    scanner.iPos += 2;
                    if (bHaveS)
                        throw new XmlScanException(Error.tooManyAttributes, "S",scanner.context);
                    t.m_S = scanner.GetAttribute();
                    bHaveS = true;
                    continue;
                }
                scanner.sFieldName = "T";
                if (Read32(scanner, 0) == 0x003d0054u)
                {
                    scanner.iPos += 2;
                    if (bHaveT)
                        throw new XmlScanException(Error.tooManyAttributes, "T", scanner.context);
                    t.m_T = scanner.GetAttribute();
                    bHaveT = true;
                    continue;
                }
                scanner.sFieldName = "UUID";
                // The UUID test checks one unit, then four units at once, then the unit at offset
                // 4. On a match it consumes five units: the four-letter name plus one.
                if (Read16(scanner, 0) == 0x55u && Read64(scanner, 0) == 0x0044004900550055 && Read16(scanner, 4) == 0x3d)
                {
                    scanner.iPos += 5;
                    if (bHaveUUID)
                        throw new XmlScanException(Error.tooManyAttributes, "UUID", scanner.context);
                    t.m_UUID = scanner.GetAttribute();
                    bHaveUUID = true;
                    continue;
                }
                // The two tests that end the loop recognise the end of the start tag in its
                // one-unit and two-unit forms. Anything else is an attribute this type does not
                // handle, and SkipAttribute passes over it, so unknown attributes are ignored
                // rather than rejected.
                if (Read16(scanner, 0) == 0x3eu)
                    break;
                if (Read16(scanner, 0) == 0x2fu && Read16(scanner, 1) == 0x3eu)
                    break;
                scanner.SkipAttribute();
            }
            // Attribute reading is done, so the field name is cleared and later errors do not name
            // a stale attribute.
            scanner.sFieldName = null;
            bScanEndTag = true;
            // The one-unit close is consumed here and means content follows. The other form is
            // left to GetEndOfStartTag, whose result decides whether children and an end tag
            // follow.
            if (Read16(scanner, 0) == 0x3eu)
            {
                ++scanner.iPos;
            }
            else
            {
                bScanEndTag = scanner.GetEndOfStartTag();
            }
            // Children are read only when the element has content; an element closed within its
            // start tag keeps all its children null.
            if (bScanEndTag)
            {
                scanner.SetPosition();
                /* SHORT-NAME */
                scanner.sPath[++scanner.iPath] = "SHORT-NAME";
                // Child pattern, traced for SHORT-NAME (10 characters): CheckName(12) before
                // testing the open tag, iPos += 11 for the opening unit and the name, then the
                // child's GetElements. If that reports content, the code runs CheckName(13), tests
                // the close tag, adds 12 to iPos, and requires one more unit as the close or calls
                // ThrowUnclosed. Every later child uses the same offsets: name length plus 2, 1, 3
                // and 2.
                scanner.CheckName(12);
                // The single-unit test at offset 1 is a cheap early exit before the wider reads.
                // Has(11) is a further test at the unit just past the name, and it must also
                // succeed.
                if (
                    Read16(scanner, 0) == 0x3cu &&
                    Read16(scanner, 1) == 0x53u &&
                    Read64(scanner, 1) == 0x0052004f00480053 &&
                    Read64(scanner, 5) == 0x0041004e002d0054 &&
                    Read32(scanner, 9) == 0x0045004du &&
                    scanner.Has(11))
                {
                    scanner.iPos += 11;
                    bool bType;
                    t.m_SHORT_NAME = IDENTIFIER.GetElements(scanner, out bType);
                    if (bType)
                    {
                        scanner.CheckName(13);
                        if (
                            Read32(scanner, 0) != 0x002f003cu ||
                            Read64(scanner, 2) != 0x0052004f00480053 ||
                            Read64(scanner, 6) != 0x0041004e002d0054 ||
                            Read32(scanner, 10) != 0x0045004du
                        )
                        {
                            scanner.ThrowUnexpected("SHORT-NAME");
                        }
                        scanner.iPos += 12;
                        if (Read16(scanner, 0) == 0x3eu)
                        {
                            ++scanner.iPos;
                        }
                        else
                        {
                            scanner.ThrowUnclosed();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence is an error; it must be the first
                    // child, and the error raised is tooFewAttributes.
                    throw new XmlScanException(Error.tooFewAttributes, "SHORT-NAME", scanner.context);
                }
                // The path entry is popped after each child, matched or not, which keeps iPath
                // balanced so later errors name the right element.
                --scanner.iPath;
                scanner.SetPosition();
                /* SHORT-NAME-FRAGMENTS */
                scanner.sPath[++scanner.iPath] = "SHORT-NAME-FRAGMENTS";
                // SHORT-NAME-FRAGMENTS, 20 characters: CheckName(22), iPos += 21, then
                // CheckName(23) and iPos += 22 at the close. It is optional, and without a match
                // the field stays null and parsing moves to the next slot.
                scanner.CheckName(22);
                if (Read16(scanner, 0) == 0x3c && Read16(scanner, 1) == 0x53 &&
                    Read64(scanner, 1) == 0x0052004f00480053 &&
                    Read64(scanner, 5) == 0x0041004e002d0054 &&
                    Read64(scanner, 9) == 0x0046002d0045004d &&
                    Read64(scanner, 13) == 0x004d004700410052 &&
                    Read64(scanner, 17) == 0x00530054004e0045 &&
                    scanner.Has(21))
                {
                    scanner.iPos += 21;
                    bool bType;
                    t.m_SHORT_NAME_FRAGMENTS = RUNTIME_ERRORSHORT_NAME_FRAGMENTS.GetElements(scanner, out bType);
                    if (bType)
                    {
                        scanner.CheckName(23);
                        if (
                            Read32(scanner, 0) != 0x002f003cu ||
                            Read64(scanner, 2) != 0x0052004f00480053 ||
                            Read64(scanner, 6) != 0x0041004e002d0054 ||
                            Read64(scanner, 10) != 0x0046002d0045004d ||
                            Read64(scanner, 14) != 0x004d004700410052 ||
                            Read64(scanner, 18) != 0x00530054004e0045
                            )
                        {
                            scanner.ThrowUnexpected("SHORT-NAME-FRAGMENTS");
                        }
                        scanner.iPos += 22;
                        if (Read16(scanner, 0) == 0x3e)
                        {
                            ++scanner.iPos;
                        }
                        else
                        {
                            scanner.ThrowUnclosed();
                        }
                    }
                }
                --scanner.iPath;
                scanner.SetPosition();
                /* LONG-NAME */
                scanner.sPath[++scanner.iPath] = "LONG-NAME";
                // LONG-NAME, 9 characters: CheckName(11), iPos += 10, then 12 and 11 at the close.
                // The last name unit is compared on its own with Read16 because 9 units do not
                // split into 64-bit reads.
                scanner.CheckName(11);
                if (
                    Read16(scanner, 0) == 0x3cu &&
                    Read16(scanner, 1) == 0x4cu &&
                    Read64(scanner, 1) == 0x0047004e004f004c &&
                    Read64(scanner, 5) == 0x004d0041004e002d &&
                    Read16(scanner, 9) == 0x45 &&
                    scanner.Has(10))
                {
                    scanner.iPos += 10;
                    bool bType;
                    t.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.GetElements(scanner, out bType);
                    if (bType)
                    {
                        scanner.CheckName(12);
                        if (
                            Read32(scanner, 0) != 0x002f003cu ||
                            Read64(scanner, 2) != 0x0047004e004f004c ||
                            Read64(scanner, 6) != 0x004d0041004e002d ||
                            Read16(scanner, 10) != 0x45
                        )
                        {
                            scanner.ThrowUnexpected("LONG-NAME");
                        }
                        scanner.iPos += 11;
                        if (Read16(scanner, 0) == 0x3eu)
                        {
                            ++scanner.iPos;
                        }
                        else
                        {
                            scanner.ThrowUnclosed();
                        }
                    }
                }
                --scanner.iPath;
                scanner.SetPosition();
                /* DESC */
                scanner.sPath[++scanner.iPath] = "DESC";
                // DESC, 4 characters: one 64-bit read covers the whole name. Offsets are
                // CheckName(6), iPos += 5, then 7 and 6 at the close.
                scanner.CheckName(6);
                if (Read16(scanner, 0) == 0x3cu && Read16(scanner, 1) == 0x44 && Read64(scanner, 1) == 0x0043005300450044 && scanner.Has(5))
                {
                    scanner.iPos += 5;
                    bool bType;
                    t.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.GetElements(scanner, out bType);
                    if (bType)
                    {
                        scanner.CheckName(7);
                        if (Read32(scanner, 0) != 0x002f003cu || Read64(scanner, 2) != 0x0043005300450044)
                        {
                            scanner.ThrowUnexpected("DESC");
                        }
                        scanner.iPos += 6;
                        if (Read16(scanner, 0) == 0x3e)
                        {
                            ++scanner.iPos;
                        }
                        else
                        {
                            scanner.ThrowUnclosed();
                        }
                    }
                }
                --scanner.iPath;
                scanner.SetPosition();
                /* CATEGORY */
                scanner.sPath[++scanner.iPath] = "CATEGORY";
                // CATEGORY, 8 characters, read as two 64-bit words: CheckName(10), iPos += 9, then
                // 11 and 10 at the close.
                scanner.CheckName(10);
                if (Read16(scanner, 0) == 0x3cu && Read16(scanner, 1) == 0x43u && Read64(scanner, 1) == 0x0045005400410043 && Read64(scanner, 5) == 0x00590052004f0047 && scanner.Has(9))
                {
                    scanner.iPos += 9;
                    bool bType;
                    t.m_CATEGORY = CATEGORY_STRING.GetElements(scanner, out bType);
                    if (bType)
                    {
                        scanner.CheckName(11);
                        if (Read32(scanner, 0) != 0x002f003cu || Read64(scanner, 2) != 0x0045005400410043 || Read64(scanner, 6) != 0x00590052004f0047)
                        {
                            scanner.ThrowUnexpected("CATEGORY");
                        }
                        scanner.iPos += 10;
                        if (Read16(scanner, 0) == 0x3e)
                        {
                            ++scanner.iPos;
                        }
                        else
                        {
                            scanner.ThrowUnclosed();
                        }
                    }
                }
                --scanner.iPath;
                scanner.SetPosition();
                /* ADMIN-DATA */
                scanner.sPath[++scanner.iPath] = "ADMIN-DATA";
                // ADMIN-DATA, 10 characters: CheckName(12), iPos += 11, then 13 and 12 at the
                // close.
                scanner.CheckName(12);
                if (Read16(scanner, 0) == 0x3cu && Read16(scanner, 1) == 0x41u && Read64(scanner, 1) == 0x0049004d00440041 && Read64(scanner, 5) == 0x00410044002d004e && Read32(scanner, 9) == 0x00410054u && scanner.Has(11))
                {
                    scanner.iPos += 11;
                    bool bType;
                    t.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.GetElements(scanner, out bType);
                    if (bType)
                    {
                        scanner.CheckName(13);
                        if (
                            Read32(scanner, 0) != 0x002f003cu ||
                            Read64(scanner, 2) != 0x0049004d00440041 ||
                            Read64(scanner, 6) != 0x00410044002d004e ||
                            Read32(scanner, 10) != 0x00410054u
                        )
                        {
                            scanner.ThrowUnexpected("ADMIN-DATA");
                        }
                        scanner.iPos += 12;
                        if (Read16(scanner, 0) == 0x3e)
                        {
                            ++scanner.iPos;
                        }
                        else
                        {
                            scanner.ThrowUnclosed();
                        }
                    }
                }
                --scanner.iPath;
                scanner.SetPosition();
                /* INTRODUCTION */
                scanner.sPath[++scanner.iPath] = "INTRODUCTION";
                // INTRODUCTION, 12 characters, read as three 64-bit words: CheckName(14), iPos +=
                // 13, then 15 and 14 at the close.
                scanner.CheckName(14);
                if (Read16(scanner, 0) == 0x3cu && Read16(scanner, 1) == 0x49u && Read64(scanner, 1) == 0x00520054004e0049 && Read64(scanner, 5) == 0x004300550044004f && Read64(scanner, 9) == 0x004e004f00490054 && scanner.Has(13))
                {
                    scanner.iPos += 13;
                    bool bType;
                    t.m_INTRODUCTION = DOCUMENTATION_BLOCK.GetElements(scanner, out bType);
                    if (bType)
                    {
                        scanner.CheckName(15);
                        if (
                            Read32(scanner, 0) != 0x002f003cu ||
                            Read64(scanner, 2) != 0x00520054004e0049 ||
                            Read64(scanner, 6) != 0x004300550044004f ||
                            Read64(scanner, 10) != 0x004e004f00490054
                        )
                        {
                            scanner.ThrowUnexpected("INTRODUCTION");
                        }
                        scanner.iPos += 14;
                        if (Read16(scanner, 0) == 0x3e)
                        {
                            ++scanner.iPos;
                        }
                        else
                        {
                            scanner.ThrowUnclosed();
                        }
                    }
                }
                --scanner.iPath;
                scanner.SetPosition();
                /* ANNOTATIONS */
                scanner.sPath[++scanner.iPath] = "ANNOTATIONS";
                // ANNOTATIONS, 11 characters: CheckName(13), iPos += 12, then 14 and 13 at the
                // close.
                scanner.CheckName(13);
                if (Read16(scanner, 0) == 0x3c && Read16(scanner, 1) == 0x41 && Read64(scanner, 1) == 0x004f004e004e0041 && Read64(scanner, 5) == 0x0049005400410054 && Read32(scanner, 9) == 0x004e004fu && Read16(scanner, 11) == 0x53 && scanner.Has(12))
                {
                    scanner.iPos += 12;
                    bool bType;
                    t.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.GetElements(scanner, out bType);
                    if (bType)
                    {
                        scanner.CheckName(14);
                        if (
                            Read32(scanner, 0) != 0x002f003cu ||
                            Read64(scanner, 2) != 0x004f004e004e0041 ||
                            Read64(scanner, 6) != 0x0049005400410054 ||
                            Read32(scanner, 10) != 0x004e004fu ||
                            Read16(scanner, 12) != 0x53
                        )
                        {
                            scanner.ThrowUnexpected("ANNOTATIONS");
                        }
                        scanner.iPos += 13;
                        if (Read16(scanner, 0) == 0x3e)
                        {
                            ++scanner.iPos;
                        }
                        else
                        {
                            scanner.ThrowUnclosed();
                        }
                    }
                }
                --scanner.iPath;
                scanner.SetPosition();
                /* ID */
                scanner.sPath[++scanner.iPath] = "ID";
                // ID, 2 characters, fits in one 32-bit read: CheckName(4), iPos += 3, then 5 and 4
                // at the close.
                scanner.CheckName(4);
                if (Read16(scanner, 0) == 0x3cu &&
                    Read32(scanner, 1) == 0x00440049u &&
                    scanner.Has(3))
                {
                    scanner.iPos += 3;
                    bool bType;
                    t.m_ID = POSITIVE_INTEGER.GetElements(scanner, out bType);
                    if (bType)
                    {
                        scanner.CheckName(5);
                        if (Read32(scanner, 0) != 0x002f003cu ||
                            Read32(scanner, 2) != 0x00440049u
                        )
                        {
                            scanner.ThrowUnexpected("ID");
                        }
                        scanner.iPos += 4;
                        if (Read16(scanner, 0) == 0x3e)
                        {
                            ++scanner.iPos;
                        }
                        else
                        {
                            scanner.ThrowUnclosed();
                        }
                    }
                }
                --scanner.iPath;
                scanner.SetPosition();
                /* VARIATION_POINT */
                scanner.sPath[++scanner.iPath] = "VARIATION-POINT";
                // VARIATION-POINT, 15 characters: CheckName(17), iPos += 16, then 18 and 17 at the
                // close.
                scanner.CheckName(17);
                if (
                    Read16(scanner, 0) == 0x3cu &&
                    Read16(scanner, 1) == 0x56u &&
                    Read64(scanner, 1) == 0x0049005200410056 &&
                    Read64(scanner, 5) == 0x004f004900540041 &&
                    Read64(scanner, 9) == 0x004f0050002d004e &&
                    Read32(scanner, 13) == 0x004e0049u &&
                    Read16(scanner, 15) == 0x54 &&
                    scanner.Has(16))
                {
                    scanner.iPos += 16;
                    bool bType;
                    t.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.GetElements(scanner, out bType);
                    if (bType)
                    {
                        scanner.CheckName(18);
                        if (
                            Read32(scanner, 0) != 0x002f003cu ||
                            Read64(scanner, 2) != 0x0049005200410056 ||
                            Read64(scanner, 6) != 0x004f004900540041 ||
                            Read64(scanner, 10) != 0x004f0050002d004e ||
                            Read32(scanner, 14) != 0x004e0049u ||
                            Read16(scanner, 16) != 0x54
                        )
                        {
                            scanner.ThrowUnexpected("VARIATION-POINT");
                        }
                        scanner.iPos += 17;
                        if (Read16(scanner, 0) == 0x3e)
                        {
                            ++scanner.iPos;
                        }
                        else
                        {
                            scanner.ThrowUnclosed();
                        }
                    }
                }
                // After the last slot, the RUNTIME-ERROR end tag is left for the caller, as
                // bScanEndTag has already told it.
                --scanner.iPath;
                scanner.SetPosition();
            }
            else
            {
                // Without content there is nothing more to read, and the scanner position is only
                // resynchronised.
                scanner.SetPosition();
            }
            // The result may hold only attributes; any child not found at its slot stays null.
            return t;
        }
    }
}
