/*
 * Reads and writes one XML element that has the optional attributes S, T and UUID and a fixed
 * sequence of child elements, storing them in this class's fields and in fields inherited from
 * ARIdentifiable. ToXml and ToXmlElement write the start tag, the attributes and then each
 * non-null child in a set order. FromXml wraps a string in an XmlScanner and calls ScanFromXml,
 * which reads the attributes in any order and then the children in exactly that same order. Each
 * child type parses itself through its own ScanFromXml on the shared scanner, which advances the
 * common position ibBody and uses the depth and tag stack that this method keeps.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CUSTOM_SERVICE_INSTANCE;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public class DIAGNOSTIC_CUSTOM_SERVICE_INSTANCE : ARIdentifiable
{
/// <summary>
/// Child elements specific to this type. Null means the element was absent: ToXmlElement skips it
/// and ScanFromXml leaves it null.
/// </summary>
protected DIAGNOSTIC_CUSTOM_SERVICE_INSTANCESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
protected VARIATION_POINT m_VARIATION_POINT;
protected DIAGNOSTIC_CUSTOM_SERVICE_INSTANCEACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
protected DIAGNOSTIC_CUSTOM_SERVICE_INSTANCECUSTOM_SERVICE_CLASS_REF m_CUSTOM_SERVICE_CLASS_REF;

// associations
    #region Associations
public DIAGNOSTIC_CUSTOM_SERVICE_INSTANCESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
  get { return m_SHORT_NAME_FRAGMENTS; }
  set { m_SHORT_NAME_FRAGMENTS = value; } }
public VARIATION_POINT VARIATION_POINT {
  get { return m_VARIATION_POINT; }
  set { m_VARIATION_POINT = value; } }
public DIAGNOSTIC_CUSTOM_SERVICE_INSTANCEACCESS_PERMISSION_REF ACCESS_PERMISSION_REF {
  get { return m_ACCESS_PERMISSION_REF; }
  set { m_ACCESS_PERMISSION_REF = value; } }
public DIAGNOSTIC_CUSTOM_SERVICE_INSTANCECUSTOM_SERVICE_CLASS_REF CUSTOM_SERVICE_CLASS_REF {
  get { return m_CUSTOM_SERVICE_CLASS_REF; }
  set { m_CUSTOM_SERVICE_CLASS_REF = value; } }
    #endregion Associations

    #region Serialization
/// <summary>
/// Top-level write: emits the whole element, then CRLF so that whatever follows starts on a new
/// line.
/// </summary>
public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
    RuntimeGuard.Check();
    ToXmlElement(sbXml, sTag, sType);
    sbXml.Emit('\r', '\n');
}

internal override void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
{
    // Reserves space for the start tag only, since children reserve their own. Each attribute
    // character is counted as 8 to leave room for escaping, and the final 34 + 12 = 46 is the
    // length of the xsi:type attribute text. Example: a 34-char tag with only a 36-char UUID gives
    // 5+34+5+5+8+288+46 = 391.
    int cbTag = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 34 + 12;
    sbXml.Ensure((uint)cbTag);
    sbXml.Emit('<');
    sbXml.Emit(sTag);
    // xsi:type is written only when the caller's expected type name differs from this element's
    // own type name.
    if (sType != "DIAGNOSTIC-CUSTOM-SERVICE-INSTANCE")
    {
        sbXml.Emit(" xsi:type=\"DIAGNOSTIC-CUSTOM-SERVICE-INSTANCE\"");
    }
    if (m_S != null)
    {
        sbXml.Emit(" S=\"");
        sbXml.EmitEscapedBody(m_S); ;
        sbXml.Emit('"');
    }
    if (m_T != null)
    {
        sbXml.Emit(" T=\"");
        sbXml.EmitEscapedBody(m_T); ;
        sbXml.Emit('"');
    }
    if (m_UUID != null)
    {
        sbXml.Emit(" UUID=\"");
        sbXml.EmitEscapedBody(m_UUID); ;
        sbXml.Emit('"');
    }
    // Children are written on the lines after the start tag.
    sbXml.Emit('>', '\r', '\n');
    // This order must match the order in which ScanFromXml checks the children. The scanner never
    // looks back, so a child written out of order would not be read into its field.
    if (m_SHORT_NAME != null)
    {
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
    }
    if (m_SHORT_NAME_FRAGMENTS != null)
    {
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
    if (m_VARIATION_POINT != null)
    {
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
    }
    if (m_ACCESS_PERMISSION_REF != null)
    {
        m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-CUSTOM-SERVICE-INSTANCEACCESS-PERMISSION-REF");
    }
    if (m_CUSTOM_SERVICE_CLASS_REF != null)
    {
        m_CUSTOM_SERVICE_CLASS_REF.ToXml(sbXml, "CUSTOM-SERVICE-CLASS-REF", "DIAGNOSTIC-CUSTOM-SERVICE-INSTANCECUSTOM-SERVICE-CLASS-REF");
    }
    sbXml.EmitEndTag(sTag);
}

/// <summary>
/// The using block disposes the scanner. The end-tag flag is discarded because the scanner was
/// created for this element alone.
/// </summary>
public static DIAGNOSTIC_CUSTOM_SERVICE_INSTANCE FromXml(string sXml)
{
    RuntimeGuard.Check();
    using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-CUSTOM-SERVICE-INSTANCE", false))
    {
        bool bIgnored;
        return ScanFromXml(s, out bIgnored);
    }
}

/// <summary>
/// Compares the text at the current position without advancing. Every caller first calls Ensure
/// with a count at least sText.Length. For example, Ensure(5) covers "UUID=", the longest attribute
/// prefix.
/// </summary>
private static unsafe bool IsAt(XmlScanner s, string sText)
{
    char* pch = s.pachBody + s.ibBody;
    for (int i = 0; i < sText.Length; i++)
    {
        if (pch[i] != sText[i])
        {
            return false;
        }
    }
    return true;
}

/// <summary>
/// Expects the scanner to be just past the tag name, as the child calls in this method arrange.
/// bScanEndTag tells the caller whether content and an end tag follow and must be matched.
/// </summary>
internal static DIAGNOSTIC_CUSTOM_SERVICE_INSTANCE ScanFromXml(XmlScanner s, out bool bScanEndTag)
{
    DIAGNOSTIC_CUSTOM_SERVICE_INSTANCE t = new DIAGNOSTIC_CUSTOM_SERVICE_INSTANCE();
    // These flags catch a repeated attribute: its second occurrence throws
    // RULE_REPEAT_ASSOC_INVALID.
    bool r_S = false;
    bool r_T = false;
    bool r_UUID = false;
    // Each pass handles one attribute. The name must be followed directly by '=', so "S =" does
    // not match here and is passed to SkipAttribute like any unknown attribute. The loop ends at
    // '>' or "/>".
    for (;;)
    {
        s.SkipWhitespace();
        s.Ensure(5);
        s.szMember = "S";
        if (IsAt(s, "S="))
        {
            // Moves past the name and the '=' so that ScanAttributeValue starts at the value.
            s.ibBody += 2;
            if (r_S)
            {
                throw new XmlScanException(Error.RULE_REPEAT_ASSOC_INVALID, "S", s.Position);
            }
            t.m_S = s.ScanAttributeValue();
            r_S = true;

        }
        else
        {
            s.szMember = "T";
            if (IsAt(s, "T="))
            {
                s.ibBody += 2;
                if (r_T)
                {
                    throw new XmlScanException(Error.RULE_REPEAT_ASSOC_INVALID, "T", s.Position);
                }
                t.m_T = s.ScanAttributeValue();
                r_T = true;

            }
            else
            {
                s.szMember = "UUID";
                if (IsAt(s, "UUID="))
                {
                    // 5 is the length of "UUID=".
                    s.ibBody += 5;
                    if (r_UUID)
                    {
                        throw new XmlScanException(Error.RULE_REPEAT_ASSOC_INVALID, "UUID", s.Position);
                    }
                    t.m_UUID = s.ScanAttributeValue();
                    r_UUID = true;

                }
                else
                {
                    // Ensure(5) already covers the two characters of "/>".
                    if (IsAt(s, ">") || IsAt(s, "/>"))
                    {
                        break;
                    }
                    s.SkipAttribute();
                }

            }

        }

    }
    // szMember named the attribute being examined. It is cleared once all the attributes have been
    // read.
    s.szMember = null;
    // A plain '>' means content and an end tag follow. Any other ending is decided by
    // ScanStartTagEnd.
    bScanEndTag = true;
    if (IsAt(s, ">"))
    {
        s.ibBody++;
    }
    else
    {
        bScanEndTag = s.ScanStartTagEnd();
    }
    // Children are read only when the element has content. Otherwise only the attributes are kept
    // and every child field stays null.
    if (bScanEndTag)
    {
        s.SkipWhitespace();
        // Pushes the expected child tag onto the scanner's tag stack at the new depth. The
        // matching decrement follows each child, so the depth is the same before and after.
        s.iDepth++;
        s.aszTags[s.iDepth] = "SHORT-NAME";
        s.Ensure(12);
        // IsTagEnd(11) checks that the character after "<SHORT-NAME" ends the name, so
        // "<SHORT-NAME-FRAGMENTS" is not taken for SHORT-NAME. Ensure(12) makes that twelfth
        // character available.
        if (IsAt(s, "<SHORT-NAME") && s.IsTagEnd(11))
        {
            s.ibBody += 11;
            bool bChildEndTag;
            // The child parser consumes the child's attributes and content and reports whether its
            // end tag must be matched here.
            t.m_SHORT_NAME = IDENTIFIER.ScanFromXml(s, out bChildEndTag);
            if (bChildEndTag)
            {
                // 13 covers the 12 characters of "</SHORT-NAME" plus the closing '>'.
                s.Ensure(13);
                if (!IsAt(s, "</SHORT-NAME"))
                {
                    s.ReportEndTagMismatch("SHORT-NAME");
                }
                s.ibBody += 12;
                if (IsAt(s, ">"))
                {
                    s.ibBody++;
                }
                else
                {
                    // Anything between the end-tag name and its '>' is left to SkipToTagClose.
                    s.SkipToTagClose();
                }
            }

        }
        else
        {
            // SHORT-NAME is the only required child; every child after it is optional.
            throw new XmlScanException(Error.RULE_REPEAT_ASSOC_MISSED, "SHORT-NAME", s.Position);
        }

        // Restores the depth and skips whitespace before the next sibling is checked.
        s.iDepth--;
        s.SkipWhitespace();
        s.iDepth++;
        s.aszTags[s.iDepth] = "SHORT-NAME-FRAGMENTS";
        s.Ensure(22);
        // 21 is the length of "<SHORT-NAME-FRAGMENTS", and IsTagEnd checks the character just
        // after it.
        if (IsAt(s, "<SHORT-NAME-FRAGMENTS") && s.IsTagEnd(21))
        {
            s.ibBody += 21;
            bool bChildEndTag;
            t.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_CUSTOM_SERVICE_INSTANCESHORT_NAME_FRAGMENTS.ScanFromXml(s, out bChildEndTag);
            if (bChildEndTag)
            {
                s.Ensure(23);
                if (!IsAt(s, "</SHORT-NAME-FRAGMENTS"))
                {
                    s.ReportEndTagMismatch("SHORT-NAME-FRAGMENTS");
                }
                s.ibBody += 22;
                if (IsAt(s, ">"))
                {
                    s.ibBody++;
                }
                else
                {
                    s.SkipToTagClose();
                }
            }

        }
        s.iDepth--;
        s.SkipWhitespace();
        s.iDepth++;
        s.aszTags[s.iDepth] = "LONG-NAME";
        s.Ensure(11);
        // This block and those after it repeat the SHORT-NAME steps, with lengths set by each tag
        // name: n for the start tag, n+1 reserved, and n+1 skipped for "</" plus the name.
        if (IsAt(s, "<LONG-NAME") && s.IsTagEnd(10))
        {
            s.ibBody += 10;
            bool bChildEndTag;
            t.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanFromXml(s, out bChildEndTag);
            if (bChildEndTag)
            {
                s.Ensure(12);
                if (!IsAt(s, "</LONG-NAME"))
                {
                    s.ReportEndTagMismatch("LONG-NAME");
                }
                s.ibBody += 11;
                if (IsAt(s, ">"))
                {
                    s.ibBody++;
                }
                else
                {
                    s.SkipToTagClose();
                }
            }

        }
        s.iDepth--;
        s.SkipWhitespace();
        s.iDepth++;
        s.aszTags[s.iDepth] = "DESC";
        s.Ensure(6);
        if (IsAt(s, "<DESC") && s.IsTagEnd(5))
        {
            s.ibBody += 5;
            bool bChildEndTag;
            t.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanFromXml(s, out bChildEndTag);
            if (bChildEndTag)
            {
                s.Ensure(7);
                if (!IsAt(s, "</DESC"))
                {
                    s.ReportEndTagMismatch("DESC");
                }
                s.ibBody += 6;
                if (IsAt(s, ">"))
                {
                    s.ibBody++;
                }
                else
                {
                    s.SkipToTagClose();
                }
            }

        }
        s.iDepth--;
        s.SkipWhitespace();
        s.iDepth++;
        s.aszTags[s.iDepth] = "CATEGORY";
        s.Ensure(10);
        if (IsAt(s, "<CATEGORY") && s.IsTagEnd(9))
        {
            s.ibBody += 9;
            bool bChildEndTag;
            t.m_CATEGORY = CATEGORY_STRING.ScanFromXml(s, out bChildEndTag);
            if (bChildEndTag)
            {
                s.Ensure(11);
                if (!IsAt(s, "</CATEGORY"))
                {
                    s.ReportEndTagMismatch("CATEGORY");
                }
                s.ibBody += 10;
                if (IsAt(s, ">"))
                {
                    s.ibBody++;
                }
                else
                {
                    s.SkipToTagClose();
                }
            }

        }
        s.iDepth--;
        s.SkipWhitespace();
        s.iDepth++;
        s.aszTags[s.iDepth] = "ADMIN-DATA";
        s.Ensure(12);
        if (IsAt(s, "<ADMIN-DATA") && s.IsTagEnd(11))
        {
            s.ibBody += 11;
            bool bChildEndTag;
            // The namespace-qualified name refers to the ADMIN_DATA type, not a member of the same
            // name.
            t.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanFromXml(s, out bChildEndTag);
            if (bChildEndTag)
            {
                s.Ensure(13);
                if (!IsAt(s, "</ADMIN-DATA"))
                {
                    s.ReportEndTagMismatch("ADMIN-DATA");
                }
                s.ibBody += 12;
                if (IsAt(s, ">"))
                {
                    s.ibBody++;
                }
                else
                {
                    s.SkipToTagClose();
                }
            }

        }
        s.iDepth--;
        s.SkipWhitespace();
        s.iDepth++;
        s.aszTags[s.iDepth] = "INTRODUCTION";
        s.Ensure(14);
        if (IsAt(s, "<INTRODUCTION") && s.IsTagEnd(13))
        {
            s.ibBody += 13;
            bool bChildEndTag;
            t.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanFromXml(s, out bChildEndTag);
            if (bChildEndTag)
            {
                s.Ensure(15);
                if (!IsAt(s, "</INTRODUCTION"))
                {
                    s.ReportEndTagMismatch("INTRODUCTION");
                }
                s.ibBody += 14;
                if (IsAt(s, ">"))
                {
                    s.ibBody++;
                }
                else
                {
                    s.SkipToTagClose();
                }
            }

        }
        s.iDepth--;
        s.SkipWhitespace();
        s.iDepth++;
        s.aszTags[s.iDepth] = "ANNOTATIONS";
        s.Ensure(13);
        if (IsAt(s, "<ANNOTATIONS") && s.IsTagEnd(12))
        {
            s.ibBody += 12;
            bool bChildEndTag;
            t.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanFromXml(s, out bChildEndTag);
            if (bChildEndTag)
            {
                s.Ensure(14);
                if (!IsAt(s, "</ANNOTATIONS"))
                {
                    s.ReportEndTagMismatch("ANNOTATIONS");
                }
                s.ibBody += 13;
                if (IsAt(s, ">"))
                {
                    s.ibBody++;
                }
                else
                {
                    s.SkipToTagClose();
                }
            }

        }
        s.iDepth--;
        s.SkipWhitespace();
        s.iDepth++;
        s.aszTags[s.iDepth] = "VARIATION-POINT";
        s.Ensure(17);
        if (IsAt(s, "<VARIATION-POINT") && s.IsTagEnd(16))
        {
            s.ibBody += 16;
            bool bChildEndTag;
            // The type is qualified because this class also has a property named VARIATION_POINT.
            t.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanFromXml(s, out bChildEndTag);
            if (bChildEndTag)
            {
                s.Ensure(18);
                if (!IsAt(s, "</VARIATION-POINT"))
                {
                    s.ReportEndTagMismatch("VARIATION-POINT");
                }
                s.ibBody += 17;
                if (IsAt(s, ">"))
                {
                    s.ibBody++;
                }
                else
                {
                    s.SkipToTagClose();
                }
            }

        }
        s.iDepth--;
        s.SkipWhitespace();
        s.iDepth++;
        s.aszTags[s.iDepth] = "ACCESS-PERMISSION-REF";
        s.Ensure(23);
        if (IsAt(s, "<ACCESS-PERMISSION-REF") && s.IsTagEnd(22))
        {
            s.ibBody += 22;
            bool bChildEndTag;
            t.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_CUSTOM_SERVICE_INSTANCEACCESS_PERMISSION_REF.ScanFromXml(s, out bChildEndTag);
            if (bChildEndTag)
            {
                s.Ensure(24);
                if (!IsAt(s, "</ACCESS-PERMISSION-REF"))
                {
                    s.ReportEndTagMismatch("ACCESS-PERMISSION-REF");
                }
                s.ibBody += 23;
                if (IsAt(s, ">"))
                {
                    s.ibBody++;
                }
                else
                {
                    s.SkipToTagClose();
                }
            }

        }
        s.iDepth--;
        s.SkipWhitespace();
        s.iDepth++;
        s.aszTags[s.iDepth] = "CUSTOM-SERVICE-CLASS-REF";
        s.Ensure(26);
        // 25 is the length of "<CUSTOM-SERVICE-CLASS-REF", the last child checked.
        if (IsAt(s, "<CUSTOM-SERVICE-CLASS-REF") && s.IsTagEnd(25))
        {
            s.ibBody += 25;
            bool bChildEndTag;
            t.m_CUSTOM_SERVICE_CLASS_REF = DIAGNOSTIC_CUSTOM_SERVICE_INSTANCECUSTOM_SERVICE_CLASS_REF.ScanFromXml(s, out bChildEndTag);
            if (bChildEndTag)
            {
                s.Ensure(27);
                if (!IsAt(s, "</CUSTOM-SERVICE-CLASS-REF"))
                {
                    s.ReportEndTagMismatch("CUSTOM-SERVICE-CLASS-REF");
                }
                s.ibBody += 26;
                if (IsAt(s, ">"))
                {
                    s.ibBody++;
                }
                else
                {
                    s.SkipToTagClose();
                }
            }

        }
        // After the last child the scanner is left just before this element's end tag, which the
        // caller matches when bScanEndTag is true.
        s.iDepth--;
        s.SkipWhitespace();
    }
    else
    {
        // A self-closing element has no children, so only trailing whitespace is skipped.
        s.SkipWhitespace();
    }
    // Optional children that were absent are still null in the returned object.
    return t;
}

    #endregion Serialization

/// <summary>
/// Used by ScanFromXml, which fills the fields one by one; every reference field starts out null.
/// </summary>
public DIAGNOSTIC_CUSTOM_SERVICE_INSTANCE() {}
} // class DIAGNOSTIC_CUSTOM_SERVICE_INSTANCE
} // namespace ValreRex.ASLL
