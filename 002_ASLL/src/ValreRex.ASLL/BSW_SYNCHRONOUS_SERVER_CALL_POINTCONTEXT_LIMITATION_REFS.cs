/*
 * Reads and writes a CONTEXT-LIMITATION-REFS wrapper element that holds a list of
 * CONTEXT-LIMITATION-REF reference children. Writing emits the caller-named start tag, lets each
 * non-null list entry write itself under the fixed child tag, and then closes the tag. Reading
 * works on a shared native scanner. Scan finishes the wrapper's start tag and passes each matching
 * child start tag to the child type's Scan. It consumes a child's end tag itself whenever the
 * child reports one. The wrapper's own end tag is left for whoever called Scan, which learns
 * through bScanEndTag whether one follows.
 */
using ValreRex.Xml.Dialects.File_BSW_SYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class BSW_SYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFS
    {
        /// <summary>
        /// Stays null when nothing was read or assigned, so an empty wrapper allocates no list;
        /// WriteXml then writes just the start and end tags.
        /// </summary>
        protected List<BSW_SYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF> m_CONTEXT_LIMITATION_REF;
        public List<BSW_SYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF> CONTEXT_LIMITATION_REF
        {
            get { return m_CONTEXT_LIMITATION_REF; }
            set { m_CONTEXT_LIMITATION_REF = value; }
        }
        /// <summary>
        /// Public entry point; unlike WriteXml it adds a line break after the end tag, so each
        /// element written through ToXml ends on its own line.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room in the writer before the unchecked appends of the start tag and its
            // line break that follow.
            var nSize = 5 + sTag.Length;
            sbXml.TryEnsurePadding((uint)nSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_CONTEXT_LIMITATION_REF != null)
            {
                foreach (BSW_SYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF item in m_CONTEXT_LIMITATION_REF)
                {
                    // Null entries are skipped silently, so the number of written children can be
                    // smaller than the list's Count.
                    if (item != null)
                    {
                        // The second name is passed as the declared type, and it matches the one
                        // the child compares against, so the child writes no xsi:type attribute.
                        item.ToXml(sbXml, "CONTEXT-LIMITATION-REF", "BSW-SYNCHRONOUS-SERVER-CALL-POINTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        public static BSW_SYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The scanner is created for the root tag name and disposed after Scan returns; the
            // end-tag flag is discarded here because no parent has to match a closing tag.
            using (var scanner = new global::Native.XmlStreamScanner(sXml, "CONTEXT-LIMITATION-REFS", false))
            {
                return Scan(scanner, out _);
            }
        }
        internal static unsafe BSW_SYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFS Scan(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
        {
            BSW_SYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFS result = new BSW_SYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFS();
            bScanEndTag = true;
            // If the next character is '>', the start tag is finished and element content follows;
            // otherwise ScanElementContentStart decides, and a false result means the element has
            // no content or end tag.
            if (*(ushort*)((nint)scanner.pData + (nint)(scanner.position * 2ul)) == 62)
            {
                scanner.position++;
            }
            else
            {
                bScanEndTag = scanner.ScanElementContentStart();
            }
            if (bScanEndTag)
            {
                scanner.depth++;
                // Pushes the expected child tag name onto the scanner's tag stack for the length
                // of the loop; depth is popped again after the loop.
                scanner.tag[scanner.depth] = "CONTEXT-LIMITATION-REF";
                while (true)
                {
                    scanner.SkipWhitespace();
                    scanner.TryEnsurePadding(24);
                    // Leaves the loop unless the text is '<' followed by the child's name and a
                    // name end. The IsTagNameEnd check rejects a longer name with the same prefix,
                    // such as CONTEXT-LIMITATION-REFX. The wrapper's own end tag also fails this
                    // test, which ends the loop.
                    if (*(ushort*)((nint)scanner.pData + (nint)(scanner.position * 2ul)) != 60 || *(ushort*)((nint)scanner.pData + (nint)((scanner.position + 1u) * 2ul)) != 67 || ((*(long*)((nint)scanner.pData + (nint)((scanner.position + 1u) * 2ul)) - 23644233056321603L) | (*(long*)((nint)scanner.pData + (nint)((scanner.position + 5u) * 2ul)) - 12666734734999621L) | (*(long*)((nint)scanner.pData + (nint)((scanner.position + 9u) * 2ul)) - 20548004017143884L) | (*(long*)((nint)scanner.pData + (nint)((scanner.position + 13u) * 2ul)) - 20548034081390676L) | (*(long*)((nint)scanner.pData + (nint)((scanner.position + 17u) * 2ul)) - 23081141368913999L) | (long)((ulong)(*(uint*)((nint)scanner.pData + (nint)((scanner.position + 21u) * 2ul)) - 4587589u))) != 0 || !scanner.IsTagNameEnd(23u))
                    {
                        break;
                    }
                    // 23 is the '<' plus the 22 characters of CONTEXT-LIMITATION-REF; the child's
                    // Scan starts at its attributes.
                    scanner.position += 23u;
                    if (result.m_CONTEXT_LIMITATION_REF == null)
                    {
                        result.m_CONTEXT_LIMITATION_REF = new List<BSW_SYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF>();
                    }
                    // The child reports through bChildScanEndTag whether its end tag is still
                    // unread; when it is, this loop must consume it.
                    result.m_CONTEXT_LIMITATION_REF.Add(BSW_SYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF.Scan(scanner, out var bChildScanEndTag));
                    if (bChildScanEndTag)
                    {
                        scanner.TryEnsurePadding(25);
                        // Checks for "</" plus the child name; any other text throws an end-tag
                        // mismatch instead of being skipped.
                        if (((long)((ulong)(*(uint*)((nint)scanner.pData + (nint)(scanner.position * 2ul)) - 3080252u)) | (*(long*)((nint)scanner.pData + (nint)((scanner.position + 2u) * 2ul)) - 23644233056321603L) | (*(long*)((nint)scanner.pData + (nint)((scanner.position + 6u) * 2ul)) - 12666734734999621L) | (*(long*)((nint)scanner.pData + (nint)((scanner.position + 10u) * 2ul)) - 20548004017143884L) | (*(long*)((nint)scanner.pData + (nint)((scanner.position + 14u) * 2ul)) - 20548034081390676L) | (*(long*)((nint)scanner.pData + (nint)((scanner.position + 18u) * 2ul)) - 23081141368913999L) | (long)((ulong)(*(uint*)((nint)scanner.pData + (nint)((scanner.position + 22u) * 2ul)) - 4587589u))) != 0)
                        {
                            scanner.ThrowEndTagMismatch("CONTEXT-LIMITATION-REF");
                        }
                        // 24 is "</" plus the 22-character name; what follows is either '>' or
                        // something ScanEndTagClose must handle.
                        scanner.position += 24u;
                        if (*(ushort*)((nint)scanner.pData + (nint)(scanner.position * 2ul)) == 62)
                        {
                            scanner.position++;
                        }
                        else
                        {
                            scanner.ScanEndTagClose();
                        }
                    }
                }
                if (result.m_CONTEXT_LIMITATION_REF != null)
                {
                    // Drops the spare list capacity left by growth once all children are read.
                    result.m_CONTEXT_LIMITATION_REF.TrimExcess();
                }
                scanner.depth--;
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
