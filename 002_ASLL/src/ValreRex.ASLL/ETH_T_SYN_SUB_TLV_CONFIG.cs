/*
 * Converts an ETH-T-SYN-SUB-TLV-CONFIG element to and from XML text. ToXml writes a start tag with
 * the optional xsi:type and the S and T attributes, then any of the four BOOLEAN children that are
 * set, then the end tag. FromXml reads the attributes first and then tries each child once, in the
 * fixed order OFS, STATUS, TIME, USER-DATA. Both public entry points call CH.Check before any
 * scanning or writing happens.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETH_T_SYN_SUB_TLV_CONFIG;
namespace ValreRex.ASLL;
using ValreRex.Xml.Helper;


// This class is from XML-Schema ETH_T_SYN_SUB_TLV_CONFIG.
public partial class ETH_T_SYN_SUB_TLV_CONFIG : ARObjectBase
{
    /// <summary>
    /// Each of the four child fields may be null; a null child is left out when writing and stays
    /// null when its element is absent on reading.
    /// </summary>
    protected BOOLEAN m_OFS_SUB_TLV;

    public BOOLEAN OFS_SUB_TLV
    {
        get { return m_OFS_SUB_TLV; }
        set { m_OFS_SUB_TLV = value; }
    }

    protected BOOLEAN m_STATUS_SUB_TLV;

    public BOOLEAN STATUS_SUB_TLV
    {
        get { return m_STATUS_SUB_TLV; }
        set { m_STATUS_SUB_TLV = value; }
    }

    protected BOOLEAN m_TIME_SUB_TLV;

    public BOOLEAN TIME_SUB_TLV
    {
        get { return m_TIME_SUB_TLV; }
        set { m_TIME_SUB_TLV = value; }
    }

    protected BOOLEAN m_USER_DATA_SUB_TLV;

    public BOOLEAN USER_DATA_SUB_TLV
    {
        get { return m_USER_DATA_SUB_TLV; }
        set { m_USER_DATA_SUB_TLV = value; }
    }

    /// <summary>
    /// Adds a CRLF after the element so that sibling elements each start on their own line.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        CH.Check(); // Make shure CH table is initialised once

        ToXmlNoCrLf(sbXml, sTag, sType);
        sbXml.Add('\r', '\n');
    } // END ToXml

    /// <summary>
    /// The length estimate allows 8 bytes per character of S and T to cover escaping. For example,
    /// with sTag "X", a 3-character S and no T, it is 6 + 29 + 5 + 24 + 12 = 76 bytes.
    /// </summary>
    internal void ToXmlNoCrLf(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // First determine the length of the result.
        // This is done to save reallocations.
        int iLen = 5 + sTag.Length  // Tag <..>
             + 5 + (m_S != null ? m_S.Length * 8 : 0) // S=""
             + 5 + (m_T != null ? m_T.Length * 8 : 0) // T="")
             + 24  // xsi:type="ETH-T-SYN-SUB-TLV-CONFIG")
             + 12; // CRLF and TABs
        sbXml.Ensure((uint)iLen); // Ensure there are enough bytes in buffer

        // Build the xml
        sbXml.Add('<');
        sbXml.Add(sTag);
        // When the caller already expects this schema type, xsi:type is omitted; any other sType
        // makes the type explicit for readers.
        if (sType != "ETH-T-SYN-SUB-TLV-CONFIG") // Write type if not the XML-schema type
        {
            sbXml.Add(@" xsi:type=""ETH-T-SYN-SUB-TLV-CONFIG""");
        }
        // The S and T values are escaped so that quotes and markup characters cannot break the
        // attribute.
        if (m_S != null)
        {
            sbXml.Add(@" S=""");
            sbXml.AddEscaped(m_S);
            sbXml.Add('"');
        }
        if (m_T != null)
        {
            sbXml.Add(@" T=""");
            sbXml.AddEscaped(m_T);
            sbXml.Add('"');
        }
        sbXml.Add('>', '\r', '\n');

        // Children are written in the same order in which FromXml tries them, so written output
        // can be read back.
        if (m_OFS_SUB_TLV != null)
        {
            m_OFS_SUB_TLV.ToXml(sbXml, "OFS-SUB-TLV", "BOOLEAN");
        }
        if (m_STATUS_SUB_TLV != null)
        {
            m_STATUS_SUB_TLV.ToXml(sbXml, "STATUS-SUB-TLV", "BOOLEAN");
        }
        if (m_TIME_SUB_TLV != null)
        {
            m_TIME_SUB_TLV.ToXml(sbXml, "TIME-SUB-TLV", "BOOLEAN");
        }
        if (m_USER_DATA_SUB_TLV != null)
        {
            m_USER_DATA_SUB_TLV.ToXml(sbXml, "USER-DATA-SUB-TLV", "BOOLEAN");
        }

        sbXml.AddEndTag(sTag);
    } // END ToXmlNoCrLf

    #region FromXml()

    /// <summary>
    /// Parses a whole string whose root is expected to be ETH-T-SYN-SUB-TLV-CONFIG.
    /// </summary>
    public static ETH_T_SYN_SUB_TLV_CONFIG FromXml(string sXml)
    {
        CH.Check();

        using (XmlScan s = new(sXml, "ETH-T-SYN-SUB-TLV-CONFIG", false))
        {
            // The end-tag flag is discarded because no outer element needs it here.
            return ETH_T_SYN_SUB_TLV_CONFIG.FromXml(s, out _);
        }
    }

    /// <summary>
    /// Reads from the scanner positioned just after the element name. bScanEndTag tells the caller
    /// whether the element has content, and therefore a closing tag, still to be consumed.
    /// </summary>
    internal static ETH_T_SYN_SUB_TLV_CONFIG FromXml(XmlScan s, out bool bScanEndTag)
    {
        ETH_T_SYN_SUB_TLV_CONFIG aRef = new();
        bool bFoundS = false;
        bool bFoundT = false;

        // Loops until the tag end is reached. S and T may appear in either order, and each may
        // appear at most once.
        while (true) // Scan for attributes
        {
            s.Set();
            s.Ensure(2);
            s.Member = "S";
            if (s.IF('S', '='))
            {
                s.Skip(2);
                // A second S is an error rather than an overwrite.
                if (bFoundS)
                {
                    throw new XmlScanException(global::ValreRex.Xml.Helper.Error.AttributeAlreadyDefined,
                        "S", s.Pos);
                }
                aRef.m_S = s.ScanValue();
                bFoundS = true;
                continue;
            }
            s.Member = "T";
            if (s.IF('T', '='))
            {
                s.Skip(2);
                if (bFoundT)
                {
                    throw new XmlScanException(global::ValreRex.Xml.Helper.Error.AttributeAlreadyDefined,
                        "T", s.Pos);
                }
                aRef.m_T = s.ScanValue();
                bFoundT = true;
                continue;
            }

            // This is the only exit from the attribute loop.
            if (s.ScanEndSlashTag())
            {
                break;
            }

            // Attributes other than S and T are skipped without being stored.
            s.SkipAttribute();
        } // END Scan for attributes

        s.Member = null;
        bScanEndTag = true;
        // If the start tag does not end with ScanEndTag, the result of ScanEmptyTagElementEnd
        // decides whether any children are read.
        if (!s.ScanEndTag())
        {
            bScanEndTag = s.ScanEmptyTagElementEnd();
        }

        if (bScanEndTag)
        {
            s.Set();
            s.TagDepth++;
            // TagDepth is raised and the expected child name is recorded for this nesting level,
            // then lowered after the attempt, whether or not the child matched.
            s.NextTags[s.TagDepth] = "OFS-SUB-TLV";
            // Thirteen bytes are needed: '<' plus the 11-character name, and one more byte so that
            // IsNameEnd(12) can check that the name is not merely a prefix of a longer tag.
            s.Ensure(13);
            if (s.IF('<', 'O', 'F', 'S', '-', 'S', 'U', 'B', '-', 'T', 'L', 'V') && s.IsNameEnd(12u))
            {
                s.Skip(12);
                bool bChildScanEndTag;
                aRef.m_OFS_SUB_TLV = ValreRex.ASLL.BOOLEAN.FromXml(s, out bChildScanEndTag);
                // The closing tag is checked only when the child reported content; an empty child
                // element has nothing more to match.
                if (bChildScanEndTag)
                {
                    s.Ensure(14);
                    // '</' plus the 11-character name gives 13 bytes, plus one for the following
                    // character. A mismatch is reported through ScanError.
                    if (s.IF('<', '/', 'O', 'F', 'S', '-', 'S', 'U', 'B', '-', 'T', 'L', 'V') == false)
                    {
                        s.ScanError("OFS-SUB-TLV");
                    }
                    s.Skip(13);
                    // Anything between the name and '>' in the closing tag is skipped.
                    if (!s.ScanEndTag())
                    {
                        s.SkipToTagEnd();
                    }
                }
            }
            s.TagDepth--;
            s.Set();
            s.TagDepth++;
            s.NextTags[s.TagDepth] = "STATUS-SUB-TLV";
            s.Ensure(16);
            // The same steps are used for a 15-character match and IsNameEnd(15). A missing child
            // is simply left null.
            if (s.IF('<', 'S', 'T', 'A', 'T', 'U', 'S', '-', 'S', 'U', 'B', '-', 'T', 'L', 'V') && s.IsNameEnd(15u))
            {
                s.Skip(15);
                bool bChildScanEndTag;
                aRef.m_STATUS_SUB_TLV = ValreRex.ASLL.BOOLEAN.FromXml(s, out bChildScanEndTag);
                if (bChildScanEndTag)
                {
                    s.Ensure(17);
                    if (s.IF('<', '/', 'S', 'T', 'A', 'T', 'U', 'S', '-', 'S', 'U', 'B', '-', 'T', 'L', 'V') == false)
                    {
                        s.ScanError("STATUS-SUB-TLV");
                    }
                    s.Skip(16);
                    if (!s.ScanEndTag())
                    {
                        s.SkipToTagEnd();
                    }
                }
            }
            s.TagDepth--;
            s.Set();
            s.TagDepth++;
            s.NextTags[s.TagDepth] = "TIME-SUB-TLV";
            s.Ensure(14);
            if (s.IF('<', 'T', 'I', 'M', 'E', '-', 'S', 'U', 'B', '-', 'T', 'L', 'V') && s.IsNameEnd(13u))
            {
                s.Skip(13);
                bool bChildScanEndTag;
                aRef.m_TIME_SUB_TLV = ValreRex.ASLL.BOOLEAN.FromXml(s, out bChildScanEndTag);
                if (bChildScanEndTag)
                {
                    s.Ensure(15);
                    if (s.IF('<', '/', 'T', 'I', 'M', 'E', '-', 'S', 'U', 'B', '-', 'T', 'L', 'V') == false)
                    {
                        s.ScanError("TIME-SUB-TLV");
                    }
                    s.Skip(14);
                    if (!s.ScanEndTag())
                    {
                        s.SkipToTagEnd();
                    }
                }
            }
            s.TagDepth--;
            s.Set();
            s.TagDepth++;
            s.NextTags[s.TagDepth] = "USER-DATA-SUB-TLV";
            s.Ensure(19);
            // If USER-DATA-SUB-TLV appears before an earlier child, that earlier child is no
            // longer tried, because each child is attempted only once.
            if (s.IF('<', 'U', 'S', 'E', 'R', '-', 'D', 'A', 'T', 'A', '-', 'S', 'U', 'B', '-', 'T', 'L', 'V') && s.IsNameEnd(18u))
            {
                s.Skip(18);
                bool bChildScanEndTag;
                aRef.m_USER_DATA_SUB_TLV = ValreRex.ASLL.BOOLEAN.FromXml(s, out bChildScanEndTag);
                if (bChildScanEndTag)
                {
                    s.Ensure(20);
                    if (s.IF('<', '/', 'U', 'S', 'E', 'R', '-', 'D', 'A', 'T', 'A', '-', 'S', 'U', 'B', '-', 'T', 'L', 'V') == false)
                    {
                        s.ScanError("USER-DATA-SUB-TLV");
                    }
                    s.Skip(19);
                    if (!s.ScanEndTag())
                    {
                        s.SkipToTagEnd();
                    }
                }
            }
            s.TagDepth--;
            s.Set();
        } // END if (bScanEndTag)
        else
        {
            // Without content, no child elements are scanned.
            s.Set();
        }

        return aRef;
    }

    #endregion
} // END ETH_T_SYN_SUB_TLV_CONFIG
