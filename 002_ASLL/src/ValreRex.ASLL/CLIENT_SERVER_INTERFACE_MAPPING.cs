/*
 * Writes a client-server interface mapping element as XML text and rebuilds one from a streaming
 * scanner. Writing emits the base-class attributes S, T and UUID, then each non-null child element
 * in a fixed order. Reading makes a fresh instance, loops over the start tag's attributes, and, if
 * the element has content, tries each child element once in that same order. All reads share the
 * scanner's character buffer, its current position and its tag-path stack. Each child reader
 * returns with the position at its own end tag, which the calling code then checks and skips.
 */
using XmlStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_INTERFACE_MAPPING;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class CLIENT_SERVER_INTERFACE_MAPPING : ARATPBluePrint
  {
    #region member
    /// <summary>
    /// Name fragments to use this CLIENT-SERVER-INTERFACE-MAPPING
    /// Together with the names fragments from the other mappings
    /// a blueprint shall be used to indicate the short names of instantiated
    /// mapping sets.
    /// 
    /// It has to be ensured that no ASIL level violations occur when
    /// applying the mappings to instances.
    /// </summary>
    protected CLIENT_SERVER_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS
    m_SHORT_NAME_FRAGMENTS;

    /// <summary>
    /// Policies to use this CLIENT-SERVER-INTERFACE-MAPPING
    /// </summary>
    protected CLIENT_SERVER_INTERFACE_MAPPINGBLUEPRINT_POLICYS
    m_BLUEPRINT_POLICYS;

    /// <summary>
    /// Backs VARIATION_POINT; written and read between SHORT-NAME-PATTERN and ERROR-MAPPINGS. It
    /// stays null when the element is absent from the input.
    /// </summary>
    protected VARIATION_POINT
    m_VARIATION_POINT;

    /// <summary>
    /// Error mappings which can be part of this
    /// CLIENT-SERVER-INTERFACE-MAPPING
    /// </summary>
    protected CLIENT_SERVER_INTERFACE_MAPPINGERROR_MAPPINGS
    m_ERROR_MAPPINGS;

    /// <summary>
    /// Operation mappings which can be part of this
    /// CLIENT-SERVER-INTERFACE-MAPPING
    /// </summary>
    protected CLIENT_SERVER_INTERFACE_MAPPINGOPERATION_MAPPINGS
    m_OPERATION_MAPPINGS;

    #endregion
    /// <summary>
    /// Name fragments to use this CLIENT-SERVER-INTERFACE-MAPPING
    /// Together with the names fragments from the other mappings
    /// a blueprint shall be used to indicate the short names of instantiated
    /// mapping sets.
    /// 
    /// It has to be ensured that no ASIL level violations occur when
    /// applying the mappings to instances.
    /// </summary>
    public CLIENT_SERVER_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS
      SHORT_NAME_FRAGMENTS
    { get {return m_SHORT_NAME_FRAGMENTS;}
      set {m_SHORT_NAME_FRAGMENTS = value;}}

    /// <summary>
    /// Policies to use this CLIENT-SERVER-INTERFACE-MAPPING
    /// </summary>
    public CLIENT_SERVER_INTERFACE_MAPPINGBLUEPRINT_POLICYS BLUEPRINT_POLICYS
    { get {return m_BLUEPRINT_POLICYS;}
      set {m_BLUEPRINT_POLICYS = value;}}

    /// <summary>
    /// Plain accessor over m_VARIATION_POINT; null means ToXmlElement writes no VARIATION-POINT
    /// child.
    /// </summary>
    public VARIATION_POINT VARIATION_POINT
    { get {return m_VARIATION_POINT;}
      set {m_VARIATION_POINT = value;}}

    /// <summary>
    /// Error mappings which can be part of this
    /// CLIENT-SERVER-INTERFACE-MAPPING
    /// </summary>
    public CLIENT_SERVER_INTERFACE_MAPPINGERROR_MAPPINGS ERROR_MAPPINGS
    { get {return m_ERROR_MAPPINGS;}
      set {m_ERROR_MAPPINGS = value;}}

    /// <summary>
    /// Operation mappings which can be part of this
    /// CLIENT-SERVER-INTERFACE-MAPPING
    /// </summary>
    public CLIENT_SERVER_INTERFACE_MAPPINGOPERATION_MAPPINGS OPERATION_MAPPINGS
    { get {return m_OPERATION_MAPPINGS;}
      set {m_OPERATION_MAPPINGS = value;}}

    /// <summary>
    /// Create XML string from instance members
    /// </summary>
    /// <param name="sbXml"></param>
    /// <param name="sTag"></param>
    /// <param name="sType"></param>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Writes the whole element, then a CR LF pair so the next sibling starts on a new line.
      this.ToXmlElement(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }
    /// <summary>
    /// Writes the start tag with attributes, the non-null children in schema order and the end tag.
    /// Nothing is escaped here beyond what AppendConverted does for attribute values. The child
    /// order must match the order FromXml reads them in, because the reader tries each child only
    /// once in sequence.
    /// </summary>
    internal override void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Estimates the characters this call will append so the writer can grow once up front.
      // Attribute lengths are weighted by 8 and fixed parts are added. For example, sTag of length
      // 10, S and T null and a 36-character UUID gives 5+10+5+0+5+0+8+288+31+12 = 364.
      int size = 5 + sTag.Length + 5 + (base.m_S != null ? base.m_S.Length * 8 : 0) + 5 + (base.m_T != null ? base.m_T.Length * 8 : 0) + 8 + (base.m_UUID != null ? base.m_UUID.Length * 8 : 0) + 31 + 12;  // 12 = 2*sTag.Length+7
      // The estimate is only a capacity hint; the appends below still work if it is too small.
      sbXml.SetMinimumCapacityWithLengthAdjust(((uint) size));


      sbXml.Append('<');
      sbXml.Append(sTag);
      // The xsi:type attribute is added only when the caller expects a different type name, so the
      // element's real type survives a round trip.
      if(sType != "CLIENT-SERVER-INTERFACE-MAPPING")
        sbXml.Append(" xsi:type=\"CLIENT-SERVER-INTERFACE-MAPPING\"");
      // Each attribute is written only when set, so a null field leaves no empty attribute in the
      // output.
      if(base.m_S != null)
        {
          sbXml.Append(" S=\"");
          sbXml.AppendConverted(base.m_S);
          sbXml.Append('"');}
      if(base.m_T != null)
        {
          sbXml.Append(" T=\"");
          sbXml.AppendConverted(base.m_T);
          sbXml.Append('"');}
      if(base.m_UUID != null)
        {
          sbXml.Append(" UUID=\"");
          sbXml.AppendConverted(base.m_UUID);
          sbXml.Append('"');}

      // Closes the start tag and breaks the line before the children. No self-closing form is
      // written, even when every child is null.
      sbXml.Append('>', '\r', '\n');


      // Children are written in a fixed sequence that mixes base-class fields with this class's
      // own fields. For example, SHORT-NAME-FRAGMENTS falls between SHORT-NAME and LONG-NAME, and
      // BLUEPRINT-POLICYS falls between ANNOTATIONS and SHORT-NAME-PATTERN.
      if(base.m_SHORT_NAME != null)
        base.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      // List-like children take only a tag, while single-valued children also get their expected
      // type name for the xsi:type check.
      if(m_SHORT_NAME_FRAGMENTS != null)
        m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      if(base.m_LONG_NAME != null)
        base.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      if(base.m_DESC != null)
        base.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      if(base.m_CATEGORY != null)
        base.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      if(base.m_ADMIN_DATA != null)
        base.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      if(base.m_INTRODUCTION != null)
        base.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      if(base.m_ANNOTATIONS != null)
        base.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      if(m_BLUEPRINT_POLICYS != null)
        m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
      if(base.m_SHORT_NAME_PATTERN != null)
        base.m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
      if(m_VARIATION_POINT != null)
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      if(m_ERROR_MAPPINGS != null)
        m_ERROR_MAPPINGS.ToXml(sbXml, "ERROR-MAPPINGS");
      if(m_OPERATION_MAPPINGS != null)
        m_OPERATION_MAPPINGS.ToXml(sbXml, "OPERATION-MAPPINGS");


        // The end tag is written even when no child was, giving a start and end pair with only a
        // line break between them.
        sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Create an instance from a XML stream
    /// </summary>
    /// <param name="sXml"></param> XML string to scan
    public static CLIENT_SERVER_INTERFACE_MAPPING FromXml(string sXml)
    {
      // Opens a scanner over the whole string with this element's tag name as the root. Disposing
      // it at the end of the using block releases it after parsing.
      using(XmlStream s = new XmlStream(sXml, "CLIENT-SERVER-INTERFACE-MAPPING", false))
      {
        bool bScanEndTag;
        // The flag telling whether the element had content is not needed by a top-level caller, so
        // it is discarded.
        return FromXml(s, out bScanEndTag);
      }
    }

    /// <summary>
    /// Create an instance from a XML stream
    /// </summary>
    /// <param name="s"></param> XmlStream->CLIENT_SERVER_INTERFACE_MAPPING
    internal static unsafe CLIENT_SERVER_INTERFACE_MAPPING FromXml(XmlStream s
    , out bool bScanEndTag)
    {
      // Every field starts null, and only elements and attributes found in the input are filled
      // in.
      CLIENT_SERVER_INTERFACE_MAPPING obj
        = new CLIENT_SERVER_INTERFACE_MAPPING();

      // Bit 0x1 marks S as seen, 0x2 marks T and 0x4 marks UUID. A second occurrence of the same
      // attribute throws DoubleAttr instead of silently overwriting the first value.
      uint eAttr = 0b_0;  // State-Machine for the Attributes
      do
      {

        // Each pass skips whitespace to the next attribute name or to the end of the start tag.
        s.SkipWhiteSpaceRaw();  // always '<'
        s.SetMinimumCapacity(5);
        s.m_sActTag = "S";
        // Reads two characters at once through a uint pointer and compares them with a fixed
        // value. On a match the position moves past both characters before the value is scanned.
        if(*(uint*) &(s.m_sz[s.m_iCurrPos]) == 3997779)
        {
          s.m_iCurrPos += 2;
          // A repeated S attribute is rejected with the scanner's instance XML for context.
          if((eAttr & 0x1) == 0x1)
            throw new XmlScanException(Error.DoubleAttr
            , "S", s.m_sInstanceXml);
          obj.m_S = s.ScanAttrValue();

          eAttr |= 0x1;continue;
        }

        s.m_sActTag = "T";
        if(*(uint*) &(s.m_sz[s.m_iCurrPos]) == 3997780)
        {
          s.m_iCurrPos += 2;
          if((eAttr & 0x2) == 0x2)
            throw new XmlScanException(Error.DoubleAttr
            , "T", s.m_sInstanceXml);
          obj.m_T = s.ScanAttrValue();

          eAttr |= 0x2;continue;
        }

        s.m_sActTag = "UUID";
        // Checks the first character as a cheap early exit, then compares four characters through
        // a long read and a fifth character directly. The subtract-and-OR form is zero only when
        // every part matches, and the match spans five characters, hence the skip of 5.
        if(*(ushort*) &(s.m_sz[s.m_iCurrPos]) == 85 && (*(long*) &(s.m_sz[s.m_iCurrPos]) - 19140611954507861L 
          | ((uint) s.m_sz[s.m_iCurrPos + 4]) - 61) == 0)
        {
          s.m_iCurrPos += 5;
          if((eAttr & 0x4) == 0x4)
            throw new XmlScanException(Error.DoubleAttr
            , "UUID", s.m_sInstanceXml);
          obj.m_UUID = s.ScanAttrValue();

          eAttr |= 0x4;continue;
        }

        // The loop ends at the start tag's closing '>' or at '/>'. Anything else is treated as an
        // attribute this class does not keep and is skipped, so unknown attributes never cause an
        // error.
        if(s.m_sz[s.m_iCurrPos] == '>' 
          || (s.m_sz[s.m_iCurrPos] == '/' && s.m_sz[s.m_iCurrPos + 1] == '>'))
          break;
        else
          s.ScanToNextAttr();  // skip (unknown) attribute
      }while(true);
      // Clears the attribute name used while attributes were being matched.
      s.m_sActTag = null;
      // True means the start tag ended with '>' and children follow.
      bScanEndTag = true;

      // For '/>' the scanner's helper decides the flag. When it reports no content, the child scan
      // is skipped and every child field stays null.
      if(s.m_sz[s.m_iCurrPos] == '>')
        s.m_iCurrPos += 1;  // normal tag end found
      else
      // see if there is a slash and end of tag found
      bScanEndTag = s.ScanForSlashEndTagAfterAttribute();

      // Children are tried one by one in schema order. A child that is missing or out of order is
      // not matched, so its field stays null and the scan moves on to the next expected tag.
      if(bScanEndTag == true)
      {
      // Scan all subtags
      s.SkipWhiteSpaceRaw();
      // The tag path stack is pushed before each child attempt and popped after it, so it names
      // the element being scanned.
      s.m_ListTagPath.Push("SHORT-NAME");
      // Capacity is requested before the multi-character pointer reads, sized for '<' plus the tag
      // text.
      s.SetMinimumCapacity(12);  // max required chars to scan "SHORT-NAME"
      // Compares '<' and the tag name in ushort, long and uint chunks. Overlapping reads cover the
      // name without branching per character, and ToScanVerifyCurrPos is called with the matched
      // length only after the compare succeeds.
      if(*(ushort*) &(s.m_sz[s.m_iCurrPos]) == 60 && *(ushort*) &(s.m_sz[s.m_iCurrPos + 1]) == 83 
        && (*(long*) &(s.m_sz[s.m_iCurrPos + 1]) - 23081287397408851L | *(long*) &(s.m_sz[s.m_iCurrPos + 5])
         - 18296208496590932L | *(uint*) &(s.m_sz[s.m_iCurrPos + 9]) - 4522061L) == 0
        && s.ToScanVerifyCurrPos(11))
        {
        // Skips '<' plus the 10-character name, 11 characters in all. The child reader starts
        // right after the name, so it can scan the child's own attributes.
        s.SkipCurrPosForward(11);
        bool bScanEndTag1;
        // SHORT-NAME is the only child whose absence throws. IncompleteElement is raised in the
        // else branch below.
        obj.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bScanEndTag1);
        // When the child had content, its reader leaves the position at the child's end tag, which
        // is checked here. '</SHORT-NAME>' is 13 characters.
        if(bScanEndTag1 == true)
        {
            s.SetMinimumCapacity(13);  // </SHORT-NAME>
            // The first uint read covers two characters and the long reads cover the name. Any
            // mismatch makes the OR nonzero and reports a likely missing end tag.
            if(((uint) *(uint*) &(s.m_sz[s.m_iCurrPos]) - 3080252L 
            | *(long*) &(s.m_sz[s.m_iCurrPos + 2]) - 23081287397408851L 
            | *(long*) &(s.m_sz[s.m_iCurrPos + 6]) - 18296208496590932L 
            | *(uint*) &(s.m_sz[s.m_iCurrPos + 10]) - 4522061L) != 0)
            s.ThrowProbablyMissingEndTag("SHORT-NAME");
          // Skips the 12 characters before the final '>'. The next check consumes that '>'
          // directly, or skips ahead to the next tag if something else sits there.
          s.SkipCurrPosForward(12);
          if(s.m_sz[s.m_iCurrPos] == '>')
            s.m_iCurrPos += 1;  // normal tag end found
          else
            s.ScanToNextTag();  // skip to next tag
        }
        }
        else
        throw new XmlScanException(Error.IncompleteElement
        , "SHORT-NAME", s.m_sInstanceXml);
        // Pops SHORT-NAME so the path no longer names it before the next optional child is tried.
        s.m_ListTagPath.Pop();

        s.SkipWhiteSpaceRaw();
        s.m_ListTagPath.Push("SHORT-NAME-FRAGMENTS");
        s.SetMinimumCapacity(22);  // max required chars to scan "SHORT-NAME-FRAGMENTS"
      // Same pattern as SHORT-NAME but optional: with no match, the block is skipped and the field
      // stays null. '<SHORT-NAME-FRAGMENTS' is 21 characters, and its end tag is 23.
      if(*(ushort*) &(s.m_sz[s.m_iCurrPos]) == 60 && *(ushort*) &(s.m_sz[s.m_iCurrPos + 1]) == 83 
        && (*(long*) &(s.m_sz[s.m_iCurrPos + 1]) - 23081287397408851L | *(long*) &(s.m_sz[s.m_iCurrPos + 5])
         - 18296208496590932L | *(long*) &(s.m_sz[s.m_iCurrPos + 9]) - 19703441647796301L | *(long*) &(s.m_sz[s.m_iCurrPos + 13])
         - 21673878153658450L | *(long*) &(s.m_sz[s.m_iCurrPos + 17]) - 23362783849349189L) == 0 
        && s.ToScanVerifyCurrPos(21))
        {
        s.SkipCurrPosForward(21);
        bool bScanEndTag1;
        // List-valued children are read by their own nested types, which scan their own content
        // and stop at this end tag.
        obj.m_SHORT_NAME_FRAGMENTS = CLIENT_SERVER_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS.FromXml(s, out bScanEndTag1);
        if(bScanEndTag1 == true)
        {
            s.SetMinimumCapacity(23);  // </SHORT-NAME-FRAGMENTS>
            if(((uint) *(uint*) &(s.m_sz[s.m_iCurrPos]) - 3080252L 
            | *(long*) &(s.m_sz[s.m_iCurrPos + 2]) - 23081287397408851L 
            | *(long*) &(s.m_sz[s.m_iCurrPos + 6]) - 18296208496590932L 
            | *(long*) &(s.m_sz[s.m_iCurrPos + 10]) - 19703441647796301L 
            | *(long*) &(s.m_sz[s.m_iCurrPos + 14]) - 21673878153658450L 
            | *(long*) &(s.m_sz[s.m_iCurrPos + 18]) - 23362783849349189L) != 0)
            s.ThrowProbablyMissingEndTag("SHORT-NAME-FRAGMENTS");
          s.SkipCurrPosForward(22);
          if(s.m_sz[s.m_iCurrPos] == '>')
            s.m_iCurrPos += 1;  // normal tag end found
          else
            s.ScanToNextTag();  // skip to next tag
        }
        }
        // Pop runs whether or not the optional child was present, keeping the path balanced.
        s.m_ListTagPath.Pop();

        s.SkipWhiteSpaceRaw();
        s.m_ListTagPath.Push("LONG-NAME");
        s.SetMinimumCapacity(11);  // max required chars to scan "LONG-NAME"
      // The last character is compared on its own because 10 characters do not split evenly into
      // the 4-character long reads.
      if(*(ushort*) &(s.m_sz[s.m_iCurrPos]) == 60 && *(ushort*) &(s.m_sz[s.m_iCurrPos + 1]) == 76 
        && (*(long*) &(s.m_sz[s.m_iCurrPos + 1]) - 19985058359083084L | *(long*) &(s.m_sz[s.m_iCurrPos + 5])
         - 21673852384706605L | ((uint) s.m_sz[s.m_iCurrPos + 9]) - 69) == 0
        && s.ToScanVerifyCurrPos(10))
        {
        s.SkipCurrPosForward(10);
        bool bScanEndTag1;
        obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bScanEndTag1);
        if(bScanEndTag1 == true)
        {
            s.SetMinimumCapacity(12);  // </LONG-NAME>
            if(((uint) *(uint*) &(s.m_sz[s.m_iCurrPos]) - 3080252L 
            | *(long*) &(s.m_sz[s.m_iCurrPos + 2]) - 19985058359083084L 
            | *(long*) &(s.m_sz[s.m_iCurrPos + 6]) - 21673852384706605L 
            | ((uint) s.m_sz[s.m_iCurrPos + 10]) - 69) != 0)
            s.ThrowProbablyMissingEndTag("LONG-NAME");
          s.SkipCurrPosForward(11);
          if(s.m_sz[s.m_iCurrPos] == '>')
            s.m_iCurrPos += 1;  // normal tag end found
          else
            s.ScanToNextTag();  // skip to next tag
        }
        }
        s.m_ListTagPath.Pop();

        s.SkipWhiteSpaceRaw();
        s.m_ListTagPath.Push("DESC");
        s.SetMinimumCapacity(6);  // max required chars to scan "DESC"
      // DESC is short enough that '<' plus one long read covers the whole tag, 5 characters.
      if(*(ushort*) &(s.m_sz[s.m_iCurrPos]) == 60 && *(ushort*) &(s.m_sz[s.m_iCurrPos + 1]) == 68 
        && *(long*) &(s.m_sz[s.m_iCurrPos + 1]) - 18859179926421572L == 0
        && s.ToScanVerifyCurrPos(5))
        {
        s.SkipCurrPosForward(5);
        bool bScanEndTag1;
        obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScanEndTag1);
        if(bScanEndTag1 == true)
        {
            s.SetMinimumCapacity(7);  // </DESC>
            if(((uint) *(uint*) &(s.m_sz[s.m_iCurrPos]) - 3080252L 
            | *(long*) &(s.m_sz[s.m_iCurrPos + 2]) - 18859179926421572L) != 0)
            s.ThrowProbablyMissingEndTag("DESC");
          s.SkipCurrPosForward(6);
          if(s.m_sz[s.m_iCurrPos] == '>')
            s.m_iCurrPos += 1;  // normal tag end found
          else
            s.ScanToNextTag();  // skip to next tag
        }
        }
        s.m_ListTagPath.Pop();

        s.SkipWhiteSpaceRaw();
        s.m_ListTagPath.Push("CATEGORY");
        s.SetMinimumCapacity(10);  // max required chars to scan "CATEGORY"
      if(*(ushort*) &(s.m_sz[s.m_iCurrPos]) == 60 && *(ushort*) &(s.m_sz[s.m_iCurrPos + 1]) == 67 
        && (*(long*) &(s.m_sz[s.m_iCurrPos + 1]) - 19422134174548035L | *(long*) &(s.m_sz[s.m_iCurrPos + 5])
         - 25051625119744071L) == 0
        && s.ToScanVerifyCurrPos(9))
        {
        s.SkipCurrPosForward(9);
        bool bScanEndTag1;
        obj.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bScanEndTag1);
        if(bScanEndTag1 == true)
        {
            s.SetMinimumCapacity(11);  // </CATEGORY>
            if(((uint) *(uint*) &(s.m_sz[s.m_iCurrPos]) - 3080252L 
            | *(long*) &(s.m_sz[s.m_iCurrPos + 2]) - 19422134174548035L 
            | *(long*) &(s.m_sz[s.m_iCurrPos + 6]) - 25051625119744071L) != 0)
            s.ThrowProbablyMissingEndTag("CATEGORY");
          s.SkipCurrPosForward(10);
          if(s.m_sz[s.m_iCurrPos] == '>')
            s.m_iCurrPos += 1;  // normal tag end found
          else
            s.ScanToNextTag();  // skip to next tag
        }
        }
        s.m_ListTagPath.Pop();

        s.SkipWhiteSpaceRaw();
        s.m_ListTagPath.Push("ADMIN-DATA");
        s.SetMinimumCapacity(12);  // max required chars to scan "ADMIN-DATA"
      // Casting a ulong read down to uint keeps only its first two characters, matching the tail
      // of the name without reading further.
      if(*(ushort*) &(s.m_sz[s.m_iCurrPos]) == 60 && *(ushort*) &(s.m_sz[s.m_iCurrPos + 1]) == 65 
        && (*(long*) &(s.m_sz[s.m_iCurrPos + 1]) - 20548004016816193L | *(long*) &(s.m_sz[s.m_iCurrPos + 5])
         - 18296165546917966L | ((uint) *(ulong*) &(s.m_sz[s.m_iCurrPos + 9])) - 4259924L) == 0
        && s.ToScanVerifyCurrPos(11))
        {
        s.SkipCurrPosForward(11);
        bool bScanEndTag1;
        obj.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out bScanEndTag1);
        if(bScanEndTag1 == true)
        {
            s.SetMinimumCapacity(13);  // </ADMIN-DATA>
            if(((uint) *(uint*) &(s.m_sz[s.m_iCurrPos]) - 3080252L 
            | *(long*) &(s.m_sz[s.m_iCurrPos + 2]) - 20548004016816193L 
            | *(long*) &(s.m_sz[s.m_iCurrPos + 6]) - 18296165546917966L 
            | ((uint) *(ulong*) &(s.m_sz[s.m_iCurrPos + 10])) - 4259924L) != 0)
            s.ThrowProbablyMissingEndTag("ADMIN-DATA");
          s.SkipCurrPosForward(12);
          if(s.m_sz[s.m_iCurrPos] == '>')
            s.m_iCurrPos += 1;  // normal tag end found
          else
            s.ScanToNextTag();  // skip to next tag
        }
        }
        s.m_ListTagPath.Pop();

        s.SkipWhiteSpaceRaw();
        s.m_ListTagPath.Push("INTRODUCTION");
        s.SetMinimumCapacity(14);  // max required chars to scan "INTRODUCTION"
      if(*(ushort*) &(s.m_sz[s.m_iCurrPos]) == 60 && *(ushort*) &(s.m_sz[s.m_iCurrPos + 1]) == 73 
        && (*(long*) &(s.m_sz[s.m_iCurrPos + 1]) - 23081308872638537L | *(long*) &(s.m_sz[s.m_iCurrPos + 5])
         - 18859188516290639L | *(long*) &(s.m_sz[s.m_iCurrPos + 9]) - 21955387490631764L) == 0
        && s.ToScanVerifyCurrPos(13))
        {
        s.SkipCurrPosForward(13);
        bool bScanEndTag1;
        obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScanEndTag1);
        if(bScanEndTag1 == true)
        {
            s.SetMinimumCapacity(15);  // </INTRODUCTION>
            if(((uint) *(uint*) &(s.m_sz[s.m_iCurrPos]) - 3080252L 
            | *(long*) &(s.m_sz[s.m_iCurrPos + 2]) - 23081308872638537L 
            | *(long*) &(s.m_sz[s.m_iCurrPos + 6]) - 18859188516290639L 
            | *(long*) &(s.m_sz[s.m_iCurrPos + 10]) - 21955387490631764L) != 0)
            s.ThrowProbablyMissingEndTag("INTRODUCTION");
          s.SkipCurrPosForward(14);
          if(s.m_sz[s.m_iCurrPos] == '>')
            s.m_iCurrPos += 1;  // normal tag end found
          else
            s.ScanToNextTag();  // skip to next tag
        }
        }
        s.m_ListTagPath.Pop();

        s.SkipWhiteSpaceRaw();
        s.m_ListTagPath.Push("ANNOTATIONS");
        s.SetMinimumCapacity(13);  // max required chars to scan "ANNOTATIONS"
      // ANNOTATIONS is fully qualified so that the type is used rather than the inherited field of
      // the same name.
      if(*(ushort*) &(s.m_sz[s.m_iCurrPos]) == 60 && *(ushort*) &(s.m_sz[s.m_iCurrPos + 1]) == 65 
        && (*(long*) &(s.m_sz[s.m_iCurrPos + 1]) - 22236858172702785L | *(long*) &(s.m_sz[s.m_iCurrPos + 5])
         - 20548034081390676L | ((uint) *(ulong*) &(s.m_sz[s.m_iCurrPos + 9])) - 5111887L | ((uint) s.m_sz[s.m_iCurrPos + 11]) - 83) == 0
        && s.ToScanVerifyCurrPos(12))
        {
        s.SkipCurrPosForward(12);
        bool bScanEndTag1;
        obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bScanEndTag1);
        if(bScanEndTag1 == true)
        {
            s.SetMinimumCapacity(14);  // </ANNOTATIONS>
            if(((uint) *(uint*) &(s.m_sz[s.m_iCurrPos]) - 3080252L 
            | *(long*) &(s.m_sz[s.m_iCurrPos + 2]) - 22236858172702785L 
            | *(long*) &(s.m_sz[s.m_iCurrPos + 6]) - 20548034081390676L 
            | ((uint) *(ulong*) &(s.m_sz[s.m_iCurrPos + 10])) - 5111887L | ((uint) s.m_sz[s.m_iCurrPos + 12]) - 83) != 0)
            s.ThrowProbablyMissingEndTag("ANNOTATIONS");
          s.SkipCurrPosForward(13);
          if(s.m_sz[s.m_iCurrPos] == '>')
            s.m_iCurrPos += 1;  // normal tag end found
          else
            s.ScanToNextTag();  // skip to next tag
        }
        }
        s.m_ListTagPath.Pop();

        s.SkipWhiteSpaceRaw();
        s.m_ListTagPath.Push("BLUEPRINT-POLICYS");
        s.SetMinimumCapacity(19);  // max required chars to scan "BLUEPRINT-POLICYS"
      // BLUEPRINT-POLICYS must come after ANNOTATIONS and before SHORT-NAME-PATTERN, matching the
      // write order in ToXmlElement.
      if(*(ushort*) &(s.m_sz[s.m_iCurrPos]) == 60 && *(ushort*) &(s.m_sz[s.m_iCurrPos + 1]) == 66 
        && (*(long*) &(s.m_sz[s.m_iCurrPos + 1]) - 19422138470236226L | *(long*) &(s.m_sz[s.m_iCurrPos + 5])
         - 21955361721417808L | *(long*) &(s.m_sz[s.m_iCurrPos + 9]) - 22236866760474708L | *(long*) &(s.m_sz[s.m_iCurrPos + 13])
         - 25051560694841420L | ((uint) s.m_sz[s.m_iCurrPos + 17]) - 83) == 0
        && s.ToScanVerifyCurrPos(18))
        {
        s.SkipCurrPosForward(18);
        bool bScanEndTag1;
        obj.m_BLUEPRINT_POLICYS = CLIENT_SERVER_INTERFACE_MAPPINGBLUEPRINT_POLICYS.FromXml(s, out bScanEndTag1);
        if(bScanEndTag1 == true)
        {
            s.SetMinimumCapacity(20);  // </BLUEPRINT-POLICYS>
            if(((uint) *(uint*) &(s.m_sz[s.m_iCurrPos]) - 3080252L 
            | *(long*) &(s.m_sz[s.m_iCurrPos + 2]) - 19422138470236226L 
            | *(long*) &(s.m_sz[s.m_iCurrPos + 6]) - 21955361721417808L 
            | *(long*) &(s.m_sz[s.m_iCurrPos + 10]) - 22236866760474708L 
            | *(long*) &(s.m_sz[s.m_iCurrPos + 14]) - 25051560694841420L 
            | ((uint) s.m_sz[s.m_iCurrPos + 18]) - 83) != 0)
            s.ThrowProbablyMissingEndTag("BLUEPRINT-POLICYS");
          s.SkipCurrPosForward(19);
          if(s.m_sz[s.m_iCurrPos] == '>')
            s.m_iCurrPos += 1;  // normal tag end found
          else
            s.ScanToNextTag();  // skip to next tag
        }
        }
        s.m_ListTagPath.Pop();

        s.SkipWhiteSpaceRaw();
        s.m_ListTagPath.Push("SHORT-NAME-PATTERN");
        s.SetMinimumCapacity(20);  // max required chars to scan "SHORT-NAME-PATTERN"
      // SHORT-NAME-PATTERN starts with the same characters as SHORT-NAME, so the longer compare is
      // what tells them apart.
      if(*(ushort*) &(s.m_sz[s.m_iCurrPos]) == 60 && *(ushort*) &(s.m_sz[s.m_iCurrPos + 1]) == 83 
        && (*(long*) &(s.m_sz[s.m_iCurrPos + 1]) - 23081287397408851L | *(long*) &(s.m_sz[s.m_iCurrPos + 5])
         - 18296208496590932L | *(long*) &(s.m_sz[s.m_iCurrPos + 9]) - 22518191414902861L | *(long*) &(s.m_sz[s.m_iCurrPos + 13])
         - 19422134175793217L | ((uint) *(ulong*) &(s.m_sz[s.m_iCurrPos + 17])) - 5111890L) == 0
        && s.ToScanVerifyCurrPos(19))
        {
        s.SkipCurrPosForward(19);
        bool bScanEndTag1;
        obj.m_SHORT_NAME_PATTERN = STRING.FromXml(s, out bScanEndTag1);
        if(bScanEndTag1 == true)
        {
            s.SetMinimumCapacity(21);  // </SHORT-NAME-PATTERN>
            if(((uint) *(uint*) &(s.m_sz[s.m_iCurrPos]) - 3080252L 
            | *(long*) &(s.m_sz[s.m_iCurrPos + 2]) - 23081287397408851L 
            | *(long*) &(s.m_sz[s.m_iCurrPos + 6]) - 18296208496590932L 
            | *(long*) &(s.m_sz[s.m_iCurrPos + 10]) - 22518191414902861L 
            | *(long*) &(s.m_sz[s.m_iCurrPos + 14]) - 19422134175793217L 
            | ((uint) *(ulong*) &(s.m_sz[s.m_iCurrPos + 18])) - 5111890L) != 0)
            s.ThrowProbablyMissingEndTag("SHORT-NAME-PATTERN");
          s.SkipCurrPosForward(20);
          if(s.m_sz[s.m_iCurrPos] == '>')
            s.m_iCurrPos += 1;  // normal tag end found
          else
            s.ScanToNextTag();  // skip to next tag
        }
        }
        s.m_ListTagPath.Pop();

        s.SkipWhiteSpaceRaw();
        s.m_ListTagPath.Push("VARIATION-POINT");
        s.SetMinimumCapacity(17);  // max required chars to scan "VARIATION-POINT"
      // Only reached after SHORT-NAME-PATTERN has been tried, so a VARIATION-POINT placed earlier
      // in the input would not be matched.
      if(*(ushort*) &(s.m_sz[s.m_iCurrPos]) == 60 && *(ushort*) &(s.m_sz[s.m_iCurrPos + 1]) == 86 
        && (*(long*) &(s.m_sz[s.m_iCurrPos + 1]) - 20548025491456086L | *(long*) &(s.m_sz[s.m_iCurrPos + 5])
         - 22236836698259521L | *(long*) &(s.m_sz[s.m_iCurrPos + 9]) - 22236866760474702L | ((uint) *(ulong*) &(s.m_sz[s.m_iCurrPos + 13]))
         - 5111881L | ((uint) s.m_sz[s.m_iCurrPos + 15]) - 84) == 0
        && s.ToScanVerifyCurrPos(16))
        {
        s.SkipCurrPosForward(16);
        bool bScanEndTag1;
        obj.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bScanEndTag1);
        if(bScanEndTag1 == true)
        {
            s.SetMinimumCapacity(18);  // </VARIATION-POINT>
            if(((uint) *(uint*) &(s.m_sz[s.m_iCurrPos]) - 3080252L 
            | *(long*) &(s.m_sz[s.m_iCurrPos + 2]) - 20548025491456086L 
            | *(long*) &(s.m_sz[s.m_iCurrPos + 6]) - 22236836698259521L 
            | *(long*) &(s.m_sz[s.m_iCurrPos + 10]) - 22236866760474702L 
            | ((uint) *(ulong*) &(s.m_sz[s.m_iCurrPos + 14])) - 5111881L | ((uint) s.m_sz[s.m_iCurrPos + 16]) - 84) != 0)
            s.ThrowProbablyMissingEndTag("VARIATION-POINT");
          s.SkipCurrPosForward(17);
          if(s.m_sz[s.m_iCurrPos] == '>')
            s.m_iCurrPos += 1;  // normal tag end found
          else
            s.ScanToNextTag();  // skip to next tag
        }
        }
        s.m_ListTagPath.Pop();

        s.SkipWhiteSpaceRaw();
        s.m_ListTagPath.Push("ERROR-MAPPINGS");
        s.SetMinimumCapacity(16);  // max required chars to scan "ERROR-MAPPINGS"
      // ERROR-MAPPINGS is expected before OPERATION-MAPPINGS, the last two children in the
      // sequence.
      if(*(ushort*) &(s.m_sz[s.m_iCurrPos]) == 60 && *(ushort*) &(s.m_sz[s.m_iCurrPos + 1]) == 69 
        && (*(long*) &(s.m_sz[s.m_iCurrPos + 1]) - 22236875352834117L | *(long*) &(s.m_sz[s.m_iCurrPos + 5])
         - 18296204201623634L | *(long*) &(s.m_sz[s.m_iCurrPos + 9]) - 21955361721286736L | ((uint) *(ulong*) &(s.m_sz[s.m_iCurrPos + 13]))
         - 5439559L) == 0
        && s.ToScanVerifyCurrPos(15))
        {
        s.SkipCurrPosForward(15);
        bool bScanEndTag1;
        obj.m_ERROR_MAPPINGS = CLIENT_SERVER_INTERFACE_MAPPINGERROR_MAPPINGS.FromXml(s, out bScanEndTag1);
        if(bScanEndTag1 == true)
        {
            s.SetMinimumCapacity(17);  // </ERROR-MAPPINGS>
            if(((uint) *(uint*) &(s.m_sz[s.m_iCurrPos]) - 3080252L 
            | *(long*) &(s.m_sz[s.m_iCurrPos + 2]) - 22236875352834117L 
            | *(long*) &(s.m_sz[s.m_iCurrPos + 6]) - 18296204201623634L 
            | *(long*) &(s.m_sz[s.m_iCurrPos + 10]) - 21955361721286736L 
            | ((uint) *(ulong*) &(s.m_sz[s.m_iCurrPos + 14])) - 5439559L) != 0)
            s.ThrowProbablyMissingEndTag("ERROR-MAPPINGS");
          s.SkipCurrPosForward(16);
          if(s.m_sz[s.m_iCurrPos] == '>')
            s.m_iCurrPos += 1;  // normal tag end found
          else
            s.ScanToNextTag();  // skip to next tag
        }
        }
        s.m_ListTagPath.Pop();

        s.SkipWhiteSpaceRaw();
        s.m_ListTagPath.Push("OPERATION-MAPPINGS");
        s.SetMinimumCapacity(20);  // max required chars to scan "OPERATION-MAPPINGS"
      // Last child attempt; nothing after it is matched by this method.
      if(*(ushort*) &(s.m_sz[s.m_iCurrPos]) == 60 && *(ushort*) &(s.m_sz[s.m_iCurrPos + 1]) == 79 
        && (*(long*) &(s.m_sz[s.m_iCurrPos + 1]) - 23081244448260175L | *(long*) &(s.m_sz[s.m_iCurrPos + 5])
         - 22236836698259521L | *(long*) &(s.m_sz[s.m_iCurrPos + 9]) - 18296204201623630L | *(long*) &(s.m_sz[s.m_iCurrPos + 13])
         - 21955361721286736L | ((uint) *(ulong*) &(s.m_sz[s.m_iCurrPos + 17])) - 5439559L) == 0
        && s.ToScanVerifyCurrPos(19))
        {
        s.SkipCurrPosForward(19);
        bool bScanEndTag1;
        obj.m_OPERATION_MAPPINGS = CLIENT_SERVER_INTERFACE_MAPPINGOPERATION_MAPPINGS.FromXml(s, out bScanEndTag1);
        if(bScanEndTag1 == true)
        {
            s.SetMinimumCapacity(21);  // </OPERATION-MAPPINGS>
            if(((uint) *(uint*) &(s.m_sz[s.m_iCurrPos]) - 3080252L 
            | *(long*) &(s.m_sz[s.m_iCurrPos + 2]) - 23081244448260175L 
            | *(long*) &(s.m_sz[s.m_iCurrPos + 6]) - 22236836698259521L 
            | *(long*) &(s.m_sz[s.m_iCurrPos + 10]) - 18296204201623630L 
            | *(long*) &(s.m_sz[s.m_iCurrPos + 14]) - 21955361721286736L 
            | ((uint) *(ulong*) &(s.m_sz[s.m_iCurrPos + 18])) - 5439559L) != 0)
            s.ThrowProbablyMissingEndTag("OPERATION-MAPPINGS");
          s.SkipCurrPosForward(20);
          if(s.m_sz[s.m_iCurrPos] == '>')
            s.m_iCurrPos += 1;  // normal tag end found
          else
            s.ScanToNextTag();  // skip to next tag
        }
        }
        s.m_ListTagPath.Pop();

        // Leaves the position at this element's own end tag for the caller to verify. The string
        // overload does not check that tag.
        s.SkipWhiteSpaceRaw();
      }
      else 
      s.SkipWhiteSpaceRaw();

      // The returned object may have only SHORT-NAME set; every optional field not found stays
      // null.
      return obj;
    }
  }
}
