/*
 * Reads and writes an XML element whose content is a repeated list of one kind of child element.
 * WriteXml writes the open tag, hands each non-null item to that item's own ToXml, and closes the
 * tag. FromXml takes a scanner placed just after the element name and pushes the expected child
 * end tag onto the scanner's stack. It then loops, matching each child start tag by raw character
 * comparison, letting the child's FromXml parse the body and checking the child's closing tag
 * itself. The child parser shares the scanner's position, depth and end-tag stack with this
 * method, so the push, loop and pop must keep this order.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_PROPSEXTENDED_DATA_RECORDS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
   public class DIAGNOSTIC_TROUBLE_CODE_PROPSEXTENDED_DATA_RECORDS
   {
      /// <summary>
      /// Stays null until the first child is read or a caller assigns it; WriteXml treats null like
      /// an empty list and writes only the open and end tags.
      /// </summary>
      protected List<DIAGNOSTIC_EXTENDED_DATA_RECORD_REF_CONDITIONAL> m_DIAGNOSTIC_EXTENDED_DATA_RECORD_REF_CONDITIONAL;
      public List<DIAGNOSTIC_EXTENDED_DATA_RECORD_REF_CONDITIONAL> DIAGNOSTIC_EXTENDED_DATA_RECORD_REF_CONDITIONAL
      {
         get { return m_DIAGNOSTIC_EXTENDED_DATA_RECORD_REF_CONDITIONAL; }
         set { m_DIAGNOSTIC_EXTENDED_DATA_RECORD_REF_CONDITIONAL = value; }
      }
      /// <summary>
      /// Appends a CRLF after the element, so each following sibling starts on its own line.
      /// </summary>
      public void ToXml(XmlStreamWriter sbXml, string sTag)
      {
          WriteXml(sbXml, sTag);
          sbXml.Write('\r', '\n');
      }
      internal void WriteXml(XmlStreamWriter sbXml, string sTag)
      {
          // Reserves room for '<', the tag, '>' and the CRLF before writing them; for
          // "EXTENDED-DATA-RECORDS" (21 characters) this is 26.
          int iLen = 5 + sTag.Length;
          sbXml.EnsureCapacity((uint)iLen);
          sbXml.Write('<');
          sbXml.Write(sTag);
          sbXml.Write('>', '\r', '\n');
          // Null entries are skipped, so they disappear on a round trip instead of producing empty
          // elements.
          if (m_DIAGNOSTIC_EXTENDED_DATA_RECORD_REF_CONDITIONAL != null)
          foreach (DIAGNOSTIC_EXTENDED_DATA_RECORD_REF_CONDITIONAL DIAGNOSTIC_EXTENDED_DATA_RECORD_REF_CONDITIONALItem in m_DIAGNOSTIC_EXTENDED_DATA_RECORD_REF_CONDITIONAL)
             if (DIAGNOSTIC_EXTENDED_DATA_RECORD_REF_CONDITIONALItem != null)
                DIAGNOSTIC_EXTENDED_DATA_RECORD_REF_CONDITIONALItem.ToXml(sbXml, "DIAGNOSTIC-EXTENDED-DATA-RECORD-REF-CONDITIONAL", "DIAGNOSTIC-EXTENDED-DATA-RECORD-REF-CONDITIONAL");
          sbXml.WriteEndTag(sTag);
      }
      public static DIAGNOSTIC_TROUBLE_CODE_PROPSEXTENDED_DATA_RECORDS FromXml(string sXml)
      {
          // The scanner is disposed once parsing ends; the out flag from the inner call is not
          // used here.
          using (XmlScanner sx = new XmlScanner(sXml, "EXTENDED-DATA-RECORDS", false))
          {
              bool bScanEndTag;
              return FromXml(sx, out bScanEndTag);
          }
      }
      internal static unsafe DIAGNOSTIC_TROUBLE_CODE_PROPSEXTENDED_DATA_RECORDS FromXml(XmlScanner s, out bool bScanEndTag)
      {
         DIAGNOSTIC_TROUBLE_CODE_PROPSEXTENDED_DATA_RECORDS d = new DIAGNOSTIC_TROUBLE_CODE_PROPSEXTENDED_DATA_RECORDS();

         bScanEndTag = true;
         // At this point the scanner stands just after the element name. A '>' ends the start tag
         // directly; otherwise ScanTagClose handles the rest of the tag, and its result decides
         // whether child content is read at all.
         if (*((ushort*)s.p + s.i) == (ushort)'>')
            s.i++;
         else
            bScanEndTag = s.ScanTagClose();

         if (bScanEndTag)
         {
            // Set End tag on stack
            s.iDepth++;
            // Records the child end tag at the new depth while the loop runs; the depth is
            // restored after the loop.
            s.asEndTags[s.iDepth] = "DIAGNOSTIC-EXTENDED-DATA-RECORD-REF-CONDITIONAL";

            while (true)
            {
               s.SkipWhiteSpace();
               // Makes enough characters available for the pointer reads below, which reach 47
               // characters past s.i.
               s.EnsureCapacity(49);
               // Matches a child start tag by checking '<' and the next characters in 8-, 4- and
               // 2-byte chunks against fixed values. Any other content, such as the parent's end
               // tag, breaks the loop and leaves s.i on it.
               if (*((ushort*)s.p + s.i) == (ushort)'<' && 
                  *((ushort*)s.p + s.i + 1) == 'D' &&
                  *((long*)((ushort*)s.p + s.i + 1) + 0) == 19985002524115012L &&
                  *((long*)((ushort*)s.p + s.i + 1) + 1) == 23644254531158094L &&
                  *((long*)((ushort*)s.p + s.i + 1) + 2) == 19421966670954569L &&
                  *((long*)((ushort*)s.p + s.i + 1) + 3) == 21955344541679704L &&
                  *((long*)((ushort*)s.p + s.i + 1) + 4) == 12666666014277700L &&
                  *((long*)((ushort*)s.p + s.i + 1) + 5) == 18296234267705412L &&
                  *((long*)((ushort*)s.p + s.i + 1) + 6) == 18859119797731373L &&
                  *((long*)((ushort*)s.p + s.i + 1) + 7) == 12666666015129679L &&
                  *((long*)((ushort*)s.p + s.i + 1) + 8) == 12666674604212306L &&
                  *((long*)((ushort*)s.p + s.i + 1) + 9) == 19140633428951107L &&
                  *((long*)((ushort*)s.p + s.i + 1) + 10) == 22236836698259529L &&
                  *((uint*)((ushort*)s.p + s.i + 45)) == 4259918u &&
                  *((ushort*)s.p + s.i + 47) == 76 &&
                  s.CheckEndTag(48))
               {
                  // Skips the 48 characters just compared, leaving the scanner where the child's
                  // FromXml begins.
                  s.i += 48;

                  if (d.m_DIAGNOSTIC_EXTENDED_DATA_RECORD_REF_CONDITIONAL == null)
                     d.m_DIAGNOSTIC_EXTENDED_DATA_RECORD_REF_CONDITIONAL = new List<DIAGNOSTIC_EXTENDED_DATA_RECORD_REF_CONDITIONAL>();
                  bool bTagScanned;
                  d.m_DIAGNOSTIC_EXTENDED_DATA_RECORD_REF_CONDITIONAL.Add(global::ValreRex.ASLL.DIAGNOSTIC_EXTENDED_DATA_RECORD_REF_CONDITIONAL.FromXml(s, out bTagScanned));
                  // This method checks and consumes the child's end tag only when the child
                  // reports that the tag still needs to be scanned.
                  if (bTagScanned)
                  {
                     s.EnsureCapacity(50);
                     // ORs the differences between each chunk and its expected value, so the
                     // result is zero only if every chunk matches; any mismatch reports
                     // UnmatchedElement with the child name.
                     if ((((long)*((uint*)((ushort*)s.p + s.i)) - 3080252L) |
                        (*((long*)((ushort*)s.p + s.i + 2)) - 19985002524115012L) |
                        (*((long*)((ushort*)s.p + s.i + 6)) - 23644254531158094L) |
                        (*((long*)((ushort*)s.p + s.i + 10)) - 19421966670954569L) |
                        (*((long*)((ushort*)s.p + s.i + 14)) - 21955344541679704L) |
                        (*((long*)((ushort*)s.p + s.i + 18)) - 12666666014277700L) |
                        (*((long*)((ushort*)s.p + s.i + 22)) - 18296234267705412L) |
                        (*((long*)((ushort*)s.p + s.i + 26)) - 18859119797731373L) |
                        (*((long*)((ushort*)s.p + s.i + 30)) - 12666666015129679L) |
                        (*((long*)((ushort*)s.p + s.i + 34)) - 12666674604212306L) |
                        (*((long*)((ushort*)s.p + s.i + 38)) - 19140633428951107L) |
                        (*((long*)((ushort*)s.p + s.i + 42)) - 22236836698259529L) |
                        ((long)*((uint*)((ushort*)s.p + s.i + 46)) - 4259918L) |
                        ((long)*((ushort*)s.p + s.i + 48) - 76L)) != 0)
                        s.UnmatchedElement("DIAGNOSTIC-EXTENDED-DATA-RECORD-REF-CONDITIONAL");
                     // Moves past the 49 compared characters, then takes a '>' directly or lets
                     // ScanEndTagClose finish the end tag.
                     s.i += 49;
                     if (*((ushort*)s.p + s.i) == (ushort)'>')
                        s.i++;
                     else
                        s.ScanEndTagClose();
                  }
               }
               else
                  break;
            }
            // Releases spare list capacity once all children have been added.
            if (d.m_DIAGNOSTIC_EXTENDED_DATA_RECORD_REF_CONDITIONAL != null)
               d.m_DIAGNOSTIC_EXTENDED_DATA_RECORD_REF_CONDITIONAL.TrimExcess();

            // Pop from stack
            s.iDepth--;

            s.SkipWhiteSpace();
         }
         else
         {
            // With no content to read (bScanEndTag false), the list stays null and only trailing
            // whitespace is skipped.
            s.SkipWhiteSpace();
         }
         return d;
      }
   }
}
