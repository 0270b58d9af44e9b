/*
 * Serializes and parses a DATA-TRANSFORMATION element. WriteXml emits a start tag with optional S,
 * T and UUID attributes, then each non-null child in a fixed order. FromXml rebuilds an instance
 * by reading the raw UTF-16 buffer of an XmlStreamScanner. The public ToXml and FromXml(string)
 * first call VToolbox.INSTANCE.require(); the internal WriteXml and FromXml(scanner, out bool) do
 * the actual work. Parsing shares cursor position, tag stack and current-component state with the
 * scanner and the child FromXml methods, so children must appear in the order WriteXml writes
 * them. Among the children, only SHORT-NAME is required.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_TRANSFORMATION;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class DATA_TRANSFORMATION : ARIdentifiable
  {
    /// <summary>
    /// Child elements specific to this type. Null means absent: WriteXml skips null fields, and
    /// FromXml leaves a field null when its element is not found at its expected position.
    /// </summary>
    protected DATA_TRANSFORMATIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
    protected DATA_TRANSFORMATION_KIND_ENUM m_DATA_TRANSFORMATION_KIND = null;
    protected BOOLEAN m_EXECUTE_DESPITE_DATA_UNAVAILABILITY = null;
    protected DATA_TRANSFORMATIONTRANSFORMER_CHAIN_REFS m_TRANSFORMER_CHAIN_REFS = null;
    protected VARIATION_POINT m_VARIATION_POINT = null;
    /// <summary>
    /// Plain pass-through properties with no validation. Setting one to null drops that child from
    /// the next WriteXml output.
    /// </summary>
    public DATA_TRANSFORMATIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }
    public DATA_TRANSFORMATION_KIND_ENUM DATA_TRANSFORMATION_KIND { get => m_DATA_TRANSFORMATION_KIND; set => m_DATA_TRANSFORMATION_KIND = value; }
    public BOOLEAN EXECUTE_DESPITE_DATA_UNAVAILABILITY { get => m_EXECUTE_DESPITE_DATA_UNAVAILABILITY; set => m_EXECUTE_DESPITE_DATA_UNAVAILABILITY = value; }
    public DATA_TRANSFORMATIONTRANSFORMER_CHAIN_REFS TRANSFORMER_CHAIN_REFS { get => m_TRANSFORMER_CHAIN_REFS; set => m_TRANSFORMER_CHAIN_REFS = value; }
    public VARIATION_POINT VARIATION_POINT { get => m_VARIATION_POINT; set => m_VARIATION_POINT = value; }

    /// <summary>
    /// Public write entry point. It checks the toolbox, writes the element, then ends the line.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Called before any output, so a failing require leaves sbXml untouched.
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      this.WriteXml(sbXml, sTag, sType);
      // WriteXml stops right after the end tag. The trailing line break is added only here, at the
      // public entry point.
      sbXml.Append('\r', '\n');
    }

    /// <summary>
    /// Writes the start tag with attributes, then each non-null child under its fixed tag name,
    /// then the end tag named sTag.
    /// </summary>
    internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // This capacity estimate covers only the start tag: fixed overheads plus eight units per
      // attribute character. For example, with sTag "DATA-TRANSFORMATION" (19 characters) and S, T
      // and UUID all null, it is 5+19+5+0+5+0+8+0+19+12 = 73.
      int iLength = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8) + 19 + 12;
      sbXml.EnsureCapacity((uint)iLength);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // A caller passing "DATA-TRANSFORMATION" as sType gets no xsi:type attribute. Any other
      // sType makes the element name its concrete type explicitly.
      if (sType != "DATA-TRANSFORMATION")
      {
        sbXml.Append(" xsi:type=\"DATA-TRANSFORMATION\"");
      }
      // Each attribute is written only when its field is non-null. Its value goes through
      // AppendAttributeValue, while the fixed name and quotes go through plain Append.
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendAttributeValue(m_S);
        sbXml.Append('\"');
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendAttributeValue(m_T);
        sbXml.Append('\"');
      }
      if (m_UUID != null)
      {
        sbXml.Append(" UUID=\"");
        sbXml.AppendAttributeValue(m_UUID);
        sbXml.Append('\"');
      }
      // The start tag is always closed with GT and a line break, even when every child is null.
      // This method therefore never writes the self-closing form, although FromXml accepts it.
      sbXml.Append('>', '\r', '\n');
      // This child order must match the order of the checks in FromXml. The parser matches
      // children in one fixed pass, so reordering these writes would break reading the output
      // back.
      if (m_SHORT_NAME != null)
      {
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      }
      // Wrapper-style children are written with a tag name only. Typed children also get the type
      // name that their own writer compares against.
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
      if (m_DATA_TRANSFORMATION_KIND != null)
      {
        m_DATA_TRANSFORMATION_KIND.ToXml(sbXml, "DATA-TRANSFORMATION-KIND", "DATA-TRANSFORMATION-KIND-ENUM");
      }
      if (m_EXECUTE_DESPITE_DATA_UNAVAILABILITY != null)
      {
        m_EXECUTE_DESPITE_DATA_UNAVAILABILITY.ToXml(sbXml, "EXECUTE-DESPITE-DATA-UNAVAILABILITY", "BOOLEAN");
      }
      if (m_TRANSFORMER_CHAIN_REFS != null)
      {
        m_TRANSFORMER_CHAIN_REFS.ToXml(sbXml, "TRANSFORMER-CHAIN-REFS");
      }
      if (m_VARIATION_POINT != null)
      {
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }
      // Closes with the same sTag that opened the element.
      sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Parses a whole string whose root is expected to be DATA-TRANSFORMATION.
    /// </summary>
    public static DATA_TRANSFORMATION FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      // The scanner is created over sXml and disposed by the using block once parsing returns or
      // throws.
      using(XmlScanner s = new XmlScanner(sXml, "DATA-TRANSFORMATION", false))
      {
        bool bScanEndTag;
        // At the top level, nothing remains to consume after the body, so the end-tag flag is
        // discarded.
        return FromXml(s, out bScanEndTag);
      }
    }

    /// <summary>
    /// Parses this element starting just after its tag name: first the attributes, then the
    /// children. It is unsafe because it reads the scanner's buffer through raw pointers; m_pXml is
    /// addressed in two-byte units, so m_uxPos*2 is a byte offset. The out flag is true when the
    /// element had a body; the closing tag of this element is then still pending for the caller.
    /// </summary>
    internal static unsafe DATA_TRANSFORMATION FromXml(XmlScanner s, out bool bScanEndTag)
    {
      // Every child field starts null and is set only when its element is matched.
      DATA_TRANSFORMATION i = new DATA_TRANSFORMATION();
      // These flags track which attributes were already seen, so that a repeated S, T or UUID
      // throws TagRepeated instead of silently overwriting the value.
      bool bNamedS = false;
      bool bNamedT = false;
      bool bNamedUUID = false;
      // The attribute loop exits only through the break on the end of the start tag. Each pass
      // either reads one known attribute or skips an unknown one.
      for(; ; )
      {
        // The length request covers the widest read in this loop: UUID's compares span five units.
        s.ScanBlanks();
        s.EnsureLength(5); s.m_sComponent = "S";
        // Reads two units at once as a uint and compares them with the constant paired with S. On
        // a match the cursor skips both units, and Get supplies the value.
        if((*(uint*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) == 3997779u)
        {
          s.m_uxPos += 2;
          {
            if(bNamedS)
            {
              throw new XmlScanException(Error.TagRepeated, "S", s.m_sTagCur);
            }
          }
          i.m_S = s.Get();
          bNamedS = true;
        }
        else
        {
          // m_sComponent is updated before each candidate attribute, so the scanner always holds
          // the name currently being tried.
          s.m_sComponent = "T";
          if((*(uint*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) == 3997780u)
          {
            s.m_uxPos += 2;
            {
              if(bNamedT)
              {
                throw new XmlScanException(Error.TagRepeated, "T", s.m_sTagCur);
              }
            }
            i.m_T = s.Get();
            bNamedT = true;
          }
          else
          {
            s.m_sComponent = "UUID";
            // UUID spans five units. A one-unit test on the first unit rejects most mismatches
            // cheaply. Then a long compare covers four units from the same position, and a
            // one-unit check follows at offset 4. On a match the cursor skips all five units.
            if((*(ushort*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) == 85 && 
                (*(long*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) == 19140611954507861L && 
                (*(ushort*)((sbyte*)s.m_pXml + ((s.m_uxPos + 4) * 2))) == 61)
            {
              s.m_uxPos += 5;
              {
                if(bNamedUUID)
                {
                  throw new XmlScanException(Error.TagRepeated, "UUID", s.m_sTagCur);
                }
              }
              i.m_UUID = s.Get();
              bNamedUUID = true;
            }
            else
            {
              // No known attribute matched here. A GT, or a slash followed by GT (the pair
              // ScanSlashGT handles below), ends the start tag. Anything else is treated as an
              // unknown attribute and skipped, so foreign attributes do not stop parsing.
              if((*(ushort*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) == 62 || 
                  ((*(ushort*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) == 47 && 
                  (*(ushort*)((sbyte*)s.m_pXml + ((s.m_uxPos + 1) * 2))) == 62))
              {
                break;
              }
              // The value is discarded; its name is neither stored nor checked for repeats.
              s.SkipAttributeValue();
            }
          }
        }
      }
      // Attribute scanning is finished, so the scanner no longer names a current attribute.
      s.m_sComponent = null;
      bScanEndTag = true;
      // GT means the element has a body: it is consumed and the flag stays true. Otherwise
      // ScanSlashGT decides the flag. When that returns false, no children are read and only
      // attributes are set.
      if((*(ushort*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) == 62)
      {
        s.m_uxPos++;
      }
      else
      {
        bScanEndTag = s.ScanSlashGT();
      }
      if(bScanEndTag)
      {
        s.ScanBlanks();
        // Before each child check, its name is pushed onto the scanner's tag stack. This happens
        // whether or not the child turns out to be present.
        s.m_tiTag++; s.m_asTag[s.m_tiTag] = "SHORT-NAME";
        // Twelve units are requested: the compares below reach offset 10 (the uint at +9 covers
        // units 9 and 10), and ScanEqual is given offset 11.
        s.EnsureLength(12);
        // Unit 0 is compared with 60, as in every child open-tag check here. The unit at +1 is
        // then tested alone before the long read from the same position, so most non-matching tags
        // fail on a single 16-bit read.
        if((*(ushort*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) == 60 && 
            (*(ushort*)((sbyte*)s.m_pXml + ((s.m_uxPos + 1) * 2))) == 83 && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 1) * 2))) == 23081287397408851L && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 5) * 2))) == 18296208496590932L && 
            (*(uint*)((sbyte*)s.m_pXml + ((s.m_uxPos + 9) * 2))) == 4522061u && 
            s.ScanEqual(11u))
        {
          // The open tag is a one-unit prefix plus the 10 characters of SHORT-NAME. The cursor
          // therefore moves 1 + 10 = 11 units, and the child parser starts right after the name.
          s.m_uxPos += 11;
          bool bValid;
          // bValid plays the same role for the child as bScanEndTag does for this method. When it
          // is true, the child's closing tag is still at the cursor and must be consumed here;
          // when it is false, nothing more is read for this child.
          i.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bValid);
          if(bValid)
          {
            // 2 + 10 + 1 = 13 units: the closing prefix, the name, and the GT that is checked
            // afterwards.
            s.EnsureLength(13);
            // Every closing-tag check starts with the same two-unit constant. It then reuses the
            // open tag's name constants shifted one unit to the right, because the closing prefix
            // is one unit longer. Any mismatch goes to ScanError.
            if((*(uint*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) != 3080252u || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 2) * 2))) != 23081287397408851L || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 6) * 2))) != 18296208496590932L || 
                (*(uint*)((sbyte*)s.m_pXml + ((s.m_uxPos + 10) * 2))) != 4522061u)
            {
              s.ScanError("SHORT-NAME");
            }
            // 2 + 10 = 12 units skip the closing prefix and the name. The next unit must be GT;
            // otherwise ReportExpectedGT is called and the cursor stays put.
            s.m_uxPos += 12;
            if((*(ushort*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) == 62)
            {
              s.m_uxPos++;
            }
            else
            {
              s.ReportExpectedGT();
            }
          }
        }
        else
        {
          // SHORT-NAME is the only child whose absence throws. Every later child is optional.
          throw new XmlScanException(Error.ElementMissing, "SHORT-NAME", s.m_sTagCur);
        }
        // The pop after each attempt, matched or not, keeps the stack depth balanced around every
        // child.
        s.m_tiTag--;
        s.ScanBlanks();
        // The remaining children repeat the SHORT-NAME pattern but are optional: when there is no
        // match, the field stays null and parsing moves on. Because the order is fixed, an element
        // placed out of sequence is left unconsumed at the cursor when this method returns.
        s.m_tiTag++; s.m_asTag[s.m_tiTag] = "SHORT-NAME-FRAGMENTS";
        // 22 units are requested: the one-unit prefix, the 20 characters of SHORT-NAME-FRAGMENTS,
        // and one unit for ScanEqual(21).
        s.EnsureLength(22);
        if((*(ushort*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) == 60 && 
            (*(ushort*)((sbyte*)s.m_pXml + ((s.m_uxPos + 1) * 2))) == 83 && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 1) * 2))) == 23081287397408851L && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 5) * 2))) == 18296208496590932L && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 9) * 2))) == 19703441647796301L && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 13) * 2))) == 21673878153658450L && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 17) * 2))) == 23362783849349189L && 
            s.ScanEqual(21u))
        {
          s.m_uxPos += 21;
          bool bValid;
          i.m_SHORT_NAME_FRAGMENTS = DATA_TRANSFORMATIONSHORT_NAME_FRAGMENTS.FromXml(s, out bValid);
          if(bValid)
          {
            // 23 = 2-unit closing prefix + 20 name units + 1 unit for the GT check. The cursor
            // then advances 22.
            s.EnsureLength(23);
            if((*(uint*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) != 3080252u || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 2) * 2))) != 23081287397408851L || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 6) * 2))) != 18296208496590932L || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 10) * 2))) != 19703441647796301L || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 14) * 2))) != 21673878153658450L || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 18) * 2))) != 23362783849349189L)
            {
              s.ScanError("SHORT-NAME-FRAGMENTS");
            }
            s.m_uxPos += 22;
            if((*(ushort*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) == 62)
            {
              s.m_uxPos++;
            }
            else
            {
              s.ReportExpectedGT();
            }
          }
        }
        s.m_tiTag--;
        s.ScanBlanks();
        s.m_tiTag++; s.m_asTag[s.m_tiTag] = "LONG-NAME";
        s.EnsureLength(11);
        // LONG-NAME has 9 characters: two four-unit longs cover units 1 to 8, and the ushort at +9
        // is the last character. The open tag is therefore 10 units and the close tag 11.
        if((*(ushort*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) == 60 && 
            (*(ushort*)((sbyte*)s.m_pXml + ((s.m_uxPos + 1) * 2))) == 76 && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 1) * 2))) == 19985058359083084L && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 5) * 2))) == 21673852384706605L && 
            (*(ushort*)((sbyte*)s.m_pXml + ((s.m_uxPos + 9) * 2))) == 69 && 
            s.ScanEqual(10u))
        {
          s.m_uxPos += 10;
          bool bValid;
          i.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bValid);
          if(bValid)
          {
            s.EnsureLength(12);
            if((*(uint*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) != 3080252u || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 2) * 2))) != 19985058359083084L || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 6) * 2))) != 21673852384706605L || 
                (*(ushort*)((sbyte*)s.m_pXml + ((s.m_uxPos + 10) * 2))) != 69)
            {
              s.ScanError("LONG-NAME");
            }
            s.m_uxPos += 11;
            if((*(ushort*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) == 62)
            {
              s.m_uxPos++;
            }
            else
            {
              s.ReportExpectedGT();
            }
          }
        }
        s.m_tiTag--;
        s.ScanBlanks();
        s.m_tiTag++; s.m_asTag[s.m_tiTag] = "DESC";
        s.EnsureLength(6);
        // DESC has 4 characters, so a single long from +1 covers the whole name. Open advance is 5
        // and close advance is 6.
        if((*(ushort*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) == 60 && 
            (*(ushort*)((sbyte*)s.m_pXml + ((s.m_uxPos + 1) * 2))) == 68 && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 1) * 2))) == 18859179926421572L && 
            s.ScanEqual(5u))
        {
          s.m_uxPos += 5;
          bool bValid;
          i.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bValid);
          if(bValid)
          {
            s.EnsureLength(7);
            if((*(uint*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) != 3080252u || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 2) * 2))) != 18859179926421572L)
            {
              s.ScanError("DESC");
            }
            s.m_uxPos += 6;
            if((*(ushort*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) == 62)
            {
              s.m_uxPos++;
            }
            else
            {
              s.ReportExpectedGT();
            }
          }
        }
        s.m_tiTag--;
        s.ScanBlanks();
        s.m_tiTag++; s.m_asTag[s.m_tiTag] = "CATEGORY";
        s.EnsureLength(10);
        // CATEGORY has 8 characters, covered by two longs at +1 and +5. Open advance is 9 and
        // close advance is 10.
        if((*(ushort*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) == 60 && 
            (*(ushort*)((sbyte*)s.m_pXml + ((s.m_uxPos + 1) * 2))) == 67 && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 1) * 2))) == 19422134174548035L && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 5) * 2))) == 25051625119744071L && 
            s.ScanEqual(9u))
        {
          s.m_uxPos += 9;
          bool bValid;
          i.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bValid);
          if(bValid)
          {
            s.EnsureLength(11);
            if((*(uint*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) != 3080252u || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 2) * 2))) != 19422134174548035L || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 6) * 2))) != 25051625119744071L)
            {
              s.ScanError("CATEGORY");
            }
            s.m_uxPos += 10;
            if((*(ushort*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) == 62)
            {
              s.m_uxPos++;
            }
            else
            {
              s.ReportExpectedGT();
            }
          }
        }
        s.m_tiTag--;
        s.ScanBlanks();
        s.m_tiTag++; s.m_asTag[s.m_tiTag] = "ADMIN-DATA";
        s.EnsureLength(12);
        // ADMIN-DATA has 10 characters: two longs plus a uint at +9. Its lengths therefore match
        // SHORT-NAME's (12 and 13 requested, 11 and 12 advanced).
        if((*(ushort*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) == 60 && 
            (*(ushort*)((sbyte*)s.m_pXml + ((s.m_uxPos + 1) * 2))) == 65 && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 1) * 2))) == 20548004016816193L && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 5) * 2))) == 18296165546917966L && 
            (*(uint*)((sbyte*)s.m_pXml + ((s.m_uxPos + 9) * 2))) == 4259924u && 
            s.ScanEqual(11u))
        {
          s.m_uxPos += 11;
          bool bValid;
          i.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bValid);
          if(bValid)
          {
            s.EnsureLength(13);
            if((*(uint*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) != 3080252u || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 2) * 2))) != 20548004016816193L || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 6) * 2))) != 18296165546917966L || 
                (*(uint*)((sbyte*)s.m_pXml + ((s.m_uxPos + 10) * 2))) != 4259924u)
            {
              s.ScanError("ADMIN-DATA");
            }
            s.m_uxPos += 12;
            if((*(ushort*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) == 62)
            {
              s.m_uxPos++;
            }
            else
            {
              s.ReportExpectedGT();
            }
          }
        }
        s.m_tiTag--;
        s.ScanBlanks();
        s.m_tiTag++; s.m_asTag[s.m_tiTag] = "INTRODUCTION";
        s.EnsureLength(14);
        // INTRODUCTION has 12 characters, exactly three longs at +1, +5 and +9. The cursor
        // advances 13 on open and 14 on close.
        if((*(ushort*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) == 60 && 
            (*(ushort*)((sbyte*)s.m_pXml + ((s.m_uxPos + 1) * 2))) == 73 && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 1) * 2))) == 23081308872638537L && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 5) * 2))) == 18859188516290639L && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 9) * 2))) == 21955387490631764L && 
            s.ScanEqual(13u))
        {
          s.m_uxPos += 13;
          bool bValid;
          i.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bValid);
          if(bValid)
          {
            s.EnsureLength(15);
            if((*(uint*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) != 3080252u || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 2) * 2))) != 23081308872638537L || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 6) * 2))) != 18859188516290639L || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 10) * 2))) != 21955387490631764L)
            {
              s.ScanError("INTRODUCTION");
            }
            s.m_uxPos += 14;
            if((*(ushort*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) == 62)
            {
              s.m_uxPos++;
            }
            else
            {
              s.ReportExpectedGT();
            }
          }
        }
        s.m_tiTag--;
        s.ScanBlanks();
        s.m_tiTag++; s.m_asTag[s.m_tiTag] = "ANNOTATIONS";
        s.EnsureLength(13);
        // ANNOTATIONS has 11 characters: two longs (8), a uint (2) and a ushort at +11 (1). Open
        // advance is 12 and close advance is 13.
        if((*(ushort*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) == 60 && 
            (*(ushort*)((sbyte*)s.m_pXml + ((s.m_uxPos + 1) * 2))) == 65 && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 1) * 2))) == 22236858172702785L && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 5) * 2))) == 20548034081390676L && 
            (*(uint*)((sbyte*)s.m_pXml + ((s.m_uxPos + 9) * 2))) == 5111887u && 
            (*(ushort*)((sbyte*)s.m_pXml + ((s.m_uxPos + 11) * 2))) == 83 && 
            s.ScanEqual(12u))
        {
          s.m_uxPos += 12;
          bool bValid;
          i.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bValid);
          if(bValid)
          {
            s.EnsureLength(14);
            if((*(uint*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) != 3080252u || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 2) * 2))) != 22236858172702785L || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 6) * 2))) != 20548034081390676L || 
                (*(uint*)((sbyte*)s.m_pXml + ((s.m_uxPos + 10) * 2))) != 5111887u || 
                (*(ushort*)((sbyte*)s.m_pXml + ((s.m_uxPos + 12) * 2))) != 83)
            {
              s.ScanError("ANNOTATIONS");
            }
            s.m_uxPos += 13;
            if((*(ushort*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) == 62)
            {
              s.m_uxPos++;
            }
            else
            {
              s.ReportExpectedGT();
            }
          }
        }
        s.m_tiTag--;
        s.ScanBlanks();
        s.m_tiTag++; s.m_asTag[s.m_tiTag] = "DATA-TRANSFORMATION-KIND";
        s.EnsureLength(26);
        // DATA-TRANSFORMATION-KIND has 24 characters, six longs from +1 to +21. The request is 26
        // = 1 + 24 + 1, and the advance is 25 on open and 26 on close.
        if((*(ushort*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) == 60 && 
            (*(ushort*)((sbyte*)s.m_pXml + ((s.m_uxPos + 1) * 2))) == 68 && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 1) * 2))) == 18296234267705412L && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 5) * 2))) == 18296225679015981L && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 9) * 2))) == 22236823813292110L && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 13) * 2))) == 23644177221615698L && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 17) * 2))) == 12666708964606025L && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 21) * 2))) == 19140633428557899L && 
            s.ScanEqual(25u))
        {
          s.m_uxPos += 25;
          bool bValid;
          i.m_DATA_TRANSFORMATION_KIND = DATA_TRANSFORMATION_KIND_ENUM.FromXml(s, out bValid);
          if(bValid)
          {
            s.EnsureLength(27);
            if((*(uint*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) != 3080252u || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 2) * 2))) != 18296234267705412L || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 6) * 2))) != 18296225679015981L || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 10) * 2))) != 22236823813292110L || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 14) * 2))) != 23644177221615698L || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 18) * 2))) != 12666708964606025L || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 22) * 2))) != 19140633428557899L)
            {
              s.ScanError("DATA-TRANSFORMATION-KIND");
            }
            s.m_uxPos += 26;
            if((*(ushort*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) == 62)
            {
              s.m_uxPos++;
            }
            else
            {
              s.ReportExpectedGT();
            }
          }
        }
        s.m_tiTag--;
        s.ScanBlanks();
        s.m_tiTag++; s.m_asTag[s.m_tiTag] = "EXECUTE-DESPITE-DATA-UNAVAILABILITY";
        s.EnsureLength(37);
        // EXECUTE-DESPITE-DATA-UNAVAILABILITY is the longest name at 35 characters: eight longs
        // (32), a uint (2) and a ushort (1). Hence 37 units are requested and the cursor advances
        // 36 on open; on close, 38 are requested and the advance is 37.
        if((*(ushort*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) == 60 && 
            (*(ushort*)((sbyte*)s.m_pXml + ((s.m_uxPos + 1) * 2))) == 69 && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 1) * 2))) == 18859119798124613L && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 5) * 2))) == 12666670310228053L && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 9) * 2))) == 22518354623660100L && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 13) * 2))) == 12666670310228041L && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 17) * 2))) == 18296234267705412L && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 21) * 2))) == 18296208499212333L && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 25) * 2))) == 21392411766882390L && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 29) * 2))) == 21392411766947905L && 
            (*(uint*)((sbyte*)s.m_pXml + ((s.m_uxPos + 33) * 2))) == 5505097u && 
            (*(ushort*)((sbyte*)s.m_pXml + ((s.m_uxPos + 35) * 2))) == 89 && 
            s.ScanEqual(36u))
        {
          s.m_uxPos += 36;
          bool bValid;
          i.m_EXECUTE_DESPITE_DATA_UNAVAILABILITY = BOOLEAN.FromXml(s, out bValid);
          if(bValid)
          {
            s.EnsureLength(38);
            if((*(uint*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) != 3080252u || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 2) * 2))) != 18859119798124613L || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 6) * 2))) != 12666670310228053L || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 10) * 2))) != 22518354623660100L || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 14) * 2))) != 12666670310228041L || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 18) * 2))) != 18296234267705412L || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 22) * 2))) != 18296208499212333L || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 26) * 2))) != 21392411766882390L || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 30) * 2))) != 21392411766947905L || 
                (*(uint*)((sbyte*)s.m_pXml + ((s.m_uxPos + 34) * 2))) != 5505097u || 
                (*(ushort*)((sbyte*)s.m_pXml + ((s.m_uxPos + 36) * 2))) != 89)
            {
              s.ScanError("EXECUTE-DESPITE-DATA-UNAVAILABILITY");
            }
            s.m_uxPos += 37;
            if((*(ushort*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) == 62)
            {
              s.m_uxPos++;
            }
            else
            {
              s.ReportExpectedGT();
            }
          }
        }
        s.m_tiTag--;
        s.ScanBlanks();
        s.m_tiTag++; s.m_asTag[s.m_tiTag] = "TRANSFORMER-CHAIN-REFS";
        s.EnsureLength(24);
        // TRANSFORMER-CHAIN-REFS has 22 characters: five longs (20) plus a uint at +21 (2). Open
        // advance is 23 and close advance is 24.
        if((*(ushort*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) == 60 && 
            (*(ushort*)((sbyte*)s.m_pXml + ((s.m_uxPos + 1) * 2))) == 84 && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 1) * 2))) == 21955327361679444L && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 5) * 2))) == 23081287397277779L && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 9) * 2))) == 12666726143819853L && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 13) * 2))) == 20547952477470787L && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 17) * 2))) == 19422125583302734L && 
            (*(uint*)((sbyte*)s.m_pXml + ((s.m_uxPos + 21) * 2))) == 5439558u && 
            s.ScanEqual(23u))
        {
          s.m_uxPos += 23;
          bool bValid;
          i.m_TRANSFORMER_CHAIN_REFS = DATA_TRANSFORMATIONTRANSFORMER_CHAIN_REFS.FromXml(s, out bValid);
          if(bValid)
          {
            s.EnsureLength(25);
            if((*(uint*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) != 3080252u || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 2) * 2))) != 21955327361679444L || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 6) * 2))) != 23081287397277779L || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 10) * 2))) != 12666726143819853L || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 14) * 2))) != 20547952477470787L || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 18) * 2))) != 19422125583302734L || 
                (*(uint*)((sbyte*)s.m_pXml + ((s.m_uxPos + 22) * 2))) != 5439558u)
            {
              s.ScanError("TRANSFORMER-CHAIN-REFS");
            }
            s.m_uxPos += 24;
            if((*(ushort*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) == 62)
            {
              s.m_uxPos++;
            }
            else
            {
              s.ReportExpectedGT();
            }
          }
        }
        s.m_tiTag--;
        s.ScanBlanks();
        s.m_tiTag++; s.m_asTag[s.m_tiTag] = "VARIATION-POINT";
        s.EnsureLength(17);
        // VARIATION-POINT has 15 characters: three longs (12), a uint at +13 (2) and a ushort at
        // +15 (1). Open advance is 16 and close advance is 17.
        if((*(ushort*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) == 60 && 
            (*(ushort*)((sbyte*)s.m_pXml + ((s.m_uxPos + 1) * 2))) == 86 && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 1) * 2))) == 20548025491456086L && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 5) * 2))) == 22236836698259521L && 
            (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 9) * 2))) == 22236866760474702L && 
            (*(uint*)((sbyte*)s.m_pXml + ((s.m_uxPos + 13) * 2))) == 5111881u && 
            (*(ushort*)((sbyte*)s.m_pXml + ((s.m_uxPos + 15) * 2))) == 84 && 
            s.ScanEqual(16u))
        {
          s.m_uxPos += 16;
          bool bValid;
          i.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bValid);
          if(bValid)
          {
            s.EnsureLength(18);
            if((*(uint*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) != 3080252u || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 2) * 2))) != 20548025491456086L || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 6) * 2))) != 22236836698259521L || 
                (*(long*)((sbyte*)s.m_pXml + ((s.m_uxPos + 10) * 2))) != 22236866760474702L || 
                (*(uint*)((sbyte*)s.m_pXml + ((s.m_uxPos + 14) * 2))) != 5111881u || 
                (*(ushort*)((sbyte*)s.m_pXml + ((s.m_uxPos + 16) * 2))) != 84)
            {
              s.ScanError("VARIATION-POINT");
            }
            s.m_uxPos += 17;
            if((*(ushort*)((sbyte*)s.m_pXml + (s.m_uxPos * 2))) == 62)
            {
              s.m_uxPos++;
            }
            else
            {
              s.ReportExpectedGT();
            }
          }
        }
        // After the last pop and blank skip, the cursor sits at the next markup. When the input
        // follows the order above, this is the element's own closing tag, which is left for the
        // caller to consume.
        s.m_tiTag--;
        s.ScanBlanks();
      }
      else
      {
        // This branch is the self-closing form: no children are read, and every child field stays
        // null.
        s.ScanBlanks();
      }
      // The result may carry only attributes. When the element had a body, SHORT-NAME is
      // guaranteed to be set, because its absence throws.
      return i;
    }
  }
}
