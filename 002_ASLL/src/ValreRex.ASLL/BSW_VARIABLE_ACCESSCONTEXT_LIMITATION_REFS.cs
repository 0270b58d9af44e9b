/*
 * Converts a container element that holds a list of child reference objects to and from XML text.
 * Writing emits the start tag, passes each non-null child to its own ToXml and then closes the
 * tag. Reading goes the other way: FromXml creates a scanner and hands it to ReadFrom. ReadFrom
 * reads repeated child elements until the next tag no longer matches, calling each child's
 * ReadFrom on the same scanner so that position and depth are shared.
 */
using ValreRex.Xml.Dialects.File_BSW_VARIABLE_ACCESSCONTEXT_LIMITATION_REFS;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
#pragma warning disable CS1591
    public partial class BSW_VARIABLE_ACCESSCONTEXT_LIMITATION_REFS
    {
        /// <summary>
        /// Stays null when no child was read, so an element without children yields null rather
        /// than an empty list.
        /// </summary>
        protected System.Collections.Generic.List<ValreRex.ASLL.BSW_VARIABLE_ACCESSCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF> m_CONTEXT_LIMITATION_REF;
        public System.Collections.Generic.List<ValreRex.ASLL.BSW_VARIABLE_ACCESSCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF> CONTEXT_LIMITATION_REF
        {
            get { return m_CONTEXT_LIMITATION_REF; }
            set { m_CONTEXT_LIMITATION_REF = value; }
        }
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            LibraryGuard.Check();
            WriteElement(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void WriteElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves buffer room before writing; for a 23-character tag this asks for 28.
            int nL = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)nL);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list still produces an empty element with both start and end tags, and null
            // entries are skipped.
            if (m_CONTEXT_LIMITATION_REF != null)
            {
                foreach (ValreRex.ASLL.BSW_VARIABLE_ACCESSCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF item in m_CONTEXT_LIMITATION_REF)
                {
                    if (item != null) item.ToXml(sbXml, "CONTEXT-LIMITATION-REF", "BSW-VARIABLE-ACCESSCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF");
                }
            }
            sbXml.WriteEndTag(sTag);
        }
        public static ValreRex.ASLL.BSW_VARIABLE_ACCESSCONTEXT_LIMITATION_REFS FromXml(string sXml)
        {
            LibraryGuard.Check();
            // The scanner is disposed on exit, and the end-tag flag from ReadFrom is not needed at
            // the top level.
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "CONTEXT-LIMITATION-REFS", false))
            {
                bool bScanEndTag;
                return ReadFrom(scanner, out bScanEndTag);
            }
        }
        unsafe internal static ValreRex.ASLL.BSW_VARIABLE_ACCESSCONTEXT_LIMITATION_REFS ReadFrom(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.BSW_VARIABLE_ACCESSCONTEXT_LIMITATION_REFS result = new ValreRex.ASLL.BSW_VARIABLE_ACCESSCONTEXT_LIMITATION_REFS();
            bScanEndTag = true;
            // If the current character is 62 it is stepped over; otherwise ScanStartTagEnd
            // finishes the start tag, and its result decides whether any children are read.
            if (s.Buffer[s.Position] == 62) s.Position++; else bScanEndTag = s.ScanStartTagEnd();
            if (bScanEndTag)
            {
                // Depth and ExpectedTags are scanner state shared with child readers; the
                // decrement after the loop restores the caller's level.
                s.Depth++;
                s.ExpectedTags[s.Depth] = "CONTEXT-LIMITATION-REF";
                while (true)
                {
                    s.SkipWhitespace();
                    // The buffer is read as two-byte characters, so each long covers four of them.
                    // Each subtraction is zero only on an exact match, so OR-ing them gives a
                    // nonzero value on any mismatch, which ends the loop. A name that continues
                    // past 23 characters also ends it.
                    s.EnsureAvailable(24);
                    if ((s.Buffer[s.Position] != 60) || (s.Buffer[s.Position + 1U] != 67) || (((*((long*) (((byte*) s.Buffer) + ((uint) (s.Position + 1U)) * 2U)) - 23644233056321603L) | (*((long*) (((byte*) s.Buffer) + ((uint) (s.Position + 5U)) * 2U)) - 12666734734999621L) | (*((long*) (((byte*) s.Buffer) + ((uint) (s.Position + 9U)) * 2U)) - 20548004017143884L) | (*((long*) (((byte*) s.Buffer) + ((uint) (s.Position + 13U)) * 2U)) - 20548034081390676L) | (*((long*) (((byte*) s.Buffer) + ((uint) (s.Position + 17U)) * 2U)) - 23081141368913999L) | ((long) ((ulong) (*((uint*) (((byte*) s.Buffer) + ((uint) (s.Position + 21U)) * 2U)) - 4587589U)))) != 0 || !s.IsTagNameEnd(23))) break; s.Position += 23; if (result.m_CONTEXT_LIMITATION_REF == null) result.m_CONTEXT_LIMITATION_REF = new System.Collections.Generic.List<ValreRex.ASLL.BSW_VARIABLE_ACCESSCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF>(); 
                    bool bChildEndTag;
                    // The child reads its own content from the same scanner and reports whether
                    // its end tag still has to be matched here.
                    result.m_CONTEXT_LIMITATION_REF.Add(ValreRex.ASLL.BSW_VARIABLE_ACCESSCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF.ReadFrom(s, out bChildEndTag));
                    if (bChildEndTag)
                    {
                        s.EnsureAvailable(25);
                        // Runs the same comparison shifted by two characters. A mismatch throws;
                        // otherwise 24 characters are skipped and the tag close is consumed.
                        if ((((long) ((ulong) (*((uint*) (((byte*) s.Buffer) + ((uint) (s.Position)) * 2U)) - 3080252U))) | (*((long*) (((byte*) s.Buffer) + ((uint) (s.Position + 2U)) * 2U)) - 23644233056321603L) | (*((long*) (((byte*) s.Buffer) + ((uint) (s.Position + 6U)) * 2U)) - 12666734734999621L) | (*((long*) (((byte*) s.Buffer) + ((uint) (s.Position + 10U)) * 2U)) - 20548004017143884L) | (*((long*) (((byte*) s.Buffer) + ((uint) (s.Position + 14U)) * 2U)) - 20548034081390676L) | (*((long*) (((byte*) s.Buffer) + ((uint) (s.Position + 18U)) * 2U)) - 23081141368913999L) | ((long) ((ulong) (*((uint*) (((byte*) s.Buffer) + ((uint) (s.Position + 22U)) * 2U)) - 4587589U)))) != 0) s.ThrowUnexpectedEndTag("CONTEXT-LIMITATION-REF"); s.Position += 24; if (s.Buffer[s.Position] == 62) s.Position++; else s.SkipToTagClose(); 
                    }
                }
                // Drops unused capacity once the list is complete.
                if (result.m_CONTEXT_LIMITATION_REF != null) result.m_CONTEXT_LIMITATION_REF.TrimExcess();
                s.Depth--;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return result;
        }
    }
#pragma warning restore CS1591
}
