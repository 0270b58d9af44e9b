/*
 * Maps one ECUC-INTEGER-PARAM-DEF XML element to and from an object that holds its attributes and
 * child elements. Writing goes ToXml → __ToXml. __ToXml emits the S, T and UUID attributes, then
 * each non-null child in a fixed order, then the closing tag. Reading goes FromXml → __FromXml,
 * which scans with an XmlStreamScanner (aliased XmlScan) over a character buffer. The reader first
 * loops over the start tag's attributes, then tries each child element name once, in the same
 * order the writer uses. The two orders must stay in step, or a written document will not read
 * back completely.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_INTEGER_PARAM_DEF_vit_x64;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{

  public partial class ECUC_INTEGER_PARAM_DEF : ARIdentifiable
  {
    /// <summary>
    /// Each child field holds one optional XML child element, and null means the element is absent.
    /// __ToXml skips null fields, and __FromXml leaves a field null when its element is not found
    /// at its slot.
    /// </summary>
    protected ECUC_INTEGER_PARAM_DEFSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    
    protected ECUC_INTEGER_PARAM_DEFRELATED_TRACE_ITEM_REF m_RELATED_TRACE_ITEM_REF;
    
    protected ECUC_INTEGER_PARAM_DEFECUC_VALIDATION_CONDS m_ECUC_VALIDATION_CONDS;
    
    /// <summary>
    /// Filled from ECUC-COND. Its slot comes after ECUC-VALIDATION-CONDS and before
    /// LOWER-MULTIPLICITY, in both writing and reading.
    /// </summary>
    protected ECUC_CONDITION_SPECIFICATION m_ECUC_COND;
    
    /// <summary>
    /// The lower and upper multiplicity fields are stored separately. Nothing here checks that the
    /// lower value is not above the upper one, or that UPPER-MULTIPLICITY and
    /// UPPER-MULTIPLICITY-INFINITE do not both appear.
    /// </summary>
    protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_LOWER_MULTIPLICITY;
    
    protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_UPPER_MULTIPLICITY;
    
    protected BOOLEAN_VALUE_VARIATION_POINT m_UPPER_MULTIPLICITY_INFINITE;
    
    /// <summary>
    /// Written with the type name "ECUC-SCOPE-ENUM" and read by ECUC_SCOPE_ENUM.__FromXml. Like the
    /// other child fields, it is null until a SCOPE element is read or a value is assigned.
    /// </summary>
    protected ECUC_SCOPE_ENUM m_SCOPE;
    
    protected ECUC_CONFIGURATION_CLASS_AFFECTION m_CONFIGURATION_CLASS_AFFECTION;
    
    protected ECUC_INTEGER_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES m_IMPLEMENTATION_CONFIG_CLASSES;
    
    protected ECUC_INTEGER_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES m_MULTIPLICITY_CONFIG_CLASSES;
    
    /// <summary>
    /// ORIGIN is a plain STRING child. Its value is written and read by the STRING type's own ToXml
    /// and __FromXml.
    /// </summary>
    protected STRING m_ORIGIN;
    
    /// <summary>
    /// POST-BUILD-VARIANT-MULTIPLICITY, POST-BUILD-VARIANT-VALUE, REQUIRES-INDEX,
    /// SYMBOLIC-NAME-VALUE and WITH-AUTO all use the BOOLEAN type. They differ only in their
    /// element name and their position in the child order.
    /// </summary>
    protected BOOLEAN m_POST_BUILD_VARIANT_MULTIPLICITY;
    
    protected BOOLEAN m_POST_BUILD_VARIANT_VALUE;
    
    protected BOOLEAN m_REQUIRES_INDEX;
    
    protected ECUC_INTEGER_PARAM_DEFVALUE_CONFIG_CLASSES m_VALUE_CONFIG_CLASSES;
    
    protected ECUC_DERIVATION_SPECIFICATION m_DERIVATION;
    
    protected BOOLEAN m_SYMBOLIC_NAME_VALUE;
    
    protected BOOLEAN m_WITH_AUTO;
    
    /// <summary>
    /// DEFAULT-VALUE, MAX and MIN are the last three children, in that order. Nothing here compares
    /// them, so a MIN larger than MAX, or a default outside the range, is stored and written as
    /// given.
    /// </summary>
    protected UNLIMITED_INTEGER_VALUE_VARIATION_POINT m_DEFAULT_VALUE;
    
    protected UNLIMITED_INTEGER_VALUE_VARIATION_POINT m_MAX;
    
    protected UNLIMITED_INTEGER_VALUE_VARIATION_POINT m_MIN;

    /// <summary>
    /// Every property in this class is a plain pass-through to its field, with no validation or
    /// copying. Setting a property to null drops that element from the next ToXml output.
    /// </summary>
    public ECUC_INTEGER_PARAM_DEFSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

    public ECUC_INTEGER_PARAM_DEFRELATED_TRACE_ITEM_REF RELATED_TRACE_ITEM_REF
    {
      get
      {
        return m_RELATED_TRACE_ITEM_REF;
      }
      set
      {
        m_RELATED_TRACE_ITEM_REF = value;
      }
    }

    public ECUC_INTEGER_PARAM_DEFECUC_VALIDATION_CONDS ECUC_VALIDATION_CONDS
    {
      get
      {
        return m_ECUC_VALIDATION_CONDS;
      }
      set
      {
        m_ECUC_VALIDATION_CONDS = value;
      }
    }

    public ECUC_CONDITION_SPECIFICATION ECUC_COND
    {
      get
      {
        return m_ECUC_COND;
      }
      set
      {
        m_ECUC_COND = value;
      }
    }

    /// <summary>
    /// Setting LOWER-MULTIPLICITY alone does not change UPPER-MULTIPLICITY or
    /// UPPER-MULTIPLICITY-INFINITE. Each of the three is written on its own.
    /// </summary>
    public POSITIVE_INTEGER_VALUE_VARIATION_POINT LOWER_MULTIPLICITY
    {
      get
      {
        return m_LOWER_MULTIPLICITY;
      }
      set
      {
        m_LOWER_MULTIPLICITY = value;
      }
    }

    public POSITIVE_INTEGER_VALUE_VARIATION_POINT UPPER_MULTIPLICITY
    {
      get
      {
        return m_UPPER_MULTIPLICITY;
      }
      set
      {
        m_UPPER_MULTIPLICITY = value;
      }
    }

    /// <summary>
    /// A separate boolean variation point, kept apart from UPPER_MULTIPLICITY. The writer emits
    /// whichever of the two are non-null.
    /// </summary>
    public BOOLEAN_VALUE_VARIATION_POINT UPPER_MULTIPLICITY_INFINITE
    {
      get
      {
        return m_UPPER_MULTIPLICITY_INFINITE;
      }
      set
      {
        m_UPPER_MULTIPLICITY_INFINITE = value;
      }
    }

    public ECUC_SCOPE_ENUM SCOPE
    {
      get
      {
        return m_SCOPE;
      }
      set
      {
        m_SCOPE = value;
      }
    }

    public ECUC_CONFIGURATION_CLASS_AFFECTION CONFIGURATION_CLASS_AFFECTION
    {
      get
      {
        return m_CONFIGURATION_CLASS_AFFECTION;
      }
      set
      {
        m_CONFIGURATION_CLASS_AFFECTION = value;
      }
    }

    public ECUC_INTEGER_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES IMPLEMENTATION_CONFIG_CLASSES
    {
      get
      {
        return m_IMPLEMENTATION_CONFIG_CLASSES;
      }
      set
      {
        m_IMPLEMENTATION_CONFIG_CLASSES = value;
      }
    }

    public ECUC_INTEGER_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES MULTIPLICITY_CONFIG_CLASSES
    {
      get
      {
        return m_MULTIPLICITY_CONFIG_CLASSES;
      }
      set
      {
        m_MULTIPLICITY_CONFIG_CLASSES = value;
      }
    }

    public STRING ORIGIN
    {
      get
      {
        return m_ORIGIN;
      }
      set
      {
        m_ORIGIN = value;
      }
    }

    public BOOLEAN POST_BUILD_VARIANT_MULTIPLICITY
    {
      get
      {
        return m_POST_BUILD_VARIANT_MULTIPLICITY;
      }
      set
      {
        m_POST_BUILD_VARIANT_MULTIPLICITY = value;
      }
    }

    public BOOLEAN POST_BUILD_VARIANT_VALUE
    {
      get
      {
        return m_POST_BUILD_VARIANT_VALUE;
      }
      set
      {
        m_POST_BUILD_VARIANT_VALUE = value;
      }
    }

    public BOOLEAN REQUIRES_INDEX
    {
      get
      {
        return m_REQUIRES_INDEX;
      }
      set
      {
        m_REQUIRES_INDEX = value;
      }
    }

    public ECUC_INTEGER_PARAM_DEFVALUE_CONFIG_CLASSES VALUE_CONFIG_CLASSES
    {
      get
      {
        return m_VALUE_CONFIG_CLASSES;
      }
      set
      {
        m_VALUE_CONFIG_CLASSES = value;
      }
    }

    public ECUC_DERIVATION_SPECIFICATION DERIVATION
    {
      get
      {
        return m_DERIVATION;
      }
      set
      {
        m_DERIVATION = value;
      }
    }

    public BOOLEAN SYMBOLIC_NAME_VALUE
    {
      get
      {
        return m_SYMBOLIC_NAME_VALUE;
      }
      set
      {
        m_SYMBOLIC_NAME_VALUE = value;
      }
    }

    public BOOLEAN WITH_AUTO
    {
      get
      {
        return m_WITH_AUTO;
      }
      set
      {
        m_WITH_AUTO = value;
      }
    }

    /// <summary>
    /// Assigning DEFAULT_VALUE does not read MIN or MAX. Any range rule must be enforced by the
    /// caller.
    /// </summary>
    public UNLIMITED_INTEGER_VALUE_VARIATION_POINT DEFAULT_VALUE
    {
      get
      {
        return m_DEFAULT_VALUE;
      }
      set
      {
        m_DEFAULT_VALUE = value;
      }
    }

    public UNLIMITED_INTEGER_VALUE_VARIATION_POINT MAX
    {
      get
      {
        return m_MAX;
      }
      set
      {
        m_MAX = value;
      }
    }

    public UNLIMITED_INTEGER_VALUE_VARIATION_POINT MIN
    {
      get
      {
        return m_MIN;
      }
      set
      {
        m_MIN = value;
      }
    }

    /// <summary>
    /// Writes the full element, then a CRLF line break after its closing tag. __ToXml itself ends
    /// at the closing tag, so it can be reused where the caller controls what follows.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      __ToXml(sbXml, sTag, sType);
      sbXml.Append("\r\n");
    }

    /// <summary>
    /// sTag becomes the element name, so the same object can be written under different tags. sType
    /// is the type name the surrounding context expects. When it differs from this class's own type
    /// name, an xsi:type attribute records the actual type.
    /// </summary>
    internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {

      // Estimates the length of the start tag before writing it. Each non-null attribute string
      // adds 8 per character plus a fixed amount. For example, sTag "ECUC-INTEGER-PARAM-DEF" (22
      // chars) gives 27. A null S adds 5 (32), a null T adds 5 (37), and a 3-character UUID adds
      // 8+24 (69). Adding the fixed 22 and 12 gives 103.
      int iSize = 5 + sTag.Length;
      iSize += 5 + ((null == m_S) ? 0 : m_S.Length * 8);
      iSize += 5 + ((null == m_T) ? 0 : m_T.Length * 8);
      iSize += 8 + ((null == m_UUID) ? 0 : m_UUID.Length * 8);
      iSize += 22;
      iSize += 12;
      // The estimate is only passed to Reserve. Child elements are not counted, so they rely on
      // their own ToXml calls and on the writer's Append.
      sbXml.Reserve((uint) (iSize));

      sbXml.Append('<');
      sbXml.Append(sTag);
      // The comparison is ordinal and case-sensitive. When the caller already expects
      // ECUC-INTEGER-PARAM-DEF, the attribute is omitted. Any other sType, including null, adds
      // it.
      if (sType != "ECUC-INTEGER-PARAM-DEF")
      {
        sbXml.Append(" xsi:type=\"ECUC-INTEGER-PARAM-DEF\"");
      }
      // Attribute values go through AppendEscaped, so characters such as a quote inside S cannot
      // end the attribute early. Null attributes are left out entirely rather than written as
      // empty strings.
      if (null != m_S)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }
      if (null != m_T)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }
      if (null != m_UUID)
      {
        sbXml.Append(" UUID=\"");
        sbXml.AppendEscaped(m_UUID);
        sbXml.Append('"');
      }
      // The start tag is always written in full form with a line break, never as a self-closing
      // tag, even when no child follows.
      sbXml.Append(">\r\n");

      // The child order below must match the order __FromXml tries them. The reader makes one
      // forward pass, so an element written earlier than its reading slot would not be consumed by
      // this class's reader.
      if (null != m_SHORT_NAME)
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      // Calls with only a tag pass no type name. These are the ECUC_INTEGER_PARAM_DEF-specific
      // wrapper types (SHORT-NAME-FRAGMENTS, ANNOTATIONS, the CONDS and CONFIG-CLASSES lists),
      // whose ToXml takes two arguments.
      if (null != m_SHORT_NAME_FRAGMENTS)
        m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      if (null != m_LONG_NAME)
        m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      if (null != m_DESC)
        m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      if (null != m_CATEGORY)
        m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      if (null != m_ADMIN_DATA)
        m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      if (null != m_INTRODUCTION)
        m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      if (null != m_ANNOTATIONS)
        m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      // The type name passed here is the class-specific reference type's name, not a shared
      // reference type.
      if (null != m_RELATED_TRACE_ITEM_REF)
        m_RELATED_TRACE_ITEM_REF.ToXml(sbXml, "RELATED-TRACE-ITEM-REF", "ECUC-INTEGER-PARAM-DEFRELATED-TRACE-ITEM-REF");
      if (null != m_ECUC_VALIDATION_CONDS)
        m_ECUC_VALIDATION_CONDS.ToXml(sbXml, "ECUC-VALIDATION-CONDS");
      if (null != m_ECUC_COND)
        m_ECUC_COND.ToXml(sbXml, "ECUC-COND", "ECUC-CONDITION-SPECIFICATION");
      if (null != m_LOWER_MULTIPLICITY)
        m_LOWER_MULTIPLICITY.ToXml(sbXml, "LOWER-MULTIPLICITY", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
      if (null != m_UPPER_MULTIPLICITY)
        m_UPPER_MULTIPLICITY.ToXml(sbXml, "UPPER-MULTIPLICITY", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
      if (null != m_UPPER_MULTIPLICITY_INFINITE)
        m_UPPER_MULTIPLICITY_INFINITE.ToXml(sbXml, "UPPER-MULTIPLICITY-INFINITE", "BOOLEAN-VALUE-VARIATION-POINT");
      if (null != m_SCOPE)
        m_SCOPE.ToXml(sbXml, "SCOPE", "ECUC-SCOPE-ENUM");
      if (null != m_CONFIGURATION_CLASS_AFFECTION)
        m_CONFIGURATION_CLASS_AFFECTION.ToXml(sbXml, "CONFIGURATION-CLASS-AFFECTION", "ECUC-CONFIGURATION-CLASS-AFFECTION");
      if (null != m_IMPLEMENTATION_CONFIG_CLASSES)
        m_IMPLEMENTATION_CONFIG_CLASSES.ToXml(sbXml, "IMPLEMENTATION-CONFIG-CLASSES");
      if (null != m_MULTIPLICITY_CONFIG_CLASSES)
        m_MULTIPLICITY_CONFIG_CLASSES.ToXml(sbXml, "MULTIPLICITY-CONFIG-CLASSES");
      if (null != m_ORIGIN)
        m_ORIGIN.ToXml(sbXml, "ORIGIN", "STRING");
      if (null != m_POST_BUILD_VARIANT_MULTIPLICITY)
        m_POST_BUILD_VARIANT_MULTIPLICITY.ToXml(sbXml, "POST-BUILD-VARIANT-MULTIPLICITY", "BOOLEAN");
      if (null != m_POST_BUILD_VARIANT_VALUE)
        m_POST_BUILD_VARIANT_VALUE.ToXml(sbXml, "POST-BUILD-VARIANT-VALUE", "BOOLEAN");
      if (null != m_REQUIRES_INDEX)
        m_REQUIRES_INDEX.ToXml(sbXml, "REQUIRES-INDEX", "BOOLEAN");
      if (null != m_VALUE_CONFIG_CLASSES)
        m_VALUE_CONFIG_CLASSES.ToXml(sbXml, "VALUE-CONFIG-CLASSES");
      if (null != m_DERIVATION)
        m_DERIVATION.ToXml(sbXml, "DERIVATION", "ECUC-DERIVATION-SPECIFICATION");
      if (null != m_SYMBOLIC_NAME_VALUE)
        m_SYMBOLIC_NAME_VALUE.ToXml(sbXml, "SYMBOLIC-NAME-VALUE", "BOOLEAN");
      if (null != m_WITH_AUTO)
        m_WITH_AUTO.ToXml(sbXml, "WITH-AUTO", "BOOLEAN");
      if (null != m_DEFAULT_VALUE)
        m_DEFAULT_VALUE.ToXml(sbXml, "DEFAULT-VALUE", "UNLIMITED-INTEGER-VALUE-VARIATION-POINT");
      if (null != m_MAX)
        m_MAX.ToXml(sbXml, "MAX", "UNLIMITED-INTEGER-VALUE-VARIATION-POINT");
      if (null != m_MIN)
        m_MIN.ToXml(sbXml, "MIN", "UNLIMITED-INTEGER-VALUE-VARIATION-POINT");
      // Closes the element with the same sTag that opened it, so a custom tag name stays balanced.
      sbXml.EndTag(sTag);
    }

    /// <summary>
    /// Parses a complete XML string whose root is expected to be ECUC-INTEGER-PARAM-DEF. The
    /// end-tag flag from __FromXml is discarded, because the using block disposes the scanner right
    /// after the object is built.
    /// </summary>
    public static ECUC_INTEGER_PARAM_DEF FromXml(string sXml)
    {
      bool x;
      // The scanner is disposed whether parsing returns or throws, since XmlScanException and
      // other errors leave through the using block.
      using (XmlScan s = new XmlScan(sXml, "ECUC-INTEGER-PARAM-DEF", false))
      {
        return ECUC_INTEGER_PARAM_DEF.__FromXml(s, out x);
      }
    }

    /// <summary>
    /// Compares text character by character with the buffer, starting offset characters past the
    /// scanner's current position. It returns false at the first difference and true when every
    /// character matches. The read has no length check of its own. Each caller first calls
    /// s.Reserve with a count at least as large as text.Length.
    /// </summary>
    private static unsafe bool MatchAt(XmlScan s, uint offset, string text)
    {
      // The cast applies to pBuf before the additions, so Pos and offset count 16-bit chars, not
      // bytes. With Pos 40 and offset 0, the read starts at the 41st char.
      char* p = (char*) s.pBuf + s.Pos + offset;
      for (int i = 0; i < text.Length; i++)
      {
        if (p[i] != text[i])
        {
          return false;
        }
      }
      return true;
    }

    /// <summary>
    /// Reads one ECUC-INTEGER-PARAM-DEF from the scanner. On entry, the scanner is just past the
    /// element name in the start tag. It returns the filled object and sets bScanEndTag to tell the
    /// caller whether to expect a closing tag, as this method does for its own children through z.
    /// The element's own closing tag is not consumed here.
    /// </summary>
    internal static unsafe ECUC_INTEGER_PARAM_DEF __FromXml(XmlScan s, out bool bScanEndTag)
    {
      ECUC_INTEGER_PARAM_DEF o = new ECUC_INTEGER_PARAM_DEF();
      // One flag per attribute, so a second S, T or UUID in the same start tag raises
      // eAttrDuplicated instead of silently replacing the first value.
      bool __S = false;

      bool __T = false;

      bool __UUID = false;

      // Each pass consumes one known attribute and continues, or stops at the end of the start
      // tag. Any other text goes to UnknownAttribute.
      for (; ; )
      {
        s.SkipWhitespace();

        // Five characters cover the longest pattern tested in this loop, "UUID=".
        s.Reserve(5);
        // __CurrAttr is set to the attribute about to be tested, so the scanner holds that name
        // while the value is read. It is cleared once the attribute loop ends.
        s.__CurrAttr = "S";
        // The pattern includes '=' directly after the name, so "S =" with a space is not
        // recognised and falls through to UnknownAttribute. A name such as "SX=" also does not
        // match, because the second character differs.
        if (MatchAt(s, 0, "S="))
        {
          s.Pos += 2;
          // The duplicate check runs after the name is consumed but before the value is read. An
          // input with two S attributes therefore fails at the second one, reporting s.Node.
          if (__S) throw new XmlScanException(Error.eAttrDuplicated, "S", s.Node);
          // ScanRefString reads the quoted value that follows the '='. Its result replaces
          // whatever m_S held on the new object, which starts out null.
          o.m_S = s.ScanRefString();
          __S = true;
          continue;
        }
        s.__CurrAttr = "T";
        if (MatchAt(s, 0, "T="))
        {
          s.Pos += 2;
          if (__T) throw new XmlScanException(Error.eAttrDuplicated, "T", s.Node);
          o.m_T = s.ScanRefString();
          __T = true;
          continue;
        }
        s.__CurrAttr = "UUID";
        // The cursor moves 5 characters, the length of "UUID=". Each attribute's skip count equals
        // its pattern length.
        if (MatchAt(s, 0, "UUID="))
        {
          s.Pos += 5;
          if (__UUID) throw new XmlScanException(Error.eAttrDuplicated, "UUID", s.Node);
          o.m_UUID = s.ScanRefString();
          __UUID = true;
          continue;
        }
        // Both start-tag endings stop the loop without consuming anything. The code after the loop
        // tells them apart by the first character.
        if (MatchAt(s, 0, ">") || MatchAt(s, 0, "/>"))
        {
          break;
        }
        // Anything else, including an xsi:type attribute, is handed to UnknownAttribute. What
        // happens next is decided there, but no field of this object is set for it.
        s.UnknownAttribute();
      }

      // Clears the current-attribute name so later messages from child parsing are not tied to an
      // attribute.
      s.__CurrAttr = null;
      bScanEndTag = true;
      // A plain '>' means content may follow, so the flag stays true and one character is
      // consumed. For "/>", EndOfStartTag decides the flag and does the consuming.
      if (*((char*) s.pBuf + s.Pos) == '>')
      {
        s.Pos += 1;
      }
      else
      {
        bScanEndTag = s.EndOfStartTag();
      }
      // Children are parsed only when the start tag left room for content. Otherwise every child
      // field stays null and only whitespace is skipped.
      if (bScanEndTag)
      {
        s.SkipWhitespace();
        // NodeIdx and NodeIndex form a stack of element names for the current path. Each child
        // step pushes its name before matching and pops it afterwards, whether or not the element
        // was present.
        s.NodeIdx++;
        s.NodeIndex[s.NodeIdx] = "SHORT-NAME";
        // Twelve characters cover the 11 of "<SHORT-NAME" plus the one that IsNameEnd(11)
        // inspects.
        s.Reserve(12);
        // IsNameEnd(11) inspects the character just past the 11-character name. That is exactly
        // where SHORT-NAME and SHORT-NAME-FRAGMENTS first differ, so the two names are told apart
        // at this point.
        if (MatchAt(s, 0, "<SHORT-NAME") && s.IsNameEnd(11))
        {
          s.Pos += 11;
          bool z;
          // The child parser sets z the same way this method sets bScanEndTag. When z is false,
          // the child had no closing tag to read.
          o.m_SHORT_NAME = IDENTIFIER.__FromXml(s, out z);
          if (z)
          {
            // Thirteen characters cover "</SHORT-NAME" (12) plus the '>' tested after it. A
            // different closing name goes to TagMismatch.
            s.Reserve(13);
            if (!MatchAt(s, 0, "</SHORT-NAME"))
            {
              s.TagMismatch("SHORT-NAME");
            }
            // Skips the 12 characters of "</SHORT-NAME" and then requires '>'. Whitespace such as
            // "</SHORT-NAME >" is not accepted here and goes to ErrorID.
            s.Pos += 12;
            if (*((char*) s.pBuf + s.Pos) == '>')
            {
              s.Pos += 1;
            }
            else
            {
              s.ErrorID();
            }
          }
        }
        else
        {
          // SHORT-NAME is the only child whose absence throws. Every later child is optional and
          // simply leaves its field null when the next element has a different name.
          throw new XmlScanException(Error.eMissingElement, "SHORT-NAME", s.Node);
        }
        // Pops SHORT-NAME off the name stack, then skips whitespace so the next MatchAt starts at
        // '<'.
        s.NodeIdx--;
        s.SkipWhitespace();
        s.NodeIdx++;
        s.NodeIndex[s.NodeIdx] = "SHORT-NAME-FRAGMENTS";
        s.Reserve(22);
        // Optional children use the same pattern as SHORT-NAME but have no else branch. If the
        // next element is, say, <LONG-NAME>, this test fails and the cursor does not move.
        if (MatchAt(s, 0, "<SHORT-NAME-FRAGMENTS") && s.IsNameEnd(21))
        {
          s.Pos += 21;
          bool z;
          o.m_SHORT_NAME_FRAGMENTS = ECUC_INTEGER_PARAM_DEFSHORT_NAME_FRAGMENTS.__FromXml(s, out z);
          if (z)
          {
            s.Reserve(23);
            if (!MatchAt(s, 0, "</SHORT-NAME-FRAGMENTS"))
            {
              s.TagMismatch("SHORT-NAME-FRAGMENTS");
            }
            s.Pos += 22;
            if (*((char*) s.pBuf + s.Pos) == '>')
            {
              s.Pos += 1;
            }
            else
            {
              s.ErrorID();
            }
          }
        }
        s.NodeIdx--;
        s.SkipWhitespace();
        s.NodeIdx++;
        s.NodeIndex[s.NodeIdx] = "LONG-NAME";
        s.Reserve(11);
        // Each child name is tried exactly once, in order. A LONG-NAME placed after DESC in the
        // input is not read by this step. It remains unread when the method returns.
        if (MatchAt(s, 0, "<LONG-NAME") && s.IsNameEnd(10))
        {
          s.Pos += 10;
          bool z;
          o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.__FromXml(s, out z);
          if (z)
          {
            s.Reserve(12);
            if (!MatchAt(s, 0, "</LONG-NAME"))
            {
              s.TagMismatch("LONG-NAME");
            }
            s.Pos += 11;
            if (*((char*) s.pBuf + s.Pos) == '>')
            {
              s.Pos += 1;
            }
            else
            {
              s.ErrorID();
            }
          }
        }
        s.NodeIdx--;
        s.SkipWhitespace();
        s.NodeIdx++;
        s.NodeIndex[s.NodeIdx] = "DESC";
        s.Reserve(6);
        if (MatchAt(s, 0, "<DESC") && s.IsNameEnd(5))
        {
          s.Pos += 5;
          bool z;
          o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.__FromXml(s, out z);
          if (z)
          {
            s.Reserve(7);
            if (!MatchAt(s, 0, "</DESC"))
            {
              s.TagMismatch("DESC");
            }
            s.Pos += 6;
            if (*((char*) s.pBuf + s.Pos) == '>')
            {
              s.Pos += 1;
            }
            else
            {
              s.ErrorID();
            }
          }
        }
        s.NodeIdx--;
        s.SkipWhitespace();
        s.NodeIdx++;
        s.NodeIndex[s.NodeIdx] = "CATEGORY";
        s.Reserve(10);
        if (MatchAt(s, 0, "<CATEGORY") && s.IsNameEnd(9))
        {
          s.Pos += 9;
          bool z;
          o.m_CATEGORY = CATEGORY_STRING.__FromXml(s, out z);
          if (z)
          {
            s.Reserve(11);
            if (!MatchAt(s, 0, "</CATEGORY"))
            {
              s.TagMismatch("CATEGORY");
            }
            s.Pos += 10;
            if (*((char*) s.pBuf + s.Pos) == '>')
            {
              s.Pos += 1;
            }
            else
            {
              s.ErrorID();
            }
          }
        }
        s.NodeIdx--;
        s.SkipWhitespace();
        s.NodeIdx++;
        s.NodeIndex[s.NodeIdx] = "ADMIN-DATA";
        s.Reserve(12);
        if (MatchAt(s, 0, "<ADMIN-DATA") && s.IsNameEnd(11))
        {
          s.Pos += 11;
          bool z;
          o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.__FromXml(s, out z);
          if (z)
          {
            s.Reserve(13);
            if (!MatchAt(s, 0, "</ADMIN-DATA"))
            {
              s.TagMismatch("ADMIN-DATA");
            }
            s.Pos += 12;
            if (*((char*) s.pBuf + s.Pos) == '>')
            {
              s.Pos += 1;
            }
            else
            {
              s.ErrorID();
            }
          }
        }
        s.NodeIdx--;
        s.SkipWhitespace();
        s.NodeIdx++;
        s.NodeIndex[s.NodeIdx] = "INTRODUCTION";
        s.Reserve(14);
        if (MatchAt(s, 0, "<INTRODUCTION") && s.IsNameEnd(13))
        {
          s.Pos += 13;
          bool z;
          o.m_INTRODUCTION = DOCUMENTATION_BLOCK.__FromXml(s, out z);
          if (z)
          {
            s.Reserve(15);
            if (!MatchAt(s, 0, "</INTRODUCTION"))
            {
              s.TagMismatch("INTRODUCTION");
            }
            s.Pos += 14;
            if (*((char*) s.pBuf + s.Pos) == '>')
            {
              s.Pos += 1;
            }
            else
            {
              s.ErrorID();
            }
          }
        }
        s.NodeIdx--;
        s.SkipWhitespace();
        s.NodeIdx++;
        s.NodeIndex[s.NodeIdx] = "ANNOTATIONS";
        s.Reserve(13);
        if (MatchAt(s, 0, "<ANNOTATIONS") && s.IsNameEnd(12))
        {
          s.Pos += 12;
          bool z;
          o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.__FromXml(s, out z);
          if (z)
          {
            s.Reserve(14);
            if (!MatchAt(s, 0, "</ANNOTATIONS"))
            {
              s.TagMismatch("ANNOTATIONS");
            }
            s.Pos += 13;
            if (*((char*) s.pBuf + s.Pos) == '>')
            {
              s.Pos += 1;
            }
            else
            {
              s.ErrorID();
            }
          }
        }
        s.NodeIdx--;
        s.SkipWhitespace();
        s.NodeIdx++;
        s.NodeIndex[s.NodeIdx] = "RELATED-TRACE-ITEM-REF";
        s.Reserve(24);
        // The reference is parsed by the class-specific
        // ECUC_INTEGER_PARAM_DEFRELATED_TRACE_ITEM_REF type, matching the type name used by the
        // writer.
        if (MatchAt(s, 0, "<RELATED-TRACE-ITEM-REF") && s.IsNameEnd(23))
        {
          s.Pos += 23;
          bool z;
          o.m_RELATED_TRACE_ITEM_REF = ECUC_INTEGER_PARAM_DEFRELATED_TRACE_ITEM_REF.__FromXml(s, out z);
          if (z)
          {
            s.Reserve(25);
            if (!MatchAt(s, 0, "</RELATED-TRACE-ITEM-REF"))
            {
              s.TagMismatch("RELATED-TRACE-ITEM-REF");
            }
            s.Pos += 24;
            if (*((char*) s.pBuf + s.Pos) == '>')
            {
              s.Pos += 1;
            }
            else
            {
              s.ErrorID();
            }
          }
        }
        s.NodeIdx--;
        s.SkipWhitespace();
        s.NodeIdx++;
        s.NodeIndex[s.NodeIdx] = "ECUC-VALIDATION-CONDS";
        s.Reserve(23);
        if (MatchAt(s, 0, "<ECUC-VALIDATION-CONDS") && s.IsNameEnd(22))
        {
          s.Pos += 22;
          bool z;
          o.m_ECUC_VALIDATION_CONDS = ECUC_INTEGER_PARAM_DEFECUC_VALIDATION_CONDS.__FromXml(s, out z);
          if (z)
          {
            s.Reserve(24);
            if (!MatchAt(s, 0, "</ECUC-VALIDATION-CONDS"))
            {
              s.TagMismatch("ECUC-VALIDATION-CONDS");
            }
            s.Pos += 23;
            if (*((char*) s.pBuf + s.Pos) == '>')
            {
              s.Pos += 1;
            }
            else
            {
              s.ErrorID();
            }
          }
        }
        s.NodeIdx--;
        s.SkipWhitespace();
        s.NodeIdx++;
        s.NodeIndex[s.NodeIdx] = "ECUC-COND";
        s.Reserve(11);
        if (MatchAt(s, 0, "<ECUC-COND") && s.IsNameEnd(10))
        {
          s.Pos += 10;
          bool z;
          o.m_ECUC_COND = ECUC_CONDITION_SPECIFICATION.__FromXml(s, out z);
          if (z)
          {
            s.Reserve(12);
            if (!MatchAt(s, 0, "</ECUC-COND"))
            {
              s.TagMismatch("ECUC-COND");
            }
            s.Pos += 11;
            if (*((char*) s.pBuf + s.Pos) == '>')
            {
              s.Pos += 1;
            }
            else
            {
              s.ErrorID();
            }
          }
        }
        s.NodeIdx--;
        s.SkipWhitespace();
        s.NodeIdx++;
        s.NodeIndex[s.NodeIdx] = "LOWER-MULTIPLICITY";
        s.Reserve(20);
        // Nineteen characters for "<LOWER-MULTIPLICITY" and one more for IsNameEnd. The same
        // pattern (name length plus 1, closing length plus 1) sets every Reserve count in this
        // method.
        if (MatchAt(s, 0, "<LOWER-MULTIPLICITY") && s.IsNameEnd(19))
        {
          s.Pos += 19;
          bool z;
          o.m_LOWER_MULTIPLICITY = POSITIVE_INTEGER_VALUE_VARIATION_POINT.__FromXml(s, out z);
          if (z)
          {
            s.Reserve(21);
            if (!MatchAt(s, 0, "</LOWER-MULTIPLICITY"))
            {
              s.TagMismatch("LOWER-MULTIPLICITY");
            }
            s.Pos += 20;
            if (*((char*) s.pBuf + s.Pos) == '>')
            {
              s.Pos += 1;
            }
            else
            {
              s.ErrorID();
            }
          }
        }
        s.NodeIdx--;
        s.SkipWhitespace();
        s.NodeIdx++;
        s.NodeIndex[s.NodeIdx] = "UPPER-MULTIPLICITY";
        s.Reserve(20);
        // UPPER-MULTIPLICITY is read with the same type as LOWER-MULTIPLICITY. The values are not
        // compared with each other here.
        if (MatchAt(s, 0, "<UPPER-MULTIPLICITY") && s.IsNameEnd(19))
        {
          s.Pos += 19;
          bool z;
          o.m_UPPER_MULTIPLICITY = POSITIVE_INTEGER_VALUE_VARIATION_POINT.__FromXml(s, out z);
          if (z)
          {
            s.Reserve(21);
            if (!MatchAt(s, 0, "</UPPER-MULTIPLICITY"))
            {
              s.TagMismatch("UPPER-MULTIPLICITY");
            }
            s.Pos += 20;
            if (*((char*) s.pBuf + s.Pos) == '>')
            {
              s.Pos += 1;
            }
            else
            {
              s.ErrorID();
            }
          }
        }
        s.NodeIdx--;
        s.SkipWhitespace();
        s.NodeIdx++;
        s.NodeIndex[s.NodeIdx] = "UPPER-MULTIPLICITY-INFINITE";
        s.Reserve(29);
        // IsNameEnd(28) is checked separately from the UPPER-MULTIPLICITY test, and that earlier
        // step already ran. If UPPER-MULTIPLICITY-INFINITE comes first, the UPPER-MULTIPLICITY
        // test fails at position 19, where IsNameEnd sees '-'.
        if (MatchAt(s, 0, "<UPPER-MULTIPLICITY-INFINITE") && s.IsNameEnd(28))
        {
          s.Pos += 28;
          bool z;
          o.m_UPPER_MULTIPLICITY_INFINITE = BOOLEAN_VALUE_VARIATION_POINT.__FromXml(s, out z);
          if (z)
          {
            s.Reserve(30);
            if (!MatchAt(s, 0, "</UPPER-MULTIPLICITY-INFINITE"))
            {
              s.TagMismatch("UPPER-MULTIPLICITY-INFINITE");
            }
            s.Pos += 29;
            if (*((char*) s.pBuf + s.Pos) == '>')
            {
              s.Pos += 1;
            }
            else
            {
              s.ErrorID();
            }
          }
        }
        s.NodeIdx--;
        s.SkipWhitespace();
        s.NodeIdx++;
        s.NodeIndex[s.NodeIdx] = "SCOPE";
        s.Reserve(7);
        // SCOPE is parsed by ECUC_SCOPE_ENUM. Any check of the enumeration value happens inside
        // that parser, not here.
        if (MatchAt(s, 0, "<SCOPE") && s.IsNameEnd(6))
        {
          s.Pos += 6;
          bool z;
          o.m_SCOPE = ECUC_SCOPE_ENUM.__FromXml(s, out z);
          if (z)
          {
            s.Reserve(8);
            if (!MatchAt(s, 0, "</SCOPE"))
            {
              s.TagMismatch("SCOPE");
            }
            s.Pos += 7;
            if (*((char*) s.pBuf + s.Pos) == '>')
            {
              s.Pos += 1;
            }
            else
            {
              s.ErrorID();
            }
          }
        }
        s.NodeIdx--;
        s.SkipWhitespace();
        s.NodeIdx++;
        s.NodeIndex[s.NodeIdx] = "CONFIGURATION-CLASS-AFFECTION";
        s.Reserve(31);
        if (MatchAt(s, 0, "<CONFIGURATION-CLASS-AFFECTION") && s.IsNameEnd(30))
        {
          s.Pos += 30;
          bool z;
          o.m_CONFIGURATION_CLASS_AFFECTION = ECUC_CONFIGURATION_CLASS_AFFECTION.__FromXml(s, out z);
          if (z)
          {
            s.Reserve(32);
            if (!MatchAt(s, 0, "</CONFIGURATION-CLASS-AFFECTION"))
            {
              s.TagMismatch("CONFIGURATION-CLASS-AFFECTION");
            }
            s.Pos += 31;
            if (*((char*) s.pBuf + s.Pos) == '>')
            {
              s.Pos += 1;
            }
            else
            {
              s.ErrorID();
            }
          }
        }
        s.NodeIdx--;
        s.SkipWhitespace();
        s.NodeIdx++;
        s.NodeIndex[s.NodeIdx] = "IMPLEMENTATION-CONFIG-CLASSES";
        s.Reserve(31);
        if (MatchAt(s, 0, "<IMPLEMENTATION-CONFIG-CLASSES") && s.IsNameEnd(30))
        {
          s.Pos += 30;
          bool z;
          o.m_IMPLEMENTATION_CONFIG_CLASSES = ECUC_INTEGER_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES.__FromXml(s, out z);
          if (z)
          {
            s.Reserve(32);
            if (!MatchAt(s, 0, "</IMPLEMENTATION-CONFIG-CLASSES"))
            {
              s.TagMismatch("IMPLEMENTATION-CONFIG-CLASSES");
            }
            s.Pos += 31;
            if (*((char*) s.pBuf + s.Pos) == '>')
            {
              s.Pos += 1;
            }
            else
            {
              s.ErrorID();
            }
          }
        }
        s.NodeIdx--;
        s.SkipWhitespace();
        s.NodeIdx++;
        s.NodeIndex[s.NodeIdx] = "MULTIPLICITY-CONFIG-CLASSES";
        s.Reserve(29);
        if (MatchAt(s, 0, "<MULTIPLICITY-CONFIG-CLASSES") && s.IsNameEnd(28))
        {
          s.Pos += 28;
          bool z;
          o.m_MULTIPLICITY_CONFIG_CLASSES = ECUC_INTEGER_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES.__FromXml(s, out z);
          if (z)
          {
            s.Reserve(30);
            if (!MatchAt(s, 0, "</MULTIPLICITY-CONFIG-CLASSES"))
            {
              s.TagMismatch("MULTIPLICITY-CONFIG-CLASSES");
            }
            s.Pos += 29;
            if (*((char*) s.pBuf + s.Pos) == '>')
            {
              s.Pos += 1;
            }
            else
            {
              s.ErrorID();
            }
          }
        }
        s.NodeIdx--;
        s.SkipWhitespace();
        s.NodeIdx++;
        s.NodeIndex[s.NodeIdx] = "ORIGIN";
        s.Reserve(8);
        // ORIGIN uses the generic STRING parser with the same start/close handling as the
        // structured children.
        if (MatchAt(s, 0, "<ORIGIN") && s.IsNameEnd(7))
        {
          s.Pos += 7;
          bool z;
          o.m_ORIGIN = STRING.__FromXml(s, out z);
          if (z)
          {
            s.Reserve(9);
            if (!MatchAt(s, 0, "</ORIGIN"))
            {
              s.TagMismatch("ORIGIN");
            }
            s.Pos += 8;
            if (*((char*) s.pBuf + s.Pos) == '>')
            {
              s.Pos += 1;
            }
            else
            {
              s.ErrorID();
            }
          }
        }
        s.NodeIdx--;
        s.SkipWhitespace();
        s.NodeIdx++;
        s.NodeIndex[s.NodeIdx] = "POST-BUILD-VARIANT-MULTIPLICITY";
        s.Reserve(33);
        // The five BOOLEAN children each use BOOLEAN.__FromXml. Only the tag name and its
        // length-based offsets differ between these blocks.
        if (MatchAt(s, 0, "<POST-BUILD-VARIANT-MULTIPLICITY") && s.IsNameEnd(32))
        {
          s.Pos += 32;
          bool z;
          o.m_POST_BUILD_VARIANT_MULTIPLICITY = BOOLEAN.__FromXml(s, out z);
          if (z)
          {
            s.Reserve(34);
            if (!MatchAt(s, 0, "</POST-BUILD-VARIANT-MULTIPLICITY"))
            {
              s.TagMismatch("POST-BUILD-VARIANT-MULTIPLICITY");
            }
            s.Pos += 33;
            if (*((char*) s.pBuf + s.Pos) == '>')
            {
              s.Pos += 1;
            }
            else
            {
              s.ErrorID();
            }
          }
        }
        s.NodeIdx--;
        s.SkipWhitespace();
        s.NodeIdx++;
        s.NodeIndex[s.NodeIdx] = "POST-BUILD-VARIANT-VALUE";
        s.Reserve(26);
        if (MatchAt(s, 0, "<POST-BUILD-VARIANT-VALUE") && s.IsNameEnd(25))
        {
          s.Pos += 25;
          bool z;
          o.m_POST_BUILD_VARIANT_VALUE = BOOLEAN.__FromXml(s, out z);
          if (z)
          {
            s.Reserve(27);
            if (!MatchAt(s, 0, "</POST-BUILD-VARIANT-VALUE"))
            {
              s.TagMismatch("POST-BUILD-VARIANT-VALUE");
            }
            s.Pos += 26;
            if (*((char*) s.pBuf + s.Pos) == '>')
            {
              s.Pos += 1;
            }
            else
            {
              s.ErrorID();
            }
          }
        }
        s.NodeIdx--;
        s.SkipWhitespace();
        s.NodeIdx++;
        s.NodeIndex[s.NodeIdx] = "REQUIRES-INDEX";
        s.Reserve(16);
        if (MatchAt(s, 0, "<REQUIRES-INDEX") && s.IsNameEnd(15))
        {
          s.Pos += 15;
          bool z;
          o.m_REQUIRES_INDEX = BOOLEAN.__FromXml(s, out z);
          if (z)
          {
            s.Reserve(17);
            if (!MatchAt(s, 0, "</REQUIRES-INDEX"))
            {
              s.TagMismatch("REQUIRES-INDEX");
            }
            s.Pos += 16;
            if (*((char*) s.pBuf + s.Pos) == '>')
            {
              s.Pos += 1;
            }
            else
            {
              s.ErrorID();
            }
          }
        }
        s.NodeIdx--;
        s.SkipWhitespace();
        s.NodeIdx++;
        s.NodeIndex[s.NodeIdx] = "VALUE-CONFIG-CLASSES";
        s.Reserve(22);
        // The three *-CONFIG-CLASSES wrappers are read at separate slots (IMPLEMENTATION,
        // MULTIPLICITY, VALUE), matching the order in __ToXml.
        if (MatchAt(s, 0, "<VALUE-CONFIG-CLASSES") && s.IsNameEnd(21))
        {
          s.Pos += 21;
          bool z;
          o.m_VALUE_CONFIG_CLASSES = ECUC_INTEGER_PARAM_DEFVALUE_CONFIG_CLASSES.__FromXml(s, out z);
          if (z)
          {
            s.Reserve(23);
            if (!MatchAt(s, 0, "</VALUE-CONFIG-CLASSES"))
            {
              s.TagMismatch("VALUE-CONFIG-CLASSES");
            }
            s.Pos += 22;
            if (*((char*) s.pBuf + s.Pos) == '>')
            {
              s.Pos += 1;
            }
            else
            {
              s.ErrorID();
            }
          }
        }
        s.NodeIdx--;
        s.SkipWhitespace();
        s.NodeIdx++;
        s.NodeIndex[s.NodeIdx] = "DERIVATION";
        s.Reserve(12);
        // DERIVATION sits between VALUE-CONFIG-CLASSES and SYMBOLIC-NAME-VALUE in both directions.
        if (MatchAt(s, 0, "<DERIVATION") && s.IsNameEnd(11))
        {
          s.Pos += 11;
          bool z;
          o.m_DERIVATION = ECUC_DERIVATION_SPECIFICATION.__FromXml(s, out z);
          if (z)
          {
            s.Reserve(13);
            if (!MatchAt(s, 0, "</DERIVATION"))
            {
              s.TagMismatch("DERIVATION");
            }
            s.Pos += 12;
            if (*((char*) s.pBuf + s.Pos) == '>')
            {
              s.Pos += 1;
            }
            else
            {
              s.ErrorID();
            }
          }
        }
        s.NodeIdx--;
        s.SkipWhitespace();
        s.NodeIdx++;
        s.NodeIndex[s.NodeIdx] = "SYMBOLIC-NAME-VALUE";
        s.Reserve(21);
        if (MatchAt(s, 0, "<SYMBOLIC-NAME-VALUE") && s.IsNameEnd(20))
        {
          s.Pos += 20;
          bool z;
          o.m_SYMBOLIC_NAME_VALUE = BOOLEAN.__FromXml(s, out z);
          if (z)
          {
            s.Reserve(22);
            if (!MatchAt(s, 0, "</SYMBOLIC-NAME-VALUE"))
            {
              s.TagMismatch("SYMBOLIC-NAME-VALUE");
            }
            s.Pos += 21;
            if (*((char*) s.pBuf + s.Pos) == '>')
            {
              s.Pos += 1;
            }
            else
            {
              s.ErrorID();
            }
          }
        }
        s.NodeIdx--;
        s.SkipWhitespace();
        s.NodeIdx++;
        s.NodeIndex[s.NodeIdx] = "WITH-AUTO";
        s.Reserve(11);
        if (MatchAt(s, 0, "<WITH-AUTO") && s.IsNameEnd(10))
        {
          s.Pos += 10;
          bool z;
          o.m_WITH_AUTO = BOOLEAN.__FromXml(s, out z);
          if (z)
          {
            s.Reserve(12);
            if (!MatchAt(s, 0, "</WITH-AUTO"))
            {
              s.TagMismatch("WITH-AUTO");
            }
            s.Pos += 11;
            if (*((char*) s.pBuf + s.Pos) == '>')
            {
              s.Pos += 1;
            }
            else
            {
              s.ErrorID();
            }
          }
        }
        s.NodeIdx--;
        s.SkipWhitespace();
        s.NodeIdx++;
        s.NodeIndex[s.NodeIdx] = "DEFAULT-VALUE";
        s.Reserve(15);
        // The last three children read DEFAULT-VALUE, MAX and MIN with the same parser type. No
        // range relation between them is checked.
        if (MatchAt(s, 0, "<DEFAULT-VALUE") && s.IsNameEnd(14))
        {
          s.Pos += 14;
          bool z;
          o.m_DEFAULT_VALUE = UNLIMITED_INTEGER_VALUE_VARIATION_POINT.__FromXml(s, out z);
          if (z)
          {
            s.Reserve(16);
            if (!MatchAt(s, 0, "</DEFAULT-VALUE"))
            {
              s.TagMismatch("DEFAULT-VALUE");
            }
            s.Pos += 15;
            if (*((char*) s.pBuf + s.Pos) == '>')
            {
              s.Pos += 1;
            }
            else
            {
              s.ErrorID();
            }
          }
        }
        s.NodeIdx--;
        s.SkipWhitespace();
        s.NodeIdx++;
        s.NodeIndex[s.NodeIdx] = "MAX";
        s.Reserve(5);
        // Five characters for "<MAX" plus the IsNameEnd check at offset 4. This is what stops a
        // longer name beginning with "MAX" from being taken for this element.
        if (MatchAt(s, 0, "<MAX") && s.IsNameEnd(4))
        {
          s.Pos += 4;
          bool z;
          o.m_MAX = UNLIMITED_INTEGER_VALUE_VARIATION_POINT.__FromXml(s, out z);
          if (z)
          {
            s.Reserve(6);
            if (!MatchAt(s, 0, "</MAX"))
            {
              s.TagMismatch("MAX");
            }
            s.Pos += 5;
            if (*((char*) s.pBuf + s.Pos) == '>')
            {
              s.Pos += 1;
            }
            else
            {
              s.ErrorID();
            }
          }
        }
        s.NodeIdx--;
        s.SkipWhitespace();
        s.NodeIdx++;
        s.NodeIndex[s.NodeIdx] = "MIN";
        s.Reserve(5);
        // MIN is the last child tried. Any element still left after it, such as a repeated MAX or
        // an out-of-order child, is left unread for the caller.
        if (MatchAt(s, 0, "<MIN") && s.IsNameEnd(4))
        {
          s.Pos += 4;
          bool z;
          o.m_MIN = UNLIMITED_INTEGER_VALUE_VARIATION_POINT.__FromXml(s, out z);
          if (z)
          {
            s.Reserve(6);
            if (!MatchAt(s, 0, "</MIN"))
            {
              s.TagMismatch("MIN");
            }
            s.Pos += 5;
            if (*((char*) s.pBuf + s.Pos) == '>')
            {
              s.Pos += 1;
            }
            else
            {
              s.ErrorID();
            }
          }
        }
        // Pops MIN and skips trailing whitespace, so the cursor rests at the closing tag or at any
        // unread element.
        s.NodeIdx--;
        s.SkipWhitespace();
      }
      else
      {
        // For an element without content, only the whitespace after the start tag is skipped, and
        // the object keeps just its attributes.
        s.SkipWhitespace();
      }
      // The returned object has null for every child that was absent. A null SHORT-NAME is
      // possible only when bScanEndTag is false, because in the content case its absence throws.
      return o;
    }
  }

}
