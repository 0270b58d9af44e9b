/*
 * Writes and reads the SW-DATA-DEF-PROPS XML element, which has optional S and T attributes and at
 * most one SW-DATA-DEF-PROPS-VARIANTS child. ToXml wraps ToXmlBase, which writes the start tag,
 * the attributes, the child and the close tag. The string FromXml opens a scanner and hands it to
 * the scanner FromXml. That method parses the attributes, then the optional child, passing the
 * child's body to SW_DATA_DEF_PROPSSW_DATA_DEF_PROPS_VARIANTS.FromXml. Parsing reads the scanner's
 * UTF-16 buffer through pointers and compares two or four characters per integer read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_DATA_DEF_PROPS;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
public partial class SW_DATA_DEF_PROPS : ARObjectBase
{
  /// <summary>
  /// Optional child: ToXmlBase writes nothing for it when null, and FromXml leaves it null when the
  /// child tag is absent.
  /// </summary>
  protected SW_DATA_DEF_PROPSSW_DATA_DEF_PROPS_VARIANTS
                                              m_SW_DATA_DEF_PROPS_VARIANTS;

  /// <summary>
  /// Gets or sets the value of the SW_DATA_DEF_PROPS_VARIANTS.
  /// </summary>
  public SW_DATA_DEF_PROPSSW_DATA_DEF_PROPS_VARIANTS  SW_DATA_DEF_PROPS_VARIANTS
  {
    get {
      return m_SW_DATA_DEF_PROPS_VARIANTS;
    }

    set {
      m_SW_DATA_DEF_PROPS_VARIANTS = value;
    }
  }



    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
//
//    sbXml       the string builder with the for the Xml text
//    sTag        the tag for this element
//    sType       the expected data type
//---------------------------------------------------------------------
{
  CultureHelper.DoubleCheckCulture();
  ToXmlBase(sbXml, sTag, sType); 
  // The line break follows the close tag written by ToXmlBase, so callers that use ToXmlBase
  // directly get none.
  sbXml.Append((char) 0x0D, (char) 0x0A);
}



  internal void ToXmlBase(XmlStreamWriter sbXml, string sTag,
                                   string sType)
//
//    sbXml       the string builder with the for the Xml text
//    sTag        the tag for this element
//    sType       the expected data type
//---------------------------------------------------------------------
{

  // Reserves space up front: a fixed overhead plus the tag, plus eight per character of S and T.
  // For the tag "SW-DATA-DEF-PROPS" (17 characters) this gives 5+17+5+5+17+12 = 61, and a
  // 3-character S adds 24, for 85.
  int     iTagLen = 5 + sTag.Length + 5 + 5 + 17 + 12;
  if (m_S != null) {
    iTagLen += m_S.Length*8;
  }
  if (m_T != null) {
    iTagLen += m_T.Length*8;
  }
  sbXml.Require((uint) iTagLen);
  sbXml.Append('<');
  sbXml.Append(sTag);
  // xsi:type is written only when the caller expected some other type, so the element states its
  // own type.
  if (sType != "SW-DATA-DEF-PROPS") { 
    sbXml.Append(" xsi:type=\"SW-DATA-DEF-PROPS\"");
  }
  if (m_S != null) {
    sbXml.Append(" S=\"");
    sbXml.AppendEscapeXml(m_S);
    sbXml.Append('\"');
  }
  if (m_T != null) {
    sbXml.Append(" T=\"");
    sbXml.AppendEscapeXml(m_T);
    sbXml.Append('\"');
  }
  sbXml.Append('>', 0x0D, 0x0A);
  if (m_SW_DATA_DEF_PROPS_VARIANTS != null) {
    m_SW_DATA_DEF_PROPS_VARIANTS.ToXml(sbXml, "SW-DATA-DEF-PROPS-VARIANTS");
  }
  sbXml.CloseTag(sTag);
}

/// <summary>
/// Fills the SW_DATA_DEF_PROPS object from a xml string.
/// </summary>
/// <param name="sXml">The xml string to be parsed.</param>
/// <returns>Returns a SW_DATA_DEF_PROPS object filled from 
///          the corresponsing XML element.</returns> 
public static unsafe SW_DATA_DEF_PROPS FromXml(string sXml)
{
  CultureHelper.DoubleCheckCulture();
  using (XmlScanner s = new XmlScanner(sXml, "SW-DATA-DEF-PROPS", false)) {
    bool bScanEndTag;
    return FromXml(s, out bScanEndTag);
  }
}


   internal static unsafe SW_DATA_DEF_PROPS FromXml(XmlScanner s,
                                                 out bool bScanEndTag)
//
//    bScanEndTag  True when the caller should scan the end tag.
//---------------------------------------------------------------------
{
  // These flags make a repeated S or T throw AttrAlreadySet instead of overwriting the first
  // value.
  SW_DATA_DEF_PROPS o = new SW_DATA_DEF_PROPS();
  bool  bIsSet_m_S = false;
  bool  bIsSet_m_T = false;

  // Each pass reads two UTF-16 characters as one uint, with the first character in the low half,
  // so "S=" equals ('=' << 16) + 'S'. An attribute such as "SX=" fails both tests and goes to
  // UnknownAttr. The loop stops at '>' or "/>" without consuming either.
  for(;;) {
   s.ScanNextTag();
   s.Require(2);
    s.ctxTag = "S";
    if (*((uint*) (s.m_pWork + s.m_iPos)) == (('=' << 16) + 'S')) { 
      s.m_iPos += 2;
      if (bIsSet_m_S) {
        throw new XmlScanException(Error.AttrAlreadySet, "S",
                                   s.m_sCurrElement);
      }
      o.m_S = s.GetNewStringAttr();
      bIsSet_m_S = true;
    } else {
      s.ctxTag = "T";
      if (*((uint*) (s.m_pWork + s.m_iPos)) == (('=' << 16) + 'T')) { 
        s.m_iPos += 2;
        if (bIsSet_m_T) {
          throw new XmlScanException(Error.AttrAlreadySet, "T",
                                     s.m_sCurrElement);
        }
        o.m_T = s.GetNewStringAttr();
        bIsSet_m_T = true;
      } else {
        if (*((ushort*) (s.m_pWork + s.m_iPos)) == '>') { 
          break;
        }
        if (*((uint*) (s.m_pWork + s.m_iPos)) == ('/' | ('>' << 16))) { 
          break;
        }
        s.UnknownAttr();
      }
    }
  }
  s.ctxTag = null;
  // A plain '>' means content follows, so the caller must match the close tag later. In every
  // other case ExpandedEndTag's result decides this.
  bScanEndTag = true;
  if (*((ushort*) (s.m_pWork + s.m_iPos)) == '>') { 
    s.m_iPos++;
  } else { 
    bScanEndTag = s.ExpandedEndTag();
  }
  if (bScanEndTag) {
    s.ScanNextTag();
    // The level is raised for the optional child and lowered again afterwards, whether or not the
    // child matched.
    s.m_iNestLevel++;
    s.m_Elements[s.m_iNestLevel] = "SW-DATA-DEF-PROPS-VARIANTS";
    s.Require(28);
    // Matches '<' plus the 26-character name, four characters per ulong at offsets 1 to 21 and two
    // at 25, for 27 characters in all. Require(28) also covers the character passed to
    // s.Check(27).
    if (*((ushort*) (s.m_pWork + s.m_iPos)) == '<' && 
        *((ushort*) (s.m_pWork + s.m_iPos + 1)) == 'S' &&
        *((ulong*) (s.m_pWork + s.m_iPos + 1)) == 
          'S' + (((ulong) 'W') << 16) + 
          (((ulong) '-') << 32) + (((ulong) 'D') << 48) && 
        *((ulong*) (s.m_pWork + s.m_iPos + 5)) == 
          'A' + (((ulong) 'T') << 16) + 
          (((ulong) 'A') << 32) + (((ulong) '-') << 48) && 
        *((ulong*) (s.m_pWork + s.m_iPos + 9)) == 
          'D' + (((ulong) 'E') << 16) + 
          (((ulong) 'F') << 32) + (((ulong) '-') << 48) && 
        *((ulong*) (s.m_pWork + s.m_iPos + 13)) == 
          'P' + (((ulong) 'R') << 16) + 
          (((ulong) 'O') << 32) + (((ulong) 'P') << 48) && 
        *((ulong*) (s.m_pWork + s.m_iPos + 17)) == 
          'S' + (((ulong) '-') << 16) + 
          (((ulong) 'V') << 32) + (((ulong) 'A') << 48) && 
        *((ulong*) (s.m_pWork + s.m_iPos + 21)) == 
          'R' + (((ulong) 'I') << 16) + 
          (((ulong) 'A') << 32) + (((ulong) 'N') << 48) && 
        *((uint*) (s.m_pWork + s.m_iPos + 25)) == 
          'T' + ('S' << 16) && s.Check(27)) {
      s.m_iPos += 27;
      bool bScanEndTagSub;
      o.m_SW_DATA_DEF_PROPS_VARIANTS = 
        SW_DATA_DEF_PROPSSW_DATA_DEF_PROPS_VARIANTS.
          FromXml(s, out bScanEndTagSub);
      // When content followed, this method consumes the child's close tag. "</" plus the name plus
      // '>' is 29 characters; iPos skips 28 and the '>' is checked on its own.
      if (bScanEndTagSub) {
        s.Require(29);
        if (*((uint*) (s.m_pWork + s.m_iPos)) == 
              ('<' + ('/' << 16)) &&
            *((ulong*) (s.m_pWork + s.m_iPos + 2)) == 
              'S' + (((ulong) 'W') << 16) + 
              (((ulong) '-') << 32) + (((ulong) 'D') << 48) && 
            *((ulong*) (s.m_pWork + s.m_iPos + 6)) == 
              'A' + (((ulong) 'T') << 16) + 
              (((ulong) 'A') << 32) + (((ulong) '-') << 48) && 
            *((ulong*) (s.m_pWork + s.m_iPos + 10)) == 
              'D' + (((ulong) 'E') << 16) + 
              (((ulong) 'F') << 32) + (((ulong) '-') << 48) && 
            *((ulong*) (s.m_pWork + s.m_iPos + 14)) == 
              'P' + (((ulong) 'R') << 16) + 
              (((ulong) 'O') << 32) + (((ulong) 'P') << 48) && 
            *((ulong*) (s.m_pWork + s.m_iPos + 18)) == 
              'S' + (((ulong) '-') << 16) + 
              (((ulong) 'V') << 32) + (((ulong) 'A') << 48) && 
            *((ulong*) (s.m_pWork + s.m_iPos + 22)) == 
              'R' + (((ulong) 'I') << 16) + 
              (((ulong) 'A') << 32) + (((ulong) 'N') << 48) && 
            *((uint*) (s.m_pWork + s.m_iPos + 26)) == 
              'T' + ('S' << 16)) { 
        } else { 
          s.ExpectTag("SW-DATA-DEF-PROPS-VARIANTS");
        }
        s.m_iPos += 28;
        if (*((ushort*) (s.m_pWork + s.m_iPos)) == '>') {
          s.m_iPos++;
        } else {
          s.ExpectEndTag();
        }
      }
    }
    s.m_iNestLevel--;
    s.ScanNextTag();
  } else {
    s.ScanNextTag();
  }

  // This element's own close tag is not consumed here; bScanEndTag tells the caller whether to do
  // so.
  return o;
}




}
} // end of namespace ValreRex.ASLL
