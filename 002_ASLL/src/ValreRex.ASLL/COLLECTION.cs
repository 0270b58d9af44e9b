/*
 * Holds a collection element's child values and converts them to and from XML text. ToXml writes
 * the start tag with the inherited S, T and UUID attributes, then every non-null child in a fixed
 * order, then the end tag. FromXml wraps a string in a scanner and passes it to fromXml. That
 * method reads the attributes in any order, then reads the children in the same fixed order, and
 * only SHORT-NAME is required. The helpers IsAt, BeginChild and EndChild all work on the scanner's
 * buffer position, and each BeginChild call raises XmlDepth, which the caller lowers again after
 * that child.
 */
using ValreRex.Xml.Dialects.File_COLLECTION;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public class COLLECTION : ARIdentifiable
  {
    /// <summary>
    /// Each field declared here is optional: ToXml skips it when it is null, and fromXml leaves it
    /// null when its child element is absent.
    /// </summary>
    protected COLLECTIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

    public COLLECTIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
      get { return this.m_SHORT_NAME_FRAGMENTS; }
      set { this.m_SHORT_NAME_FRAGMENTS = value; }
    }

    protected VARIATION_POINT m_VARIATION_POINT;

    public VARIATION_POINT VARIATION_POINT
    {
      get { return this.m_VARIATION_POINT; }
      set { this.m_VARIATION_POINT = value; }
    }

    protected AUTO_COLLECT_ENUM m_AUTO_COLLECT;

    public AUTO_COLLECT_ENUM AUTO_COLLECT
    {
      get { return this.m_AUTO_COLLECT; }
      set { this.m_AUTO_COLLECT = value; }
    }

    protected IDENTIFIER m_ELEMENT_ROLE;

    public IDENTIFIER ELEMENT_ROLE
    {
      get { return this.m_ELEMENT_ROLE; }
      set { this.m_ELEMENT_ROLE = value; }
    }

    protected COLLECTIONELEMENT_REFS m_ELEMENT_REFS;

    public COLLECTIONELEMENT_REFS ELEMENT_REFS
    {
      get { return this.m_ELEMENT_REFS; }
      set { this.m_ELEMENT_REFS = value; }
    }

    protected COLLECTIONSOURCE_ELEMENT_REFS m_SOURCE_ELEMENT_REFS;

    public COLLECTIONSOURCE_ELEMENT_REFS SOURCE_ELEMENT_REFS
    {
      get { return this.m_SOURCE_ELEMENT_REFS; }
      set { this.m_SOURCE_ELEMENT_REFS = value; }
    }

    protected COLLECTIONCOLLECTED_INSTANCE_IREFS m_COLLECTED_INSTANCE_IREFS;

    public COLLECTIONCOLLECTED_INSTANCE_IREFS COLLECTED_INSTANCE_IREFS
    {
      get { return this.m_COLLECTED_INSTANCE_IREFS; }
      set { this.m_COLLECTED_INSTANCE_IREFS = value; }
    }

    protected COLLECTIONSOURCE_INSTANCE_IREFS m_SOURCE_INSTANCE_IREFS;

    public COLLECTIONSOURCE_INSTANCE_IREFS SOURCE_INSTANCE_IREFS
    {
      get { return this.m_SOURCE_INSTANCE_IREFS; }
      set { this.m_SOURCE_INSTANCE_IREFS = value; }
    }

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      RuntimeCheck.Verify();
      internalToXml(sbXml, sTag, sType);
      // A line break goes after the whole element, whereas internalToXml ends with the end tag.
      sbXml.Append('\r', '\n');
    }

    internal void internalToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Reserves space for the start tag and attributes only, allowing eight characters per
      // attribute character for encoding. For example, tag COLLECTION (10) with a three-character
      // S and no T or UUID gives 5+10+5+24+5+8+10+12 = 79.
      int predictedLength =
        5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) +
            5 + (m_T != null ? m_T.Length * 8 : 0) +
            8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 10 + 12;
      sbXml.CheckCapacity((uint)predictedLength);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The xsi:type attribute is written only when the caller's expected type name differs from
      // COLLECTION.
      if (sType != "COLLECTION")
        sbXml.Append(" xsi:type=\"COLLECTION\"");
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEncoded(m_S);
        sbXml.Append('"');
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEncoded(m_T);
        sbXml.Append('"');
      }
      if (m_UUID != null)
      {
        sbXml.Append(" UUID=\"");
        sbXml.AppendEncoded(m_UUID);
        sbXml.Append('"');
      }
      // The start tag is closed with '>' even when no child follows, so the output never uses the
      // self-closing form.
      sbXml.Append('>', '\r', '\n');
      // The children are written in the same order in which fromXml expects them, so a reordered
      // list would not read back in.
      if (m_SHORT_NAME != null)
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      if (m_SHORT_NAME_FRAGMENTS != null)
        m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      if (m_LONG_NAME != null)
        m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      if (m_DESC != null)
        m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      if (m_CATEGORY != null)
        m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      if (m_ADMIN_DATA != null)
        m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      if (m_INTRODUCTION != null)
        m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      if (m_ANNOTATIONS != null)
        m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      if (m_VARIATION_POINT != null)
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      if (m_AUTO_COLLECT != null)
        m_AUTO_COLLECT.ToXml(sbXml, "AUTO-COLLECT", "AUTO-COLLECT-ENUM");
      if (m_ELEMENT_ROLE != null)
        m_ELEMENT_ROLE.ToXml(sbXml, "ELEMENT-ROLE", "IDENTIFIER");
      if (m_ELEMENT_REFS != null)
        m_ELEMENT_REFS.ToXml(sbXml, "ELEMENT-REFS");
      if (m_SOURCE_ELEMENT_REFS != null)
        m_SOURCE_ELEMENT_REFS.ToXml(sbXml, "SOURCE-ELEMENT-REFS");
      if (m_COLLECTED_INSTANCE_IREFS != null)
        m_COLLECTED_INSTANCE_IREFS.ToXml(sbXml, "COLLECTED-INSTANCE-IREFS");
      if (m_SOURCE_INSTANCE_IREFS != null)
        m_SOURCE_INSTANCE_IREFS.ToXml(sbXml, "SOURCE-INSTANCE-IREFS");
      sbXml.AppendEndTag(sTag);
    }

    public static COLLECTION FromXml(string sXml)
    {
      RuntimeCheck.Verify();
      // The using block disposes the scanner, and the end-tag flag from fromXml is not needed at
      // top level.
      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "COLLECTION", false))
      {
        bool bScan;
        return fromXml(s, out bScan);
      }
    }

    /// <summary>
    /// bScanEndTag tells the caller whether to run EndChild for this element. It is true when the
    /// start tag ended with '&gt;', and otherwise it is ScanAttributeEndTag's result.
    /// </summary>
    internal static COLLECTION fromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      COLLECTION d = new COLLECTION();
      bool bS = false;
      bool bT = false;
      bool bUUID = false;
      while (true)
      {
        // Attribute loop. CheckBuffer(5) covers the longest prefix tested, "UUID=".
        s.DoSkipToNextCharacter();
        s.CheckBuffer(5);
        s.CurrentScanTag = "S";
        if (IsAt(s, "S=", 0))
        {
          s.BufferIndex += 2;
          // A repeated S, T or UUID attribute throws instead of overwriting the first value.
          if (bS)
            throw new XmlScanException(Error.Attribute_Found_twice, "S", s.m_LinesColPosition);
          d.m_S = s.GetCDataSubstring();
          bS = true;
          continue;
        }
        s.CurrentScanTag = "T";
        if (IsAt(s, "T=", 0))
        {
          s.BufferIndex += 2;
          if (bT)
            throw new XmlScanException(Error.Attribute_Found_twice, "T", s.m_LinesColPosition);
          d.m_T = s.GetCDataSubstring();
          bT = true;
          continue;
        }
        s.CurrentScanTag = "UUID";
        if (IsAt(s, "UUID=", 0))
        {
          s.BufferIndex += 5;
          if (bUUID)
            throw new XmlScanException(Error.Attribute_Found_twice, "UUID", s.m_LinesColPosition);
          d.m_UUID = s.GetCDataSubstring();
          bUUID = true;
          continue;
        }
        // The loop stops with the index still on '>' or "/>", which the code after the loop
        // consumes.
        if (IsAt(s, ">", 0) || IsAt(s, "/>", 0))
          break;
        // Any other attribute text is handed to ScanToEndtagOrSubtag before the loop tests again.
        s.ScanToEndtagOrSubtag();
      }

      s.CurrentScanTag = null;
      bScanEndTag = true;
      // '>' means child content follows and is consumed here; "/>" is left to ScanAttributeEndTag.
      if (IsAt(s, ">", 0))
        s.BufferIndex++;
      else
        bScanEndTag = s.ScanAttributeEndTag();
      if (bScanEndTag)
      {
        // SHORT-NAME is the only mandatory child, and its absence throws with the scanner's
        // position.
        if (BeginChild(s, "SHORT-NAME"))
        {
          bool bScan;
          d.m_SHORT_NAME = IDENTIFIER.fromXml(s, out bScan);
          if (bScan)
            EndChild(s, "SHORT-NAME");
        }
        else
          throw new XmlScanException(Error.Mandatory_element_missing, "SHORT-NAME", s.m_LinesColPosition);
        // This lowers the depth raised by BeginChild, which happens whether or not the tag
        // matched, so every BeginChild needs one decrement.
        s.XmlDepth--;

        // An optional child that is absent leaves its field null, and parsing moves on to the next
        // expected tag.
        if (BeginChild(s, "SHORT-NAME-FRAGMENTS"))
        {
          bool bScan;
          d.m_SHORT_NAME_FRAGMENTS = COLLECTIONSHORT_NAME_FRAGMENTS.fromXml(s, out bScan);
          if (bScan)
            EndChild(s, "SHORT-NAME-FRAGMENTS");
        }
        s.XmlDepth--;

        if (BeginChild(s, "LONG-NAME"))
        {
          bool bScan;
          d.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.fromXml(s, out bScan);
          if (bScan)
            EndChild(s, "LONG-NAME");
        }
        s.XmlDepth--;

        if (BeginChild(s, "DESC"))
        {
          bool bScan;
          d.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.fromXml(s, out bScan);
          if (bScan)
            EndChild(s, "DESC");
        }
        s.XmlDepth--;

        if (BeginChild(s, "CATEGORY"))
        {
          bool bScan;
          d.m_CATEGORY = CATEGORY_STRING.fromXml(s, out bScan);
          if (bScan)
            EndChild(s, "CATEGORY");
        }
        s.XmlDepth--;

        if (BeginChild(s, "ADMIN-DATA"))
        {
          bool bScan;
          d.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.fromXml(s, out bScan);
          if (bScan)
            EndChild(s, "ADMIN-DATA");
        }
        s.XmlDepth--;

        if (BeginChild(s, "INTRODUCTION"))
        {
          bool bScan;
          d.m_INTRODUCTION = DOCUMENTATION_BLOCK.fromXml(s, out bScan);
          if (bScan)
            EndChild(s, "INTRODUCTION");
        }
        s.XmlDepth--;

        if (BeginChild(s, "ANNOTATIONS"))
        {
          bool bScan;
          d.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.fromXml(s, out bScan);
          if (bScan)
            EndChild(s, "ANNOTATIONS");
        }
        s.XmlDepth--;

        if (BeginChild(s, "VARIATION-POINT"))
        {
          bool bScan;
          d.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.fromXml(s, out bScan);
          if (bScan)
            EndChild(s, "VARIATION-POINT");
        }
        s.XmlDepth--;

        if (BeginChild(s, "AUTO-COLLECT"))
        {
          bool bScan;
          d.m_AUTO_COLLECT = AUTO_COLLECT_ENUM.fromXml(s, out bScan);
          if (bScan)
            EndChild(s, "AUTO-COLLECT");
        }
        s.XmlDepth--;

        if (BeginChild(s, "ELEMENT-ROLE"))
        {
          bool bScan;
          d.m_ELEMENT_ROLE = IDENTIFIER.fromXml(s, out bScan);
          if (bScan)
            EndChild(s, "ELEMENT-ROLE");
        }
        s.XmlDepth--;

        if (BeginChild(s, "ELEMENT-REFS"))
        {
          bool bScan;
          d.m_ELEMENT_REFS = COLLECTIONELEMENT_REFS.fromXml(s, out bScan);
          if (bScan)
            EndChild(s, "ELEMENT-REFS");
        }
        s.XmlDepth--;

        if (BeginChild(s, "SOURCE-ELEMENT-REFS"))
        {
          bool bScan;
          d.m_SOURCE_ELEMENT_REFS = COLLECTIONSOURCE_ELEMENT_REFS.fromXml(s, out bScan);
          if (bScan)
            EndChild(s, "SOURCE-ELEMENT-REFS");
        }
        s.XmlDepth--;

        if (BeginChild(s, "COLLECTED-INSTANCE-IREFS"))
        {
          bool bScan;
          d.m_COLLECTED_INSTANCE_IREFS = COLLECTIONCOLLECTED_INSTANCE_IREFS.fromXml(s, out bScan);
          if (bScan)
            EndChild(s, "COLLECTED-INSTANCE-IREFS");
        }
        s.XmlDepth--;

        if (BeginChild(s, "SOURCE-INSTANCE-IREFS"))
        {
          bool bScan;
          d.m_SOURCE_INSTANCE_IREFS = COLLECTIONSOURCE_INSTANCE_IREFS.fromXml(s, out bScan);
          if (bScan)
            EndChild(s, "SOURCE-INSTANCE-IREFS");
        }
        s.XmlDepth--;
        s.DoSkipToNextCharacter();
      }
      else
        s.DoSkipToNextCharacter();
      // When the start tag had no content, no child is read and the SHORT-NAME check never runs,
      // so every child field stays null.
      return d;
    }

    /// <summary>
    /// Compares sText character by character at BufferIndex plus iOffset, reading straight from the
    /// buffer pointer. It relies on an earlier CheckBuffer having loaded at least iOffset plus
    /// sText.Length characters.
    /// </summary>
    private static unsafe bool IsAt(global::Native.XmlStreamScanner s, string sText, int iOffset)
    {
      char* p = (char*)s.BufferPtr + s.BufferIndex + iOffset;
      for (int i = 0; i < sText.Length; i++)
      {
        if (p[i] != sText[i])
          return false;
      }
      return true;
    }

    /// <summary>
    /// Records sTag in FoundTags at the new depth, then matches '&lt;' followed by the tag name,
    /// with ScanFor also required to succeed. On a match it advances past '&lt;' and the name, so
    /// "SHORT-NAME" moves the index by 11 and leaves the child's attributes for its own fromXml.
    /// </summary>
    private static bool BeginChild(global::Native.XmlStreamScanner s, string sTag)
    {
      s.DoSkipToNextCharacter();
      s.XmlDepth++;
      s.FoundTags[s.XmlDepth] = sTag;
      s.CheckBuffer(sTag.Length + 2);
      if (IsAt(s, "<", 0) && IsAt(s, sTag, 1) && s.ScanFor((uint)(sTag.Length + 1)))
      {
        s.BufferIndex += (uint)(sTag.Length + 1);
        return true;
      }
      return false;
    }

    /// <summary>
    /// Requires "&lt;/" followed by sTag, or throws through ThrowErrorEndtagNotExpected. For "DESC"
    /// it loads 7 characters and advances 6, then consumes '&gt;' directly or leaves any other text
    /// to VerifyEndtag.
    /// </summary>
    private static void EndChild(global::Native.XmlStreamScanner s, string sTag)
    {
      s.CheckBuffer(sTag.Length + 3);
      if (!(IsAt(s, "</", 0) && IsAt(s, sTag, 2)))
        s.ThrowErrorEndtagNotExpected(sTag);

      s.BufferIndex += (uint)(sTag.Length + 2);
      if (IsAt(s, ">", 0))
        s.BufferIndex++;
      else
        s.VerifyEndtag();
    }

    /// <summary>
    /// Parameterless construction leaves every child field null and AUTO_COLLECT at its default
    /// value.
    /// </summary>
    public COLLECTION() { }
  }
}
