/*
 * Writes and reads the SW-VALUE-BLOCK-SIZE-MULTS element, a container without attributes for a
 * list of NUMERICAL-VALUE-VARIATION-POINT children. ToXml wraps ToXmlBase, which writes the start
 * tag, each non-null list item through its own ToXml, and the close tag. The scanner FromXml
 * accepts no attributes. It then matches child start tags one after another, parses each with
 * NUMERICAL_VALUE_VARIATION_POINT.FromXml and consumes its close tag, stopping at the first tag
 * that is not such a child.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_DATA_DEF_PROPS_CONDITIONALSW_VALUE_BLOCK_SIZE_MULTS;
using System.Xml;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
public partial class SW_DATA_DEF_PROPS_CONDITIONALSW_VALUE_BLOCK_SIZE_MULTS
{
  /// <summary>
  /// Null when no child was parsed; ToXmlBase then writes only the open and close tags.
  /// </summary>
  protected List<NUMERICAL_VALUE_VARIATION_POINT>
                                              m_NUMERICAL_VALUE_VARIATION_POINT;

  // SW-VALUE-BLOCK-SIZE-MULTS
  public List<NUMERICAL_VALUE_VARIATION_POINT>  NUMERICAL_VALUE_VARIATION_POINT
  {
    get {
      return m_NUMERICAL_VALUE_VARIATION_POINT;
    }

    set {
      m_NUMERICAL_VALUE_VARIATION_POINT = value;
    }
  }



    public void ToXml(XmlStreamWriter sbXml, string sTag)
//
//    sbXml       the string builder with the for the Xml text
//    sTag        the tag for this element
//---------------------------------------------------------------------
{
  CultureHelper.DoubleCheckCulture();
  ToXmlBase(sbXml, sTag); 
  sbXml.Append((char) 0x0D, (char) 0x0A);
}



  internal void ToXmlBase(XmlStreamWriter sbXml, string sTag)
{

  // Only the start tag is reserved here, since each child reserves its own space. For
  // "SW-VALUE-BLOCK-SIZE-MULTS" (25 characters) this reserves 30.
  int     iTagLen = 5 + sTag.Length;
  sbXml.Require((uint) iTagLen);
  sbXml.Append('<');
  sbXml.Append(sTag);
  sbXml.Append('>', 0x0D, 0x0A);
  if (m_NUMERICAL_VALUE_VARIATION_POINT != null) {
    foreach(var o in m_NUMERICAL_VALUE_VARIATION_POINT) {
      // Null entries are skipped, so they do not survive a write and re-read.
      if (o != null) {
        o.ToXml(sbXml, "NUMERICAL-VALUE-VARIATION-POINT", "NUMERICAL-VALUE-VARIATION-POINT");
      }
    }
  }
  sbXml.CloseTag(sTag);
}

/// <summary>
/// Fills the SW_DATA_DEF_PROPS_CONDITIONALSW_VALUE_BLOCK_SIZE_MULTS object 
/// from a xml string.
/// </summary>
/// <param name="sXml">The xml string to be parsed.</param>
/// <returns>Returns a SW_DATA_DEF_PROPS_CONDITIONALSW_VALUE_BLOCK_SIZE_MULTS 
///          object filled from the corresponsing XML element.</returns> 
public static unsafe SW_DATA_DEF_PROPS_CONDITIONALSW_VALUE_BLOCK_SIZE_MULTS
  FromXml(string sXml)
{
  CultureHelper.DoubleCheckCulture();
  using (XmlScanner s = new XmlScanner(sXml, "SW-VALUE-BLOCK-SIZE-MULTS", false)) {
    bool bScanEndTag;
    return FromXml(s, out bScanEndTag);
  }
}


   internal static unsafe 
                     SW_DATA_DEF_PROPS_CONDITIONALSW_VALUE_BLOCK_SIZE_MULTS
                     FromXml(XmlScanner s, out bool bScanEndTag)
//
//    bScanEndTag  True when the caller should scan the end tag.
//---------------------------------------------------------------------
{
  SW_DATA_DEF_PROPS_CONDITIONALSW_VALUE_BLOCK_SIZE_MULTS  o = 
    new SW_DATA_DEF_PROPS_CONDITIONALSW_VALUE_BLOCK_SIZE_MULTS();

  // There is no attribute loop. The scanner must stand at '>' or at a form ExpandedEndTagNoAttr
  // accepts, and that call also decides whether content follows.
  bScanEndTag = true;
  if (*((ushort*) (s.m_pWork + s.m_iPos)) == '>') {
    s.m_iPos++;
  } else { 
    bScanEndTag = s.ExpandedEndTagNoAttr();
  }
  if (bScanEndTag) {
    s.m_iNestLevel++;
    // The expected child name is recorded once for the whole loop, at the raised nest level.
    s.m_Elements[s.m_iNestLevel] = 
      "NUMERICAL-VALUE-VARIATION-POINT";

    for(;;) {
      s.ScanNextTag();
      s.Require(33);
      // Matches '<' plus the 31-character name, read as seven ulongs (28 characters), one uint and
      // one ushort, for 32 characters. Require(33) leaves room for the character passed to
      // s.Check(32).
      if (*((ushort*) (s.m_pWork + s.m_iPos)) == '<' && 
          *((ushort*) (s.m_pWork + s.m_iPos + 1)) == 'N' &&
          *((ulong*) (s.m_pWork + s.m_iPos + 1)) == 
            'N' + (((ulong) 'U') << 16) + 
            (((ulong) 'M') << 32) + (((ulong) 'E') << 48) && 
          *((ulong*) (s.m_pWork + s.m_iPos + 5)) == 
            'R' + (((ulong) 'I') << 16) + 
            (((ulong) 'C') << 32) + (((ulong) 'A') << 48) && 
          *((ulong*) (s.m_pWork + s.m_iPos + 9)) == 
            'L' + (((ulong) '-') << 16) + 
            (((ulong) 'V') << 32) + (((ulong) 'A') << 48) && 
          *((ulong*) (s.m_pWork + s.m_iPos + 13)) == 
            'L' + (((ulong) 'U') << 16) + 
            (((ulong) 'E') << 32) + (((ulong) '-') << 48) && 
          *((ulong*) (s.m_pWork + s.m_iPos + 17)) == 
            'V' + (((ulong) 'A') << 16) + 
            (((ulong) 'R') << 32) + (((ulong) 'I') << 48) && 
          *((ulong*) (s.m_pWork + s.m_iPos + 21)) == 
            'A' + (((ulong) 'T') << 16) + 
            (((ulong) 'I') << 32) + (((ulong) 'O') << 48) && 
          *((ulong*) (s.m_pWork + s.m_iPos + 25)) == 
            'N' + (((ulong) '-') << 16) + 
            (((ulong) 'P') << 32) + (((ulong) 'O') << 48) && 
          *((uint*) (s.m_pWork + s.m_iPos + 29)) == 
            'I' + ('N' << 16) &&
          *((ushort*) (s.m_pWork + s.m_iPos + 31)) == 'T' && s.Check(32)) {
        s.m_iPos += 32;
        // The list is created on the first match, so an element without children gives a null list
        // rather than an empty one.
        if (o.m_NUMERICAL_VALUE_VARIATION_POINT == null) {
          o.m_NUMERICAL_VALUE_VARIATION_POINT = 
            new List<NUMERICAL_VALUE_VARIATION_POINT>();
        }
        bool  bScanEndTagSub;
        o.m_NUMERICAL_VALUE_VARIATION_POINT.
          Add(ValreRex.ASLL.NUMERICAL_VALUE_VARIATION_POINT.FromXml(s, 
                                                   out bScanEndTagSub));
        if (bScanEndTagSub) {
          // The close tag "</" plus the 31-character name plus '>' is 34 characters. iPos skips
          // 33, then the '>' is checked, and ExpectEndTag handles anything else.
          s.Require(34);
          if (*((uint*) (s.m_pWork + s.m_iPos)) == 
                ('<' + ('/' << 16)) &&
              *((ulong*) (s.m_pWork + s.m_iPos + 2)) == 
                'N' + (((ulong) 'U') << 16) + 
                (((ulong) 'M') << 32) + (((ulong) 'E') << 48) && 
              *((ulong*) (s.m_pWork + s.m_iPos + 6)) == 
                'R' + (((ulong) 'I') << 16) + 
                (((ulong) 'C') << 32) + (((ulong) 'A') << 48) && 
              *((ulong*) (s.m_pWork + s.m_iPos + 10)) == 
                'L' + (((ulong) '-') << 16) + 
                (((ulong) 'V') << 32) + (((ulong) 'A') << 48) && 
              *((ulong*) (s.m_pWork + s.m_iPos + 14)) == 
                'L' + (((ulong) 'U') << 16) + 
                (((ulong) 'E') << 32) + (((ulong) '-') << 48) && 
              *((ulong*) (s.m_pWork + s.m_iPos + 18)) == 
                'V' + (((ulong) 'A') << 16) + 
                (((ulong) 'R') << 32) + (((ulong) 'I') << 48) && 
              *((ulong*) (s.m_pWork + s.m_iPos + 22)) == 
                'A' + (((ulong) 'T') << 16) + 
                (((ulong) 'I') << 32) + (((ulong) 'O') << 48) && 
              *((ulong*) (s.m_pWork + s.m_iPos + 26)) == 
                'N' + (((ulong) '-') << 16) + 
                (((ulong) 'P') << 32) + (((ulong) 'O') << 48) && 
              *((uint*) (s.m_pWork + s.m_iPos + 30)) == 
                'I' + ('N' << 16) &&
              *((ushort*) (s.m_pWork + s.m_iPos + 32)) == 'T') { 
          } else { 
            s.ExpectTag("NUMERICAL-VALUE-VARIATION-POINT");
          }
          s.m_iPos += 33;
          if (*((ushort*) (s.m_pWork + s.m_iPos)) == '>') {
            s.m_iPos++;
          } else {
            s.ExpectEndTag();
          }
        }
      } else {
        // Any other tag ends the loop, including the container's own close tag, whose 'N' test
        // fails; this code does not advance past it.
        break;
      }
    }
    if (o.m_NUMERICAL_VALUE_VARIATION_POINT != null) {
      // Drops the spare capacity left by list growth once all children have been added.
      o.m_NUMERICAL_VALUE_VARIATION_POINT.TrimExcess();
    }
    // The container's close tag is left for the caller, who is told through bScanEndTag whether it
    // is there to match.
    s.m_iNestLevel--;
    s.ScanNextTag();
  } else {
    s.ScanNextTag();
  }

  return o;
}




}
} // end of namespace ValreRex.ASLL
