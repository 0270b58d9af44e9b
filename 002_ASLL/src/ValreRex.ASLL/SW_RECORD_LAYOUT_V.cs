/*
 * Converts one SW-RECORD-LAYOUT-V XML element to and from an object that holds nine optional child
 * values plus the S and T attributes. ToXml writes the start tag, then each non-null child through
 * that child's own ToXml in a fixed order, then the end tag. FromXml reads S and T in any order,
 * then tries each child in the same fixed order by comparing raw UTF-16 chars in the scanner's
 * buffer against constants, and hands each child body to the child type's FromXml. Scanner state
 * (m_iLenIndex, m_iDepth, m_asCurrTagStack, m_sActualTag) is shared across all these steps, so
 * each step relies on the cursor position the previous step left.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_V;
using ValreRex.Xml.Helper;
using System.CodeDom.Compiler;


namespace ValreRex.ASLL
{
  public partial class SW_RECORD_LAYOUT_V: ARObjectBase
  {
    /// <summary>
    /// Each of the nine child fields stays null unless it is set or read from XML. ToXml skips null
    /// fields, and FromXml leaves a field null when its element is not found at its expected
    /// position.
    /// </summary>
    protected IDENTIFIER      m_SHORT_LABEL;
    protected ASAM_RECORD_LAYOUT_SEMANTICS    m_CATEGORY;
    protected MULTI_LANGUAGE_OVERVIEW_PARAGRAPH     m_DESC;
    protected SW_RECORD_LAYOUT_VBASE_TYPE_REF m_BASE_TYPE_REF;
    protected AXIS_INDEX_TYPE       m_SW_RECORD_LAYOUT_V_AXIS;
    protected NMTOKEN_STRING      m_SW_RECORD_LAYOUT_V_PROP;
    protected NMTOKENS_STRING     m_SW_RECORD_LAYOUT_V_INDEX;
    protected SW_RECORD_LAYOUT_VSW_GENERIC_AXIS_PARAM_TYPE_REF m_SW_GENERIC_AXIS_PARAM_TYPE_REF;
    protected INTEGER       m_SW_RECORD_LAYOUT_V_FIX_VALUE;

    /// <summary>
    /// The properties below store and return values with no checks. Assigning null means ToXml will
    /// omit that child element.
    /// </summary>
    public IDENTIFIER SHORT_LABEL
    {
      set { this.m_SHORT_LABEL = value; }
      get { return (this.m_SHORT_LABEL); }
    }

    public ASAM_RECORD_LAYOUT_SEMANTICS CATEGORY
    {
      set { this.m_CATEGORY = value; }
      get { return (this.m_CATEGORY); }
    }

    public MULTI_LANGUAGE_OVERVIEW_PARAGRAPH DESC
    {
      set { this.m_DESC = value; }
      get { return (this.m_DESC); }
    }

    public SW_RECORD_LAYOUT_VBASE_TYPE_REF BASE_TYPE_REF
    {
      set { this.m_BASE_TYPE_REF = value; }
      get { return (this.m_BASE_TYPE_REF); }
    }

    public AXIS_INDEX_TYPE SW_RECORD_LAYOUT_V_AXIS
    {
      set { this.m_SW_RECORD_LAYOUT_V_AXIS = value; }
      get { return (this.m_SW_RECORD_LAYOUT_V_AXIS); }
    }

    public NMTOKEN_STRING SW_RECORD_LAYOUT_V_PROP
    {
      set { this.m_SW_RECORD_LAYOUT_V_PROP = value; }
      get { return (this.m_SW_RECORD_LAYOUT_V_PROP); }
    }

    public NMTOKENS_STRING SW_RECORD_LAYOUT_V_INDEX
    {
      set { this.m_SW_RECORD_LAYOUT_V_INDEX = value; }
      get { return (this.m_SW_RECORD_LAYOUT_V_INDEX); }
    }

    public SW_RECORD_LAYOUT_VSW_GENERIC_AXIS_PARAM_TYPE_REF SW_GENERIC_AXIS_PARAM_TYPE_REF
    {
      set { this.m_SW_GENERIC_AXIS_PARAM_TYPE_REF = value; }
      get { return (this.m_SW_GENERIC_AXIS_PARAM_TYPE_REF); }
    }

    public INTEGER SW_RECORD_LAYOUT_V_FIX_VALUE
    {
      set { this.m_SW_RECORD_LAYOUT_V_FIX_VALUE = value; }
      get { return (this.m_SW_RECORD_LAYOUT_V_FIX_VALUE); }
    }
    /// <exclude />
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // VToolbox.INSTANCE.require() is called before any output is written. The public entry point
      // always writes at depth 0.
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      ToXml(sbXml, 0, sTag, sType);
      // The internal overload already ends the closing tag with CR LF, so this line adds a second
      // line break after the element.
      sbXml.AppendChars('\r', '\n');
    }

    internal void ToXml(XmlStreamWriter sbXml, int iDepth, string sTag, string sType)
    {
      // This estimate counts 8 per char of S and T, plus fixed overheads and twice the depth. For
      // example, with sTag "SW-RECORD-LAYOUT-V" (18 chars), m_S null, m_T of 4 chars and depth 0,
      // the estimate is 5+18+5+0+5+32+18+0 = 83.
      int iExpextedBufferSize = 5 + sTag.Length + 5 + (null == m_S ? 0 : m_S.Length * 8) + 5 + (null == m_T ? 0 : m_T.Length * 8) + 18 + iDepth + iDepth;
      // Capacity is reserved for the start tag and attributes only. Each child's ToXml does its
      // own writing beyond this.
      sbXml.EnsureFreeCapacity((uint)iExpextedBufferSize);
      sbXml.AppendChar('<');
      sbXml.AppendString(sTag);
      // xsi:type is written only when the type the caller declares differs from this class's
      // element name. C# string != compares by value here.
      if ("SW-RECORD-LAYOUT-V" != sType)
        sbXml.AppendString(" xsi:type=\"SW-RECORD-LAYOUT-V\"");
      // S is written only when it is non-null, and an empty string still produces S="". The value
      // is appended as is by this method.
      if (null != m_S)
      {
        sbXml.AppendString(" S=\"");
        sbXml.AppendString(m_S);
        sbXml.AppendChar('\"');
      }
      if (null != m_T)
      {
        sbXml.AppendString(" T=\"");
        sbXml.AppendString(m_T);
        sbXml.AppendChar('\"');
      }
      // The start tag is always closed with '>' followed by CR LF, even when every child is null.
      // An empty element therefore comes out as an open/close pair, not a self-closing tag.
      sbXml.AppendChars('>', '\r', '\n');
      // Children are written in exactly the order FromXml tries to read them. Changing this order
      // on one side only would make FromXml leave the moved fields null.
      if (m_SHORT_LABEL != null) m_SHORT_LABEL.ToXml(sbXml, "SHORT-LABEL", "IDENTIFIER");
      if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "ASAM-RECORD-LAYOUT-SEMANTICS");
      if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      if (m_BASE_TYPE_REF != null) m_BASE_TYPE_REF.ToXml(sbXml, "BASE-TYPE-REF", "SW-RECORD-LAYOUT-VBASE-TYPE-REF");
      if (m_SW_RECORD_LAYOUT_V_AXIS != null) m_SW_RECORD_LAYOUT_V_AXIS.ToXml(sbXml, "SW-RECORD-LAYOUT-V-AXIS", "AXIS-INDEX-TYPE");
      if (m_SW_RECORD_LAYOUT_V_PROP != null) m_SW_RECORD_LAYOUT_V_PROP.ToXml(sbXml, "SW-RECORD-LAYOUT-V-PROP", "NMTOKEN-STRING");
      if (m_SW_RECORD_LAYOUT_V_INDEX != null) m_SW_RECORD_LAYOUT_V_INDEX.ToXml(sbXml, "SW-RECORD-LAYOUT-V-INDEX", "NMTOKENS-STRING");
      if (m_SW_GENERIC_AXIS_PARAM_TYPE_REF != null) m_SW_GENERIC_AXIS_PARAM_TYPE_REF.ToXml(sbXml, "SW-GENERIC-AXIS-PARAM-TYPE-REF", "SW-RECORD-LAYOUT-VSW-GENERIC-AXIS-PARAM-TYPE-REF");
      if (m_SW_RECORD_LAYOUT_V_FIX_VALUE != null) m_SW_RECORD_LAYOUT_V_FIX_VALUE.ToXml(sbXml, "SW-RECORD-LAYOUT-V-FIX-VALUE", "INTEGER");
      // The end tag repeats sTag, so it always matches the start tag written above.
      sbXml.AppendChars('<', '/');
      sbXml.AppendString(sTag);
      sbXml.AppendChars('>', '\r', '\n');
      return;
    }

    /// <exclude />
    public static SW_RECORD_LAYOUT_V FromXml(string sXml)
    {
      // The using block disposes the scanner even when parsing throws. The element name passed
      // here is "SW-RECORD-LAYOUT-V".
      using (XmlScanner scnr = new XmlScanner(sXml, "SW-RECORD-LAYOUT-V", false))
      {
        bool bScanEndTag;
        // The end-tag flag is discarded at this top level.
        return (FromXml(scnr, out bScanEndTag));
      }
    }

    /// <summary>
    /// Reads from the scanner's current position, which is just after the element name, and returns
    /// a new object. It sets bScanEndTag to true when the element had content, in which case the
    /// caller must consume the closing tag. Attributes are read first, then children in fixed
    /// order.
    /// </summary>
    internal static unsafe SW_RECORD_LAYOUT_V FromXml(XmlScanner s, out bool bScanEndTag)
    {
      // The result starts with every field null and is filled only by matches below.
      SW_RECORD_LAYOUT_V eRetVal = new SW_RECORD_LAYOUT_V();
      bool bFound_S = false;
      bool bFound_T = false;
      bool bSubScanEndTag;
      //MULTI ATTRIBUTE EXTRACTION STARTS HERE
      while(true)
      {
        s.SkipWhiteSpace();
        // Two chars must be available, because the next tests read two UTF-16 chars at once as a
        // uint.
        s.EnsureLen(2);
        // m_sActualTag names the attribute currently being tried. It is reset to null after the
        // loop.
        s.m_sActualTag = "S";
        // A single uint comparison checks two chars at once, the pair marked 'S='. On a match the
        // cursor skips both chars before the value is read.
        if ((*((uint*)((byte*)s.m_pByteBuffer + s.m_iLenIndex * 2)) == 3997779)) //'S='
        {
          s.m_iLenIndex += 2;
        // A second S throws EREPEATINGASPECT. The check runs after the cursor has already moved
        // past the marker.
        if (bFound_S) throw new XmlScanException(Error.EREPEATINGASPECT, "S", s.m_sTag);
          eRetVal.m_S = s.SCAN_HASH_ID_STRING();
          bFound_S = true;
          // continue restarts the loop, so S and T may appear in either order, each at most once.
          continue;
        }
        s.m_sActualTag = "T";
        if ((* ((uint*)((byte*)s.m_pByteBuffer + s.m_iLenIndex * 2)) == 3997780)) //'T='
        {
          s.m_iLenIndex += 2;
        if (bFound_T) throw new XmlScanException(Error.EREPEATINGASPECT, "T", s.m_sTag);
          eRetVal.m_T = s.SCAN_HASH_ID_STRING();
          bFound_T = true;
          continue;
        }
        if ((* ((ushort*)((byte*)s.m_pByteBuffer + s.m_iLenIndex * 2)) == 62) ||
            ((* ((ushort*)((byte*)s.m_pByteBuffer + s.m_iLenIndex * 2)) == 47) && (* ((ushort*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 1 ) * 2)) == 62))) break;
        // Any other attribute is passed to FLUSH_ATTRIB, and the loop then repeats.
        s.FLUSH_ATTRIB();
      }
      s.m_sActualTag = null;
      bScanEndTag = true;
      // '>' means the element has content. The cursor steps past it, and bScanEndTag stays true.
      if ((* ((ushort*)((byte*)s.m_pByteBuffer + s.m_iLenIndex * 2)) == 62)) //'>'
      {
        s.m_iLenIndex++;
      }
      else
        bScanEndTag = s.EMPTY_TAG();
      // When bScanEndTag is false, no child is tried and the method only skips whitespace.
      if (bScanEndTag)
      {
        //SINGLE ELEMENT EXTRACTION STARTS HERE
        s.SkipWhiteSpace();
        // Depth and the tag-stack entry name the child being looked for. The decrement after each
        // block restores m_iDepth whether or not the child matched.
        s.m_iDepth++;
        s.m_asCurrTagStack[s.m_iDepth] = "SHORT-LABEL";

        // 13 chars are requested for "<SHORT-LABEL": '<', 11 name chars, and one more.
        s.EnsureLen(13);
        // The '<' and first-letter tests reject most other elements before the wider reads run.
        // The name is then compared in 8-, 4- and 2-byte chunks against constants. The differences
        // are OR-ed together, so the total is zero only if every chunk matches. GotMorePayload(12)
        // must also hold.
        if (((* ((ushort*)((byte*)s.m_pByteBuffer + s.m_iLenIndex * 2)) == 60)) && //'<'
          (* ((ushort*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 1) * 2)) == 83) && //'S'
          ((((* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 1) * 2)) - 23081287397408851) |
             (* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 5) * 2)) - 18296199906656340) |
             (* ((uint*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 9) * 2)) - 4522050) |
             (* ((ushort*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 11) * 2)) - 76)) == 0))
             && s.GotMorePayload(12))
        {
          // 12 = '<' plus the 11 name chars. The child's FromXml starts at its attributes, just as
          // this method does.
          s.m_iLenIndex += 12;
          eRetVal.m_SHORT_LABEL = IDENTIFIER.FromXml(s, out bSubScanEndTag);
          // The closing tag is checked here only when the child reported content. For an empty
          // child, the child itself handled the tag end.
          if (bSubScanEndTag)
          {
            s.EnsureLen(14);
            // This checks the two chars before the name and then the name, against constants. On a
            // mismatch CharPattern("SHORT-LABEL") is called. The cursor still advances by 13
            // afterwards.
            if (((*((uint*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 0) * 2)) - 3080252) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 2) * 2)) - 23081287397408851) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 6) * 2)) - 18296199906656340) |
               (*((uint*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 10) * 2)) - 4522050) |
               (*((ushort*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 12) * 2)) - 76)) != 0)
                s.CharPattern("SHORT-LABEL");
            // 13 = the 2 leading chars plus the 11 name chars.
            s.m_iLenIndex += 13;
            // A '>' right after the name is consumed directly. Anything else is handed to
            // SKIP_LIST_INVERSE.
            if ('>' == (*((char*)((byte*)s.m_pByteBuffer + s.m_iLenIndex * 2))))
            {
              s.m_iLenIndex++;
            }
            else
              s.SKIP_LIST_INVERSE();
          }
        }
        // If SHORT-LABEL was absent, nothing was consumed except whitespace, and CATEGORY is tried
        // at the same position.
        s.m_iDepth--;
        //SINGLE ELEMENT EXTRACTION STARTS HERE
        s.SkipWhiteSpace();
        s.m_iDepth++;
        s.m_asCurrTagStack[s.m_iDepth] = "CATEGORY";

        // Same pattern for CATEGORY (8 chars): ensure 10, advance 9, then ensure 11 and advance 10
        // for the closing tag.
        s.EnsureLen(10);
        if (((* ((ushort*)((byte*)s.m_pByteBuffer + s.m_iLenIndex * 2)) == 60)) && //'<'
          (* ((ushort*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 1) * 2)) == 67) && //'C'
          (((* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 1) * 2)) - 19422134174548035) |
           (* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 5) * 2)) - 25051625119744071)) == 0) &&
           s.GotMorePayload(9))
        {
          s.m_iLenIndex += 9;
          // The CATEGORY body is read by ASAM_RECORD_LAYOUT_SEMANTICS.FromXml.
          eRetVal.m_CATEGORY = ASAM_RECORD_LAYOUT_SEMANTICS.FromXml(s, out bSubScanEndTag);
          if (bSubScanEndTag)
          {
            s.EnsureLen(11);
            if (((*((uint*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 0) * 2)) - 3080252) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 2) * 2)) - 19422134174548035) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 6) * 2)) - 25051625119744071)) != 0)
               s.CharPattern("CATEGORY");
            s.m_iLenIndex += 10;
            if ('>' == (*((char*)((byte*)s.m_pByteBuffer + s.m_iLenIndex * 2))))
            {
              s.m_iLenIndex++;
            }
            else
              s.SKIP_LIST_INVERSE();
          }
        }
        s.m_iDepth--;
        //SINGLE ELEMENT EXTRACTION STARTS HERE
        s.SkipWhiteSpace();
        s.m_iDepth++;
        s.m_asCurrTagStack[s.m_iDepth] = "DESC";

        // DESC (4 chars) fits in one 8-byte chunk, so one long comparison covers the whole name.
        // The counts are 6/5 for the opening and 7/6 for the closing tag.
        s.EnsureLen(6);
        if (((* ((ushort*)((byte*)s.m_pByteBuffer + s.m_iLenIndex * 2)) == 60)) && //'<'
          (* ((ushort*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 1) * 2)) == 68) && //'D'
          ((* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 1) * 2)) - 18859179926421572) == 0) && //'DESC'
           s.GotMorePayload(5))
        {
          s.m_iLenIndex += 5;
          // The DESC body is parsed by MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml.
          eRetVal.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bSubScanEndTag);
          if (bSubScanEndTag)
          {
            s.EnsureLen(7);
            if (((*((uint*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 0) * 2)) - 3080252) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 2) * 2)) - 18859179926421572)) != 0) //'DESC'
                s.CharPattern("DESC");
            s.m_iLenIndex += 6;
            if ('>' == (*((char*)((byte*)s.m_pByteBuffer + s.m_iLenIndex * 2))))
            {
              s.m_iLenIndex++;
            }
            else
              s.SKIP_LIST_INVERSE();
          }
        }
        s.m_iDepth--;
        //SINGLE ELEMENT EXTRACTION STARTS HERE
        s.SkipWhiteSpace();
        s.m_iDepth++;
        s.m_asCurrTagStack[s.m_iDepth] = "BASE-TYPE-REF";

        // BASE-TYPE-REF has 13 chars: three longs cover 12 and a ushort covers the last one. The
        // counts are 15/14 and 16/15.
        s.EnsureLen(15);
        if (((* ((ushort*)((byte*)s.m_pByteBuffer + s.m_iLenIndex * 2)) == 60)) && //'<'
          (* ((ushort*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 1) * 2)) == 66) && //'B'
          ((((* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 1) * 2)) - 19422129879580738) |
             (* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 5) * 2)) - 22518380394446893) |
             (* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 9) * 2)) - 19422125583302725) |
             (* ((ushort*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 13) * 2)) - 70)) == 0)) &&
           s.GotMorePayload(14))
        {
          s.m_iLenIndex += 14;
          eRetVal.m_BASE_TYPE_REF = SW_RECORD_LAYOUT_VBASE_TYPE_REF.FromXml(s, out bSubScanEndTag);
          if (bSubScanEndTag)
          {
            s.EnsureLen(16);
            if (((*((uint*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 0) * 2)) - 3080252) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 2) * 2)) - 19422129879580738) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 6) * 2)) - 22518380394446893) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 10) * 2)) - 19422125583302725) |
               (*((ushort*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 14) * 2)) - 70)) != 0)
                s.CharPattern("BASE-TYPE-REF");
            s.m_iLenIndex += 15;
            if ('>' == (*((char*)((byte*)s.m_pByteBuffer + s.m_iLenIndex * 2))))
            {
              s.m_iLenIndex++;
            }
            else
              s.SKIP_LIST_INVERSE();
          }
        }
        s.m_iDepth--;
        //SINGLE ELEMENT EXTRACTION STARTS HERE
        s.SkipWhiteSpace();
        s.m_iDepth++;
        s.m_asCurrTagStack[s.m_iDepth] = "SW-RECORD-LAYOUT-V-AXIS";

        // SW-RECORD-LAYOUT-V-AXIS has 23 chars. The counts are 25/24 for the opening and 26/25 for
        // the closing tag.
        s.EnsureLen(25);
        if (((* ((ushort*)((byte*)s.m_pByteBuffer + s.m_iLenIndex * 2)) == 60)) && //'<'
          (* ((ushort*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 1) * 2)) == 83) && //'S'
          ((((* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 1) * 2)) - 23081141369503827) |
             (* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 5) * 2)) - 23081287397081157) |
             (* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 9) * 2)) - 18296199906656324) |
             (* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 13) * 2)) - 23644263121092697) |
             (* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 17) * 2)) - 18296066765357101) |
             (* ((uint*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 21) * 2)) - 4784216) |
             (* ((ushort*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 23) * 2)) - 83)) == 0)) &&
           s.GotMorePayload(24))
        {
          s.m_iLenIndex += 24;
          // The axis value is read by AXIS_INDEX_TYPE.FromXml.
          eRetVal.m_SW_RECORD_LAYOUT_V_AXIS = AXIS_INDEX_TYPE.FromXml(s, out bSubScanEndTag);
          if (bSubScanEndTag)
          {
            s.EnsureLen(26);
            if (((*((uint*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 0) * 2)) - 3080252) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 2) * 2)) - 23081141369503827) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 6) * 2)) - 23081287397081157) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 10) * 2)) - 18296199906656324) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 14) * 2)) - 23644263121092697) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 18) * 2)) - 18296066765357101) |
               (*((uint*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 22) * 2)) - 4784216) |
               (*((ushort*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 24) * 2)) - 83)) != 0)
                s.CharPattern("SW-RECORD-LAYOUT-V-AXIS");
            s.m_iLenIndex += 25;
            if ('>' == (*((char*)((byte*)s.m_pByteBuffer + s.m_iLenIndex * 2))))
            {
              s.m_iLenIndex++;
            }
            else
              s.SKIP_LIST_INVERSE();
          }
        }
        s.m_iDepth--;
        //SINGLE ELEMENT EXTRACTION STARTS HERE
        s.SkipWhiteSpace();
        s.m_iDepth++;
        s.m_asCurrTagStack[s.m_iDepth] = "SW-RECORD-LAYOUT-V-PROP";

        // The PROP test shares its first four long chunks with the AXIS test and differs only in
        // the later chunks. A PROP element is therefore never mistaken for AXIS, and the reverse
        // also holds.
        s.EnsureLen(25);
        if (((* ((ushort*)((byte*)s.m_pByteBuffer + s.m_iLenIndex * 2)) == 60)) && //'<'
          (* ((ushort*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 1) * 2)) == 83) && //'S'
          ((((* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 1) * 2)) - 23081141369503827) |
             (* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 5) * 2)) - 23081287397081157) |
             (* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 9) * 2)) - 18296199906656324) |
             (* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 13) * 2)) - 23644263121092697) |
             (* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 17) * 2)) - 22518191416016941) |
             (* ((uint*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 21) * 2)) - 5177426) |
             (* ((ushort*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 23) * 2)) - 80)) == 0)) && //'P'
           s.GotMorePayload(24))
        {
          s.m_iLenIndex += 24;
          // The PROP body is parsed by NMTOKEN_STRING.FromXml.
          eRetVal.m_SW_RECORD_LAYOUT_V_PROP = NMTOKEN_STRING.FromXml(s, out bSubScanEndTag);
          if (bSubScanEndTag)
          {
            s.EnsureLen(26);
            if (((*((uint*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 0) * 2)) - 3080252) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 2) * 2)) - 23081141369503827) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 6) * 2)) - 23081287397081157) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 10) * 2)) - 18296199906656324) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 14) * 2)) - 23644263121092697) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 18) * 2)) - 22518191416016941) |
               (*((uint*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 22) * 2)) - 5177426) |
               (*((ushort*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 24) * 2)) - 80)) != 0) //'P'
                s.CharPattern("SW-RECORD-LAYOUT-V-PROP");
            s.m_iLenIndex += 25;
            if ('>' == (*((char*)((byte*)s.m_pByteBuffer + s.m_iLenIndex * 2))))
            {
              s.m_iLenIndex++;
            }
            else
              s.SKIP_LIST_INVERSE();
          }
        }
        s.m_iDepth--;
        //SINGLE ELEMENT EXTRACTION STARTS HERE
        s.SkipWhiteSpace();
        s.m_iDepth++;
        s.m_asCurrTagStack[s.m_iDepth] = "SW-RECORD-LAYOUT-V-INDEX";

        // SW-RECORD-LAYOUT-V-INDEX has 24 chars, which is exactly six long chunks with no smaller
        // tail. The counts are 26/25 and 27/26.
        s.EnsureLen(26);
        if (((* ((ushort*)((byte*)s.m_pByteBuffer + s.m_iLenIndex * 2)) == 60)) && //'<'
          (* ((ushort*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 1) * 2)) == 83) && //'S'
          ((((* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 1) * 2)) - 23081141369503827) |
             (* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 5) * 2)) - 23081287397081157) |
             (* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 9) * 2)) - 18296199906656324) |
             (* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 13) * 2)) - 23644263121092697) |
             (* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 17) * 2)) - 20547866579042349) |
             (* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 21) * 2)) - 24770094307737678)) == 0)) &&
           s.GotMorePayload(25))
        {
          s.m_iLenIndex += 25;
          // The INDEX body is parsed by NMTOKENS_STRING.FromXml.
          eRetVal.m_SW_RECORD_LAYOUT_V_INDEX = NMTOKENS_STRING.FromXml(s, out bSubScanEndTag);
          if (bSubScanEndTag)
          {
            s.EnsureLen(27);
            if (((*((uint*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 0) * 2)) - 3080252) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 2) * 2)) - 23081141369503827) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 6) * 2)) - 23081287397081157) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 10) * 2)) - 18296199906656324) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 14) * 2)) - 23644263121092697) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 18) * 2)) - 20547866579042349) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 22) * 2)) - 24770094307737678)) != 0)
                s.CharPattern("SW-RECORD-LAYOUT-V-INDEX");
            s.m_iLenIndex += 26;
            if ('>' == (*((char*)((byte*)s.m_pByteBuffer + s.m_iLenIndex * 2))))
            {
              s.m_iLenIndex++;
            }
            else
              s.SKIP_LIST_INVERSE();
          }
        }
        s.m_iDepth--;
        //SINGLE ELEMENT EXTRACTION STARTS HERE
        s.SkipWhiteSpace();
        s.m_iDepth++;
        s.m_asCurrTagStack[s.m_iDepth] = "SW-GENERIC-AXIS-PARAM-TYPE-REF";

        // SW-GENERIC-AXIS-PARAM-TYPE-REF has 30 chars: seven longs plus one uint. The counts are
        // 32/31 and 33/32.
        s.EnsureLen(32);
        if (((* ((ushort*)((byte*)s.m_pByteBuffer + s.m_iLenIndex * 2)) == 60)) && //'<'
          (* ((ushort*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 1) * 2)) == 83) && //'S'
          ((((* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 1) * 2)) - 19984916625686611) |
             (* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 5) * 2)) - 23081244448129093) |
             (* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 9) * 2)) - 18296066764111945) |
             (* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 13) * 2)) - 12666730439049304) |
             (* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 17) * 2)) - 18296225677770832) |
             (* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 21) * 2)) - 25051633707450445) |
             (* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 25) * 2)) - 23081141368324176) |
             (* ((uint*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 29) * 2)) - 4587589)) == 0)) &&
           s.GotMorePayload(31))
        {
          s.m_iLenIndex += 31;
          // This is the only child whose name does not start with SW-RECORD-LAYOUT-V. Its first
          // long chunk therefore differs from the previous three tests.
          eRetVal.m_SW_GENERIC_AXIS_PARAM_TYPE_REF = SW_RECORD_LAYOUT_VSW_GENERIC_AXIS_PARAM_TYPE_REF.FromXml(s, out bSubScanEndTag);
          if (bSubScanEndTag)
          {
            s.EnsureLen(33);
            if (((*((uint*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 0) * 2)) - 3080252) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 2) * 2)) - 19984916625686611) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 6) * 2)) - 23081244448129093) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 10) * 2)) - 18296066764111945) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 14) * 2)) - 12666730439049304) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 18) * 2)) - 18296225677770832) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 22) * 2)) - 25051633707450445) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 26) * 2)) - 23081141368324176) |
               (*((uint*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 30) * 2)) - 4587589)) != 0)
                s.CharPattern("SW-GENERIC-AXIS-PARAM-TYPE-REF");
            s.m_iLenIndex += 32;
            if ('>' == (*((char*)((byte*)s.m_pByteBuffer + s.m_iLenIndex * 2))))
            {
              s.m_iLenIndex++;
            }
            else
              s.SKIP_LIST_INVERSE();
          }
        }
        s.m_iDepth--;
        //SINGLE ELEMENT EXTRACTION STARTS HERE
        s.SkipWhiteSpace();
        s.m_iDepth++;
        s.m_asCurrTagStack[s.m_iDepth] = "SW-RECORD-LAYOUT-V-FIX-VALUE";

        // SW-RECORD-LAYOUT-V-FIX-VALUE has 28 chars, covered by seven long chunks. The counts are
        // 30/29 and 31/30.
        s.EnsureLen(30);
        if (((* ((ushort*)((byte*)s.m_pByteBuffer + s.m_iLenIndex * 2)) == 60)) && //'<'
          (* ((ushort*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 1) * 2)) == 83) && //'S'
          ((((* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 1) * 2)) - 23081141369503827) |
             (* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 5) * 2)) - 23081287397081157) |
             (* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 9) * 2)) - 18296199906656324) |
             (* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 13) * 2)) - 23644263121092697) |
             (* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 17) * 2)) - 19703441648910381) |
             (* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 21) * 2)) - 24207041276411977) |
             (* ((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 25) * 2)) - 19422138470236225)) == 0)) &&
           s.GotMorePayload(29))
        {
          s.m_iLenIndex += 29;
          // The FIX-VALUE body is read by INTEGER.FromXml.
          eRetVal.m_SW_RECORD_LAYOUT_V_FIX_VALUE = INTEGER.FromXml(s, out bSubScanEndTag);
          if (bSubScanEndTag)
          {
            s.EnsureLen(31);
            if (((*((uint*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 0) * 2)) - 3080252) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 2) * 2)) - 23081141369503827) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 6) * 2)) - 23081287397081157) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 10) * 2)) - 18296199906656324) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 14) * 2)) - 23644263121092697) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 18) * 2)) - 19703441648910381) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 22) * 2)) - 24207041276411977) |
               (*((long*)((byte*)s.m_pByteBuffer + (s.m_iLenIndex + 26) * 2)) - 19422138470236225)) != 0)
                s.CharPattern("SW-RECORD-LAYOUT-V-FIX-VALUE");
            s.m_iLenIndex += 30;
            if ('>' == (*((char*)((byte*)s.m_pByteBuffer + s.m_iLenIndex * 2))))
            {
              s.m_iLenIndex++;
            }
            else
              s.SKIP_LIST_INVERSE();
          }
        }
        // This is the last child block. Its depth decrement leaves m_iDepth at its value on entry.
        s.m_iDepth--;
        // Whitespace after the last child is skipped. This element's own closing tag is left for
        // the caller, which bScanEndTag = true signals.
        s.SkipWhiteSpace();
      }
      else
        s.SkipWhiteSpace();
      // The object is returned even if no child matched. Unmatched fields remain null.
      return (eRetVal);
    }
  }
}
