/*
 * Maps the SHORT-NAME-FRAGMENTS wrapper element to and from a list of SHORT_NAME_FRAGMENT objects.
 * The layout is an attribute-free start tag, zero or more SHORT-NAME-FRAGMENT children, and the
 * end tag. ToXml writes each non-null entry through the entry's own ToXml. Scan gathers
 * consecutive matching children until something else appears, and creates the list only when at
 * least one child is found, so Depth and TagStack are raised once around the loop and lowered
 * after it.
 */
using XmlScanTagName = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_GROUPSHORT_NAME_FRAGMENTS01;
namespace ValreRex.ASLL;

using System;
using System.Collections.Generic;

using Xml = Xml.Helper;



/// <summary>
/// xs:element AUTOSAR ARObject SHORT-NAME-FRAGMENTS
/// Element: SHORT-NAME-FRAGMENT
/// </summary>
public partial class DATA_PROTOTYPE_GROUPSHORT_NAME_FRAGMENTS //DATA-PROTOTYPE-GROUP/SHORT-NAME-FRAGMENTS
{
    /// <summary>
    /// Format: List
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

    /// <summary>
    /// Format: List
    /// </summary>
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
        // Null means no SHORT-NAME-FRAGMENT child was read or none was set; ToXml then writes an
        // empty element.
        set
        {
            m_SHORT_NAME_FRAGMENT = value;
        }
        get
        {
            return m_SHORT_NAME_FRAGMENT;
        }
    }

    /// <param name="sbXml"></param>
    /// <param name="sTag"></param>
    public void ToXml(Xml.XmlStreamWriter sbXml, string sTag)
    {
        NoGCRegionHandler.TryStartNoGCRegion();
        // The inner writer produces the element, and the trailing line break is added here.
        ToXml_DATA_PROTOTYPE_GROUPSHORT_NAME_FRAGMENTS(sbXml, sTag);
        sbXml.Append('\r', '\n');
    }

    /// <summary>
    /// Label: SHORT-NAME-FRAGMENTS
    /// </summary>
    internal void ToXml_DATA_PROTOTYPE_GROUPSHORT_NAME_FRAGMENTS(Xml.XmlStreamWriter sbXml, string sTag)
    {
        // Reserves the start tag only: 5 plus the tag length, which is 25 for
        // SHORT-NAME-FRAGMENTS.
        int iAlloc = 5 + sTag.Length;
        sbXml.Ensure((uint)iAlloc);
        sbXml.Append('<');
        sbXml.Append(sTag);
        sbXml.Append('>', '\r', '\n');

        // Null entries are skipped, and a null or empty list gives an element with no children.
        if (null != m_SHORT_NAME_FRAGMENT)
        {
            foreach (var x in m_SHORT_NAME_FRAGMENT)
            {
                if (null != x)
                {
                    // The tag and the expected type name are the same string here.
                    x.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
        }

        sbXml.AppendEndTag(sTag);
    }

    public static DATA_PROTOTYPE_GROUPSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
        NoGCRegionHandler.TryStartNoGCRegion();
        using (var s = new XmlScanTagName(sXml, "SHORT-NAME-FRAGMENTS", false))
        {
            bool bScanEndTag;
            return Scan(s, out bScanEndTag);
        }
    }

    /// <summary>
    /// Expects Position just past the wrapper's tag name. No attributes are kept.
    /// </summary>
    internal static unsafe DATA_PROTOTYPE_GROUPSHORT_NAME_FRAGMENTS Scan(XmlScanTagName s, out bool bScanEndTag)
    {
        var x = new DATA_PROTOTYPE_GROUPSHORT_NAME_FRAGMENTS();

        bScanEndTag = true;

        if ((*(ushort*)((nint)s.Buffer + (nint)(s.Position * sizeof(char)))) == (ushort)('>'))
        {
            s.Position++;
        }
        else
        {
            // CloseStartTagNoAttributes finishes the tag, and its result decides whether children
            // are scanned.
            bScanEndTag = s.CloseStartTagNoAttributes();
        }

        if (bScanEndTag)
        {
            //	Scanning <SHORT-NAME-FRAGMENT(consuming)>

            s.Depth = s.Depth + 1;
            s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENT";

            while(true)
            {
                s.SkipWhitespace();
                // 21 chars are needed: the 20 compared below (offsets 0 to 19) plus one for
                // IsTagNameEnd at 20.
                s.Ensure(21);
                // After < and a quick check of the char at offset 1, the name is split into four
                // 64-bit reads, one 32-bit read and one 16-bit read. Each is reduced by a constant
                // and OR-ed, so zero means all match.
                if (((*(ushort*)((nint)s.Buffer + (nint)(s.Position * sizeof(char)))) == (ushort)('<'))
                    && ((*(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) * sizeof(char)))) == (ushort)('S'))
                    && ((*(long*)((nint)s.Buffer + (nint)((s.Position + 1) * sizeof(char))) - 23081287397408851
                        | *(long*)((nint)s.Buffer + (nint)((s.Position + 5) * sizeof(char))) - 18296208496590932
                        | *(long*)((nint)s.Buffer + (nint)((s.Position + 9) * sizeof(char))) - 19703441647796301
                        | *(long*)((nint)s.Buffer + (nint)((s.Position + 13) * sizeof(char))) - 21673878153658450
                        | (long)(*(uint*)((nint)s.Buffer + (nint)((s.Position + 17) * sizeof(char))) - ((((uint)'N') << 16) | 'E'))
                        | (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 19) * sizeof(char))) - (ushort)('T'))) == 0) && s.IsTagNameEnd(20))
                {
                    s.Position += 20;

                    // The list is created lazily, so it stays null when no child matches.
                    if (null == x.m_SHORT_NAME_FRAGMENT)
                    {
                        x.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bScanEndTagSHORT_NAME_FRAGMENT;
                    // The type is fully qualified because inside this class the plain name
                    // SHORT_NAME_FRAGMENT resolves to the list property, not to the type.
                    x.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Scan(s, out bScanEndTagSHORT_NAME_FRAGMENT));

                    if (bScanEndTagSHORT_NAME_FRAGMENT)
                    {
                        // 22 chars are needed: the 21 compared for the end tag (opener at 0 and 1,
                        // name at 2 to 20) plus the char checked for > after it.
                        s.Ensure(22);

                        if (((long)(*(uint*)((nint)s.Buffer + (nint)(s.Position * sizeof(char))) - ((((uint)'/') << 16) | '<'))
                                    | *(long*)((nint)s.Buffer + (nint)((s.Position + 2) * sizeof(char))) - 23081287397408851
                                    | *(long*)((nint)s.Buffer + (nint)((s.Position + 6) * sizeof(char))) - 18296208496590932
                                    | *(long*)((nint)s.Buffer + (nint)((s.Position + 10) * sizeof(char))) - 19703441647796301
                                    | *(long*)((nint)s.Buffer + (nint)((s.Position + 14) * sizeof(char))) - 21673878153658450
                                    | (long)(*(uint*)((nint)s.Buffer + (nint)((s.Position + 18) * sizeof(char))) - ((((uint)'N') << 16) | 'E'))
                                    | (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 20) * sizeof(char))) - (ushort)('T'))) != 0)
                        {
                            s.ReportEndTagMismatch("SHORT-NAME-FRAGMENT");
                        }
                        s.Position += 21;

                        if ((*(ushort*)((nint)s.Buffer + (nint)(s.Position * sizeof(char)))) == (ushort)('>'))
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                else
                {
                    // The first content that is not a matching child ends the loop and is left
                    // unconsumed.
                    break;
                }
            }

            //	Scanning </SHORT-NAME-FRAGMENT(peeking)>
            if (null != x.m_SHORT_NAME_FRAGMENT)
            {
                // Drops spare capacity once all entries have been added.
                x.m_SHORT_NAME_FRAGMENT.TrimExcess();
            }

            s.Depth--;
            s.SkipWhitespace();
        }
        else
        {
            // For a self-closing wrapper, the list stays null.
            s.SkipWhitespace();
        }

        return x;
    }
}
