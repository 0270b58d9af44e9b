/*
 * Two container classes write and read an XML element that holds a repeated child element. ToXml
 * writes the open tag, then each non-null item through the item's own ToXml, then the end tag.
 * FromXml moves a shared scanner cursor (m_pXml indexed by m_CurrentLevel) and matches child start
 * tags by their literal text. It hands each child's body to the item type's GetNext. The cursor
 * and the opened-tag stack are shared with the item parsers, so each step must leave the cursor
 * just past what it consumed.
 */
using UnsafeXmlDiggerAsync = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BUS_MIRROR_CHANNEL_MAPPING_IPSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using Toolbox = ValreRex.Toolbox;

namespace ValreRex.ASLL
{
public class BUS_MIRROR_CHANNEL_MAPPING_IPSHORT_NAME_FRAGMENTS
{
    /// <summary>
    /// Stays null until the first child is parsed, so a container with no children parses to a null
    /// list, not an empty one.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
        get { return m_SHORT_NAME_FRAGMENT; }
        set { m_SHORT_NAME_FRAGMENT = value; }
    }
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
        Toolbox.ASSERT.IntegrityCheck();
        // Only the public overload appends the trailing CRLF; nested writers call the internal
        // overload directly.
        ToXml(sbXml, sTag, false);
        sbXml.Append("\r\n");
    }
    internal void ToXml(XmlStreamWriter sbXml, string sTag, bool bEmptyElementTag)
    {
        // The reservation covers the tag plus the fixed characters written next. For example,
        // "SHORT-NAME-FRAGMENTS" (20 characters) reserves 25.
        int nNeededSpace = 5 + sTag.Length;
        sbXml.Ensure((uint)nNeededSpace);
        sbXml.Append('<');
        sbXml.Append(sTag);
        sbXml.Append('>', '\r', '\n');
        // A null list writes only the open and end tags, and null items are skipped, so neither
        // survives a round trip.
        if (m_SHORT_NAME_FRAGMENT != null)
        {
            foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                if (item != null)
                    item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
        }
        sbXml.AppendEndTag(sTag);
    }
    public static BUS_MIRROR_CHANNEL_MAPPING_IPSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
        Toolbox.ASSERT.IntegrityCheck();
        // The scanner is built with the expected root tag name and is disposed once parsing
        // returns.
        using (UnsafeXmlDiggerAsync XmlDigger = new UnsafeXmlDiggerAsync(sXml, "SHORT-NAME-FRAGMENTS", false))
        {
            bool bEndTagScanned;
            return FromXml(XmlDigger, out bEndTagScanned);
        }
    }
    unsafe internal static BUS_MIRROR_CHANNEL_MAPPING_IPSHORT_NAME_FRAGMENTS FromXml(UnsafeXmlDiggerAsync XmlDigger, out bool bScanEndTag)
    {
        BUS_MIRROR_CHANNEL_MAPPING_IPSHORT_NAME_FRAGMENTS Result = new BUS_MIRROR_CHANNEL_MAPPING_IPSHORT_NAME_FRAGMENTS();
        bScanEndTag = true;
        // The cursor sits just after the open tag's name. A plain '>' is stepped over; otherwise
        // UnsafeScanTag reads the rest of the tag, and its result decides whether children and an
        // end tag follow.
        if (XmlDigger.m_pXml[XmlDigger.m_CurrentLevel] == '>')
            XmlDigger.m_CurrentLevel++;
        else
            bScanEndTag = XmlDigger.UnsafeScanTag();
        if (bScanEndTag)
        {
            // Pushed for the length of the child loop and popped after it, so the push and the pop
            // must stay paired.
            XmlDigger.m_OpenedTags[++XmlDigger.m_OpenedTagsIndex] = "SHORT-NAME-FRAGMENT";
            while (true)
            {
                XmlDigger.SkipEmptyContent();
                // Twenty-one characters are the 20 of "<SHORT-NAME-FRAGMENT" plus one.
                // IsTagNameEnd(20) checks that extra character, so a longer name such as
                // "<SHORT-NAME-FRAGMENTS" does not match.
                XmlDigger.ScanIfNeeded(21);
                if (XmlDigger.EQUALS("<SHORT-NAME-FRAGMENT") && XmlDigger.IsTagNameEnd(20))
                {
                    XmlDigger.m_CurrentLevel += 20;
                    if (Result.m_SHORT_NAME_FRAGMENT == null)
                        Result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    bool bEndTagScanned;
                    // GetNext parses the child body from the cursor; its flag says whether the
                    // child's end tag is still left for this loop to consume.
                    Result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.GetNext(XmlDigger, out bEndTagScanned));
                    if (bEndTagScanned)
                    {
                        // "</SHORT-NAME-FRAGMENT" is 21 characters, plus one to look at; after
                        // skipping 21, a '>' is expected, and anything else is skipped up to the
                        // tag end.
                        XmlDigger.ScanIfNeeded(22);
                        if (!XmlDigger.EQUALS("</SHORT-NAME-FRAGMENT"))
                            XmlDigger.ReportExpectedTag("SHORT-NAME-FRAGMENT");
                        XmlDigger.m_CurrentLevel += 21;
                        if (XmlDigger.m_pXml[XmlDigger.m_CurrentLevel] == '>')
                            XmlDigger.m_CurrentLevel++;
                        else
                            XmlDigger.SkipToTagEnd();
                    }
                }
                else
                    break;
            }
            if (Result.m_SHORT_NAME_FRAGMENT != null)
                Result.m_SHORT_NAME_FRAGMENT.TrimExcess();
            XmlDigger.m_OpenedTagsIndex--;
        }
        // The container's end tag is left for the caller, which learns through bScanEndTag whether
        // one is expected.
        XmlDigger.SkipEmptyContent();
        return Result;
    }
}
/// <summary>
/// Follows the same steps as the class above, with PDU-TRIGGERING-REF-CONDITIONAL children inside a
/// TARGET-PDU-TRIGGERINGS element.
/// </summary>
public class BUS_MIRROR_CHANNEL_MAPPING_IPTARGET_PDU_TRIGGERINGS
{
    protected List<PDU_TRIGGERING_REF_CONDITIONAL> m_PDU_TRIGGERING_REF_CONDITIONAL;
    public List<PDU_TRIGGERING_REF_CONDITIONAL> PDU_TRIGGERING_REF_CONDITIONAL
    {
        get { return m_PDU_TRIGGERING_REF_CONDITIONAL; }
        set { m_PDU_TRIGGERING_REF_CONDITIONAL = value; }
    }
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
        Toolbox.ASSERT.IntegrityCheck();
        ToXml(sbXml, sTag, false);
        sbXml.Append("\r\n");
    }
    internal void ToXml(XmlStreamWriter sbXml, string sTag, bool bEmptyElementTag)
    {
        int nNeededSpace = 5 + sTag.Length;
        sbXml.Ensure((uint)nNeededSpace);
        sbXml.Append('<');
        sbXml.Append(sTag);
        sbXml.Append('>', '\r', '\n');
        if (m_PDU_TRIGGERING_REF_CONDITIONAL != null)
        {
            foreach (PDU_TRIGGERING_REF_CONDITIONAL item in m_PDU_TRIGGERING_REF_CONDITIONAL)
                if (item != null)
                    item.ToXml(sbXml, "PDU-TRIGGERING-REF-CONDITIONAL", "PDU-TRIGGERING-REF-CONDITIONAL");
        }
        sbXml.AppendEndTag(sTag);
    }
    public static BUS_MIRROR_CHANNEL_MAPPING_IPTARGET_PDU_TRIGGERINGS FromXml(string sXml)
    {
        Toolbox.ASSERT.IntegrityCheck();
        using (UnsafeXmlDiggerAsync XmlDigger = new UnsafeXmlDiggerAsync(sXml, "TARGET-PDU-TRIGGERINGS", false))
        {
            bool bEndTagScanned;
            return FromXml(XmlDigger, out bEndTagScanned);
        }
    }
    unsafe internal static BUS_MIRROR_CHANNEL_MAPPING_IPTARGET_PDU_TRIGGERINGS FromXml(UnsafeXmlDiggerAsync XmlDigger, out bool bScanEndTag)
    {
        BUS_MIRROR_CHANNEL_MAPPING_IPTARGET_PDU_TRIGGERINGS Result = new BUS_MIRROR_CHANNEL_MAPPING_IPTARGET_PDU_TRIGGERINGS();
        bScanEndTag = true;
        if (XmlDigger.m_pXml[XmlDigger.m_CurrentLevel] == '>')
            XmlDigger.m_CurrentLevel++;
        else
            bScanEndTag = XmlDigger.UnsafeScanTag();
        if (bScanEndTag)
        {
            XmlDigger.m_OpenedTags[++XmlDigger.m_OpenedTagsIndex] = "PDU-TRIGGERING-REF-CONDITIONAL";
            while (true)
            {
                XmlDigger.SkipEmptyContent();
                XmlDigger.ScanIfNeeded(32);
                // "<PDU-TRIGGERING-REF-CONDITIONAL" is 31 characters, so 32 are scanned and the
                // character at offset 31 must end the name.
                if (XmlDigger.EQUALS("<PDU-TRIGGERING-REF-CONDITIONAL") && XmlDigger.IsTagNameEnd(31))
                {
                    XmlDigger.m_CurrentLevel += 31;
                    if (Result.m_PDU_TRIGGERING_REF_CONDITIONAL == null)
                        Result.m_PDU_TRIGGERING_REF_CONDITIONAL = new List<PDU_TRIGGERING_REF_CONDITIONAL>();
                    bool bEndTagScanned;
                    Result.m_PDU_TRIGGERING_REF_CONDITIONAL.Add(ValreRex.ASLL.PDU_TRIGGERING_REF_CONDITIONAL.GetNext(XmlDigger, out bEndTagScanned));
                    if (bEndTagScanned)
                    {
                        XmlDigger.ScanIfNeeded(33);
                        // The 32-character closing prefix is matched here, with 33 scanned so the
                        // following '>' can be checked.
                        if (!XmlDigger.EQUALS("</PDU-TRIGGERING-REF-CONDITIONAL"))
                            XmlDigger.ReportExpectedTag("PDU-TRIGGERING-REF-CONDITIONAL");
                        XmlDigger.m_CurrentLevel += 32;
                        if (XmlDigger.m_pXml[XmlDigger.m_CurrentLevel] == '>')
                            XmlDigger.m_CurrentLevel++;
                        else
                            XmlDigger.SkipToTagEnd();
                    }
                }
                else
                    break;
            }
            if (Result.m_PDU_TRIGGERING_REF_CONDITIONAL != null)
                Result.m_PDU_TRIGGERING_REF_CONDITIONAL.TrimExcess();
            XmlDigger.m_OpenedTagsIndex--;
        }
        XmlDigger.SkipEmptyContent();
        return Result;
    }
}
}
