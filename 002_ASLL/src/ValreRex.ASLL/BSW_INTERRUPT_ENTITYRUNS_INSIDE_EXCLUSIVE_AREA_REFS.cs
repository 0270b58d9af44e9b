/*
 * Writes and parses a wrapper element that holds a list of reference items. WriteXml emits the
 * wrapper start tag, hands each non-null item to the item class's own ToXml, then closes the
 * wrapper; ToXml adds a trailing line break. FromXml wraps a string in a scanner and calls Scan,
 * which finishes the wrapper's start tag and then reads child elements in a loop. For each child
 * it delegates to the item class's Scan and checks that child's end tag itself. The loop stops at
 * the first element that is not a matching child. The wrapper's own end tag is left for the
 * caller.
 */
using ValreRex.Xml.Dialects.File_BSW_INTERRUPT_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS;
using System;
using System.Collections.Generic;
using Helper = ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class BSW_INTERRUPT_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS
    {
        /// <summary>
        /// Stays null until a child is parsed or the list is assigned. Null and empty both
        /// serialize as an empty wrapper.
        /// </summary>
        protected List<BSW_INTERRUPT_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF> m_RUNS_INSIDE_EXCLUSIVE_AREA_REF;
        public List<BSW_INTERRUPT_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF> RUNS_INSIDE_EXCLUSIVE_AREA_REF
        {
            get { return m_RUNS_INSIDE_EXCLUSIVE_AREA_REF; }
            set { this.m_RUNS_INSIDE_EXCLUSIVE_AREA_REF = value; }
        }

        public void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml,
            string sTag)
        {
            this.WriteXml(sbXml, sTag);

            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml,
            string sTag)
        {
            {
                // Capacity hint for the start tag: the tag name plus five characters for the angle
                // brackets, CR and LF. For example, a 30-character tag reserves 35.
                int iLen = 5 + sTag.Length;

                sbXml.Reserve((UInt32)iLen);
            }
            sbXml.Append(((Char)('<')));
            sbXml.Append(sTag);
            sbXml.Append(((Char)('>')), '\r', '\n');

            if (m_RUNS_INSIDE_EXCLUSIVE_AREA_REF != null)
            {
                foreach (BSW_INTERRUPT_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF item in this.m_RUNS_INSIDE_EXCLUSIVE_AREA_REF)
                {
                    // Null entries are skipped, so they are lost on a write/read round trip.
                    if (item != null)
                    {
                        item.ToXml(sbXml, "RUNS-INSIDE-EXCLUSIVE-AREA-REF", "BSW-INTERRUPT-ENTITYRUNS-INSIDE-EXCLUSIVE-AREA-REFSRUNS-INSIDE-EXCLUSIVE-AREA-REF");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static BSW_INTERRUPT_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS FromXml(string sXml)
        {
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "RUNS-INSIDE-EXCLUSIVE-AREA-REFS", false))
            {
                bool b;

                return Scan(scanner, out b);
            }
        }

        /// <summary>
        /// Expects the scanner to sit just past the wrapper's name and attributes. bScanEndTag
        /// comes back false when the start tag did not end with a plain '&gt;', and then no
        /// children are read. When it comes back true, the wrapper's end tag is still unread and
        /// the caller must consume it.
        /// </summary>
        internal static unsafe BSW_INTERRUPT_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS Scan(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
        {
            BSW_INTERRUPT_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS result = new BSW_INTERRUPT_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS();

            bScanEndTag = true;
            if (((char*)scanner.Buffer)[scanner.Position] == '>')
            {
                scanner.Position++;
            }
            else
            {
                bScanEndTag = scanner.ScanEmptyTagEnd();
            }
            if (bScanEndTag)
            {
                // Depth and ElementStack describe the child level only while the loop runs. The
                // decrement after the loop restores them, so the two must stay paired.
                scanner.Depth++;
                scanner.ElementStack[scanner.Depth] = "RUNS-INSIDE-EXCLUSIVE-AREA-REF";
                for (; ; )
                {
                    scanner.SkipWhitespace();
                    // Ensures 32 characters are available, because the packed 64-bit and 32-bit
                    // reads below reach up to offset 30 and IsNameEnd looks at offset 31.
                    scanner.Reserve(32);
                    char* p = (char*)scanner.Buffer + scanner.Position;
                    // Matches '<' and the name in one expression: each packed read minus its
                    // constant is ORed, and any nonzero result means no match. The name must also
                    // end at offset 31. An element that does not match ends the list instead of
                    // being skipped.
                    if (p[0] != '<' || p[1] != 'R'
                        || (*(long*)(p + 1) - 23362758080004178L
                            | *(long*)(p + 5) - 23362758079217709L
                            | *(long*)(p + 9) - 12666670309179465L
                            | *(long*)(p + 13) - 21392385998585925L
                            | *(long*)(p + 17) - 24207161535168597L
                            | *(long*)(p + 21) - 23081227266097221L
                            | *(long*)(p + 25) - 23081141368062021L
                            | (*(uint*)(p + 29) - 4587589u)) != 0L
                        || !scanner.IsNameEnd(31u))
                    {
                        break;
                    }
                    // Steps past '<' and the 30 name characters that were just matched.
                    scanner.Position += 31u;

                    if (result.m_RUNS_INSIDE_EXCLUSIVE_AREA_REF == null)
                    {
                        result.m_RUNS_INSIDE_EXCLUSIVE_AREA_REF = new List<BSW_INTERRUPT_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF>();
                    }
                    BSW_INTERRUPT_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF item;
                    bool b;

                    item = BSW_INTERRUPT_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF.Scan(scanner, out b);
                    result.m_RUNS_INSIDE_EXCLUSIVE_AREA_REF.Add(item);

                    // b is true when the item had content and therefore an explicit end tag, which
                    // is checked here. Self-closing items skip this block.
                    if (b)
                    {
                        // The end-tag check reads through offset 31 ("</" plus the name), so 33
                        // characters are reserved before reading.
                        scanner.Reserve((UInt32)(33));
                        p = (char*)scanner.Buffer + scanner.Position;
                        if (((*(uint*)p - 3080252u)
                            | *(long*)(p + 2) - 23362758080004178L
                            | *(long*)(p + 6) - 23362758079217709L
                            | *(long*)(p + 10) - 12666670309179465L
                            | *(long*)(p + 14) - 21392385998585925L
                            | *(long*)(p + 18) - 24207161535168597L
                            | *(long*)(p + 22) - 23081227266097221L
                            | *(long*)(p + 26) - 23081141368062021L
                            | (*(uint*)(p + 30) - 4587589u)) != 0L)
                        {
                            // Any difference from the expected closing name throws rather than
                            // trying to recover.
                            scanner.ThrowEndTagMismatch("RUNS-INSIDE-EXCLUSIVE-AREA-REF");
                        }
                        scanner.Position += 32u;
                        if (((char*)scanner.Buffer)[scanner.Position] == '>')
                        {
                            scanner.Position++;
                        }
                        else
                        {
                            scanner.ScanEndTagClose();
                        }
                    }

                }

                // The list is only trimmed when something was read, so an element with no children
                // still yields a null list.
                if (result.m_RUNS_INSIDE_EXCLUSIVE_AREA_REF != null )
                {
                    result.m_RUNS_INSIDE_EXCLUSIVE_AREA_REF.TrimExcess();

                }

                scanner.Depth--;
                scanner.SkipWhitespace();
            }
            else
            {
                scanner.SkipWhitespace();
            }
            return result;
        }
    }
}
