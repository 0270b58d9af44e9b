/*
 * Converts a DIAGNOSTIC-FIM-FUNCTION-MAPPING XML element to and from an object that extends
 * ARIdentifiable with a short-name fragment list, a variation point and four optional mapped
 * references. Writing goes through ToXml, which calls WriteElement to emit the start tag with
 * optional S, T, UUID and xsi:type attributes, then each non-null child in a fixed order. Reading
 * goes through the string FromXml, which opens a scanner on the text and passes it to the
 * scanner-based FromXml. That method collects the attributes, then tries each child in the same
 * fixed order, moving the scanner's shared Position, Depth and TagStack as it goes. Both
 * directions also use identity and description fields inherited from the base chain, such as the
 * required SHORT-NAME.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_FIM_FUNCTION_MAPPING;
namespace ValreRex.ASLL
{
  /// <summary>
  /// The static reader fills the protected fields of a new instance directly, so a parsed object
  /// never passes through the property setters.
  /// </summary>
  public class DIAGNOSTIC_FIM_FUNCTION_MAPPING : ARIdentifiable
  {
    /// <summary>
    /// Each field stays null when its element is absent, and the writer checks every one for null
    /// before emitting it, so an unset field produces no element.
    /// </summary>
    protected DIAGNOSTIC_FIM_FUNCTION_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected VARIATION_POINT m_VARIATION_POINT;
    /// <summary>
    /// The four mapped references below are read and written independently of one another, so any
    /// combination of them, including none, is accepted and emitted.
    /// </summary>
    protected DIAGNOSTIC_FIM_FUNCTION_MAPPINGMAPPED_BSW_SERVICE_DEPENDENCY_REF m_MAPPED_BSW_SERVICE_DEPENDENCY_REF;
    protected DIAGNOSTIC_FIM_FUNCTION_MAPPINGMAPPED_FLAT_SWC_SERVICE_DEPENDENCY_REF m_MAPPED_FLAT_SWC_SERVICE_DEPENDENCY_REF;
    protected DIAGNOSTIC_FIM_FUNCTION_MAPPINGMAPPED_FUNCTION_REF m_MAPPED_FUNCTION_REF;
    protected SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REF m_MAPPED_SWC_SERVICE_DEPENDENCY_IREF;

    /// <summary>
    /// The properties store and return the fields as given, with no validation; setting one to null
    /// drops that child element from the next ToXml output.
    /// </summary>
    public DIAGNOSTIC_FIM_FUNCTION_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
    public DIAGNOSTIC_FIM_FUNCTION_MAPPINGMAPPED_BSW_SERVICE_DEPENDENCY_REF MAPPED_BSW_SERVICE_DEPENDENCY_REF
    {
      get
      {
        return m_MAPPED_BSW_SERVICE_DEPENDENCY_REF;
      }
      set
      {
        m_MAPPED_BSW_SERVICE_DEPENDENCY_REF = value;
      }
    }
    public DIAGNOSTIC_FIM_FUNCTION_MAPPINGMAPPED_FLAT_SWC_SERVICE_DEPENDENCY_REF MAPPED_FLAT_SWC_SERVICE_DEPENDENCY_REF
    {
      get
      {
        return m_MAPPED_FLAT_SWC_SERVICE_DEPENDENCY_REF;
      }
      set
      {
        m_MAPPED_FLAT_SWC_SERVICE_DEPENDENCY_REF = value;
      }
    }
    public DIAGNOSTIC_FIM_FUNCTION_MAPPINGMAPPED_FUNCTION_REF MAPPED_FUNCTION_REF
    {
      get
      {
        return m_MAPPED_FUNCTION_REF;
      }
      set
      {
        m_MAPPED_FUNCTION_REF = value;
      }
    }
    public SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REF MAPPED_SWC_SERVICE_DEPENDENCY_IREF
    {
      get
      {
        return m_MAPPED_SWC_SERVICE_DEPENDENCY_IREF;
      }
      set
      {
        m_MAPPED_SWC_SERVICE_DEPENDENCY_IREF = value;
      }
    }
    /// <summary>
    /// RuntimeGuard.Verify runs on every call before anything reaches the writer; the element is
    /// then followed by a CRLF.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      RuntimeGuard.Verify();
      WriteElement(sbXml, sTag, sType);
      sbXml.Write('\r', '\n');
    }

    /// <summary>
    /// The child order here is the same order FromXml tries the children in, so reordering only one
    /// side would leave moved elements unmatched by the reader.
    /// </summary>
    internal void WriteElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Reserves room before writing. The count is 5 plus the tag length, then 5 for ' S=""', 5
      // for ' T=""' and 8 for ' UUID=""'. The xsi:type attribute gets 31 for the type name and 12
      // for ' xsi:type=""'. Each attribute value counts eight output characters per input
      // character. For the tag DIAGNOSTIC-FIM-FUNCTION-MAPPING (31), no S or T, and a 36-character
      // UUID: 5+31+5+0+5+0+8+288+31+12 = 385.
      int ending = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 31 + 12;
      sbXml.Check((uint)ending);
      sbXml.Write((char)60);
      sbXml.Write(sTag);
      // No xsi:type attribute is written when the caller passes sType equal to this element's own
      // name; any other sType, null included, adds it.
      if (sType != "DIAGNOSTIC-FIM-FUNCTION-MAPPING")
      {
        sbXml.Write("" + ((char)32) + "xsi:type" + ((char)61) + ((char)34) + "DIAGNOSTIC-FIM-FUNCTION-MAPPING" + ((char)34));
      }
      // Values go through WriteEscaped while names and quotes are written raw; only null
      // suppresses an attribute, so an empty string still yields S="".
      if (m_S != null)
      {
        sbXml.Write("" + ((char)32) + "S" + ((char)61) + ((char)34));
        sbXml.WriteEscaped(m_S);
        sbXml.Write((char)34);
      }
      if (m_T != null)
      {
        sbXml.Write("" + ((char)32) + "T" + ((char)61) + ((char)34));
        sbXml.WriteEscaped(m_T);
        sbXml.Write((char)34);
      }
      if (m_UUID != null)
      {
        sbXml.Write("" + ((char)32) + "UUID" + ((char)61) + ((char)34));
        sbXml.WriteEscaped(m_UUID);
        sbXml.Write((char)34);
      }
      // The start tag is closed with '>' and a CRLF even when no child follows, so this writer
      // never produces a self-closing element.
      sbXml.Write((char)62, (char)13, (char)10);
      // SHORT-NAME is written only if set, but FromXml throws MissingElement without it, so output
      // lacking a short name cannot be read back by this class.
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
      // The four references come after VARIATION-POINT here, in the same order the reader tries
      // them.
      if (m_MAPPED_BSW_SERVICE_DEPENDENCY_REF != null)
      {
        m_MAPPED_BSW_SERVICE_DEPENDENCY_REF.ToXml(sbXml, "MAPPED-BSW-SERVICE-DEPENDENCY-REF", "DIAGNOSTIC-FIM-FUNCTION-MAPPINGMAPPED-BSW-SERVICE-DEPENDENCY-REF");
      }
      if (m_MAPPED_FLAT_SWC_SERVICE_DEPENDENCY_REF != null)
      {
        m_MAPPED_FLAT_SWC_SERVICE_DEPENDENCY_REF.ToXml(sbXml, "MAPPED-FLAT-SWC-SERVICE-DEPENDENCY-REF", "DIAGNOSTIC-FIM-FUNCTION-MAPPINGMAPPED-FLAT-SWC-SERVICE-DEPENDENCY-REF");
      }
      if (m_MAPPED_FUNCTION_REF != null)
      {
        m_MAPPED_FUNCTION_REF.ToXml(sbXml, "MAPPED-FUNCTION-REF", "DIAGNOSTIC-FIM-FUNCTION-MAPPINGMAPPED-FUNCTION-REF");
      }
      if (m_MAPPED_SWC_SERVICE_DEPENDENCY_IREF != null)
      {
        m_MAPPED_SWC_SERVICE_DEPENDENCY_IREF.ToXml(sbXml, "MAPPED-SWC-SERVICE-DEPENDENCY-IREF", "SWC-SERVICE-DEPENDENCY-IN-SYSTEM-INSTANCE-REF");
      }
      // Only the end tag is written here; the CRLF after it comes from ToXml, so callers of
      // WriteElement add their own line break.
      sbXml.WriteEndTag(sTag);
    }

    /// <summary>
    /// The scanner is created for the root name DIAGNOSTIC-FIM-FUNCTION-MAPPING and is disposed by
    /// the using block whether parsing returns or throws. The end-tag flag from the inner call is
    /// discarded.
    /// </summary>
    public static DIAGNOSTIC_FIM_FUNCTION_MAPPING FromXml(string sXml)
    {
      RuntimeGuard.Verify();
      unsafe
      {
        using (global::Native.XmlStreamScanner _s = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-FIM-FUNCTION-MAPPING", false))
        {
          bool _bScanEndTag;
          return FromXml(_s, out _bScanEndTag);
        }
      }
    }

    /// <summary>
    /// Stops at the first differing character. It reads exactly sText.Length characters with no
    /// bounds check, so each call here comes after an s.Check at least that large, for example
    /// Check(5) before matching the five characters of UUID=.
    /// </summary>
    private static unsafe bool Matches(char* pF, string sText)
    {
      for (int i = 0; i < sText.Length; i++)
      {
        if (pF[i] != sText[i])
          return false;
      }
      return true;
    }

    /// <summary>
    /// Starts with the scanner just past the element name, as the child blocks below show by
    /// advancing over "&lt;NAME" before delegating. It reads the attributes up to '&gt;' or
    /// '/&gt;'. Only if the element was not closed in the start tag does it read the children.
    /// bScanEndTag tells the caller whether this element's closing tag must still be consumed,
    /// which the caller handles the same way these blocks handle their children.
    /// </summary>
    internal unsafe static DIAGNOSTIC_FIM_FUNCTION_MAPPING FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      DIAGNOSTIC_FIM_FUNCTION_MAPPING _p = new DIAGNOSTIC_FIM_FUNCTION_MAPPING();
      // These flags make a repeated S, T or UUID attribute throw DuplicateAttribute instead of
      // overwriting the first value.
      bool _fS = false;
      bool _fT = false;
      bool _fUUID = false;
      while (true)
      {
        s.SkipComment();
        // Check(5) covers the longest literal compared in this loop, UUID=, as well as the two
        // characters of '/>'.
        s.Check(5);
        s.CurrentAttribute = "S";
        // The match includes '=', so an attribute whose name merely begins with S, T or UUID falls
        // through to SkipAttribute.
        if (Matches(s.Buffer + s.Position, "S="))
        {
          s.Position += 2u;
          if (_fS)
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.LineInfo);
          _p.m_S = s.ReadAttributeValue();
          _fS = true;
        }
        else
        {
          s.CurrentAttribute = "T";
          if (Matches(s.Buffer + s.Position, "T="))
          {
            s.Position += 2u;
            if (_fT)
              throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.LineInfo);
            _p.m_T = s.ReadAttributeValue();
            _fT = true;
          }
          else
          {
            s.CurrentAttribute = "UUID";
            if (Matches(s.Buffer + s.Position, "UUID="))
            {
              s.Position += 5u;
              if (_fUUID)
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "UUID", s.LineInfo);
              _p.m_UUID = s.ReadAttributeValue();
              _fUUID = true;
            }
            else
            {
              // Any other attribute, xsi:type included, is skipped. The loop ends only on '>' or
              // '/>', leaving Position on that character.
              if (s.Buffer[s.Position] == '>' || s.Buffer[s.Position] == '/' && s.Buffer[s.Position + 1u] == '>')
                break;
              s.SkipAttribute();
            }
          }
        }
      }
      // A plain '>' is consumed here and leaves bScanEndTag true. Any other ending goes to
      // ScanTagEnd, whose result decides whether children and a closing tag follow.
      s.CurrentAttribute = null;
      bScanEndTag = true;
      if (s.Buffer[s.Position] == '>')
      {
        s.Position++;
      }
      else
      {
        bScanEndTag = s.ScanTagEnd();
      }
      if (bScanEndTag)
      {
        s.SkipComment();
        // Each child block stores its name in TagStack one level deeper and then decrements Depth
        // again, so Depth is the same before and after every block, whether or not the child was
        // present.
        s.Depth++;
        s.TagStack[s.Depth] = "SHORT-NAME";
        s.Check(12);
        // IsNameEnd(11) requires the name to stop right after <SHORT-NAME, so
        // <SHORT-NAME-FRAGMENTS is not taken for it. Check(12) covers the 11 matched characters
        // plus that one.
        if (Matches(s.Buffer + s.Position, "<SHORT-NAME") && s.IsNameEnd(11u))
        {
          s.Position += 11u;
          bool b = false;
          _p.m_SHORT_NAME = IDENTIFIER.FromXml(s, out b);
          // When the child parser sets b to true, its closing tag is still in the input. The 12
          // characters of </SHORT-NAME are matched and skipped; Check(13) adds one for the '>'
          // that is then consumed, or else SkipToTagClose moves past what comes before it.
          if (b)
          {
            s.Check(13);
            if (!Matches(s.Buffer + s.Position, "</SHORT-NAME"))
            {
              s.ReportEndTagMismatch("SHORT-NAME");
            }
            s.Position += 12u;
            if (s.Buffer[s.Position] == '>')
            {
              s.Position++;
            }
            else
            {
              s.SkipToTagClose();
            }
          }
        }
        else
        {
          // SHORT-NAME is the only required child; every later block leaves its field null when
          // the element is absent.
          throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingElement, "SHORT-NAME", s.LineInfo);
        }
        s.Depth--;
        s.SkipComment();
        s.Depth++;
        s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
        s.Check(22);
        // Same pattern with a 21-character name: Check(22) covers the name plus the end-of-name
        // test, and Check(23) covers the 22-character closing prefix plus '>'.
        if (Matches(s.Buffer + s.Position, "<SHORT-NAME-FRAGMENTS") && s.IsNameEnd(21u))
        {
          s.Position += 21u;
          bool b = false;
          _p.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_FIM_FUNCTION_MAPPINGSHORT_NAME_FRAGMENTS.FromXml(s, out b);
          if (b)
          {
            s.Check(23);
            if (!Matches(s.Buffer + s.Position, "</SHORT-NAME-FRAGMENTS"))
            {
              s.ReportEndTagMismatch("SHORT-NAME-FRAGMENTS");
            }
            s.Position += 22u;
            if (s.Buffer[s.Position] == '>')
            {
              s.Position++;
            }
            else
            {
              s.SkipToTagClose();
            }
          }
        }
        s.Depth--;
        s.SkipComment();
        s.Depth++;
        s.TagStack[s.Depth] = "LONG-NAME";
        s.Check(11);
        if (Matches(s.Buffer + s.Position, "<LONG-NAME") && s.IsNameEnd(10u))
        {
          s.Position += 10u;
          bool b = false;
          _p.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out b);
          if (b)
          {
            s.Check(12);
            if (!Matches(s.Buffer + s.Position, "</LONG-NAME"))
            {
              s.ReportEndTagMismatch("LONG-NAME");
            }
            s.Position += 11u;
            if (s.Buffer[s.Position] == '>')
            {
              s.Position++;
            }
            else
            {
              s.SkipToTagClose();
            }
          }
        }
        s.Depth--;
        s.SkipComment();
        s.Depth++;
        s.TagStack[s.Depth] = "DESC";
        s.Check(6);
        if (Matches(s.Buffer + s.Position, "<DESC") && s.IsNameEnd(5u))
        {
          s.Position += 5u;
          bool b = false;
          _p.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out b);
          if (b)
          {
            s.Check(7);
            if (!Matches(s.Buffer + s.Position, "</DESC"))
            {
              s.ReportEndTagMismatch("DESC");
            }
            s.Position += 6u;
            if (s.Buffer[s.Position] == '>')
            {
              s.Position++;
            }
            else
            {
              s.SkipToTagClose();
            }
          }
        }
        s.Depth--;
        s.SkipComment();
        s.Depth++;
        s.TagStack[s.Depth] = "CATEGORY";
        s.Check(10);
        if (Matches(s.Buffer + s.Position, "<CATEGORY") && s.IsNameEnd(9u))
        {
          s.Position += 9u;
          bool b = false;
          _p.m_CATEGORY = CATEGORY_STRING.FromXml(s, out b);
          if (b)
          {
            s.Check(11);
            if (!Matches(s.Buffer + s.Position, "</CATEGORY"))
            {
              s.ReportEndTagMismatch("CATEGORY");
            }
            s.Position += 10u;
            if (s.Buffer[s.Position] == '>')
            {
              s.Position++;
            }
            else
            {
              s.SkipToTagClose();
            }
          }
        }
        s.Depth--;
        s.SkipComment();
        s.Depth++;
        s.TagStack[s.Depth] = "ADMIN-DATA";
        s.Check(12);
        // Same pattern as above; an ADMIN-DATA element placed before CATEGORY would not be
        // matched, because each block is tried only once in this fixed order.
        if (Matches(s.Buffer + s.Position, "<ADMIN-DATA") && s.IsNameEnd(11u))
        {
          s.Position += 11u;
          bool b = false;
          _p.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out b);
          if (b)
          {
            s.Check(13);
            if (!Matches(s.Buffer + s.Position, "</ADMIN-DATA"))
            {
              s.ReportEndTagMismatch("ADMIN-DATA");
            }
            s.Position += 12u;
            if (s.Buffer[s.Position] == '>')
            {
              s.Position++;
            }
            else
            {
              s.SkipToTagClose();
            }
          }
        }
        s.Depth--;
        s.SkipComment();
        s.Depth++;
        s.TagStack[s.Depth] = "INTRODUCTION";
        s.Check(14);
        if (Matches(s.Buffer + s.Position, "<INTRODUCTION") && s.IsNameEnd(13u))
        {
          s.Position += 13u;
          bool b = false;
          _p.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out b);
          if (b)
          {
            s.Check(15);
            if (!Matches(s.Buffer + s.Position, "</INTRODUCTION"))
            {
              s.ReportEndTagMismatch("INTRODUCTION");
            }
            s.Position += 14u;
            if (s.Buffer[s.Position] == '>')
            {
              s.Position++;
            }
            else
            {
              s.SkipToTagClose();
            }
          }
        }
        s.Depth--;
        s.SkipComment();
        s.Depth++;
        s.TagStack[s.Depth] = "ANNOTATIONS";
        s.Check(13);
        if (Matches(s.Buffer + s.Position, "<ANNOTATIONS") && s.IsNameEnd(12u))
        {
          s.Position += 12u;
          bool b = false;
          _p.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out b);
          if (b)
          {
            s.Check(14);
            if (!Matches(s.Buffer + s.Position, "</ANNOTATIONS"))
            {
              s.ReportEndTagMismatch("ANNOTATIONS");
            }
            s.Position += 13u;
            if (s.Buffer[s.Position] == '>')
            {
              s.Position++;
            }
            else
            {
              s.SkipToTagClose();
            }
          }
        }
        s.Depth--;
        s.SkipComment();
        s.Depth++;
        s.TagStack[s.Depth] = "VARIATION-POINT";
        s.Check(17);
        if (Matches(s.Buffer + s.Position, "<VARIATION-POINT") && s.IsNameEnd(16u))
        {
          s.Position += 16u;
          bool b = false;
          _p.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out b);
          if (b)
          {
            s.Check(18);
            if (!Matches(s.Buffer + s.Position, "</VARIATION-POINT"))
            {
              s.ReportEndTagMismatch("VARIATION-POINT");
            }
            s.Position += 17u;
            if (s.Buffer[s.Position] == '>')
            {
              s.Position++;
            }
            else
            {
              s.SkipToTagClose();
            }
          }
        }
        s.Depth--;
        s.SkipComment();
        s.Depth++;
        s.TagStack[s.Depth] = "MAPPED-BSW-SERVICE-DEPENDENCY-REF";
        s.Check(35);
        // The four reference blocks repeat the pattern with longer names, each Check being the
        // literal length plus one: 34 and 35 here, 39 and 40 next.
        if (Matches(s.Buffer + s.Position, "<MAPPED-BSW-SERVICE-DEPENDENCY-REF") && s.IsNameEnd(34u))
        {
          s.Position += 34u;
          bool b = false;
          _p.m_MAPPED_BSW_SERVICE_DEPENDENCY_REF = DIAGNOSTIC_FIM_FUNCTION_MAPPINGMAPPED_BSW_SERVICE_DEPENDENCY_REF.FromXml(s, out b);
          if (b)
          {
            s.Check(36);
            if (!Matches(s.Buffer + s.Position, "</MAPPED-BSW-SERVICE-DEPENDENCY-REF"))
            {
              s.ReportEndTagMismatch("MAPPED-BSW-SERVICE-DEPENDENCY-REF");
            }
            s.Position += 35u;
            if (s.Buffer[s.Position] == '>')
            {
              s.Position++;
            }
            else
            {
              s.SkipToTagClose();
            }
          }
        }
        s.Depth--;
        s.SkipComment();
        s.Depth++;
        s.TagStack[s.Depth] = "MAPPED-FLAT-SWC-SERVICE-DEPENDENCY-REF";
        s.Check(40);
        if (Matches(s.Buffer + s.Position, "<MAPPED-FLAT-SWC-SERVICE-DEPENDENCY-REF") && s.IsNameEnd(39u))
        {
          s.Position += 39u;
          bool b = false;
          _p.m_MAPPED_FLAT_SWC_SERVICE_DEPENDENCY_REF = DIAGNOSTIC_FIM_FUNCTION_MAPPINGMAPPED_FLAT_SWC_SERVICE_DEPENDENCY_REF.FromXml(s, out b);
          if (b)
          {
            s.Check(41);
            if (!Matches(s.Buffer + s.Position, "</MAPPED-FLAT-SWC-SERVICE-DEPENDENCY-REF"))
            {
              s.ReportEndTagMismatch("MAPPED-FLAT-SWC-SERVICE-DEPENDENCY-REF");
            }
            s.Position += 40u;
            if (s.Buffer[s.Position] == '>')
            {
              s.Position++;
            }
            else
            {
              s.SkipToTagClose();
            }
          }
        }
        s.Depth--;
        s.SkipComment();
        s.Depth++;
        s.TagStack[s.Depth] = "MAPPED-FUNCTION-REF";
        s.Check(21);
        if (Matches(s.Buffer + s.Position, "<MAPPED-FUNCTION-REF") && s.IsNameEnd(20u))
        {
          s.Position += 20u;
          bool b = false;
          _p.m_MAPPED_FUNCTION_REF = DIAGNOSTIC_FIM_FUNCTION_MAPPINGMAPPED_FUNCTION_REF.FromXml(s, out b);
          if (b)
          {
            s.Check(22);
            if (!Matches(s.Buffer + s.Position, "</MAPPED-FUNCTION-REF"))
            {
              s.ReportEndTagMismatch("MAPPED-FUNCTION-REF");
            }
            s.Position += 21u;
            if (s.Buffer[s.Position] == '>')
            {
              s.Position++;
            }
            else
            {
              s.SkipToTagClose();
            }
          }
        }
        s.Depth--;
        s.SkipComment();
        s.Depth++;
        s.TagStack[s.Depth] = "MAPPED-SWC-SERVICE-DEPENDENCY-IREF";
        s.Check(36);
        if (Matches(s.Buffer + s.Position, "<MAPPED-SWC-SERVICE-DEPENDENCY-IREF") && s.IsNameEnd(35u))
        {
          s.Position += 35u;
          bool b = false;
          // The IREF child is read through SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REF, the same
          // type name the writer passes for it.
          _p.m_MAPPED_SWC_SERVICE_DEPENDENCY_IREF = SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REF.FromXml(s, out b);
          if (b)
          {
            s.Check(37);
            if (!Matches(s.Buffer + s.Position, "</MAPPED-SWC-SERVICE-DEPENDENCY-IREF"))
            {
              s.ReportEndTagMismatch("MAPPED-SWC-SERVICE-DEPENDENCY-IREF");
            }
            s.Position += 36u;
            if (s.Buffer[s.Position] == '>')
            {
              s.Position++;
            }
            else
            {
              s.SkipToTagClose();
            }
          }
        }
        s.Depth--;
        // After the last child, comments are skipped so that the caller's closing-tag match starts
        // at the next markup.
        s.SkipComment();
      }
      else
      {
        // When the start tag closed the element, no children are read and every child field,
        // SHORT-NAME included, stays null without an error.
        s.SkipComment();
      }
      // The instance is returned with whatever was found; the closing tag of this element is left
      // for the caller to consume.
      return _p;
    }
  }
}
