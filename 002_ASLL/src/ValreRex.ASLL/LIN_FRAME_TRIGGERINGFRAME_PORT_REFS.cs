/*
 * Writes and reads a container element whose children are FRAME-PORT-REF references, kept in a
 * list that is created only when a first child is read. ToXml and WriteElement write the
 * container's opening tag, let each non-null item write itself under the fixed child tag, then
 * close the container. FromXml wraps a string in a scanner and hands it to ReadElement.
 * ReadElement reads the scanner's character buffer directly, matches each child's opening and
 * closing tag by fixed character comparisons, and passes each child's attributes and text to
 * LIN_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF.ReadElement. The scanner's position, depth
 * counter and name array are state that every step reads and advances.
 */
using ValreRex.Xml.Dialects.File_LIN_FRAME_TRIGGERINGFRAME_PORT_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
        public partial class LIN_FRAME_TRIGGERINGFRAME_PORT_REFS {
                /// <summary>
                /// Null until ReadElement finds a first child, so an element with no children
                /// parses to null rather than an empty list; both writers treat null as having no
                /// children.
                /// </summary>
                protected List<LIN_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF> m_FRAME_PORT_REF;
                public List<LIN_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF> FRAME_PORT_REF {
                        get { return m_FRAME_PORT_REF;  }
                        set { m_FRAME_PORT_REF = value;  }
                }
                /// <summary>
                /// Calls WriteElement and then adds a line break after the closing tag;
                /// WriteElement on its own leaves the writer just after the closing tag.
                /// </summary>
                public void ToXml(XmlStreamWriter sbXml, string sTag) {
                        d.h.oop.__n27e57941036901c1dd22e0d4();
                        WriteElement(sbXml, sTag);
                        sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
                }
                internal void WriteElement(XmlStreamWriter sbXml, string sTag) {
                        // Size hint passed before the opening tag is written; for sTag
                        // "FRAME-PORT-REFS" (15 characters) it is 20. It covers only the
                        // container's own tags, because each child computes its own figure.
                        int iRequiredCapacity = 5 + sTag.Length;
                        sbXml.__n25847212264bcb4a2fbc2383((uint)iRequiredCapacity);
                        sbXml.__n34ba19e9bfdbd1b774bd8080('<');
                        sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
                        sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
                        // A null list produces an opening and a closing tag with nothing between
                        // them; null entries in the list are skipped rather than written as empty
                        // elements.
                        if (m_FRAME_PORT_REF != null) {
                                foreach (LIN_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF item in m_FRAME_PORT_REF) {
                                        if (item != null) {
                                                // The type argument equals the string the item
                                                // compares against, so the child omits xsi:type; the
                                                // item's ToXml also appends a line break, which puts
                                                // each child on its own line.
                                                item.ToXml(sbXml, "FRAME-PORT-REF", "LIN-FRAME-TRIGGERINGFRAME-PORT-REFSFRAME-PORT-REF");
                                        }
                                }
                        }
                        sbXml.__n6d83278b37037cb5896dce68(sTag);
                }
                /// <summary>
                /// The scanner lives only for this call and is disposed by the using block once
                /// ReadElement returns; the end-tag flag is discarded.
                /// </summary>
                public static LIN_FRAME_TRIGGERINGFRAME_PORT_REFS FromXml(string sXml) {
                        d.h.oop.__n27e57941036901c1dd22e0d4();
                        using (XmlScanner scanner = new XmlScanner(sXml, "FRAME-PORT-REFS", false)) {
                                bool b;
                                return ReadElement(scanner, out b);
                        }
                }
                internal unsafe static LIN_FRAME_TRIGGERINGFRAME_PORT_REFS ReadElement(XmlScanner s, out bool bScanEndTag) {
                        LIN_FRAME_TRIGGERINGFRAME_PORT_REFS result = new LIN_FRAME_TRIGGERINGFRAME_PORT_REFS();
                        // Defaults to true and stays true when the character at the position
                        // matches the fixed code; otherwise it takes the scanner call's result.
                        // Children and a closing tag are read only when it is true, otherwise an
                        // empty result is returned.
                        bScanEndTag = true;
                        // Reads the UTF-16 character at the scanner's current index; the address
                        // is the buffer base plus two bytes per index.
                        if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
                                s.__nfbf985a0b409cfd823ca7453++;
                        } else {
                                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
                        }
                        if (bScanEndTag) {
                                // The counter and array work as a stack: the counter rises by one
                                // and the new slot receives the child tag name, and the counter is
                                // lowered again after the loop so the caller's level is restored.
                                s.__n422bc3492ff34cb974613531 += 1;
                                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "FRAME-PORT-REF";
                                while (true) {
                                        s.__n5e747b5623309ecb8547ce49();
                                        s.__n25847212264bcb4a2fbc2383(16);
                                        // Each pass tests whether the next characters form a child
                                        // opening tag. The two single-character reads reject
                                        // early, and the wide reads then cover positions pos
                                        // through pos+14. Subtracting each expected constant and
                                        // OR-ing the differences gives zero only when every part
                                        // matches, so any mismatch, or a false result from the
                                        // scanner call with 15, ends the loop.
                                        if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) != 60 ||
                                            *(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) != 70 ||
                                            ((*(ulong*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 21673852384968774uL) |
                                            (*(ulong*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 22236866760474693uL) |
                                            (*(ulong*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 23081141369307218uL) |
                                            (uint)(*(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 4587589)) != 0 ||
                                            !s.__nc8d19c0233e2ff22d8e08c18(15)) {
                                                break;
                                        }
                                        // Skips the 15 matched characters, one more than the 14
                                        // letters of "FRAME-PORT-REF", so the item reader starts
                                        // just past the tag name.
                                        s.__nfbf985a0b409cfd823ca7453 += 15;
                                        if (result.m_FRAME_PORT_REF == null) {
                                                result.m_FRAME_PORT_REF = new List<LIN_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF>();
                                        }
                                        bool bItemEndTag;
                                        result.m_FRAME_PORT_REF.Add(LIN_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF.ReadElement(s, out bItemEndTag));
                                        // Only when the item reader reports true is a closing tag
                                        // expected here; otherwise the next child or the container
                                        // end follows at once.
                                        if (bItemEndTag) {
                                                s.__n25847212264bcb4a2fbc2383(17);
                                                // Same subtract-and-OR comparison over 16
                                                // characters; the three ulong constants are those of
                                                // the opening test, read one character later behind
                                                // a two-character prefix.
                                                if (((uint)(*(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) |
                                                        (*(ulong*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 21673852384968774uL) |
                                                        (*(ulong*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 22236866760474693uL) |
                                                        (*(ulong*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 23081141369307218uL) |
                                                        (uint)(*(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 4587589)) != 0) {
                                                        // The expected child name is passed to the scanner
                                                        // when the closing-tag comparison finds any
                                                        // difference.
                                                        s.__ne0e72642323c3b9944a1ee93("FRAME-PORT-REF");
                                                }
                                                // 16 is the 14-letter name plus the two prefix
                                                // characters; the single character after it is then
                                                // skipped if it matches, or handed to the scanner
                                                // call.
                                                s.__nfbf985a0b409cfd823ca7453 += 16;
                                                if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
                                                        s.__nfbf985a0b409cfd823ca7453++;
                                                } else {
                                                        s.__nf4a8642634f5dd9ed1159f35();
                                                }
                                        }
                                }
                                // Drops spare list capacity once all children are read; this runs
                                // only when at least one child was added.
                                if (result.m_FRAME_PORT_REF != null) {
                                        result.m_FRAME_PORT_REF.TrimExcess();
                                }
                                s.__n422bc3492ff34cb974613531 -= 1;
                                s.__n5e747b5623309ecb8547ce49();
                        } else {
                                s.__n5e747b5623309ecb8547ce49();
                        }
                        return result;
                }
        }
}
