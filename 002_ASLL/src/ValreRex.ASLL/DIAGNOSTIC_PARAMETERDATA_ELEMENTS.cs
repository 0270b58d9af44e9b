/*
 * Reads and writes two XML element types: a container holding repeated DIAGNOSTIC-DATA-ELEMENT
 * children, and a DIAGNOSTIC-PARAMETER element with optional S and T attributes and up to four
 * optional children in a fixed order. Writing enters through ToXml, which runs ToolboxGuard.Check
 * and then ToXml_Inner. ToXml_Inner reserves buffer space, emits the start tag, has each non-null
 * child write itself and closes with EndTag. Reading enters through FromXml, which wraps the
 * string in a Scanner and calls FromXml_Inner, which matches tags by raw UTF-16 reads and hands
 * each matched child to that type's FromXml_Inner. The scanner's character index, nesting level
 * and scope array are shared, so each parser must leave the index just past what it consumed for
 * the caller's closing-tag check to line up.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_PARAMETERDATA_ELEMENTS;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  /// <summary>
  /// Holds the DIAGNOSTIC-DATA-ELEMENT children of a DATA-ELEMENTS element.
  /// </summary>
  public class DIAGNOSTIC_PARAMETERDATA_ELEMENTS
  {
    /// <summary>
    /// Null when nothing was parsed or set; null entries inside the list are skipped on write.
    /// </summary>
    protected List<DIAGNOSTIC_DATA_ELEMENT> m_DIAGNOSTIC_DATA_ELEMENT;
    public List<DIAGNOSTIC_DATA_ELEMENT> DIAGNOSTIC_DATA_ELEMENT
    {
      get { return m_DIAGNOSTIC_DATA_ELEMENT; }
      set { m_DIAGNOSTIC_DATA_ELEMENT = value; }
    }

    /// <summary>
    /// Public write entry; after the guard check it writes the element and then a line break that
    /// ToXml_Inner does not add itself.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      ToolboxGuard.Check();
      ToXml_Inner(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }

    internal void ToXml_Inner(XmlStreamWriter sbXml, string sTag)
    {
      // Reserves the tag length plus five units; for the tag DATA-ELEMENTS (13 characters) that is
      // 18.
      int n = 5 + sTag.Length;
      sbXml.Reserve((uint)n);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      // A null list still yields a start and end tag pair, so the element is written empty rather
      // than omitted.
      if (m_DIAGNOSTIC_DATA_ELEMENT != null)
      {
        for (int i = 0; i < m_DIAGNOSTIC_DATA_ELEMENT.Count; i ++)
        {
          var @this = m_DIAGNOSTIC_DATA_ELEMENT[i];
          if (@this != null)
            @this.ToXml(sbXml, @"DIAGNOSTIC-DATA-ELEMENT", @"DIAGNOSTIC-DATA-ELEMENT");
        }
      }
      sbXml.EndTag(sTag);
    }

    /// <summary>
    /// Parses a whole string with DATA-ELEMENTS as the root name; the scanner is disposed when the
    /// using block ends and the end-tag flag is discarded.
    /// </summary>
    public static DIAGNOSTIC_PARAMETERDATA_ELEMENTS FromXml(string sXml)
    {
      ToolboxGuard.Check();
      using (Scanner scanner = new Scanner(sXml, @"DATA-ELEMENTS", false))
      {
        return FromXml_Inner(scanner, out bool bScanEndTag);
      }
    }

    /// <summary>
    /// Expects the scanner index just after the start tag name. If ScanEndTag reports false, the
    /// child loop is skipped and the returned instance keeps a null list.
    /// </summary>
    internal static DIAGNOSTIC_PARAMETERDATA_ELEMENTS FromXml_Inner(Scanner scanner, out bool bScanEndTag)
    {
      DIAGNOSTIC_PARAMETERDATA_ELEMENTS instance = new DIAGNOSTIC_PARAMETERDATA_ELEMENTS();
      bScanEndTag = true;
      unsafe
      {
        // Offsets are character indexes times 2 because the buffer holds UTF-16 units; index 10
        // reads from byte offset 20.
        var psBaseXml = (nint)scanner.m_psXml;
        // If the unit at the index equals the fixed value it is consumed and bScanEndTag stays
        // true; otherwise ScanEndTag sets the flag.
        if (*(ushort*)(psBaseXml + (nint)(scanner.m_nCrntIdxXml * 2ul)) == 62)
          scanner.m_nCrntIdxXml ++;
        else bScanEndTag = scanner.ScanEndTag();
      }
      if (bScanEndTag)
      {
        // The level is raised and its scope slot names the expected child for the whole loop; it
        // is lowered again after the loop.
        scanner.m_nLevel ++;
        scanner.m_rgsScope[scanner.m_nLevel] = @"DIAGNOSTIC-DATA-ELEMENT";
        // Each pass consumes one child; the only exit is the break below, taken when the next text
        // is not a matching start tag.
        for ( ; ; )
        {
          scanner.XmlSkipWhitespace();
          // Scan(25) precedes reads of 24 units here plus the one-unit check the child parser
          // makes right after the 24-unit advance.
          scanner.Scan(25);
          unsafe
          {
            var psBaseXml = (nint)scanner.m_psXml;
            // Two single-unit tests reject most text cheaply; the differences are ORed so the
            // result is zero only when every ulong, uint and ushort block equals its constant.
            // Each ulong covers four units. XmlScanMemberEnter runs only once the name has
            // matched.
            if (*(ushort*)(psBaseXml + (nint)(scanner.m_nCrntIdxXml * 2ul)) != 60
              || *(ushort*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 1) * 2ul)) != 68
              || (*(ulong*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 1) * 2ul)) - 19985002524115012ul
                | *(ulong*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 5) * 2ul)) - 23644254531158094ul
                | *(ulong*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 9) * 2ul)) - 19140491694243913ul
                | *(ulong*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 13) * 2ul)) - 12666653130358849ul
                | *(ulong*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 17) * 2ul)) - 21673869564444741ul
                | (ulong)*(uint*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 21) * 2ul)) - 5111877ul
                | (ulong)*(ushort*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 23) * 2ul)) - 84ul) != 0
              || !scanner.XmlScanMemberEnter(24u)
              ) break;
          }
          // Moves past the 24 matched units so the child parser starts right after the tag name.
          scanner.m_nCrntIdxXml += 24;
          // The list is created lazily, so an element without children leaves the property null.
          if (instance.m_DIAGNOSTIC_DATA_ELEMENT == null)
            instance.m_DIAGNOSTIC_DATA_ELEMENT = new List<ValreRex.ASLL.DIAGNOSTIC_DATA_ELEMENT>();
          instance.m_DIAGNOSTIC_DATA_ELEMENT.Add(ValreRex.ASLL.DIAGNOSTIC_DATA_ELEMENT.FromXml_Inner(scanner, out bool bScanEndTag_DIAGNOSTIC_DATA_ELEMENT));
          // The closing tag is checked only when the child's parser set its end-tag flag.
          if (bScanEndTag_DIAGNOSTIC_DATA_ELEMENT)
          {
            // Scan(26) covers the 25-unit closing-tag comparison plus the single unit tested after
            // the 25-unit advance.
            scanner.Scan(26);
            unsafe
            {
              var psBaseXml = (nint)scanner.m_psXml;
              // Same OR-of-differences test for the closing tag, starting with a two-unit uint
              // block; on mismatch ScExq is called with the expected child name.
              if (((ulong)*(uint*)(psBaseXml + (nint)(scanner.m_nCrntIdxXml * 2ul)) - 3080252ul
                | *(ulong*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 2) * 2ul)) - 19985002524115012ul
                | *(ulong*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 6) * 2ul)) - 23644254531158094ul
                | *(ulong*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 10) * 2ul)) - 19140491694243913ul
                | *(ulong*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 14) * 2ul)) - 12666653130358849ul
                | *(ulong*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 18) * 2ul)) - 21673869564444741ul
                | (ulong)*(uint*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 22) * 2ul)) - 5111877ul
                | (ulong)*(ushort*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 24) * 2ul)) - 84ul) != 0)
                scanner.ScExq(@"DIAGNOSTIC-DATA-ELEMENT");
            }
            scanner.m_nCrntIdxXml += 25;
            unsafe
            {
              var psBaseXml = (nint)scanner.m_psXml;
              // The tag end is either the fixed unit, consumed here, or is left to EndTagExEndTag.
              if (*(ushort*)(psBaseXml + (nint)(scanner.m_nCrntIdxXml * 2ul)) == 62)
                scanner.m_nCrntIdxXml ++;
              else scanner.EndTagExEndTag();
            }
          }
        }
        // Drops spare capacity after the last Add; skipped when no child was found.
        if (instance.m_DIAGNOSTIC_DATA_ELEMENT != null)
          instance.m_DIAGNOSTIC_DATA_ELEMENT.TrimExcess();
        // Undoes the increment made before the loop so level changes stay balanced on this path.
        scanner.m_nLevel --;
        scanner.XmlSkipWhitespace();
      }
      else
      {
        // With no content only whitespace is skipped and an empty instance is returned.
        scanner.XmlSkipWhitespace();
      }
      return instance;
    }
  }

  public partial class DIAGNOSTIC_PARAMETER : ARObjectBase
  {
    /// <summary>
    /// All four child fields are optional: null ones are skipped on write and stay null when the
    /// child is absent on read.
    /// </summary>
    protected POSITIVE_INTEGER m_BIT_OFFSET;
    protected DIAGNOSTIC_PARAMETERDATA_ELEMENTS m_DATA_ELEMENTS;
    protected DIAGNOSTIC_PARAMETER_SUPPORT_INFO m_SUPPORT_INFO;
    protected VARIATION_POINT m_VARIATION_POINT;

    public POSITIVE_INTEGER BIT_OFFSET
    {
      get { return m_BIT_OFFSET; }
      set { m_BIT_OFFSET = value; }
    }

    public DIAGNOSTIC_PARAMETERDATA_ELEMENTS DATA_ELEMENTS
    {
      get { return m_DATA_ELEMENTS; }
      set { m_DATA_ELEMENTS = value; }
    }

    public DIAGNOSTIC_PARAMETER_SUPPORT_INFO SUPPORT_INFO
    {
      get { return m_SUPPORT_INFO; }
      set { m_SUPPORT_INFO = value; }
    }

    public VARIATION_POINT VARIATION_POINT
    {
      get { return m_VARIATION_POINT; }
      set { m_VARIATION_POINT = value; }
    }

    /// <summary>
    /// sType is the type name the caller expects; it decides in ToXml_Inner whether xsi:type is
    /// written.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      ToolboxGuard.Check();
      ToXml_Inner(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    internal void ToXml_Inner(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Each 5 covers one start tag's extra characters or one attribute's name, equals sign and
      // quotes. Attribute values get eight units per character. The fixed 20 + 12 equals the 32
      // characters of the xsi:type text. Example: tag DIAGNOSTIC-PARAMETER (20), S null, T of 3
      // characters gives 25 + 5 + 29 + 32 = 91.
      int n = 5 + sTag.Length
            + 5 + (m_S != null ? m_S.Length << 3 : 0)
            + 5 + (m_T != null ? m_T.Length << 3 : 0)
            + 20
            + 12
      ;
      sbXml.Reserve((uint)n);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // A caller passing this element's own type name gets a plain tag; any other sType adds the
      // xsi:type attribute.
      if (sType != @"DIAGNOSTIC-PARAMETER")
        sbXml.Append(" xsi:type=\"DIAGNOSTIC-PARAMETER\"");
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.Encode(m_S);
        sbXml.Append('"');
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.Encode(m_T);
        sbXml.Append('"');
      }
      sbXml.Append('>', '\r', '\n');
      // Children are written in the order FromXml_Inner tries them: BIT-OFFSET, DATA-ELEMENTS,
      // SUPPORT-INFO, VARIATION-POINT.
      if (m_BIT_OFFSET != null)
        m_BIT_OFFSET.ToXml(sbXml, @"BIT-OFFSET", @"POSITIVE-INTEGER");
      // DATA-ELEMENTS gets no type name because its ToXml takes only a tag.
      if (m_DATA_ELEMENTS != null)
        m_DATA_ELEMENTS.ToXml(sbXml, @"DATA-ELEMENTS");
      if (m_SUPPORT_INFO != null)
        m_SUPPORT_INFO.ToXml(sbXml, @"SUPPORT-INFO", @"DIAGNOSTIC-PARAMETER-SUPPORT-INFO");
      if (m_VARIATION_POINT != null)
        m_VARIATION_POINT.ToXml(sbXml, @"VARIATION-POINT", @"VARIATION-POINT");
      sbXml.EndTag(sTag);
    }

    public static DIAGNOSTIC_PARAMETER FromXml(string sXml)
    {
      ToolboxGuard.Check();
      using (Scanner scanner = new Scanner(sXml, @"DIAGNOSTIC-PARAMETER", false))
      {
        return FromXml_Inner(scanner, out bool bScanEndTag);
      }
    }

    /// <summary>
    /// Reads attributes first. When the start tag has content, it tries each optional child once,
    /// in the fixed order, and checks its closing tag.
    /// </summary>
    internal static DIAGNOSTIC_PARAMETER FromXml_Inner(Scanner scanner, out bool bScanEndTag)
    {
      DIAGNOSTIC_PARAMETER instance = new DIAGNOSTIC_PARAMETER();
      // These flags record which attributes were seen so a repeat can be rejected.
      bool bS = false;
      bool bT = false;
      // Each pass handles one attribute; unknown ones go to ExtraAttribute and the loop continues
      // until the termination test matches.
      for ( ; ; )
      {
        scanner.XmlSkipWhitespace();
        scanner.Scan(2);
        // m_sCrntAtt names the attribute being tested before each comparison and is cleared to
        // null after the loop.
        scanner.m_sCrntAtt = @"S";
        unsafe
        {
          var psBaseXml = (nint)scanner.m_psXml;
          // A two-unit uint comparison identifies S. A match advances 2 units and XmlDecodeCpyStr
          // reads the value; a second S throws XmlScanException with E_29.
          if (*(uint*)(psBaseXml + (nint)(scanner.m_nCrntIdxXml * 2ul)) == 3997779U)
          {
            scanner.m_nCrntIdxXml += 2;
            if (bS)
              throw new XmlScanException(Error.E_29, @"S", scanner.m_sInoutXml);
            instance.m_S = scanner.XmlDecodeCpyStr();
            bS = true;
          }
          else
          {
            scanner.m_sCrntAtt = @"T";
            if (*(uint*)(psBaseXml + (nint)(scanner.m_nCrntIdxXml * 2ul)) == 3997780U)
            {
              scanner.m_nCrntIdxXml += 2;
              if (bT)
                throw new XmlScanException(Error.E_29, @"T", scanner.m_sInoutXml);
              instance.m_T = scanner.XmlDecodeCpyStr();
              bT = true;
            }
            else if (*(ushort*)(psBaseXml + (nint)(scanner.m_nCrntIdxXml * 2ul)) == 62
              || (*(ushort*)(psBaseXml + (nint)(scanner.m_nCrntIdxXml * 2ul)) == 47
                && *(ushort*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 1) * 2ul)) == 62)
              ) break;
            else
              scanner.ExtraAttribute();
          }
        }
      }
      scanner.m_sCrntAtt = null;
      bScanEndTag = true;
      unsafe
      {
        var psBaseXml = (nint)scanner.m_psXml;
        // Consumes the single fixed unit and keeps bScanEndTag true if present; otherwise EndTagEx
        // returns the flag.
        if (*(ushort*)(psBaseXml + (nint)(scanner.m_nCrntIdxXml * 2ul)) == 62)
          scanner.m_nCrntIdxXml ++;
        else bScanEndTag = scanner.EndTagEx();
      }
      if (bScanEndTag)
      {
        scanner.XmlSkipWhitespace();
        // Every child repeats one pattern: raise the level, set the scope name, Scan, test the
        // start tag, parse, check the closing tag, then lower the level.
        scanner.m_nLevel ++;
        scanner.m_rgsScope[scanner.m_nLevel] = @"BIT-OFFSET";
        // Scan(12) covers the 11 units read by the test below plus the unit the child parser
        // checks after the 11-unit advance.
        scanner.Scan(12);
        unsafe
        {
          var psBaseXml = (nint)scanner.m_psXml;
          // XmlScanMemberEnter comes last in the chain, so it runs only when the name matched.
          if (*(ushort*)(psBaseXml + (nint)(scanner.m_nCrntIdxXml * 2ul)) == 60
            && *(ushort*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 1) * 2ul)) == 66
            && (*(ulong*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 1) * 2ul)) - 12666734734016578ul
              | *(ulong*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 5) * 2ul)) - 23362723719282767ul
              | (ulong)*(uint*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 9) * 2ul)) - 5505093ul) == 0
            && scanner.XmlScanMemberEnter(11u)
            )
          {
            scanner.m_nCrntIdxXml += 11;
            instance.m_BIT_OFFSET = ValreRex.ASLL.POSITIVE_INTEGER.FromXml_Inner(scanner, out bool bScanEndTag_BIT_OFFSET);
            if (bScanEndTag_BIT_OFFSET)
            {
              scanner.Scan(13);
              // The pointer is read again after the child parser and Scan(13) have run, so the
              // closing comparison uses the scanner's current buffer.
              psBaseXml = (nint)scanner.m_psXml;
              if (((ulong)*(uint*)(psBaseXml + (nint)(scanner.m_nCrntIdxXml * 2ul)) - 3080252ul
                | *(ulong*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 2) * 2ul)) - 12666734734016578ul
                | *(ulong*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 6) * 2ul)) - 23362723719282767ul
                | (ulong)*(uint*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 10) * 2ul)) - 5505093ul) != 0)
                scanner.ScExq(@"BIT-OFFSET");
              // Skips the 12 closing-tag units; the next unit checked is the 13th covered by
              // Scan(13).
              scanner.m_nCrntIdxXml += 12;
              if (*(ushort*)(psBaseXml + (nint)(scanner.m_nCrntIdxXml * 2ul)) == 62)
                scanner.m_nCrntIdxXml ++;
              else scanner.EndTagExEndTag();
            }
          }
        }
        // The level is lowered between children and raised again for the next, so each optional
        // child is tried at the same level with its own scope name.
        scanner.m_nLevel --;
        scanner.XmlSkipWhitespace();
        scanner.m_nLevel ++;
        scanner.m_rgsScope[scanner.m_nLevel] = @"DATA-ELEMENTS";
        // Scan(15) covers the 14 units the test reads plus the unit checked after the 14-unit
        // advance.
        scanner.Scan(15);
        unsafe
        {
          var psBaseXml = (nint)scanner.m_psXml;
          if (*(ushort*)(psBaseXml + (nint)(scanner.m_nCrntIdxXml * 2ul)) == 60
            && *(ushort*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 1) * 2ul)) == 68
            && (*(ulong*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 1) * 2ul)) - 18296234267705412ul
              | *(ulong*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 5) * 2ul)) - 19422099815071789ul
              | *(ulong*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 9) * 2ul)) - 23644233055666253ul
              | (ulong)*(ushort*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 13) * 2ul)) - 83ul) == 0
            && scanner.XmlScanMemberEnter(14u)
            )
          {
            scanner.m_nCrntIdxXml += 14;
            instance.m_DATA_ELEMENTS = ValreRex.ASLL.DIAGNOSTIC_PARAMETERDATA_ELEMENTS.FromXml_Inner(scanner, out bool bScanEndTag_DATA_ELEMENTS);
            if (bScanEndTag_DATA_ELEMENTS)
            {
              scanner.Scan(16);
              psBaseXml = (nint)scanner.m_psXml;
              if (((ulong)*(uint*)(psBaseXml + (nint)(scanner.m_nCrntIdxXml * 2ul)) - 3080252ul
                | *(ulong*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 2) * 2ul)) - 18296234267705412ul
                | *(ulong*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 6) * 2ul)) - 19422099815071789ul
                | *(ulong*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 10) * 2ul)) - 23644233055666253ul
                | (ulong)*(ushort*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 14) * 2ul)) - 83ul) != 0)
                scanner.ScExq(@"DATA-ELEMENTS");
              scanner.m_nCrntIdxXml += 15;
              if (*(ushort*)(psBaseXml + (nint)(scanner.m_nCrntIdxXml * 2ul)) == 62)
                scanner.m_nCrntIdxXml ++;
              else scanner.EndTagExEndTag();
            }
          }
        }
        scanner.m_nLevel --;
        scanner.XmlSkipWhitespace();
        scanner.m_nLevel ++;
        scanner.m_rgsScope[scanner.m_nLevel] = @"SUPPORT-INFO";
        // Scan(14) covers the 13 units read below plus one.
        scanner.Scan(14);
        unsafe
        {
          var psBaseXml = (nint)scanner.m_psXml;
          if (*(ushort*)(psBaseXml + (nint)(scanner.m_nCrntIdxXml * 2ul)) == 60
            && *(ushort*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 1) * 2ul)) == 83
            && (*(ulong*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 1) * 2ul)) - 22518341739806803ul
              | *(ulong*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 5) * 2ul)) - 12666734734606415ul
              | *(ulong*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 9) * 2ul)) - 22236823812964425ul) == 0
            && scanner.XmlScanMemberEnter(13u)
            )
          {
            scanner.m_nCrntIdxXml += 13;
            instance.m_SUPPORT_INFO = ValreRex.ASLL.DIAGNOSTIC_PARAMETER_SUPPORT_INFO.FromXml_Inner(scanner, out bool bScanEndTag_SUPPORT_INFO);
            if (bScanEndTag_SUPPORT_INFO)
            {
              scanner.Scan(15);
              psBaseXml = (nint)scanner.m_psXml;
              if (((ulong)*(uint*)(psBaseXml + (nint)(scanner.m_nCrntIdxXml * 2ul)) - 3080252ul
                | *(ulong*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 2) * 2ul)) - 22518341739806803ul
                | *(ulong*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 6) * 2ul)) - 12666734734606415ul
                | *(ulong*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 10) * 2ul)) - 22236823812964425ul) != 0)
                scanner.ScExq(@"SUPPORT-INFO");
              scanner.m_nCrntIdxXml += 14;
              if (*(ushort*)(psBaseXml + (nint)(scanner.m_nCrntIdxXml * 2ul)) == 62)
                scanner.m_nCrntIdxXml ++;
              else scanner.EndTagExEndTag();
            }
          }
        }
        scanner.m_nLevel --;
        scanner.XmlSkipWhitespace();
        scanner.m_nLevel ++;
        scanner.m_rgsScope[scanner.m_nLevel] = @"VARIATION-POINT";
        // Scan(17) covers the 16 units read below, the last being the ushort at offset 15, plus
        // one.
        scanner.Scan(17);
        unsafe
        {
          var psBaseXml = (nint)scanner.m_psXml;
          if (*(ushort*)(psBaseXml + (nint)(scanner.m_nCrntIdxXml * 2ul)) == 60
            && *(ushort*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 1) * 2ul)) == 86
            && (*(ulong*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 1) * 2ul)) - 20548025491456086ul
              | *(ulong*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 5) * 2ul)) - 22236836698259521ul
              | *(ulong*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 9) * 2ul)) - 22236866760474702ul
              | (ulong)*(uint*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 13) * 2ul)) - 5111881ul
              | (ulong)*(ushort*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 15) * 2ul)) - 84ul) == 0
            && scanner.XmlScanMemberEnter(16u)
            )
          {
            scanner.m_nCrntIdxXml += 16;
            instance.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml_Inner(scanner, out bool bScanEndTag_VARIATION_POINT);
            if (bScanEndTag_VARIATION_POINT)
            {
              scanner.Scan(18);
              psBaseXml = (nint)scanner.m_psXml;
              if (((ulong)*(uint*)(psBaseXml + (nint)(scanner.m_nCrntIdxXml * 2ul)) - 3080252ul
                | *(ulong*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 2) * 2ul)) - 20548025491456086ul
                | *(ulong*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 6) * 2ul)) - 22236836698259521ul
                | *(ulong*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 10) * 2ul)) - 22236866760474702ul
                | (ulong)*(uint*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 14) * 2ul)) - 5111881ul
                | (ulong)*(ushort*)(psBaseXml + (nint)((scanner.m_nCrntIdxXml + 16) * 2ul)) - 84ul) != 0)
                scanner.ScExq(@"VARIATION-POINT");
              // Skips the 17 closing-tag units and then checks the next unit.
              scanner.m_nCrntIdxXml += 17;
              if (*(ushort*)(psBaseXml + (nint)(scanner.m_nCrntIdxXml * 2ul)) == 62)
                scanner.m_nCrntIdxXml ++;
              else scanner.EndTagExEndTag();
            }
          }
        }
        scanner.m_nLevel --;
        scanner.XmlSkipWhitespace();
      }
      else
      {
        // Without content the child steps are skipped, so every child field stays null.
        scanner.XmlSkipWhitespace();
      }
      // An absent child leaves only its field null; nothing else records the absence.
      return instance;
    }
  }
}
