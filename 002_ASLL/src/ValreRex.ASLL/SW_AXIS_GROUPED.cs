/*
 * Reads and writes an SW-AXIS-GROUPED XML element made of attributes S and T, up to four optional
 * child elements and an optional nested sequence kept in Choice. WriteXmlElement writes the start
 * tag and its attributes, then each non-null child in a fixed order, then the end tag. FromXml
 * wraps a native scanner and passes it to FromScanner, which reads the attributes in a loop and
 * then tries each child once, in the same order, letting that child's type parse its content.
 * Because the reader tries each child only once, changing the order on one side would drop
 * elements when they are read back.
 */
using ValreRex.Xml.Dialects.File_SW_AXIS_GROUPED;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
// Information about XML:
// <SW-AXIS-GROUPED S="" T="">
//   <MAX-GRADIENT/> -- optional
//   <MONOTONY/> -- optional
//   <SHARED-AXIS-TYPE-REF/> -- optional
//   <SW-AXIS-INDEX/> -- optional
//   SW-AXIS-GROUPED-NESTED-SEQ     -- optional
// </SW-AXIS-GROUPED>
// /SW-AXIS-GROUPED

public partial class SW_AXIS_GROUPED: ARObjectBase {
    // Members
    // Optional member
    protected FLOAT m_MAX_GRADIENT;
    // Optional member
    protected MONOTONY_ENUM m_MONOTONY;
    // Optional member
    protected SW_AXIS_GROUPEDSHARED_AXIS_TYPE_REF m_SHARED_AXIS_TYPE_REF;
    // Optional member
    protected AXIS_INDEX_TYPE m_SW_AXIS_INDEX;
    // Sequence
    protected object m_Choice;
    /**
    Properties
    */
    public FLOAT MAX_GRADIENT {
        get {
            return m_MAX_GRADIENT;
        }
        set {
            m_MAX_GRADIENT = value;
        }
    }

    public MONOTONY_ENUM MONOTONY {
        get {
            return m_MONOTONY;
        }
        set {
            m_MONOTONY = value;
        }
    }

    public SW_AXIS_GROUPEDSHARED_AXIS_TYPE_REF SHARED_AXIS_TYPE_REF {
        get {
            return m_SHARED_AXIS_TYPE_REF;
        }
        set {
            m_SHARED_AXIS_TYPE_REF = value;
        }
    }

    public AXIS_INDEX_TYPE SW_AXIS_INDEX {
        get {
            return m_SW_AXIS_INDEX;
        }
        set {
            m_SW_AXIS_INDEX = value;
        }
    }

    public object Choice {
        get {
            return m_Choice;
        }
        set {
            m_Choice = value;
        }
    }
    /**
    Serialize it:
    */
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
        WriteXmlElement(sbXml, sTag, sType);
        sbXml.Append('\r', '\n');
    }
    internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType) {
        // Sizes the buffer from the tag and attribute lengths, counting 8 per attribute character.
        // For example, tag "SW-AXIS-GROUPED" (15 characters), S null and a 2-character T give
        // 5+15+5+0+5+16+15+12 = 73.
        int nLengthToReserve =
            5 + sTag.Length + 5 + 
            (m_S != null ? m_S.Length * 8 : 0) + 
            5 + 
            (m_T != null ? m_T.Length * 8 : 0) + 15 + 12;
        sbXml.Reserve((uint) nLengthToReserve);
        sbXml.Append('<');
        sbXml.Append(sTag);
        // The xsi:type attribute is written only when the caller's declared type differs from this
        // element's own type name.
        if (sType != "SW-AXIS-GROUPED") {
            sbXml.Append(" xsi:type=\"SW-AXIS-GROUPED\"");
        }
        if (m_S != null) {
            sbXml.Append(" S=\"");
            sbXml.AppendEscaped(m_S);
            sbXml.Append('\"');
        }
        if (m_T != null) {
            sbXml.Append(" T=\"");
            sbXml.AppendEscaped(m_T);
            sbXml.Append('\"');
        }
        sbXml.Append('>', '\r', '\n');
        // Member as object
        if (m_MAX_GRADIENT != null) {
            // Children are written only when non-null and in the order the reader expects:
            // MAX-GRADIENT, MONOTONY, SHARED-AXIS-TYPE-REF, SW-AXIS-INDEX, then the nested
            // sequence.
            m_MAX_GRADIENT.ToXml(sbXml, "MAX-GRADIENT", "FLOAT");
        }
        // Member as object
        if (m_MONOTONY != null) {
            m_MONOTONY.ToXml(sbXml, "MONOTONY", "MONOTONY-ENUM");
        }
        // Member as object
        if (m_SHARED_AXIS_TYPE_REF != null) {
            m_SHARED_AXIS_TYPE_REF.ToXml(sbXml, "SHARED-AXIS-TYPE-REF", "SW-AXIS-GROUPEDSHARED-AXIS-TYPE-REF");
        }
        // Member as object
        if (m_SW_AXIS_INDEX != null) {
            m_SW_AXIS_INDEX.ToXml(sbXml, "SW-AXIS-INDEX", "AXIS-INDEX-TYPE");
        }
        // Choice is written only when it holds a SW_AXIS_GROUPED_NESTED_SEQ, which is written with
        // an empty tag; any other object stored in Choice is not written.
        if (m_Choice is SW_AXIS_GROUPED_NESTED_SEQ _SW_AXIS_GROUPED_NESTED_SEQ) {
            _SW_AXIS_GROUPED_NESTED_SEQ.ToXml(sbXml, "");
        }
        sbXml.AppendEndTag(sTag);
    }
    public static SW_AXIS_GROUPED FromXml(string sXml) {
        // The scanner is disposed when the using block ends, and the end-tag flag that FromScanner
        // reports is discarded.
        using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SW-AXIS-GROUPED", false)) {
            return FromScanner(s, out _);
        }
    }
    private static unsafe T Peek<T>(global::Native.XmlStreamScanner s, uint nOffset = 0u) where T : unmanaged {
        // Positions count 2-byte units, so the byte address is buffer + (m_nPos + nOffset) * 2.
        // For example, with m_nPos 10 and offset 1 it reads from byte 22, and a long covers four
        // units.
        return *(T*)((byte*)s.m_pBuffer + (s.m_nPos + nOffset) * 2ul);
    }
    internal static unsafe SW_AXIS_GROUPED FromScanner(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
        SW_AXIS_GROUPED _SW_AXIS_GROUPED = new SW_AXIS_GROUPED();
        // k0 and k1 record whether S and T have already been read, so that a repeated attribute
        // throws REDEFINED_ATTRIBUTE.
        bool k0 = false;;
        bool k1 = false;;
        while (true) {
            s.SkipWhitespace();
            s.Reserve(2);
            s.m_sCurrentAttribute = "S";
            // The next two units are compared as one uint against a constant. On a match the
            // position moves past them and the value that follows is read as S.
            if (Peek<uint>(s) == 3997779U) {
                s.m_nPos += 2u;
                if (k0) {
                    throw new XmlScanException(Error.REDEFINED_ATTRIBUTE, "S", s.m_sCurrentXMLFile);
                }
                _SW_AXIS_GROUPED.m_S = s.ReadAttributeValue();
                k0 = true;
            }
            else {
                s.m_sCurrentAttribute = "T";
                if (Peek<uint>(s) == 3997780U) {
                    s.m_nPos += 2u;
                    if (k1) {
                        throw new XmlScanException(Error.REDEFINED_ATTRIBUTE, "T", s.m_sCurrentXMLFile);
                    }
                    _SW_AXIS_GROUPED.m_T = s.ReadAttributeValue();
                    k1 = true;
                }
                else {
                    // When neither S nor T matches, the loop either ends on the constants checked
                    // here or skips the unknown attribute and tries again.
                    if (Peek<ushort>(s) == 62 || ((Peek<ushort>(s) == 47) && (Peek<ushort>(s, 1) == 62))) {
                        break;
                    }
                    s.SkipAttribute();
                }
            }
        }
        // The current-attribute name is cleared once the attribute loop has ended.
        s.m_sCurrentAttribute = null;
        bScanEndTag = true;
        // A single matching unit means content follows, so it is consumed. Otherwise
        // ScanStartTagEnd decides whether an end tag still has to be scanned.
        if (Peek<ushort>(s) == 62) {
            s.m_nPos++;
        }
        else {
            bScanEndTag = s.ScanStartTagEnd();
        }
        // Children are read only when the start tag leaves content open. Otherwise the object
        // keeps only its attributes.
        if (bScanEndTag) {
            s.SkipWhitespace();
            // Optional tags
            s.m_nWalkStackTop++;
            // Each child's name is pushed on the walk stack while it is parsed and popped
            // afterwards, whether or not it matched.
            s.m_mWalkStack[s.m_nWalkStackTop] = "MAX-GRADIENT";
            // 14 units cover the comparisons below: the long at offset 9 spans units 9 to 12, and
            // IsNameEnd looks at unit 13.
            s.Reserve(14);
            bool bCurrentFound;
            // Several words are compared at once by subtracting constants and OR-ing the results,
            // which is zero only when every word matches. IsNameEnd stops a longer element name
            // that shares this prefix from matching.
            if ((Peek<ushort>(s) == 60) && (Peek<ushort>(s, 2) == 65) && (Peek<long>(s, 1) - 12666751913361485L | Peek<long>(s, 5) - 19140577594572871L | Peek<long>(s, 9) - 23644233055666249L) == 0L && s.IsNameEnd(13u)) {
                s.m_nPos += 13u;
                // The child type parses the element's content and reports through bCurrentFound
                // whether its closing tag must be checked here.
                _SW_AXIS_GROUPED.m_MAX_GRADIENT = FLOAT.FromScanner(s, out bCurrentFound);
                if (bCurrentFound) {
                    s.Reserve(15);
                    // The closing tag is checked the same way, with a uint at the start and the
                    // name's longs shifted by one unit; any mismatch is reported through
                    // UnmatchedEndTag.
                    if (((uint) Peek<uint>(s) - 3080252U | (long) (ulong) (Peek<long>(s, 2) - 12666751913361485L) | (long) (ulong) (Peek<long>(s, 6) - 19140577594572871L) | (long) (ulong) (Peek<long>(s, 10) - 23644233055666249L)) != 0L) {
                        s.UnmatchedEndTag("MAX-GRADIENT");
                    }
                    s.m_nPos += 14u;
                    // After the name, a single matching unit is consumed. Anything else is handed
                    // to SkipEndTag.
                    if (Peek<ushort>(s) == 62) {
                        s.m_nPos++;
                    }
                    else {
                        s.SkipEndTag();
                    }
                }
            }
            s.m_nWalkStackTop--;
            s.SkipWhitespace();
            s.m_nWalkStackTop++;
            s.m_mWalkStack[s.m_nWalkStackTop] = "MONOTONY";
            s.Reserve(10);
            // MONOTONY is tried only after MAX-GRADIENT, so a MAX-GRADIENT element that appears
            // after it is not read by this method.
            if ((Peek<ushort>(s) == 60) && (Peek<ushort>(s, 2) == 79) && (Peek<long>(s, 1) - 22236858172768333L | Peek<long>(s, 5) - 25051607939874900L) == 0L && s.IsNameEnd(9u)) {
                s.m_nPos += 9u;
                _SW_AXIS_GROUPED.m_MONOTONY = MONOTONY_ENUM.FromScanner(s, out bCurrentFound);
                if (bCurrentFound) {
                    s.Reserve(11);
                    if (((uint) Peek<uint>(s) - 3080252U | (long) (ulong) (Peek<long>(s, 2) - 22236858172768333L) | (long) (ulong) (Peek<long>(s, 6) - 25051607939874900L)) != 0L) {
                        s.UnmatchedEndTag("MONOTONY");
                    }
                    s.m_nPos += 10u;
                    if (Peek<ushort>(s) == 62) {
                        s.m_nPos++;
                    }
                    else {
                        s.SkipEndTag();
                    }
                }
            }
            s.m_nWalkStackTop--;
            s.SkipWhitespace();
            s.m_nWalkStackTop++;
            s.m_mWalkStack[s.m_nWalkStackTop] = "SHARED-AXIS-TYPE-REF";
            s.Reserve(22);
            if ((Peek<ushort>(s) == 60) && (Peek<ushort>(s, 2) == 72) && (Peek<long>(s, 1) - 23081227267866707L | Peek<long>(s, 5) - 18296066764177477L | Peek<long>(s, 9) - 12666730439049304L | Peek<long>(s, 13) - 19422116996251732L | Peek<long>(s, 17) - 19703544727863341L) == 0L && s.IsNameEnd(21u)) {
                s.m_nPos += 21u;
                _SW_AXIS_GROUPED.m_SHARED_AXIS_TYPE_REF = SW_AXIS_GROUPEDSHARED_AXIS_TYPE_REF.FromScanner(s, out bCurrentFound);
                if (bCurrentFound) {
                    s.Reserve(23);
                    if (((uint) Peek<uint>(s) - 3080252U | (long) (ulong) (Peek<long>(s, 2) - 23081227267866707L) | (long) (ulong) (Peek<long>(s, 6) - 18296066764177477L) | (long) (ulong) (Peek<long>(s, 10) - 12666730439049304L) | (long) (ulong) (Peek<long>(s, 14) - 19422116996251732L) | (long) (ulong) (Peek<long>(s, 18) - 19703544727863341L)) != 0L) {
                        s.UnmatchedEndTag("SHARED-AXIS-TYPE-REF");
                    }
                    s.m_nPos += 22u;
                    if (Peek<ushort>(s) == 62) {
                        s.m_nPos++;
                    }
                    else {
                        s.SkipEndTag();
                    }
                }
            }
            s.m_nWalkStackTop--;
            s.SkipWhitespace();
            s.m_nWalkStackTop++;
            s.m_mWalkStack[s.m_nWalkStackTop] = "SW-AXIS-INDEX";
            s.Reserve(15);
            // The name's odd last unit is compared as a ushort widened to long, so it can join the
            // same OR test as the longs.
            if ((Peek<ushort>(s) == 60) && (Peek<ushort>(s, 2) == 87) && (Peek<long>(s, 1) - 18296066765422675L | Peek<long>(s, 5) - 12666730439049304L | Peek<long>(s, 9) - 19422065455923273L | (long) (ulong) (uint) (Peek<ushort>(s, 13) - 88)) == 0L && s.IsNameEnd(14u)) {
                s.m_nPos += 14u;
                _SW_AXIS_GROUPED.m_SW_AXIS_INDEX = AXIS_INDEX_TYPE.FromScanner(s, out bCurrentFound);
                if (bCurrentFound) {
                    s.Reserve(16);
                    if (((uint) Peek<uint>(s) - 3080252U | (long) (ulong) (Peek<long>(s, 2) - 18296066765422675L) | (long) (ulong) (Peek<long>(s, 6) - 12666730439049304L) | (long) (ulong) (Peek<long>(s, 10) - 19422065455923273L) | (long) (ulong) (uint) (Peek<ushort>(s, 14) - 88)) != 0L) {
                        s.UnmatchedEndTag("SW-AXIS-INDEX");
                    }
                    s.m_nPos += 15u;
                    if (Peek<ushort>(s) == 62) {
                        s.m_nPos++;
                    }
                    else {
                        s.SkipEndTag();
                    }
                }
            }
            s.m_nWalkStackTop--;
            s.SkipWhitespace();
            object choice = null;
            // The nested sequence parser returns null when its content is absent, which leaves
            // Choice null.
            object choicesMasked = SW_AXIS_GROUPED_NESTED_SEQ.FromScanner(s, out _);
            if (choicesMasked != null) {
                if (choice != null) {
                    throw new XmlScanException(Error.UNABLE_TO_CHOOSE_CHOICE, "", s.m_sCurrentXMLFile);
                }
                else {
                    choice = choicesMasked;
                }
            }
            _SW_AXIS_GROUPED.m_Choice = choice;
            s.SkipWhitespace();
        }
        else {
            // For an element without content, only the whitespace after the tag is skipped.
            s.SkipWhitespace();
        }
        return _SW_AXIS_GROUPED;
    }
}
}
