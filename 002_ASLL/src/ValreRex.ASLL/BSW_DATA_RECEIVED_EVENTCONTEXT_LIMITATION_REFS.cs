/*
 * Serialises and parses a wrapper element that holds a list of CONTEXT-LIMITATION-REF children.
 * ToXml writes the start tag, hands each non-null list entry to the child's own ToXml, then closes
 * the tag. FromXml opens a scanner over a string and delegates to FromXml_0, which a parent parser
 * can also call directly with a scanner positioned just after this element's name. The scanner's
 * nIdx cursor, nDepth counter and szaTag stack are shared state that FromXml_0 and the child
 * parser advance in turn, and FromXml_0 restores the depth before returning.
 */
using XmlReaderLite = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_DATA_RECEIVED_EVENTCONTEXT_LIMITATION_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using VTB=ValreRex.Toolbox.DevTools;
using XRL=global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
public partial class BSW_DATA_RECEIVED_EVENTCONTEXT_LIMITATION_REFS
{
    /// <summary>
    /// Stays null until the parser meets the first child or a caller assigns a list; null and empty
    /// both write no children.
    /// </summary>
    protected System.Collections.Generic.List<BSW_DATA_RECEIVED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF>  m_CONTEXT_LIMITATION_REF;

        public System.Collections.Generic.List<BSW_DATA_RECEIVED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF>  CONTEXT_LIMITATION_REF
        {
            get
            {
                return this.m_CONTEXT_LIMITATION_REF;
            }
            set
            {
                this.m_CONTEXT_LIMITATION_REF = value;
            }
        }

    /// <summary>
    /// Public entry point: checks that the toolbox is available, writes the element, then a CR LF
    /// pair so the next sibling starts on its own line.
    /// </summary>
    public unsafe void ToXml (XmlStreamWriter sbXml, string sTag)
    {
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();
        this.ToXml_0(sbXml, sTag);
        sbXml.Append((char)13, (char)10);
    }

    internal unsafe void ToXml_0 (XmlStreamWriter sbXml, string sTag)
    {
        // Only a fixed overhead of 5 plus the tag length is reserved here; each child reserves its
        // own room inside its own ToXml.
        int nLen = 5 + sTag.Length;
        sbXml.Reserve((uint)nLen);
        sbXml.Append('<');
        sbXml.Append(sTag);
        sbXml.Append('>', (char)13, (char)10);
        if (this.m_CONTEXT_LIMITATION_REF != null) {
            foreach (BSW_DATA_RECEIVED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF l in this.m_CONTEXT_LIMITATION_REF) {
                // Null entries are skipped, so a list with null holes writes fewer children than
                // its Count. The type name passed is the child class's own name, so the child
                // writes no xsi:type attribute.
                if (l != null) l.ToXml(sbXml, "CONTEXT-LIMITATION-REF", "BSW-DATA-RECEIVED-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF");
            }
        }
        sbXml.AppendEndTag(sTag);
    }

    public static BSW_DATA_RECEIVED_EVENTCONTEXT_LIMITATION_REFS FromXml (string sXml)
    {
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();
        // The scanner is disposed when parsing ends, even on an exception; the end-tag flag is not
        // needed at top level.
        using (global::Native.XmlStreamScanner xrl = new global::Native.XmlStreamScanner(sXml, "CONTEXT-LIMITATION-REFS", false)) {
            bool bScanEndTag;
            return FromXml_0(xrl, out bScanEndTag);
        }
    }


    /// <summary>
    /// Precondition: the cursor sits right after the element name. It always returns a new object,
    /// even for an empty element, in which case the list stays null.
    /// </summary>
    internal static unsafe BSW_DATA_RECEIVED_EVENTCONTEXT_LIMITATION_REFS FromXml_0(global::Native.XmlStreamScanner xrl, out bool bScanEndTag)
    {
        BSW_DATA_RECEIVED_EVENTCONTEXT_LIMITATION_REFS xo = new BSW_DATA_RECEIVED_EVENTCONTEXT_LIMITATION_REFS();
        bScanEndTag = true;
        // If the start tag ends right at the cursor, step over that one character; otherwise
        // ScanContent consumes the rest of the tag, and a false result means the element closed
        // itself and has no children.
        if (*(ushort*)(xrl.pszXml + xrl.nIdx) == 62) {
            xrl.nIdx += 1;
        }
        else {
            bScanEndTag = xrl.ScanContent();
        }
        if (bScanEndTag) {
            // Pushes the child tag name one level deeper; the matching pop after the loop runs on
            // every path that enters this branch.
            xrl.nDepth += 1;
            xrl.szaTag[xrl.nDepth] = "CONTEXT-LIMITATION-REF";
            while (true) {
                xrl.SkipWS();
                // Makes sure enough characters remain for the wide pointer reads below before any
                // of them is dereferenced.
                xrl.ValidateSize(24);
                // Compares the characters at the cursor with the expected child start tag in
                // overlapping wide chunks: each chunk minus its constant is zero only on an exact
                // match, so the OR of all differences is zero only if every chunk matches.
                // IsTagEnd then checks that the name ends at that offset.
                if (*(ushort*)(xrl.pszXml + xrl.nIdx) == 60 && *(ushort*)(xrl.pszXml + xrl.nIdx + 1) == 67 && ((*(long*)(xrl.pszXml + xrl.nIdx + 1) - 23644233056321603L) | (*(long*)(xrl.pszXml + xrl.nIdx + 5) - 12666734734999621L) | (*(long*)(xrl.pszXml + xrl.nIdx + 9) - 20548004017143884L) | (*(long*)(xrl.pszXml + xrl.nIdx + 13) - 20548034081390676L) | (*(long*)(xrl.pszXml + xrl.nIdx + 17) - 23081141368913999L) | (*(uint*)(xrl.pszXml + xrl.nIdx + 21) - 4587589)) == 0L && xrl.IsTagEnd(23)) {
                    xrl.nIdx += 23;
                    if (xo.m_CONTEXT_LIMITATION_REF == null) {
                        xo.m_CONTEXT_LIMITATION_REF = new System.Collections.Generic.List<BSW_DATA_RECEIVED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF>();
                    }
                    bool bLt;
                    // The child parser reads the attributes and text and sets bLt when a separate
                    // end tag follows that this loop must still consume.
                    xo.m_CONTEXT_LIMITATION_REF.Add(BSW_DATA_RECEIVED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF.__FromXml(xrl, out bLt));
                    if (bLt) {
                        xrl.ValidateSize(25);
                        // The end tag must carry the same name; any mismatch is reported through
                        // UnexpectedEndTag.
                        if (((*(uint*)(xrl.pszXml + xrl.nIdx) - 3080252) | (*(long*)(xrl.pszXml + xrl.nIdx + 2) - 23644233056321603L) | (*(long*)(xrl.pszXml + xrl.nIdx + 6) - 12666734734999621L) | (*(long*)(xrl.pszXml + xrl.nIdx + 10) - 20548004017143884L) | (*(long*)(xrl.pszXml + xrl.nIdx + 14) - 20548034081390676L) | (*(long*)(xrl.pszXml + xrl.nIdx + 18) - 23081141368913999L) | (*(uint*)(xrl.pszXml + xrl.nIdx + 22) - 4587589)) != 0L) {
                            xrl.UnexpectedEndTag("CONTEXT-LIMITATION-REF");
                        }
                        xrl.nIdx += 24;
                        // Steps over the closing character directly, or lets SkipToTagEnd find it
                        // when something else comes first.
                        if (*(ushort*)(xrl.pszXml + xrl.nIdx) == 62) {
                            xrl.nIdx += 1;
                        }
                        else {
                            xrl.SkipToTagEnd();
                        }
                    }
                    continue;
                }
                // Any other content, including this element's own end tag, ends the loop; what
                // follows is left for the caller, just as this method handles the end tags of its
                // children.
                break;
            }
            if (xo.m_CONTEXT_LIMITATION_REF != null) {
                // Trims capacity to the count now that no more children will be added.
                xo.m_CONTEXT_LIMITATION_REF.TrimExcess();
            }
            xrl.nDepth -= 1;
            xrl.SkipWS();
        }
        else {
            // Self-closed element: nothing was pushed, so only trailing whitespace is skipped.
            xrl.SkipWS();
        }
        return xo;
    }


}
}
