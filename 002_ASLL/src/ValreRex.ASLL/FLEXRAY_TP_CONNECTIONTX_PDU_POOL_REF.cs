/*
 * Converts a reference object to and from an XML element that carries an enum DEST attribute, five
 * optional string attributes (S, T, BASE, BLUEPRINT-VALUE, INDEX) and escaped text content. ToXml
 * and FromXml both call RuntimeGuard.Check before doing anything else. ToXml hands the writing to
 * WriteXmlElement, which sizes the buffer first and then emits the attributes in a fixed order.
 * FromXml wraps the string in a scanner and passes it to ReadXml, which loops over the attributes
 * until the start tag closes and then reads the text up to the end tag.
 */
using ValreRex.Xml.Dialects.File_FLEXRAY_TP_CONNECTIONTX_PDU_POOL_REF;
using System;
using System.Linq;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
public partial class FLEXRAY_TP_CONNECTIONTX_PDU_POOL_REF : ARRefBase
{
    protected FLEXRAY_TP_PDU_POOL__SUBTYPES_ENUM m_DEST;
    protected String m_Value;
    public FLEXRAY_TP_PDU_POOL__SUBTYPES_ENUM DEST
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
    public String Value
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
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
    {
        RuntimeGuard.Check();
        // A CRLF follows the element only on this public path, so callers that use WriteXmlElement
        // directly get no line break.
        WriteXmlElement(sbXml, sTag, sType);
        sbXml.Append('\r', '\n');
    }
    internal void WriteXmlElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
        // The capacity estimate adds 126 and the tag length to eight times the length of each
        // non-null attribute; for example, tag "TX-PDU-POOL-REF" (15 chars) with a 4-char S gives
        // 126 + 15 + 32 = 173.
        int size = 126 + sTag.Length + ((m_S == null) ? 0 : (m_S.Length << 3)) + ((m_T == null) ? 0 : (m_T.Length << 3)) + ((m_BASE == null) ? 0 : (m_BASE.Length << 3)) + ((m_BLUEPRINT_VALUE == null) ? 0 : (m_BLUEPRINT_VALUE.Length << 3)) + ((m_INDEX == null) ? 0 : (m_INDEX.Length << 3));
        sbXml.EnsureCapacity((uint)size);
        sbXml.Append('<');
        sbXml.Append(sTag);
        // xsi:type is written only when the caller expects a different type name, so a plain
        // element of this type needs no type annotation.
        if (sType != "FLEXRAY-TP-CONNECTIONTX-PDU-POOL-REF")
        {
            sbXml.Append(" xsi:type=\"FLEXRAY-TP-CONNECTIONTX-PDU-POOL-REF\"");
        }
        sbXml.Append(" DEST=\"");
        if ((int)m_DEST < 1)
        {
            sbXml.AppendRaw(EnumNames.FlexrayTpPduPoolSubtypes[(int)m_DEST]);
        }
        sbXml.Append('"');
        // Each optional attribute is written only when its field is non-null, so a null field and
        // an absent attribute round-trip the same way.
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
        // A null Value still produces an element with an end tag, just with empty content.
        if (m_Value != null)
        {
            sbXml.AppendEscaped(m_Value);
        }
        sbXml.AppendEndTag(sTag);
    }
    public static FLEXRAY_TP_CONNECTIONTX_PDU_POOL_REF FromXml(string sXml)
    {
        RuntimeGuard.Check();
        // The scanner is disposed when parsing returns or throws, and whether an end tag was
        // scanned is discarded here.
        using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "TX-PDU-POOL-REF", false))
        {
            bool bScanEndTag;
            return ReadXml(scanner, out bScanEndTag);
        }
    }
    /// <summary>
    /// This is a prefix match against raw characters at p; because every name passed in ends with
    /// '=', a longer attribute such as DESTX does not match DEST.
    /// </summary>
    private static unsafe bool IsAttribute(char* p, string name)
    {
        for (int i = 0; i < name.Length; i++)
        {
            if (p[i] != name[i])
            {
                return false;
            }
        }
        return true;
    }
    internal static unsafe FLEXRAY_TP_CONNECTIONTX_PDU_POOL_REF ReadXml(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
    {
        FLEXRAY_TP_CONNECTIONTX_PDU_POOL_REF result = new FLEXRAY_TP_CONNECTIONTX_PDU_POOL_REF();
        bool seenDest = false;
        bool seenS = false;
        bool seenT = false;
        bool seenBase = false;
        bool seenBlueprintValue = false;
        bool seenIndex = false;
        while (true)
        {
            scanner.SkipWhitespace();
            // Sixteen characters cover the longest name tested, "BLUEPRINT-VALUE=", so IsAttribute
            // can read that far from p.
            scanner.EnsureCapacity(16);
            char* p = (char*)(void*)scanner.pScan + scanner.iScan;
            // CurrentAttribute is set before each test so the scanner knows which attribute is
            // being handled if reading its value fails.
            scanner.CurrentAttribute = "DEST";
            if (IsAttribute(p, "DEST="))
            {
                scanner.iScan += 5u;
                // The name is consumed before the duplicate check, so the exception reports a
                // position just past the repeated name.
                if (seenDest)
                {
                    throw new XmlScanException(Error.DuplicateAttribute, "DEST", scanner.Position);
                }

                result.m_DEST = (FLEXRAY_TP_PDU_POOL__SUBTYPES_ENUM)scanner.ReadEnumValue(EnumNames.FlexrayTpPduPoolSubtypes);
                seenDest = true;
                continue;
            }

            scanner.CurrentAttribute = "S";
            if (IsAttribute(p, "S="))
            {
                scanner.iScan += 2u;
                if (seenS)
                {
                    throw new XmlScanException(Error.DuplicateAttribute, "S", scanner.Position);
                }

                result.m_S = scanner.ReadAttributeValue();
                seenS = true;
                continue;
            }

            scanner.CurrentAttribute = "T";
            if (IsAttribute(p, "T="))
            {
                scanner.iScan += 2u;
                if (seenT)
                {
                    throw new XmlScanException(Error.DuplicateAttribute, "T", scanner.Position);
                }

                result.m_T = scanner.ReadAttributeValue();
                seenT = true;
                continue;
            }

            scanner.CurrentAttribute = "BASE";
            if (IsAttribute(p, "BASE="))
            {
                scanner.iScan += 5u;
                if (seenBase)
                {
                    throw new XmlScanException(Error.DuplicateAttribute, "BASE", scanner.Position);
                }

                result.m_BASE = scanner.ReadAttributeValue();
                seenBase = true;
                continue;
            }

            scanner.CurrentAttribute = "BLUEPRINT-VALUE";
            if (IsAttribute(p, "BLUEPRINT-VALUE="))
            {
                scanner.iScan += 16u;
                if (seenBlueprintValue)
                {
                    throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", scanner.Position);
                }

                result.m_BLUEPRINT_VALUE = scanner.ReadAttributeValue();
                seenBlueprintValue = true;
                continue;
            }

            scanner.CurrentAttribute = "INDEX";
            if (IsAttribute(p, "INDEX="))
            {
                scanner.iScan += 6u;
                if (seenIndex)
                {
                    throw new XmlScanException(Error.DuplicateAttribute, "INDEX", scanner.Position);
                }

                result.m_INDEX = scanner.ReadAttributeValue();
                seenIndex = true;
                continue;
            }

            // The loop ends on '>' or "/>"; any other unrecognised attribute is skipped instead of
            // rejected.
            if (p[0] == '>' || (p[0] == '/' && p[1] == '>'))
            {
                break;
            }

            scanner.SkipAttribute();
        }

        scanner.CurrentAttribute = null;
        // DEST is the only required attribute; a missing one throws with the element's type name
        // rather than the attribute name.
        if (!seenDest)
        {
            throw new XmlScanException(Error.MissingAttribute, "FLEXRAY-TP-CONNECTIONTX-PDU-POOL-REF", scanner.Position);
        }

        bScanEndTag = true;
        char* end = (char*)(void*)scanner.pScan + scanner.iScan;
        // A plain '>' means content follows, so the end tag must be scanned; otherwise
        // ScanStartTagEnd decides whether content and an end tag follow.
        if (*end == '>')
        {
            scanner.iScan++;
        }
        else
        {
            bScanEndTag = scanner.ScanStartTagEnd();
        }

        if (bScanEndTag)
        {
            String text = scanner.ReadText();
            // The text is read in two parts and joined, so Value holds everything up to the end
            // tag; when no content is scanned, Value stays null.
            result.m_Value = text + scanner.ReadTextToEndTag();
            scanner.SkipWhitespace();
        }
        else
        {
            scanner.SkipWhitespace();
        }

        return result;
    }
    public FLEXRAY_TP_CONNECTIONTX_PDU_POOL_REF()
    {
    }
}
}
