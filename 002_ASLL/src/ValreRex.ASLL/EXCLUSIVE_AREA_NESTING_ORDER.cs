/*
 * Holds one exclusive-area nesting order element and converts it to and from XML text. ToXml and
 * ToXmlHelper write a start tag with optional S and T attributes, then the non-null children in a
 * fixed sequence, then the end tag. FromXml wraps the text in an XmlStreamScanner, and
 * FromXmlHelper walks it with a cursor (Ppuw, iPp) to fill the same fields. The reader accepts
 * children only in the sequence the writer emits them, so the two must change together. Each child
 * type is parsed by its own FromXmlHelper, which shares the scanner's cursor and nesting stack
 * (iNesting, Nest).
 */
using ValreRex.Xml.Dialects.File_EXCLUSIVE_AREA_NESTING_ORDER;
using ValreRex.Xml.Helper;
using MContext = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
/*!
@brief
Exclusive Area Nesting Order

@ingroup _EXCLUSIVE_AREA_NESTING_ORDER
*/
public partial class EXCLUSIVE_AREA_NESTING_ORDER : ARReferrable
{
  /// <summary>
  /// These three fields are optional children: FromXmlHelper leaves each untouched when its element
  /// is absent, and ToXmlHelper omits any that is null.
  /// </summary>
  protected EXCLUSIVE_AREA_NESTING_ORDERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
  protected EXCLUSIVE_AREA_NESTING_ORDEREXCLUSIVE_AREA_REFS m_EXCLUSIVE_AREA_REFS;
  protected VARIATION_POINT m_VARIATION_POINT;

  /*!
  @link
  _c_EXCLUSIVE_AREA_NESTING_ORDER_SHORT_NAME_FRAGMENTS
  @endlink
  */
  public EXCLUSIVE_AREA_NESTING_ORDERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
  {
    get
    {
      return m_SHORT_NAME_FRAGMENTS;
    }
    set
    {
      m_SHORT_NAME_FRAGMENTS = value;
    }
  }

  /*!
  @link
  _c_EXCLUSIVE_AREA_NESTING_ORDER_EXCLUSIVE_AREA_REFS
  @endlink
  */
  public EXCLUSIVE_AREA_NESTING_ORDEREXCLUSIVE_AREA_REFS EXCLUSIVE_AREA_REFS
  {
    get
    {
      return m_EXCLUSIVE_AREA_REFS;
    }
    set
    {
      m_EXCLUSIVE_AREA_REFS = value;
    }
  }

  /*!
  @link
  _c_EXCLUSIVE_AREA_NESTING_ORDER_VARIATION_POINT
  @endlink
  */
  public VARIATION_POINT VARIATION_POINT
  {
    get
    {
      return m_VARIATION_POINT;
    }
    set
    {
      m_VARIATION_POINT = value;
    }
  }

  /// <summary>
  /// Writes the element followed by CR LF; ToXmlHelper writes the same without the trailing line
  /// break.
  /// </summary>
  public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
  {
    Protection.Guard.Check();
    ToXmlHelper(sbXml, sTag, sType);
    sbXml.Append('\r', '\n');
  }

  internal void ToXmlHelper(XmlStreamWriter sbXml, string sTag, string sType)
  {
    // Reserves buffer space up front from fixed overheads, the tag length, and eight per character
    // of m_S and m_T. For example, tag EXCLUSIVE-AREA-NESTING-ORDER (28 characters) with both null
    // gives 5+28+5+5+28+12 = 83; an m_S of 3 characters adds 24, giving 107.
    int iCapacity = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 28 + 12;
    sbXml.EnsureCapacity(((uint)iCapacity));
    sbXml.Append('<');
    sbXml.Append(sTag);
    // xsi:type is written only when the caller's expected type differs, so writing under the
    // element's own type name yields a bare tag.
    if (sType != "EXCLUSIVE-AREA-NESTING-ORDER")
    {
      sbXml.Append(" xsi:type=\"EXCLUSIVE-AREA-NESTING-ORDER\"");
    }
    if (m_S != null)
    {
      sbXml.Append(" S=\"");
      sbXml.AppendEscaped(m_S);
      sbXml.Append('\x22');
    }
    if (m_T != null)
    {
      sbXml.Append(" T=\"");
      sbXml.AppendEscaped(m_T);
      sbXml.Append('\x22');
    }
    sbXml.Append('>', '\r', '\n');
    // Children go out in the order FromXmlHelper reads them. SHORT-NAME must be present for the
    // output to parse back, because the reader throws MISSING_ELEMENT when a child section lacks
    // it.
    if (m_SHORT_NAME != null)
    {
      m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
    }
    if (m_SHORT_NAME_FRAGMENTS != null)
    {
      m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
    }
    if (m_EXCLUSIVE_AREA_REFS != null)
    {
      m_EXCLUSIVE_AREA_REFS.ToXml(sbXml, "EXCLUSIVE-AREA-REFS");
    }
    if (m_VARIATION_POINT != null)
    {
      m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
    }
    sbXml.EndTag(sTag);
  }

  /// <summary>
  /// Parses a complete XML string rooted at this element. The using block disposes the scanner on
  /// return or on an exception, and the end-tag flag is discarded because there is no enclosing
  /// element to close.
  /// </summary>
  public static EXCLUSIVE_AREA_NESTING_ORDER FromXml(string sXml)
  {
    Protection.Guard.Check();
    using (MContext sCtx = new MContext(sXml, "EXCLUSIVE-AREA-NESTING-ORDER", false))
    {
      bool bScanEndTag;
      return EXCLUSIVE_AREA_NESTING_ORDER.FromXmlHelper(sCtx, out bScanEndTag);
    }
  }

  /// <summary>
  /// Entered with the cursor just past the element name in the start tag, matching how callers
  /// advance iPp before calling child helpers. Reads attributes, then children, and returns with
  /// the cursor before this element's own closing tag, which the caller checks. bScanEndTag comes
  /// back false when no child section was scanned, and callers then skip the closing-tag check.
  /// </summary>
  internal static unsafe EXCLUSIVE_AREA_NESTING_ORDER FromXmlHelper(MContext sCtx, out bool bScanEndTag)
  {
    EXCLUSIVE_AREA_NESTING_ORDER s = new EXCLUSIVE_AREA_NESTING_ORDER();
    bool bFSeen = false;
    bool bTSeen = false;
    // Attribute loop: each pass compares the two characters at the cursor (hence EnsureLength(2)
    // and iPp += 2) with a constant for S, then for T. A second occurrence of either throws
    // CDATA_ALREADY_SEEN, and any other attribute is skipped by AdvanceAttributeName. The loop
    // ends where the start tag closes or self-closes.
    for (; ; )
    {
      sCtx.SkipWhiteHex();
      sCtx.EnsureLength(2);
      sCtx.sScanTag = "S";
      if (*(uint*)(sCtx.Ppuw + sCtx.iPp) == 3997779U)
      {
        sCtx.iPp += 2;
        if (bFSeen)
        {
          throw new XmlScanException(Error.CDATA_ALREADY_SEEN, "S", sCtx.sStrBuf);
        }
        s.m_S = sCtx.ScanString();
        bFSeen = true;
        continue;
      }
      sCtx.sScanTag = "T";
      if (*(uint*)(sCtx.Ppuw + sCtx.iPp) == 3997780U)
      {
        sCtx.iPp += 2;
        if (bTSeen)
        {
          throw new XmlScanException(Error.CDATA_ALREADY_SEEN, "T", sCtx.sStrBuf);
        }
        s.m_T = sCtx.ScanString();
        bTSeen = true;
        continue;
      }
      if (sCtx.Ppuw[sCtx.iPp] == 62 || (sCtx.Ppuw[sCtx.iPp] == 47 && sCtx.Ppuw[sCtx.iPp + 1] == 62))
      {
        break;
      }
      sCtx.AdvanceAttributeName();
    }

    sCtx.sScanTag = null;
    bScanEndTag = true;
    // If the start tag closes plainly, it is consumed and children follow; otherwise EndTag
    // consumes the rest, and its result decides whether children are scanned.
    if (sCtx.Ppuw[sCtx.iPp] == 62)
    {
      ++sCtx.iPp;
    }
    else
    {
      bScanEndTag = sCtx.EndTag();
    }

    if (bScanEndTag)
    {
      // Each child is tried once, in sequence. Nest records the element being tried, pushed before
      // the test and popped after, whether it matched or not. EnsureLength covers every character
      // the test reads: 12 for SHORT-NAME, meaning offsets 0 to 10 plus the IsNameEnd check at 11.
      sCtx.SkipWhiteHex();
      ++sCtx.iNesting;
      sCtx.Nest[sCtx.iNesting] = "SHORT-NAME";
      sCtx.EnsureLength(12);
      // SHORT-NAME is the only required child; if this test fails, MISSING_ELEMENT is thrown.
      if (sCtx.Ppuw[sCtx.iPp] == 60 && sCtx.Ppuw[sCtx.iPp + 1] == 83 && ((*(ulong*)(sCtx.Ppuw + sCtx.iPp + 1) - 23081287397408851UL) | (*(ulong*)(sCtx.Ppuw + sCtx.iPp + 5) - 18296208496590932UL) | (*(uint*)(sCtx.Ppuw + sCtx.iPp + 9) - 4522061UL)) == 0 && sCtx.IsNameEnd(11))
      {
        sCtx.iPp += 11;
        bool bIDENTIFIER;
        s.m_SHORT_NAME = IDENTIFIER.FromXmlHelper(sCtx, out bIDENTIFIER);
        // When the child reported content, its closing tag is checked here. A mismatch with the
        // constants goes to ProcessEndTag; the cursor then skips 12 characters and either consumes
        // the next one or hands over to EndEmptyTag.
        if (bIDENTIFIER)
        {
          sCtx.EnsureLength(13);
          if (((((uint)*(uint*)(sCtx.Ppuw + sCtx.iPp)) - 3080252U) | (*(ulong*)(sCtx.Ppuw + sCtx.iPp + 2) - 23081287397408851UL) | (*(ulong*)(sCtx.Ppuw + sCtx.iPp + 6) - 18296208496590932UL) | (*(uint*)(sCtx.Ppuw + sCtx.iPp + 10) - 4522061UL)) != 0)
          {
            sCtx.ProcessEndTag("SHORT-NAME");
          }
          sCtx.iPp += 12;
          if (sCtx.Ppuw[sCtx.iPp] == 62)
          {
            ++sCtx.iPp;
          }
          else
          {
            sCtx.EndEmptyTag();
          }
        }
      }
      else
      {
        throw new XmlScanException(Error.MISSING_ELEMENT, "SHORT-NAME", sCtx.sStrBuf);
      }

      // Optional children use the same pattern without a throw. A non-matching element stays at
      // the cursor for the next test, so a child out of sequence is either read by a later test or
      // left for the caller.
      --sCtx.iNesting;
      sCtx.SkipWhiteHex();
      ++sCtx.iNesting;
      sCtx.Nest[sCtx.iNesting] = "SHORT-NAME-FRAGMENTS";
      sCtx.EnsureLength(22);
      if (sCtx.Ppuw[sCtx.iPp] == 60 && sCtx.Ppuw[sCtx.iPp + 1] == 83 && ((*(ulong*)(sCtx.Ppuw + sCtx.iPp + 1) - 23081287397408851UL) | (*(ulong*)(sCtx.Ppuw + sCtx.iPp + 5) - 18296208496590932UL) | (*(ulong*)(sCtx.Ppuw + sCtx.iPp + 9) - 19703441647796301UL) | (*(ulong*)(sCtx.Ppuw + sCtx.iPp + 13) - 21673878153658450UL) | (*(ulong*)(sCtx.Ppuw + sCtx.iPp + 17) - 23362783849349189UL)) == 0 && sCtx.IsNameEnd(21))
      {
        sCtx.iPp += 21;
        bool bEXECUTABLESHORT_NAME_FRAGMENTS;
        s.m_SHORT_NAME_FRAGMENTS = EXCLUSIVE_AREA_NESTING_ORDERSHORT_NAME_FRAGMENTS.FromXmlHelper(sCtx, out bEXECUTABLESHORT_NAME_FRAGMENTS);
        if (bEXECUTABLESHORT_NAME_FRAGMENTS)
        {
          sCtx.EnsureLength(23);
          if (((((uint)*(uint*)(sCtx.Ppuw + sCtx.iPp)) - 3080252U) | (*(ulong*)(sCtx.Ppuw + sCtx.iPp + 2) - 23081287397408851UL) | (*(ulong*)(sCtx.Ppuw + sCtx.iPp + 6) - 18296208496590932UL) | (*(ulong*)(sCtx.Ppuw + sCtx.iPp + 10) - 19703441647796301UL) | (*(ulong*)(sCtx.Ppuw + sCtx.iPp + 14) - 21673878153658450UL) | (*(ulong*)(sCtx.Ppuw + sCtx.iPp + 18) - 23362783849349189UL)) != 0)
          {
            sCtx.ProcessEndTag("SHORT-NAME-FRAGMENTS");
          }
          sCtx.iPp += 22;
          if (sCtx.Ppuw[sCtx.iPp] == 62)
          {
            ++sCtx.iPp;
          }
          else
          {
            sCtx.EndEmptyTag();
          }
        }
      }
      --sCtx.iNesting;
      sCtx.SkipWhiteHex();
      ++sCtx.iNesting;
      sCtx.Nest[sCtx.iNesting] = "EXCLUSIVE-AREA-REFS";
      sCtx.EnsureLength(21);
      if (sCtx.Ppuw[sCtx.iPp] == 60 && sCtx.Ppuw[sCtx.iPp + 1] == 69 && ((*(ulong*)(sCtx.Ppuw + sCtx.iPp + 1) - 21392385998585925UL) | (*(ulong*)(sCtx.Ppuw + sCtx.iPp + 5) - 24207161535168597UL) | (*(ulong*)(sCtx.Ppuw + sCtx.iPp + 9) - 23081227266097221UL) | (*(ulong*)(sCtx.Ppuw + sCtx.iPp + 13) - 23081141368062021UL) | (((uint)*(uint*)(sCtx.Ppuw + sCtx.iPp + 17)) - 4587589U) | ((uint)(sCtx.Ppuw[sCtx.iPp + 19] - 83))) == 0 && sCtx.IsNameEnd(20))
      {
        sCtx.iPp += 20;
        bool bEXCLUSIVE_AREA_REFS;
        s.m_EXCLUSIVE_AREA_REFS = EXCLUSIVE_AREA_NESTING_ORDEREXCLUSIVE_AREA_REFS.FromXmlHelper(sCtx, out bEXCLUSIVE_AREA_REFS);
        if (bEXCLUSIVE_AREA_REFS)
        {
          sCtx.EnsureLength(22);
          if (((((uint)*(uint*)(sCtx.Ppuw + sCtx.iPp)) - 3080252U) | (*(ulong*)(sCtx.Ppuw + sCtx.iPp + 2) - 21392385998585925UL) | (*(ulong*)(sCtx.Ppuw + sCtx.iPp + 6) - 24207161535168597UL) | (*(ulong*)(sCtx.Ppuw + sCtx.iPp + 10) - 23081227266097221UL) | (*(ulong*)(sCtx.Ppuw + sCtx.iPp + 14) - 23081141368062021UL) | (((uint)*(uint*)(sCtx.Ppuw + sCtx.iPp + 18)) - 4587589U) | ((uint)(sCtx.Ppuw[sCtx.iPp + 20] - 83))) != 0)
          {
            sCtx.ProcessEndTag("EXCLUSIVE-AREA-REFS");
          }
          sCtx.iPp += 21;
          if (sCtx.Ppuw[sCtx.iPp] == 62)
          {
            ++sCtx.iPp;
          }
          else
          {
            sCtx.EndEmptyTag();
          }
        }
      }
      --sCtx.iNesting;
      sCtx.SkipWhiteHex();
      ++sCtx.iNesting;
      sCtx.Nest[sCtx.iNesting] = "VARIATION-POINT";
      sCtx.EnsureLength(17);
      // VARIATION-POINT is the last child tried; anything still ahead of the closing tag remains
      // at the cursor when the method returns.
      if (sCtx.Ppuw[sCtx.iPp] == 60 && sCtx.Ppuw[sCtx.iPp + 1] == 86 && ((*(ulong*)(sCtx.Ppuw + sCtx.iPp + 1) - 20548025491456086UL) | (*(ulong*)(sCtx.Ppuw + sCtx.iPp + 5) - 22236836698259521UL) | (*(ulong*)(sCtx.Ppuw + sCtx.iPp + 9) - 22236866760474702UL) | (((uint)*(uint*)(sCtx.Ppuw + sCtx.iPp + 13)) - 5111881UL) | ((uint)(sCtx.Ppuw[sCtx.iPp + 15] - 84))) == 0 && sCtx.IsNameEnd(16))
      {
        sCtx.iPp += 16;
        bool bVARIATION_POINT;
        s.m_VARIATION_POINT = VARIATION_POINT.FromXmlHelper(sCtx, out bVARIATION_POINT);
        if (bVARIATION_POINT)
        {
          sCtx.EnsureLength(18);
          if (((((uint)*(uint*)(sCtx.Ppuw + sCtx.iPp)) - 3080252U) | (*(ulong*)(sCtx.Ppuw + sCtx.iPp + 2) - 20548025491456086UL) | (*(ulong*)(sCtx.Ppuw + sCtx.iPp + 6) - 22236836698259521UL) | (*(ulong*)(sCtx.Ppuw + sCtx.iPp + 10) - 22236866760474702UL) | (((uint)*(uint*)(sCtx.Ppuw + sCtx.iPp + 14)) - 5111881UL) | ((uint)(sCtx.Ppuw[sCtx.iPp + 16] - 84))) != 0)
          {
            sCtx.ProcessEndTag("VARIATION-POINT");
          }
          sCtx.iPp += 17;
          if (sCtx.Ppuw[sCtx.iPp] == 62)
          {
            ++sCtx.iPp;
          }
          else
          {
            sCtx.EndEmptyTag();
          }
        }
      }
      --sCtx.iNesting;
      sCtx.SkipWhiteHex();
    }
    else
    {
      // No child is read on this path, so an absent SHORT-NAME raises no MISSING_ELEMENT here.
      sCtx.SkipWhiteHex();
    }

    return s;
  }
}
}
