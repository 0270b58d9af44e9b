/*
 * Holds the attributes and children of one LABELED-LIST element, writes them as XML through an
 * XmlStreamWriter and reads them back from a byte-level XmlScanner. ToXmlCore writes the
 * attributes S, T, SI, VIEW, BREAK and KEEP-WITH-PREVIOUS, then the children INDENT-SAMPLE, every
 * LABELED-ITEM and VARIATION-POINT, in that fixed order. ScanXml expects the children in that same
 * order. BREAK and KEEP-WITH-PREVIOUS each pair with a Specified flag, so an enum value of 0 can
 * still be left out of the output. While a child is read, its name sits on the scanner's aStack so
 * that a missing end tag can be reported by name.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LABELED_LIST;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using System.Text.RegularExpressions;

namespace ValreRex.ASLL
{
 public partial class LABELED_LIST : ARObjectBase
 {
  protected   string m_SI;
  protected   string m_VIEW;
  protected   CHAPTER_ENUM_BREAK__SIMPLE m_BREAK;
  /// <summary>
  /// True when BREAK is to be written. Both the BREAK setter and ScanXml set it.
  /// </summary>
  protected   bool m_BREAKSpecified;
  protected   KEEP_WITH_PREVIOUS_ENUM__SIMPLE m_KEEP_WITH_PREVIOUS;
  protected   bool m_KEEP_WITH_PREVIOUSSpecified;
  protected   INDENT_SAMPLE m_INDENT_SAMPLE;
  protected   List<LABELED_ITEM> m_LABELED_ITEM;
  protected   VARIATION_POINT m_VARIATION_POINT;

  public string SI
  {
   get { return m_SI; }
   set { m_SI = value; }
  } //SI

  public string VIEWPattern
  {
   // Matches one or more words made of letters and underscores, each word with an optional leading
   // '-', separated by one or more spaces. For example "a -b_c" matches, but "a1" and "a " do not.
   get { return (@"(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*"); }
  } //VIEWPattern

  public string VIEW
  {
   get { return m_VIEW; }
   set {
      // Null is always accepted. The pattern runs only when XmlSettings.XmlCheck is on. A failed
      // match throws before the assignment, so the field keeps its old value.
      if ((value != null) && XmlSettings.XmlCheck && !VIEWCheck(value))
      {
        throw new XmlScanException(Error.PatternMatchFail, "VIEW");
      } //if XmlSettings.XmlCheck
      m_VIEW = value;
   }
  } //VIEW

  public bool VIEWCheck(string s)
  {
   // The anchors force the whole string to match rather than a substring. The Regex is built anew
   // on each call.
   Regex regex = new Regex("^" + VIEWPattern + "$");
   return regex.IsMatch(s);
  } //VIEWCheck

  public CHAPTER_ENUM_BREAK__SIMPLE BREAK
  {
   get { return m_BREAK; }
   set {
    // Any assignment, even of the enum's 0 value, marks BREAK as specified. To omit it again, set
    // BREAKSpecified to false after the assignment.
    m_BREAK = value;
    m_BREAKSpecified = true;
   }
  } //BREAK
  public bool BREAKSpecified
  {
   get { return m_BREAKSpecified; }
   set { m_BREAKSpecified = value; }
  } 

  public KEEP_WITH_PREVIOUS_ENUM__SIMPLE KEEP_WITH_PREVIOUS
  {
   get { return m_KEEP_WITH_PREVIOUS; }
   set {
    // As with BREAK, assigning here marks the attribute as specified.
    m_KEEP_WITH_PREVIOUS = value;
    m_KEEP_WITH_PREVIOUSSpecified = true;
   }
  } //KEEP_WITH_PREVIOUS
  public bool KEEP_WITH_PREVIOUSSpecified
  {
   get { return m_KEEP_WITH_PREVIOUSSpecified; }
   set { m_KEEP_WITH_PREVIOUSSpecified = value; }
  } 

  public INDENT_SAMPLE INDENT_SAMPLE
  {
   get { return m_INDENT_SAMPLE; }
   set { m_INDENT_SAMPLE = value; }
  } //INDENT_SAMPLE
  public List<LABELED_ITEM> LABELED_ITEM
  {
   get { return m_LABELED_ITEM; }
   set { m_LABELED_ITEM = value; }
  } //LABELED_ITEM
  public VARIATION_POINT VARIATION_POINT
  {
   get { return m_VARIATION_POINT; }
   set { m_VARIATION_POINT = value; }
  } //VARIATION_POINT
  public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
  {
   global::ValreRex.ASLL.VToolbox.INSTANCE.require();
   // ToXml adds a CRLF after the element, which ToXmlCore does not write.
   ToXmlCore(sbXml, sTag, sType); 
   sbXml.Write('\r', '\n');
  }//ToXml
  internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
  {
   // The size hint is fixed overhead plus 8 per character of each string attribute. For tag
   // "LABELED-LIST" and only SI = "x1", that is 17+5+5+6+8+9+8+22+7+12+12 = 111, plus 16, giving
   // 127.
   uint nCapacity = (uint)((5 + sTag.Length) + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 6 + (m_SI == null ? 0 : m_SI.Length * 8) + 8 + (m_VIEW == null ? 0 : m_VIEW.Length * 8) + 9 + 8 + 22 + 7 + 12 + 12);
   sbXml.Capacity(nCapacity);
   sbXml.Write('<');
   sbXml.Write(sTag);

   // xsi:type is written only when the caller's expected type name differs from LABELED-LIST.
   if (sType != @"LABELED-LIST")
   {
    sbXml.Write(@" xsi:type=""LABELED-LIST""");
   }
   if (m_S != null)
   {
    sbXml.Write(@" S=""");
    sbXml.WriteAttr(m_S);
    sbXml.Write('\"');
   }
   if (m_T != null)
   {
    sbXml.Write(@" T=""");
    sbXml.WriteAttr(m_T);
    sbXml.Write('\"');
   }
   if (m_SI != null)
   {
    sbXml.Write(@" SI=""");
    sbXml.WriteAttr(m_SI);
    sbXml.Write('\"');
   }
   if (m_VIEW != null)
   {
    sbXml.Write(@" VIEW=""");
    sbXml.WriteAttr(m_VIEW);
    sbXml.Write('\"');
   }
   if (m_BREAKSpecified)
   {
    sbXml.Write(@" BREAK=""");
    // Only values 0 and 1 have text. Any other value writes an empty BREAK="".
    if ((int)m_BREAK < 2)
     sbXml.WriteRaw(EnumTexts.CHAPTER_ENUM_BREAK__SIMPLE[(int)m_BREAK]);
    sbXml.Write('\"');
   }
   if (m_KEEP_WITH_PREVIOUSSpecified)
   {
    sbXml.Write(@" KEEP-WITH-PREVIOUS=""");
    // As with BREAK, a value of 2 or more leaves the attribute empty.
    if ((int)m_KEEP_WITH_PREVIOUS < 2)
     sbXml.WriteRaw(EnumTexts.KEEP_WITH_PREVIOUS_ENUM__SIMPLE[(int)m_KEEP_WITH_PREVIOUS]);
    sbXml.Write('\"');
   }
   // The start tag is closed with '>' and a line break even when there are no children, so an
   // empty element is never written in the "/>" form.
   sbXml.Write('>', '\r', '\n');
   if (m_INDENT_SAMPLE !=  null)
   {
    m_INDENT_SAMPLE.ToXml(sbXml, @"INDENT-SAMPLE", @"INDENT-SAMPLE");
   }
   if (m_LABELED_ITEM !=  null)
   {
    foreach(LABELED_ITEM o in m_LABELED_ITEM)
    {
     // Null list entries are skipped, so fewer items can be written than the list holds.
     if (o != null)
     {
      o.ToXml(sbXml, @"LABELED-ITEM", @"LABELED-ITEM");
     }
    }
   }
   if (m_VARIATION_POINT !=  null)
   {
    m_VARIATION_POINT.ToXml(sbXml, @"VARIATION-POINT", @"VARIATION-POINT");
   }
   sbXml.WriteEndTag(sTag);
  }//ToXmlCore

  public static LABELED_LIST FromXml(string sXml)
  {
   global::ValreRex.ASLL.VToolbox.INSTANCE.require();
   using (XmlScanner scanner = new XmlScanner(sXml, @"LABELED-LIST", false))
   {
    bool bScanEndTag;
    // The end-tag flag from ScanXml is not used here.
    return ScanXml(scanner, out bScanEndTag);
   }
  }//FromXml
  internal static LABELED_LIST ScanXml(XmlScanner scanner, out bool bScanEndTag)
  {
   LABELED_LIST labeled_list = new LABELED_LIST();
   // These flags catch a repeated attribute. A second occurrence throws DublicateAttribute instead
   // of overwriting the first value.
   bool bref_S = false;
   bool bref_T = false;
   bool bref_SI = false;
   bool bref_VIEW = false;
   bool bref_BREAK = false;
   bool bref_KEEP_WITH_PREVIOUS = false;
   for (;;)
   {
    scanner.SkipWhiteSpace();
    // 19 bytes cover the longest name tested below, "KEEP-WITH-PREVIOUS=". Every byte check in
    // this loop stays within that window.
    scanner.RequiredByteCount(19);
    // sItem names the attribute being tried, so that errors raised while scanning refer to it.
    scanner.sItem = "S";
    if (scanner.Is2Bytes("S="))
    {
     scanner.Move2Bytes(2);
     if (bref_S)
     {
      throw new XmlScanException(Error.DublicateAttribute, "S", scanner.Info);
     }
     labeled_list.m_S = scanner.ScanStringKey(); 
     bref_S = true;
    }
    else
    {
     scanner.sItem = "T";
     if (scanner.Is2Bytes("T="))
     {
      scanner.Move2Bytes(2);
      if (bref_T)
      {
       throw new XmlScanException(Error.DublicateAttribute, "T", scanner.Info);
      }
      labeled_list.m_T = scanner.ScanStringKey(); 
      bref_T = true;
     }
     else
     {
      scanner.sItem = "SI";
      // "SI" needs its '=' at offset 2, so the 3 bytes moved past include the '='. The earlier
      // test for "S=" cannot match "SI=".
      if ((scanner.Is2Bytes("SI")) && (scanner.IsByteAt(2, '=')))
      {
       scanner.Move2Bytes(3);
       if (bref_SI)
       {
        throw new XmlScanException(Error.DublicateAttribute, "SI", scanner.Info);
       }
       labeled_list.m_SI = scanner.ScanStringKey(); 
       bref_SI = true;
      }
      else
      {
       scanner.sItem = "VIEW";
       if ((scanner.Is2Bytes("VI")) && (scanner.Is2BytesAt(2, "EW")) && (scanner.IsByteAt(4, '=')))
       {
        scanner.Move2Bytes(5);
        if (bref_VIEW)
        {
         throw new XmlScanException(Error.DublicateAttribute, "VIEW", scanner.Info);
        }
        labeled_list.m_VIEW = scanner.ScanStringKey(); 
        bref_VIEW = true;
       }
       else
       {
        scanner.sItem = "BREAK";
        if ((scanner.Is2Bytes("BR")) && (scanner.Is2BytesAt(2, "EA")) && (scanner.Is2BytesAt(4, "K=")))
        {
         scanner.Move2Bytes(6);
         if (bref_BREAK)
         {
          throw new XmlScanException(Error.DublicateAttribute, "BREAK", scanner.Info);
         }
         labeled_list.m_BREAK = (CHAPTER_ENUM_BREAK__SIMPLE)scanner.ScanToEnum(EnumTexts.CHAPTER_ENUM_BREAK__SIMPLE); 
         labeled_list.m_BREAKSpecified = true;
         bref_BREAK = true;
        }
        else
        {
         scanner.sItem = "KEEP-WITH-PREVIOUS";
         if ((scanner.Is2Bytes("KE")) && (scanner.Is2BytesAt(2, "EP")) && (scanner.Is2BytesAt(4, "-W")) && (scanner.Is2BytesAt(6, "IT")) && (scanner.Is2BytesAt(8, "H-")) && (scanner.Is2BytesAt(10, "PR")) && (scanner.Is2BytesAt(12, "EV")) && (scanner.Is2BytesAt(14, "IO")) && (scanner.Is2BytesAt(16, "US")) && (scanner.IsByteAt(18, '=')))
         {
          scanner.Move2Bytes(19);
          if (bref_KEEP_WITH_PREVIOUS)
          {
           throw new XmlScanException(Error.DublicateAttribute, "KEEP-WITH-PREVIOUS", scanner.Info);
          }
          labeled_list.m_KEEP_WITH_PREVIOUS = (KEEP_WITH_PREVIOUS_ENUM__SIMPLE)scanner.ScanToEnum(EnumTexts.KEEP_WITH_PREVIOUS_ENUM__SIMPLE); 
          labeled_list.m_KEEP_WITH_PREVIOUSSpecified = true;
          bref_KEEP_WITH_PREVIOUS = true;
         }
         else
         {
          // Attribute scanning ends at '>' or "/>". Any other unmatched attribute is skipped
          // instead of rejected.
          if ((scanner.IsByteAt(0, '>')) || (scanner.Is2BytesAt(0, "/>")))
          {
           break;
          }
          scanner.SkipUnknownAttribute();
         } 
        } 
       } 
      } 
     } 
    } 
   } 
   scanner.sItem = null;
   bScanEndTag = true;
   // A plain '>' means content follows. Otherwise ScanEndTag2 decides whether a body follows. When
   // it returns false, the children are not read and stay null.
   if (scanner.IsByteAt(0, '>'))
   {
    scanner.MoveByte();
   }
   else
   {
    bScanEndTag = scanner.ScanEndTag2();
   } 
   if (bScanEndTag)
   {
    scanner.SkipWhiteSpace();
    // The child name is pushed so that ThrowMissingEndElement can report it. It is popped once the
    // child is done.
    scanner.ixStack++;
    scanner.aStack[scanner.ixStack] = @"INDENT-SAMPLE";
    // "<INDENT-SAMPLE" is 14 bytes, and one more byte at offset 14 is tested. Only 14 bytes are
    // consumed, so that byte is left for the child's own attribute scan.
    scanner.RequiredByteCount(15);if ((scanner.Is2BytesAt(0, "<I")) &&
        (scanner.Is2BytesAt(2, "ND")) &&
        (scanner.Is2BytesAt(4, "EN")) &&
        (scanner.Is2BytesAt(6, "T-")) &&
        (scanner.Is2BytesAt(8, "SA")) &&
        (scanner.Is2BytesAt(10, "MP")) &&
        (scanner.Is2BytesAt(12, "LE")) &&
        scanner.IsByteAt(14))
    {
     scanner.MoveBytes(14);
     bool bref;
     labeled_list.m_INDENT_SAMPLE = INDENT_SAMPLE.ScanXml(scanner, out bref);
     // bref is true when the child had a body. Its closing "</INDENT-SAMPLE" (15 bytes) must then
     // come next. If no '>' follows at once, ScanComplete handles the rest of the end tag.
     if (bref)
     {
      scanner.RequiredByteCount(16);
      if (((scanner.Is2BytesAt(0, "</")) &&
          (scanner.Is2BytesAt(2, "IN")) &&
          (scanner.Is2BytesAt(4, "DE")) &&
          (scanner.Is2BytesAt(6, "NT")) &&
          (scanner.Is2BytesAt(8, "-S")) &&
          (scanner.Is2BytesAt(10, "AM")) &&
          (scanner.Is2BytesAt(12, "PL")) &&
          (scanner.IsByteAt(14, 'E'))) == false)
      {
       scanner.ThrowMissingEndElement(scanner.aStack[scanner.ixStack]);
      }
      scanner.MoveBytes(15);
      if (scanner.IsByteAt(0, '>') == true)
      {
       scanner.MoveByte();
      }
      else 
      {
       scanner.ScanComplete();
      }
     } 
    } 
    // Popping and pushing reuses the same stack slot for the next child name.
    scanner.ixStack--;
    scanner.ixStack++;
    scanner.aStack[scanner.ixStack] = @"LABELED-ITEM";
    // Reads consecutive LABELED-ITEM elements until the first tag that is not one. The list is
    // created only on the first match, so it stays null when there are none, which ToXmlCore then
    // writes as nothing.
    for (;;)
    {
     scanner.SkipWhiteSpace();
     scanner.RequiredByteCount(14);if (((scanner.Is2BytesAt(0, "<L")) &&
         (scanner.Is2BytesAt(2, "AB")) &&
         (scanner.Is2BytesAt(4, "EL")) &&
         (scanner.Is2BytesAt(6, "ED")) &&
         (scanner.Is2BytesAt(8, "-I")) &&
         (scanner.Is2BytesAt(10, "TE")) &&
         (scanner.IsByteAt(12, 'M')) &&
         scanner.IsByteAt(13)) == false)
     {
      break;
     }
     scanner.MoveBytes(13);
     if (labeled_list.m_LABELED_ITEM == null)
     {
      labeled_list.m_LABELED_ITEM = new List<LABELED_ITEM>();
     }
     bool bref;
     labeled_list.m_LABELED_ITEM.Add(ValreRex.ASLL.LABELED_ITEM.ScanXml(scanner, out bref));
     if (bref)
     {
      // 14 bytes of "</LABELED-ITEM" are checked, with one extra byte required for the test that
      // follows.
      scanner.RequiredByteCount(15);
      if (((scanner.Is2BytesAt(0, "</")) &&
          (scanner.Is2BytesAt(2, "LA")) &&
          (scanner.Is2BytesAt(4, "BE")) &&
          (scanner.Is2BytesAt(6, "LE")) &&
          (scanner.Is2BytesAt(8, "D-")) &&
          (scanner.Is2BytesAt(10, "IT")) &&
          (scanner.Is2BytesAt(12, "EM"))) == false)
      {
       scanner.ThrowMissingEndElement(scanner.aStack[scanner.ixStack]);
      }
      scanner.MoveBytes(14);
      if (scanner.IsByteAt(0, '>') == true)
      {
       scanner.MoveByte();
      }
      else 
      {
       scanner.ScanComplete();
      }
     } 
    } 
    if (labeled_list.m_LABELED_ITEM != null)
    {
     // This drops unused list capacity once all items have been read.
     labeled_list.m_LABELED_ITEM.TrimExcess();
    }
    scanner.ixStack--;
    scanner.SkipWhiteSpace();
    scanner.ixStack++;
    scanner.aStack[scanner.ixStack] = @"VARIATION-POINT";
    // VARIATION-POINT is looked for only after the items. A LABELED-ITEM placed after it is not
    // read by this method.
    scanner.RequiredByteCount(17);if ((scanner.Is2BytesAt(0, "<V")) &&
        (scanner.Is2BytesAt(2, "AR")) &&
        (scanner.Is2BytesAt(4, "IA")) &&
        (scanner.Is2BytesAt(6, "TI")) &&
        (scanner.Is2BytesAt(8, "ON")) &&
        (scanner.Is2BytesAt(10, "-P")) &&
        (scanner.Is2BytesAt(12, "OI")) &&
        (scanner.Is2BytesAt(14, "NT")) &&
        scanner.IsByteAt(16))
    {
     scanner.MoveBytes(16);
     bool bref;
     labeled_list.m_VARIATION_POINT = VARIATION_POINT.ScanXml(scanner, out bref);
     if (bref)
     {
      // 17 bytes of "</VARIATION-POINT" are checked, with one extra byte required for the '>'
      // test.
      scanner.RequiredByteCount(18);
      if (((scanner.Is2BytesAt(0, "</")) &&
          (scanner.Is2BytesAt(2, "VA")) &&
          (scanner.Is2BytesAt(4, "RI")) &&
          (scanner.Is2BytesAt(6, "AT")) &&
          (scanner.Is2BytesAt(8, "IO")) &&
          (scanner.Is2BytesAt(10, "N-")) &&
          (scanner.Is2BytesAt(12, "PO")) &&
          (scanner.Is2BytesAt(14, "IN")) &&
          (scanner.IsByteAt(16, 'T'))) == false)
      {
       scanner.ThrowMissingEndElement(scanner.aStack[scanner.ixStack]);
      }
      scanner.MoveBytes(17);
      if (scanner.IsByteAt(0, '>') == true)
      {
       scanner.MoveByte();
      }
      else 
      {
       scanner.ScanComplete();
      }
     } 
    } 
    scanner.ixStack--;
    scanner.SkipWhiteSpace();
   }
   else 
   {
    // With no body, only the trailing whitespace is skipped and every child stays null.
    scanner.SkipWhiteSpace();
   } 
   // Attributes that were absent keep their defaults: null strings and false Specified flags.
   return labeled_list;
  }//ScanXml
 }//LABELED_LIST
}
