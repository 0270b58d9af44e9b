/*
 * Writes a wrapper element holding a list of SHORT_NAME_FRAGMENT children and parses it back from
 * an XmlStreamScanner. Writing delegates each non-null child to its own ToXml. Reading raises the
 * scanner depth, parses consecutive child elements with SHORT_NAME_FRAGMENT.FromXml while
 * consuming their end tags, then restores the depth and leaves the wrapper's own end tag to the
 * caller.
 */
using ValreRex.Xml.Dialects.File_SOMEIP_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS_cs;
namespace ValreRex.ASLL
{
using System;

public class SOMEIP_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS
{
    protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => this.m_SHORT_NAME_FRAGMENT = value; }


    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
        RuntimeCheck.Verify();

        // Inline
        ToXml_Inline(sbXml, sTag);
        
        sbXml.Append(Environment.NewLine);
    } // End Sub ToXml 

    internal void ToXml_Inline(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
        uint iReplaceLength = (uint) (5 + sTag.Length);
        sbXml.EnsureCapacity(iReplaceLength);


        sbXml.Append('<');
        sbXml.Append(sTag);
        sbXml.Append('>');
        sbXml.Append("\r\n");


        // A null list produces an empty wrapper, and null entries are skipped, so the output can
        // hold fewer children than the list.
        if (this.m_SHORT_NAME_FRAGMENT != null)
        {
            foreach (SHORT_NAME_FRAGMENT current in this.m_SHORT_NAME_FRAGMENT)
            {
                if (current != null)
                {
                    current.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
        }

        sbXml.AppendEndTag(sTag);
    } // End Sub ToXml_Inline 

    public static SOMEIP_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
        RuntimeCheck.Verify();
        using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
        {
            bool bScanEndTag;
            return FromXml(scanner, out bScanEndTag);
        }
    } // End Function FromXml 

    private static unsafe bool Matches(global::Native.XmlStreamScanner s, string sText)
    {
        char* p = (char*)((nint)s.Buffer + (nint)(s.Position * 2ul));
        for (int i = 0; i < sText.Length; i++)
        {
            if (p[i] != sText[i]) { return false; }
        }
        return true;
    } // End Function Matches 

    internal static unsafe SOMEIP_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        SOMEIP_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS r = new SOMEIP_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS();  
        bScanEndTag = true;
        if (Matches(s, ">")) { s.Position++; }
        else { bScanEndTag = s.CloseStartTag(); }
        
        if (bScanEndTag)
        {
            // The depth is raised and the expected child tag recorded for the nested parse; the
            // matching decrement follows the loop.
            s.Depth++;
            s.ExpectedChildTags[s.Depth] = "SHORT-NAME-FRAGMENT";

            while (true)
            {
            s.SkipWhitespace();

                s.EnsureCapacity(20 + 1);
                // IsNameEnd(20u) rejects a longer tag name that merely starts with
                // "<SHORT-NAME-FRAGMENT", such as "<SHORT-NAME-FRAGMENTS"; any non-matching tag
                // ends the loop.
                if (!Matches(s, "<SHORT-NAME-FRAGMENT") || !s.IsNameEnd(20u)) { break; }

                s.Position += 20u;
                // The list is created lazily, so a wrapper with no children leaves the property
                // null rather than empty.
                if (r.m_SHORT_NAME_FRAGMENT == null) r.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                bool bT1;
                r.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bT1));
                // bT1 is true when the child's start tag did not self-close, so its closing tag
                // must be consumed here before the next sibling.
                if (bT1)
                {

                s.EnsureCapacity(21 + 1);
                    if (!Matches(s, "</SHORT-NAME-FRAGMENT")) { s.ThrowEndTagExpected("SHORT-NAME-FRAGMENT"); }
                    s.Position += 21u;

                    // Anything between the end-tag name and '>' is skipped with SkipToTagEnd.
                    if (Matches(s, ">")) { s.Position++; }
                    else { s.SkipToTagEnd(); }
                }
            } // End While

            // TrimExcess drops unused list capacity once parsing of children is finished.
            if (r.m_SHORT_NAME_FRAGMENT != null) r.m_SHORT_NAME_FRAGMENT.TrimExcess();
            s.Depth--;
        s.SkipWhitespace();

        }
            else
            {
            s.SkipWhitespace();
                
            }

        return r;
    } // End Function FromXml 

} // End Class SOMEIP_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS
} // End Namespace
