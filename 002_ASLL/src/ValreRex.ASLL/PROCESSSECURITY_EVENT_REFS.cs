/*
 * Reads and writes two list-wrapper XML elements: SECURITY-EVENT-REFS holding SECURITY-EVENT-REF
 * children, and STATE-DEPENDENT-STARTUP-CONFIGS holding STATE-DEPENDENT-STARTUP-CONFIG children.
 * Writing emits the opening tag, lets each non-null child write itself, then closes the tag.
 * Reading walks one shared scanner, whose index, tag stack and buffered character data each nested
 * Internal__FromXml call advances in turn. Each parser consumes the end of its own opening tag and
 * its children, while its closing tag is matched by whichever caller started it. XmlScanText
 * supplies the raw character comparison both parsers use after buffering enough input.
 */
using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROCESSSECURITY_EVENT_REFS;
#pragma warning disable 105
#pragma warning restore 105
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
#region PROCESSSECURITY_EVENT_REFSSECURITY_EVENT_REF
public partial class PROCESSSECURITY_EVENT_REFS
{
    /// <summary>
    /// Stays null until assigned or until parsing meets the first child, so an element with no
    /// children parses back to a null list rather than an empty one.
    /// </summary>
    protected System.Collections.Generic.List<PROCESSSECURITY_EVENT_REFSSECURITY_EVENT_REF> m_SECURITY_EVENT_REF;
    /// <summary>
    /// Hands out and replaces the backing list itself; null is allowed and makes Internal__ToXml
    /// write an empty wrapper.
    /// </summary>
    public System.Collections.Generic.List<PROCESSSECURITY_EVENT_REFSSECURITY_EVENT_REF> SECURITY_EVENT_REF
    {
        get { return m_SECURITY_EVENT_REF; }
        set { m_SECURITY_EVENT_REF = value; }
    }
    /// <summary>
    /// Internal__ToXml stops after the closing tag, and this public entry adds the line break after
    /// it.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
        RuntimeCheck.Verify();
        Internal__ToXml(sbXml, sTag);
        sbXml.WriteCharacter('\r',
                '\n');
    }
    internal void Internal__ToXml(XmlStreamWriter sbXml, string sTag)
    {
        // Reserves room for the opening tag written next: '<', the name, '>' and CRLF take the
        // name length plus 4, and the constant adds one more; for "SECURITY-EVENT-REFS" (19
        // characters) that is 24.
        const int iConstLength = 4 +
                1;
        int iLength = iConstLength +
                sTag.Length;
        sbXml.EnsureCapacity((uint)iLength);
        sbXml.WriteCharacter('<');
        sbXml.WriteName(sTag);
        sbXml.WriteCharacter('>',
                '\r',
                '\n');
        // A null list writes only the opening and closing tags, and null entries inside the list
        // are skipped by the null-conditional call.
        if (m_SECURITY_EVENT_REF !=
                null)
        {
            foreach (var oElement in m_SECURITY_EVENT_REF)
            {
                oElement?.
                        ToXml(sbXml,
                        "SECURITY-EVENT-REF",
                        "PROCESSSECURITY-EVENT-REFSSECURITY-EVENT-REF");
            }
        }
        sbXml.WriteTagEnd(sTag);
    }
    /// <summary>
    /// Parses a standalone document whose root is SECURITY-EVENT-REFS; the end-tag flag from the
    /// internal parser is discarded, so the root's closing tag is not consumed here.
    /// </summary>
    public static PROCESSSECURITY_EVENT_REFS FromXml(string sXml)
    {
        RuntimeCheck.Verify();
        using (XmlStringScanner oXmlStringScanner = new XmlStringScanner(sXml,
                "SECURITY-EVENT-REFS",
                false))
        {
            bool __bScanEndTag__;
            return Internal__FromXml(oXmlStringScanner, out __bScanEndTag__);
        }
    }
    /// <summary>
    /// Expects the scanner index just after the opening tag name. Sets __bScanEndTag__ to tell the
    /// caller whether a closing tag must still be consumed; children are read here, but this
    /// element's own closing tag is left to the caller.
    /// </summary>
    unsafe internal static PROCESSSECURITY_EVENT_REFS Internal__FromXml(XmlStringScanner sXmlStringScanner, out bool __bScanEndTag__)
    {
        PROCESSSECURITY_EVENT_REFS oPROCESSSECURITY_EVENT_REFs = new PROCESSSECURITY_EVENT_REFS();
        __bScanEndTag__ = true;
        // A '>' directly after the name means content follows; otherwise ScanEndTag handles what
        // precedes the tag end, and its result decides whether children are read at all.
        if (sXmlStringScanner.pXmlData[sXmlStringScanner.m_uiIndex] ==
                '>')
        {
            sXmlStringScanner.m_uiIndex++;
        }
        else
        {
            __bScanEndTag__ = sXmlStringScanner.ScanEndTag();
        }
        if (__bScanEndTag__)
        {
            // Pushes the expected child name on the scanner's tag stack; the pop after the loop
            // balances it, so the two must stay paired.
            sXmlStringScanner.m_uiTag++;
            sXmlStringScanner.m_aTags[sXmlStringScanner.m_uiTag] = "SECURITY-EVENT-REF";
            while (true)
            {
                sXmlStringScanner.SkipLineFeed();
                // 20 characters cover '<', the 18-character child name and one character after it,
                // so the comparisons below stay inside buffered data; XmlScanText.Matches does no
                // bounds check of its own.
                sXmlStringScanner.EnsureFill(20);
                // Any other content, including the wrapper's own closing tag, whose '/' fails the
                // name match, ends the loop. IsTagNameEnd(19) checks that the name stops at offset
                // 19, so a longer name sharing the prefix is not taken as a child.
                if (sXmlStringScanner.pXmlData[sXmlStringScanner.m_uiIndex] !=
                        '<' ||
                        !XmlScanText.Matches(sXmlStringScanner.pXmlData,
                        sXmlStringScanner.m_uiIndex + 1,
                        "SECURITY-EVENT-REF") ||
                        !sXmlStringScanner.IsTagNameEnd(19))
                {
                    break;
                }
                // Skips '<' and the name, leaving the index where the child's parser expects it,
                // just as this method expects on entry.
                sXmlStringScanner.m_uiIndex += 19;
                if (oPROCESSSECURITY_EVENT_REFs.m_SECURITY_EVENT_REF ==
                        null)
                {
                    oPROCESSSECURITY_EVENT_REFs.m_SECURITY_EVENT_REF = new System.Collections.Generic.List<PROCESSSECURITY_EVENT_REFSSECURITY_EVENT_REF>();
                }
                bool __bScanEndTag2__;
                oPROCESSSECURITY_EVENT_REFs.m_SECURITY_EVENT_REF.Add(PROCESSSECURITY_EVENT_REFSSECURITY_EVENT_REF.Internal__FromXml(sXmlStringScanner, out __bScanEndTag2__));
                // The child reported that a closing tag follows, so it is consumed here: 21
                // characters cover "</", the name and one more, and a mismatch goes to
                // UnexpectedContent.
                if (__bScanEndTag2__)
                {
                    sXmlStringScanner.EnsureFill(21);
                    if (!XmlScanText.Matches(sXmlStringScanner.pXmlData,
                            sXmlStringScanner.m_uiIndex,
                            "</SECURITY-EVENT-REF"))
                    {
                        sXmlStringScanner.UnexpectedContent("SECURITY-EVENT-REF");
                    }
                    sXmlStringScanner.m_uiIndex += 20;
                    // A '>' right after the name closes the tag; anything else goes to
                    // ScanCloseTag.
                    if (sXmlStringScanner.pXmlData[sXmlStringScanner.m_uiIndex] ==
                            '>')
                    {
                        sXmlStringScanner.m_uiIndex++;
                    }
                    else
                    {
                        sXmlStringScanner.ScanCloseTag();
                    }
                }
            }
            if (oPROCESSSECURITY_EVENT_REFs.m_SECURITY_EVENT_REF !=
                    null)
            {
                // Drops spare capacity left by list growth once all children are read.
                oPROCESSSECURITY_EVENT_REFs.m_SECURITY_EVENT_REF.TrimExcess();
            }
            sXmlStringScanner.m_uiTag--;
            sXmlStringScanner.SkipLineFeed();
        }
        else
        {
            // No children are read on this path, so the tag stack is not touched.
            sXmlStringScanner.SkipLineFeed();
        }
        return oPROCESSSECURITY_EVENT_REFs;
    }
}
#endregion PROCESSSECURITY_EVENT_REFSSECURITY_EVENT_REF

#region PROCESSSTATE_DEPENDENT_STARTUP_CONFIGSSTATE_DEPENDENT_STARTUP_CONFIG
public partial class PROCESSSTATE_DEPENDENT_STARTUP_CONFIGS
{
    /// <summary>
    /// Null until set or until the first STATE-DEPENDENT-STARTUP-CONFIG child is parsed.
    /// </summary>
    protected System.Collections.Generic.List<STATE_DEPENDENT_STARTUP_CONFIG> m_STATE_DEPENDENT_STARTUP_CONFIG;
    public System.Collections.Generic.List<STATE_DEPENDENT_STARTUP_CONFIG> STATE_DEPENDENT_STARTUP_CONFIG
    {
        get { return m_STATE_DEPENDENT_STARTUP_CONFIG; }
        set { m_STATE_DEPENDENT_STARTUP_CONFIG = value; }
    }
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
        RuntimeCheck.Verify();
        Internal__ToXml(sbXml, sTag);
        sbXml.WriteCharacter('\r',
                '\n');
    }
    internal void Internal__ToXml(XmlStreamWriter sbXml, string sTag)
    {
        // For "STATE-DEPENDENT-STARTUP-CONFIGS" (31 characters) this reserves 36 characters for
        // the opening tag.
        const int iConstLength = 4 +
                1;
        int iLength = iConstLength +
                sTag.Length;
        sbXml.EnsureCapacity((uint)iLength);
        sbXml.WriteCharacter('<');
        sbXml.WriteName(sTag);
        sbXml.WriteCharacter('>',
                '\r',
                '\n');
        if (m_STATE_DEPENDENT_STARTUP_CONFIG !=
                null)
        {
            foreach (var oElement in m_STATE_DEPENDENT_STARTUP_CONFIG)
            {
                // Each child is written with the same name for both tag arguments, unlike the
                // SECURITY-EVENT-REF children, whose second argument differs.
                oElement?.
                        ToXml(sbXml,
                        "STATE-DEPENDENT-STARTUP-CONFIG",
                        "STATE-DEPENDENT-STARTUP-CONFIG");
            }
        }
        sbXml.WriteTagEnd(sTag);
    }
    public static PROCESSSTATE_DEPENDENT_STARTUP_CONFIGS FromXml(string sXml)
    {
        RuntimeCheck.Verify();
        using (XmlStringScanner oXmlStringScanner = new XmlStringScanner(sXml,
                "STATE-DEPENDENT-STARTUP-CONFIGS",
                false))
        {
            bool __bScanEndTag__;
            return Internal__FromXml(oXmlStringScanner, out __bScanEndTag__);
        }
    }
    unsafe internal static PROCESSSTATE_DEPENDENT_STARTUP_CONFIGS Internal__FromXml(XmlStringScanner sXmlStringScanner, out bool __bScanEndTag__)
    {
        PROCESSSTATE_DEPENDENT_STARTUP_CONFIGS oPROCESSSTATE_DEPENDENT_STARTUP_CONFIGs = new PROCESSSTATE_DEPENDENT_STARTUP_CONFIGS();
        __bScanEndTag__ = true;
        if (sXmlStringScanner.pXmlData[sXmlStringScanner.m_uiIndex] ==
                '>')
        {
            sXmlStringScanner.m_uiIndex++;
        }
        else
        {
            __bScanEndTag__ = sXmlStringScanner.ScanEndTag();
        }
        if (__bScanEndTag__)
        {
            sXmlStringScanner.m_uiTag++;
            sXmlStringScanner.m_aTags[sXmlStringScanner.m_uiTag] = "STATE-DEPENDENT-STARTUP-CONFIG";
            while (true)
            {
                sXmlStringScanner.SkipLineFeed();
                // The child name is 30 characters, so 32 covers '<', the name and the character
                // after it, and the name must end at offset 31.
                sXmlStringScanner.EnsureFill(32);
                if (sXmlStringScanner.pXmlData[sXmlStringScanner.m_uiIndex] !=
                        '<' ||
                        !XmlScanText.Matches(sXmlStringScanner.pXmlData,
                        sXmlStringScanner.m_uiIndex + 1,
                        "STATE-DEPENDENT-STARTUP-CONFIG") ||
                        !sXmlStringScanner.IsTagNameEnd(31))
                {
                    break;
                }
                sXmlStringScanner.m_uiIndex += 31;
                if (oPROCESSSTATE_DEPENDENT_STARTUP_CONFIGs.m_STATE_DEPENDENT_STARTUP_CONFIG ==
                        null)
                {
                    oPROCESSSTATE_DEPENDENT_STARTUP_CONFIGs.m_STATE_DEPENDENT_STARTUP_CONFIG = new System.Collections.Generic.List<STATE_DEPENDENT_STARTUP_CONFIG>();
                }
                bool __bScanEndTag2__;
                // The type is qualified in full because inside this class the simple name
                // STATE_DEPENDENT_STARTUP_CONFIG resolves to the list property, not to the child
                // type.
                oPROCESSSTATE_DEPENDENT_STARTUP_CONFIGs.m_STATE_DEPENDENT_STARTUP_CONFIG.Add(ValreRex.ASLL.STATE_DEPENDENT_STARTUP_CONFIG.Internal__FromXml(sXmlStringScanner, out __bScanEndTag2__));
                if (__bScanEndTag2__)
                {
                    // 33 characters cover "</", the 30-character name and one more; the match
                    // spans 32 characters, which the index then skips.
                    sXmlStringScanner.EnsureFill(33);
                    if (!XmlScanText.Matches(sXmlStringScanner.pXmlData,
                            sXmlStringScanner.m_uiIndex,
                            "</STATE-DEPENDENT-STARTUP-CONFIG"))
                    {
                        sXmlStringScanner.UnexpectedContent("STATE-DEPENDENT-STARTUP-CONFIG");
                    }
                    sXmlStringScanner.m_uiIndex += 32;
                    if (sXmlStringScanner.pXmlData[sXmlStringScanner.m_uiIndex] ==
                            '>')
                    {
                        sXmlStringScanner.m_uiIndex++;
                    }
                    else
                    {
                        sXmlStringScanner.ScanCloseTag();
                    }
                }
            }
            if (oPROCESSSTATE_DEPENDENT_STARTUP_CONFIGs.m_STATE_DEPENDENT_STARTUP_CONFIG !=
                    null)
            {
                oPROCESSSTATE_DEPENDENT_STARTUP_CONFIGs.m_STATE_DEPENDENT_STARTUP_CONFIG.TrimExcess();
            }
            sXmlStringScanner.m_uiTag--;
            sXmlStringScanner.SkipLineFeed();
        }
        else
        {
            sXmlStringScanner.SkipLineFeed();
        }
        return oPROCESSSTATE_DEPENDENT_STARTUP_CONFIGs;
    }
}
#endregion PROCESSSTATE_DEPENDENT_STARTUP_CONFIGSSTATE_DEPENDENT_STARTUP_CONFIG

/// <summary>
/// The file modifier keeps this helper visible only inside this file.
/// </summary>
file static class XmlScanText
{
    /// <summary>
    /// Returns false at the first differing character and true when all match, so an empty string
    /// always matches; it reads from uiIndex onward without a length check, relying on the caller's
    /// EnsureFill. Example: with "&lt;SECURITY-EVENT-REF&gt;" at index 0, matching from index 1
    /// compares 18 characters.
    /// </summary>
    unsafe internal static bool Matches(char* pXmlData, uint uiIndex, string sText)
    {
        for (int i = 0; i < sText.Length; i++)
        {
            if (pXmlData[uiIndex + (uint)i] !=
                    sText[i])
            {
                return false;
            }
        }
        return true;
    }
}
}
