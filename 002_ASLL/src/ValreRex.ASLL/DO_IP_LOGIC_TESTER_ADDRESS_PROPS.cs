/*
 * Serializes a DO-IP-LOGIC-TESTER-ADDRESS-PROPS element to XML text and parses one back from a
 * string through an XmlScan. ToXml calls the internal writer and adds a line break. FromXml wraps
 * the string in a scanner and passes it to fjb, which fills a new instance. The writer and the
 * reader use one order: attributes S, T and UUID, then SHORT-NAME, SHORT-NAME-FRAGMENTS,
 * LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS and
 * DO-IP-TESTER-ROUTING-ACTIVATION-REFS. The reader finds names by comparing raw 2-byte units in
 * the scanner's buffer against packed integer constants, not by comparing strings.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DO_IP_LOGIC_TESTER_ADDRESS_PROPS;
using System;
using System.Collections.Generic;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class DO_IP_LOGIC_TESTER_ADDRESS_PROPS : ARIdentifiable
  {
    /// <summary>
    /// Optional children that stay null when their element is absent from the input; the writer
    /// skips either one while it is null.
    /// </summary>
    protected DO_IP_LOGIC_TESTER_ADDRESS_PROPSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected DO_IP_LOGIC_TESTER_ADDRESS_PROPSDO_IP_TESTER_ROUTING_ACTIVATION_REFS m_DO_IP_TESTER_ROUTING_ACTIVATION_REFS;

    public DO_IP_LOGIC_TESTER_ADDRESS_PROPSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
      get { return m_SHORT_NAME_FRAGMENTS; }
      set { m_SHORT_NAME_FRAGMENTS = value; }
    }

    public DO_IP_LOGIC_TESTER_ADDRESS_PROPSDO_IP_TESTER_ROUTING_ACTIVATION_REFS DO_IP_TESTER_ROUTING_ACTIVATION_REFS
    {
      get { return m_DO_IP_TESTER_ROUTING_ACTIVATION_REFS; }
      set { m_DO_IP_TESTER_ROUTING_ACTIVATION_REFS = value; }
    }

    /// <summary>
    /// Writes the whole element and then CR LF, so the next sibling starts on a new line; the
    /// internal writer stops right after the closing tag.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
      sbXml.Append('\r');
      sbXml.Append('\n');
    }

    /// <summary>
    /// Writes the open tag and its attributes, then each non-null child through that child's own
    /// ToXml, then the closing tag; children come out in the order fjb reads them.
    /// </summary>
    internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      {
        // Reserves capacity before writing: fixed room for the tag and each attribute prefix,
        // eight per attribute character, plus 44 spare. With a 32-character sTag and all
        // attributes null this is 5+32+5+5+8+32+12 = 99; a 36-character UUID adds 288, for 387.
        int size = 5 + sTag.Length + 5 /*" S=" */ +
          (m_S != null ? m_S.Length * 8 : 0) + 5 /*" T=" */ +
          (m_T != null ? m_T.Length * 8 : 0) + 8 /*" UUID=" */ +
          (m_UUID != null ? m_UUID.Length * 8 : 0) +
          32 + 12;
        // Every term is a length or a positive constant, so the sum is never negative before the
        // cast to uint.
        sbXml.Size((uint)size);
      }
      sbXml.Append('<');
      sbXml.Append(sTag);
      // xsi:type is written only when the caller's expected type name differs from this element's
      // own; passing the element's own type name leaves it out.
      if (sType != "DO-IP-LOGIC-TESTER-ADDRESS-PROPS")
        sbXml.Append(" xsi:type=\"DO-IP-LOGIC-TESTER-ADDRESS-PROPS\"");
      // Each attribute is written only when its value is non-null, in the fixed order S, T, UUID.
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.Append(m_S);
        sbXml.Append('"');
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.Append(m_T);
        sbXml.Append('"');
      }
      if (m_UUID != null)
      {
        sbXml.Append(" UUID=\"");
        sbXml.Append(m_UUID);
        sbXml.Append('"');
      }
      // The open tag is followed by CR LF even when no child follows.
      sbXml.Append('>');
      sbXml.Append('\r');
      sbXml.Append('\n');
      // Children with a declared type get both a tag and a type name; SHORT-NAME-FRAGMENTS,
      // ANNOTATIONS and the REFS collection get only a tag.
      if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      if (m_DO_IP_TESTER_ROUTING_ACTIVATION_REFS != null) m_DO_IP_TESTER_ROUTING_ACTIVATION_REFS.ToXml(sbXml, "DO-IP-TESTER-ROUTING-ACTIVATION-REFS");
      sbXml.Append("</");
      sbXml.Append(sTag);
      sbXml.Append('>');
    }

    /// <summary>
    /// Create an instance from an XML fragment
    /// </summary>
    /// <param name="sXml">XML to deserialize</param>
    public static DO_IP_LOGIC_TESTER_ADDRESS_PROPS FromXml(string sXml)
    {
      // The unsafe context is needed for the pointer reads in fjb, and the using block disposes
      // the scanner even when parsing throws.
      unsafe
      {
        using (XmlScan xs = new XmlScan(sXml, "DO-IP-LOGIC-TESTER-ADDRESS-PROPS", false))
        {
          // The out flag is discarded here, so this entry point does not consume a closing tag.
          return fjb(xs, out Boolean _);
        }
      }
    }

    /// <summary>
    /// Reads the attributes, then the children in a fixed order, starting at the scanner's
    /// position, and returns a new instance. bScanEndTag tells the caller whether the element had
    /// content, so that the caller checks the closing tag; this method does the same for each child
    /// after that child's reader returns.
    /// </summary>
    internal static unsafe DO_IP_LOGIC_TESTER_ADDRESS_PROPS fjb(XmlScan s, out Boolean bScanEndTag)
    {
      DO_IP_LOGIC_TESTER_ADDRESS_PROPS p = new DO_IP_LOGIC_TESTER_ADDRESS_PROPS();
      // These flags make a repeated attribute throw Error.Redundant instead of silently
      // overwriting the first value.
      bool _S = false;
      bool _T = false;
      bool _UUID = false;
      {
        /*Attributes*/
        for (;;)
        {
          // Each pass calls Find and then tries the known attribute names in turn. Position counts
          // 2-byte units, so the byte offset is Position*2.
          s.Find();
          s.Size = 5;
          // ScanInfo holds the attribute name being tried, and it is cleared once the attribute
          // list ends.
          s.ScanInfo = "S";
          // A 4-byte read compares two units at once; on a match, Position moves past those two
          // units before aeu reads the value.
          if (*(uint*)((byte*)s.Pg + s.Position * 2u) == 3997779)
          {
            /*S*/
            s.Position += 2;
            if (_S) throw new XmlScanException(Error.Redundant, "S", s.Id);
            p.m_S = s.aeu();
            // continue restarts the loop after each match, so attributes may appear in any order.
            _S = true;
            continue;
          }
          s.ScanInfo = "T";
          if (*(uint*)((byte*)s.Pg + s.Position * 2u) == 3997780)
          {
            /*T*/
            s.Position += 2;
            if (_T) throw new XmlScanException(Error.Redundant, "T", s.Id);
            p.m_T = s.aeu();
            _T = true;
            continue;
          }
          s.ScanInfo = "UUID";
          // UUID spans five units. A single 2-byte check rejects most names early, then an 8-byte
          // read of four units and a 2-byte read of the fifth follow. Subtracting each constant
          // and OR-ing the differences gives zero only when every part matches.
          if (*(ushort*)((byte*)s.Pg + s.Position * 2u) == 85 && (*(long*)((byte*)s.Pg + 2u * s.Position) - 19140611954507861L | (long)(ulong)(uint)(*(ushort*)((byte*)s.Pg + (s.Position + 4u) * 2u) - 61)) == 0L)
          {
            /*UUID*/
            s.Position += 5;
            if (_UUID) throw new XmlScanException(Error.Redundant, "UUID", s.Id);
            p.m_UUID = s.aeu();
            _UUID = true;
            continue;
          }
          // Either of two terminating patterns, one unit or two units long, ends the attribute
          // list. Any other name is an attribute this element does not define, and it is skipped,
          // not rejected.
          if (*(ushort*)((byte*)s.Pg + s.Position * 2u) == 62 || *(ushort*)((byte*)s.Pg + s.Position * 2u) == 47 && *(ushort*)((byte*)s.Pg + 2u * (s.Position + 1u)) == 62)
            break;

          /*Only XML name "S", "T" or "UUID" allowed as attribute of "DO-IP-LOGIC-TESTER-ADDRESS-PROPS"*/
          s.ScanSkipUnknownAttribute();
        }
        // A one-unit terminator is consumed here and leaves bScanEndTag true, so the children are
        // read. Otherwise ScanSubElements decides, and a false result skips every child, including
        // the required SHORT-NAME.
        s.ScanInfo = null;
        bScanEndTag = true;
        if (*(ushort*)((byte*)s.Pg + s.Position * 2u) == 62)
          s.Position++;
        else
          bScanEndTag = s.ScanSubElements();
      }

      // Each step pushes its expected name onto s.Stack at a new Level and pops it afterwards.
      // Every child is tried once in a fixed order, so a child that appears out of this order is
      // not matched by its step.
      if (bScanEndTag)
      {
        s.Find();
        s.Stack[++s.Level] = "SHORT-NAME";
        s.Size = 12;
        // The opening-tag match for SHORT-NAME covers 11 units, one more than the name's length,
        // and also requires Available(11). The first two units are tested alone before the wide
        // reads, which start again at unit 1.
        if (*(ushort*)((byte*)s.Pg + s.Position * 2u) == 60 && *(ushort*)((byte*)s.Pg + 2u * (s.Position + 1u)) == 83 && (*(long*)((byte*)s.Pg + 2u * (s.Position + 1u)) - 23081287397408851L | *(long*)((byte*)s.Pg + 2u * (s.Position + 5u)) - 18296208496590932L | (long)(ulong)(*(uint*)((byte*)s.Pg + (s.Position + 9u) * 2u) - 4522061)) == 0L && s.Available(11))
        {
          s.Position += 11;
          // IDENTIFIER.aed reports through its out flag whether a closing tag is left to check,
          // the same contract fjb gives its own caller.
          p.m_SHORT_NAME = IDENTIFIER.aed(s, out Boolean _SHORT_NAME);
          if (_SHORT_NAME)
          {
            s.Size = 13;
            // The closing tag is checked as two units followed by the name. On a mismatch
            // s.Ignoring is called, Position still advances 12 units, and the next unit must end
            // the tag or IllegalContent is called.
            if ((long)(ulong)(*(uint*)((byte*)s.Pg + s.Position * 2u) - 3080252) != 0L || (*(long*)((byte*)s.Pg + 2u * (s.Position + 2u)) - 23081287397408851L | *(long*)((byte*)s.Pg + 2u * (s.Position + 6u)) - 18296208496590932L | (long)(ulong)(*(uint*)((byte*)s.Pg + (s.Position + 10u) * 2u) - 4522061)) != 0L)
              s.Ignoring("SHORT-NAME");
            s.Position += 12;
            if (*(ushort*)((byte*)s.Pg + s.Position * 2u) == 62)
              s.Position++;
            else
              s.IllegalContent();
          }

        }
        else
          throw new XmlScanException(Error.NoExpectedTag, "SHORT-NAME", s.Id);
        // SHORT-NAME is the only child whose absence throws; each later step simply moves on when
        // its tag does not match.
        s.Level--;
        s.Find();
        s.Stack[++s.Level] = "SHORT-NAME-FRAGMENTS";
        s.Size = 22;
        // The name is 20 units long, so five 8-byte reads at offsets 1, 5, 9, 13 and 17 cover
        // units 1 to 20, giving 21 matched units; the closing check later covers 22.
        if (*(ushort*)((byte*)s.Pg + s.Position * 2u) == 60 && *(ushort*)((byte*)s.Pg + 2u * (s.Position + 1u)) == 83 && (*(long*)((byte*)s.Pg + 2u * (s.Position + 1u)) - 23081287397408851L | *(long*)((byte*)s.Pg + 2u * (s.Position + 5u)) - 18296208496590932L | *(long*)((byte*)s.Pg + 2u * (s.Position + 9u)) - 19703441647796301L | *(long*)((byte*)s.Pg + 2u * (s.Position + 13u)) - 21673878153658450L | *(long*)((byte*)s.Pg + 2u * (s.Position + 17u)) - 23362783849349189L) == 0L && s.Available(21))
        {
          s.Position += 21;
          p.m_SHORT_NAME_FRAGMENTS = DO_IP_LOGIC_TESTER_ADDRESS_PROPSSHORT_NAME_FRAGMENTS.fix(s, out Boolean _SHORT_NAME_FRAGMENTS);
          if (_SHORT_NAME_FRAGMENTS)
          {
            s.Size = 23;
            if ((long)(ulong)(*(uint*)((byte*)s.Pg + s.Position * 2u) - 3080252) != 0L || (*(long*)((byte*)s.Pg + 2u * (s.Position + 2u)) - 23081287397408851L | *(long*)((byte*)s.Pg + 2u * (s.Position + 6u)) - 18296208496590932L | *(long*)((byte*)s.Pg + 2u * (s.Position + 10u)) - 19703441647796301L | *(long*)((byte*)s.Pg + 2u * (s.Position + 14u)) - 21673878153658450L | *(long*)((byte*)s.Pg + 2u * (s.Position + 18u)) - 23362783849349189L) != 0L)
              s.Ignoring("SHORT-NAME-FRAGMENTS");
            s.Position += 22;
            if (*(ushort*)((byte*)s.Pg + s.Position * 2u) == 62)
              s.Position++;
            else
              s.IllegalContent();
          }

        }

        s.Level--;
        s.Find();
        s.Stack[++s.Level] = "LONG-NAME";
        s.Size = 11;
        // LONG-NAME: two 8-byte reads and one 2-byte read cover the nine name units after the
        // leading unit, 10 in total.
        if (*(ushort*)((byte*)s.Pg + s.Position * 2u) == 60 && *(ushort*)((byte*)s.Pg + 2u * (s.Position + 1u)) == 76 && (*(long*)((byte*)s.Pg + 2u * (s.Position + 1u)) - 19985058359083084L | *(long*)((byte*)s.Pg + 2u * (s.Position + 5u)) - 21673852384706605L | (long)(ulong)(uint)(*(ushort*)((byte*)s.Pg + (s.Position + 9u) * 2u) - 69)) == 0L && s.Available(10))
        {
          s.Position += 10;
          p.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out Boolean _LONG_NAME);
          if (_LONG_NAME)
          {
            s.Size = 12;
            if ((long)(ulong)(*(uint*)((byte*)s.Pg + s.Position * 2u) - 3080252) != 0L || (*(long*)((byte*)s.Pg + 2u * (s.Position + 2u)) - 19985058359083084L | *(long*)((byte*)s.Pg + 2u * (s.Position + 6u)) - 21673852384706605L | (long)(ulong)(uint)(*(ushort*)((byte*)s.Pg + (s.Position + 10u) * 2u) - 69)) != 0L)
              s.Ignoring("LONG-NAME");
            s.Position += 11;
            if (*(ushort*)((byte*)s.Pg + s.Position * 2u) == 62)
              s.Position++;
            else
              s.IllegalContent();
          }

        }

        s.Level--;
        s.Find();
        s.Stack[++s.Level] = "DESC";
        s.Size = 6;
        // DESC: the name is four units, so one 8-byte read at Position+1 together with the leading
        // unit covers all five matched units.
        if (*(ushort*)((byte*)s.Pg + s.Position * 2u) == 60 && *(ushort*)((byte*)s.Pg + 2u * (s.Position + 1u)) == 68 && *(long*)((byte*)s.Pg + 2u * (s.Position + 1u)) - 18859179926421572L == 0L && s.Available(5))
        {
          s.Position += 5;
          p.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out Boolean _DESC);
          if (_DESC)
          {
            s.Size = 7;
            if ((long)(ulong)(*(uint*)((byte*)s.Pg + s.Position * 2u) - 3080252) != 0L || (*(long*)((byte*)s.Pg + 2u * (s.Position + 2u)) - 18859179926421572L) != 0L)
              s.Ignoring("DESC");
            s.Position += 6;
            if (*(ushort*)((byte*)s.Pg + s.Position * 2u) == 62)
              s.Position++;
            else
              s.IllegalContent();
          }

        }

        s.Level--;
        s.Find();
        s.Stack[++s.Level] = "CATEGORY";
        s.Size = 10;
        // CATEGORY: eight name units fit exactly in two 8-byte reads, for nine matched units in
        // all.
        if (*(ushort*)((byte*)s.Pg + s.Position * 2u) == 60 && *(ushort*)((byte*)s.Pg + 2u * (s.Position + 1u)) == 67 && (*(long*)((byte*)s.Pg + 2u * (s.Position + 1u)) - 19422134174548035L | *(long*)((byte*)s.Pg + 2u * (s.Position + 5u)) - 25051625119744071L) == 0L && s.Available(9))
        {
          s.Position += 9;
          p.m_CATEGORY = CATEGORY_STRING.afb(s, out Boolean _CATEGORY);
          if (_CATEGORY)
          {
            s.Size = 11;
            if ((long)(ulong)(*(uint*)((byte*)s.Pg + s.Position * 2u) - 3080252) != 0L || (*(long*)((byte*)s.Pg + 2u * (s.Position + 2u)) - 19422134174548035L | *(long*)((byte*)s.Pg + 2u * (s.Position + 6u)) - 25051625119744071L) != 0L)
              s.Ignoring("CATEGORY");
            s.Position += 10;
            if (*(ushort*)((byte*)s.Pg + s.Position * 2u) == 62)
              s.Position++;
            else
              s.IllegalContent();
          }

        }

        s.Level--;
        s.Find();
        s.Stack[++s.Level] = "ADMIN-DATA";
        s.Size = 12;
        if (*(ushort*)((byte*)s.Pg + s.Position * 2u) == 60 && *(ushort*)((byte*)s.Pg + 2u * (s.Position + 1u)) == 65 && (*(long*)((byte*)s.Pg + 2u * (s.Position + 1u)) - 20548004016816193L | *(long*)((byte*)s.Pg + 2u * (s.Position + 5u)) - 18296165546917966L | (long)(ulong)(*(uint*)((byte*)s.Pg + (s.Position + 9u) * 2u) - 4259924)) == 0L && s.Available(11))
        {
          s.Position += 11;
          p.m_ADMIN_DATA = ADMIN_DATA.agd(s, out Boolean _ADMIN_DATA);
          if (_ADMIN_DATA)
          {
            s.Size = 13;
            if ((long)(ulong)(*(uint*)((byte*)s.Pg + s.Position * 2u) - 3080252) != 0L || (*(long*)((byte*)s.Pg + 2u * (s.Position + 2u)) - 20548004016816193L | *(long*)((byte*)s.Pg + 2u * (s.Position + 6u)) - 18296165546917966L | (long)(ulong)(*(uint*)((byte*)s.Pg + (s.Position + 10u) * 2u) - 4259924)) != 0L)
              s.Ignoring("ADMIN-DATA");
            s.Position += 12;
            if (*(ushort*)((byte*)s.Pg + s.Position * 2u) == 62)
              s.Position++;
            else
              s.IllegalContent();
          }

        }

        s.Level--;
        s.Find();
        s.Stack[++s.Level] = "INTRODUCTION";
        s.Size = 14;
        if (*(ushort*)((byte*)s.Pg + s.Position * 2u) == 60 && *(ushort*)((byte*)s.Pg + 2u * (s.Position + 1u)) == 73 && (*(long*)((byte*)s.Pg + 2u * (s.Position + 1u)) - 23081308872638537L | *(long*)((byte*)s.Pg + 2u * (s.Position + 5u)) - 18859188516290639L | *(long*)((byte*)s.Pg + 2u * (s.Position + 9u)) - 21955387490631764L) == 0L && s.Available(13))
        {
          s.Position += 13;
          p.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out Boolean _INTRODUCTION);
          if (_INTRODUCTION)
          {
            s.Size = 15;
            if ((long)(ulong)(*(uint*)((byte*)s.Pg + s.Position * 2u) - 3080252) != 0L || (*(long*)((byte*)s.Pg + 2u * (s.Position + 2u)) - 23081308872638537L | *(long*)((byte*)s.Pg + 2u * (s.Position + 6u)) - 18859188516290639L | *(long*)((byte*)s.Pg + 2u * (s.Position + 10u)) - 21955387490631764L) != 0L)
              s.Ignoring("INTRODUCTION");
            s.Position += 14;
            if (*(ushort*)((byte*)s.Pg + s.Position * 2u) == 62)
              s.Position++;
            else
              s.IllegalContent();
          }

        }

        s.Level--;
        s.Find();
        s.Stack[++s.Level] = "ANNOTATIONS";
        s.Size = 13;
        // ANNOTATIONS: an eleven-unit name needs two 8-byte reads, one 4-byte read and one 2-byte
        // read to cover units 1 to 11.
        if (*(ushort*)((byte*)s.Pg + s.Position * 2u) == 60 && *(ushort*)((byte*)s.Pg + 2u * (s.Position + 1u)) == 65 && (*(long*)((byte*)s.Pg + 2u * (s.Position + 1u)) - 22236858172702785L | *(long*)((byte*)s.Pg + 2u * (s.Position + 5u)) - 20548034081390676L | (long)(ulong)(*(uint*)((byte*)s.Pg + (s.Position + 9u) * 2u) - 5111887) | (long)(ulong)(uint)(*(ushort*)((byte*)s.Pg + (s.Position + 11u) * 2u) - 83)) == 0L && s.Available(12))
        {
          s.Position += 12;
          p.m_ANNOTATIONS = ANNOTATIONS.ohw(s, out Boolean _ANNOTATIONS);
          if (_ANNOTATIONS)
          {
            s.Size = 14;
            if ((long)(ulong)(*(uint*)((byte*)s.Pg + s.Position * 2u) - 3080252) != 0L || (*(long*)((byte*)s.Pg + 2u * (s.Position + 2u)) - 22236858172702785L | *(long*)((byte*)s.Pg + 2u * (s.Position + 6u)) - 20548034081390676L | (long)(ulong)(*(uint*)((byte*)s.Pg + (s.Position + 10u) * 2u) - 5111887) | (long)(ulong)(uint)(*(ushort*)((byte*)s.Pg + (s.Position + 12u) * 2u) - 83)) != 0L)
              s.Ignoring("ANNOTATIONS");
            s.Position += 13;
            if (*(ushort*)((byte*)s.Pg + s.Position * 2u) == 62)
              s.Position++;
            else
              s.IllegalContent();
          }

        }

        s.Level--;
        s.Find();
        s.Stack[++s.Level] = "DO-IP-TESTER-ROUTING-ACTIVATION-REFS";
        s.Size = 38;
        // The 36-unit name takes nine 8-byte reads at offsets 1 to 33, giving 37 matched units
        // with the leading one; the closing check covers 38.
        if (*(ushort*)((byte*)s.Pg + s.Position * 2u) == 60 && *(ushort*)((byte*)s.Pg + 2u * (s.Position + 1u)) == 68 && (*(long*)((byte*)s.Pg + 2u * (s.Position + 1u)) - 20547866578583620L | *(long*)((byte*)s.Pg + 2u * (s.Position + 5u)) - 19422134173237328L | *(long*)((byte*)s.Pg + 2u * (s.Position + 9u)) - 23081244448522323L | *(long*)((byte*)s.Pg + 2u * (s.Position + 13u)) - 23925712328196141L | *(long*)((byte*)s.Pg + 2u * (s.Position + 17u)) - 19985058358689876L | *(long*)((byte*)s.Pg + 2u * (s.Position + 21u)) - 23644185810763821L | *(long*)((byte*)s.Pg + 2u * (s.Position + 25u)) - 23644177222205513L | *(long*)((byte*)s.Pg + 2u * (s.Position + 29u)) - 12666708964606025L | *(long*)((byte*)s.Pg + 2u * (s.Position + 33u)) - 23362723719217234L) == 0L && s.Available(37))
        {
          s.Position += 37;
          // fja fills the REFS container, and its out flag drives the same closing-tag check as
          // the other children.
          p.m_DO_IP_TESTER_ROUTING_ACTIVATION_REFS = DO_IP_LOGIC_TESTER_ADDRESS_PROPSDO_IP_TESTER_ROUTING_ACTIVATION_REFS.fja(s, out Boolean _DO_IP_TESTER_ROUTING_ACTIVATION_REFS);
          if (_DO_IP_TESTER_ROUTING_ACTIVATION_REFS)
          {
            s.Size = 39;
            if ((long)(ulong)(*(uint*)((byte*)s.Pg + s.Position * 2u) - 3080252) != 0L || (*(long*)((byte*)s.Pg + 2u * (s.Position + 2u)) - 20547866578583620L | *(long*)((byte*)s.Pg + 2u * (s.Position + 6u)) - 19422134173237328L | *(long*)((byte*)s.Pg + 2u * (s.Position + 10u)) - 23081244448522323L | *(long*)((byte*)s.Pg + 2u * (s.Position + 14u)) - 23925712328196141L | *(long*)((byte*)s.Pg + 2u * (s.Position + 18u)) - 19985058358689876L | *(long*)((byte*)s.Pg + 2u * (s.Position + 22u)) - 23644185810763821L | *(long*)((byte*)s.Pg + 2u * (s.Position + 26u)) - 23644177222205513L | *(long*)((byte*)s.Pg + 2u * (s.Position + 30u)) - 12666708964606025L | *(long*)((byte*)s.Pg + 2u * (s.Position + 34u)) - 23362723719217234L) != 0L)
              s.Ignoring("DO-IP-TESTER-ROUTING-ACTIVATION-REFS");
            s.Position += 38;
            if (*(ushort*)((byte*)s.Pg + s.Position * 2u) == 62)
              s.Position++;
            else
              s.IllegalContent();
          }

        }

        // Pops the last child name and calls Find before returning the filled instance.
        s.Level--;
        s.Find();
      }
      else
      {
        // With no content there are no children to read, so the instance returns holding only the
        // attributes it parsed.
        s.Find();
      }
      return p;
    }
  }
}
