/*
 * Reads and writes an XML element holding a repeated list of one child element kind. The writer
 * emits the open tag, each non-null item through that item's ToXml, and the end tag. The reader
 * pushes the child end tag onto the shared scanner stack and loops over children that match by raw
 * character comparison. It hands each child body to the child's FromXml, verifies the child's
 * closing tag and pops the stack. Parent and child parsers advance the same scanner position, so
 * the steps depend on this order.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_PROPSFREEZE_FRAMES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
   public class DIAGNOSTIC_TROUBLE_CODE_PROPSFREEZE_FRAMES
   {
      /// <summary>
      /// Left null when no child was parsed; the writer then emits only the open and end tags.
      /// </summary>
      protected List<DIAGNOSTIC_FREEZE_FRAME_REF_CONDITIONAL> m_DIAGNOSTIC_FREEZE_FRAME_REF_CONDITIONAL;
      public List<DIAGNOSTIC_FREEZE_FRAME_REF_CONDITIONAL> DIAGNOSTIC_FREEZE_FRAME_REF_CONDITIONAL
      {
         get { return m_DIAGNOSTIC_FREEZE_FRAME_REF_CONDITIONAL; }
         set { m_DIAGNOSTIC_FREEZE_FRAME_REF_CONDITIONAL = value; }
      }
      public void ToXml(XmlStreamWriter sbXml, string sTag)
      {
          WriteXml(sbXml, sTag);
          // The trailing CRLF separates this element from whatever is written next.
          sbXml.Write('\r', '\n');
      }
      internal void WriteXml(XmlStreamWriter sbXml, string sTag)
      {
          // For "FREEZE-FRAMES" (13 characters), 18 characters are reserved before the open tag is
          // written.
          int iLen = 5 + sTag.Length;
          sbXml.EnsureCapacity((uint)iLen);
          sbXml.Write('<');
          sbXml.Write(sTag);
          sbXml.Write('>', '\r', '\n');
          if (m_DIAGNOSTIC_FREEZE_FRAME_REF_CONDITIONAL != null)
          foreach (DIAGNOSTIC_FREEZE_FRAME_REF_CONDITIONAL DIAGNOSTIC_FREEZE_FRAME_REF_CONDITIONALItem in m_DIAGNOSTIC_FREEZE_FRAME_REF_CONDITIONAL)
             if (DIAGNOSTIC_FREEZE_FRAME_REF_CONDITIONALItem != null)
                DIAGNOSTIC_FREEZE_FRAME_REF_CONDITIONALItem.ToXml(sbXml, "DIAGNOSTIC-FREEZE-FRAME-REF-CONDITIONAL", "DIAGNOSTIC-FREEZE-FRAME-REF-CONDITIONAL");
          sbXml.WriteEndTag(sTag);
      }
      public static DIAGNOSTIC_TROUBLE_CODE_PROPSFREEZE_FRAMES FromXml(string sXml)
      {
          using (XmlScanner sx = new XmlScanner(sXml, "FREEZE-FRAMES", false))
          {
              bool bScanEndTag;
              return FromXml(sx, out bScanEndTag);
          }
      }
      internal static unsafe DIAGNOSTIC_TROUBLE_CODE_PROPSFREEZE_FRAMES FromXml(XmlScanner s, out bool bScanEndTag)
      {
         DIAGNOSTIC_TROUBLE_CODE_PROPSFREEZE_FRAMES d = new DIAGNOSTIC_TROUBLE_CODE_PROPSFREEZE_FRAMES();

         bScanEndTag = true;
         // A '>' closes the start tag directly; otherwise ScanTagClose decides whether there is
         // content to parse.
         if (*((ushort*)s.p + s.i) == (ushort)'>')
            s.i++;
         else
            bScanEndTag = s.ScanTagClose();

         if (bScanEndTag)
         {
            // Set End tag on stack
            s.iDepth++;
            // The pushed end tag stays set only while children are read; iDepth is decremented
            // after the loop.
            s.asEndTags[s.iDepth] = "DIAGNOSTIC-FREEZE-FRAME-REF-CONDITIONAL";

            while (true)
            {
               s.SkipWhiteSpace();
               // Requests enough buffered characters for the comparisons below, which reach 39
               // characters past s.i.
               s.EnsureCapacity(41);
               // Compares '<' and the following characters chunk by chunk against fixed values;
               // the first mismatch ends the loop with s.i on the unmatched content.
               if (*((ushort*)s.p + s.i) == (ushort)'<' && 
                  *((ushort*)s.p + s.i + 1) == 'D' &&
                  *((long*)((ushort*)s.p + s.i + 1) + 0) == 19985002524115012L &&
                  *((long*)((ushort*)s.p + s.i + 1) + 1) == 23644254531158094L &&
                  *((long*)((ushort*)s.p + s.i + 1) + 2) == 19703441647665225L &&
                  *((long*)((ushort*)s.p + s.i + 1) + 3) == 25333044261224530L &&
                  *((long*)((ushort*)s.p + s.i + 1) + 4) == 23081248740933701L &&
                  *((long*)((ushort*)s.p + s.i + 1) + 5) == 12666670309769281L &&
                  *((long*)((ushort*)s.p + s.i + 1) + 6) == 12666674604212306L &&
                  *((long*)((ushort*)s.p + s.i + 1) + 7) == 19140633428951107L &&
                  *((long*)((ushort*)s.p + s.i + 1) + 8) == 22236836698259529L &&
                  *((uint*)((ushort*)s.p + s.i + 37)) == 4259918u &&
                  *((ushort*)s.p + s.i + 39) == 76 &&
                  s.CheckEndTag(40))
               {
                  // Skips the 40 compared characters before the child parser takes over.
                  s.i += 40;

                  // Created lazily, so an element without children leaves the property null rather
                  // than empty.
                  if (d.m_DIAGNOSTIC_FREEZE_FRAME_REF_CONDITIONAL == null)
                     d.m_DIAGNOSTIC_FREEZE_FRAME_REF_CONDITIONAL = new List<DIAGNOSTIC_FREEZE_FRAME_REF_CONDITIONAL>();
                  bool bTagScanned;
                  d.m_DIAGNOSTIC_FREEZE_FRAME_REF_CONDITIONAL.Add(global::ValreRex.ASLL.DIAGNOSTIC_FREEZE_FRAME_REF_CONDITIONAL.FromXml(s, out bTagScanned));
                  if (bTagScanned)
                  {
                     s.EnsureCapacity(42);
                     // Nonzero if any chunk differs from its expected value; in that case
                     // UnmatchedElement is called with the child name.
                     if ((((long)*((uint*)((ushort*)s.p + s.i)) - 3080252L) |
                        (*((long*)((ushort*)s.p + s.i + 2)) - 19985002524115012L) |
                        (*((long*)((ushort*)s.p + s.i + 6)) - 23644254531158094L) |
                        (*((long*)((ushort*)s.p + s.i + 10)) - 19703441647665225L) |
                        (*((long*)((ushort*)s.p + s.i + 14)) - 25333044261224530L) |
                        (*((long*)((ushort*)s.p + s.i + 18)) - 23081248740933701L) |
                        (*((long*)((ushort*)s.p + s.i + 22)) - 12666670309769281L) |
                        (*((long*)((ushort*)s.p + s.i + 26)) - 12666674604212306L) |
                        (*((long*)((ushort*)s.p + s.i + 30)) - 19140633428951107L) |
                        (*((long*)((ushort*)s.p + s.i + 34)) - 22236836698259529L) |
                        ((long)*((uint*)((ushort*)s.p + s.i + 38)) - 4259918L) |
                        ((long)*((ushort*)s.p + s.i + 40) - 76L)) != 0)
                        s.UnmatchedElement("DIAGNOSTIC-FREEZE-FRAME-REF-CONDITIONAL");
                     // Moves past the 41 compared characters; the end tag must then close with '>'
                     // or through ScanEndTagClose.
                     s.i += 41;
                     if (*((ushort*)s.p + s.i) == (ushort)'>')
                        s.i++;
                     else
                        s.ScanEndTagClose();
                  }
               }
               else
                  break;
            }
            // Trims the list's spare capacity after the last child.
            if (d.m_DIAGNOSTIC_FREEZE_FRAME_REF_CONDITIONAL != null)
               d.m_DIAGNOSTIC_FREEZE_FRAME_REF_CONDITIONAL.TrimExcess();

            // Pop from stack
            s.iDepth--;

            s.SkipWhiteSpace();
         }
         else
         {
            // When bScanEndTag is false, no children are read and the property stays null.
            s.SkipWhiteSpace();
         }
         return d;
      }
   }
}
