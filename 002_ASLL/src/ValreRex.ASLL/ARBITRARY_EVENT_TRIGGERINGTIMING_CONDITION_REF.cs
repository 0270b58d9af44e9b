/*
 * Serialises and parses one reference element whose DEST attribute is a name from the
 * TimingConditionSubtypes table, next to optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings
 * and an optional text body. ToXml verifies the session, calls WriteElement and ends the line.
 * WriteElement sizes the buffer once and then appends everything in a fixed order. FromXml builds
 * a scanner over the given string and delegates to Parse. Parse loops over the attributes until
 * the start tag ends, throws on a repeat or on a missing DEST, and reads the text content when an
 * end tag follows.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ARBITRARY_EVENT_TRIGGERINGTIMING_CONDITION_REF;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL;

public partial class ARBITRARY_EVENT_TRIGGERINGTIMING_CONDITION_REF : ARRefBase
{
    /// <summary>
    /// The bound in WriteElement is 1, so only the zero value is written with a name. Every other
    /// value gives an empty DEST attribute.
    /// </summary>
    protected TIMING_CONDITION__SUBTYPES_ENUM m_DEST;

    /// <summary>
    /// Text content of the element. It remains null after parsing when no content section was
    /// scanned.
    /// </summary>
    protected string m_Value;

    public TIMING_CONDITION__SUBTYPES_ENUM DEST
    {
        get
        {
            return m_DEST;
        }
        set
        {
            m_DEST = value;
        }
    }

    public string Value
    {
        get
        {
            return m_Value;
        }
        set
        {
            m_Value = value;
        }
    }

    /// <summary>
    /// The session check comes first, and a line break is appended after the finished element.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        Guard.Instance.Session.Verify();
        WriteElement(sbXml, sTag, sType);
        sbXml.Append('\r', '\n');
    }

    /// <summary>
    /// sType is compared with this element's type name to decide whether xsi:type is needed.
    /// </summary>
    internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Same sizing scheme as the event reference, with a different fixed part. For sTag
        // "TIMING-CONDITION-REF" (20 characters) and no optional strings, the reserve is 153.
        int size = 5 + sTag.Length + 8 + 16 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 46 + 12;
        sbXml.EnsureCapacity((uint)size);
        sbXml.Append('<');
        sbXml.Append(sTag);
        // Omitting xsi:type when the types match keeps the default form compact. A mismatch names
        // this concrete type explicitly.
        if (sType != "ARBITRARY-EVENT-TRIGGERINGTIMING-CONDITION-REF")
        {
            sbXml.Append(" xsi:type=\"ARBITRARY-EVENT-TRIGGERINGTIMING-CONDITION-REF\"");
        }
        sbXml.Append(" DEST=\"");
        // With a bound of 1, only the zero value indexes TimingConditionSubtypes, and any other
        // value leaves the quotes empty.
        if (m_DEST < (TIMING_CONDITION__SUBTYPES_ENUM)1)
        {
            sbXml.AppendName(EnumNames.Tables.TimingConditionSubtypes[(int)m_DEST]);
        }
        sbXml.Append('"');
        // Each optional attribute is skipped entirely when null, rather than written as an empty
        // string.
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
        // Text is escaped on output. A null body yields an open tag immediately followed by the
        // end tag.
        if (m_Value != null)
        {
            sbXml.AppendEscaped(m_Value);
        }
        sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// The scanner is created for this one string and disposed at the end of the using block. The
    /// end-tag flag is ignored.
    /// </summary>
    public static ARBITRARY_EVENT_TRIGGERINGTIMING_CONDITION_REF FromXml(string sXml)
    {
        Guard.Instance.Session.Verify();
        using (XmlScanner scanner = new XmlScanner(sXml, "TIMING-CONDITION-REF", false))
        {
            return Parse(scanner, out var _);
        }
    }

    /// <summary>
    /// Parses the attributes and optional body of one element at the scanner's current position.
    /// bScanEndTag tells the caller whether the end tag was consumed.
    /// </summary>
    internal unsafe static ARBITRARY_EVENT_TRIGGERINGTIMING_CONDITION_REF Parse(XmlScanner s, out bool bScanEndTag)
    {
        ARBITRARY_EVENT_TRIGGERINGTIMING_CONDITION_REF item = new ARBITRARY_EVENT_TRIGGERINGTIMING_CONDITION_REF();
        // These flags make a second occurrence of any known attribute throw DuplicateAttribute,
        // and they let the code check for DEST after the loop.
        bool hasDest = false;
        bool hasS = false;
        bool hasT = false;
        bool hasBase = false;
        bool hasBlueprintValue = false;
        bool hasIndex = false;
        while (true)
        {
            s.SkipWhitespace();
            // Every comparison below reads at fixed offsets from Position. The sixteen-unit
            // lookahead covers the longest of them.
            s.EnsureLookahead(16u);
            s.CurrentAttribute = "DEST";
            // If the cheap test on the second unit fails, the wide compare is never evaluated,
            // because && short-circuits.
            if (s.Buffer[s.Position + 1u] == 69 && ((*(long*)(s.Buffer + s.Position) ^ 0x0054005300450044L) | (s.Buffer[s.Position + 4u] - 61)) == 0L)
            {
                s.Position += 5u;
                if (hasDest)
                {
                    throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Location);
                }
                // The attribute text is looked up in TimingConditionSubtypes and stored as the
                // enum value.
                item.m_DEST = (TIMING_CONDITION__SUBTYPES_ENUM)s.ReadEnumValue(EnumNames.Tables.TimingConditionSubtypes);
                hasDest = true;
                continue;
            }
            s.CurrentAttribute = "S";
            if (*(uint*)(s.Buffer + s.Position) == 3997779)
            {
                s.Position += 2u;
                if (hasS)
                {
                    throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
                }
                item.m_S = s.ReadAttributeValue();
                hasS = true;
                continue;
            }
            s.CurrentAttribute = "T";
            if (*(uint*)(s.Buffer + s.Position) == 3997780)
            {
                s.Position += 2u;
                if (hasT)
                {
                    throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
                }
                item.m_T = s.ReadAttributeValue();
                hasT = true;
                continue;
            }
            s.CurrentAttribute = "BASE";
            if (s.Buffer[s.Position + 1u] == 65 && ((*(long*)(s.Buffer + s.Position) ^ 0x0045005300410042L) | (s.Buffer[s.Position + 4u] - 61)) == 0L)
            {
                s.Position += 5u;
                if (hasBase)
                {
                    throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Location);
                }
                item.m_BASE = s.ReadAttributeValue();
                hasBase = true;
                continue;
            }
            s.CurrentAttribute = "BLUEPRINT-VALUE";
            // Four consecutive word compares, each one gated by the previous, must all match
            // before Position advances by sixteen.
            if (s.Buffer[s.Position + 1u] == 76 && (*(long*)(s.Buffer + s.Position) ^ 0x00450055004C0042L) == 0 && (*(long*)(s.Buffer + s.Position + 4u) ^ 0x004E004900520050L) == 0 && (*(long*)(s.Buffer + s.Position + 8u) ^ 0x00410056002D0054L) == 0 && (*(long*)(s.Buffer + s.Position + 12u) ^ 0x003D00450055004CL) == 0)
            {
                s.Position += 16u;
                if (hasBlueprintValue)
                {
                    throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location);
                }
                item.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                hasBlueprintValue = true;
                continue;
            }
            s.CurrentAttribute = "INDEX";
            if (s.Buffer[s.Position + 1u] == 78 && ((*(long*)(s.Buffer + s.Position) ^ 0x00450044004E0049L) | (*(uint*)(s.Buffer + s.Position + 4u) ^ 3997784u)) == 0L)
            {
                s.Position += 6u;
                if (hasIndex)
                {
                    throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Location);
                }
                item.m_INDEX = s.ReadAttributeValue();
                hasIndex = true;
                continue;
            }
            // This is reached only when no known attribute matched. It either ends the attribute
            // loop or discards one unknown attribute.
            if (s.Buffer[s.Position] == 62 || (s.Buffer[s.Position] == 47 && s.Buffer[s.Position + 1u] == 62))
            {
                break;
            }
            s.SkipUnknownAttribute();
        }
        s.CurrentAttribute = null;
        // The missing-attribute error names this element's type and is raised after the whole
        // start tag has been scanned.
        if (!hasDest)
        {
            throw new XmlScanException(Error.XmlElementMissing, "ARBITRARY-EVENT-TRIGGERINGTIMING-CONDITION-REF", s.Location);
        }
        bScanEndTag = true;
        // A direct tag close is consumed here and keeps bScanEndTag true. Otherwise ScanTagEnd
        // determines the flag.
        if (s.Buffer[s.Position] == 62)
        {
            s.Position++;
        }
        else
        {
            bScanEndTag = s.ScanTagEnd();
        }
        // The body is the leading text concatenated with everything up to the end tag. When no
        // body is expected, only trailing whitespace is skipped.
        if (bScanEndTag)
        {
            string prefix = s.ReadLeadingText();
            item.m_Value = string.Concat(prefix, s.ReadContentToEndTag());
            s.SkipWhitespace();
        }
        else
        {
            s.SkipWhitespace();
        }
        return item;
    }
}
