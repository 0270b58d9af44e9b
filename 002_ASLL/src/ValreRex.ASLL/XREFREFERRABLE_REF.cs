/*
 * Writes and reads an XML reference element that has a required DEST enum attribute, optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content. ToXml writes the element
 * through _ToXml. FromXml opens a scanner over a string and hands it to _FromXml, which fills a
 * new instance one attribute at a time and then reads the text content. Both public entry points
 * call TypeAttributes.s_InitTypeAttributes first. Writing and parsing both use the fields m_S,
 * m_T, m_BASE, m_BLUEPRINT_VALUE and m_INDEX.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_XREFREFERRABLE_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL; 

public partial class XREFREFERRABLE_REF : ARRefBase
{
    /// <summary>
    /// Written as the DEST attribute, which parsing requires.
    /// </summary>
    protected REFERRABLE__SUBTYPES_ENUM m_DEST;

    /// <summary>
    /// Text content between the start and end tags; null writes no text.
    /// </summary>
    protected string m_Value;

    public REFERRABLE__SUBTYPES_ENUM DEST
    {
        get { return m_DEST; }
        set { m_DEST = value; }
    }

    public string Value
    {
        get { return m_Value; }
        set { m_Value = value; }
    }

    /// <summary>
    /// Writes the element and then a line break.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        TypeAttributes.s_InitTypeAttributes();
        _ToXml(sbXml, sTag, sType);
        sbXml.WriteNewLine();
    }

    internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Capacity estimate: a fixed overhead, plus the tag length, plus 8 per character of each
        // non-null attribute string. For example, tag "REF" with only m_S of length 4 gives
        // 5+3+8+71+5+32+5+8+19+9+18+12.
        int iLength = 5 + sTag.Length + 8 + 71 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 18 + 12;
        // Reserves space once so the NoCheck writes below can skip their own capacity checks.
        sbXml.EnsureCapacity((uint)iLength);
        sbXml.WriteNoCheck('<');
        sbXml.WriteNoCheck(sTag);
        // The xsi:type attribute is written only when the caller's expected type name differs from
        // this element's type.
        if (sType != "XREFREFERRABLE-REF")
        {
            sbXml.WriteNoCheck(" xsi:type=\"XREFREFERRABLE-REF\"");
        }
        sbXml.WriteNoCheck(" DEST=\"");
        // Values below 1215 are written as their dictionary name; any other value leaves DEST
        // empty, as DEST="".
        if ((int)m_DEST < 1215)
        {
            sbXml.WriteNoCheck(Enums.s_aDICT_REFERRABLE__SUBTYPES_ENUM[(int)m_DEST]);
        }
        sbXml.WriteNoCheck('"');
        if (m_S != null)
        {
            sbXml.WriteNoCheck(" S=\"");
            sbXml.WriteSaveNoCheck(m_S);
            sbXml.WriteNoCheck('"');
        }
        if (m_T != null)
        {
            sbXml.WriteNoCheck(" T=\"");
            sbXml.WriteSaveNoCheck(m_T);
            sbXml.WriteNoCheck('"');
        }
        if (m_BASE != null)
        {
            sbXml.WriteNoCheck(" BASE=\"");
            sbXml.WriteSaveNoCheck(m_BASE);
            sbXml.WriteNoCheck('"');
        }
        if (m_BLUEPRINT_VALUE != null)
        {
            sbXml.WriteNoCheck(" BLUEPRINT-VALUE=\"");
            sbXml.WriteSaveNoCheck(m_BLUEPRINT_VALUE);
            sbXml.WriteNoCheck('"');
        }
        if (m_INDEX != null)
        {
            sbXml.WriteNoCheck(" INDEX=\"");
            sbXml.WriteSaveNoCheck(m_INDEX);
            sbXml.WriteNoCheck('"');
        }
        // The end tag is written even when m_Value is null, so the output is never a self-closing
        // tag.
        sbXml.WriteGtNoCheck();
        if (m_Value != null)
        {
            sbXml.WriteSaveNoCheck(m_Value);
        }
        sbXml.WriteEndTag(sTag);
    }

    public static XREFREFERRABLE_REF FromXml(string sXml)
    {
        TypeAttributes.s_InitTypeAttributes();
        // The scanner is disposed when FromXml returns; the end-tag flag from _FromXml is
        // discarded.
        using var s = new XmlStreamReader(sXml, "REFERRABLE-REF", false);
        return _FromXml(s, out var _);
    }

    /// <summary>
    /// Each pass through the loop tests the bytes at the cursor against each known attribute in
    /// turn. On a match it advances the cursor past those bytes, rejects a repeat using that
    /// attribute's flag, and scans the value.
    /// </summary>
    internal unsafe static XREFREFERRABLE_REF _FromXml(XmlStreamReader s, out bool bScanEndTag)
    {
        XREFREFERRABLE_REF xrEFREFERRABLE_REF = new XREFREFERRABLE_REF();
        bool flag = false;
        bool flag2 = false;
        bool flag3 = false;
        bool flag4 = false;
        bool flag5 = false;
        bool flag6 = false;

        while (true)
        {
            s.ClearStackErrorAttribString();
            s.EnsureCapacity(16u);
            // TagAttribute is set before each test so that errors raised while scanning a value
            // carry this attribute name.
            s.TagAttribute = "DEST";
            // The single-byte test is a cheap prefilter. The ORed differences are zero only when
            // every compared part matches.
            if (s.m_psData[s.m_iPos + 1] == 69 && ((*(long*)(s.m_psData + s.m_iPos) - 23644254530502724L) | ((uint)s.m_psData[s.m_iPos + 4] - 61)) == 0L)
            {
                s.m_iPos += 5u;
                if (flag)
                {
                    throw new XmlScanException(Error.XML_DUPLICATE_ATTRIB, "DEST", s.m_pseudo_file_name);
                }

                // Maps the scanned text to an index through the same dictionary that _ToXml uses
                // to write names.
                xrEFREFERRABLE_REF.m_DEST = (REFERRABLE__SUBTYPES_ENUM)s.ScanAttribValue_DictionaryEnum(Enums.s_aDICT_REFERRABLE__SUBTYPES_ENUM);
                flag = true;
                continue;
            }

            s.TagAttribute = "S";
            if (*(uint*)(s.m_psData + s.m_iPos) == 3997779)
            {
                s.m_iPos += 2u;
                if (flag2)
                {
                    throw new XmlScanException(Error.XML_DUPLICATE_ATTRIB, "S", s.m_pseudo_file_name);
                }

                xrEFREFERRABLE_REF.m_S = s.ScanAttribValue_Id();
                flag2 = true;
                continue;
            }

            s.TagAttribute = "T";
            if (*(uint*)(s.m_psData + s.m_iPos) == 3997780)
            {
                s.m_iPos += 2u;
                if (flag3)
                {
                    throw new XmlScanException(Error.XML_DUPLICATE_ATTRIB, "T", s.m_pseudo_file_name);
                }

                xrEFREFERRABLE_REF.m_T = s.ScanAttribValue_Id();
                flag3 = true;
                continue;
            }

            s.TagAttribute = "BASE";
            if (s.m_psData[s.m_iPos + 1] == 65 &&
                ((*(long*)(s.m_psData + s.m_iPos) - 19422129879580738L) | ((uint)s.m_psData[s.m_iPos + 4] - 61))
                == 0L)
            {
                s.m_iPos += 5u;
                if (flag4)
                {
                    throw new XmlScanException(Error.XML_DUPLICATE_ATTRIB, "BASE", s.m_pseudo_file_name);
                }

                xrEFREFERRABLE_REF.m_BASE = s.ScanAttribValue_Id();
                flag4 = true;
                continue;
            }

            s.TagAttribute = "BLUEPRINT-VALUE";
            if (s.m_psData[s.m_iPos + 1] == 76 &&
                ((*(long*)(s.m_psData + s.m_iPos) - 19422138470236226L) |
                 (*(long*)(s.m_psData + s.m_iPos + 4) - 21955361721417808L) |
                 (*(long*)(s.m_psData + s.m_iPos + 8) - 18296242856329300L) |
                 (*(long*)(s.m_psData + s.m_iPos + 12) - 17170269937664076L)) == 0L)
            {
                s.m_iPos += 16u;
                if (flag5)
                {
                    throw new XmlScanException(Error.XML_DUPLICATE_ATTRIB, "BLUEPRINT-VALUE",
                        s.m_pseudo_file_name);
                }

                xrEFREFERRABLE_REF.m_BLUEPRINT_VALUE = s.ScanAttribValue_Id();
                flag5 = true;
                continue;
            }

            s.TagAttribute = "INDEX";
            if (s.m_psData[s.m_iPos + 1] == 78 &&
                ((*(long*)(s.m_psData + s.m_iPos) - 19422065455923273L) |
                 ((uint)(*(uint*)(s.m_psData + s.m_iPos + 4)) - 3997784)) == 0L)
            {
                s.m_iPos += 6u;
                if (flag6)
                {
                    throw new XmlScanException(Error.XML_DUPLICATE_ATTRIB, "INDEX", s.m_pseudo_file_name);
                }

                xrEFREFERRABLE_REF.m_INDEX = s.ScanAttribValue_Id();
                flag6 = true;
                continue;
            }

            // The loop stops at '>' or at the self-closing form. Any other bytes go to
            // ScanAttributeRest, so unknown attributes do not stop parsing.
            if ((*(ushort*)(s.m_psData + s.m_iPos) == 62) || (*(ushort*)(s.m_psData + s.m_iPos) == 47 && (*(ushort*) (s.m_psData + s.m_iPos + 1) == 62)))
            {
                break;
            }

            s.ScanAttributeRest();
        }

        s.TagAttribute = null;
        // DEST is required. Its absence throws even when the other attributes were read.
        if (!flag)
        {
            throw new XmlScanException(Error.XML_MISSING_ATTRIB_IN_TAG, "XREFREFERRABLE-REF", s.m_pseudo_file_name);
        }

        // bScanEndTag tells the caller whether content and an end tag follow. After a plain '>' it
        // stays true; otherwise TryScanSelfclosingTag decides.
        bScanEndTag = true;
        if (*(ushort*)(s.m_psData + s.m_iPos) == 62)
        {
            s.m_iPos++;
        }
        else
        {
            bScanEndTag = s.TryScanSelfclosingTag();
        }

        if (bScanEndTag)
        {
            string sLastDataBlock = s.GetLatestDataBlockString();
            // Prepends any data block the scanner already holds to the rest of the scanned value.
            xrEFREFERRABLE_REF.m_Value = sLastDataBlock + s.ScanValue();
            s.ClearStackErrorAttribString();
        }
        else
        {
            s.ClearStackErrorAttribString();
        }

        return xrEFREFERRABLE_REF;
    }
}
