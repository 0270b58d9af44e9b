/*
 * Holds an ordered list of SHORT-NAME-FRAGMENT children and converts it to and from XML. _ToXml
 * writes an attribute-free start tag, each non-null list entry through that entry's ToXml, and
 * then the end tag. FromXml scans a string whose root is SHORT-NAME-FRAGMENTS. Scan accepts no
 * attributes and then reads consecutive SHORT-NAME-FRAGMENT elements until the next element
 * differs, checking each child's end tag itself and leaving its own end tag to the caller.
 */
using XmlScanStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPILERSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
public partial class
           COMPILERSHORT_NAME_FRAGMENTS
{
    /// <summary>
    /// Stays null when no fragment was read, and _ToXml writes nothing between the tags when it is
    /// null or empty.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT>
                                                   m_SHORT_NAME_FRAGMENT;
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
           {
                  get => m_SHORT_NAME_FRAGMENT;
                  set => m_SHORT_NAME_FRAGMENT = value;
           }
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
        ThrowIf.NotOnMainThread();
        _ToXml(sbXml, sTag);
        sbXml.Write('\r', '\n');
    }
    internal void _ToXml(XmlStreamWriter sbXml, string sTag)
    {           
        // Only the start tag is sized: for sTag "SHORT-NAME-FRAGMENTS" (20 characters), Need gets
        // 25.
        uint size = (uint)(
                   5 + sTag.Length);
        sbXml.Need(size);
        sbXml.Write('<'); sbXml.Write(sTag);
        sbXml.Write('>', '\r', '\n');
       if (m_SHORT_NAME_FRAGMENT != null)
        {
            foreach (SHORT_NAME_FRAGMENT o in m_SHORT_NAME_FRAGMENT)
            {
                // Null entries are skipped, so a list that contains nulls writes fewer elements
                // than its Count.
                if (o != null) 
                { o.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT"); }
            }
        }
        sbXml.WriteEndTagFor(sTag);
    }
    /// <summary>
    /// The element-closed flag is discarded, so the root's closing tag is not checked here.
    /// </summary>
    public static COMPILERSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
        ThrowIf.NotOnMainThread();
        using XmlScanStream ss = new XmlScanStream(sXml, "SHORT-NAME-FRAGMENTS", false);
        return Scan(ss, out _);
    }
    internal static unsafe
           COMPILERSHORT_NAME_FRAGMENTS Scan(XmlScanStream s, out bool bScanEndTag)
    {
        COMPILERSHORT_NAME_FRAGMENTS c = new COMPILERSHORT_NAME_FRAGMENTS();

        // There is no attribute loop: '>' is consumed directly, and otherwise
        // _CloseTagNoAttributes decides whether content follows.
        bScanEndTag = true;
        if (*(ushort*)(s.pXml + (s.uOfs << 1)) == 62 /* > */) { s.uOfs++; }
        else
        {
            bScanEndTag = s._CloseTagNoAttributes();
        }

        if (bScanEndTag)
        {
            s.nContext++;
            // The context name is pushed once for the whole loop and popped after it.
            s.pContext[s.nContext] = "SHORT-NAME-FRAGMENT";
            
            while (true)
            {
                s.Advance();
                // 21 = '<' + the 19-character name + one for bUnnamed(20).
                s.Need(21);
                // Any mismatch ends the list without error, and the unmatched text stays at uOfs
                // for the caller.
                if (
                     *(ushort*)(s.pXml + (s.uOfs << 1)) != 60 /* < */
                  || *(ushort*)(s.pXml + ((s.uOfs + 1) << 1)) != 83 /* S */
                  || *(long*)(s.pXml + ((s.uOfs +  1) << 1)) != 23081287397408851 /* SHOR */
                  || *(long*)(s.pXml + ((s.uOfs +  5) << 1)) != 18296208496590932 /* T-NA */
                  || *(long*)(s.pXml + ((s.uOfs +  9) << 1)) != 19703441647796301 /* ME-F */
                  || *(long*)(s.pXml + ((s.uOfs + 13) << 1)) != 21673878153658450 /* RAGM */
                  || *(uint*)(s.pXml + ((s.uOfs + 17) << 1)) != 5111877 /* EN */
                  || *(ushort*)(s.pXml + ((s.uOfs + 19) << 1)) != 84 /* T */
                  || !s.bUnnamed(20)
                   ) { break; }
                s.uOfs += 20;
                bool bSHORT_NAME_FRAGMENTClosed;
                SHORT_NAME_FRAGMENT o = ValreRex.ASLL.SHORT_NAME_FRAGMENT.Scan(s, out bSHORT_NAME_FRAGMENTClosed);
                // Creating the list on first use keeps it null when there are no fragments; each
                // scanned object is added as returned.
                if (c.m_SHORT_NAME_FRAGMENT == null) { c.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }
                c.m_SHORT_NAME_FRAGMENT.Add(o);
                if (bSHORT_NAME_FRAGMENTClosed)
                {
                    // 22 = '</' + 19 + one for the '>' test after uOfs += 21.
                    s.Need(22);
                    if (!(
                         *(uint*)(s.pXml + (s.uOfs << 1)) == 3080252 /* </ */
                      && *(long*)(s.pXml + ((s.uOfs +  2) << 1)) == 23081287397408851 /* SHOR */
                      && *(long*)(s.pXml + ((s.uOfs +  6) << 1)) == 18296208496590932 /* T-NA */
                      && *(long*)(s.pXml + ((s.uOfs + 10) << 1)) == 19703441647796301 /* ME-F */
                      && *(long*)(s.pXml + ((s.uOfs + 14) << 1)) == 21673878153658450 /* RAGM */
                      && *(uint*)(s.pXml + ((s.uOfs + 18) << 1)) == 5111877 /* EN */
                      && *(ushort*)(s.pXml + ((s.uOfs + 20) << 1)) == 84 /* T */
                       ))
                    {
                        s.SyntaxException("SHORT-NAME-FRAGMENT");
                    }
                    s.uOfs += 21;
                    if (*(ushort*)(s.pXml + (s.uOfs << 1)) == 62 /* > */) { s.uOfs++; }
                    else
                    {
                        s._SkipToTagEnd();
                    }
                }
            }
            // Drops spare capacity left over from growth during Add.
            if (c.m_SHORT_NAME_FRAGMENT != null) { c.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
            s.nContext--;
            s.Advance();
        }
        else
        {
            s.Advance();
        }
        return c;
    }
}
}
