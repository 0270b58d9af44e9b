/*
 * Maps one ECUC-BOOLEAN-PARAM-DEF XML element to and from an object that holds one nullable field
 * per child element. ToXml writes the start tag with its S, T and UUID attributes, then each
 * non-null child in a fixed order, then the closing tag. FromXml reads the attributes in any order
 * and the children in that same fixed order, and leaves a field null when its child is absent.
 * Parsing works directly on the XmlStreamScanner cursor: ScanChildStart and ScanChildEnd match tag
 * text with IsAt and advance m_uCur. Every ScanChildStart pushes onto the scanner's tag stack, and
 * FromXml pops it after each attempt. Both public entry points call global::d.h.oop.Initialize
 * before doing anything else.
 */
using ValreRex.Xml.Dialects.File_ECUC_BOOLEAN_PARAM_DEF;
namespace ValreRex.ASLL
{
  public partial class ECUC_BOOLEAN_PARAM_DEF : ValreRex.ASLL.ARIdentifiable
  {
    /// <summary>
    /// Each child field starts as null, and null means the element is absent. ToXml_ skips null
    /// fields, and FromXml only assigns a field when the matching child tag is found, so an object
    /// read from XML without that child keeps null here.
    /// </summary>
    protected ValreRex.ASLL.ECUC_BOOLEAN_PARAM_DEFSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
    protected ValreRex.ASLL.ECUC_BOOLEAN_PARAM_DEFRELATED_TRACE_ITEM_REF m_RELATED_TRACE_ITEM_REF = null;
    protected ValreRex.ASLL.ECUC_BOOLEAN_PARAM_DEFECUC_VALIDATION_CONDS m_ECUC_VALIDATION_CONDS = null;
    protected ValreRex.ASLL.ECUC_CONDITION_SPECIFICATION m_ECUC_COND = null;
    protected ValreRex.ASLL.POSITIVE_INTEGER_VALUE_VARIATION_POINT m_LOWER_MULTIPLICITY = null;
    protected ValreRex.ASLL.POSITIVE_INTEGER_VALUE_VARIATION_POINT m_UPPER_MULTIPLICITY = null;
    protected ValreRex.ASLL.BOOLEAN_VALUE_VARIATION_POINT m_UPPER_MULTIPLICITY_INFINITE = null;
    protected ValreRex.ASLL.ECUC_SCOPE_ENUM m_SCOPE = null;
    protected ValreRex.ASLL.ECUC_CONFIGURATION_CLASS_AFFECTION m_CONFIGURATION_CLASS_AFFECTION = null;
    protected ValreRex.ASLL.ECUC_BOOLEAN_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES m_IMPLEMENTATION_CONFIG_CLASSES = null;
    protected ValreRex.ASLL.ECUC_BOOLEAN_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES m_MULTIPLICITY_CONFIG_CLASSES = null;
    protected ValreRex.ASLL.STRING m_ORIGIN = null;
    protected ValreRex.ASLL.BOOLEAN m_POST_BUILD_VARIANT_MULTIPLICITY = null;
    protected ValreRex.ASLL.BOOLEAN m_POST_BUILD_VARIANT_VALUE = null;
    protected ValreRex.ASLL.BOOLEAN m_REQUIRES_INDEX = null;
    protected ValreRex.ASLL.ECUC_BOOLEAN_PARAM_DEFVALUE_CONFIG_CLASSES m_VALUE_CONFIG_CLASSES = null;
    protected ValreRex.ASLL.ECUC_DERIVATION_SPECIFICATION m_DERIVATION = null;
    protected ValreRex.ASLL.BOOLEAN m_SYMBOLIC_NAME_VALUE = null;
    protected ValreRex.ASLL.BOOLEAN m_WITH_AUTO = null;
    protected ValreRex.ASLL.BOOLEAN_VALUE_VARIATION_POINT m_DEFAULT_VALUE = null;
    
    /// <summary>
    /// The properties below are plain pass-throughs to the m_ fields with no validation. Assigning
    /// null removes the child from the next ToXml output.
    /// </summary>
    public ValreRex.ASLL.ECUC_BOOLEAN_PARAM_DEFSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
    public ValreRex.ASLL.ECUC_BOOLEAN_PARAM_DEFRELATED_TRACE_ITEM_REF RELATED_TRACE_ITEM_REF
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
    public ValreRex.ASLL.ECUC_BOOLEAN_PARAM_DEFECUC_VALIDATION_CONDS ECUC_VALIDATION_CONDS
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
    public ValreRex.ASLL.ECUC_CONDITION_SPECIFICATION ECUC_COND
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
    public ValreRex.ASLL.POSITIVE_INTEGER_VALUE_VARIATION_POINT LOWER_MULTIPLICITY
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
    public ValreRex.ASLL.POSITIVE_INTEGER_VALUE_VARIATION_POINT UPPER_MULTIPLICITY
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
    public ValreRex.ASLL.BOOLEAN_VALUE_VARIATION_POINT UPPER_MULTIPLICITY_INFINITE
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
    public ValreRex.ASLL.ECUC_SCOPE_ENUM SCOPE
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
    public ValreRex.ASLL.ECUC_CONFIGURATION_CLASS_AFFECTION CONFIGURATION_CLASS_AFFECTION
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
    public ValreRex.ASLL.ECUC_BOOLEAN_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES IMPLEMENTATION_CONFIG_CLASSES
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
    public ValreRex.ASLL.ECUC_BOOLEAN_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES MULTIPLICITY_CONFIG_CLASSES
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
    public ValreRex.ASLL.STRING ORIGIN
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
    public ValreRex.ASLL.BOOLEAN POST_BUILD_VARIANT_MULTIPLICITY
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
    public ValreRex.ASLL.BOOLEAN POST_BUILD_VARIANT_VALUE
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
    public ValreRex.ASLL.BOOLEAN REQUIRES_INDEX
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
    public ValreRex.ASLL.ECUC_BOOLEAN_PARAM_DEFVALUE_CONFIG_CLASSES VALUE_CONFIG_CLASSES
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
    public ValreRex.ASLL.ECUC_DERIVATION_SPECIFICATION DERIVATION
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
    public ValreRex.ASLL.BOOLEAN SYMBOLIC_NAME_VALUE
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
    public ValreRex.ASLL.BOOLEAN WITH_AUTO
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
    public ValreRex.ASLL.BOOLEAN_VALUE_VARIATION_POINT DEFAULT_VALUE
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
    /// <summary>
    /// Public serialisation entry point. It writes this element under sTag and then ends the line
    /// with CRLF. ToXml_ itself ends with CloseTag and adds no line break.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      global::d.h.oop.Initialize();
      // sType is the type name the caller expects at this position. ToXml_ compares it with this
      // element's own type name to decide whether an xsi:type attribute is needed.
      this.ToXml_(sbXml, sTag, sType);
      sbXml.Write('\r', '\n');
    }
    /// <summary>
    /// Writes the start tag and attributes, the children in schema order, and the closing tag. The
    /// order of the if-blocks below must match the order in which FromXml reads the children,
    /// because FromXml never looks back for an earlier child.
    /// </summary>
    internal void ToXml_(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Size estimate passed to Grow before writing. Each present attribute adds 8 per character
      // to fixed amounts. With sTag "ECUC-BOOLEAN-PARAM-DEF" (22 chars), S and T null and a
      // 36-char UUID, the sum is 5+22+5+0+5+0+8+288+22+12 = 367.
      int u = 5 + sTag.Length + 5 + (((m_S != null)) ? (m_S.Length * 8) : 0) + 5 + (((m_T != null)) ? (m_T.Length * 8) : 0) + 8 + (((m_UUID != null)) ? (m_UUID.Length * 8) : 0) + 22 + 12;
      sbXml.Grow((uint)u);
      sbXml.Write('<');
      sbXml.Write(sTag);
      // The xsi:type attribute is written only when the expected type differs from this element's
      // type. When a caller passes "ECUC-BOOLEAN-PARAM-DEF" as sType, the tag is written without
      // it.
      if (sType != "ECUC-BOOLEAN-PARAM-DEF")
      {
        sbXml.Write(" xsi:type=\"ECUC-BOOLEAN-PARAM-DEF\"");
      }
      // Attribute values go through WriteEscaped, and each attribute is written only when its
      // field is non-null. An empty string is still written as an attribute.
      if (m_S != null)
      {
        sbXml.Write(" S=\"");
        sbXml.WriteEscaped(m_S);
        sbXml.Write('\"');
      }
      if (m_T != null)
      {
        sbXml.Write(" T=\"");
        sbXml.WriteEscaped(m_T);
        sbXml.Write('\"');
      }
      if (m_UUID != null)
      {
        sbXml.Write(" UUID=\"");
        sbXml.WriteEscaped(m_UUID);
        sbXml.Write('\"');
      }
      // The start tag is always written in open form followed by CRLF, even when no child is
      // present. It is never self-closed, so CloseTag always follows.
      sbXml.Write('>', '\r', '\n');
      // SHORT-NAME comes first. FromXml requires it and throws without it, so output from an
      // object whose m_SHORT_NAME is null cannot be read back by FromXml.
      if (m_SHORT_NAME != null)
      {
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      }
      // Children written through the two-argument ToXml overload receive only a tag and no
      // expected type name.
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
      // From this child onward the fields are declared in this class body. The children before it
      // are written from fields that this class body does not declare.
      if (m_RELATED_TRACE_ITEM_REF != null)
      {
        m_RELATED_TRACE_ITEM_REF.ToXml(sbXml, "RELATED-TRACE-ITEM-REF", "ECUC-BOOLEAN-PARAM-DEFRELATED-TRACE-ITEM-REF");
      }
      if (m_ECUC_VALIDATION_CONDS != null)
      {
        m_ECUC_VALIDATION_CONDS.ToXml(sbXml, "ECUC-VALIDATION-CONDS");
      }
      if (m_ECUC_COND != null)
      {
        m_ECUC_COND.ToXml(sbXml, "ECUC-COND", "ECUC-CONDITION-SPECIFICATION");
      }
      if (m_LOWER_MULTIPLICITY != null)
      {
        m_LOWER_MULTIPLICITY.ToXml(sbXml, "LOWER-MULTIPLICITY", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
      }
      if (m_UPPER_MULTIPLICITY != null)
      {
        m_UPPER_MULTIPLICITY.ToXml(sbXml, "UPPER-MULTIPLICITY", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
      }
      if (m_UPPER_MULTIPLICITY_INFINITE != null)
      {
        m_UPPER_MULTIPLICITY_INFINITE.ToXml(sbXml, "UPPER-MULTIPLICITY-INFINITE", "BOOLEAN-VALUE-VARIATION-POINT");
      }
      if (m_SCOPE != null)
      {
        m_SCOPE.ToXml(sbXml, "SCOPE", "ECUC-SCOPE-ENUM");
      }
      if (m_CONFIGURATION_CLASS_AFFECTION != null)
      {
        m_CONFIGURATION_CLASS_AFFECTION.ToXml(sbXml, "CONFIGURATION-CLASS-AFFECTION", "ECUC-CONFIGURATION-CLASS-AFFECTION");
      }
      if (m_IMPLEMENTATION_CONFIG_CLASSES != null)
      {
        m_IMPLEMENTATION_CONFIG_CLASSES.ToXml(sbXml, "IMPLEMENTATION-CONFIG-CLASSES");
      }
      if (m_MULTIPLICITY_CONFIG_CLASSES != null)
      {
        m_MULTIPLICITY_CONFIG_CLASSES.ToXml(sbXml, "MULTIPLICITY-CONFIG-CLASSES");
      }
      if (m_ORIGIN != null)
      {
        m_ORIGIN.ToXml(sbXml, "ORIGIN", "STRING");
      }
      if (m_POST_BUILD_VARIANT_MULTIPLICITY != null)
      {
        m_POST_BUILD_VARIANT_MULTIPLICITY.ToXml(sbXml, "POST-BUILD-VARIANT-MULTIPLICITY", "BOOLEAN");
      }
      if (m_POST_BUILD_VARIANT_VALUE != null)
      {
        m_POST_BUILD_VARIANT_VALUE.ToXml(sbXml, "POST-BUILD-VARIANT-VALUE", "BOOLEAN");
      }
      if (m_REQUIRES_INDEX != null)
      {
        m_REQUIRES_INDEX.ToXml(sbXml, "REQUIRES-INDEX", "BOOLEAN");
      }
      if (m_VALUE_CONFIG_CLASSES != null)
      {
        m_VALUE_CONFIG_CLASSES.ToXml(sbXml, "VALUE-CONFIG-CLASSES");
      }
      if (m_DERIVATION != null)
      {
        m_DERIVATION.ToXml(sbXml, "DERIVATION", "ECUC-DERIVATION-SPECIFICATION");
      }
      if (m_SYMBOLIC_NAME_VALUE != null)
      {
        m_SYMBOLIC_NAME_VALUE.ToXml(sbXml, "SYMBOLIC-NAME-VALUE", "BOOLEAN");
      }
      if (m_WITH_AUTO != null)
      {
        m_WITH_AUTO.ToXml(sbXml, "WITH-AUTO", "BOOLEAN");
      }
      if (m_DEFAULT_VALUE != null)
      {
        m_DEFAULT_VALUE.ToXml(sbXml, "DEFAULT-VALUE", "BOOLEAN-VALUE-VARIATION-POINT");
      }
      // Closes the element with sTag, the same tag the start tag used.
      sbXml.CloseTag(sTag);
    }
    /// <summary>
    /// Parses a complete XML string whose root is expected to be ECUC-BOOLEAN-PARAM-DEF. The
    /// end-tag flag returned by the inner FromXml is received here but not used further.
    /// </summary>
    public static ValreRex.ASLL.ECUC_BOOLEAN_PARAM_DEF FromXml(string sXml)
    {
      global::d.h.oop.Initialize();
      // The scanner is disposed by the using block even when parsing throws an XmlScanException.
      using (global::Native.XmlStreamScanner xmlScanner = new global::Native.XmlStreamScanner(sXml, "ECUC-BOOLEAN-PARAM-DEF", false))
      {
        bool bScanEndTag;
        return FromXml(xmlScanner, out bScanEndTag);
      }
    }
    /// <summary>
    /// Compares sText character by character against the scanner buffer, starting uOffset
    /// characters past the cursor. It returns false at the first mismatch and returns true for an
    /// empty sText. Callers first call ExpandBuffer with enough length to cover the characters
    /// being compared.
    /// </summary>
    private static unsafe bool IsAt(global::Native.XmlStreamScanner s, uint uOffset, string sText)
    {
      // The pointer is cast to char* before the offsets are added, so both m_uCur and uOffset
      // count characters, not bytes. With m_uCur at 10 and uOffset 1, the comparison starts at
      // character 11.
      char* pText = (char*)(void*)s.m_pCur + s.m_uCur + uOffset;
      for (int i = 0; i < sText.Length; i++)
      {
        if (pText[i] != sText[i])
        {
          return false;
        }
      }
      return true;
    }
    /// <summary>
    /// Tries to match "&lt;" followed by sTag at the next non-space position. On success it moves
    /// the cursor just past the tag name, so the child's own FromXml starts at its attributes or
    /// "&gt;".
    /// </summary>
    private static bool ScanChildStart(global::Native.XmlStreamScanner s, string sTag)
    {
      s.SkipSpace();
      // The tag is pushed even when the match fails. For this reason FromXml decrements
      // m_iTagStack after every attempt, matched or not, to keep the stack balanced.
      s.m_iTagStack++;
      s.m_sTags[s.m_iTagStack] = sTag;
      uint uLength = (uint)sTag.Length;
      s.ExpandBuffer(uLength + 2u);
      // All three checks must pass. ExpandData is only evaluated after both text comparisons
      // succeed, because && short-circuits.
      if (IsAt(s, 0u, "<") && IsAt(s, 1u, sTag) && s.ExpandData(uLength + 1u))
      {
        // This skips "<" plus the tag name. For "SHORT-NAME" (10 chars) the cursor moves 11
        // characters.
        s.m_uCur += uLength + 1u;
        return true;
      }
      return false;
    }
    /// <summary>
    /// Consumes "&lt;/" + sTag + "&gt;" at the cursor. For "DESC" it moves past 6 characters for
    /// "&lt;/DESC" and then one more for "&gt;". A wrong tag is passed to BadTag, and a missing
    /// "&gt;" is passed to BadChar.
    /// </summary>
    private static void ScanChildEnd(global::Native.XmlStreamScanner s, string sTag)
    {
      uint uLength = (uint)sTag.Length;
      // uLength + 3 covers exactly "</", the tag name and ">".
      s.ExpandBuffer(uLength + 3u);
      if (!(IsAt(s, 0u, "</") && IsAt(s, 2u, sTag)))
      {
        s.BadTag(sTag);
      }
      // The cursor advances past "</" and the tag name even when the BadTag branch ran.
      s.m_uCur += uLength + 2u;
      if (IsAt(s, 0u, ">"))
      {
        s.m_uCur++;
      }
      else
      {
        s.BadChar();
      }
    }
    /// <summary>
    /// Builds an object from a scanner positioned just after the start tag name. First it reads
    /// attributes up to "&gt;" or "/&gt;", then the children in fixed order. bScanEndTag tells the
    /// caller whether it must still match this element's closing tag.
    /// </summary>
    internal static ValreRex.ASLL.ECUC_BOOLEAN_PARAM_DEF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      ValreRex.ASLL.ECUC_BOOLEAN_PARAM_DEF paramDef = new ValreRex.ASLL.ECUC_BOOLEAN_PARAM_DEF();
      // These three flags only exist to reject a repeated S, T or UUID attribute with EDUPATTRIB.
      bool bHasS = false;
      bool bHasT = false;
      bool bHasUuid = false;
      // Each pass consumes one attribute and continues. The loop only exits when the cursor
      // reaches ">" or "/>".
      while (true)
      {
        s.SkipSpace();
        // Five characters cover the longest text probed in this loop, "UUID=".
        s.ExpandBuffer(5u);
        // m_sCurAttrib is set to the name being probed before each test and cleared to null after
        // the loop.
        s.m_sCurAttrib = "S";
        if (IsAt(s, 0u, "S="))
        {
          s.m_uCur += 2u;
          if (bHasS)
          {
            // A second S attribute throws before its value is scanned. The cursor has already
            // moved past "S=" at that point.
            throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.EDUPATTRIB, "S", s.m_sStream);
          }
          paramDef.m_S = s.ScanString();
          bHasS = true;
          continue;
        }
        s.m_sCurAttrib = "T";
        if (IsAt(s, 0u, "T="))
        {
          s.m_uCur += 2u;
          if (bHasT)
          {
            throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.EDUPATTRIB, "T", s.m_sStream);
          }
          paramDef.m_T = s.ScanString();
          bHasT = true;
          continue;
        }
        s.m_sCurAttrib = "UUID";
        if (IsAt(s, 0u, "UUID="))
        {
          s.m_uCur += 5u;
          if (bHasUuid)
          {
            throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.EDUPATTRIB, "UUID", s.m_sStream);
          }
          paramDef.m_UUID = s.ScanString();
          bHasUuid = true;
          continue;
        }
        // An attribute that is not S, T or UUID falls through to ScanAttrib. Its value is not
        // stored on the object.
        if (IsAt(s, 0u, ">") || IsAt(s, 0u, "/>"))
        {
          break;
        }
        s.ScanAttrib();
      }
      s.m_sCurAttrib = null;
      // ">" means an open start tag: children follow, and the caller must match the closing tag.
      bScanEndTag = true;
      if (IsAt(s, 0u, ">"))
      {
        s.m_uCur++;
      }
      else
      {
        // For any other ending, ScanEndTag's result decides both whether children are read here
        // and what the caller is told through bScanEndTag.
        bScanEndTag = s.ScanEndTag();
      }
      // Children are matched one by one in the same order as ToXml_ writes them. A child that
      // appears out of this order is not matched and stays in the stream unconsumed when this
      // method returns.
      if (bScanEndTag)
      {
        bool bChildEndTag;
        // Each child FromXml reports through bChildEndTag whether its closing tag still has to be
        // consumed here. That is why ScanChildEnd only runs when the flag is true.
        if (ScanChildStart(s, "SHORT-NAME"))
        {
          paramDef.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bChildEndTag);
          if (bChildEndTag)
          {
            ScanChildEnd(s, "SHORT-NAME");
          }
        }
        else
        {
          // SHORT-NAME is the only child whose absence throws (EUNEXPTAG). Every other child below
          // is optional and simply left null.
          throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.EUNEXPTAG, "SHORT-NAME", s.m_sStream);
        }
        // This pops the push made by ScanChildStart. On the throw path above, the pop never
        // happens.
        s.m_iTagStack--;
        // Optional children follow the same pattern: attempt the match, parse on success, pop the
        // tag stack either way.
        if (ScanChildStart(s, "SHORT-NAME-FRAGMENTS"))
        {
          paramDef.m_SHORT_NAME_FRAGMENTS = ECUC_BOOLEAN_PARAM_DEFSHORT_NAME_FRAGMENTS.FromXml(s, out bChildEndTag);
          if (bChildEndTag)
          {
            ScanChildEnd(s, "SHORT-NAME-FRAGMENTS");
          }
        }
        s.m_iTagStack--;
        if (ScanChildStart(s, "LONG-NAME"))
        {
          paramDef.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bChildEndTag);
          if (bChildEndTag)
          {
            ScanChildEnd(s, "LONG-NAME");
          }
        }
        s.m_iTagStack--;
        if (ScanChildStart(s, "DESC"))
        {
          paramDef.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bChildEndTag);
          if (bChildEndTag)
          {
            ScanChildEnd(s, "DESC");
          }
        }
        s.m_iTagStack--;
        if (ScanChildStart(s, "CATEGORY"))
        {
          paramDef.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bChildEndTag);
          if (bChildEndTag)
          {
            ScanChildEnd(s, "CATEGORY");
          }
        }
        s.m_iTagStack--;
        if (ScanChildStart(s, "ADMIN-DATA"))
        {
          paramDef.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bChildEndTag);
          if (bChildEndTag)
          {
            ScanChildEnd(s, "ADMIN-DATA");
          }
        }
        s.m_iTagStack--;
        if (ScanChildStart(s, "INTRODUCTION"))
        {
          paramDef.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bChildEndTag);
          if (bChildEndTag)
          {
            ScanChildEnd(s, "INTRODUCTION");
          }
        }
        s.m_iTagStack--;
        if (ScanChildStart(s, "ANNOTATIONS"))
        {
          paramDef.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bChildEndTag);
          if (bChildEndTag)
          {
            ScanChildEnd(s, "ANNOTATIONS");
          }
        }
        s.m_iTagStack--;
        if (ScanChildStart(s, "RELATED-TRACE-ITEM-REF"))
        {
          paramDef.m_RELATED_TRACE_ITEM_REF = ECUC_BOOLEAN_PARAM_DEFRELATED_TRACE_ITEM_REF.FromXml(s, out bChildEndTag);
          if (bChildEndTag)
          {
            ScanChildEnd(s, "RELATED-TRACE-ITEM-REF");
          }
        }
        s.m_iTagStack--;
        if (ScanChildStart(s, "ECUC-VALIDATION-CONDS"))
        {
          paramDef.m_ECUC_VALIDATION_CONDS = ECUC_BOOLEAN_PARAM_DEFECUC_VALIDATION_CONDS.FromXml(s, out bChildEndTag);
          if (bChildEndTag)
          {
            ScanChildEnd(s, "ECUC-VALIDATION-CONDS");
          }
        }
        s.m_iTagStack--;
        if (ScanChildStart(s, "ECUC-COND"))
        {
          paramDef.m_ECUC_COND = ECUC_CONDITION_SPECIFICATION.FromXml(s, out bChildEndTag);
          if (bChildEndTag)
          {
            ScanChildEnd(s, "ECUC-COND");
          }
        }
        s.m_iTagStack--;
        if (ScanChildStart(s, "LOWER-MULTIPLICITY"))
        {
          paramDef.m_LOWER_MULTIPLICITY = POSITIVE_INTEGER_VALUE_VARIATION_POINT.FromXml(s, out bChildEndTag);
          if (bChildEndTag)
          {
            ScanChildEnd(s, "LOWER-MULTIPLICITY");
          }
        }
        s.m_iTagStack--;
        if (ScanChildStart(s, "UPPER-MULTIPLICITY"))
        {
          paramDef.m_UPPER_MULTIPLICITY = POSITIVE_INTEGER_VALUE_VARIATION_POINT.FromXml(s, out bChildEndTag);
          if (bChildEndTag)
          {
            ScanChildEnd(s, "UPPER-MULTIPLICITY");
          }
        }
        s.m_iTagStack--;
        if (ScanChildStart(s, "UPPER-MULTIPLICITY-INFINITE"))
        {
          paramDef.m_UPPER_MULTIPLICITY_INFINITE = BOOLEAN_VALUE_VARIATION_POINT.FromXml(s, out bChildEndTag);
          if (bChildEndTag)
          {
            ScanChildEnd(s, "UPPER-MULTIPLICITY-INFINITE");
          }
        }
        s.m_iTagStack--;
        if (ScanChildStart(s, "SCOPE"))
        {
          paramDef.m_SCOPE = ECUC_SCOPE_ENUM.FromXml(s, out bChildEndTag);
          if (bChildEndTag)
          {
            ScanChildEnd(s, "SCOPE");
          }
        }
        s.m_iTagStack--;
        if (ScanChildStart(s, "CONFIGURATION-CLASS-AFFECTION"))
        {
          paramDef.m_CONFIGURATION_CLASS_AFFECTION = ECUC_CONFIGURATION_CLASS_AFFECTION.FromXml(s, out bChildEndTag);
          if (bChildEndTag)
          {
            ScanChildEnd(s, "CONFIGURATION-CLASS-AFFECTION");
          }
        }
        s.m_iTagStack--;
        if (ScanChildStart(s, "IMPLEMENTATION-CONFIG-CLASSES"))
        {
          paramDef.m_IMPLEMENTATION_CONFIG_CLASSES = ECUC_BOOLEAN_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES.FromXml(s, out bChildEndTag);
          if (bChildEndTag)
          {
            ScanChildEnd(s, "IMPLEMENTATION-CONFIG-CLASSES");
          }
        }
        s.m_iTagStack--;
        if (ScanChildStart(s, "MULTIPLICITY-CONFIG-CLASSES"))
        {
          paramDef.m_MULTIPLICITY_CONFIG_CLASSES = ECUC_BOOLEAN_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES.FromXml(s, out bChildEndTag);
          if (bChildEndTag)
          {
            ScanChildEnd(s, "MULTIPLICITY-CONFIG-CLASSES");
          }
        }
        s.m_iTagStack--;
        if (ScanChildStart(s, "ORIGIN"))
        {
          paramDef.m_ORIGIN = STRING.FromXml(s, out bChildEndTag);
          if (bChildEndTag)
          {
            ScanChildEnd(s, "ORIGIN");
          }
        }
        s.m_iTagStack--;
        if (ScanChildStart(s, "POST-BUILD-VARIANT-MULTIPLICITY"))
        {
          paramDef.m_POST_BUILD_VARIANT_MULTIPLICITY = BOOLEAN.FromXml(s, out bChildEndTag);
          if (bChildEndTag)
          {
            ScanChildEnd(s, "POST-BUILD-VARIANT-MULTIPLICITY");
          }
        }
        s.m_iTagStack--;
        if (ScanChildStart(s, "POST-BUILD-VARIANT-VALUE"))
        {
          paramDef.m_POST_BUILD_VARIANT_VALUE = BOOLEAN.FromXml(s, out bChildEndTag);
          if (bChildEndTag)
          {
            ScanChildEnd(s, "POST-BUILD-VARIANT-VALUE");
          }
        }
        s.m_iTagStack--;
        if (ScanChildStart(s, "REQUIRES-INDEX"))
        {
          paramDef.m_REQUIRES_INDEX = BOOLEAN.FromXml(s, out bChildEndTag);
          if (bChildEndTag)
          {
            ScanChildEnd(s, "REQUIRES-INDEX");
          }
        }
        s.m_iTagStack--;
        if (ScanChildStart(s, "VALUE-CONFIG-CLASSES"))
        {
          paramDef.m_VALUE_CONFIG_CLASSES = ECUC_BOOLEAN_PARAM_DEFVALUE_CONFIG_CLASSES.FromXml(s, out bChildEndTag);
          if (bChildEndTag)
          {
            ScanChildEnd(s, "VALUE-CONFIG-CLASSES");
          }
        }
        s.m_iTagStack--;
        if (ScanChildStart(s, "DERIVATION"))
        {
          paramDef.m_DERIVATION = ECUC_DERIVATION_SPECIFICATION.FromXml(s, out bChildEndTag);
          if (bChildEndTag)
          {
            ScanChildEnd(s, "DERIVATION");
          }
        }
        s.m_iTagStack--;
        if (ScanChildStart(s, "SYMBOLIC-NAME-VALUE"))
        {
          paramDef.m_SYMBOLIC_NAME_VALUE = BOOLEAN.FromXml(s, out bChildEndTag);
          if (bChildEndTag)
          {
            ScanChildEnd(s, "SYMBOLIC-NAME-VALUE");
          }
        }
        s.m_iTagStack--;
        if (ScanChildStart(s, "WITH-AUTO"))
        {
          paramDef.m_WITH_AUTO = BOOLEAN.FromXml(s, out bChildEndTag);
          if (bChildEndTag)
          {
            ScanChildEnd(s, "WITH-AUTO");
          }
        }
        s.m_iTagStack--;
        // DEFAULT-VALUE is the last child read, and it matches the last block written by ToXml_.
        if (ScanChildStart(s, "DEFAULT-VALUE"))
        {
          paramDef.m_DEFAULT_VALUE = BOOLEAN_VALUE_VARIATION_POINT.FromXml(s, out bChildEndTag);
          if (bChildEndTag)
          {
            ScanChildEnd(s, "DEFAULT-VALUE");
          }
        }
        s.m_iTagStack--;
      }
      // Whitespace after the last child or the start tag is skipped, so the caller's ScanChildEnd
      // can compare the closing tag text directly at the cursor.
      s.SkipSpace();
      return paramDef;
    }
  }
}
