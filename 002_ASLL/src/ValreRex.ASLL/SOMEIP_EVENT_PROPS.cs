/*
 * Writes and parses an event-props element that has optional S and T attributes and up to two
 * child elements, COLLECTION-PROPS and then EVENT-REF. ToXml writes the start tag, passes each
 * non-null child to that child's own ToXml, and then closes the tag. FromXml wraps the input
 * string in a scanner and hands it to Scan. Scan reads the attributes first and then the children,
 * in a fixed order. It checks each child's end tag itself once the child's Scan returns. CharAt,
 * UIntAt and LongAt read one, two or four UTF-16 units at the scanner position, so that several
 * characters can be compared in a single test.
 */
using ValreRex.Xml.Dialects.File_SOMEIP_EVENT_PROPS;
namespace ValreRex.ASLL
{
  using System;
  using System.Runtime.CompilerServices;

  using ValreRex.Xml.Helper;


  #region Classes
  /// <summary>
  /// Class SOMEIP_EVENT_PROPS
  /// </summary>
  public partial class SOMEIP_EVENT_PROPS : ARObjectBase
  {
    #region Fields
    /// <summary>
    /// Null means the child is absent: WriteXml then leaves it out, and Scan leaves the field null
    /// when the element is not found.
    /// </summary>
    protected SOMEIP_COLLECTION_PROPS m_COLLECTION_PROPS = null;

    protected SOMEIP_EVENT_PROPSEVENT_REF m_EVENT_REF = null;
    #endregion

    #region Properties
    /// <summary>
    /// COLLECTION_PROPS
    /// </summary>
    public SOMEIP_COLLECTION_PROPS COLLECTION_PROPS
    {
      get => m_COLLECTION_PROPS;
      set => m_COLLECTION_PROPS = value;
    }
    /// <summary>
    /// EVENT_REF
    /// </summary>
    public SOMEIP_EVENT_PROPSEVENT_REF EVENT_REF
    {
      get => m_EVENT_REF;
      set => m_EVENT_REF = value;
    }
    #endregion

    /// <summary>
    /// ToXml adds a CRLF after the end tag; WriteXml alone does not.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      RuntimeGuard.Check();
      WriteXml(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // The size estimate is fixed overheads plus 8 per character of S and T. For example, tag
      // "SOMEIP-EVENT-PROPS" (18 chars), S null and T "ab" give 5+18+5+0+5+16+18+12 = 79. Children
      // reserve their own space when their ToXml runs.
      int  iXmlSize=5 + sTag.Length + 5 + (m_S != null?m_S.Length * 8:0) + 5 + (m_T != null?m_T.Length * 8:0) + 18 + 12;
      sbXml.Reserve((uint) iXmlSize);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // xsi:type is written only when the caller expected a different type name; the children
      // below are passed their own type names, so they get none.
      if (sType != "SOMEIP-EVENT-PROPS")
        sbXml.Append(" xsi:type=\"SOMEIP-EVENT-PROPS\"");
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }
      sbXml.Append('>', '\r', '\n');
      // Children are written in the same order that Scan looks for them.
      if (m_COLLECTION_PROPS != null)
        m_COLLECTION_PROPS.ToXml(sbXml, "COLLECTION-PROPS", "SOMEIP-COLLECTION-PROPS");
      if (m_EVENT_REF != null)
        m_EVENT_REF.ToXml(sbXml, "EVENT-REF", "SOMEIP-EVENT-PROPSEVENT-REF");
      sbXml.AppendEndTag(sTag);
    }

    public static SOMEIP_EVENT_PROPS FromXml(string sXml)
    {
      RuntimeGuard.Check();
      // The bScanEndTag result is discarded, so the root element's own end tag is not checked
      // here.
      using (global::Native.XmlStreamScanner oScan = new global::Native.XmlStreamScanner(sXml, "SOMEIP-EVENT-PROPS", false))
      {
        bool bScanEndTag;
        SOMEIP_EVENT_PROPS obj = Scan(oScan, out bScanEndTag);
        return obj;
      }
    }

    /// <summary>
    /// Offsets count UTF-16 units, so the byte address is BufferPtr plus (Position + offset) * 2.
    /// These reads have no bounds check of their own, so Scan calls s.Reserve for the widest unit
    /// it will touch before reading.
    /// </summary>
    private static unsafe ushort CharAt(global::Native.XmlStreamScanner s, ulong offset)
    {
      return *(ushort*) ((nint) s.BufferPtr + (nint) ((s.Position + offset) * 2ul));
    }

    private static unsafe uint UIntAt(global::Native.XmlStreamScanner s, ulong offset)
    {
      return *(uint*) ((nint) s.BufferPtr + (nint) ((s.Position + offset) * 2ul));
    }

    private static unsafe long LongAt(global::Native.XmlStreamScanner s, ulong offset)
    {
      return *(long*) ((nint) s.BufferPtr + (nint) ((s.Position + offset) * 2ul));
    }

    internal static SOMEIP_EVENT_PROPS Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      SOMEIP_EVENT_PROPS oXml = new SOMEIP_EVENT_PROPS();
      bool bHasS = false;
      bool bHasT = false;
      while (true)
      {
        s.SkipWhitespace();
        s.Reserve(2);
        s.CurrentAttribute = "S";
        // Two units read as one uint are compared with a constant; on a match, the two units are
        // skipped and the value is read. A second S throws ATTR_DUPLICATE.
        if (UIntAt(s, 0) == 3997779u)
        {
          s.Position += 2u;
          if (bHasS)
            throw new XmlScanException(Error.ATTR_DUPLICATE, "S", s.Location);
          oXml.m_S = s.ReadAttributeValue();
          bHasS = true;
          continue;
        }
        s.CurrentAttribute = "T";
        if (UIntAt(s, 0) == 3997780u)
        {
          s.Position += 2u;
          if (bHasT)
            throw new XmlScanException(Error.ATTR_DUPLICATE, "T", s.Location);
          oXml.m_T = s.ReadAttributeValue();
          bHasT = true;
          continue;
        }
        // 62 is '>' and 47 is '/'. The loop stops at '>' or '/>' without consuming either, and any
        // other unmatched attribute is skipped.
        if (CharAt(s, 0) == 62 || CharAt(s, 0) == 47 && CharAt(s, 1) == 62)
          break;
        s.SkipAttribute();
      }
      s.CurrentAttribute = null;
      bScanEndTag = true;
      // On '>' the scanner steps past it and bScanEndTag stays true; otherwise ScanStartTagEnd
      // decides, and false skips all child parsing.
      if (CharAt(s, 0) == 62)
        s.Position++;
      else
        bScanEndTag = s.ScanStartTagEnd();
      if (bScanEndTag)
      {
        s.SkipWhitespace();
        // Depth and TagStack are set before the match test, and Depth is restored after it,
        // whether or not the child is present.
        s.Depth++;
        s.TagStack[s.Depth] = "COLLECTION-PROPS";
        s.Reserve(18);
        // The single units at 0 and 1 are tested first; then four LongAt reads cover units 1–16,
        // and the OR of their differences is 0 only when every part matches. IsTagNameEnd(17)
        // rejects a longer name with the same prefix, and Reserve(18) covers units 0–17.
        if (CharAt(s, 0) == 60 && CharAt(s, 1) == 67 && (LongAt(s, 1) - 21392424652701763L | LongAt(s, 5) - 20548034081521733L | LongAt(s, 9) - 22518191415492687L | LongAt(s, 13) - 23362766669545554L) == 0L && s.IsTagNameEnd(17u))
        {
          // 17 is '<' plus the 16 characters of "COLLECTION-PROPS".
          s.Position += 17u;
          bool bCollectionEndTag;
          oXml.m_COLLECTION_PROPS = SOMEIP_COLLECTION_PROPS.Scan(s, out bCollectionEndTag);
          // The child's Scan does not consume its end tag, so it is checked here. UIntAt(0) and
          // LongAt at 2–14 span units 0–17, and after Position += 18 one more unit is read, which
          // is why Reserve(19) is used.
          if (bCollectionEndTag)
          {
            s.Reserve(19);
            if (((long) (ulong) (UIntAt(s, 0) - 3080252u) | LongAt(s, 2) - 21392424652701763L | LongAt(s, 6) - 20548034081521733L | LongAt(s, 10) - 22518191415492687L | LongAt(s, 14) - 23362766669545554L) != 0L)
              s.ThrowEndTagMismatch("COLLECTION-PROPS");
            s.Position += 18u;
            // If '>' does not directly follow the name, SkipToTagEnd is left to find it.
            if (CharAt(s, 0) == 62)
              s.Position++;
            else
              s.SkipToTagEnd();
          }
        }
        s.Depth--;
        s.SkipWhitespace();
        s.Depth++;
        s.TagStack[s.Depth] = "EVENT-REF";
        s.Reserve(11);
        // EVENT-REF uses the same scheme: units 1–8 by two LongAt reads, unit 9 alone, then
        // IsTagNameEnd(10), so Reserve(11) covers units 0–10. This test runs only after the
        // COLLECTION-PROPS test, so a COLLECTION-PROPS placed after EVENT-REF is not read.
        if (CharAt(s, 0) == 60 && CharAt(s, 1) == 69 && (LongAt(s, 1) - 21955344541810757L | LongAt(s, 5) - 19422125583302740L | (long) (ulong) (uint) (CharAt(s, 9) - 70)) == 0L && s.IsTagNameEnd(10u))
        {
          s.Position += 10u;
          bool bEventRefEndTag;
          oXml.m_EVENT_REF = SOMEIP_EVENT_PROPSEVENT_REF.Scan(s, out bEventRefEndTag);
          if (bEventRefEndTag)
          {
            s.Reserve(12);
            if (((long) (ulong) (UIntAt(s, 0) - 3080252u) | LongAt(s, 2) - 21955344541810757L | LongAt(s, 6) - 19422125583302740L | (long) (ulong) (uint) (CharAt(s, 10) - 70)) != 0L)
              s.ThrowEndTagMismatch("EVENT-REF");
            s.Position += 11u;
            if (CharAt(s, 0) == 62)
              s.Position++;
            else
              s.SkipToTagEnd();
          }
        }
        s.Depth--;
        s.SkipWhitespace();
      }
      else
      {
        // With no content there are no children, and both fields stay null.
        s.SkipWhitespace();
      }
      return oXml;
    }
  }
  #endregion
}
