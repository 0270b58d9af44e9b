/*
 * Converts a wrapper element that holds a list of child reference elements to and from XML text.
 * Writing emits an opening tag, then each non-null child through its own ToXml, then an end tag.
 * Reading works on a shared scanner and moves its position uiD and its T/uiT entries in place. It
 * collects consecutive matching child elements until the next element differs. Each child is
 * parsed by the child type's FromXml, which reports whether this method must still consume the
 * child's closing tag.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_OBD_RATIO_SERVICE_NEEDSUSED_SECONDARY_FID_REFS;
#nullable disable
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL;

public class OBD_RATIO_SERVICE_NEEDSUSED_SECONDARY_FID_REFS
{
    /// <summary>
    /// Stays null until parsing finds a first child, so an element with no children leaves it null
    /// rather than empty.
    /// </summary>
    protected List<OBD_RATIO_SERVICE_NEEDSUSED_SECONDARY_FID_REFSUSED_SECONDARY_FID_REF> m_USED_SECONDARY_FID_REF;

    public List<OBD_RATIO_SERVICE_NEEDSUSED_SECONDARY_FID_REFSUSED_SECONDARY_FID_REF> USED_SECONDARY_FID_REF
    {
        get
        {
            return m_USED_SECONDARY_FID_REF;
        }
        set
        {
            m_USED_SECONDARY_FID_REF = value;
        }
    }

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
        ToXmlContent(sbXml, sTag);
        sbXml.Write('\r', '\n');
    }

    internal void ToXmlContent(XmlStreamWriter sbXml, string sTag)
    {
        // Reserves buffer space before the opening tag is written; for a 22-character tag, 27
        // units are requested.
        var l = 5 + sTag.Length;
        sbXml.EnsureCapacity((uint)l);

        sbXml.Write('<');
        sbXml.Write(sTag);
        sbXml.Write('>', '\r', '\n');

        // A null list and null entries are skipped, so an empty wrapper writes only its opening
        // and end tags.
        if (m_USED_SECONDARY_FID_REF is not null)
            foreach (var s in m_USED_SECONDARY_FID_REF)
                if (s is not null)
                    s.ToXml(sbXml, "USED-SECONDARY-FID-REF", "OBD-RATIO-SERVICE-NEEDSUSED-SECONDARY-FID-REFSUSED-SECONDARY-FID-REF");

        sbXml.WriteEndTag(sTag);
    }

    public static OBD_RATIO_SERVICE_NEEDSUSED_SECONDARY_FID_REFS
        FromXml(string sXml)
    {
        // The scanner is disposed on return, and whether the end tag was scanned is discarded for
        // this top-level parse.
        using var s = new XmlStreamReader(sXml, "USED-SECONDARY-FID-REFS", false);
        return FromXml(s, out _);
    }

    internal static unsafe OBD_RATIO_SERVICE_NEEDSUSED_SECONDARY_FID_REFS
        FromXml(XmlStreamReader s, out bool bScanEndTag)
    {
        var obj = new OBD_RATIO_SERVICE_NEEDSUSED_SECONDARY_FID_REFS();
        bScanEndTag = true;
        // pnData is read as UTF-16 units indexed by uiD; if the next unit equals a fixed value it
        // is consumed directly, otherwise attribute scanning decides whether content follows.
        if (*(ushort*)((byte*)s.pnData + s.uiD * 2) == 62)
            s.uiD++;
        else
            bScanEndTag = s.ScanOptionalAttributes();

        if (bScanEndTag)
        {
            s.uiT++;
            // Stores the child name at the next depth while children are read; uiT is restored
            // after the loop.
            s.T[s.uiT] = "USED-SECONDARY-FID-REF";
            while (true)
            {
                s.SkipWhiteSpace();
                s.EnsureBuffer(24);
                // The 23-unit child name is checked by OR-ing the differences of each chunk
                // against fixed constants, so any mismatch gives a nonzero result and ends the
                // loop; the 24 buffered units cover the name plus one following unit.
                if (*(ushort*)((byte*)s.pnData + s.uiD * 2) != 60 ||
                    *(ushort*)((byte*)s.pnData + (s.uiD + 1) * 2) != 85 ||
                    (*(long*)((byte*)s.pnData + (s.uiD + 1) * 2) - 19140594774507605L |
                     *(long*)((byte*)s.pnData + (s.uiD + 5) * 2) - 18859119797796909L |
                     *(long*)((byte*)s.pnData + (s.uiD + 9) * 2) - 18296165549080655L |
                     *(long*)((byte*)s.pnData + (s.uiD + 13) * 2) - 19703441649107026L |
                     *(long*)((byte*)s.pnData + (s.uiD + 17) * 2) - 23081141368258633L |
                     (long)(*(uint*)((byte*)s.pnData + (s.uiD + 21) * 2) - 4587589u)) != 0L ||
                    !s.DequalCompareN(23))
                    break;
                s.uiD += 23U;
                if (obj.m_USED_SECONDARY_FID_REF is null)
                    obj.m_USED_SECONDARY_FID_REF =
                        new List<OBD_RATIO_SERVICE_NEEDSUSED_SECONDARY_FID_REFSUSED_SECONDARY_FID_REF>();

                bool bStartEndMatched;
                obj.m_USED_SECONDARY_FID_REF.Add(
                    OBD_RATIO_SERVICE_NEEDSUSED_SECONDARY_FID_REFSUSED_SECONDARY_FID_REF.FromXml(
                        s, out bStartEndMatched));
                // When the child reports a matched start and end, its 24-unit closing name is
                // compared the same way, and a mismatch is handed to ScanEndOpeningTag before the
                // position moves past it.
                if (bStartEndMatched)
                {
                    s.EnsureBuffer(25);
                    if (((long)(*(uint*)((byte*)s.pnData + s.uiD * 2) - 3080252u) |
                         *(long*)((byte*)s.pnData + (s.uiD + 2) * 2) - 19140594774507605L |
                         *(long*)((byte*)s.pnData + (s.uiD + 6) * 2) - 18859119797796909L |
                         *(long*)((byte*)s.pnData + (s.uiD + 10) * 2) - 18296165549080655L |
                         *(long*)((byte*)s.pnData + (s.uiD + 14) * 2) - 19703441649107026L |
                         *(long*)((byte*)s.pnData + (s.uiD + 18) * 2) - 23081141368258633L |
                         (long)(*(uint*)((byte*)s.pnData + (s.uiD + 22) * 2) - 4587589u)) != 0L)
                        s.ScanEndOpeningTag("USED-SECONDARY-FID-REF");
                    s.uiD += 24U;
                    if (*(ushort*)((byte*)s.pnData + s.uiD * 2) == 62)
                        s.uiD++;
                    else
                        s.ScanStartAttributeClosingTag();
                }
            }

            // Releases spare capacity left over from list growth during Add.
            if (obj.m_USED_SECONDARY_FID_REF is not null)
                obj.m_USED_SECONDARY_FID_REF.TrimExcess();
            s.uiT--;
            s.SkipWhiteSpace();
        }
        else
        {
            // With no content, only whitespace is skipped and the list stays null.
            s.SkipWhiteSpace();
        }

        return obj;
    }
}
