/*
 * Reads and writes one XML reference element whose attributes are DEST, S, T, BASE,
 * BLUEPRINT-VALUE and INDEX, and whose text content becomes Value. ToXml and ToXmlEx write the
 * start tag with its attributes, then the escaped text and the end tag. The two FromXml overloads
 * do the reverse. The string overload opens a scanner and hands it to the scanner overload, which
 * reads attributes in any order until the start tag closes and then collects the text up to the
 * end tag.
 */
using ValreRex.Xml.Dialects.File_TD_EVENT_SERVICE_INSTANCE_EVENTEVENT_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL;

public partial class TD_EVENT_SERVICE_INSTANCE_EVENTEVENT_REF : ARRefBase
{
    /// <summary>
    /// Typed DEST attribute; parsing requires it, and writing looks its text up in
    /// EnumTables.VariableDataPrototypeSubtypes.
    /// </summary>
    protected VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Element text content; null means nothing is written between the start and end tags.
    /// </summary>
    protected string m_Value;

    public VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
    {
        get { return m_DEST; }
        set { m_DEST = value; }
    }
    public string Value
    {
        get => m_Value;
		set => m_Value = value;
    }
    /// <summary>
    /// Public entry point: runs RuntimeCheck.Verify, writes the element through ToXmlEx, then ends
    /// the line with CRLF.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        RuntimeCheck.Verify();
        ToXmlEx(sbXml, sTag, sType);
        sbXml.Put('\r', '\n');
    }
    internal void ToXmlEx(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Estimates the output size: fixed widths plus eight units per character of each non-null
        // string attribute. For sTag "EVENT-REF" with all optional attributes null this gives
        // 5+9+8+23+5+5+8+19+9+40+12 = 143.
        var num = 5 + sTag.Length + 8 + 23 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 40 + 12;
        sbXml.Reserve((uint)num);
        sbXml.Put('<');
        sbXml.Put(sTag);
        // The xsi:type attribute is written only when the caller expects a different type name
        // than this class writes.
        if (sType != "TD-EVENT-SERVICE-INSTANCE-EVENTEVENT-REF")
        {
            sbXml.Put(" xsi:type=\"TD-EVENT-SERVICE-INSTANCE-EVENTEVENT-REF\"");
        }
        sbXml.Put(" DEST=\"");
        // Only enum values below 1 are looked up in the table; any other value leaves the DEST
        // attribute empty but still quoted.
        if ((int)m_DEST < 1)
        {
            sbXml.PutRaw(EnumTables.VariableDataPrototypeSubtypes[(int)m_DEST]);
        }
        sbXml.Put('"');
        // Optional attributes are written only when non-null, each escaped, in a fixed order.
        if (m_S != null)
        {
            sbXml.Put(" S=\"");
            sbXml.PutEscaped(m_S);
            sbXml.Put('"');
        }
        if (m_T != null)
        {
            sbXml.Put(" T=\"");
            sbXml.PutEscaped(m_T);
            sbXml.Put('"');
        }
        if (m_BASE != null)
        {
            sbXml.Put(" BASE=\"");
            sbXml.PutEscaped(m_BASE);
            sbXml.Put('"');
        }
        if (m_BLUEPRINT_VALUE != null)
        {
            sbXml.Put(" BLUEPRINT-VALUE=\"");
            sbXml.PutEscaped(m_BLUEPRINT_VALUE);
            sbXml.Put('"');
        }
        if (m_INDEX != null)
        {
            sbXml.Put(" INDEX=\"");
            sbXml.PutEscaped(m_INDEX);
            sbXml.Put('"');
        }
        sbXml.Put('>');
        if (m_Value != null)
        {
            sbXml.PutEscaped(m_Value);
        }
        sbXml.PutEndTag(sTag);
    }
    public static TD_EVENT_SERVICE_INSTANCE_EVENTEVENT_REF FromXml(string sXml)
    {
        RuntimeCheck.Verify();
        using var s = new global::Native.XmlStreamScanner(sXml, "EVENT-REF", false);
        return FromXml(s, out var _);
    }
    /// <summary>
    /// Scans attributes in a loop, then reads the element body; bScanEndTag reports whether the
    /// body and end tag were consumed here.
    /// </summary>
    internal static unsafe TD_EVENT_SERVICE_INSTANCE_EVENTEVENT_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        var result = new TD_EVENT_SERVICE_INSTANCE_EVENTEVENT_REF();
        // These flags make a repeated attribute throw MultipleAttributeOccurrence, and let a
        // missing DEST be caught after the loop.
        var hasDest = false;
        var hasS = false;
        var hasT = false;
        var hasBase = false;
        var hasBlueprintValue = false;
        var hasIndex = false;
        while (true)
        {
            s.SkipWhiteSpace();
            // Sixteen characters must be readable because the longest check below reads from p
            // through p+15.
            s.Reserve(16);
            // Updated before each test, so it always names the candidate currently being compared.
            s.m_LastTagScanned = "DEST";
            var p = (char*)s.m_SourceBase + s.m_SourceIndex;
            // Fixed-width comparisons of the raw UTF-16 characters at the cursor. The
            // single-character test on p[1] runs first so that most mismatches fail early. On a
            // match the cursor skips past the name and its '=' before the value is parsed.
            if (p[1] == 'E' && *(long*)p == 23644254530502724L && p[4] == '=')
            {
                s.m_SourceIndex += 5u;
                if (hasDest)
                {
                    throw new XmlScanException(Error.MultipleAttributeOccurrence, "DEST", s.m_Position);
                }
                // DEST is converted through the same table that ToXmlEx uses to write it.
                result.m_DEST = (VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM)s.ParseEnumerationValue(EnumTables.VariableDataPrototypeSubtypes);
                hasDest = true;
            }
            else
            {
                s.m_LastTagScanned = "S";
                if (*(uint*)p == 3997779u)
                {
                    s.m_SourceIndex += 2u;
                    if (hasS)
                    {
                        throw new XmlScanException(Error.MultipleAttributeOccurrence, "S", s.m_Position);
                    }
                    result.m_S = s.ParseString();
                    hasS = true;
                }
                else
                {
                    s.m_LastTagScanned = "T";
                    if (*(uint*)p == 3997780u)
                    {
                        s.m_SourceIndex += 2u;
                        if (hasT)
                        {
                            throw new XmlScanException(Error.MultipleAttributeOccurrence, "T", s.m_Position);
                        }
                        result.m_T = s.ParseString();
                        hasT = true;
                    }
                    else
                    {
                        s.m_LastTagScanned = "BASE";
                        if (p[1] == 'A' && *(long*)p == 19422129879580738L && p[4] == '=')
                        {
                            s.m_SourceIndex += 5u;
                            if (hasBase)
                            {
                                throw new XmlScanException(Error.MultipleAttributeOccurrence, "BASE", s.m_Position);
                            }
                            result.m_BASE = s.ParseString();
                            hasBase = true;
                        }
                        else
                        {
                            s.m_LastTagScanned = "BLUEPRINT-VALUE";
                            if (p[1] == 'L'
                                && *(long*)p == 19422138470236226L
                                && *(long*)(p + 4) == 21955361721417808L
                                && *(long*)(p + 8) == 18296242856329300L
                                && *(long*)(p + 12) == 17170269937664076L)
                            {
                                s.m_SourceIndex += 16u;
                                if (hasBlueprintValue)
                                {
                                    throw new XmlScanException(Error.MultipleAttributeOccurrence, "BLUEPRINT-VALUE", s.m_Position);
                                }
                                result.m_BLUEPRINT_VALUE = s.ParseString();
                                hasBlueprintValue = true;
                            }
                            else
                            {
                                s.m_LastTagScanned = "INDEX";
                                if (p[1] == 'N' && *(long*)p == 19422065455923273L && *(uint*)(p + 4) == 3997784u)
                                {
                                    s.m_SourceIndex += 6u;
                                    if (hasIndex)
                                    {
                                        throw new XmlScanException(Error.MultipleAttributeOccurrence, "INDEX", s.m_Position);
                                    }
                                    result.m_INDEX = s.ParseString();
                                    hasIndex = true;
                                }
                                else
                                {
                                    // The loop ends only at '>' or '/>'; any other unmatched text
                                    // is skipped by SkipToNextTag, so unknown attributes are
                                    // ignored.
                                    if (p[0] == '>' || p[0] == '/' && p[1] == '>')
                                    {
                                        break;
                                    }
                                    s.SkipToNextTag();
                                }
                            }
                        }
                    }
                }
            }
        }
        s.m_LastTagScanned = null;
        // DEST is the only mandatory attribute; the error reports the element's type name.
        if (!hasDest)
        {
            throw new XmlScanException(Error.MandatoryAttributeMissing, "TD-EVENT-SERVICE-INSTANCE-EVENTEVENT-REF", s.m_Position);
        }
        bScanEndTag = true;
        // A plain '>' is consumed and a body follows. Otherwise ScanEndTag decides whether a body
        // is present.
        if (*((char*)s.m_SourceBase + s.m_SourceIndex) == '>')
        {
            s.m_SourceIndex++;
        }
        else
        {
            bScanEndTag = s.ScanEndTag();
        }
        if (bScanEndTag)
        {
            // The text is built from ScanString followed by ScanEndTagString, and trailing
            // whitespace after the element is skipped.
            var text = s.ScanString();
            result.m_Value = text + s.ScanEndTagString();
            s.SkipWhiteSpace();
        }
        else
        {
            s.SkipWhiteSpace();
        }
        return result;
    }
}
