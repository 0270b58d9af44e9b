/*
 * Writes a crypto service primitive element as XML text and reads one back with a hand-written
 * scanner. On write, the start tag gets the optional S, T and UUID attributes, then each non-null
 * child is written in a fixed order. On read, attributes may come in any order, but a repeated one
 * throws. Child elements are matched strictly in the same fixed order as on write: SHORT-NAME is
 * required and the rest are optional. Both public entry points call
 * ASLLManager.m_oVersion.CheckVersion() before doing any work.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_SERVICE_PRIMITIVE;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  /// <summary>
  /// Adds to its base type a fragments object, a variation point and three STRING values. Each one
  /// stays null until it is set or parsed, and a null value means its element is left out when
  /// writing.
  /// </summary>
  public class CRYPTO_SERVICE_PRIMITIVE : ARIdentifiable
  {
    protected CRYPTO_SERVICE_PRIMITIVESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    public CRYPTO_SERVICE_PRIMITIVESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
      get { return m_SHORT_NAME_FRAGMENTS; }
      set { m_SHORT_NAME_FRAGMENTS = value; }
    }
    protected VARIATION_POINT m_VARIATION_POINT;
    public VARIATION_POINT VARIATION_POINT {
      get { return m_VARIATION_POINT; }
      set { m_VARIATION_POINT = value; }
    }
    protected STRING m_ALGORITHM_FAMILY;
    public STRING ALGORITHM_FAMILY {
      get { return m_ALGORITHM_FAMILY; }
      set { m_ALGORITHM_FAMILY = value; }
    }
    protected STRING m_ALGORITHM_MODE;
    public STRING ALGORITHM_MODE {
      get { return m_ALGORITHM_MODE; }
      set { m_ALGORITHM_MODE = value; }
    }
    protected STRING m_ALGORITHM_SECONDARY_FAMILY;
    public STRING ALGORITHM_SECONDARY_FAMILY {
      get { return m_ALGORITHM_SECONDARY_FAMILY; }
      set { m_ALGORITHM_SECONDARY_FAMILY = value; }
    }
    /// <summary>
    /// Public writer. WriteXml stops right after the end tag, and this wrapper then adds the CR LF
    /// that follows the element.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      ASLLManager.m_oVersion.CheckVersion();
      WriteXml(sbXml, sTag, sType);
      sbXml.WriteChars('\r', '\n');
    }
    internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Reserves room for the start tag only, with each attribute character counted as 8 units.
      // For example, sTag "CRYPTO-SERVICE-PRIMITIVE" (24 characters), no S or T, and a
      // 36-character UUID give 5+24+5+0+5+0+8+288+24+12 = 371. Child elements are not counted
      // here.
      var nIndexSize = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 24 + 12;
      sbXml.EnsureCapacity((uint)nIndexSize);
      sbXml.WriteChars('<');
      sbXml.WriteChars(sTag);
      // xsi:type is added only when the caller's expected type name differs from this element's
      // own type name.
      if (sType != "CRYPTO-SERVICE-PRIMITIVE") sbXml.WriteChars(" xsi:type=\"CRYPTO-SERVICE-PRIMITIVE\"");
      if (m_S != null)
      {
        sbXml.WriteChars(" S=\"");
        sbXml.WriteEscaped(m_S);
        sbXml.WriteChars('"');
      }
      if (m_T != null)
      {
        sbXml.WriteChars(" T=\"");
        sbXml.WriteEscaped(m_T);
        sbXml.WriteChars('"');
      }
      if (m_UUID != null)
      {
        sbXml.WriteChars(" UUID=\"");
        sbXml.WriteEscaped(m_UUID);
        sbXml.WriteChars('"');
      }
      // The start tag is closed and followed by a line break before any child is written.
      sbXml.WriteChars('>', '\r', '\n');
      // The order of these blocks must match the order in FromXml. The reader tests each child
      // only once and only in this sequence, so reordering one side alone would leave elements
      // unread.
      if (m_SHORT_NAME != null)
      {
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      }
      if (m_SHORT_NAME_FRAGMENTS != null)
      {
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
      if (m_VARIATION_POINT != null)
      {
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }
      if (m_ALGORITHM_FAMILY != null)
      {
        m_ALGORITHM_FAMILY.ToXml(sbXml, "ALGORITHM-FAMILY", "STRING");
      }
      if (m_ALGORITHM_MODE != null)
      {
        m_ALGORITHM_MODE.ToXml(sbXml, "ALGORITHM-MODE", "STRING");
      }
      if (m_ALGORITHM_SECONDARY_FAMILY != null)
      {
        m_ALGORITHM_SECONDARY_FAMILY.ToXml(sbXml, "ALGORITHM-SECONDARY-FAMILY", "STRING");
      }
      // WriteEndTag closes with the same sTag that opened the element.
      sbXml.WriteEndTag(sTag);
    }
    /// <summary>
    /// Parses a whole string. The scanner is disposed by the using block, and bScanEndTag is
    /// discarded because no enclosing element needs it.
    /// </summary>
    public static CRYPTO_SERVICE_PRIMITIVE FromXml(string sXml)
    {
      ASLLManager.m_oVersion.CheckVersion();
      using (var oXScan = new XmlScanner(sXml, "CRYPTO-SERVICE-PRIMITIVE", false))
      {
        return FromXml(oXScan, out var bScanEndTag);
      }
    }
    /// <summary>
    /// Called with the scan position at the attribute area of the start tag. It returns the filled
    /// object and sets bScanEndTag to tell the caller whether a closing tag still follows. The
    /// element's own closing tag is never consumed here. Every child block below relies on the same
    /// contract with its own child parser.
    /// </summary>
    internal static unsafe CRYPTO_SERVICE_PRIMITIVE FromXml(XmlScanner s, out bool bScanEndTag)
    {
      var oCRYPTO_SERVICE_PRIMITIVE = new CRYPTO_SERVICE_PRIMITIVE();
      // One flag per attribute. A second occurrence of the same attribute throws DoubleAttribute
      // instead of overwriting the first value.
      var read_S = false;
      var read_T = false;
      var read_UUID = false;
      while (true)
      {
        s.SkipWhiteSpace();
        // The widest read in this loop is the UUID test, which reaches positions 0 to 4.
        // TestChars(5) is therefore called before any raw pointer read.
        s.TestChars(5);
        s.ExpectName = "S";
        // ScanIndex counts 2-byte units, so the byte offset is ScanIndex * 2. One uint read
        // compares two units at once. On a match, the index moves past both units and ScanIdent
        // reads the value.
        if (*(uint*)(s.ScanRef + s.ScanIndex * 2) == 0x3D0053u)
        {
          s.ScanIndex += 2;
          if (read_S) throw new XmlScanException(Error.DoubleAttribute, "S", s.ExInfo);
          oCRYPTO_SERVICE_PRIMITIVE.m_S = s.ScanIdent();
          read_S = true;
          continue;
        }
        s.ExpectName = "T";
        if (*(uint*)(s.ScanRef + s.ScanIndex * 2) == 0x3D0054u)
        {
          s.ScanIndex += 2;
          if (read_T) throw new XmlScanException(Error.DoubleAttribute, "T", s.ExInfo);
          oCRYPTO_SERVICE_PRIMITIVE.m_T = s.ScanIdent();
          read_T = true;
          continue;
        }
        s.ExpectName = "UUID";
        // A cheap 16-bit test of the first unit runs first. Then four units are read as one long
        // and a fifth unit as a ushort, and the constant is subtracted from each. OR-ing the
        // differences gives zero only when every part matches, so a single branch decides the
        // test.
        if (*(ushort*)(s.ScanRef + s.ScanIndex * 2) == 0x55u
          && (*(long*)(s.ScanRef + s.ScanIndex * 2) - 0x0044004900550055L
          | *(ushort*)(s.ScanRef + (s.ScanIndex + 4) * 2) - 0x3DL) == 0)
        {
          s.ScanIndex += 5;
          if (read_UUID) throw new XmlScanException(Error.DoubleAttribute, "UUID", s.ExInfo);
          oCRYPTO_SERVICE_PRIMITIVE.m_UUID = s.ScanIdent();
          read_UUID = true;
          continue;
        }
        // The loop stops on either of the two end-of-start-tag tests. Any other text that matched
        // no attribute goes to SkipAttributeContent instead of raising an error here.
        if (*(ushort*)(s.ScanRef + s.ScanIndex * 2) == 0x3Eu ||
          (*(ushort*)(s.ScanRef + s.ScanIndex * 2) == 0x2Fu && *(ushort*)(s.ScanRef + (s.ScanIndex + 1) * 2) == 0x3Eu))
          break;
        s.SkipAttributeContent();
      }
      s.ExpectName = null;
      // The single-unit test means content follows, so the unit is stepped over and bScanEndTag
      // stays true. Otherwise TestFoldEndTag sets the flag. When it is false, no child tests run
      // and only whitespace is skipped.
      bScanEndTag = true;
      if (*(ushort*)(s.ScanRef + s.ScanIndex * 2) == 0x3Eu) s.ScanIndex++;
      else bScanEndTag = s.TestFoldEndTag();
      if (bScanEndTag)
      {
        s.SkipWhiteSpace();
        // For each child, Level is raised and Expect[Level] is set to that child's name, then
        // Level is lowered afterwards. The increments and decrements must stay paired so the level
        // is back to its entry value when the method returns.
        s.Level++;
        s.Expect[s.Level] = "SHORT-NAME";
        s.TestChars(12);
        // SHORT-NAME is the only required child, and any mismatch throws UnknownStartTag. The
        // packed test reads 11 units, which <SHORT-NAME-FRAGMENTS shares as a prefix.
        // TestNameEnd(11u) is the check applied at the position just past the name.
        if (*(ushort*)(s.ScanRef + s.ScanIndex * 2) != 0x3Cu || *(ushort*)(s.ScanRef + (s.ScanIndex + 1) * 2) != 0x53u ||
          (*(long*)(s.ScanRef + (s.ScanIndex + 1) * 2) - 0x0052004F00480053L
          | *(long*)(s.ScanRef + (s.ScanIndex + 5) * 2) - 0x0041004E002D0054L
          | *(uint*)(s.ScanRef + (s.ScanIndex + 9) * 2) - 0x0045004DU) != 0 || !s.TestNameEnd(11u))
          throw new XmlScanException(Error.UnknownStartTag, "SHORT-NAME", s.ExInfo);
        // 11 = 1 opening unit + 10 characters of SHORT-NAME. The next position is where
        // IDENTIFIER.FromXml expects the attribute area.
        s.ScanIndex += 11;
        bool bWithEnd;
        // A true bWithEnd means the child had content, so this method must match and consume the
        // child's closing tag.
        oCRYPTO_SERVICE_PRIMITIVE.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bWithEnd);
        if (bWithEnd)
        {
          s.TestChars(13);
          // This checks the closing tag: two units as a uint, then the name. A mismatch calls
          // FoldError with the expected name.
          if ((*(uint*)(s.ScanRef + s.ScanIndex * 2) - 0x2F003Cu
            | *(long*)(s.ScanRef + (s.ScanIndex + 2) * 2) - 0x0052004F00480053L
            | *(long*)(s.ScanRef + (s.ScanIndex + 6) * 2) - 0x0041004E002D0054L
            | *(uint*)(s.ScanRef + (s.ScanIndex + 10) * 2) - 0x0045004DU) != 0)
            s.FoldError("SHORT-NAME");
          // 12 = 2 + 10 name characters. If the single-unit test then matches, it is stepped over;
          // otherwise SkipEndTag handles the rest of the end tag.
          s.ScanIndex += 12;
          if (*(ushort*)(s.ScanRef + s.ScanIndex * 2) == 0x3E) s.ScanIndex++;
          else s.SkipEndTag();
        }
        s.Level--;
        s.SkipWhiteSpace();
        s.Level++;
        s.Expect[s.Level] = "SHORT-NAME-FRAGMENTS";
        s.TestChars(22);
        // Unlike SHORT-NAME, a mismatch on an optional child is not an error. The field stays
        // null, and the same position is tested against the next expected name. A child that
        // appears out of order is still unconsumed when this method returns.
        if (*(ushort*)(s.ScanRef + s.ScanIndex * 2) == 0x3Cu && *(ushort*)(s.ScanRef + (s.ScanIndex + 1) * 2) == 0x53u &&
          (*(long*)(s.ScanRef + (s.ScanIndex + 1) * 2) - 0x0052004F00480053L
          | *(long*)(s.ScanRef + (s.ScanIndex + 5) * 2) - 0x0041004E002D0054L
          | *(long*)(s.ScanRef + (s.ScanIndex + 9) * 2) - 0x0046002D0045004DL
          | *(long*)(s.ScanRef + (s.ScanIndex + 13) * 2) - 0x004D004700410052L
          | *(long*)(s.ScanRef + (s.ScanIndex + 17) * 2) - 0x00530054004E0045L) == 0 && s.TestNameEnd(21u))
        {
          // 21 = 1 + 20 characters of SHORT-NAME-FRAGMENTS.
          s.ScanIndex += 21;
          oCRYPTO_SERVICE_PRIMITIVE.m_SHORT_NAME_FRAGMENTS = CRYPTO_SERVICE_PRIMITIVESHORT_NAME_FRAGMENTS.FromXml(s, out bWithEnd);
          if (bWithEnd)
          {
            s.TestChars(23);
            if ((*(uint*)(s.ScanRef + s.ScanIndex * 2) - 0x2F003Cu
              | *(long*)(s.ScanRef + (s.ScanIndex + 2) * 2) - 0x0052004F00480053L
              | *(long*)(s.ScanRef + (s.ScanIndex + 6) * 2) - 0x0041004E002D0054L
              | *(long*)(s.ScanRef + (s.ScanIndex + 10) * 2) - 0x0046002D0045004DL
              | *(long*)(s.ScanRef + (s.ScanIndex + 14) * 2) - 0x004D004700410052L
              | *(long*)(s.ScanRef + (s.ScanIndex + 18) * 2) - 0x00530054004E0045L) != 0)
              s.FoldError("SHORT-NAME-FRAGMENTS");
            // 22 = 2 + 20. Each TestChars count in these blocks is one more than the advance,
            // which covers the unit tested right after it.
            s.ScanIndex += 22;
            if (*(ushort*)(s.ScanRef + s.ScanIndex * 2) == 0x3E) s.ScanIndex++;
            else s.SkipEndTag();
          }
        }
        s.Level--;
        s.SkipWhiteSpace();
        s.Level++;
        s.Expect[s.Level] = "LONG-NAME";
        s.TestChars(11);
        if (*(ushort*)(s.ScanRef + s.ScanIndex * 2) == 0x3Cu && *(ushort*)(s.ScanRef + (s.ScanIndex + 1) * 2) == 0x4Cu &&
          (*(long*)(s.ScanRef + (s.ScanIndex + 1) * 2) - 0x0047004E004F004CL
          | *(long*)(s.ScanRef + (s.ScanIndex + 5) * 2) - 0x004D0041004E002DL
          | *(ushort*)(s.ScanRef + (s.ScanIndex + 9) * 2) - 0x45L) == 0 && s.TestNameEnd(10u))
        {
          // 10 = 1 + 9 characters of LONG-NAME. The closing tag below advances by 11 = 2 + 9.
          s.ScanIndex += 10;
          oCRYPTO_SERVICE_PRIMITIVE.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bWithEnd);
          if (bWithEnd)
          {
            s.TestChars(12);
            if ((*(uint*)(s.ScanRef + s.ScanIndex * 2) - 0x2F003Cu
              | *(long*)(s.ScanRef + (s.ScanIndex + 2) * 2) - 0x0047004E004F004CL
              | *(long*)(s.ScanRef + (s.ScanIndex + 6) * 2) - 0x004D0041004E002DL
              | *(ushort*)(s.ScanRef + (s.ScanIndex + 10) * 2) - 0x45L) != 0)
              s.FoldError("LONG-NAME");
            s.ScanIndex += 11;
            if (*(ushort*)(s.ScanRef + s.ScanIndex * 2) == 0x3E) s.ScanIndex++;
            else s.SkipEndTag();
          }
        }
        s.Level--;
        s.SkipWhiteSpace();
        s.Level++;
        s.Expect[s.Level] = "DESC";
        s.TestChars(6);
        // A name of four units fits a single long, so one subtraction tests all of it.
        if (*(ushort*)(s.ScanRef + s.ScanIndex * 2) == 0x3Cu && *(ushort*)(s.ScanRef + (s.ScanIndex + 1) * 2) == 0x44u &&
          *(long*)(s.ScanRef + (s.ScanIndex + 1) * 2) - 0x0043005300450044L == 0 && s.TestNameEnd(5u))
        {
          s.ScanIndex += 5;
          oCRYPTO_SERVICE_PRIMITIVE.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bWithEnd);
          if (bWithEnd)
          {
            s.TestChars(7);
            if ((*(uint*)(s.ScanRef + s.ScanIndex * 2) - 0x2F003Cu
              | *(long*)(s.ScanRef + (s.ScanIndex + 2) * 2) - 0x0043005300450044L) != 0)
              s.FoldError("DESC");
            s.ScanIndex += 6;
            if (*(ushort*)(s.ScanRef + s.ScanIndex * 2) == 0x3E) s.ScanIndex++;
            else s.SkipEndTag();
          }
        }
        s.Level--;
        s.SkipWhiteSpace();
        s.Level++;
        s.Expect[s.Level] = "CATEGORY";
        s.TestChars(10);
        if (*(ushort*)(s.ScanRef + s.ScanIndex * 2) == 0x3Cu && *(ushort*)(s.ScanRef + (s.ScanIndex + 1) * 2) == 0x43u &&
          (*(long*)(s.ScanRef + (s.ScanIndex + 1) * 2) - 0x0045005400410043L
          | *(long*)(s.ScanRef + (s.ScanIndex + 5) * 2) - 0x00590052004F0047L) == 0 && s.TestNameEnd(9u))
        {
          // 9 = 1 + 8 characters of CATEGORY.
          s.ScanIndex += 9;
          oCRYPTO_SERVICE_PRIMITIVE.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bWithEnd);
          if (bWithEnd)
          {
            s.TestChars(11);
            if ((*(uint*)(s.ScanRef + s.ScanIndex * 2) - 0x2F003Cu
              | *(long*)(s.ScanRef + (s.ScanIndex + 2) * 2) - 0x0045005400410043L
              | *(long*)(s.ScanRef + (s.ScanIndex + 6) * 2) - 0x00590052004F0047L) != 0)
              s.FoldError("CATEGORY");
            s.ScanIndex += 10;
            if (*(ushort*)(s.ScanRef + s.ScanIndex * 2) == 0x3E) s.ScanIndex++;
            else s.SkipEndTag();
          }
        }
        s.Level--;
        s.SkipWhiteSpace();
        s.Level++;
        s.Expect[s.Level] = "ADMIN-DATA";
        s.TestChars(12);
        if (*(ushort*)(s.ScanRef + s.ScanIndex * 2) == 0x3Cu && *(ushort*)(s.ScanRef + (s.ScanIndex + 1) * 2) == 0x41u &&
          (*(long*)(s.ScanRef + (s.ScanIndex + 1) * 2) - 0x0049004D00440041L
          | *(long*)(s.ScanRef + (s.ScanIndex + 5) * 2) - 0x00410044002D004EL
          | *(uint*)(s.ScanRef + (s.ScanIndex + 9) * 2) - 0x00410054U) == 0 && s.TestNameEnd(11u))
        {
          s.ScanIndex += 11;
          // The namespace-qualified name refers to the type without ambiguity, because a property
          // of the same name is in scope.
          oCRYPTO_SERVICE_PRIMITIVE.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bWithEnd);
          if (bWithEnd)
          {
            s.TestChars(13);
            if ((*(uint*)(s.ScanRef + s.ScanIndex * 2) - 0x2F003Cu
              | *(long*)(s.ScanRef + (s.ScanIndex + 2) * 2) - 0x0049004D00440041L
              | *(long*)(s.ScanRef + (s.ScanIndex + 6) * 2) - 0x00410044002D004EL
              | *(uint*)(s.ScanRef + (s.ScanIndex + 10) * 2) - 0x00410054U) != 0)
              s.FoldError("ADMIN-DATA");
            s.ScanIndex += 12;
            if (*(ushort*)(s.ScanRef + s.ScanIndex * 2) == 0x3E) s.ScanIndex++;
            else s.SkipEndTag();
          }
        }
        s.Level--;
        s.SkipWhiteSpace();
        s.Level++;
        s.Expect[s.Level] = "INTRODUCTION";
        s.TestChars(14);
        if (*(ushort*)(s.ScanRef + s.ScanIndex * 2) == 0x3Cu && *(ushort*)(s.ScanRef + (s.ScanIndex + 1) * 2) == 0x49u &&
          (*(long*)(s.ScanRef + (s.ScanIndex + 1) * 2) - 0x00520054004E0049L
          | *(long*)(s.ScanRef + (s.ScanIndex + 5) * 2) - 0x004300550044004FL
          | *(long*)(s.ScanRef + (s.ScanIndex + 9) * 2) - 0x004E004F00490054L) == 0 && s.TestNameEnd(13u))
        {
          // 13 = 1 + 12 characters of INTRODUCTION.
          s.ScanIndex += 13;
          oCRYPTO_SERVICE_PRIMITIVE.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bWithEnd);
          if (bWithEnd)
          {
            s.TestChars(15);
            if ((*(uint*)(s.ScanRef + s.ScanIndex * 2) - 0x2F003Cu
              | *(long*)(s.ScanRef + (s.ScanIndex + 2) * 2) - 0x00520054004E0049L
              | *(long*)(s.ScanRef + (s.ScanIndex + 6) * 2) - 0x004300550044004FL
              | *(long*)(s.ScanRef + (s.ScanIndex + 10) * 2) - 0x004E004F00490054L) != 0)
              s.FoldError("INTRODUCTION");
            s.ScanIndex += 14;
            if (*(ushort*)(s.ScanRef + s.ScanIndex * 2) == 0x3E) s.ScanIndex++;
            else s.SkipEndTag();
          }
        }
        s.Level--;
        s.SkipWhiteSpace();
        s.Level++;
        s.Expect[s.Level] = "ANNOTATIONS";
        s.TestChars(13);
        if (*(ushort*)(s.ScanRef + s.ScanIndex * 2) == 0x3Cu && *(ushort*)(s.ScanRef + (s.ScanIndex + 1) * 2) == 0x41u &&
          (*(long*)(s.ScanRef + (s.ScanIndex + 1) * 2) - 0x004F004E004E0041L
          | *(long*)(s.ScanRef + (s.ScanIndex + 5) * 2) - 0x0049005400410054L
          | *(uint*)(s.ScanRef + (s.ScanIndex + 9) * 2) - 0x004E004FU
          | *(ushort*)(s.ScanRef + (s.ScanIndex + 11) * 2) - 0x53L) == 0 && s.TestNameEnd(12u))
        {
          // 12 = 1 + 11 characters of ANNOTATIONS. The test splits the name into long, long, uint
          // and ushort reads to cover all 11 units.
          s.ScanIndex += 12;
          oCRYPTO_SERVICE_PRIMITIVE.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bWithEnd);
          if (bWithEnd)
          {
            s.TestChars(14);
            if ((*(uint*)(s.ScanRef + s.ScanIndex * 2) - 0x2F003Cu
              | *(long*)(s.ScanRef + (s.ScanIndex + 2) * 2) - 0x004F004E004E0041L
              | *(long*)(s.ScanRef + (s.ScanIndex + 6) * 2) - 0x0049005400410054L
              | *(uint*)(s.ScanRef + (s.ScanIndex + 10) * 2) - 0x004E004FU
              | *(ushort*)(s.ScanRef + (s.ScanIndex + 12) * 2) - 0x53L) != 0)
              s.FoldError("ANNOTATIONS");
            s.ScanIndex += 13;
            if (*(ushort*)(s.ScanRef + s.ScanIndex * 2) == 0x3E) s.ScanIndex++;
            else s.SkipEndTag();
          }
        }
        s.Level--;
        s.SkipWhiteSpace();
        s.Level++;
        s.Expect[s.Level] = "VARIATION-POINT";
        s.TestChars(17);
        if (*(ushort*)(s.ScanRef + s.ScanIndex * 2) == 0x3Cu && *(ushort*)(s.ScanRef + (s.ScanIndex + 1) * 2) == 0x56u &&
          (*(long*)(s.ScanRef + (s.ScanIndex + 1) * 2) - 0x0049005200410056L
          | *(long*)(s.ScanRef + (s.ScanIndex + 5) * 2) - 0x004F004900540041L
          | *(long*)(s.ScanRef + (s.ScanIndex + 9) * 2) - 0x004F0050002D004EL
          | *(uint*)(s.ScanRef + (s.ScanIndex + 13) * 2) - 0x004E0049U
          | *(ushort*)(s.ScanRef + (s.ScanIndex + 15) * 2) - 0x54L) == 0 && s.TestNameEnd(16u))
        {
          s.ScanIndex += 16;
          // This class also has a property called VARIATION_POINT, so the qualified name selects
          // the type.
          oCRYPTO_SERVICE_PRIMITIVE.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bWithEnd);
          if (bWithEnd)
          {
            s.TestChars(18);
            if ((*(uint*)(s.ScanRef + s.ScanIndex * 2) - 0x2F003Cu
              | *(long*)(s.ScanRef + (s.ScanIndex + 2) * 2) - 0x0049005200410056L
              | *(long*)(s.ScanRef + (s.ScanIndex + 6) * 2) - 0x004F004900540041L
              | *(long*)(s.ScanRef + (s.ScanIndex + 10) * 2) - 0x004F0050002D004EL
              | *(uint*)(s.ScanRef + (s.ScanIndex + 14) * 2) - 0x004E0049U
              | *(ushort*)(s.ScanRef + (s.ScanIndex + 16) * 2) - 0x54L) != 0)
              s.FoldError("VARIATION-POINT");
            s.ScanIndex += 17;
            if (*(ushort*)(s.ScanRef + s.ScanIndex * 2) == 0x3E) s.ScanIndex++;
            else s.SkipEndTag();
          }
        }
        s.Level--;
        s.SkipWhiteSpace();
        s.Level++;
        s.Expect[s.Level] = "ALGORITHM-FAMILY";
        s.TestChars(18);
        if (*(ushort*)(s.ScanRef + s.ScanIndex * 2) == 0x3Cu && *(ushort*)(s.ScanRef + (s.ScanIndex + 1) * 2) == 0x41u &&
          (*(long*)(s.ScanRef + (s.ScanIndex + 1) * 2) - 0x004F0047004C0041L
          | *(long*)(s.ScanRef + (s.ScanIndex + 5) * 2) - 0x0048005400490052L
          | *(long*)(s.ScanRef + (s.ScanIndex + 9) * 2) - 0x00410046002D004DL
          | *(long*)(s.ScanRef + (s.ScanIndex + 13) * 2) - 0x0059004C0049004DL) == 0 && s.TestNameEnd(17u))
        {
          // The three algorithm children share their first two long comparisons and differ from
          // the third read onward. TestNameEnd confirms each one at its own length.
          s.ScanIndex += 17;
          // All three algorithm values are parsed by STRING.FromXml, and the read value is
          // assigned to its field without further checks.
          oCRYPTO_SERVICE_PRIMITIVE.m_ALGORITHM_FAMILY = ValreRex.ASLL.STRING.FromXml(s, out bWithEnd);
          if (bWithEnd)
          {
            s.TestChars(19);
            if ((*(uint*)(s.ScanRef + s.ScanIndex * 2) - 0x2F003Cu
              | *(long*)(s.ScanRef + (s.ScanIndex + 2) * 2) - 0x004F0047004C0041L
              | *(long*)(s.ScanRef + (s.ScanIndex + 6) * 2) - 0x0048005400490052L
              | *(long*)(s.ScanRef + (s.ScanIndex + 10) * 2) - 0x00410046002D004DL
              | *(long*)(s.ScanRef + (s.ScanIndex + 14) * 2) - 0x0059004C0049004DL) != 0)
              s.FoldError("ALGORITHM-FAMILY");
            s.ScanIndex += 18;
            if (*(ushort*)(s.ScanRef + s.ScanIndex * 2) == 0x3E) s.ScanIndex++;
            else s.SkipEndTag();
          }
        }
        s.Level--;
        s.SkipWhiteSpace();
        s.Level++;
        s.Expect[s.Level] = "ALGORITHM-MODE";
        s.TestChars(16);
        if (*(ushort*)(s.ScanRef + s.ScanIndex * 2) == 0x3Cu && *(ushort*)(s.ScanRef + (s.ScanIndex + 1) * 2) == 0x41u &&
          (*(long*)(s.ScanRef + (s.ScanIndex + 1) * 2) - 0x004F0047004C0041L
          | *(long*)(s.ScanRef + (s.ScanIndex + 5) * 2) - 0x0048005400490052L
          | *(long*)(s.ScanRef + (s.ScanIndex + 9) * 2) - 0x004F004D002D004DL
          | *(uint*)(s.ScanRef + (s.ScanIndex + 13) * 2) - 0x00450044U) == 0 && s.TestNameEnd(15u))
        {
          s.ScanIndex += 15;
          oCRYPTO_SERVICE_PRIMITIVE.m_ALGORITHM_MODE = ValreRex.ASLL.STRING.FromXml(s, out bWithEnd);
          if (bWithEnd)
          {
            s.TestChars(17);
            if ((*(uint*)(s.ScanRef + s.ScanIndex * 2) - 0x2F003Cu
              | *(long*)(s.ScanRef + (s.ScanIndex + 2) * 2) - 0x004F0047004C0041L
              | *(long*)(s.ScanRef + (s.ScanIndex + 6) * 2) - 0x0048005400490052L
              | *(long*)(s.ScanRef + (s.ScanIndex + 10) * 2) - 0x004F004D002D004DL
              | *(uint*)(s.ScanRef + (s.ScanIndex + 14) * 2) - 0x00450044U) != 0)
              s.FoldError("ALGORITHM-MODE");
            s.ScanIndex += 16;
            if (*(ushort*)(s.ScanRef + s.ScanIndex * 2) == 0x3E) s.ScanIndex++;
            else s.SkipEndTag();
          }
        }
        s.Level--;
        s.SkipWhiteSpace();
        s.Level++;
        s.Expect[s.Level] = "ALGORITHM-SECONDARY-FAMILY";
        // TestChars(28) covers the 27 units tested for this longest name, plus the unit at the
        // end-of-name check.
        s.TestChars(28);
        if (*(ushort*)(s.ScanRef + s.ScanIndex * 2) == 0x3Cu && *(ushort*)(s.ScanRef + (s.ScanIndex + 1) * 2) == 0x41u &&
          (*(long*)(s.ScanRef + (s.ScanIndex + 1) * 2) - 0x004F0047004C0041L
          | *(long*)(s.ScanRef + (s.ScanIndex + 5) * 2) - 0x0048005400490052L
          | *(long*)(s.ScanRef + (s.ScanIndex + 9) * 2) - 0x00450053002D004DL
          | *(long*)(s.ScanRef + (s.ScanIndex + 13) * 2) - 0x0044004E004F0043L
          | *(long*)(s.ScanRef + (s.ScanIndex + 17) * 2) - 0x002D005900520041L
          | *(long*)(s.ScanRef + (s.ScanIndex + 21) * 2) - 0x0049004D00410046L
          | *(uint*)(s.ScanRef + (s.ScanIndex + 25) * 2) - 0x0059004CU) == 0 && s.TestNameEnd(27u))
        {
          // 27 = 1 + 26 characters of ALGORITHM-SECONDARY-FAMILY. The closing test below advances
          // by 28 = 2 + 26.
          s.ScanIndex += 27;
          oCRYPTO_SERVICE_PRIMITIVE.m_ALGORITHM_SECONDARY_FAMILY = ValreRex.ASLL.STRING.FromXml(s, out bWithEnd);
          if (bWithEnd)
          {
            s.TestChars(29);
            if ((*(uint*)(s.ScanRef + s.ScanIndex * 2) - 0x2F003Cu
              | *(long*)(s.ScanRef + (s.ScanIndex + 2) * 2) - 0x004F0047004C0041L
              | *(long*)(s.ScanRef + (s.ScanIndex + 6) * 2) - 0x0048005400490052L
              | *(long*)(s.ScanRef + (s.ScanIndex + 10) * 2) - 0x00450053002D004DL
              | *(long*)(s.ScanRef + (s.ScanIndex + 14) * 2) - 0x0044004E004F0043L
              | *(long*)(s.ScanRef + (s.ScanIndex + 18) * 2) - 0x002D005900520041L
              | *(long*)(s.ScanRef + (s.ScanIndex + 22) * 2) - 0x0049004D00410046L
              | *(uint*)(s.ScanRef + (s.ScanIndex + 26) * 2) - 0x0059004CU) != 0)
              s.FoldError("ALGORITHM-SECONDARY-FAMILY");
            s.ScanIndex += 28;
            if (*(ushort*)(s.ScanRef + s.ScanIndex * 2) == 0x3E) s.ScanIndex++;
            else s.SkipEndTag();
          }
        }
        // This final decrement returns Level to its entry value. Skipping whitespace leaves the
        // scan position on the element's own closing tag for the caller.
        s.Level--;
        s.SkipWhiteSpace();
      }
      else s.SkipWhiteSpace();
      // Any child that was not found stays null, so a parsed object written back out omits those
      // elements.
      return oCRYPTO_SERVICE_PRIMITIVE;
    }
  }
}
