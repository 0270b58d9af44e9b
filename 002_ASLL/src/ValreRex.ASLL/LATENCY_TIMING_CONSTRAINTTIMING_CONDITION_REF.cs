/*
 * Two XML reference element types are written to and read from XML text. Each holds a required
 * DEST enum attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and a
 * text value. ToXml_Internal first reserves writer space. It then writes the start tag, the
 * attributes that are set, the escaped value and the end tag. FromXml wraps the input in a scanner
 * and passes it to FromXml_Internal, which matches attribute names by comparing raw UTF-16 memory
 * at the scan position, rejects repeats, requires DEST and then captures the element text. The two
 * classes differ in the DEST enum type, the element name given to the scanner, the type name and
 * two constants in the space estimate.
 */
using ValreRex.Xml.Dialects.File_LATENCY_TIMING_CONSTRAINTTIMING_CONDITION_REF;
namespace ValreRex.ASLL
{
/// <summary>
/// Element whose DEST attribute is typed by TIMING_CONDITION__SUBTYPES_ENUM and whose element text
/// is kept in Value.
/// </summary>
public class LATENCY_TIMING_CONSTRAINTTIMING_CONDITION_REF : ARRefBase
{
    #region Members

    //Properties
    protected TIMING_CONDITION__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Required on read: FromXml_Internal throws if the DEST attribute is absent, so a parsed
    /// instance always had DEST in its input.
    /// </summary>
    public  TIMING_CONDITION__SUBTYPES_ENUM   DEST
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
    /// <summary>
    /// Element text between the start and end tags. Null means nothing is written between the tags;
    /// on read it is built from two captured pieces.
    /// </summary>
    protected string m_Value;
    public  string   Value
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

    #endregion

    #region Methods

    //Serialize
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
        RuntimeGuard.Check();
        // The public entry adds only the guard check and a trailing CRLF, so nested callers can
        // use ToXml_Internal to write the element without a line break.
        ToXml_Internal(sbXml, sTag, sType);
        sbXml.Append('\r', '\n');
    }
    internal void ToXml_Internal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Fixed terms match the attribute framing, for example " BASE=\"" plus the closing quote
        // is 8. Each present string adds 8 per character. With sTag "TIMING-CONDITION-REF" (20
        // chars) and every string null, the total is 5+20+8+16+5+5+8+19+9+45+12 = 152. A
        // 3-character S raises it to 176.
        uint count = (uint) 0 +
            (uint) 5 + (uint) sTag.Length + 
            (uint) 8 + (uint) 16 + 
            (uint) 5 + (m_S != null ? (uint) m_S.Length * 8 : 0) + 
            (uint) 5 + (m_T != null ? (uint) m_T.Length * 8 : 0) + 
            (uint) 8 + (m_BASE != null ? (uint) m_BASE.Length * 8 : 0) + 
            (uint) 19 + (m_BLUEPRINT_VALUE != null ? (uint) m_BLUEPRINT_VALUE.Length * 8 : 0) + 
            (uint) 9 + (m_INDEX != null ? (uint) m_INDEX.Length * 8 : 0) + 
            (uint) 45 + 
            (uint) 12; //close start tag + end tag + ">\r\n"
        // The reservation check runs before anything is appended, so the writer is asked about the
        // full estimated size up front.
        sbXml.AssertValid(count);
        sbXml.Append('<');
        sbXml.Append(sTag);
        // The xsi:type override is written only when the caller's expected type name differs from
        // this class's own, so an element in its declared slot carries no type attribute.
        if(sType != "LATENCY-TIMING-CONSTRAINTTIMING-CONDITION-REF")
        {
            sbXml.Append(" xsi:type=\"LATENCY-TIMING-CONSTRAINTTIMING-CONDITION-REF\"");
        }
        //Set properties
        sbXml.Append(" DEST=\"");
            // The enum table is indexed only for values below 1. Value 0 writes its table entry,
            // and any larger value leaves the attribute as DEST="".
            if((int) m_DEST < 1)
            {
                sbXml.AppendRaw(EnumStrings.TIMING_CONDITION__SUBTYPES[(int) m_DEST]);
            }
        sbXml.Append('"');
        // Each optional attribute is written only when its string is non-null. An empty string
        // still produces the attribute with an empty value.
        if(m_S != null)
        {
            sbXml.Append(" S=\"");
            sbXml.EscapeXml(m_S);
            sbXml.Append('"');
        }
        if(m_T != null)
        {
            sbXml.Append(" T=\"");
            sbXml.EscapeXml(m_T);
            sbXml.Append('"');
        }
        if(m_BASE != null)
        {
            sbXml.Append(" BASE=\"");
            sbXml.EscapeXml(m_BASE);
            sbXml.Append('"');
        }
        if(m_BLUEPRINT_VALUE != null)
        {
            sbXml.Append(" BLUEPRINT-VALUE=\"");
            sbXml.EscapeXml(m_BLUEPRINT_VALUE);
            sbXml.Append('"');
        }
        if(m_INDEX != null)
        {
            sbXml.Append(" INDEX=\"");
            sbXml.EscapeXml(m_INDEX);
            sbXml.Append('"');
        }
        sbXml.Append('>');
        //Set value
        if(m_Value != null) sbXml.EscapeXml(m_Value);
        // The end tag uses the same sTag that opened the element, so a caller can place this type
        // under any element name.
        sbXml.AppendEndTag(sTag);
    }

    //Deserialize
    public static LATENCY_TIMING_CONSTRAINTTIMING_CONDITION_REF FromXml(string sXml)
    {
        RuntimeGuard.Check();
        // The scanner is created over the whole string with "TIMING-CONDITION-REF" as the expected
        // element name. The using block disposes it even when parsing throws.
        using(global::Native.XmlStreamScanner xscan = new global::Native.XmlStreamScanner(sXml, "TIMING-CONDITION-REF", false))
        {
            bool b;
            // The end-tag flag matters only to nested callers, so the top-level read discards it.
            return FromXml_Internal(xscan, out b);
        }
    }
    /// <summary>
    /// Reads attributes from the scanner position until the start tag ends, then the element text.
    /// bScanEndTag reports whether content and the end tag were consumed (true) or skipped (false).
    /// </summary>
    internal static unsafe LATENCY_TIMING_CONSTRAINTTIMING_CONDITION_REF FromXml_Internal(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        LATENCY_TIMING_CONSTRAINTTIMING_CONDITION_REF root = new LATENCY_TIMING_CONSTRAINTTIMING_CONDITION_REF();
        // One flag per known attribute. The flags detect a second occurrence, and DEST's flag is
        // checked after the loop.
        bool bAttr_DEST = false;
        bool bAttr_S = false;
        bool bAttr_T = false;
        bool bAttr_BASE = false;
        bool bAttr_BLUEPRINT_VALUE = false;
        bool bAttr_INDEX = false;

        // Each pass skips whitespace and tries the known names in order: DEST, S, T, BASE,
        // BLUEPRINT-VALUE, INDEX. If none matches, the loop either stops at the end of the start
        // tag or skips one unknown attribute.
        for(;;)
        {
            s.ScanWhitespace();
            // The longest comparison, for BLUEPRINT-VALUE, reads 16 characters: four 8-byte reads
            // at character offsets 0, 4, 8 and 12. Asking for 16 covers every check in the pass.
            s.AssertValid(16);
            // The name is stored on the scanner before each test, so a value read or an exception
            // raised in the branch sees the attribute being handled.
            s.m_sTagName = "DEST";
                // A single character at offset 1 is tested first as a cheap filter. The full test
                // subtracts the expected 8-byte chunk at offset 0 and the expected character at
                // offset 4, ORs the differences, and matches only when the result is zero.
                if(*(char *)((byte *)s.m_pString + ((s.m_iPos + (uint) 1) * 2)) == 0x45 && (((*(long *)((byte *)s.m_pString + ((s.m_iPos + (uint) 0) * 2)) - 0x54005300450044) |
                    ((uint)(*(char *)((byte *)s.m_pString + ((s.m_iPos + (uint) 4) * 2))) - 0x3D))) == 0)
                {
                    // Advances past the 4-character name and the one further character covered by
                    // the comparison, leaving the scanner at the attribute value.
                    s.m_iPos += (uint) (5);
                    // A repeated attribute throws instead of silently replacing the earlier value.
                    if(bAttr_DEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.attribute_listed_more_than_once, "DEST", s.m_ErrorContext);

                    // The value is resolved through the same string table that ToXml_Internal uses
                    // to write DEST, and the returned index is cast to the enum.
                    root.m_DEST = (TIMING_CONDITION__SUBTYPES_ENUM) s.GetAttributeEnum(EnumStrings.TIMING_CONDITION__SUBTYPES);
                    bAttr_DEST = true;
                }
                else
            {
            s.m_sTagName = "S";
                // A one-character name is matched with a single 4-byte read covering two
                // characters. The scanner then advances 2.
                if(*(uint *)((byte *)s.m_pString + ((s.m_iPos + (uint) 0) * 2)) == 0x3D0053u)
                {
                    s.m_iPos += (uint) (2);
                    if(bAttr_S) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.attribute_listed_more_than_once, "S", s.m_ErrorContext);

                    root.m_S = s.GetAttributeValue();
                    bAttr_S = true;
                }
                else
            {
            s.m_sTagName = "T";
                if(*(uint *)((byte *)s.m_pString + ((s.m_iPos + (uint) 0) * 2)) == 0x3D0054u)
                {
                    s.m_iPos += (uint) (2);
                    if(bAttr_T) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.attribute_listed_more_than_once, "T", s.m_ErrorContext);

                    root.m_T = s.GetAttributeValue();
                    bAttr_T = true;
                }
                else
            {
            s.m_sTagName = "BASE";
                // Same shape as the DEST test: a filter character at offset 1, one 8-byte chunk
                // and one character at offset 4, advancing 5 on success.
                if(*(char *)((byte *)s.m_pString + ((s.m_iPos + (uint) 1) * 2)) == 0x41 && (((*(long *)((byte *)s.m_pString + ((s.m_iPos + (uint) 0) * 2)) - 0x45005300410042) |
                    ((uint)(*(char *)((byte *)s.m_pString + ((s.m_iPos + (uint) 4) * 2))) - 0x3D))) == 0)
                {
                    s.m_iPos += (uint) (5);
                    if(bAttr_BASE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.attribute_listed_more_than_once, "BASE", s.m_ErrorContext);

                    root.m_BASE = s.GetAttributeValue();
                    bAttr_BASE = true;
                }
                else
            {
            s.m_sTagName = "BLUEPRINT-VALUE";
                // Four 8-byte chunks cover 16 characters. Their differences are ORed together so
                // that any mismatching chunk makes the result non-zero.
                if(*(char *)((byte *)s.m_pString + ((s.m_iPos + (uint) 1) * 2)) == 0x4C && (((*(long *)((byte *)s.m_pString + ((s.m_iPos + (uint) 0) * 2)) - 0x450055004C0042) |
                    (*(long *)((byte *)s.m_pString + ((s.m_iPos + (uint) 4) * 2)) - 0x4E004900520050) | (*(long *)((byte *)s.m_pString + ((s.m_iPos + (uint) 8) * 2)) - 0x410056002D0054) |
                    (*(long *)((byte *)s.m_pString + ((s.m_iPos + (uint) 12) * 2)) - 0x3D00450055004C)) == 0))
                {
                    s.m_iPos += (uint) (16);
                    if(bAttr_BLUEPRINT_VALUE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.attribute_listed_more_than_once, "BLUEPRINT-VALUE", s.m_ErrorContext);

                    root.m_BLUEPRINT_VALUE = s.GetAttributeValue();
                    bAttr_BLUEPRINT_VALUE = true;
                }
                else
            {
            s.m_sTagName = "INDEX";
                // Chars 0 to 3 come from an 8-byte read and chars 4 to 5 from a 4-byte read, so
                // the scanner advances 6.
                if(*(char *)((byte *)s.m_pString + ((s.m_iPos + (uint) 1) * 2)) == 0x4E && (((*(long *)((byte *)s.m_pString + ((s.m_iPos + (uint) 0) * 2)) - 0x450044004E0049) |
                    ((uint)(*(uint *)((byte *)s.m_pString + ((s.m_iPos + (uint) 4) * 2))) - 0x3D0058)) == 0))
                {
                    s.m_iPos += (uint) (6);
                    if(bAttr_INDEX) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.attribute_listed_more_than_once, "INDEX", s.m_ErrorContext);

                    root.m_INDEX = s.GetAttributeValue();
                    bAttr_INDEX = true;
                }
                else
            {
                // The loop exits on a one-character or two-character end-of-start-tag pattern at
                // the current position, leaving the position on it.
                if(*(char *)((byte *)s.m_pString + ((s.m_iPos + (uint) 0) * 2)) == 0x3E ||
                    (*(char *)((byte *)s.m_pString + ((s.m_iPos + (uint) 0) * 2)) == 0x2F && *(char *)((byte *)s.m_pString + ((s.m_iPos + (uint) 1) * 2)) == 0x3E)) break;
                // Unknown attributes are skipped, not rejected, so extra attributes in the input
                // do not stop parsing.
                s.SkipPastAttribute();
            }
            }
            }
            }
            }
            }
        }
        // Cleared after the loop so later scanner errors are not attributed to the last attribute
        // tried.
        s.m_sTagName = null;

        // The attribute check happens only after the whole start tag is read, so DEST may appear
        // in any position among the attributes.
        if(!bAttr_DEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.required_attribute_missing, "LATENCY-TIMING-CONSTRAINTTIMING-CONDITION-REF", s.m_ErrorContext);

        bScanEndTag = true;
        // A single-character end consumes it and content follows. Otherwise SkipInvalidAttributes
        // decides whether content and an end tag are still to be read.
        if(*(char *)((byte *)s.m_pString + ((s.m_iPos + (uint) 0) * 2)) == '>')
        {
            s.m_iPos++;
        }
        else
        {
            bScanEndTag = s.SkipInvalidAttributes();
        }
        if(bScanEndTag)
        {
            string s1 = s.CaptureRestInnerText();
            // Value joins the remaining inner text with the trimmed text up to the end of the
            // element, and those scanner calls also consume the end tag.
            root.m_Value = s1 + s.CaptureEndOfElementTrimmed();
            // Trailing whitespace is consumed in both branches, so the next sibling starts at a
            // non-whitespace character.
            s.ScanWhitespace();
        }
        else
        {
            s.ScanWhitespace();
        }
        return root;
    }

    #endregion
}
}

namespace ValreRex.ASLL
{
/// <summary>
/// Same layout and read/write logic as the class above, but DEST is typed by
/// TIMING_DESCRIPTION_EVENT_CHAIN__SUBTYPES_ENUM and the element and type names differ.
/// </summary>
public class LATENCY_TIMING_CONSTRAINTSCOPE_REF : ARRefBase
{
    #region Members

    //Properties
    protected TIMING_DESCRIPTION_EVENT_CHAIN__SUBTYPES_ENUM m_DEST;
    public  TIMING_DESCRIPTION_EVENT_CHAIN__SUBTYPES_ENUM   DEST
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
    protected string m_Value;
    public  string   Value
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

    #endregion

    #region Methods

    //Serialize
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
        RuntimeGuard.Check();
        ToXml_Internal(sbXml, sTag, sType);
        sbXml.Append('\r', '\n');
    }
    internal void ToXml_Internal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Uses 30 and 34 where the other class uses 16 and 45. With sTag "SCOPE-REF" (9 chars) and
        // every string null, the total is 5+9+8+30+5+5+8+19+9+34+12 = 144.
        uint count = (uint) 0 +
            (uint) 5 + (uint) sTag.Length + 
            (uint) 8 + (uint) 30 + 
            (uint) 5 + (m_S != null ? (uint) m_S.Length * 8 : 0) + 
            (uint) 5 + (m_T != null ? (uint) m_T.Length * 8 : 0) + 
            (uint) 8 + (m_BASE != null ? (uint) m_BASE.Length * 8 : 0) + 
            (uint) 19 + (m_BLUEPRINT_VALUE != null ? (uint) m_BLUEPRINT_VALUE.Length * 8 : 0) + 
            (uint) 9 + (m_INDEX != null ? (uint) m_INDEX.Length * 8 : 0) + 
            (uint) 34 + 
            (uint) 12; //close start tag + end tag + ">\r\n"
        sbXml.AssertValid(count);
        sbXml.Append('<');
        sbXml.Append(sTag);
        if(sType != "LATENCY-TIMING-CONSTRAINTSCOPE-REF")
        {
            sbXml.Append(" xsi:type=\"LATENCY-TIMING-CONSTRAINTSCOPE-REF\"");
        }
        //Set properties
        sbXml.Append(" DEST=\"");
            // As in the other class, only enum value 0 is looked up in the table. Any larger value
            // writes an empty DEST.
            if((int) m_DEST < 1)
            {
                sbXml.AppendRaw(EnumStrings.TIMING_DESCRIPTION_EVENT_CHAIN__SUBTYPES[(int) m_DEST]);
            }
        sbXml.Append('"');
        if(m_S != null)
        {
            sbXml.Append(" S=\"");
            sbXml.EscapeXml(m_S);
            sbXml.Append('"');
        }
        if(m_T != null)
        {
            sbXml.Append(" T=\"");
            sbXml.EscapeXml(m_T);
            sbXml.Append('"');
        }
        if(m_BASE != null)
        {
            sbXml.Append(" BASE=\"");
            sbXml.EscapeXml(m_BASE);
            sbXml.Append('"');
        }
        if(m_BLUEPRINT_VALUE != null)
        {
            sbXml.Append(" BLUEPRINT-VALUE=\"");
            sbXml.EscapeXml(m_BLUEPRINT_VALUE);
            sbXml.Append('"');
        }
        if(m_INDEX != null)
        {
            sbXml.Append(" INDEX=\"");
            sbXml.EscapeXml(m_INDEX);
            sbXml.Append('"');
        }
        sbXml.Append('>');
        //Set value
        if(m_Value != null) sbXml.EscapeXml(m_Value);
        sbXml.AppendEndTag(sTag);
    }

    //Deserialize
    public static LATENCY_TIMING_CONSTRAINTSCOPE_REF FromXml(string sXml)
    {
        RuntimeGuard.Check();
        // The expected element name given to the scanner here is "SCOPE-REF".
        using(global::Native.XmlStreamScanner xscan = new global::Native.XmlStreamScanner(sXml, "SCOPE-REF", false))
        {
            bool b;
            return FromXml_Internal(xscan, out b);
        }
    }
    internal static unsafe LATENCY_TIMING_CONSTRAINTSCOPE_REF FromXml_Internal(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        LATENCY_TIMING_CONSTRAINTSCOPE_REF root = new LATENCY_TIMING_CONSTRAINTSCOPE_REF();
        bool bAttr_DEST = false;
        bool bAttr_S = false;
        bool bAttr_T = false;
        bool bAttr_BASE = false;
        bool bAttr_BLUEPRINT_VALUE = false;
        bool bAttr_INDEX = false;

        for(;;)
        {
            s.ScanWhitespace();
            // The same 16-character read bound applies, since the attribute names and their byte
            // comparisons are identical to those in the other class.
            s.AssertValid(16);
            s.m_sTagName = "DEST";
                if(*(char *)((byte *)s.m_pString + ((s.m_iPos + (uint) 1) * 2)) == 0x45 && (((*(long *)((byte *)s.m_pString + ((s.m_iPos + (uint) 0) * 2)) - 0x54005300450044) |
                    ((uint)(*(char *)((byte *)s.m_pString + ((s.m_iPos + (uint) 4) * 2))) - 0x3D))) == 0)
                {
                    s.m_iPos += (uint) (5);
                    if(bAttr_DEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.attribute_listed_more_than_once, "DEST", s.m_ErrorContext);

                    root.m_DEST = (TIMING_DESCRIPTION_EVENT_CHAIN__SUBTYPES_ENUM) s.GetAttributeEnum(EnumStrings.TIMING_DESCRIPTION_EVENT_CHAIN__SUBTYPES);
                    bAttr_DEST = true;
                }
                else
            {
            s.m_sTagName = "S";
                if(*(uint *)((byte *)s.m_pString + ((s.m_iPos + (uint) 0) * 2)) == 0x3D0053u)
                {
                    s.m_iPos += (uint) (2);
                    if(bAttr_S) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.attribute_listed_more_than_once, "S", s.m_ErrorContext);

                    root.m_S = s.GetAttributeValue();
                    bAttr_S = true;
                }
                else
            {
            s.m_sTagName = "T";
                if(*(uint *)((byte *)s.m_pString + ((s.m_iPos + (uint) 0) * 2)) == 0x3D0054u)
                {
                    s.m_iPos += (uint) (2);
                    if(bAttr_T) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.attribute_listed_more_than_once, "T", s.m_ErrorContext);

                    root.m_T = s.GetAttributeValue();
                    bAttr_T = true;
                }
                else
            {
            s.m_sTagName = "BASE";
                if(*(char *)((byte *)s.m_pString + ((s.m_iPos + (uint) 1) * 2)) == 0x41 && (((*(long *)((byte *)s.m_pString + ((s.m_iPos + (uint) 0) * 2)) - 0x45005300410042) |
                    ((uint)(*(char *)((byte *)s.m_pString + ((s.m_iPos + (uint) 4) * 2))) - 0x3D))) == 0)
                {
                    s.m_iPos += (uint) (5);
                    if(bAttr_BASE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.attribute_listed_more_than_once, "BASE", s.m_ErrorContext);

                    root.m_BASE = s.GetAttributeValue();
                    bAttr_BASE = true;
                }
                else
            {
            s.m_sTagName = "BLUEPRINT-VALUE";
                if(*(char *)((byte *)s.m_pString + ((s.m_iPos + (uint) 1) * 2)) == 0x4C && (((*(long *)((byte *)s.m_pString + ((s.m_iPos + (uint) 0) * 2)) - 0x450055004C0042) |
                    (*(long *)((byte *)s.m_pString + ((s.m_iPos + (uint) 4) * 2)) - 0x4E004900520050) | (*(long *)((byte *)s.m_pString + ((s.m_iPos + (uint) 8) * 2)) - 0x410056002D0054) |
                    (*(long *)((byte *)s.m_pString + ((s.m_iPos + (uint) 12) * 2)) - 0x3D00450055004C)) == 0))
                {
                    s.m_iPos += (uint) (16);
                    if(bAttr_BLUEPRINT_VALUE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.attribute_listed_more_than_once, "BLUEPRINT-VALUE", s.m_ErrorContext);

                    root.m_BLUEPRINT_VALUE = s.GetAttributeValue();
                    bAttr_BLUEPRINT_VALUE = true;
                }
                else
            {
            s.m_sTagName = "INDEX";
                if(*(char *)((byte *)s.m_pString + ((s.m_iPos + (uint) 1) * 2)) == 0x4E && (((*(long *)((byte *)s.m_pString + ((s.m_iPos + (uint) 0) * 2)) - 0x450044004E0049) |
                    ((uint)(*(uint *)((byte *)s.m_pString + ((s.m_iPos + (uint) 4) * 2))) - 0x3D0058)) == 0))
                {
                    s.m_iPos += (uint) (6);
                    if(bAttr_INDEX) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.attribute_listed_more_than_once, "INDEX", s.m_ErrorContext);

                    root.m_INDEX = s.GetAttributeValue();
                    bAttr_INDEX = true;
                }
                else
            {
                if(*(char *)((byte *)s.m_pString + ((s.m_iPos + (uint) 0) * 2)) == 0x3E ||
                    (*(char *)((byte *)s.m_pString + ((s.m_iPos + (uint) 0) * 2)) == 0x2F && *(char *)((byte *)s.m_pString + ((s.m_iPos + (uint) 1) * 2)) == 0x3E)) break;
                s.SkipPastAttribute();
            }
            }
            }
            }
            }
            }
        }
        s.m_sTagName = null;

        // A missing DEST throws with this class's type name, after all attributes have been
        // scanned.
        if(!bAttr_DEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.required_attribute_missing, "LATENCY-TIMING-CONSTRAINTSCOPE-REF", s.m_ErrorContext);

        bScanEndTag = true;
        if(*(char *)((byte *)s.m_pString + ((s.m_iPos + (uint) 0) * 2)) == '>')
        {
            s.m_iPos++;
        }
        else
        {
            // When the start tag does not end with a single-character terminator, the returned
            // flag decides whether element text is captured or only whitespace is skipped.
            bScanEndTag = s.SkipInvalidAttributes();
        }
        if(bScanEndTag)
        {
            string s1 = s.CaptureRestInnerText();
            root.m_Value = s1 + s.CaptureEndOfElementTrimmed();
            s.ScanWhitespace();
        }
        else
        {
            s.ScanWhitespace();
        }
        return root;
    }

    #endregion
}
}
