/*
 * Serializes and parses an element with two optional INTEGER children, BIT-POSITION and
 * NUMBER-OF-BITS, plus optional S and T attributes. ToXml writes the element through
 * ToXmlInternal, then a line break, and hands each child to INTEGER.ToXml. FromXml wraps the
 * string in an XmlScanner and calls XmlScan. XmlScan reads the attributes in a loop, then the
 * close of the start tag, then the children in a fixed order, by comparing raw buffer words
 * against constants. It advances the scanner's shared read position (nlenread) and uses its field
 * name and level stack, so every step depends on where the previous one stopped.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_BIT_REPRESENTATION;
namespace ValreRex.ASLL;

using ValreRex.Xml.Helper;
using ValreRex.Xml;

public partial class SW_BIT_REPRESENTATION : ARObjectBase {

   /// <summary>
   /// Null means the child is absent: ToXmlInternal skips null children, and XmlScan leaves the
   /// field null when that child's start tag does not follow.
   /// </summary>
   protected INTEGER m_BIT_POSITION; 
   protected INTEGER m_NUMBER_OF_BITS; 

   public INTEGER BIT_POSITION { 
      get => m_BIT_POSITION; 
      set => m_BIT_POSITION = value; 
   }

   public INTEGER NUMBER_OF_BITS { 
      get => m_NUMBER_OF_BITS; 
      set => m_NUMBER_OF_BITS = value; 
   }

   /// <summary>
   /// Public entry point: Bench.Check runs first, then the element is written, then a trailing CR
   /// LF that ToXmlInternal alone does not add.
   /// </summary>
   public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
      Bench.Check();
      this.ToXmlInternal(sbXml, sTag, sType);
      sbXml.XmlText('\r', '\n');
   }

   internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType) {
      // Size estimate passed to ReserveStringLength, made of fixed counts plus 8 per character of
      // each present attribute; e.g. tag length 10, S of 3 chars and no T gives
      // 5+10+5+24+5+0+21+12 = 82.
      var iStringLen = 5 + (uint)sTag.Length + 5 + 
                        (m_S != null ? (uint)m_S.Length * 8 : 0) + 5 + 
                        (m_T != null ? (uint)m_T.Length * 8 : 0) + 21 +
                        12;
      sbXml.ReserveStringLength(iStringLen);
      sbXml.XmlText('<');
      sbXml.XmlText(sTag);      
      // The xsi:type attribute is written only when sType differs from this element's own type
      // name.
      if (sType != "SW-BIT-REPRESENTATION")
         sbXml.XmlText(" xsi:type=\"SW-BIT-REPRESENTATION\"");
      if (m_S != null) {
         sbXml.XmlText(" S=\"");sbXml.XmlXmlAccordingtoXmlEncoding(m_S);sbXml.XmlText('"');}
      if (m_T != null) {
         sbXml.XmlText(" T=\"");sbXml.XmlXmlAccordingtoXmlEncoding(m_T);sbXml.XmlText('"');}
      // Children are written in a fixed order, BIT-POSITION before NUMBER-OF-BITS, which is the
      // only order XmlScan reads them back in.
      sbXml.XmlText('>', '\r', '\n');
      if (m_BIT_POSITION != null)
         m_BIT_POSITION.ToXml(sbXml, "BIT-POSITION", "INTEGER");
      if (m_NUMBER_OF_BITS != null)
         m_NUMBER_OF_BITS.ToXml(sbXml, "NUMBER-OF-BITS", "INTEGER");
      sbXml.XmlEndTag(sTag);
   }

   public static SW_BIT_REPRESENTATION FromXml(string sXml) {
      Bench.Check();
      SW_BIT_REPRESENTATION xklreturn;
      // The scanner is disposed before returning, and the bScanEndTag result is discarded.
      using (XmlScanner scanner = new XmlScanner(sXml, "SW-BIT-REPRESENTATION", false)) {
         xklreturn = XmlScan(scanner, out bool _);
      }
      return xklreturn;
   }

   internal unsafe static SW_BIT_REPRESENTATION XmlScan(XmlScanner s, out bool bScanEndTag) {
      SW_BIT_REPRESENTATION xklreturn = new SW_BIT_REPRESENTATION();
      // These flags detect a repeated attribute; a second occurrence throws NotOneEntryXmlTag with
      // the field name and current line.
      bool bSSet = false;
      bool bTSet = false;
      while(true) {
         s.SkipWhiteSpace();
         // ReserveBuffer ensures enough input is loaded for the raw pointer reads that follow, and
         // nfldscn holds the field name that any exception reports.
         s.ReserveBuffer(2);
         s.nfldscn = "S";
         // On a match the position skips the matched prefix (2 units), and ScanEntryXmlTagString
         // reads the attribute value.
         if (*(uint*) (s.puchXmlDoc + s.nlenread) == 3997779 ) {
            s.nlenread += 2;
            if (bSSet)
               throw new XmlScanException(global::ValreRex.Xml.Helper.Error.NotOneEntryXmlTag, s.nfldscn, s.CurrentLineNumber);
            xklreturn.m_S = s.ScanEntryXmlTagString();
            bSSet = true;
         }
         else         {
         s.nfldscn = "T";
         if (*(uint*) (s.puchXmlDoc + s.nlenread) == 3997780 ) {
            s.nlenread += 2;
            if (bTSet)
               throw new XmlScanException(global::ValreRex.Xml.Helper.Error.NotOneEntryXmlTag, s.nfldscn, s.CurrentLineNumber);
            xklreturn.m_T = s.ScanEntryXmlTagString();
            bTSet = true;
         }
         else         {
         // Neither attribute matched: the loop ends when these constants match at the read
         // position; otherwise the unrecognized item goes to IgnoreOrMwXmlTag and scanning
         // continues.
         if (*(ushort*) (s.puchXmlDoc + s.nlenread) == 62 || (*(ushort*) (s.puchXmlDoc + s.nlenread) == 47 && 
                   *(ushort*) (s.puchXmlDoc + s.nlenread + 1) == 62))
            break;
         s.IgnoreOrMwXmlTag();
            }  // T
         }  // S
      }  // while
      s.nfldscn = null;
      bScanEndTag = true;
      // bScanEndTag stays true when the first test matches and the position steps one unit.
      // Otherwise ScanTagClose decides, and a false result skips all child parsing.
      if (*(ushort*) (s.puchXmlDoc + s.nlenread) == 62) {
         ++s.nlenread;
      }
      else {
         bScanEndTag = s.ScanTagClose();
      }
      if (bScanEndTag) {
         s.SkipWhiteSpace();
         // levelMW and aMWTLevel record the expected child name while it is scanned. The level is
         // popped again afterwards whether or not the child was present.
         ++s.levelMW;
         s.aMWTLevel[s.levelMW] = "BIT-POSITION";
         s.ReserveBuffer(14);
         // The start tag is matched by subtracting constants from overlapping 8-byte reads and
         // OR-ing the differences, which is zero only when every read matches.
         // ReserveBufferCheckEnd(13) is evaluated last, only after the bytes matched.
         if (*(ushort*) (s.puchXmlDoc + s.nlenread) == 60 && 
             *(ushort*) (s.puchXmlDoc + s.nlenread + 1) == 66 && 
             ((*(long*) (s.puchXmlDoc + s.nlenread + 1) - 12666734734016578L) | 
              (*(long*) (s.puchXmlDoc + s.nlenread + 5) - 20548029787340880L) | 
              (*(long*) (s.puchXmlDoc + s.nlenread + 9) - 21955387490631764L)) == 0 && 
             s.ReserveBufferCheckEnd(13)) {
            s.nlenread += 13; bool __bScanned__;
            // INTEGER.XmlScan reports through __bScanned__ whether an end tag must be consumed. If
            // so, it is checked the same way, a mismatch throws via ThrowInvalidEndTag, and the
            // position moves 14 units before the closing test or Scan_gt.
            xklreturn.m_BIT_POSITION = INTEGER.XmlScan (s, out __bScanned__);
            if (__bScanned__) {
               s.ReserveBuffer(15);
               if (((long) (ulong) (*(uint*) (s.puchXmlDoc + s.nlenread) - 3080252u) | 
                    (*(long*) (s.puchXmlDoc + s.nlenread + 2) - 12666734734016578L) | 
                    (*(long*) (s.puchXmlDoc + s.nlenread + 6) - 20548029787340880L) | 
                    (*(long*) (s.puchXmlDoc + s.nlenread + 10) - 21955387490631764L)) != 0)
                  s.ThrowInvalidEndTag("BIT-POSITION");
               s.nlenread += 14;
               if (*(ushort*) (s.puchXmlDoc + s.nlenread) == 62) {
                  ++s.nlenread;
               }
               else {
                  s.Scan_gt ();
               }
            }
         }
         --s.levelMW;
         s.SkipWhiteSpace();
         ++s.levelMW;
         s.aMWTLevel[s.levelMW] = "NUMBER-OF-BITS";
         s.ReserveBuffer(16);
         if (*(ushort*) (s.puchXmlDoc + s.nlenread) == 60 && 
             *(ushort*) (s.puchXmlDoc + s.nlenread + 1) == 78 && 
             ((*(long*) (s.puchXmlDoc + s.nlenread + 1) - 18577679180955726L) | 
              (*(long*) (s.puchXmlDoc + s.nlenread + 5) - 22236716439044165L) | 
              (*(long*) (s.puchXmlDoc + s.nlenread + 9) - 20547956770668614L) | 
              ((long) (ulong) (*(uint*) (s.puchXmlDoc + s.nlenread + 13) - 5439572u))) == 0 && 
             s.ReserveBufferCheckEnd(15)) {
            s.nlenread += 15; bool __bScanned__;
            // Same pattern as BIT-POSITION, with 15 units for the start tag and 16 for the end
            // tag; a missing child leaves the field null instead of throwing.
            xklreturn.m_NUMBER_OF_BITS = INTEGER.XmlScan (s, out __bScanned__);
            if (__bScanned__) {
               s.ReserveBuffer(17);
               if (((long) (ulong) (*(uint*) (s.puchXmlDoc + s.nlenread) - 3080252u) | 
                    (*(long*) (s.puchXmlDoc + s.nlenread + 2) - 18577679180955726L) | 
                    (*(long*) (s.puchXmlDoc + s.nlenread + 6) - 22236716439044165L) | 
                    (*(long*) (s.puchXmlDoc + s.nlenread + 10) - 20547956770668614L) | 
                    ((long) (ulong) (*(uint*) (s.puchXmlDoc + s.nlenread + 14) - 5439572u))) != 0)
                  s.ThrowInvalidEndTag("NUMBER-OF-BITS");
               s.nlenread += 16;
               if (*(ushort*) (s.puchXmlDoc + s.nlenread) == 62) {
                  ++s.nlenread;
               }
               else {
                  s.Scan_gt ();
               }
            }
         }
         --s.levelMW;
         s.SkipWhiteSpace();
      }  // bScanEndTag = true
      else
         s.SkipWhiteSpace();
      return xklreturn;
   }  // XmlScan
} // Class
