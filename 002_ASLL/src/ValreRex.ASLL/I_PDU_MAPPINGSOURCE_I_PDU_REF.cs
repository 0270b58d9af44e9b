/*
 * Serializes and parses one reference element whose required DEST attribute is an enum written by
 * name, with optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes and the reference text as
 * element content. ToXml wraps WriteXml with a line break, and WriteXml reserves an estimated size
 * before emitting the tag. The string FromXml creates a scanner and hands it to the scanner-based
 * FromXml, which loops over attributes until the start tag ends, then reads the content into
 * Value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_I_PDU_MAPPINGSOURCE_I_PDU_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL;

public class I_PDU_MAPPINGSOURCE_I_PDU_REF : ARRefBase
{
    /// <summary>
    /// Written as a name looked up in the enum string table; the parser requires it, so a parsed
    /// instance always has it set.
    /// </summary>
    protected PDU_TRIGGERING__SUBTYPES_ENUM m_DEST;

    /// <summary>
    /// Element text; when null, WriteXml writes an empty element body.
    /// </summary>
    protected string? m_Value;

    public PDU_TRIGGERING__SUBTYPES_ENUM DEST
    {
        get { return m_DEST; }
        set { m_DEST = value; }
    }

    public string? Value
    {
        get { return m_Value; }
        set { m_Value = value; }
    }

    /// <summary>
    /// Ends the element with CR LF, which WriteXml alone does not emit.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        WriteXml(sbXml, sTag, sType);
        sbXml.Append('\r', '\n');
    }

    internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Upper-bound estimate for CheckSize, allowing 8 units per character of each attribute
        // string. For sTag "SOURCE-I-PDU-REF" (16 characters) with all strings null: 48, then 53,
        // 61, 80, 89, and 89 + 29 + 12 = 130.
        int num = 5 + sTag.Length + 8 + 14 + 5 + (m_S?.Length * 8 ?? 0);
        num = num + 5 + (m_T?.Length * 8 ?? 0);
        num = num + 8 + (m_BASE?.Length * 8 ?? 0);
        num = num + 19 + (m_BLUEPRINT_VALUE?.Length * 8 ?? 0);
        num = num + 9 + (m_INDEX?.Length * 8 ?? 0);
        int num2 = num + 29 + 12;
        sbXml.CheckSize((uint)num2);
        sbXml.Append('<');
        sbXml.Append(sTag);
        // xsi:type is added only when the caller's expected type differs from this one, so
        // polymorphic content can be read back as this type.
        if (sType != "I-PDU-MAPPINGSOURCE-I-PDU-REF")
        {
            sbXml.Append(" xsi:type=\"I-PDU-MAPPINGSOURCE-I-PDU-REF\"");
        }
        sbXml.Append(" DEST=\"");
        // Only values up to PDU_TRIGGERING are looked up in the string table; any larger value
        // leaves DEST with an empty quoted value.
        if (m_DEST <= PDU_TRIGGERING__SUBTYPES_ENUM.PDU_TRIGGERING)
        {
            sbXml.AppendRaw(XmlIo.ourPDU_TRIGGERING__SUBTYPES_EnumStrings[(int)m_DEST]);
        }

        sbXml.Append('"');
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
            sbXml.AppendEscaped(m_Value);
        }

        sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// The scanner is disposed when the method returns; the bScanEndTag result is not passed on to
    /// the caller.
    /// </summary>
    public static I_PDU_MAPPINGSOURCE_I_PDU_REF FromXml(string sXml)
    {
        using XmlScanner xmlScanner = new XmlScanner(sXml, "SOURCE-I-PDU-REF", false);
        bool bScanEndTag;
        return FromXml(xmlScanner, out bScanEndTag);
    }

    /// <summary>
    /// bScanEndTag is true after content and the end tag were consumed, and false when
    /// VerifyTrailingAttributes reported that there is no content to read.
    /// </summary>
    internal static unsafe I_PDU_MAPPINGSOURCE_I_PDU_REF FromXml(XmlScanner xs, out bool bScanEndTag)
    {
        I_PDU_MAPPINGSOURCE_I_PDU_REF i_PDU_MAPPINGSOURCE_I_PDU_REF = new I_PDU_MAPPINGSOURCE_I_PDU_REF();
        // One flag per attribute, in the order DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX; a second
        // occurrence of any of them throws CanOccurOnlyOnce.
        bool flag = false;
        bool flag2 = false;
        bool flag3 = false;
        bool flag4 = false;
        bool flag5 = false;
        bool flag6 = false;
        while (true)
        {
            xs.SkipWhitespace();
            // Called before the fixed-width reads below, the widest of which reads a long at m_Pos
            // + 12.
            xs.CheckSize(16u);
            // m_ErrorTagName is set before each test so that errors raised while scanning a value
            // name the attribute being read.
            xs.m_ErrorTagName = "DEST";
            if (xs.m_pBuffer[xs.m_Pos + 1] == 69 && (*(long*)(xs.m_pBuffer + xs.m_Pos) ^ 0x54005300450044L) == 0L && xs.m_pBuffer[xs.m_Pos + 4] == 61)
            {
                // On a match, m_Pos moves past the attribute name, so the value scan starts right
                // after it; each branch advances by the length it compared.
                xs.m_Pos += 5u;
                if (flag)
                {
                    throw new XmlScanException(Error.CanOccurOnlyOnce, "DEST", xs.m_LineNumber);
                }

                i_PDU_MAPPINGSOURCE_I_PDU_REF.m_DEST = (PDU_TRIGGERING__SUBTYPES_ENUM)xs.ScanEnumName(XmlIo.ourPDU_TRIGGERING__SUBTYPES_EnumStrings);
                flag = true;
                continue;
            }

            xs.m_ErrorTagName = "S";
            if (*(uint*)(xs.m_pBuffer + xs.m_Pos) == 3997779)
            {
                xs.m_Pos += 2u;
                if (flag2)
                {
                    throw new XmlScanException(Error.CanOccurOnlyOnce, "S", xs.m_LineNumber);
                }

                i_PDU_MAPPINGSOURCE_I_PDU_REF.m_S = xs.ScanString();
                flag2 = true;
                continue;
            }

            xs.m_ErrorTagName = "T";
            if (*(uint*)(xs.m_pBuffer + xs.m_Pos) == 3997780)
            {
                xs.m_Pos += 2u;
                if (flag3)
                {
                    throw new XmlScanException(Error.CanOccurOnlyOnce, "T", xs.m_LineNumber);
                }

                i_PDU_MAPPINGSOURCE_I_PDU_REF.m_T = xs.ScanString();
                flag3 = true;
                continue;
            }

            xs.m_ErrorTagName = "BASE";
            if (xs.m_pBuffer[xs.m_Pos + 1] == 65 && (*(long*)(xs.m_pBuffer + xs.m_Pos) ^ 0x45005300410042L) == 0L && xs.m_pBuffer[xs.m_Pos + 4] == 61)
            {
                xs.m_Pos += 5u;
                if (flag4)
                {
                    throw new XmlScanException(Error.CanOccurOnlyOnce, "BASE", xs.m_LineNumber);
                }

                i_PDU_MAPPINGSOURCE_I_PDU_REF.m_BASE = xs.ScanString();
                flag4 = true;
                continue;
            }

            xs.m_ErrorTagName = "BLUEPRINT-VALUE";
            if (xs.m_pBuffer[xs.m_Pos + 1] == 76 && ((*(long*)(xs.m_pBuffer + xs.m_Pos) ^ 0x450055004C0042L) | (*(long*)(xs.m_pBuffer + xs.m_Pos + 4u) ^ 0x4E004900520050L) | (*(long*)(xs.m_pBuffer + xs.m_Pos + 8u) ^ 0x410056002D0054L) | (*(long*)(xs.m_pBuffer + xs.m_Pos + 12u) ^ 0x3D00450055004CL)) == 0L)
            {
                xs.m_Pos += 16u;
                if (flag5)
                {
                    throw new XmlScanException(Error.CanOccurOnlyOnce, "BLUEPRINT-VALUE", xs.m_LineNumber);
                }

                i_PDU_MAPPINGSOURCE_I_PDU_REF.m_BLUEPRINT_VALUE = xs.ScanString();
                flag5 = true;
                continue;
            }

            xs.m_ErrorTagName = "INDEX";
            if (xs.m_pBuffer[xs.m_Pos + 1] == 78 && ((*(long*)(xs.m_pBuffer + xs.m_Pos) ^ 0x450044004E0049L) | (long)(*(uint*)(xs.m_pBuffer + xs.m_Pos + 4u) ^ 0x3D0058u)) == 0L)
            {
                xs.m_Pos += 6u;
                if (flag6)
                {
                    throw new XmlScanException(Error.CanOccurOnlyOnce, "INDEX", xs.m_LineNumber);
                }

                i_PDU_MAPPINGSOURCE_I_PDU_REF.m_INDEX = xs.ScanString();
                flag6 = true;
                continue;
            }

            // The start tag ends at either terminator tested here; anything else is an
            // unrecognized attribute, which is skipped so parsing continues.
            if (xs.m_pBuffer[xs.m_Pos] == 62 || xs.m_pBuffer[xs.m_Pos] == 47 && xs.m_pBuffer[xs.m_Pos + 1] == 62)
            {
                break;
            }

            xs.SkipUnknownAttribute();
        }

        xs.m_ErrorTagName = null;
        // DEST is the only required attribute; the other five may be absent and stay null.
        if (!flag)
        {
            throw new XmlScanException(Error.MissingAttribute, "I-PDU-MAPPINGSOURCE-I-PDU-REF", xs.m_LineNumber);
        }

        bScanEndTag = true;
        // The single-unit terminator means content follows, so it is consumed and the content is
        // read.
        if (xs.m_pBuffer[xs.m_Pos] == 62)
        {
            xs.m_Pos++;
        }
        else
        {
            // For the other terminator, this call decides whether content and an end tag still
            // have to be scanned.
            bScanEndTag = xs.VerifyTrailingAttributes();
        }

        if (bScanEndTag)
        {
            string text = xs.ScanContent();
            // The text up to the first stop point and the rest up to the end tag are joined into
            // one Value string.
            i_PDU_MAPPINGSOURCE_I_PDU_REF.m_Value = $"{text}{xs.ScanContentToEndTag()}";
            xs.SkipWhitespace();
        }
        else
        {
            xs.SkipWhitespace();
        }

        return i_PDU_MAPPINGSOURCE_I_PDU_REF;
    }
}
