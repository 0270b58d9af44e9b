/*
 * Holds a list of symbol-property entries and converts it to and from XML text. ToXml and FromXml
 * each call RuntimeGuard.Verify and then hand off to WriteContent or ReadContent. Those methods
 * handle only this element's own tag and pass each SYMBOL-PROPS child to the SYMBOL_PROPS type's
 * ToXml and ReadContent. ReadContent advances a shared scanner's position and depth in place, so
 * the scanner must sit just after this element's tag name when it is called.
 */
using ValreRex.Xml.Dialects.File_PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACENAMESPACES;
using System;
using System.Xml;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
/// <summary>
/// <para>Namespaces of the recovery notification interface.</para>
/// </summary>
public partial class PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACENAMESPACES
{

    #region Internal Variables
    /// <summary>
    /// <para>Symbol properties (0..*)</para>
    /// </summary>
	protected List<SYMBOL_PROPS> m_SYMBOL_PROPS = null;
    /// <summary>
    /// <para>Symbol properties (0..*)</para>
    /// </summary>
    public List<SYMBOL_PROPS> SYMBOL_PROPS { get{ return m_SYMBOL_PROPS; } set{ m_SYMBOL_PROPS = value; } }

    #endregion

    #region Methods

    #region ToXml
    /// <summary>
    /// write XML-String to the writer
    /// </summary>
    public void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
        RuntimeGuard.Verify();
        WriteContent(sbXml, sTag);
        // WriteContent ends at the closing tag, so the line break after it is added here.
        sbXml.Append('\r', '\n');
    }

    internal void WriteContent(Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
        // Reserves room for '<', the tag, '>', CR and LF before writing; for example, the tag
        // "NAMESPACES" (10 characters) reserves 15.
        sbXml.EnsureCapacity((uint)(5 + sTag.Length));
        sbXml.Append('<');
        sbXml.Append(sTag);
        sbXml.Append('>', '\r', '\n');
        if (m_SYMBOL_PROPS != null)
        {
            // Null list entries are skipped, and a null list writes an element with no children.
            foreach (var v in m_SYMBOL_PROPS) { if (v != null) { v.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS"); } }
        }
        sbXml.AppendEndTag(sTag);
    }
    #endregion ToXml

    #region FromXml
    /// <summary>
    /// read XML-String to XML-Structure Object
    /// </summary>
    public static PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACENAMESPACES FromXml(string sXml)
    {
        RuntimeGuard.Verify();
		// The scanner is disposed when reading ends; ReadContent's end-tag flag is not used here.
		using (var s = new global::Native.XmlStreamScanner(sXml, "NAMESPACES", false))
		{
            bool bScanEndTag;
            return ReadContent(s, out bScanEndTag);
        }
    }

    unsafe internal static PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACENAMESPACES ReadContent(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACENAMESPACES st_PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACENAMESPACES = new PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACENAMESPACES();
        bScanEndTag = true;
        // A '>' right after the name means no attributes; otherwise ScanAttributes decides whether
        // element content and an end tag follow.
        if (*(s.m_pcChar + s.m_iScan) == '>') { s.m_iScan++; }
        else { bScanEndTag = s.ScanAttributes(); }
        if (bScanEndTag)
        {
            s.m_iDepth++;
            // Records the child tag expected at the new depth, which is undone after the loop.
            s.TagStack[s.m_iDepth] = "SYMBOL-PROPS";
            while (true)
            {
                s.SkipWhitespace();
                s.EnsureCapacity(14);
                // Matches '<' plus the 12-character name "SYMBOL-PROPS" as three 4-character
                // blocks, and IsTagNameEnd(13) rejects longer names such as "SYMBOL-PROPSX".
                // Fourteen characters are ensured first.
                if ((*(s.m_pcChar + s.m_iScan) == '<') && (*(s.m_pcChar + s.m_iScan + 1) == 'S') && ((((*(ulong*)(s.m_pcChar + s.m_iScan + 1)) ^ 0x0042004D00590053UL/*SYMB*/) | ((*(ulong*)(s.m_pcChar + s.m_iScan + 5)) ^
 0x0050002D004C004FUL/*OL-P*/) | ((*(ulong*)(s.m_pcChar + s.m_iScan + 9)) ^ 0x00530050004F0052UL/*ROPS*/)) == 0) && (s.IsTagNameEnd(13)))
                {
                    // Skips '<' and the name, leaving the child's reader at the character that
                    // ends the name.
                    s.m_iScan += 13;
                    if (st_PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACENAMESPACES.m_SYMBOL_PROPS == null)
                    {
                        st_PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACENAMESPACES.m_SYMBOL_PROPS = new List<SYMBOL_PROPS>();
                    }
                    bool bSyntax;
                    st_PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACENAMESPACES.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.ReadContent(s, out bSyntax));
                    // The closing tag is checked only when the child reports that it still needs
                    // one.
                    if (bSyntax)
                    {
                        s.EnsureCapacity(15);
                        // Compares "</" and the name, 14 characters in total, and fails on any
                        // mismatch.
                        if ((((*(uint*)(s.m_pcChar + s.m_iScan) ^ 0x002F003Cu) | (*(ulong*)(s.m_pcChar + s.m_iScan + 2)) ^ 0x0042004D00590053UL | (*(ulong*)(s.m_pcChar + s.m_iScan + 6)) ^ 0x0050002D004C004FUL | (*(ulong*)(s.m_pcChar + s.m_iScan + 10)) ^ 0x00530050004F0052UL) !=
 0)) { s.ThrowEndTagExpected("SYMBOL-PROPS"); }
                        s.m_iScan += 14;
                        if (*(s.m_pcChar + s.m_iScan) == '>') { s.m_iScan++; }
                        else { s.SkipToTagEnd(); }
                    }
                }
                else { break; }
            }
            // The list stays null if no child matched; otherwise its spare capacity is released.
            if (st_PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACENAMESPACES.m_SYMBOL_PROPS != null) { st_PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACENAMESPACES.m_SYMBOL_PROPS.TrimExcess(); }
            s.m_iDepth--;
            s.SkipWhitespace();
        }
        else { s.SkipWhitespace(); }
        return st_PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACENAMESPACES;
    }
    #endregion FromXml
    #endregion Methods
}
}
