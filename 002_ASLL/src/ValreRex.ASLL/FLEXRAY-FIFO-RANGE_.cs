/*
 * Writes a FLEXRAY_FIFO_RANGE as XML and reads it back from a scanner over the text. Writing emits
 * the start tag with optional xsi:type, S and T attributes, then the RANGE-MAX and RANGE-MIN
 * children through INTEGER.ToXml, then the end tag. Reading follows the same order: an attribute
 * loop for S and T, then each child tried at most once in that fixed order and handed to
 * INTEGER.ScanXml. Both directions use m_S, m_T and the two INTEGER fields, any of which may be
 * null.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_FIFO_RANGE_;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
  public partial class FLEXRAY_FIFO_RANGE : ARObjectBase
  {

    protected INTEGER m_RANGE_MAX;
    protected INTEGER m_RANGE_MIN;


    public INTEGER RANGE_MAX
    {
      get { return this.m_RANGE_MAX; }
      set { this.m_RANGE_MAX = value; }
    }


    public INTEGER RANGE_MIN
    {
      get { return this.m_RANGE_MIN; }
      set { this.m_RANGE_MIN = value; }
    }


    /// <summary>
    /// The trailing CR LF puts whatever the caller writes next on its own line.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      this.InternalToXml(sbXml, sTag, sType);
      sbXml.Write('\r', '\n');
    }


    internal void InternalToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Sizes the opening tag so the buffer is grown once before the writes below; for tag "X", a
      // 3-character m_S and a null m_T this is 5+1+5+24+5+0+18+12 = 70.
      int nLen = 5 + sTag.Length + 5 + (this.m_S == null ? 0 : this.m_S.Length * 8) + 5 + (this.m_T == null ? 0 : this.m_T.Length * 8) + 18 + 12;
      sbXml.EnsureBufferContainsSpace((uint)nLen);
      sbXml.Write('<');
      sbXml.Write(sTag);
      // The xsi:type attribute is written only when the caller's expected type differs, so a
      // parent that already names this type gets a bare tag.
      if(sType != "FLEXRAY-FIFO-RANGE")
      {
        sbXml.Write(" xsi:type=\"FLEXRAY-FIFO-RANGE\"");
      }
      // A null attribute is left out entirely, and a non-null value goes through WriteEncoded
      // rather than a raw Write.
      if(this.m_S != null)
      {
        sbXml.Write(" S=\"");
        sbXml.WriteEncoded(this.m_S);
        sbXml.Write('"');
      }
      if(this.m_T != null)
      {
        sbXml.Write(" T=\"");
        sbXml.WriteEncoded(this.m_T);
        sbXml.Write('"');
      }
      sbXml.Write('>', '\r', '\n');
      // Children are written in a fixed order, RANGE-MAX before RANGE-MIN, which ScanXml relies on
      // when reading; a null child is skipped.
      if(this.m_RANGE_MAX != null)
      {
        this.m_RANGE_MAX.ToXml(sbXml, "RANGE-MAX", "INTEGER");
      }
      if(this.m_RANGE_MIN != null)
      {
        this.m_RANGE_MIN.ToXml(sbXml, "RANGE-MIN", "INTEGER");
      }
      sbXml.WriteEndTag(sTag);
    }


    /// <summary>
    /// The end-tag flag from ScanXml is not used here; the using block disposes the scanner whether
    /// the object is built or a scan exception escapes.
    /// </summary>
    public static FLEXRAY_FIFO_RANGE FromXml(string sXml)
    {
      bool bScanEndTag;
      using(XmlScanner s = new XmlScanner(sXml, "FLEXRAY-FIFO-RANGE", false))
      {
        return FLEXRAY_FIFO_RANGE.ScanXml(s, out bScanEndTag);
      }
    }


    internal static unsafe FLEXRAY_FIFO_RANGE ScanXml(XmlScanner s, out bool bScanEndTag)
    {
      FLEXRAY_FIFO_RANGE obj = new FLEXRAY_FIFO_RANGE();
      bool bTagFound = false;
      bool bTagFound1 = false;
      // Each pass matches S or T, one of the two terminator forms, or hands the text to
      // ScanInvalidAttr.
      while(true)
      {
        s.CheckNextText();
        s.EnsureTextContainsSpace(2);
        s.sName = "S";
        // Reads two UTF-16 characters as one uint, so both are tested in a single comparison;
        // EnsureTextContainsSpace(2) keeps this read inside the text.
        if(*(uint*)(s.pChar + (s.nChar * 2)) == 3997779u)
        {
          s.nChar += 2u;
          // A second S attribute on the same element throws XmlScanException with the current
          // line.
          if(bTagFound)
          {
            throw new XmlScanException(Error.ScanInvalidTag, "S", s.nLine);
          }
          obj.m_S = s.ScanAttrValue();
          bTagFound = true;
          continue;
        }
        s.sName = "T";
        if(*(uint*)(s.pChar + (s.nChar * 2)) == 3997780u)
        {
          s.nChar += 2u;
          if(bTagFound1)
          {
            throw new XmlScanException(Error.ScanInvalidTag, "T", s.nLine);
          }
          obj.m_T = s.ScanAttrValue();
          bTagFound1 = true;
          continue;
        }
        // The loop ends at a one-character or a two-character terminator; any other text is
        // treated as an unknown attribute.
        if(*(ushort*)(s.pChar + (s.nChar * 2)) == 62 || ((*(ushort*)(s.pChar + (s.nChar * 2)) == 47 && *(ushort*)(s.pChar + ((s.nChar + 1) * 2)) == 62)))
        {
          break;
        }
        s.ScanInvalidAttr();
      }
      s.sName = null;
      bScanEndTag = true;
      // With the one-character terminator the scanner steps past it and bScanEndTag stays true;
      // with the other form ScanEmptyFinish decides whether children and an end tag are scanned.
      if(*(ushort*)(s.pChar + (s.nChar * 2)) == 62)
      {
        s.nChar += 1u;
      }
      else
      {
        bScanEndTag = s.ScanEmptyFinish();
      }
      if(bScanEndTag)
      {
        s.CheckNextText();
        // nLevel and sScanPath track the child being tried; the level is raised before each
        // attempt and lowered after it, whether or not the child matched.
        s.nLevel += 1;
        s.sScanPath[s.nLevel] = "RANGE-MAX";
        s.EnsureTextContainsSpace(11);
        // Subtracting each expected constant and OR-ing the differences gives zero only when every
        // chunk matches, so one test covers the whole start tag, and CheckInnerText(10) must also
        // pass. On a mismatch nChar is unchanged and the same text is tried as RANGE-MIN.
        if(*(ushort*)(s.pChar + (s.nChar * 2)) == 60 && *(ushort*)(s.pChar + ((s.nChar + 8) * 2)) == 65 && (*(long*)(s.pChar + ((s.nChar + 1) * 2)) - 19985058358165586L | *(long*)(s.pChar + ((s.nChar + 5) * 2)) - 18296204201623621L | (long)(ulong)(*(ushort*)(s.pChar + ((s.nChar + 9) * 2)) - 88)) == 0L && s.CheckInnerText(10))
        {
          s.nChar += 10u;
          bool bTrue;
          // bTrue tells whether an end tag is left to read here; if it is false, nothing more is
          // read for this child.
          obj.m_RANGE_MAX = INTEGER.ScanXml(s, out bTrue);
          if(bTrue)
          {
            s.EnsureTextContainsSpace(12);
            // Checks the next 11 characters against the closing-tag constants; on a mismatch
            // ScanInvalidTag gets the child's name, then the cursor moves past those characters.
            if(((uint)*(int*)(s.pChar + (s.nChar * 2)) - 3080252) != 0 || (*(long*)(s.pChar + ((s.nChar + 2) * 2)) - 19985058358165586L | *(long*)(s.pChar + ((s.nChar + 6) * 2)) - 18296204201623621L | (long)(ulong)(*(ushort*)(s.pChar + ((s.nChar + 10) * 2)) - 88)) != 0L)
            {
              s.ScanInvalidTag("RANGE-MAX");
            }
            s.nChar += 11u;
            // A single terminator character is stepped over directly; any other text goes to
            // ScanTagFinish.
            if(*(ushort*)(s.pChar + (s.nChar * 2)) == 62)
            {
              s.nChar += 1u;
            }
            else
            {
              s.ScanTagFinish();
            }
          }
        }
        s.nLevel -= 1;
        s.CheckNextText();
        s.nLevel += 1;
        s.sScanPath[s.nLevel] = "RANGE-MIN";
        s.EnsureTextContainsSpace(11);
        // Same test as for RANGE-MAX with other constants; since RANGE-MAX was tried first, a
        // RANGE-MIN placed before it is read here, but a RANGE-MAX after it is never tried again.
        if(*(ushort*)(s.pChar + (s.nChar * 2)) == 60 && *(ushort*)(s.pChar + ((s.nChar + 8) * 2)) == 73 && (*(long*)(s.pChar + ((s.nChar + 1) * 2)) - 19985058358165586L | *(long*)(s.pChar + ((s.nChar + 5) * 2)) - 20548004015308869L | (long)(ulong)(*(ushort*)(s.pChar + ((s.nChar + 9) * 2)) - 78)) == 0L && s.CheckInnerText(10))
        {
          s.nChar += 10u;
          bool bTrue1;
          obj.m_RANGE_MIN = INTEGER.ScanXml(s, out bTrue1);
          if(bTrue1)
          {
            s.EnsureTextContainsSpace(12);
            if(((uint)*(int*)(s.pChar + (s.nChar * 2)) - 3080252) != 0 || (*(long*)(s.pChar + ((s.nChar + 2) * 2)) - 19985058358165586L | *(long*)(s.pChar + ((s.nChar + 6) * 2)) - 20548004015308869L | (long)(ulong)(*(ushort*)(s.pChar + ((s.nChar + 10) * 2)) - 78)) != 0L)
            {
              s.ScanInvalidTag("RANGE-MIN");
            }
            s.nChar += 11u;
            if(*(ushort*)(s.pChar + (s.nChar * 2)) == 62)
            {
              s.nChar += 1u;
            }
            else
            {
              s.ScanTagFinish();
            }
          }
        }
        s.nLevel -= 1;
      }
      // Runs on both paths, with or without children, before the object is returned.
      s.CheckNextText();
      return obj;
    }


  }
}
