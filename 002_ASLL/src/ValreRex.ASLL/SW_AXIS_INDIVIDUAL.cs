/*
 * Writes and reads one SW-AXIS-INDIVIDUAL XML element: its S and T attributes plus ten child
 * elements, any of which may be null or absent. ToXml and ToXmlBody write the start tag, the
 * attributes, each non-null child in a fixed order, and the end tag into an XmlStreamWriter.
 * FromXml wraps a string in an XmlStreamScanner and passes it to map. map reads the attributes up
 * to '>' or '/>', then tries each child once, in the same order that ToXmlBody writes them. Each
 * child type's own map reads that child's content, and this code then consumes the child's closing
 * tag. The scanner's iPos, element stack and sTagName are shared with the child mappers, so every
 * step leaves iPos just past what it consumed.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_AXIS_INDIVIDUAL;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class SW_AXIS_INDIVIDUAL : ARObjectBase
{

#region --- properties ---

    // Variable MAX-GRADIENT protected to public convention (HIS 1.3.2b, AC-8)
     protected FLOAT m_MAX_GRADIENT = null;

     /// <summary>
     /// Plain accessor with no validation. A null value means ToXmlBody writes no MAX-GRADIENT
     /// element, and map leaves it null when that element is not found at its turn.
     /// </summary>
     public FLOAT MAX_GRADIENT
     {
         get { return m_MAX_GRADIENT; }
         set { m_MAX_GRADIENT = value; }
     }

    /// <summary>
     /// Optional
     /// </summary>
     // Variable MONOTONY protected to public convention (HIS 1.3.2b, AC-8)
     protected MONOTONY_ENUM m_MONOTONY = null;

     /// <summary>
     /// Like every property here, the setter stores the reference as given. ToXmlBody and map use
     /// the protected field directly, so setting the property or the field has the same effect.
     /// </summary>
     public MONOTONY_ENUM MONOTONY
     {
         get { return m_MONOTONY; }
         set { m_MONOTONY = value; }
     }

    /// <summary>
     /// Optional
     /// </summary>
     // Variable INPUT_VARIABLE_TYPE_REF protected to public convention (HIS 1.3.2b, AC-8)
     protected SW_AXIS_INDIVIDUALINPUT_VARIABLE_TYPE_REF m_INPUT_VARIABLE_TYPE_REF = null;

     public SW_AXIS_INDIVIDUALINPUT_VARIABLE_TYPE_REF INPUT_VARIABLE_TYPE_REF
     {
         get { return m_INPUT_VARIABLE_TYPE_REF; }
         set { m_INPUT_VARIABLE_TYPE_REF = value; }
     }

    /// <summary>
     /// Optional
     /// </summary>
     // Variable SW_VARIABLE_REFS protected to public convention (HIS 1.3.2b, AC-8)
     protected SW_AXIS_INDIVIDUALSW_VARIABLE_REFS m_SW_VARIABLE_REFS = null;

     /// <summary>
     /// Written through a ToXml overload that takes only the tag name, unlike the other children,
     /// which also pass a type name.
     /// </summary>
     public SW_AXIS_INDIVIDUALSW_VARIABLE_REFS SW_VARIABLE_REFS
     {
         get { return m_SW_VARIABLE_REFS; }
         set { m_SW_VARIABLE_REFS = value; }
     }

    /// <summary>
     /// Optional
     /// </summary>
     // Variable COMPU_METHOD_REF protected to public convention (HIS 1.3.2b, AC-8)
     protected SW_AXIS_INDIVIDUALCOMPU_METHOD_REF m_COMPU_METHOD_REF = null;

     public SW_AXIS_INDIVIDUALCOMPU_METHOD_REF COMPU_METHOD_REF
     {
         get { return m_COMPU_METHOD_REF; }
         set { m_COMPU_METHOD_REF = value; }
     }

    /// <summary>
     /// Optional
     /// </summary>
     // Variable UNIT_REF protected to public convention (HIS 1.3.2b, AC-8)
     protected SW_AXIS_INDIVIDUALUNIT_REF m_UNIT_REF = null;

     public SW_AXIS_INDIVIDUALUNIT_REF UNIT_REF
     {
         get { return m_UNIT_REF; }
         set { m_UNIT_REF = value; }
     }

    /// <summary>
     /// Optional
     /// </summary>
     // Variable SW_MAX_AXIS_POINTS protected to public convention (HIS 1.3.2b, AC-8)
     protected INTEGER_VALUE_VARIATION_POINT m_SW_MAX_AXIS_POINTS = null;

     /// <summary>
     /// SW_MAX_AXIS_POINTS and SW_MIN_AXIS_POINTS share a type and are written and read
     /// independently of each other.
     /// </summary>
     public INTEGER_VALUE_VARIATION_POINT SW_MAX_AXIS_POINTS
     {
         get { return m_SW_MAX_AXIS_POINTS; }
         set { m_SW_MAX_AXIS_POINTS = value; }
     }

    /// <summary>
     /// Optional
     /// </summary>
     // Variable SW_MIN_AXIS_POINTS protected to public convention (HIS 1.3.2b, AC-8)
     protected INTEGER_VALUE_VARIATION_POINT m_SW_MIN_AXIS_POINTS = null;

     public INTEGER_VALUE_VARIATION_POINT SW_MIN_AXIS_POINTS
     {
         get { return m_SW_MIN_AXIS_POINTS; }
         set { m_SW_MIN_AXIS_POINTS = value; }
     }

    /// <summary>
     /// Optional
     /// </summary>
     // Variable DATA_CONSTR_REF protected to public convention (HIS 1.3.2b, AC-8)
     protected SW_AXIS_INDIVIDUALDATA_CONSTR_REF m_DATA_CONSTR_REF = null;

     public SW_AXIS_INDIVIDUALDATA_CONSTR_REF DATA_CONSTR_REF
     {
         get { return m_DATA_CONSTR_REF; }
         set { m_DATA_CONSTR_REF = value; }
     }

    /// <summary>
     /// Optional
     /// </summary>
     // Variable SW_AXIS_GENERIC protected to public convention (HIS 1.3.2b, AC-8)
     protected SW_AXIS_GENERIC m_SW_AXIS_GENERIC = null;

     /// <summary>
     /// The property and the type share the name SW_AXIS_GENERIC, which is why map reaches the
     /// type's mapper through its namespace-qualified name.
     /// </summary>
     public SW_AXIS_GENERIC SW_AXIS_GENERIC
     {
         get { return m_SW_AXIS_GENERIC; }
         set { m_SW_AXIS_GENERIC = value; }
     }

#endregion --- properties ---

#region --- Xml serializer (m_ = m. protected variables)---

    /// <summary>
    /// Conversion to XML
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Only the writer is checked; the tag and type strings go straight to ToXmlBody.
        DebugCheck.True(sbXml != null, "sbXml");

        // ToXmlBody writes the whole element; this public entry point only adds the trailing line
        // break after it.
        ToXmlBody(sbXml, sTag, sType);
        sbXml.Append('\r', '\n'); // Extra line break per object for better readability
    }

#endregion --- Xml serializer ---

#region --- internal ASLL class id (AC-8) and method ToXml ---

    /// <summary>
    /// Produces the element with no trailing line break. sTag becomes both the start and end tag
    /// name, and sType only decides whether xsi:type is written.
    /// </summary>
    internal void ToXmlBody(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Header
        int addLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 18 + 12;
        // The size hint adds fixed allowances to the tag length and reserves 8 places per
        // character of S and T. For example, tag SW-AXIS-INDIVIDUAL (18 characters), S null and a
        // 2-character T give 5+18+5+0+5+16+18+12 = 79.
        sbXml.Ensure((uint)addLength); // speedup: pre-allocate memory
        sbXml.Append('<');
        sbXml.Append(sTag);
        // xsi:type is written only when the caller's expected type name differs from this class's
        // tag. With sType "SW-AXIS-INDIVIDUAL" the attribute is omitted.
        if (sType != "SW-AXIS-INDIVIDUAL")
        {
            // type-safety (no 1:1 mapping of XML tag to C# class)
            sbXml.Append(" xsi:type=\"SW-AXIS-INDIVIDUAL\"");
        }
        // Values are written with AppendEscaped inside double quotes. A null value omits the
        // attribute, while an empty string still writes it with an empty value.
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
        // The start tag ends with CRLF, so the first child begins on its own line.
        sbXml.Append('>', '\r', '\n');
        // Elements
        if (m_MAX_GRADIENT != null)
        {
            // Children are written in this fixed order, the order map expects when reading. Null
            // children are skipped, so an object whose fields are all null yields only the start
            // and end tags.
            m_MAX_GRADIENT.ToXml(sbXml, "MAX-GRADIENT", "FLOAT");
        }
        if (m_MONOTONY != null)
        {
            m_MONOTONY.ToXml(sbXml, "MONOTONY", "MONOTONY-ENUM");
        }
        if (m_INPUT_VARIABLE_TYPE_REF != null)
        {
            m_INPUT_VARIABLE_TYPE_REF.ToXml(sbXml, "INPUT-VARIABLE-TYPE-REF", "SW-AXIS-INDIVIDUALINPUT-VARIABLE-TYPE-REF");
        }
        if (m_SW_VARIABLE_REFS != null)
        {
            m_SW_VARIABLE_REFS.ToXml(sbXml, "SW-VARIABLE-REFS");
        }
        if (m_COMPU_METHOD_REF != null)
        {
            m_COMPU_METHOD_REF.ToXml(sbXml, "COMPU-METHOD-REF", "SW-AXIS-INDIVIDUALCOMPU-METHOD-REF");
        }
        if (m_UNIT_REF != null)
        {
            m_UNIT_REF.ToXml(sbXml, "UNIT-REF", "SW-AXIS-INDIVIDUALUNIT-REF");
        }
        if (m_SW_MAX_AXIS_POINTS != null)
        {
            m_SW_MAX_AXIS_POINTS.ToXml(sbXml, "SW-MAX-AXIS-POINTS", "INTEGER-VALUE-VARIATION-POINT");
        }
        if (m_SW_MIN_AXIS_POINTS != null)
        {
            m_SW_MIN_AXIS_POINTS.ToXml(sbXml, "SW-MIN-AXIS-POINTS", "INTEGER-VALUE-VARIATION-POINT");
        }
        if (m_DATA_CONSTR_REF != null)
        {
            m_DATA_CONSTR_REF.ToXml(sbXml, "DATA-CONSTR-REF", "SW-AXIS-INDIVIDUALDATA-CONSTR-REF");
        }
        if (m_SW_AXIS_GENERIC != null)
        {
            // SW-AXIS-GENERIC is last, both here and in map.
            m_SW_AXIS_GENERIC.ToXml(sbXml, "SW-AXIS-GENERIC", "SW-AXIS-GENERIC");
        }
        // Footer
        sbXml.AppendEndTag(sTag);
    }

#endregion --- internal ASLL class id (AC-8) and method ToXml ---

#region --- Xml deserializer (frombuf and class SW_AXIS_INDIVIDUAL) ---

    /// <summary>
    /// Deserializes a single instance of the AUTOSAR class SW_AXIS_INDIVIDUAL from a XML string,
    /// and returns the deserialized instance
    /// </summary>
    public static SW_AXIS_INDIVIDUAL FromXml(string sXml)
    {
        // Only the input string is checked. The scanner is built for root name SW-AXIS-INDIVIDUAL,
        // and the using block disposes it even if map throws.
        DebugCheck.True(sXml != null, "sXml");

        using (var s = new XmlStreamScanner(sXml, "SW-AXIS-INDIVIDUAL", false))
        {
            bool bDummy;
            // This entry point returns only the object; the out flag from map is not used here.
            return map(s, out bDummy);
        }
    }

    /// <summary>
    /// Compares the scanner buffer at the given position with the given text
    /// </summary>
    private static unsafe bool MemCmp(XmlStreamScanner s, uint iAt, string sText)
    {
        // Compares character by character from pStart[iAt] and returns false at the first
        // mismatch; an empty sText returns true. Every caller in map first calls s.Ensure over the
        // span compared, e.g. Ensure(14) before comparing the 12 characters of MAX-GRADIENT at
        // iPos+1.
        for (int i = 0; i < sText.Length; i++)
        {
            if (s.pStart[iAt + i] != sText[i])
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Deserializes a single instance of the AUTOSAR class SW_AXIS_INDIVIDUAL from a XML string
    /// received the deserialized instance and the scan-termination avoiding delegate information
    /// </summary>
    internal static unsafe SW_AXIS_INDIVIDUAL map(XmlStreamScanner s, out bool bScanEndTag)
    {
        // On entry, iPos is just past the element name. The out flag tells the caller whether
        // content followed, so that the caller still has to match this element's closing tag; map
        // itself never consumes that tag.
        var x = new SW_AXIS_INDIVIDUAL();
        // These flags detect a repeated S or T attribute within the same start tag.
        bool bInit_S = false;
        bool bInit_T = false;
        for (;;)
        {
            // Attribute "S" and "T"
            s.ResetStack();
            // Ensure(2) makes the first character and the one after it readable for the
            // two-character tests below.
            s.Ensure(2);
            s.sTagName = "S";
            // An attribute is recognised only as the exact name followed directly by '='. For
            // example, "S =" with a space, or "SX=", fails this test and reaches SkipAttribute
            // instead.
            if (s.pStart[s.iPos] == 'S' && s.pStart[s.iPos + 1] == '=')
            {
                s.iPos += 2;
                if (bInit_S) // AC-8/9 + AC-8/11
                {
                    // A second S in one start tag throws rather than overwriting the first value.
                    throw new XmlScanException(Error.Internal_DoubletOfMandatoryElement, 
                            "S", s.sLocation);
                }
                x.m_S = s.ReadAttributeValue();
                bInit_S = true;
                // continue restarts the loop at the next attribute after the value just read.
                continue;
            }
            s.sTagName = "T";
            // Same test for T, with its own duplicate check.
            if (s.pStart[s.iPos] == 'T' && s.pStart[s.iPos + 1] == '=')
            {
                s.iPos += 2;
                if (bInit_T) // AC-8/9 + AC-8/11
                {
                    throw new XmlScanException(Error.Internal_DoubletOfMandatoryElement, 
                            "T", s.sLocation);
                }
                x.m_T = s.ReadAttributeValue();
                bInit_T = true;
                continue;
            }
            // The loop stops at '>' (the element has content) or '/>' (self-closing); anything
            // else is treated as another attribute.
            if (s.pStart[s.iPos] == '>' ||
                (s.pStart[s.iPos] == '/' && s.pStart[s.iPos + 1] == '>'))
            {
                break;
            }
            // Attributes other than S and T, such as xsi:type, are passed over rather than
            // rejected.
            s.SkipAttribute();
        }
        s.sTagName = null;
        bScanEndTag = true;
        // For '>', content follows and bScanEndTag stays true. For '/>', ScanEndTag sets the flag,
        // and only a true flag lets the children below be scanned.
        if (s.pStart[s.iPos] == '>')
        {
            s.iPos++; // skip over '>'
        }
        else
        {
            bScanEndTag = s.ScanEndTag();
        }

        // When the flag is false, the object is returned with only S and T filled in.
        if (bScanEndTag)
        {
            s.ResetStack();
            // Each child step resets the stack and pushes the expected child name onto
            // sStackElement, then pops it afterwards. The stack therefore names that child during
            // its test and its nested mapping.
            s.iStackPtr++; s.sStackElement[s.iStackPtr] = "MAX-GRADIENT"; 
            // 14 covers '<', the 12 letters of MAX-GRADIENT and one more position for IsSub(13).
            // The character at iPos+7 ('A', the seventh letter of the name) is a quick reject
            // before the full MemCmp.
            s.Ensure(14);
            if (s.pStart[s.iPos] == '<' &&
                s.pStart[s.iPos + 7] == 'A' &&
                MemCmp(s, s.iPos + 1, "MAX-GRADIENT") 
                    && s.IsSub(13))
            {
                // 13 = '<' plus the 12 letters, leaving the child's own attributes for FLOAT.map.
                s.iPos += 13;
                bool bCollect;
                x.m_MAX_GRADIENT = FLOAT.map(s, out bCollect);
                // The closing tag is matched here only when the child reports that content
                // followed; a self-closing child leaves nothing to consume.
                if (bCollect)
                {
                    // 15 = the 14 characters of "</MAX-GRADIENT" plus the '>' that is checked
                    // after them.
                    s.Ensure(15); // Ensure ending tag fits buffer
                    if (!MemCmp(s, s.iPos, "</MAX-GRADIENT"))
                    {
                        // A mismatch is reported through Skipped, and the position still advances
                        // by the full 14 characters below.
                        s.Skipped("MAX-GRADIENT");
                    }
                    s.iPos += 14; // skip ending tag name
                    if (s.pStart[s.iPos] == '>')
                    {
                        s.iPos++; // skip over '>'
                    }
                    else
                    {
                        // Anything between the closing name and '>' is passed over by
                        // SkipToEndTag.
                        s.SkipToEndTag();
                    }
                }
            }
        
            s.iStackPtr--;
            s.ResetStack();
            // Each child is tried exactly once at the current position, so children are recognised
            // only in this sequence. An absent child leaves its field null and iPos unchanged for
            // the next test.
            s.iStackPtr++; s.sStackElement[s.iStackPtr] = "MONOTONY"; 
            s.Ensure(10);
            // MONOTONY has 8 letters, giving Ensure(10), IsSub(9), a 9-character advance and a
            // 10-character end tag with Ensure(11); the quick check is 'N'.
            if (s.pStart[s.iPos] == '<' &&
                s.pStart[s.iPos + 7] == 'N' &&
                MemCmp(s, s.iPos + 1, "MONOTONY") 
                    && s.IsSub(9))
            {
                s.iPos += 9;
                bool bCollect;
                x.m_MONOTONY = MONOTONY_ENUM.map(s, out bCollect);
                if (bCollect)
                {
                    s.Ensure(11); // Ensure ending tag fits buffer
                    if (!MemCmp(s, s.iPos, "</MONOTONY"))
                    {
                        s.Skipped("MONOTONY");
                    }
                    s.iPos += 10; // skip ending tag name
                    if (s.pStart[s.iPos] == '>')
                    {
                        s.iPos++; // skip over '>'
                    }
                    else
                    {
                        s.SkipToEndTag();
                    }
                }
            }
        
            s.iStackPtr--;
            s.ResetStack();
            s.iStackPtr++; s.sStackElement[s.iStackPtr] = "INPUT-VARIABLE-TYPE-REF"; 
            s.Ensure(25);
            // INPUT-VARIABLE-TYPE-REF has 23 letters, so the numbers are 25, 24, 26 and 25; the
            // quick check is 'V'.
            if (s.pStart[s.iPos] == '<' &&
                s.pStart[s.iPos + 7] == 'V' &&
                MemCmp(s, s.iPos + 1, "INPUT-VARIABLE-TYPE-REF") 
                    && s.IsSub(24))
            {
                s.iPos += 24;
                bool bCollect;
                x.m_INPUT_VARIABLE_TYPE_REF = SW_AXIS_INDIVIDUALINPUT_VARIABLE_TYPE_REF.map(s, out bCollect);
                if (bCollect)
                {
                    s.Ensure(26); // Ensure ending tag fits buffer
                    if (!MemCmp(s, s.iPos, "</INPUT-VARIABLE-TYPE-REF"))
                    {
                        s.Skipped("INPUT-VARIABLE-TYPE-REF");
                    }
                    s.iPos += 25; // skip ending tag name
                    if (s.pStart[s.iPos] == '>')
                    {
                        s.iPos++; // skip over '>'
                    }
                    else
                    {
                        s.SkipToEndTag();
                    }
                }
            }
        
            s.iStackPtr--;
            s.ResetStack();
            s.iStackPtr++; s.sStackElement[s.iStackPtr] = "SW-VARIABLE-REFS"; 
            s.Ensure(18);
            // SW-VARIABLE-REFS has 16 letters, so the numbers are 18, 17, 19 and 18; the quick
            // check is 'I'.
            if (s.pStart[s.iPos] == '<' &&
                s.pStart[s.iPos + 7] == 'I' &&
                MemCmp(s, s.iPos + 1, "SW-VARIABLE-REFS") 
                    && s.IsSub(17))
            {
                s.iPos += 17;
                bool bCollect;
                x.m_SW_VARIABLE_REFS = SW_AXIS_INDIVIDUALSW_VARIABLE_REFS.map(s, out bCollect);
                if (bCollect)
                {
                    s.Ensure(19); // Ensure ending tag fits buffer
                    if (!MemCmp(s, s.iPos, "</SW-VARIABLE-REFS"))
                    {
                        s.Skipped("SW-VARIABLE-REFS");
                    }
                    s.iPos += 18; // skip ending tag name
                    if (s.pStart[s.iPos] == '>')
                    {
                        s.iPos++; // skip over '>'
                    }
                    else
                    {
                        s.SkipToEndTag();
                    }
                }
            }
        
            s.iStackPtr--;
            s.ResetStack();
            s.iStackPtr++; s.sStackElement[s.iStackPtr] = "COMPU-METHOD-REF"; 
            s.Ensure(18);
            // COMPU-METHOD-REF also has 16 letters, with the same numbers as SW-VARIABLE-REFS; the
            // quick check is 'M'.
            if (s.pStart[s.iPos] == '<' &&
                s.pStart[s.iPos + 7] == 'M' &&
                MemCmp(s, s.iPos + 1, "COMPU-METHOD-REF") 
                    && s.IsSub(17))
            {
                s.iPos += 17;
                bool bCollect;
                x.m_COMPU_METHOD_REF = SW_AXIS_INDIVIDUALCOMPU_METHOD_REF.map(s, out bCollect);
                if (bCollect)
                {
                    s.Ensure(19); // Ensure ending tag fits buffer
                    if (!MemCmp(s, s.iPos, "</COMPU-METHOD-REF"))
                    {
                        s.Skipped("COMPU-METHOD-REF");
                    }
                    s.iPos += 18; // skip ending tag name
                    if (s.pStart[s.iPos] == '>')
                    {
                        s.iPos++; // skip over '>'
                    }
                    else
                    {
                        s.SkipToEndTag();
                    }
                }
            }
        
            s.iStackPtr--;
            s.ResetStack();
            s.iStackPtr++; s.sStackElement[s.iStackPtr] = "UNIT-REF"; 
            s.Ensure(10);
            // UNIT-REF has 8 letters, matching MONOTONY's numbers; the quick check is 'E'.
            if (s.pStart[s.iPos] == '<' &&
                s.pStart[s.iPos + 7] == 'E' &&
                MemCmp(s, s.iPos + 1, "UNIT-REF") 
                    && s.IsSub(9))
            {
                s.iPos += 9;
                bool bCollect;
                x.m_UNIT_REF = SW_AXIS_INDIVIDUALUNIT_REF.map(s, out bCollect);
                if (bCollect)
                {
                    s.Ensure(11); // Ensure ending tag fits buffer
                    if (!MemCmp(s, s.iPos, "</UNIT-REF"))
                    {
                        s.Skipped("UNIT-REF");
                    }
                    s.iPos += 10; // skip ending tag name
                    if (s.pStart[s.iPos] == '>')
                    {
                        s.iPos++; // skip over '>'
                    }
                    else
                    {
                        s.SkipToEndTag();
                    }
                }
            }
        
            s.iStackPtr--;
            s.ResetStack();
            s.iStackPtr++; s.sStackElement[s.iStackPtr] = "SW-MAX-AXIS-POINTS"; 
            s.Ensure(20);
            // SW-MAX-AXIS-POINTS and SW-MIN-AXIS-POINTS both have '-' at offset 7, so only MemCmp
            // tells them apart. Both use 18 letters, giving 20, 19, 21 and 20.
            if (s.pStart[s.iPos] == '<' &&
                s.pStart[s.iPos + 7] == '-' &&
                MemCmp(s, s.iPos + 1, "SW-MAX-AXIS-POINTS") 
                    && s.IsSub(19))
            {
                s.iPos += 19;
                bool bCollect;
                // Both axis-point children use the same mapper, and each result goes only into its
                // own field.
                x.m_SW_MAX_AXIS_POINTS = INTEGER_VALUE_VARIATION_POINT.map(s, out bCollect);
                if (bCollect)
                {
                    s.Ensure(21); // Ensure ending tag fits buffer
                    if (!MemCmp(s, s.iPos, "</SW-MAX-AXIS-POINTS"))
                    {
                        s.Skipped("SW-MAX-AXIS-POINTS");
                    }
                    s.iPos += 20; // skip ending tag name
                    if (s.pStart[s.iPos] == '>')
                    {
                        s.iPos++; // skip over '>'
                    }
                    else
                    {
                        s.SkipToEndTag();
                    }
                }
            }
        
            s.iStackPtr--;
            s.ResetStack();
            s.iStackPtr++; s.sStackElement[s.iStackPtr] = "SW-MIN-AXIS-POINTS"; 
            s.Ensure(20);
            // Tried after the MAX step, so a SW-MIN-AXIS-POINTS that appears before
            // SW-MAX-AXIS-POINTS is not read into SW_MAX_AXIS_POINTS.
            if (s.pStart[s.iPos] == '<' &&
                s.pStart[s.iPos + 7] == '-' &&
                MemCmp(s, s.iPos + 1, "SW-MIN-AXIS-POINTS") 
                    && s.IsSub(19))
            {
                s.iPos += 19;
                bool bCollect;
                x.m_SW_MIN_AXIS_POINTS = INTEGER_VALUE_VARIATION_POINT.map(s, out bCollect);
                if (bCollect)
                {
                    s.Ensure(21); // Ensure ending tag fits buffer
                    if (!MemCmp(s, s.iPos, "</SW-MIN-AXIS-POINTS"))
                    {
                        s.Skipped("SW-MIN-AXIS-POINTS");
                    }
                    s.iPos += 20; // skip ending tag name
                    if (s.pStart[s.iPos] == '>')
                    {
                        s.iPos++; // skip over '>'
                    }
                    else
                    {
                        s.SkipToEndTag();
                    }
                }
            }
        
            s.iStackPtr--;
            s.ResetStack();
            s.iStackPtr++; s.sStackElement[s.iStackPtr] = "DATA-CONSTR-REF"; 
            s.Ensure(17);
            // DATA-CONSTR-REF has 15 letters, so the numbers are 17, 16, 18 and 17; the quick
            // check is 'O'.
            if (s.pStart[s.iPos] == '<' &&
                s.pStart[s.iPos + 7] == 'O' &&
                MemCmp(s, s.iPos + 1, "DATA-CONSTR-REF") 
                    && s.IsSub(16))
            {
                s.iPos += 16;
                bool bCollect;
                x.m_DATA_CONSTR_REF = SW_AXIS_INDIVIDUALDATA_CONSTR_REF.map(s, out bCollect);
                if (bCollect)
                {
                    s.Ensure(18); // Ensure ending tag fits buffer
                    if (!MemCmp(s, s.iPos, "</DATA-CONSTR-REF"))
                    {
                        s.Skipped("DATA-CONSTR-REF");
                    }
                    s.iPos += 17; // skip ending tag name
                    if (s.pStart[s.iPos] == '>')
                    {
                        s.iPos++; // skip over '>'
                    }
                    else
                    {
                        s.SkipToEndTag();
                    }
                }
            }
        
            s.iStackPtr--;
            s.ResetStack();
            s.iStackPtr++; s.sStackElement[s.iStackPtr] = "SW-AXIS-GENERIC"; 
            s.Ensure(17);
            // SW-AXIS-GENERIC also has 15 letters, with the same numbers as DATA-CONSTR-REF; the
            // quick check is 'S'.
            if (s.pStart[s.iPos] == '<' &&
                s.pStart[s.iPos + 7] == 'S' &&
                MemCmp(s, s.iPos + 1, "SW-AXIS-GENERIC") 
                    && s.IsSub(16))
            {
                s.iPos += 16;
                bool bCollect;
                // The namespace-qualified name refers to the type, not to this class's property of
                // the same name.
                x.m_SW_AXIS_GENERIC = ValreRex.ASLL.SW_AXIS_GENERIC.map(s, out bCollect);
                if (bCollect)
                {
                    s.Ensure(18); // Ensure ending tag fits buffer
                    if (!MemCmp(s, s.iPos, "</SW-AXIS-GENERIC"))
                    {
                        s.Skipped("SW-AXIS-GENERIC");
                    }
                    s.iPos += 17; // skip ending tag name
                    if (s.pStart[s.iPos] == '>')
                    {
                        s.iPos++; // skip over '>'
                    }
                    else
                    {
                        s.SkipToEndTag();
                    }
                }
            }
        
            // Pops the last child name, so the stack depth matches the depth before the children
            // were scanned.
            s.iStackPtr--;
        }
        
        // The stack is reset before returning. The caller matches this element's own closing tag
        // according to bScanEndTag.
        s.ResetStack();
        // Fields for children that were not found at their turn stay null, which is the same state
        // ToXmlBody treats as absent.
        return x;
    }

#endregion --- Xml deserializer ---

}
}
