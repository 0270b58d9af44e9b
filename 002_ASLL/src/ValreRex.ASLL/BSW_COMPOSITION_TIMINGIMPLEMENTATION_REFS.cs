/*
 * Serializes and parses a container element whose only content is a repeated child reference
 * element, kept as a list of BSW_COMPOSITION_TIMINGIMPLEMENTATION_REFSIMPLEMENTATION_REF. ToXml
 * writes the start tag, then each non-null child through the child's own ToXml, then the end tag.
 * FromXml wraps a string in a scanner and calls ScanIMPLEMENTATION_REFS. That method reads
 * children in a loop, hands each one to the child's scanner, and consumes the child's closing tag
 * whenever the child reports that it has one. Both scan methods share the scanner's offset and
 * name stack, so each must leave the offset just past what it consumed.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_COMPOSITION_TIMINGIMPLEMENTATION_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
  public class BSW_COMPOSITION_TIMINGIMPLEMENTATION_REFS {
    protected List<BSW_COMPOSITION_TIMINGIMPLEMENTATION_REFSIMPLEMENTATION_REF> m_IMPLEMENTATION_REF /* IMPLEMENTATION-REF */ = null;
    public List<BSW_COMPOSITION_TIMINGIMPLEMENTATION_REFSIMPLEMENTATION_REF> IMPLEMENTATION_REF {
      get { return this.m_IMPLEMENTATION_REF; }
      set { this.m_IMPLEMENTATION_REF = value; }
    }
    public void ToXml(XmlStreamWriter sbXml, string sTag) {
      d.h.oop.Touch();
      this.ToInnerXml(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }
    internal void ToInnerXml(XmlStreamWriter sbXml, string sTag) {
      // Reserves space for the start tag only: 5 fixed characters plus the tag name, so a
      // 19-character tag reserves 24. Each child reserves its own space.
      var iCapacity = 5 + sTag.Length;
      sbXml.Reserve((uint)iCapacity);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      if (this.m_IMPLEMENTATION_REF != null) {
        foreach (var v in this.m_IMPLEMENTATION_REF) {
          if (v != null) {
            // Passing the child's own type name as sType keeps the child from writing an xsi:type
            // attribute.
            v.ToXml(sbXml, "IMPLEMENTATION-REF", "BSW-COMPOSITION-TIMINGIMPLEMENTATION-REFSIMPLEMENTATION-REF");
          }
        }
      }
      sbXml.AppendEndTag(sTag);
    }
    public static BSW_COMPOSITION_TIMINGIMPLEMENTATION_REFS FromXml(string sXml) {
      d.h.oop.Touch();
      using (var s = new XmlScan(sXml, "IMPLEMENTATION-REFS", false)) {
        return ScanIMPLEMENTATION_REFS(s, out var bScanEndTag__);
      }
    }
    /// <summary>
    /// bScanEndTag tells the caller whether content was read and a closing tag still has to be
    /// matched. When it is false, no closing tag is expected.
    /// </summary>
    internal static unsafe BSW_COMPOSITION_TIMINGIMPLEMENTATION_REFS ScanIMPLEMENTATION_REFS(XmlScan s, out bool bScanEndTag) {
      var v = new BSW_COMPOSITION_TIMINGIMPLEMENTATION_REFS();
      bScanEndTag = true;
      if (s.si[s.ioOff1] == '>') {
        s.ioOff1++;
      } else {
        bScanEndTag = s.NoMoreElementInTag();
      }
      if (bScanEndTag) {
        // Pushes the expected child name onto the scanner's stack for the length of the loop. It
        // is popped once the loop ends.
        ++s.ioStackTop;
        s.asStackScanned[s.ioStackTop] = "IMPLEMENTATION-REF";
        while (true) {
          s.SkipCommentsAndSpaces();
          s.Reserve(20);
          // Reserve(20) keeps the reads up to offset +19 inside the buffer. The text after '<' is
          // compared against packed constants in 64- and 32-bit chunks, and the differences are
          // ORed so that any mismatch is nonzero. HaveNameEnd rejects a longer name that shares
          // the prefix. Any other element ends the list.
          if (s.si[s.ioOff1] != '<' || s.si[s.ioOff1+1] != 'I' || (*(long*)(s.si+s.ioOff1+1) - 0x004C0050004D0049L | *(long*)(s.si+s.ioOff1+5) - 0x004E0045004D0045L | *(long*)(s.si+s.ioOff1+9) - 0x0049005400410054L | *(long*)(s.si+s.ioOff1+13) - 0x0052002D004E004FL | (uint)(*(uint*)(s.si+s.ioOff1+17) - (((uint)'F' << 16) + 'E'))) != 0 || !s.HaveNameEnd(19u)) {
            break;
          }
          s.ioOff1 += 19;
          // The list is created lazily, so a container with no children leaves IMPLEMENTATION_REF
          // null rather than empty.
          if (v.m_IMPLEMENTATION_REF == null) {
            v.m_IMPLEMENTATION_REF = new List<BSW_COMPOSITION_TIMINGIMPLEMENTATION_REFSIMPLEMENTATION_REF>();
          }
          v.m_IMPLEMENTATION_REF.Add(BSW_COMPOSITION_TIMINGIMPLEMENTATION_REFSIMPLEMENTATION_REF.ScanIMPLEMENTATION_REF(s, out var v1));
          if (v1) {
            s.Reserve(21);
            // The child had content, so its closing tag must come next, and a mismatch raises a
            // scan error. The 20 skipped characters are '</' plus the 18-character name. After
            // them a '>' is consumed directly, and anything else is handled by ScanEndTag2.
            if ((*(uint*)(s.si+s.ioOff1) - (((uint)'/' << 16) + '<') | *(long*)(s.si+s.ioOff1+2) - 0x004C0050004D0049L | *(long*)(s.si+s.ioOff1+6) - 0x004E0045004D0045L | *(long*)(s.si+s.ioOff1+10) - 0x0049005400410054L | *(long*)(s.si+s.ioOff1+14) - 0x0052002D004E004FL | (uint)(*(uint*)(s.si+s.ioOff1+18) - (((uint)'F' << 16) + 'E'))) != 0) {
              s.ScanException("IMPLEMENTATION-REF");
            }
            s.ioOff1 += 20;
            if (s.si[s.ioOff1] == '>') {
              s.ioOff1++;
            } else {
              s.ScanEndTag2();
            }
          }
        }
        if (v.m_IMPLEMENTATION_REF != null) {
          // Shrinks the list's capacity to its count once all children are read.
          v.m_IMPLEMENTATION_REF.TrimExcess();
        }
        --s.ioStackTop;
        s.SkipCommentsAndSpaces();
      } else {
        s.SkipCommentsAndSpaces();
      }
      return v;
    }
  }
}
