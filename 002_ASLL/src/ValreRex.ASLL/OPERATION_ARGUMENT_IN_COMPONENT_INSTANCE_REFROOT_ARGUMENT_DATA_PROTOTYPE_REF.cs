/*
 * Reads and writes one reference element made of a required DEST attribute whose type accepts a
 * single enum value, five optional string attributes, and body text. Writing goes from ToXml to
 * InternalToXml, which sizes the buffer, then emits the tag, attributes, text and end tag. Reading
 * starts in FromXml, which scans a string, and continues in FromXmlImpl. FromXmlImpl loops over
 * the attributes, rejects duplicates and a missing DEST, and then reads the body. The optional
 * string fields are shared by both directions and stay null unless set or read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFROOT_ARGUMENT_DATA_PROTOTYPE_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL;

public partial class OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFROOT_ARGUMENT_DATA_PROTOTYPE_REF : ARRefBase
{
    /// <summary>
    /// DEST kind; only enum value 0 has a text form in the writer.
    /// </summary>
    protected ARGUMENT_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;

    /// <summary>
    /// Body text written between the tags; null when no body was parsed.
    /// </summary>
    protected string m_Value;

    public ARGUMENT_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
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
    /// Emits the element through InternalToXml and then appends a CRLF.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        RuntimeGuard.Check();
        InternalToXml(sbXml, sTag, sType);
        sbXml.Append("\r\n");
    }

    internal void InternalToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Estimates the needed space before writing: a constant sum plus the tag length, plus 8
        // per character of each present optional string. With tag ROOT-ARGUMENT-DATA-PROTOTYPE-REF
        // (32 characters) and no optional strings, the sum is 170 + 32 = 202.
        int num = 5 + sTag.Length + 8 + 23 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length *
         8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length *
         8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 76 + 12;
        sbXml._IncreaseBufferSize((uint)num);
        sbXml.Append('<');
        sbXml.Append(sTag);
        // xsi:type is written only when the expected type name passed in differs from this
        // element's own type name.
        if (sType != "OPERATION-ARGUMENT-IN-COMPONENT-INSTANCE-REFROOT-ARGUMENT-DATA-PROTOTYPE-REF")
        {
            sbXml.Append(" xsi:type=\"OPERATION-ARGUMENT-IN-COMPONENT-INSTANCE-REFROOT-ARGUMENT-DATA-PROTOTYPE-REF\"");
        }
        sbXml.Append(" DEST=\"");
        // Only value 0 is mapped through the string table; any other value leaves DEST present but
        // empty.
        if ((int)m_DEST < 1)
        {
            sbXml.AppendEnumValue(EnumStrings.ARGUMENT_DATA_PROTOTYPE__SUBTYPES_Type[(int)m_DEST]);
        }
        sbXml.Append('"');
        // Non-null optional attributes are encoded and written in the order S, T, BASE,
        // BLUEPRINT-VALUE, INDEX; null ones are omitted entirely.
        if (m_S != null)
        {
            sbXml.Append(" S=\"");
            sbXml.AppendEncodedAttribute(m_S);
            sbXml.Append('"');
        }
        if (m_T != null)
        {
            sbXml.Append(" T=\"");
            sbXml.AppendEncodedAttribute(m_T);
            sbXml.Append('"');
        }
        if (m_BASE != null)
        {
            sbXml.Append(" BASE=\"");
            sbXml.AppendEncodedAttribute(m_BASE);
            sbXml.Append('"');
        }
        if (m_BLUEPRINT_VALUE != null)
        {
            sbXml.Append(" BLUEPRINT-VALUE=\"");
            sbXml.AppendEncodedAttribute(m_BLUEPRINT_VALUE);
            sbXml.Append('"');
        }
        if (m_INDEX != null)
        {
            sbXml.Append(" INDEX=\"");
            sbXml.AppendEncodedAttribute(m_INDEX);
            sbXml.Append('"');
        }
        sbXml.Append('>');
        // When Value is null, nothing appears between the start and end tags.
        if (m_Value != null)
        {
            sbXml.AppendEncodedAttribute(m_Value);
        }
        sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Wraps FromXmlImpl for a standalone string with root ROOT-ARGUMENT-DATA-PROTOTYPE-REF,
    /// disposing the scanner afterwards and ignoring whether an end tag was read.
    /// </summary>
    public static OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFROOT_ARGUMENT_DATA_PROTOTYPE_REF FromXml(string sXml)
    {
        RuntimeGuard.Check();
        using (XmlScanner xmlScanner = new XmlScanner(sXml, "ROOT-ARGUMENT-DATA-PROTOTYPE-REF", false))
        {
            return FromXmlImpl(xmlScanner, out var _);
        }
    }

    /// <summary>
    /// Builds a new instance from the attributes at the scanner position and then reads any body.
    /// The out flag is true when body text and an end tag were consumed.
    /// </summary>
    internal static unsafe OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFROOT_ARGUMENT_DATA_PROTOTYPE_REF FromXmlImpl(XmlScanner xs, out bool bScanEndTag)
    {
        OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFROOT_ARGUMENT_DATA_PROTOTYPE_REF oPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFROOT_ARGUMENT_DATA_PROTOTYPE_REF = new OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFROOT_ARGUMENT_DATA_PROTOTYPE_REF();
        // Seen-flags for DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX, in that order; meeting an
        // attribute whose flag is already set throws Code_ScannerDup.
        bool flag = false;
        bool flag2 = false;
        bool flag3 = false;
        bool flag4 = false;
        bool flag5 = false;
        bool flag6 = false;
        while (true)
        {
            xs.SkipBlanks();
            xs.Require(16);
            xs.m_sCurAttr = "DEST";
            // Checks one character first, then compares a wider read against a fixed pattern; a
            // match skips 5 positions to the value.
            if (xs.m_pCur[xs.m_iDiffPoint + 1] == 69 && ((((*(long*)(xs.m_pCur + xs.m_iDiffPoint))
             - 23644254530502724L) | ((uint)xs.m_pCur[xs.m_iDiffPoint + 4] - 61)) == 0L))
            {
                xs.m_iDiffPoint += 5u;
                if (flag)
                {
                    throw new XmlScanException(Error.Code_ScannerDup, "DEST", xs.m_iCurPerEvent);
                }
                // The matched text is resolved against the DEST string table and stored as the
                // enum value.
                oPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFROOT_ARGUMENT_DATA_PROTOTYPE_REF.m_DEST = (ARGUMENT_DATA_PROTOTYPE__SUBTYPES_ENUM)xs.FindAttributeValue(EnumStrings.ARGUMENT_DATA_PROTOTYPE__SUBTYPES_Type);
                flag = true;
                continue;
            }
            xs.m_sCurAttr = "S";
            // The one-character names S and T are matched with a single 32-bit read each, followed
            // by a 2-position skip.
            if (*(uint*)(xs.m_pCur + xs.m_iDiffPoint) == 3997779)
            {
                xs.m_iDiffPoint += 2u;
                if (flag2)
                {
                    throw new XmlScanException(Error.Code_ScannerDup, "S", xs.m_iCurPerEvent);
                }
                oPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFROOT_ARGUMENT_DATA_PROTOTYPE_REF.m_S = xs.ReadAttributeValueString();
                flag2 = true;
                continue;
            }
            xs.m_sCurAttr = "T";
            if (*(uint*)(xs.m_pCur + xs.m_iDiffPoint) == 3997780)
            {
                xs.m_iDiffPoint += 2u;
                if (flag3)
                {
                    throw new XmlScanException(Error.Code_ScannerDup, "T", xs.m_iCurPerEvent);
                }
                oPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFROOT_ARGUMENT_DATA_PROTOTYPE_REF.m_T = xs.ReadAttributeValueString();
                flag3 = true;
                continue;
            }
            xs.m_sCurAttr = "BASE";
            if (xs.m_pCur[xs.m_iDiffPoint + 1] == 65 && ((((*(long*)(xs.m_pCur + xs.m_iDiffPoint)) - 19422129879580738L) |
                    ((uint)xs.m_pCur[xs.m_iDiffPoint + 4] - 61)) == 0L))
            {
                xs.m_iDiffPoint += 5u;
                if (flag4)
                {
                    throw new XmlScanException(Error.Code_ScannerDup, "BASE", xs.m_iCurPerEvent);
                }
                oPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFROOT_ARGUMENT_DATA_PROTOTYPE_REF.m_BASE = xs.ReadAttributeValueString();
                flag4 = true;
                continue;
            }
            xs.m_sCurAttr = "BLUEPRINT-VALUE";
            if (xs.m_pCur[xs.m_iDiffPoint + 1] == 76 && ((((*(long*)(xs.m_pCur + xs.m_iDiffPoint)) - 19422138470236226L) |
                ((*(long*)(xs.m_pCur + xs.m_iDiffPoint + 4)) - 21955361721417808L) | ((*(long*)(xs.m_pCur + xs.m_iDiffPoint + 8)) - 18296242856329300L) |
                ((*(long*)(xs.m_pCur + xs.m_iDiffPoint + 12)) - 17170269937664076L)) == 0L))
            {
                xs.m_iDiffPoint += 16u;
                if (flag5)
                {
                    throw new XmlScanException(Error.Code_ScannerDup, "BLUEPRINT-VALUE", xs.m_iCurPerEvent);
                }
                oPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFROOT_ARGUMENT_DATA_PROTOTYPE_REF.m_BLUEPRINT_VALUE = xs.ReadAttributeValueString();
                flag5 = true;
                continue;
            }
            xs.m_sCurAttr = "INDEX";
            if (xs.m_pCur[xs.m_iDiffPoint + 1] == 78 && ((((*(long*)(xs.m_pCur + xs.m_iDiffPoint)) - 19422065455923273L) |
                ((uint)(*(uint*)(xs.m_pCur + xs.m_iDiffPoint + 4)) - 3997784u)) == 0L))
            {
                xs.m_iDiffPoint += 6u;
                if (flag6)
                {
                    throw new XmlScanException(Error.Code_ScannerDup, "INDEX", xs.m_iCurPerEvent);
                }
                oPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFROOT_ARGUMENT_DATA_PROTOTYPE_REF.m_INDEX = xs.ReadAttributeValueString();
                flag6 = true;
                continue;
            }
            // The loop leaves only when the start tag ends; anything unmatched before that goes to
            // FindUnknownAttribute.
            if (xs.m_pCur[xs.m_iDiffPoint] == 62 || (xs.m_pCur[xs.m_iDiffPoint] == 47 &&
                xs.m_pCur[xs.m_iDiffPoint + 1] == 62))
            {
                break;
            }
            xs.FindUnknownAttribute();
        }
        xs.m_sCurAttr = null;
        // Parsing fails with Code_ScannerMissingAttr if DEST never appeared.
        if (!flag)
        {
            throw new XmlScanException(Error.Code_ScannerMissingAttr, "OPERATION-ARGUMENT-IN-COMPONENT-INSTANCE-REFROOT-ARGUMENT-DATA-PROTOTYPE-REF", xs.m_iCurPerEvent);
        }
        bScanEndTag = true;
        // A plain tag close is consumed and a body follows; otherwise ScanTagIsEmptyElement sets
        // the flag that decides whether body text is read.
        if (xs.m_pCur[xs.m_iDiffPoint] == 62)
        {
            xs.m_iDiffPoint++;
        }
        else
        {
            bScanEndTag = xs.ScanTagIsEmptyElement();
        }
        if (bScanEndTag)
        {
            string sValue = xs.ReadElementValueAsString();
            // The body text plus the result of ReadEndTag become Value, and trailing whitespace is
            // then skipped.
            oPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFROOT_ARGUMENT_DATA_PROTOTYPE_REF.m_Value = string.Concat(sValue, xs.ReadEndTag());
            xs.SkipBlanks();
        }
        else
        {
            xs.SkipBlanks();
        }
        return oPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFROOT_ARGUMENT_DATA_PROTOTYPE_REF;
    }
}
