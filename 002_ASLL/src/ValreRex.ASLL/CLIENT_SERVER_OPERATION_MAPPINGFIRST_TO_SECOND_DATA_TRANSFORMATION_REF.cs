/*
 * Serializes and parses one reference element. The element carries a required DEST enum attribute,
 * the optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and a text value. ToXml
 * wraps ToXmlBody, which reserves writer space, writes the start tag with every non-null attribute
 * escaped, then writes the value and the closing tags. FromXml builds a scanner over a string and
 * hands it to FromXmlBody. FromXmlBody reads attributes in any order by matching raw UTF-16 code
 * units at the scanner cursor, rejects repeats and a missing DEST, then reads the element text
 * into the same fields the writer uses.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_OPERATION_MAPPINGFIRST_TO_SECOND_DATA_TRANSFORMATION_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL;

public partial class CLIENT_SERVER_OPERATION_MAPPINGFIRST_TO_SECOND_DATA_TRANSFORMATION_REF : ARRefBase
{
    /// <summary>
    /// Backing field for DEST; ToXmlBody always emits a DEST attribute, and FromXmlBody throws
    /// Missing_Attribute when the input has none.
    /// </summary>
    protected DATA_TRANSFORMATION__SUBTYPES_ENUM m_DEST;

    /// <summary>
    /// Element text; null writes nothing between the tags, while parsing fills it with the CDATA
    /// part joined to the remaining text.
    /// </summary>
    protected string m_Value;

    #region Public properties

    public DATA_TRANSFORMATION__SUBTYPES_ENUM DEST
    {
        get => m_DEST;
        set => m_DEST = value;
    }

    public string Value
    {
        get => m_Value;
        set => m_Value = value;
    }

    #endregion Public properties

    #region Public Methods

    /// <summary>
    /// Public entry point: runs RuntimeGuard.Check, writes the whole element through ToXmlBody,
    /// then appends a CR LF pair after it.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        RuntimeGuard.Check();

        ToXmlBody(sbXml, sTag, sType);

        sbXml.AppendCharStatic('\r', '\n');
    }

    /// <summary>
    /// Writes the element without a trailing line break; sType is the type name the caller expects,
    /// and xsi:type is written only when it differs from this class's type name.
    /// </summary>
    internal void ToXmlBody(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Size estimate handed to PreSizeCheck: fixed lengths for the markup plus 8 per character
        // of each non-null optional string. Example: an sTag of 39 characters with every optional
        // string null gives 160 + 39 = 199, and an S of 3 characters adds 24.
        var num = 5 + sTag.Length + 8 + 19 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 +
                  (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 +
                  (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 +
                  (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 70 + 2 + 10;
        sbXml.PreSizeCheck((uint)num);
        sbXml.AppendCharStatic('<');
        sbXml.AppendStringStatic(sTag);
        // The string comparison is by value, so a caller passing exactly this type name suppresses
        // the xsi:type attribute.
        if (sType != "CLIENT-SERVER-OPERATION-MAPPINGFIRST-TO-SECOND-DATA-TRANSFORMATION-REF")
        {
            sbXml.AppendStringStatic(
                " xsi:type=\"CLIENT-SERVER-OPERATION-MAPPINGFIRST-TO-SECOND-DATA-TRANSFORMATION-REF\"");
        }

        sbXml.AppendStringStatic(" DEST=\"");
        // Only an enum value below 1 is looked up in EnumNames.DataTransformationSubtypes; any
        // other value leaves DEST with empty quotes.
        if ((int)m_DEST < 1)
        {
            sbXml.AppendString(EnumNames.DataTransformationSubtypes[(int)m_DEST]);
        }

        sbXml.AppendCharStatic('"');
        // Each optional attribute is written only when its string is non-null, with the content
        // passed through SaveXmlEscape; an empty string still yields the attribute with empty
        // quotes.
        if (m_S != null)
        {
            sbXml.AppendStringStatic(" S=\"");
            sbXml.SaveXmlEscape(m_S);
            sbXml.AppendCharStatic('"');
        }

        if (m_T != null)
        {
            sbXml.AppendStringStatic(" T=\"");
            sbXml.SaveXmlEscape(m_T);
            sbXml.AppendCharStatic('"');
        }

        if (m_BASE != null)
        {
            sbXml.AppendStringStatic(" BASE=\"");
            sbXml.SaveXmlEscape(m_BASE);
            sbXml.AppendCharStatic('"');
        }

        if (m_BLUEPRINT_VALUE != null)
        {
            sbXml.AppendStringStatic(" BLUEPRINT-VALUE=\"");
            sbXml.SaveXmlEscape(m_BLUEPRINT_VALUE);
            sbXml.AppendCharStatic('"');
        }

        if (m_INDEX != null)
        {
            sbXml.AppendStringStatic(" INDEX=\"");
            sbXml.SaveXmlEscape(m_INDEX);
            sbXml.AppendCharStatic('"');
        }

        sbXml.AppendCharStatic('>');
        if (m_Value != null)
        {
            sbXml.SaveXmlEscape(m_Value);
        }
        // SaveClosingTags is given the same sTag that opened the element.
        sbXml.SaveClosingTags(sTag);
    }

    /// <summary>
    /// Parses a standalone fragment: the scanner is built for the given string and element name,
    /// disposed by the using declaration once FromXmlBody returns, and the end-tag flag is
    /// discarded.
    /// </summary>
    public static CLIENT_SERVER_OPERATION_MAPPINGFIRST_TO_SECOND_DATA_TRANSFORMATION_REF FromXml(
        string sXml)
    {
        RuntimeGuard.Check();

        using var xmlScan = new XmlScan(sXml, "FIRST-TO-SECOND-DATA-TRANSFORMATION-REF", false);
        return FromXmlBody(xmlScan, out _);
    }

    /// <summary>
    /// Each loop pass skips whitespace and tries the known attribute names in a fixed order. On a
    /// match it advances the cursor past the compared code units and reads the value; an
    /// unrecognised attribute is skipped. bScanEndTag comes back true when the text and closing tag
    /// were read here.
    /// </summary>
    internal static unsafe CLIENT_SERVER_OPERATION_MAPPINGFIRST_TO_SECOND_DATA_TRANSFORMATION_REF FromXmlBody(
        XmlScan s,
        out bool bScanEndTag)
    {
        var aRoot = new CLIENT_SERVER_OPERATION_MAPPINGFIRST_TO_SECOND_DATA_TRANSFORMATION_REF();
        // flag to flag6 record whether DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX have been seen,
        // so a second occurrence throws Element_Repeated.
        var flag = false;
        var flag2 = false;
        var flag3 = false;
        var flag4 = false;
        var flag5 = false;
        var flag6 = false;
        for (;;)
        {
            s.RequireSPACE();
            // The widest comparison below spans 16 code units (8-byte reads at offsets 0, 4, 8 and
            // 12), the count passed here.
            s.PreScanCheck(16);
            // m_sCurrentTag names the attribute being tried and is reset to null once the loop
            // ends.
            s.m_sCurrentTag = "DEST";
            // The cursor counts UTF-16 code units, so byte offsets are m_pCur * 2. The code unit
            // at cursor+1 is tested first as a cheap reject. Then an 8-byte read of four code
            // units and the fifth code unit are each subtracted from their expected constants and
            // ORed; the result is zero only when both differences are zero, meaning all five
            // match.
            if (*(ushort*)((nint)(IntPtr)s.m_pInput + (nint)((s.m_pCur + 1u) * 2u)) == 69 &&
                (0L ==
                 (*(long*)((nint)(IntPtr)s.m_pInput + (nint)(s.m_pCur * 2u)) - 23644254530502724L |
                  (long)(uint)(*(ushort*)((nint)(IntPtr)s.m_pInput + (nint)((s.m_pCur + 4u) * 2u)) - 61))))
            {
                // Five code units were compared, so the cursor moves by five; the repeat check
                // comes after the advance.
                s.m_pCur += 5u;
                if (flag)
                {
                    throw new XmlScanException(Error.Element_Repeated, "DEST", s.m_sInput);
                }

                // The scanned value is turned into an index into the same name table ToXmlBody
                // uses, then cast to the enum.
                aRoot.m_DEST = (DATA_TRANSFORMATION__SUBTYPES_ENUM)s.ScanEnumAttrStrict(
                    EnumNames.DataTransformationSubtypes);
                flag = true;
            }
            else
            {
                s.m_sCurrentTag = "S";
                // One 4-byte read compares two code units at once; a match advances the cursor by
                // two.
                if (*(uint*)((nint)(IntPtr)s.m_pInput + (nint)(s.m_pCur * 2u)) == 3997779u)
                {
                    s.m_pCur += 2u;
                    if (flag2)
                    {
                        throw new XmlScanException(Error.Element_Repeated, "S", s.m_sInput);
                    }

                    aRoot.m_S = s.ScanStringAttrStrict();
                    flag2 = true;
                }
                else
                {
                    s.m_sCurrentTag = "T";
                    if (*(uint*)((nint)(IntPtr)s.m_pInput + (nint)(s.m_pCur * 2u)) == 3997780u)
                    {
                        s.m_pCur += 2u;
                        if (flag3)
                        {
                            throw new XmlScanException(Error.Element_Repeated, "T",
                                s.m_sInput);
                        }

                        aRoot.m_T = s.ScanStringAttrStrict();
                        flag3 = true;
                    }
                    else
                    {
                        s.m_sCurrentTag = "BASE";
                        // Same five-code-unit pattern as the DEST test, with its own constants.
                        if (*(ushort*)((nint)(IntPtr)s.m_pInput + (nint)((s.m_pCur + 1u) * 2u)) == 65 &&
                            (0L == (*(long*)((nint)(IntPtr)s.m_pInput + (nint)(s.m_pCur * 2u)) -
                                19422129879580738L | (uint)(*(ushort*)((nint)(IntPtr)s.m_pInput +
                                                                       (nint)((s.m_pCur + 4u) * 2u)) - 61))))
                        {
                            s.m_pCur += 5u;
                            if (flag4)
                            {
                                throw new XmlScanException(Error.Element_Repeated, "BASE",
                                    s.m_sInput);
                            }

                            aRoot.m_BASE = s.ScanStringAttrStrict();
                            flag4 = true;
                        }
                        else
                        {
                            s.m_sCurrentTag = "BLUEPRINT-VALUE";
                            // Four 8-byte reads cover 16 code units; their differences are ORed,
                            // so any mismatching chunk leaves a nonzero result.
                            if (*(ushort*)((nint)s.m_pInput + (nint)((s.m_pCur + 1u) * 2u)) == 76 && (0L ==
                                    (*(long*)((nint)s.m_pInput + (nint)(s.m_pCur * 2u)) -
                                     19422138470236226L | *(long*)((nint)s.m_pInput +
                                                                   (nint)((s.m_pCur + 4u) * 2u)) -
                                     21955361721417808L | *(long*)((nint)s.m_pInput +
                                                                   (nint)((s.m_pCur + 8u) * 2u)) -
                                     18296242856329300L | *(long*)((nint)s.m_pInput +
                                                                   (nint)((s.m_pCur + 12u) * 2u)) -
                                     17170269937664076L)))
                            {
                                s.m_pCur += 16u;
                                if (flag5)
                                {
                                    throw new XmlScanException(Error.Element_Repeated,
                                        "BLUEPRINT-VALUE", s.m_sInput);
                                }

                                aRoot.m_BLUEPRINT_VALUE = s.ScanStringAttrStrict();
                                flag5 = true;
                            }
                            else
                            {
                                s.m_sCurrentTag = "INDEX";
                                // An 8-byte read plus a 4-byte read cover six code units, matching
                                // the advance of six.
                                if (*(ushort*)((nint)s.m_pInput + (nint)((s.m_pCur + 1u) * 2u)) == 78 && (0L ==
                                        (*(long*)((nint)s.m_pInput + (nint)(s.m_pCur * 2u)) -
                                         19422065455923273L |
                                         (long)(ulong)(*(uint*)((nint)s.m_pInput + (nint)((s.m_pCur + 4u) * 2u)) -
                                                 3997784u))))
                                {
                                    s.m_pCur += 6u;
                                    if (flag6)
                                    {
                                        throw new XmlScanException(Error.Element_Repeated, "INDEX",
                                            s.m_sInput);
                                    }

                                    aRoot.m_INDEX = s.ScanStringAttrStrict();
                                    flag6 = true;
                                }
                                else
                                {
                                    // No known name matched. Unless one of the two end patterns
                                    // tested here sits at the cursor (a single code unit, or a
                                    // pair in sequence), the attribute is skipped and scanning
                                    // continues. Otherwise the loop ends with the cursor on that
                                    // pattern.
                                    if (*(ushort*)((nint)s.m_pInput + (nint)(s.m_pCur * 2u)) != 62 && (*(ushort*)(
                                            (nint)s.m_pInput +
                                            (nint)(s.m_pCur * 2u)) != 47 || *(ushort*)((nint)s.m_pInput +
                                            (nint)((s.m_pCur + 1u) * 2u)) != 62))
                                    {
                                        s.SkipAttribute();
                                        continue;
                                    }

                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }
        s.m_sCurrentTag = null;
        // DEST is required; its absence raises Missing_Attribute naming this element type, after
        // all other attributes have been read.
        if (!flag)
        {
            throw new XmlScanException(Error.Missing_Attribute,
                "CLIENT-SERVER-OPERATION-MAPPINGFIRST-TO-SECOND-DATA-TRANSFORMATION-REF", s.m_sInput);
        }

        // A single code unit 62 at the cursor is consumed directly and counts as having a body;
        // any other ending is left to ScanEndOfTag, whose result decides whether text is read.
        bScanEndTag = true;
        if (*(ushort*)((nint)(IntPtr)s.m_pInput + (nint)(s.m_pCur * 2u)) == 62)
        {
            s.m_pCur += 1u;
        }
        else
        {
            bScanEndTag = s.ScanEndOfTag();
        }

        if (bScanEndTag)
        {
            var sLeft = s.XmlScanCdata();
            // The value is the CDATA part followed by the text up to the closing tag, concatenated
            // in that order.
            aRoot.m_Value = sLeft + s.ScanValueWithClosingTag();
            s.RequireSPACE();
        }
        else
        {
            s.RequireSPACE();
        }

        return aRoot;
    }

    #endregion Public Methods
}
