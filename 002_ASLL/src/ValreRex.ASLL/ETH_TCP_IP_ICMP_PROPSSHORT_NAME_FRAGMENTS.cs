/*
 * Writes and reads an XML element that holds a sequence of SHORT-NAME-FRAGMENT children. ToXml
 * writes the opening tag, each non-null child in list order, the end tag and a CRLF. FromXml takes
 * a string or a scanner and collects children for as long as the next tag is SHORT-NAME-FRAGMENT.
 * Both public entry points call CH.Check before doing any work.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETH_TCP_IP_ICMP_PROPSSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


// This class is from XML-Schema ETH_TCP_IP_ICMP_PROPS.
#region ETH_TCP_IP_ICMP_PROPS/SHORT-NAME-FRAGMENTS

public class ETH_TCP_IP_ICMP_PROPSSHORT_NAME_FRAGMENTS
{
    /// <summary>
    /// Stays null until a child is parsed or the list is assigned; a null list writes no children.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
        get { return m_SHORT_NAME_FRAGMENT; }
        set { m_SHORT_NAME_FRAGMENT = value; }
    }

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
        CH.Check(); // Make shure CH table is initialised once

        ToXmlNoCrLf(sbXml, sTag);
        sbXml.Add('\r', '\n');
    } // END ToXml

    internal void ToXmlNoCrLf(XmlStreamWriter sbXml, string sTag)
    {
        // First determine the length of the result.
        // This is done to save reallocations.
        int iLen = 5 + sTag.Length;  // Tag <..>
        // Reserves room only for the opening tag, not for the children or the end tag.
        sbXml.Ensure((uint)iLen); // Ensure there are enough bytes in buffer

        // Build the xml
        sbXml.Add('<');
        sbXml.Add(sTag);
        sbXml.Add('>', '\r', '\n');

        if (m_SHORT_NAME_FRAGMENT != null)
        {
            foreach (SHORT_NAME_FRAGMENT e in m_SHORT_NAME_FRAGMENT)
            {
                // Null entries in the list are skipped rather than written as empty elements.
                if (e != null)
                {
                    e.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
        }

        sbXml.AddEndTag(sTag);
    } // END ToXmlNoCrLf

    #region FromXml()

    public static ETH_TCP_IP_ICMP_PROPSSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
        CH.Check();

        using (XmlScan s = new(sXml, "SHORT-NAME-FRAGMENTS", false))
        {
            return ETH_TCP_IP_ICMP_PROPSSHORT_NAME_FRAGMENTS.FromXml(s, out _);
        }
    }

    internal static ETH_TCP_IP_ICMP_PROPSSHORT_NAME_FRAGMENTS FromXml(XmlScan s, out bool bScanEndTag)
    {
        ETH_TCP_IP_ICMP_PROPSSHORT_NAME_FRAGMENTS aRef = new();

        // This flag tells the caller whether a closing tag still has to be consumed; when it is
        // false, no children are scanned.
        bScanEndTag = true;
        if (!s.ScanEndTag())
        {
            bScanEndTag = s.NeedEndTag();
        }

        if (bScanEndTag)
        {
            s.TagDepth++;
            // Records the child name expected at the new depth, which is undone by the decrement
            // after the loop.
            s.NextTags[s.TagDepth] = "SHORT-NAME-FRAGMENT";
            while (true) // Scan SHORT-NAME-FRAGMENT
            {
                s.Set();
                // 21 characters are needed: the 20 in "<SHORT-NAME-FRAGMENT" plus one more so
                // IsNameEnd can check index 20.
                s.Ensure(21);
                if (s.IF('<', 'S', 'H', 'O', 'R', 'T', '-', 'N', 'A', 'M', 'E', '-', 'F', 'R', 'A', 'G', 'M', 'E', 'N', 'T') == false
                    || s.IsNameEnd(20u) == false)
                {
                    // Any other tag, such as this element's own closing tag, ends the loop and is
                    // left for the caller.
                    break;
                }
                s.Skip(20);
                if (aRef.m_SHORT_NAME_FRAGMENT == null)
                {
                    aRef.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                }
                bool bChildScanEndTag;
                aRef.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bChildScanEndTag));
                if (bChildScanEndTag)
                {
                    // 22 characters are needed: the 21 in "</SHORT-NAME-FRAGMENT" plus the next
                    // one.
                    s.Ensure(22);
                    if (s.IF('<', '/', 'S', 'H', 'O', 'R', 'T', '-', 'N', 'A', 'M', 'E', '-', 'F', 'R', 'A', 'G', 'M', 'E', 'N', 'T') == false)
                    {
                        s.ScanError("SHORT-NAME-FRAGMENT");
                    }
                    s.Skip(21);
                    if (!s.ScanEndTag())
                    {
                        // Reached when '>' does not follow the name directly, for example when
                        // whitespace comes before it.
                        s.SkipToTagEnd();
                    }
                }
            } // END Scan SHORT-NAME-FRAGMENT
            if (aRef.m_SHORT_NAME_FRAGMENT != null)
            {
                // Releases spare list capacity once all children have been read.
                aRef.m_SHORT_NAME_FRAGMENT.TrimExcess();
            }
            s.TagDepth--;
            s.Set();
        } // END if (bScanEndTag)
        else
        {
            s.Set();
        }
        return aRef;
    }

    #endregion
}
#endregion // END ETH_TCP_IP_ICMP_PROPS/SHORT-NAME-FRAGMENTS
