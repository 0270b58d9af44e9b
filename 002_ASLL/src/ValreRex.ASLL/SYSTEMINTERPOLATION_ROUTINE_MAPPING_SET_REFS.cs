/*
 * Writes and reads an XML container element whose children are
 * INTERPOLATION-ROUTINE-MAPPING-SET-REF items held in one list. On output, ToXml calls mog, which
 * writes the opening tag, each non-null item through the item's own ToXml, and the closing tag. On
 * input, FromXml wraps the string in a scanner and calls moh. moh reads consecutive child elements
 * through the item type's mof, sharing the scanner's position and NodeTags stack with it, and
 * stops at the first thing that is not a matching start tag.
 */
using DevToolsTagScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYSTEMINTERPOLATION_ROUTINE_MAPPING_SET_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;
namespace ValreRex.ASLL
{
    public partial class SYSTEMINTERPOLATION_ROUTINE_MAPPING_SET_REFS
    {
        /// <summary>
        /// Null until the parser meets a first child or a caller assigns a list; a null list and an
        /// empty list both write an element with no children.
        /// </summary>
        protected List<SYSTEMINTERPOLATION_ROUTINE_MAPPING_SET_REFSINTERPOLATION_ROUTINE_MAPPING_SET_REF> m_INTERPOLATION_ROUTINE_MAPPING_SET_REF;
        public List<SYSTEMINTERPOLATION_ROUTINE_MAPPING_SET_REFSINTERPOLATION_ROUTINE_MAPPING_SET_REF> INTERPOLATION_ROUTINE_MAPPING_SET_REF
        {
            get
            {
                return m_INTERPOLATION_ROUTINE_MAPPING_SET_REF;
            }
            set
            {
                m_INTERPOLATION_ROUTINE_MAPPING_SET_REF = value;
            }
        }
        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            CallGuard.AssertCall();
            mog(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }
        /// <summary>
        /// Writes the element without a trailing line break; ToXml adds the CRLF after it. Null
        /// entries in the list are skipped, so they do not survive a write and read round trip.
        /// </summary>
        internal void mog(XmlStreamWriter sbXml, string sTag)
        {
            int indent = 5 + sTag.Length;
            sbXml.Reserve((uint)indent);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (this.m_INTERPOLATION_ROUTINE_MAPPING_SET_REF != null)
            {
                foreach (SYSTEMINTERPOLATION_ROUTINE_MAPPING_SET_REFSINTERPOLATION_ROUTINE_MAPPING_SET_REF item in this.m_INTERPOLATION_ROUTINE_MAPPING_SET_REF)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "INTERPOLATION-ROUTINE-MAPPING-SET-REF", "SYSTEMINTERPOLATION-ROUTINE-MAPPING-SET-REFSINTERPOLATION-ROUTINE-MAPPING-SET-REF");
                    }
                }
            }
            sbXml.EndNodeTag(sTag);
        }
        public static SYSTEMINTERPOLATION_ROUTINE_MAPPING_SET_REFS FromXml(String sXml)
        {
            CallGuard.AssertCall();
            // The out flag from moh is discarded, so nothing here consumes the root's closing tag;
            // the using block disposes the scanner once moh returns.
            using (DevToolsTagScanner scanner = new DevToolsTagScanner(sXml, "INTERPOLATION-ROUTINE-MAPPING-SET-REFS", false))
            {
                bool bScanEndTag;
                return SYSTEMINTERPOLATION_ROUTINE_MAPPING_SET_REFS.moh(scanner, out bScanEndTag);
            }
        }
        /// <summary>
        /// Starts with the scanner just past the element name. A true bScanEndTag tells the caller
        /// that a body was read and its end tag is still to be consumed, as this method does itself
        /// for each child.
        /// </summary>
        internal static unsafe SYSTEMINTERPOLATION_ROUTINE_MAPPING_SET_REFS moh(DevToolsTagScanner s, out bool bScanEndTag)
        {
            SYSTEMINTERPOLATION_ROUTINE_MAPPING_SET_REFS sstmp = new SYSTEMINTERPOLATION_ROUTINE_MAPPING_SET_REFS();
            bScanEndTag = true;
            // A bare '>' ends the start tag at once; anything else goes to ScanTagBody, and a
            // false result skips all child parsing, returning an object whose list stays null.
            if (s.Buffer[s.Position] == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanTagBody();
            }
            if (bScanEndTag)
            {
                // Pushes the expected child name onto the scanner's tag stack for the whole loop;
                // the NodeDepth decrement after the loop pops it.
                s.NodeTags[++s.NodeDepth] = "INTERPOLATION-ROUTINE-MAPPING-SET-REF";
                for (;;)
                {
                    s.SkipSpaces();
                    s.Reserve(39);
                    char* p = s.Buffer + s.Position;
                    // The single test checks p[0] and p[1], then ORs the differences between
                    // packed 64-bit reads at p+1 through p+33 and fixed constants with the last
                    // char test, so any nonzero bit means no match. IsNameEnd(38) rejects a longer
                    // name with the same start. Any mismatch, including the parent's own end tag,
                    // ends the loop.
                    if (p[0] != '<' || p[1] != 'I' || (*(long*)(p + 1) - 19422134175400009L | *(long*)(p + 5) - 21392437537669202L | *(long*)(p + 9) - 22236836698259521L | *(long*)(p + 13) - 22236875350409294L | *(long*)(p + 17) - 21955361721548885L | *(long*)(p + 21) - 18296204201623621L | *(long*)(p + 25) - 21955361721286736L | *(long*)(p + 29) - 19422129878270023L | *(long*)(p + 33) - 19422125583302740L | (long)(ulong)(uint)(p[37] - 'F')) != 0L || !s.IsNameEnd(38u))
                    {
                        break;
                    }
                    // 38 is '<' plus the 37 characters of the child name, which leaves the scanner
                    // where moh itself expects to begin.
                    s.Position += 38u;
                    if (sstmp.m_INTERPOLATION_ROUTINE_MAPPING_SET_REF == null)
                    {
                        sstmp.m_INTERPOLATION_ROUTINE_MAPPING_SET_REF = new List<SYSTEMINTERPOLATION_ROUTINE_MAPPING_SET_REFSINTERPOLATION_ROUTINE_MAPPING_SET_REF>();
                    }
                    bool bItemEndTag;
                    sstmp.m_INTERPOLATION_ROUTINE_MAPPING_SET_REF.Add(SYSTEMINTERPOLATION_ROUTINE_MAPPING_SET_REFSINTERPOLATION_ROUTINE_MAPPING_SET_REF.mof(s, out bItemEndTag));
                    // Only a child that reports a body has an end tag to consume. The fast compare
                    // covers the first two chars and the name; if it fails, ScanNameEndTag is
                    // given the expected name.
                    if (bItemEndTag)
                    {
                        s.Reserve(40);
                        p = s.Buffer + s.Position;
                        if (((long)(ulong)(*(uint*)p - 3080252u) | *(long*)(p + 2) - 19422134175400009L | *(long*)(p + 6) - 21392437537669202L | *(long*)(p + 10) - 22236836698259521L | *(long*)(p + 14) - 22236875350409294L | *(long*)(p + 18) - 21955361721548885L | *(long*)(p + 22) - 18296204201623621L | *(long*)(p + 26) - 21955361721286736L | *(long*)(p + 30) - 19422129878270023L | *(long*)(p + 34) - 19422125583302740L | (long)(ulong)(uint)(p[38] - 'F')) != 0L)
                        {
                            s.ScanNameEndTag("INTERPOLATION-ROUTINE-MAPPING-SET-REF");
                        }
                        // 39 is two chars for the end-tag opener plus the 37-character name,
                        // whichever path matched it.
                        s.Position += 39u;
                        // A '>' right after the name closes the end tag; otherwise ScanSTag
                        // handles the rest of that tag.
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.ScanSTag();
                        }
                    }
                }
                // Trims capacity to the parsed count; the guard keeps the list null when no child
                // was found.
                if (sstmp.m_INTERPOLATION_ROUTINE_MAPPING_SET_REF != null)
                {
                    sstmp.m_INTERPOLATION_ROUTINE_MAPPING_SET_REF.TrimExcess();
                }
                // Pops the child name and skips whitespace before the parent's end tag, which is
                // left for the caller.
                s.NodeDepth--;
                s.SkipSpaces();
            }
            else
            {
                s.SkipSpaces();
            }
            return sstmp;
        }
    }
}
