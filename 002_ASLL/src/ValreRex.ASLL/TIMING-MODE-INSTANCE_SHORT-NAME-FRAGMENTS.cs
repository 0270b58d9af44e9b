/*
 * Converts a SHORT-NAME-FRAGMENTS element to and from XML text, where the element is a sequence of
 * SHORT-NAME-FRAGMENT children. On write, each non-null list entry is serialized in order inside
 * the element's tags. On read, a loop consumes consecutive SHORT-NAME-FRAGMENT tags from the
 * shared scanner and hands each body to SHORT_NAME_FRAGMENT.ScanXml. Each item's end tag is
 * consumed only when that call reports one.
 */
using XmlTokenScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TIMING_MODE_INSTANCE_SHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class TIMING_MODE_INSTANCESHORT_NAME_FRAGMENTS
{
    /// <summary>
    /// Null when the element had no children on read; WriteXml then emits just the open and end
    /// tags.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
        get
        {
            return m_SHORT_NAME_FRAGMENT;
        }
        set
        {
            m_SHORT_NAME_FRAGMENT = value;
        }
    }

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
        WriteXml(sbXml, sTag);

        sbXml.Append((char)13,(char)10);
    }

    internal void WriteXml(XmlStreamWriter sbXml, string sTag)
    {
        int nLen = sTag.Length + 5;
        
        // Append("<" + sTag + ">\r\n")
        sbXml.ReserveCapacity((uint)nLen);
        sbXml.Append((char)60);
        sbXml.Append(sTag);
        sbXml.Append((char)62,(char)13,(char)10);

        if (m_SHORT_NAME_FRAGMENT != null)
        {
            foreach (SHORT_NAME_FRAGMENT ss in m_SHORT_NAME_FRAGMENT)
            {
                // Null entries are skipped, so the written element can hold fewer children than
                // the list has entries.
                if (ss != null)
                ss.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            }
        }

        sbXml.AppendEndTag(sTag);
    }

    public static TIMING_MODE_INSTANCESHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
        using ( XmlTokenScanner s = new XmlTokenScanner(sXml, "SHORT-NAME-FRAGMENTS", false) )
        {
            bool bEndTag;
            return ScanXml(s, out bEndTag);
        }
    }

    internal static unsafe TIMING_MODE_INSTANCESHORT_NAME_FRAGMENTS ScanXml(XmlTokenScanner s, out bool bScanEndTag)
    {  
        TIMING_MODE_INSTANCESHORT_NAME_FRAGMENTS _this = new TIMING_MODE_INSTANCESHORT_NAME_FRAGMENTS();
        
        bScanEndTag = true;
        if (s.pChars[s.pos] == '>')
        { s.pos++; }
        else bScanEndTag = s.NextTag();

        if (bScanEndTag)
        {
            // --------- "+SHORT-NAME-FRAGMENT" ---------
            s.TagDepth++;
            s.TagStack[s.TagDepth] = "SHORT-NAME-FRAGMENT";
            // Stops at the first position that is not a SHORT-NAME-FRAGMENT open tag; 21 reserves
            // the 20-character token plus the character IsNameEnd(20) inspects.
            while (true )
            {
                s.Trim();
                s.Reserve(21);
                if (!IsTokenAt(s.pChars + s.pos, "<SHORT-NAME-FRAGMENT") || !s.IsNameEnd(20))
                { break; }
                s.pos += 20;
                // The list is created lazily, so an element without fragments leaves the property
                // null rather than empty.
                if (_this.m_SHORT_NAME_FRAGMENT == null) _this.m_SHORT_NAME_FRAGMENT = new  System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                bool bItemEndTag;
                _this.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanXml(s, out bItemEndTag));
                if (bItemEndTag)
                {
                    // The end token "</SHORT-NAME-FRAGMENT" is 21 characters. After it comes
                    // either ">" or whatever ScanEndTag consumes.
                    s.Reserve(22);
                    if (!IsTokenAt(s.pChars + s.pos, "</SHORT-NAME-FRAGMENT"))
                    { 
                        s.ScanException("SHORT-NAME-FRAGMENT");
                    }
                    s.pos += 21;
                    if (s.pChars[s.pos] == '>')
                    {s.pos++;}
                    else s.ScanEndTag();
                }
            }
            // Shrinks the list's capacity to its final count once no more items can be added.
            if (_this.m_SHORT_NAME_FRAGMENT != null) _this.m_SHORT_NAME_FRAGMENT.TrimExcess();
            // --------- "-SHORT-NAME-FRAGMENT" ---------
            s.TagDepth--;
            s.Trim();
        }
        else
        {
            s.Trim();
        }
        return _this;
    }

    /// <summary>
    /// Reads sToken.Length characters at p unchecked; the loop above reserves that many before each
    /// call.
    /// </summary>
    private static unsafe bool IsTokenAt(char* p, string sToken)
    {
        for (int i = 0; i < sToken.Length; i++)
        {
            if (p[i] != sToken[i]) return false;
        }
        return true;
    }
}
}
