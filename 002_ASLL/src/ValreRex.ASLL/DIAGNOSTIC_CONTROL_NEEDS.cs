/*
 * Converts the DIAGNOSTIC-CONTROL-NEEDS element between an object and XML text in both directions.
 * ToXml and WriteXml emit the start tag with the optional S, T and UUID attributes, then each
 * non-null child element in a fixed order, and hand each child to its own ToXml. FromXml wraps a
 * string in a scanner and calls ReadXml. ReadXml parses the attributes, then probes for the same
 * children in the same order and hands each to the child type's ReadXml. The reader works on the
 * scanner's character buffer through pointers, comparing several characters at once, and keeps the
 * scanner's Depth and ElementStack in step with each child it probes.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONTROL_NEEDS;
using System;
using ValreRex.Toolbox;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
  // Complex type "DIAGNOSTIC-CONTROL-NEEDS"
  public class DIAGNOSTIC_CONTROL_NEEDS : ARIdentifiable
  {
    // Child elements
    protected DIAGNOSTIC_CONTROL_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    /// <summary>
    /// Only the child elements this type adds are declared here; SHORT-NAME, LONG-NAME, DESC and
    /// the other children, plus the S, T and UUID attributes, are inherited fields that WriteXml
    /// and ReadXml handle alongside these.
    /// </summary>
    protected DIAGNOSTIC_CONTROL_NEEDSAUDIENCES m_AUDIENCES;
    protected DIAG_REQUIREMENT_ID_STRING m_DIAG_REQUIREMENT;
    protected POSITIVE_INTEGER m_SECURITY_ACCESS_LEVEL;
    /// <summary>
    /// Plain accessors with no checks; a null value makes WriteXml omit that element.
    /// </summary>
    public DIAGNOSTIC_CONTROL_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
    public DIAGNOSTIC_CONTROL_NEEDSAUDIENCES AUDIENCES { get { return m_AUDIENCES; } set { m_AUDIENCES = value; } }
    public DIAG_REQUIREMENT_ID_STRING DIAG_REQUIREMENT { get { return m_DIAG_REQUIREMENT; } set { m_DIAG_REQUIREMENT = value; } }
    public POSITIVE_INTEGER SECURITY_ACCESS_LEVEL { get { return m_SECURITY_ACCESS_LEVEL; } set { m_SECURITY_ACCESS_LEVEL = value; } }

    // writer
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      DevTools.EntryPoint();
      // WriteXml produces the whole element, and ToXml then appends a line break after its end
      // tag.
      WriteXml(sbXml, sTag, sType);
      sbXml.WriteStrInLine("\r\n");
    }
    /// <summary>
    /// Writes the element without the trailing line break that ToXml adds.
    /// </summary>
    internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Sizes the start tag from the tag name and the three attribute values, allowing eight units
      // per attribute character. For example, with sTag "DIAGNOSTIC-CONTROL-NEEDS" (24 chars), S
      // and T null, and a 36-character UUID: 5+24+5+0+5+0+8+288+24+12 = 371.
      int nSize =
        5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) +
        5 + (m_T == null ? 0 : m_T.Length * 8) +
        8 + (m_UUID == null ? 0 : m_UUID.Length * 8) + 24 +
        12;
      // The estimate is passed to CheckBuffer before any of the inline writes below.
      sbXml.CheckBuffer((uint)nSize);
      sbXml.WriteCharInline('<');
      sbXml.WriteStrInLine(sTag);
      // xsi:type is written only when the caller's expected type name differs, so ToXml(w, "X",
      // "DIAGNOSTIC-CONTROL-NEEDS") gives a plain <X ...> start tag.
      if (sType != "DIAGNOSTIC-CONTROL-NEEDS")
      {
        sbXml.WriteStrInLine(" xsi:type=\"DIAGNOSTIC-CONTROL-NEEDS\"");
      }
      // A null attribute is left out entirely, but an empty string is not null and still produces
      // S="". Values pass through EscapeXmlInline.
      if (m_S != null)
      {
        sbXml.WriteStrInLine(" S=\"");
        sbXml.EscapeXmlInline(m_S);
        sbXml.WriteCharInline('"');
      }
      if (m_T != null)
      {
        sbXml.WriteStrInLine(" T=\"");
        sbXml.EscapeXmlInline(m_T);
        sbXml.WriteCharInline('"');
      }
      if (m_UUID != null)
      {
        sbXml.WriteStrInLine(" UUID=\"");
        sbXml.EscapeXmlInline(m_UUID);
        sbXml.WriteCharInline('"');
      }
      // The start tag is closed with '>' unconditionally, even when every child turns out to be
      // null.
      sbXml.WriteStrInLine(">\r\n");
      // Children are written in the same order in which ReadXml probes for them; changing the
      // order here makes the reader miss moved elements. ReadXml throws when SHORT-NAME is absent,
      // so output meant to be read back needs this field set.
      if (m_SHORT_NAME != null)
      {
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      }
      if (m_SHORT_NAME_FRAGMENTS != null)
      {
        // SHORT-NAME-FRAGMENTS, ANNOTATIONS and AUDIENCES are passed only a tag name; the other
        // children also get a type name.
        m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      }
      if (m_LONG_NAME != null)
      {
        m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      }
      if (m_DESC != null)
      {
        m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      }
      if (m_CATEGORY != null)
      {
        m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      }
      if (m_ADMIN_DATA != null)
      {
        m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      }
      if (m_INTRODUCTION != null)
      {
        m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      }
      if (m_ANNOTATIONS != null)
      {
        m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      }
      if (m_AUDIENCES != null)
      {
        m_AUDIENCES.ToXml(sbXml, "AUDIENCES");
      }
      if (m_DIAG_REQUIREMENT != null)
      {
        m_DIAG_REQUIREMENT.ToXml(sbXml, "DIAG-REQUIREMENT", "DIAG-REQUIREMENT-ID-STRING");
      }
      if (m_SECURITY_ACCESS_LEVEL != null)
      {
        m_SECURITY_ACCESS_LEVEL.ToXml(sbXml, "SECURITY-ACCESS-LEVEL", "POSITIVE-INTEGER");
      }
      // The end tag reuses sTag, so it always matches the name opened above.
      sbXml.StdEndTag(sTag);
      return;
    }

    // reader
    public static DIAGNOSTIC_CONTROL_NEEDS FromXml(string sXml)
    {
      DevTools.EntryPoint();
      // The scanner is disposed by the using block even when ReadXml throws.
      using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-CONTROL-NEEDS", false))
      {
        bool bScanEndTag;
        // The end-tag flag is only needed by callers that nest this element, so it is discarded
        // here.
        return ReadXml(s, out bScanEndTag);
      }
    }
    internal unsafe static DIAGNOSTIC_CONTROL_NEEDS ReadXml(XmlScanner s, out bool bScanEndTag)
    {
      DIAGNOSTIC_CONTROL_NEEDS oResult = new DIAGNOSTIC_CONTROL_NEEDS();
      // Per-attribute flags reject a second S, T or UUID with DONT_REPEAT_EXCLUSIVE_CHILD.
      bool bHasS = false;
      bool bHasT = false;
      bool bHasUUID = false;
      do
      {
        s.SaveScanPos();
        // Five characters cover the longest comparison in this loop, the five-character UUID
        // match; the S and T tests read two, and the end check reads at most two.
        s.NeedBytes(5);
        // CurrentAttribute is updated before each test, so it names the attribute being tried
        // whenever the scanner reports a problem.
        s.CurrentAttribute = "S";
        // One 32-bit read compares two UTF-16 characters at once: the attribute name and the
        // character after it. Pos += 2 then leaves the scanner where ScanQuoted reads the value.
        if (*(uint*)((char*)s.Buffer + s.Pos) == 0x3D0053u)
        {
          s.Pos += 2;
          if (bHasS)
          {
            throw new XmlScanException(Error.DONT_REPEAT_EXCLUSIVE_CHILD, "S", s.LineNo);
          }
          oResult.m_S = s.ScanQuoted();
          bHasS = true;
        }
        else
        {
          s.CurrentAttribute = "T";
          if (*(uint*)((char*)s.Buffer + s.Pos) == 0x3D0054u)
          {
            s.Pos += 2;
            if (bHasT)
            {
              throw new XmlScanException(Error.DONT_REPEAT_EXCLUSIVE_CHILD, "T", s.LineNo);
            }
            oResult.m_T = s.ScanQuoted();
            bHasT = true;
          }
          else
          {
            s.CurrentAttribute = "UUID";
            // The 16-bit test rejects most input cheaply before the wider reads. The remaining
            // differences are ORed together and are zero only when every one of the five compared
            // characters matches, and then Pos advances by 5.
            if (*(ushort*)((char*)s.Buffer + s.Pos) == 0x55 &&
                (*(long*)((char*)s.Buffer + s.Pos) - 0x0044004900550055L |
                (uint)(*(ushort*)((char*)s.Buffer + s.Pos + 4) - 61)) == 0)
            {
              s.Pos += 5;
              if (bHasUUID)
              {
                throw new XmlScanException(Error.DONT_REPEAT_EXCLUSIVE_CHILD, "UUID", s.LineNo);
              }
              oResult.m_UUID = s.ScanQuoted();
              bHasUUID = true;
            }
            else
            {
              // Attribute parsing ends at '>' or at the two-character sequence '/' then '>', which
              // is checked at Pos and Pos+1.
              if (*(ushort*)((char*)s.Buffer + s.Pos) == '>' ||
                  (*(ushort*)((char*)s.Buffer + s.Pos) == '/' &&
                  *(ushort*)((char*)s.Buffer + s.Pos + 1) == '>'))
              {
                break;
              }
              // Any attribute other than S, T or UUID is skipped rather than rejected, and the
              // loop tries again at the next one.
              s.SkipAttribute();
              continue;
            }
          }
        }
      } while (true);
      // Cleared so later errors are not reported against the last attribute tried.
      s.CurrentAttribute = null;
      bScanEndTag = true;
      // A plain '>' means content follows. Otherwise ScanEndOfStartTag's result decides whether
      // any child elements are read.
      if (*(ushort*)((char*)s.Buffer + s.Pos) == '>')
      {
        s.Pos++;
      }
      else
      {
        bScanEndTag = s.ScanEndOfStartTag();
      }
      // Children are probed only when the start tag leaves content open. In the else branch the
      // object returns carrying only its attributes.
      if (bScanEndTag)
      {
        // Each child slot uses the same pattern. It saves the scan position, pushes the expected
        // name onto ElementStack one level deeper, makes sure enough characters are buffered, and
        // tests for the start tag. After the slot it pops the level again.
        s.SaveScanPos();
        s.Depth++;
        s.ElementStack[s.Depth] = "SHORT-NAME";
        // Twelve characters are needed: '<' plus the ten-character name, and one more for IsTagEnd
        // to inspect.
        s.NeedBytes(12);
        // The single-character test at Pos+2 lets most mismatches fail early. The longs at Pos+1
        // and Pos+5 and the uint at Pos+9 then cover name characters 1 through 10; their
        // differences are ORed, so the result is zero only on a full match. IsTagEnd(11) checks
        // that the name is not just a prefix of a longer one.
        if (*(ushort*)((char*)s.Buffer + s.Pos) == '<' &&
          *(ushort*)((char*)s.Buffer + s.Pos + 2) == 'H' &&
          (*(long*)((char*)s.Buffer + s.Pos + 1) -
          0x0052004F00480053L | *(long*)((char*)s.Buffer + s.Pos + 5) -
          0x0041004E002D0054L | *(uint*)((char*)s.Buffer + s.Pos + 9) -
          0x0045004Du) == 0 &&
          s.IsTagEnd(11))
        {
          // Moves past '<' and the name; the child reader continues from the rest of its start
          // tag.
          s.Pos += 11;
          {
            bool bChildEndTag;
            // The child's flag says whether it left its own end tag for this method to consume.
            oResult.m_SHORT_NAME = IDENTIFIER.ReadXml(s, out bChildEndTag);
            if (bChildEndTag)
            {
              // The end tag is one character longer than the start tag because of the extra
              // leading character, so 13 characters cover it plus the one that follows.
              s.NeedBytes(13);
              // Same ORed-difference check, shifted one character right: the first uint covers the
              // two opening characters of an end tag, and the name reads start at Pos+2.
              if ((*(uint*)((char*)s.Buffer + s.Pos) - 0x2F003Cu |
                *(long*)((char*)s.Buffer + s.Pos + 2) - 0x0052004F00480053L |
                *(long*)((char*)s.Buffer + s.Pos + 6) - 0x0041004E002D0054L |
                *(uint*)((char*)s.Buffer + s.Pos + 10) - 0x0045004Du) != 0)
              {
                // A mismatch is reported through UnexpectedEndTag with the expected name.
                s.UnexpectedEndTag("SHORT-NAME");
              }
              // Past the end tag name; a directly following '>' is consumed here, and anything
              // else is left to SkipToTagEnd.
              s.Pos += 12;
              if (*(ushort*)((char*)s.Buffer + s.Pos) == '>')
              {
                s.Pos++;
              }
              else
              {
                s.SkipToTagEnd();
              }
            }
          }
        }
        else
        {
          // SHORT-NAME is the one mandatory child: without it the whole read fails with
          // EXPECTED_ELEMENT_NOT_FOUND.
          throw new XmlScanException(Error.EXPECTED_ELEMENT_NOT_FOUND, "SHORT-NAME", s.LineNo);
        }
        // Restores the depth raised for the probe, whether or not the child was present.
        s.Depth--;
        s.SaveScanPos();
        s.Depth++;
        s.ElementStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
        // Optional children have no else branch. When the start tag does not match, the field
        // stays null and scanning moves on to the next slot from the same position. Here 22 covers
        // '<', the 20-character name and the IsTagEnd character.
        s.NeedBytes(22);
        if (*(ushort*)((char*)s.Buffer + s.Pos) == '<' &&
          *(ushort*)((char*)s.Buffer + s.Pos + 2) == 'H' &&
          (*(long*)((char*)s.Buffer + s.Pos + 1) -
          0x0052004F00480053L | *(long*)((char*)s.Buffer + s.Pos + 5) -
          0x0041004E002D0054L | *(long*)((char*)s.Buffer + s.Pos + 9) -
          0x0046002D0045004DL | *(long*)((char*)s.Buffer + s.Pos + 13) -
          0x004D004700410052L | *(long*)((char*)s.Buffer + s.Pos + 17) -
          0x00530054004E0045L) == 0 &&
          s.IsTagEnd(21))
        {
          s.Pos += 21;
          {
            bool bChildEndTag;
            // The end tag is matched the same way, with 23 characters buffered and Pos advanced by
            // 22.
            oResult.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_CONTROL_NEEDSSHORT_NAME_FRAGMENTS.ReadXml(s, out bChildEndTag);
            if (bChildEndTag)
            {
              s.NeedBytes(23);
              if ((*(uint*)((char*)s.Buffer + s.Pos) - 0x2F003Cu |
                *(long*)((char*)s.Buffer + s.Pos + 2) - 0x0052004F00480053L |
                *(long*)((char*)s.Buffer + s.Pos + 6) - 0x0041004E002D0054L |
                *(long*)((char*)s.Buffer + s.Pos + 10) - 0x0046002D0045004DL |
                *(long*)((char*)s.Buffer + s.Pos + 14) - 0x004D004700410052L |
                *(long*)((char*)s.Buffer + s.Pos + 18) - 0x00530054004E0045L) != 0)
              {
                s.UnexpectedEndTag("SHORT-NAME-FRAGMENTS");
              }
              s.Pos += 22;
              if (*(ushort*)((char*)s.Buffer + s.Pos) == '>')
              {
                s.Pos++;
              }
              else
              {
                s.SkipToTagEnd();
              }
            }
          }
        }
        s.Depth--;
        s.SaveScanPos();
        s.Depth++;
        s.ElementStack[s.Depth] = "LONG-NAME";
        s.NeedBytes(11);
        // Nine name characters: longs at Pos+1 and Pos+5 plus a 16-bit read at Pos+9, so
        // IsTagEnd(10) and NeedBytes(11).
        if (*(ushort*)((char*)s.Buffer + s.Pos) == '<' &&
          *(ushort*)((char*)s.Buffer + s.Pos + 2) == 'O' &&
          (*(long*)((char*)s.Buffer + s.Pos + 1) -
          0x0047004E004F004CL | *(long*)((char*)s.Buffer + s.Pos + 5) -
          0x004D0041004E002DL | (uint)(*(ushort*)((char*)s.Buffer + s.Pos + 9) - 69)) == 0 &&
          s.IsTagEnd(10))
        {
          s.Pos += 10;
          {
            bool bChildEndTag;
            oResult.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ReadXml(s, out bChildEndTag);
            if (bChildEndTag)
            {
              s.NeedBytes(12);
              if ((*(uint*)((char*)s.Buffer + s.Pos) - 0x2F003Cu |
                *(long*)((char*)s.Buffer + s.Pos + 2) - 0x0047004E004F004CL |
                *(long*)((char*)s.Buffer + s.Pos + 6) - 0x004D0041004E002DL |
                (uint)(*(ushort*)((char*)s.Buffer + s.Pos + 10) - 69)) != 0)
              {
                s.UnexpectedEndTag("LONG-NAME");
              }
              s.Pos += 11;
              if (*(ushort*)((char*)s.Buffer + s.Pos) == '>')
              {
                s.Pos++;
              }
              else
              {
                s.SkipToTagEnd();
              }
            }
          }
        }
        s.Depth--;
        s.SaveScanPos();
        s.Depth++;
        s.ElementStack[s.Depth] = "DESC";
        s.NeedBytes(6);
        // A four-character name fits a single long read at Pos+1, so one subtraction decides the
        // match.
        if (*(ushort*)((char*)s.Buffer + s.Pos) == '<' &&
          *(ushort*)((char*)s.Buffer + s.Pos + 2) == 'E' &&
          *(long*)((char*)s.Buffer + s.Pos + 1) - 0x0043005300450044L == 0 &&
          s.IsTagEnd(5))
        {
          s.Pos += 5;
          {
            bool bChildEndTag;
            oResult.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ReadXml(s, out bChildEndTag);
            if (bChildEndTag)
            {
              s.NeedBytes(7);
              if ((*(uint*)((char*)s.Buffer + s.Pos) - 0x2F003Cu |
                *(long*)((char*)s.Buffer + s.Pos + 2) - 0x0043005300450044L) != 0)
              {
                s.UnexpectedEndTag("DESC");
              }
              s.Pos += 6;
              if (*(ushort*)((char*)s.Buffer + s.Pos) == '>')
              {
                s.Pos++;
              }
              else
              {
                s.SkipToTagEnd();
              }
            }
          }
        }
        s.Depth--;
        s.SaveScanPos();
        s.Depth++;
        s.ElementStack[s.Depth] = "CATEGORY";
        s.NeedBytes(10);
        // Two long reads cover the eight name characters; Pos advances by 9, and the end tag by
        // 10.
        if (*(ushort*)((char*)s.Buffer + s.Pos) == '<' &&
          *(ushort*)((char*)s.Buffer + s.Pos + 2) == 'A' &&
          (*(long*)((char*)s.Buffer + s.Pos + 1) -
          0x0045005400410043L | *(long*)((char*)s.Buffer + s.Pos + 5) -
          0x00590052004F0047L) == 0 &&
          s.IsTagEnd(9))
        {
          s.Pos += 9;
          {
            bool bChildEndTag;
            oResult.m_CATEGORY = CATEGORY_STRING.ReadXml(s, out bChildEndTag);
            if (bChildEndTag)
            {
              s.NeedBytes(11);
              if ((*(uint*)((char*)s.Buffer + s.Pos) - 0x2F003Cu |
                *(long*)((char*)s.Buffer + s.Pos + 2) -
                0x0045005400410043L | *(long*)((char*)s.Buffer + s.Pos + 6) -
                0x00590052004F0047L) != 0)
              {
                s.UnexpectedEndTag("CATEGORY");
              }
              s.Pos += 10;
              if (*(ushort*)((char*)s.Buffer + s.Pos) == '>')
              {
                s.Pos++;
              }
              else
              {
                s.SkipToTagEnd();
              }
            }
          }
        }
        s.Depth--;
        s.SaveScanPos();
        s.Depth++;
        s.ElementStack[s.Depth] = "ADMIN-DATA";
        s.NeedBytes(12);
        // Ten name characters as two longs and a uint; same sizes as SHORT-NAME.
        if (*(ushort*)((char*)s.Buffer + s.Pos) == '<' &&
          *(ushort*)((char*)s.Buffer + s.Pos + 2) == 'D' &&
          (*(long*)((char*)s.Buffer + s.Pos + 1) -
          0x0049004D00440041L | *(long*)((char*)s.Buffer + s.Pos + 5) -
          0x00410044002D004EL | *(uint*)((char*)s.Buffer + s.Pos + 9) -
          0x00410054u) == 0 &&
          s.IsTagEnd(11))
        {
          s.Pos += 11;
          {
            bool bChildEndTag;
            oResult.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ReadXml(s, out bChildEndTag);
            if (bChildEndTag)
            {
              s.NeedBytes(13);
              if ((*(uint*)((char*)s.Buffer + s.Pos) - 0x2F003Cu |
                *(long*)((char*)s.Buffer + s.Pos + 2) -
                0x0049004D00440041L | *(long*)((char*)s.Buffer + s.Pos + 6) -
                0x00410044002D004EL | *(uint*)((char*)s.Buffer + s.Pos + 10) -
                0x00410054u) != 0)
              {
                s.UnexpectedEndTag("ADMIN-DATA");
              }
              s.Pos += 12;
              if (*(ushort*)((char*)s.Buffer + s.Pos) == '>')
              {
                s.Pos++;
              }
              else
              {
                s.SkipToTagEnd();
              }
            }
          }
        }
        s.Depth--;
        s.SaveScanPos();
        s.Depth++;
        s.ElementStack[s.Depth] = "INTRODUCTION";
        s.NeedBytes(14);
        // Twelve name characters as three longs; start tag 13, end tag 14 characters.
        if (*(ushort*)((char*)s.Buffer + s.Pos) == '<' &&
          *(ushort*)((char*)s.Buffer + s.Pos + 2) == 'N' &&
          (*(long*)((char*)s.Buffer + s.Pos + 1) -
          0x00520054004E0049L | *(long*)((char*)s.Buffer + s.Pos + 5) -
          0x004300550044004FL | *(long*)((char*)s.Buffer + s.Pos + 9) -
          0x004E004F00490054L) == 0 &&
          s.IsTagEnd(13))
        {
          s.Pos += 13;
          {
            bool bChildEndTag;
            oResult.m_INTRODUCTION = DOCUMENTATION_BLOCK.ReadXml(s, out bChildEndTag);
            if (bChildEndTag)
            {
              s.NeedBytes(15);
              if ((*(uint*)((char*)s.Buffer + s.Pos) - 0x2F003Cu |
                *(long*)((char*)s.Buffer + s.Pos + 2) -
                0x00520054004E0049L | *(long*)((char*)s.Buffer + s.Pos + 6) -
                0x004300550044004FL | *(long*)((char*)s.Buffer + s.Pos + 10) -
                0x004E004F00490054L) != 0)
              {
                s.UnexpectedEndTag("INTRODUCTION");
              }
              s.Pos += 14;
              if (*(ushort*)((char*)s.Buffer + s.Pos) == '>')
              {
                s.Pos++;
              }
              else
              {
                s.SkipToTagEnd();
              }
            }
          }
        }
        s.Depth--;
        s.SaveScanPos();
        s.Depth++;
        s.ElementStack[s.Depth] = "ANNOTATIONS";
        s.NeedBytes(13);
        // Eleven characters: two longs, a uint and one 16-bit read, all ORed into one test.
        if (*(ushort*)((char*)s.Buffer + s.Pos) == '<' &&
          *(ushort*)((char*)s.Buffer + s.Pos + 2) == 'N' &&
          (*(long*)((char*)s.Buffer + s.Pos + 1) -
          0x004F004E004E0041L | *(long*)((char*)s.Buffer + s.Pos + 5) -
          0x0049005400410054L | *(uint*)((char*)s.Buffer + s.Pos + 9) -
          0x004E004Fu | (uint)(*(ushort*)((char*)s.Buffer + s.Pos + 11) - 83)) == 0 &&
          s.IsTagEnd(12))
        {
          s.Pos += 12;
          {
            bool bChildEndTag;
            oResult.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ReadXml(s, out bChildEndTag);
            if (bChildEndTag)
            {
              s.NeedBytes(14);
              if ((*(uint*)((char*)s.Buffer + s.Pos) - 0x2F003Cu |
                *(long*)((char*)s.Buffer + s.Pos + 2) -
                0x004F004E004E0041L | *(long*)((char*)s.Buffer + s.Pos + 6) -
                0x0049005400410054L | *(uint*)((char*)s.Buffer + s.Pos + 10) -
                0x004E004Fu | (uint)(*(ushort*)((char*)s.Buffer + s.Pos + 12) - 83)) != 0)
              {
                s.UnexpectedEndTag("ANNOTATIONS");
              }
              s.Pos += 13;
              if (*(ushort*)((char*)s.Buffer + s.Pos) == '>')
              {
                s.Pos++;
              }
              else
              {
                s.SkipToTagEnd();
              }
            }
          }
        }
        s.Depth--;
        s.SaveScanPos();
        s.Depth++;
        s.ElementStack[s.Depth] = "AUDIENCES";
        s.NeedBytes(11);
        // Nine name characters, matched like LONG-NAME.
        if (*(ushort*)((char*)s.Buffer + s.Pos) == '<' &&
          *(ushort*)((char*)s.Buffer + s.Pos + 2) == 'U' &&
          (*(long*)((char*)s.Buffer + s.Pos + 1) -
          0x0049004400550041L | *(long*)((char*)s.Buffer + s.Pos + 5) -
          0x00450043004E0045L | (uint)(*(ushort*)((char*)s.Buffer + s.Pos + 9) - 83)) == 0 &&
          s.IsTagEnd(10))
        {
          s.Pos += 10;
          {
            bool bChildEndTag;
            // When absent, AUDIENCES stays null and WriteXml omits it on the way back out.
            oResult.m_AUDIENCES = DIAGNOSTIC_CONTROL_NEEDSAUDIENCES.ReadXml(s, out bChildEndTag);
            if (bChildEndTag)
            {
              s.NeedBytes(12);
              if ((*(uint*)((char*)s.Buffer + s.Pos) - 0x2F003Cu |
                *(long*)((char*)s.Buffer + s.Pos + 2) -
                0x0049004400550041L | *(long*)((char*)s.Buffer + s.Pos + 6) -
                0x00450043004E0045L | (uint)(*(ushort*)((char*)s.Buffer + s.Pos + 10) -
                83)) != 0)
              {
                s.UnexpectedEndTag("AUDIENCES");
              }
              s.Pos += 11;
              if (*(ushort*)((char*)s.Buffer + s.Pos) == '>')
              {
                s.Pos++;
              }
              else
              {
                s.SkipToTagEnd();
              }
            }
          }
        }
        s.Depth--;
        s.SaveScanPos();
        s.Depth++;
        s.ElementStack[s.Depth] = "DIAG-REQUIREMENT";
        s.NeedBytes(18);
        // Sixteen name characters as four longs; NeedBytes(18) covers '<', the name and the
        // IsTagEnd character.
        if (*(ushort*)((char*)s.Buffer + s.Pos) == '<' &&
          *(ushort*)((char*)s.Buffer + s.Pos + 2) == 'I' &&
          (*(long*)((char*)s.Buffer + s.Pos + 1) -
          0x0047004100490044L | *(long*)((char*)s.Buffer + s.Pos + 5) -
          0x005100450052002DL | *(long*)((char*)s.Buffer + s.Pos + 9) -
          0x0045005200490055L | *(long*)((char*)s.Buffer + s.Pos + 13) -
          0x0054004E0045004DL) == 0 &&
          s.IsTagEnd(17))
        {
          s.Pos += 17;
          {
            bool bChildEndTag;
            oResult.m_DIAG_REQUIREMENT = DIAG_REQUIREMENT_ID_STRING.ReadXml(s, out bChildEndTag);
            if (bChildEndTag)
            {
              s.NeedBytes(19);
              if ((*(uint*)((char*)s.Buffer + s.Pos) - 0x2F003Cu |
                *(long*)((char*)s.Buffer + s.Pos + 2) -
                0x0047004100490044L | *(long*)((char*)s.Buffer + s.Pos + 6) -
                0x005100450052002DL | *(long*)((char*)s.Buffer + s.Pos + 10) -
                0x0045005200490055L | *(long*)((char*)s.Buffer + s.Pos + 14) -
                0x0054004E0045004DL) != 0)
              {
                s.UnexpectedEndTag("DIAG-REQUIREMENT");
              }
              s.Pos += 18;
              if (*(ushort*)((char*)s.Buffer + s.Pos) == '>')
              {
                s.Pos++;
              }
              else
              {
                s.SkipToTagEnd();
              }
            }
          }
        }
        s.Depth--;
        s.SaveScanPos();
        s.Depth++;
        s.ElementStack[s.Depth] = "SECURITY-ACCESS-LEVEL";
        s.NeedBytes(23);
        // The longest name here, 21 characters: five longs plus one 16-bit read at Pos+21.
        // IsTagEnd(22) checks the next character, and the end tag takes 23 characters plus one.
        if (*(ushort*)((char*)s.Buffer + s.Pos) == '<' &&
          *(ushort*)((char*)s.Buffer + s.Pos + 2) == 'E' &&
          (*(long*)((char*)s.Buffer + s.Pos + 1) -
          0x0055004300450053L | *(long*)((char*)s.Buffer + s.Pos + 5) -
          0x0059005400490052L | *(long*)((char*)s.Buffer + s.Pos + 9) -
          0x004300430041002DL | *(long*)((char*)s.Buffer + s.Pos + 13) -
          0x002D005300530045L | *(long*)((char*)s.Buffer + s.Pos + 17) -
          0x004500560045004CL | (uint)(*(ushort*)((char*)s.Buffer + s.Pos + 21) - 76)) == 0 &&
          s.IsTagEnd(22))
        {
          s.Pos += 22;
          {
            bool bChildEndTag;
            // Last child slot; anything after it is left for the caller, which handles this
            // element's own end tag.
            oResult.m_SECURITY_ACCESS_LEVEL = POSITIVE_INTEGER.ReadXml(s, out bChildEndTag);
            if (bChildEndTag)
            {
              s.NeedBytes(24);
              if ((*(uint*)((char*)s.Buffer + s.Pos) - 0x2F003Cu |
                *(long*)((char*)s.Buffer + s.Pos + 2) -
                0x0055004300450053L | *(long*)((char*)s.Buffer + s.Pos + 6) -
                0x0059005400490052L | *(long*)((char*)s.Buffer + s.Pos + 10) -
                0x004300430041002DL | *(long*)((char*)s.Buffer + s.Pos + 14) -
                0x002D005300530045L | *(long*)((char*)s.Buffer + s.Pos + 18) -
                0x004500560045004CL | (uint)(*(ushort*)((char*)s.Buffer + s.Pos + 22) - 76)) != 0)
              {
                s.UnexpectedEndTag("SECURITY-ACCESS-LEVEL");
              }
              s.Pos += 23;
              if (*(ushort*)((char*)s.Buffer + s.Pos) == '>')
              {
                s.Pos++;
              }
              else
              {
                s.SkipToTagEnd();
              }
            }
          }
        }
        // Final pop leaves Depth where it was on entry, and the saved position marks where the
        // caller resumes.
        s.Depth--;
        s.SaveScanPos();
      }
      else
      {
        // Start tag had no content, so only the position is saved and no child is read.
        s.SaveScanPos();
      }
      // Returned with every child absent from the input left null.
      return oResult;
    }
  }
}
