/*
 * Serializes and parses a reference element that carries text content, a required DEST attribute
 * of type SW_BASE_TYPE__SUBTYPES_ENUM, and optional S, T, BASE, BLUEPRINT-VALUE and INDEX
 * attributes. ToXml writes the element through ToXmlInternal plus a trailing line break; FromXml
 * builds an XmlScanner over the string and calls XmlScan. XmlScan loops over the attributes,
 * matching names by raw buffer comparisons and rejecting duplicates. It then requires DEST and
 * reads the text content into Value. The scanner's read position and field name are shared state
 * that each step advances, so the order of steps in XmlScan matters.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_CALPRM_AXISBASE_TYPE_REF;
namespace ValreRex.ASLL;

using System;
using ValreRex.Xml.Helper;
using ValreRex.Xml;

public partial class SW_CALPRM_AXISBASE_TYPE_REF : ARRefBase {

   protected SW_BASE_TYPE__SUBTYPES_ENUM m_DEST; 
   /// <summary>
   /// Text content of the element. A null value writes an empty body, and XmlScan fills it only
   /// when bScanEndTag is true.
   /// </summary>
   protected string m_Value;

   public SW_BASE_TYPE__SUBTYPES_ENUM DEST { 
      get => m_DEST; 
      set => m_DEST = value; 
   }

   public string Value { 
      get => m_Value; 
      set => m_Value = value; 
   }

   public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
      Bench.Check();
      this.ToXmlInternal(sbXml, sTag, sType);
      sbXml.XmlText('\r', '\n');
   }

   internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType) {
      // Fixed counts plus 8 per character of each present string attribute; e.g. tag length 20
      // with only BASE of 4 chars gives 5+20+8+12+5+0+5+0+8+32+19+0+9+0+27+12 = 162.
      var iStringLen = 5 + (uint)sTag.Length + 8 + 12 +
                        5 + 
                        (m_S != null ? (uint)m_S.Length * 8 : 0) + 5 + 
                        (m_T != null ? (uint)m_T.Length * 8 : 0) + 8 + 
                        (m_BASE != null ? (uint)m_BASE.Length * 8 : 0) + 19 + 
                        (m_BLUEPRINT_VALUE != null ? (uint)m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + 
                        (m_INDEX != null ? (uint)m_INDEX.Length * 8 : 0) + 27 +
                        12;
      sbXml.ReserveStringLength(iStringLen);
      sbXml.XmlText('<');
      sbXml.XmlText(sTag);      
      if (sType != "SW-CALPRM-AXISBASE-TYPE-REF")
         sbXml.XmlText(" xsi:type=\"SW-CALPRM-AXISBASE-TYPE-REF\"");
      // DEST is always written. Its text comes from the converter table only when the cast value
      // is below 1: value 0 writes sts[0], while value 1 leaves the quotes empty.
      sbXml.XmlText(" DEST=\"");
      // Enum-INT conversion
      if ((int)m_DEST < 1)
         sbXml.XmlTextRaw(SW_BASE_TYPE__SUBTYPES_ENUMConverter.sts[(int)m_DEST]);
      sbXml.XmlText('"');
      if (m_S != null) {
         sbXml.XmlText(" S=\"");sbXml.XmlXmlAccordingtoXmlEncoding(m_S);sbXml.XmlText('"');}
      if (m_T != null) {
         sbXml.XmlText(" T=\"");sbXml.XmlXmlAccordingtoXmlEncoding(m_T);sbXml.XmlText('"');}
      if (m_BASE != null) {
         sbXml.XmlText(" BASE=\"");sbXml.XmlXmlAccordingtoXmlEncoding(m_BASE);sbXml.XmlText('"');}
      if (m_BLUEPRINT_VALUE != null) {
         sbXml.XmlText(" BLUEPRINT-VALUE=\"");sbXml.XmlXmlAccordingtoXmlEncoding(m_BLUEPRINT_VALUE);sbXml.XmlText('"');}
      if (m_INDEX != null) {
         sbXml.XmlText(" INDEX=\"");sbXml.XmlXmlAccordingtoXmlEncoding(m_INDEX);sbXml.XmlText('"');}
      sbXml.XmlText('>');
      // Value goes directly between '>' and the end tag with no added line break, so no whitespace
      // is inserted into the text content.
      if (m_Value != null)
         sbXml.XmlXmlAccordingtoXmlEncoding(m_Value);
      sbXml.XmlEndTag(sTag);
   }

   public static SW_CALPRM_AXISBASE_TYPE_REF FromXml(string sXml) {
      Bench.Check();
      SW_CALPRM_AXISBASE_TYPE_REF xklreturn;
      using (XmlScanner scanner = new XmlScanner(sXml, "BASE-TYPE-REF", false)) {
         xklreturn = XmlScan(scanner, out bool _);
      }
      return xklreturn;
   }

   internal unsafe static SW_CALPRM_AXISBASE_TYPE_REF XmlScan(XmlScanner s, out bool bScanEndTag) {
      SW_CALPRM_AXISBASE_TYPE_REF xklreturn = new SW_CALPRM_AXISBASE_TYPE_REF();
      // One flag per attribute: a repeat throws NotOneEntryXmlTag, and bDESTSet is checked again
      // after the loop because DEST is mandatory.
      bool bDESTSet = false;
      bool bSSet = false;
      bool bTSet = false;
      bool bBASESet = false;
      bool bBLUEPRINT__VALUESet = false;
      bool bINDEXSet = false;
      while(true) {
         s.SkipWhiteSpace();
         s.ReserveBuffer(16);
         s.nfldscn = "DEST";
         // Each test first compares a single word at offset 1 and only then, through &&, the OR-ed
         // differences of wider reads, so most non-matching names fail on the first comparison.
         if (*(ushort*) (s.puchXmlDoc + s.nlenread + 1) == 69 && 
             ((*(long*) (s.puchXmlDoc + s.nlenread) - 23644254530502724L) | 
              (long) (ulong) (uint) (*(ushort*) (s.puchXmlDoc + s.nlenread + 4) - 61)) == 0) {
            // On a match the position advances past the matched prefix (5 units), and
            // ReserveReadwithEnum reads the value through the converter table into the enum.
            s.nlenread += 5;
            if (bDESTSet)
               throw new XmlScanException(global::ValreRex.Xml.Helper.Error.NotOneEntryXmlTag, s.nfldscn, s.CurrentLineNumber);
            xklreturn.m_DEST = (SW_BASE_TYPE__SUBTYPES_ENUM)s.ReserveReadwithEnum(SW_BASE_TYPE__SUBTYPES_ENUMConverter.sts);
            bDESTSet = true;
         }
         else         {
         s.nfldscn = "S";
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
         // The tests run in a fixed order, DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX, each nested
         // in the previous else. nfldscn is updated before each test, so an exception names the
         // attribute being tried.
         s.nfldscn = "BASE";
         if (*(ushort*) (s.puchXmlDoc + s.nlenread + 1) == 65 && 
             ((*(long*) (s.puchXmlDoc + s.nlenread) - 19422129879580738L) | 
              (long) (ulong) (uint) (*(ushort*) (s.puchXmlDoc + s.nlenread + 4) - 61)) == 0) {
            s.nlenread += 5;
            if (bBASESet)
               throw new XmlScanException(global::ValreRex.Xml.Helper.Error.NotOneEntryXmlTag, s.nfldscn, s.CurrentLineNumber);
            xklreturn.m_BASE = s.ScanEntryXmlTagString();
            bBASESet = true;
         }
         else
         {
         s.nfldscn = "BLUEPRINT-VALUE";
         if (*(ushort*) (s.puchXmlDoc + s.nlenread + 1) == 76 && 
             ((*(long*) (s.puchXmlDoc + s.nlenread) - 19422138470236226L) | 
              (*(long*) (s.puchXmlDoc + s.nlenread + 4) - 21955361721417808L) | 
              (*(long*) (s.puchXmlDoc + s.nlenread + 8) - 18296242856329300L) | 
              (*(long*) (s.puchXmlDoc + s.nlenread + 12) - 17170269937664076L)) == 0) {
            s.nlenread += 16;
            if (bBLUEPRINT__VALUESet)
               throw new XmlScanException(global::ValreRex.Xml.Helper.Error.NotOneEntryXmlTag, s.nfldscn, s.CurrentLineNumber);
            xklreturn.m_BLUEPRINT_VALUE = s.ScanEntryXmlTagString();
            bBLUEPRINT__VALUESet = true;
         }
         else
         {
         s.nfldscn = "INDEX";
         if (*(ushort*) (s.puchXmlDoc + s.nlenread + 1) == 78 && 
             ((*(long*) (s.puchXmlDoc + s.nlenread) - 19422065455923273L) | 
              (long) (ulong) (*(uint*) (s.puchXmlDoc + s.nlenread + 4) - 3997784u)) == 0) {
            s.nlenread += 6;
            if (bINDEXSet)
               throw new XmlScanException(global::ValreRex.Xml.Helper.Error.NotOneEntryXmlTag, s.nfldscn, s.CurrentLineNumber);
            xklreturn.m_INDEX = s.ScanEntryXmlTagString();
            bINDEXSet = true;
         }
         else
         {
         // No known attribute matched: the loop ends when these constants match, otherwise
         // IgnoreOrMwXmlTag consumes the unknown item and the loop repeats.
         if (*(ushort*) (s.puchXmlDoc + s.nlenread) == 62 || (*(ushort*) (s.puchXmlDoc + s.nlenread) == 47 && 
                   *(ushort*) (s.puchXmlDoc + s.nlenread + 1) == 62))
            break;
         s.IgnoreOrMwXmlTag();
               }  // INDEX
         }  // BLUEPRINT-VALUE
               }  // BASE
            }  // T
         }  // S
         }  // DEST
      }  // while
      s.nfldscn = null;
      // A missing DEST throws TagBelowMissing with this element's type name, before the close of
      // the start tag is consumed.
      if (!bDESTSet)
         throw new XmlScanException(global::ValreRex.Xml.Helper.Error.TagBelowMissing, "SW-CALPRM-AXISBASE-TYPE-REF", s.CurrentLineNumber);
      bScanEndTag = true;
      // bScanEndTag stays true after a one-unit step; otherwise ScanTagClose decides whether text
      // content follows.
      if (*(ushort*) (s.puchXmlDoc + s.nlenread) == 62) {
         ++s.nlenread;
      }
      else {
         bScanEndTag = s.ScanTagClose();
      }
      if (bScanEndTag) {
         // Value is GetMixedThisField's result followed by the text from
         // ScanstringFurtherUntilMWstartorendtag, concatenated in that order. When bScanEndTag is
         // false, Value stays null.
         string __u8mixed = s.GetMixedThisField();
         string __u8text = s.ScanstringFurtherUntilMWstartorendtag();
         xklreturn.m_Value = __u8mixed + __u8text;
         s.SkipWhiteSpace();
      }
      else
         s.SkipWhiteSpace();
      return xklreturn;
   }  // XmlScan
} // Class
